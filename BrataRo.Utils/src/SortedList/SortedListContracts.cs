/*
 * Declares the message contract for a sorted-list service built on the DSS and CCR libraries:
 * request and response bodies, one operation type per action, and the port set that lists every
 * operation the service accepts. Each operation pairs a request body with a PortSet of its reply
 * type and Fault, so a caller posts the operation and waits for either outcome. Queries and edits
 * are Submit operations with typed replies. Clear and the enumerate operations are Update
 * operations that reply only with the default update response. Key and value data travel as
 * strings.
 */
using System;
using System.Collections;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace BrataRo.Utils.SortedList
{
	/// <summary>
	/// Holds the contract identifier constant that names this service's schema.
	/// </summary>
	public sealed class Contract
	{
		[DataMember()]
		public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html";
	}

	/// <summary>
	/// Declares no members, so no list data travels in the service state; GetInstance is the only
	/// operation here that returns the whole list.
	/// </summary>
	[DataContract()]
	public class SortedListState
	{
	}

		/// <summary>
		/// Both fields start as empty strings rather than null, so an unset key or value is sent as
		/// an empty string.
		/// </summary>
		[DataContract()]
	public class AddRequest
	{
		[DataMember()]
		public string Key = string.Empty;
		[DataMember()]
		public string Value = string.Empty;
	}

	[DataContract()]
	public class RemoveRequest
	{
		[DataMember()]
		public string Key = string.Empty;
	}

	[DataContract()]
	public class RemoveAtRequest
	{
		/// <summary>
		/// Defaults to zero, so a RemoveAt posted without setting Index targets the first position.
		/// </summary>
		[DataMember()]
		public int Index = 0;
	}

	[DataContract()]
	public class ValueRequest
	{
		[DataMember()]
		public string Key = string.Empty;
	}

	[DataContract()]
	public class ValueResponse
	{
		[DataMember()]
		public string Value = string.Empty;
	}

	[DataContract()]
	public class KeyResponse
	{
		[DataMember()]
		public string Key = string.Empty;
	}

	[DataContract()]
	public class GetKeyByIndexRequest
	{
		[DataMember()]
		public int Index = 0;
	}

	[DataContract()]
	public class GetValueByIndexRequest
	{
		[DataMember()]
		public int Index = 0;
	}

	[DataContract()]
	public class IndexOfKeyRequest
	{
		[DataMember()]
		public string Key = string.Empty;
	}

	[DataContract()]
	public class IndexOfValueRequest
	{
		[DataMember()]
		public string Value = string.Empty;
	}

	/// <summary>
	/// Shared reply body for both IndexOfKey and IndexOfValue.
	/// </summary>
	[DataContract()]
	public class IndexResponse
	{
		[DataMember()]
		public int Index = 0;
	}

	[DataContract()]
	public class ContainsKeyRequest
	{
		[DataMember()]
		public string Key = string.Empty;
	}

	[DataContract()]
	public class ContainsValueRequest
	{
		[DataMember()]
		public string Value = string.Empty;
	}

	/// <summary>
	/// Shared reply body for ContainsKey and ContainsValue; Result starts false until set.
	/// </summary>
	[DataContract()]
	public class BoolResponse
	{
		[DataMember()]
		public bool Result = false;

	}

	[DataContract()]
	public class CountRequest
	{
	}

	/// <summary>
	/// Reply body for Count and also for Add, Remove and RemoveAt, so each edit reports a count in
	/// its reply.
	/// </summary>
	[DataContract()]
	public class CountResponse
	{
		[DataMember()]
		public int Count = 0;
	}

	[DataContract()]
	public class ClearRequest
	{
	}

	[DataContract()]
	public class EnumerateKeyRequest
	{
	}

	/// <summary>
	/// Carries a single key and is the body of EnumerateKeyNotify; it is not the reply to
	/// EnumerateKey.
	/// </summary>
	[DataContract()]
	public class EnumerateKeyResponse
	{
		[DataMember()]
		public String Key = String.Empty;
	}

	[DataContract()]
	public class EnumerateValueRequest
	{
	}

	[DataContract()]
	public class GetInstanceRequest
	{
	}

	[DataContract()]
	public class GetInstanceResponse
	{
		/// <summary>
		/// Typed as the non-generic System.Collections.SortedList, so keys and values come back as
		/// object and the caller must cast them.
		/// </summary>
		[DataMember()]
		public System.Collections.SortedList Instance;
	}

	/// <summary>
	/// Only message types listed here can be posted to the service port; adding an operation
	/// requires adding its type to this list as well.
	/// </summary>
	[ServicePort()]
	public class SortedListOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Add, Remove, RemoveAt, Value, GetKeyByIndex, GetValueByIndex, IndexOfKey, IndexOfValue, ContainsKey, ContainsValue, Count, Clear, EnumerateKey, EnumerateKeyNotify, EnumerateValue, EnumerateValueNotify, GetInstance>
	{
	}

	/// <summary>
	/// Uses the standard DSS subscribe request and response types without extra fields.
	/// </summary>
	public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
	{
	}

	/// <summary>
	/// The parameterless constructor leaves the body to be assigned later, while the second passes
	/// the request to the base operation; every operation below follows this pattern.
	/// </summary>
	public class GetInstance : Submit<GetInstanceRequest,PortSet<GetInstanceResponse, Fault>>
	{
		public GetInstance() { }

		public GetInstance(GetInstanceRequest body)
			: base(body) { }
	}

	public class Add : Submit<AddRequest, PortSet<CountResponse, Fault>>
	{
		public Add() { }

		public Add(AddRequest body)
			: base(body) { }
	}

	public class Remove : Submit<RemoveRequest, PortSet<CountResponse, Fault>>
	{
		public Remove() { }

		public Remove(RemoveRequest body)
			: base(body) { }
	}

	public class RemoveAt : Submit<RemoveAtRequest, PortSet<CountResponse, Fault>>
	{
		public RemoveAt() { }

		public RemoveAt(RemoveAtRequest body)
			: base(body) { }
	}

	public class Value : Submit<ValueRequest, PortSet<ValueResponse, Fault>>
	{
		public Value() { }

		public Value(ValueRequest body)
			: base(body) { }
	}

	public class GetKeyByIndex : Submit<GetKeyByIndexRequest, PortSet<KeyResponse, Fault>>
	{
		public GetKeyByIndex() { }

		public GetKeyByIndex(GetKeyByIndexRequest body)
			: base(body) { }
	}

	public class GetValueByIndex : Submit<GetValueByIndexRequest, PortSet<ValueResponse, Fault>>
	{
		public GetValueByIndex() { }

		public GetValueByIndex(GetValueByIndexRequest body)
			: base(body) { }
	}

	public class IndexOfKey : Submit<IndexOfKeyRequest, PortSet<IndexResponse, Fault>>
	{
		public IndexOfKey() { }

		public IndexOfKey(IndexOfKeyRequest body)
			: base(body) { }
	}

	public class IndexOfValue : Submit<IndexOfValueRequest, PortSet<IndexResponse, Fault>>
	{
		public IndexOfValue() { }

		public IndexOfValue(IndexOfValueRequest body)
			: base(body) { }
	}
	public class ContainsKey : Submit<ContainsKeyRequest, PortSet<BoolResponse, Fault>>
	{
		public ContainsKey() { }

		public ContainsKey(ContainsKeyRequest body)
			: base(body) { }
	}

	public class ContainsValue : Submit<ContainsValueRequest, PortSet<BoolResponse, Fault>>
	{
		public ContainsValue() { }

		public ContainsValue(ContainsValueRequest body)
			: base(body) { }
	}

	public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>>
	{
		public Count() { }

		public Count(CountRequest body)
			: base(body) { }
	}

	/// <summary>
	/// An Update rather than a Submit, so it replies with the default update response instead of a
	/// count.
	/// </summary>
	public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public Clear() { }

		public Clear(ClearRequest body)
			: base(body) { }
	}

	/// <summary>
	/// The reply is only the default update response, so the keys themselves are not part of this
	/// operation's reply.
	/// </summary>
	public class EnumerateKey : Update<EnumerateKeyRequest, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public EnumerateKey() { }

		public EnumerateKey(EnumerateKeyRequest body)
			: base(body) { }
	}

	public class EnumerateKeyNotify : Update<EnumerateKeyResponse, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public EnumerateKeyNotify() { }

		public EnumerateKeyNotify(EnumerateKeyResponse body)
			: base(body) { }
	}

	public class EnumerateValue : Update<EnumerateValueRequest, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public EnumerateValue() { }

		public EnumerateValue(EnumerateValueRequest body)
			: base(body) { }
	}

	/// <summary>
	/// Reuses ValueResponse as its body, so each notification carries one value string.
	/// </summary>
	public class EnumerateValueNotify : Update<ValueResponse, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public EnumerateValueNotify() { }

		public EnumerateValueNotify(ValueResponse body)
			: base(body) { }
	}
}
