/*
 * Holds the port set through which callers send operations to the hashtable service, plus helper
 * methods that build and post each kind of operation message. Each operation has up to four
 * overloads: with no arguments, with an out parameter for the operation, with a request body, or
 * with a body and an out parameter. Every helper wraps a request body in a new operation, posts it
 * to this port set and returns the operation's response port without waiting. A null body is
 * replaced by a default one. The Choice overloads also return the operation itself, so an iterator
 * can wait on the Choice and then read the reply from operation.ResponsePort. The Subscribe
 * helpers also attach a notification port and turn the given message types into a type filter.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.DsspHttpUtilities;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Serialization;
using W3C.Soap;

namespace BrataRo.Utils.Hashtable.Proxy
{
	/// <summary>
	/// Hashtable Proxy PortSet.
	/// </summary>
	[XmlTypeAttribute(IncludeInSchema = false)]
	public class HashtableOperations : PortSet<
		DsspDefaultLookup,
		DsspDefaultDrop,
		Subscribe,
		Add,
		Remove,
		Value,
		ContainsKey,
		ContainsValue,
		Count,
		Clear,
		EnumerateKey,
		EnumerateKeyNotify,
		EnumerateValue,
		EnumerateValueNotify,
		GetInstance>
    {
		/// <summary>
		/// DsspDefaultLookup
		/// </summary>
		public virtual PortSet<LookupResponse, W3C.Soap.Fault> 
			DsspDefaultLookup()
		{
			// The no-argument form sends a lookup whose fields are all left at the values the
			// LookupRequestType constructor gives them.
			LookupRequestType requestObject = new LookupRequestType();
			DsspDefaultLookup operation = new DsspDefaultLookup(requestObject);
			// Post returns at once. The operation goes to this port set's DsspDefaultLookup port,
			// and the reply comes later from whatever receives from that port.
			this.Post(operation);
			// When this returns, the reply has not arrived yet. Either a LookupResponse or a Fault
			// is later posted to this port, so the caller must receive on it to learn the result.
			return operation.ResponsePort;
		}

		/// <summary>
		/// DsspDefaultLookup
		/// </summary>
		public virtual Choice 
			DsspDefaultLookup(
				out DsspDefaultLookup operation)
		{
			LookupRequestType requestObject = new LookupRequestType();
			// The operation reaches the caller through the out parameter. Once the Choice below
			// completes, the caller reads whichever message arrived from operation.ResponsePort.
			operation = new DsspDefaultLookup(requestObject);
			this.Post(operation);
			// Casting the two-type response port to Choice gives an arbiter that completes when
			// either a LookupResponse or a Fault arrives. A CCR iterator yields this value to
			// suspend until the reply comes.
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// DsspDefaultLookup
		/// </summary>
		public virtual PortSet<LookupResponse, W3C.Soap.Fault> 
			DsspDefaultLookup(
				LookupRequestType body)
		{
			// A null body is replaced by a default LookupRequestType, so the posted operation
			// never carries a null body. A non-null body is passed to the operation as given.
			if (body == null)
				body = new LookupRequestType();

			DsspDefaultLookup operation = new DsspDefaultLookup(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// DsspDefaultLookup
		/// </summary>
		public virtual Choice 
			DsspDefaultLookup(
				LookupRequestType body, 
				out DsspDefaultLookup operation)
		{
			if (body == null)
				body = new LookupRequestType();

			// The body is checked for null before the out operation is assigned. As a result, the
			// operation the caller gets back always wraps a non-null body.
			operation = new DsspDefaultLookup(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// DsspDefaultDrop
		/// </summary>
		public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> 
			DsspDefaultDrop()
		{
			// Sends a drop whose request fields keep their default values.
			DropRequestType requestObject = new DropRequestType();
			DsspDefaultDrop operation = new DsspDefaultDrop(requestObject);
			this.Post(operation);
			// A drop replies with DefaultDropResponseType on success or with a Fault.
			return operation.ResponsePort;
		}

		/// <summary>
		/// DsspDefaultDrop
		/// </summary>
		public virtual Choice 
			DsspDefaultDrop(
				out DsspDefaultDrop operation)
		{
			DropRequestType requestObject = new DropRequestType();
			operation = new DsspDefaultDrop(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// DsspDefaultDrop
		/// </summary>
		public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> 
			DsspDefaultDrop(
				DropRequestType body)
		{
			// As with lookup, passing null here behaves exactly like the no-argument overload.
			if (body == null)
				body = new DropRequestType();

			DsspDefaultDrop operation = new DsspDefaultDrop(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// DsspDefaultDrop
		/// </summary>
		public virtual Choice 
			DsspDefaultDrop(
				DropRequestType body, 
				out DsspDefaultDrop operation)
		{
			if (body == null)
				body = new DropRequestType();

			operation = new DsspDefaultDrop(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// Subscribe
		/// </summary>
		public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(IPort notificationPort, params Type[] types)
		{
			// The filter and notification port are set on this request before the operation is
			// posted.
			SubscribeRequestType requestObject = new SubscribeRequestType();
			Subscribe operation = new Subscribe(requestObject);
			// The notification port is stored on the operation message, not in the request body.
			// Under DSS subscription rules, this is the port where the service later posts
			// notifications.
			operation.NotificationPort = notificationPort;

			// Because types is a params array, calling without any types passes an empty array,
			// not null. That gives TypeFilter a zero-length array. Only an explicit null skips
			// this block and leaves TypeFilter as the constructor set it.
			if (types != null)
			{
				requestObject.TypeFilter = new String[types.Length];
				for (int i = 0; i < types.Length; i++)
				{
				    // Each Type is turned into its filter description string at the same index.
				    // For example, Subscribe(port, typeof(Add), typeof(Remove)) gives a TypeFilter
				    // of length 2, with the Add description first and the Remove description
				    // second.
				    requestObject.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
				}
			}

			// Posting comes after the filter is filled in, so the service sees the complete
			// filter.
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Subscribe
		/// </summary>
		public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types)
		{
			SubscribeRequestType requestObject = new SubscribeRequestType();
			operation = new Subscribe(requestObject);
			// Same steps as the overload above. The only difference is that the operation is also
			// handed back through out.
			operation.NotificationPort = notificationPort;
			
			if (types != null)
			{
				requestObject.TypeFilter = new String[types.Length];
				for (int i = 0; i < types.Length; i++)
				{
				    requestObject.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
				}
			}

			this.Post(operation);
			// This overload has no explicit cast, unlike the other Choice overloads. The
			// compiler's implicit conversion from the response port to Choice produces the same
			// arbiter.
			return operation.ResponsePort;
		}

		/// <summary>
		/// Subscribe
		/// </summary>
		public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types)
		{
			// A body from the caller is used directly, so any fields already set on it travel with
			// the subscription.
			if(body == null)
				body = new SubscribeRequestType();

			Subscribe operation = new Subscribe(body);
			operation.NotificationPort = notificationPort;
			if (types != null)
			{
				// When types is non-null, any TypeFilter already in the body is replaced. This
				// includes a call with no types, which yields an empty filter. To keep a filter
				// that is already set in the body, pass null for types explicitly.
				body.TypeFilter = new String[types.Length];
				for (int i = 0; i < types.Length; i++)
				{
				    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
				}
			}

			// The body must not be changed after this Post, because the receiving side may already
			// be reading it.
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Subscribe
		/// </summary>
		public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types)
		{
			if(body == null)
				body = new SubscribeRequestType();

			operation = new Subscribe(body);
			operation.NotificationPort = notificationPort;
			if (types != null)
			{
				// The out operation was already assigned before the body's filter is filled in. It
				// still wraps this same body, so it sees the finished filter.
				body.TypeFilter = new String[types.Length];
				for (int i = 0; i < types.Length; i++)
				{
				    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
				}
			}

			this.Post(operation);
			return operation.ResponsePort;
		}
		/// <summary>
		/// Add
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> 
			Add()
		{
			// An Add built this way carries whatever key and value AddRequest's constructor
			// leaves. Callers normally use the body overloads to supply real entries.
			AddRequest requestObject = new AddRequest();
			Add operation = new Add(requestObject);
			this.Post(operation);
			// Add replies with a CountResponse, not a plain acknowledgement, or with a Fault.
			return operation.ResponsePort;
		}

		/// <summary>
		/// Add
		/// </summary>
		public virtual Choice 
			Add(
				out Add operation)
		{
			AddRequest requestObject = new AddRequest();
			operation = new Add(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// Add
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> 
			Add(
				AddRequest body)
		{
			// A null body becomes a default AddRequest, which makes this call equivalent to Add().
			if (body == null)
				body = new AddRequest();

			Add operation = new Add(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Add
		/// </summary>
		public virtual Choice 
			Add(
				AddRequest body, 
				out Add operation)
		{
			if (body == null)
				body = new AddRequest();

			operation = new Add(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// Remove
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> 
			Remove()
		{
			// Builds a Remove with a default RemoveRequest, mirroring Add.
			RemoveRequest requestObject = new RemoveRequest();
			Remove operation = new Remove(requestObject);
			this.Post(operation);
			// Remove shares Add's reply type, CountResponse, so one handler shape serves both.
			return operation.ResponsePort;
		}

		/// <summary>
		/// Remove
		/// </summary>
		public virtual Choice 
			Remove(
				out Remove operation)
		{
			RemoveRequest requestObject = new RemoveRequest();
			operation = new Remove(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// Remove
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> 
			Remove(
				RemoveRequest body)
		{
			if (body == null)
				body = new RemoveRequest();

			Remove operation = new Remove(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Remove
		/// </summary>
		public virtual Choice 
			Remove(
				RemoveRequest body, 
				out Remove operation)
		{
			// Passing a null body here is the same as calling Remove(out operation).
			if (body == null)
				body = new RemoveRequest();

			operation = new Remove(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// Value
		/// </summary>
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> 
			Value()
		{
			// Requests a value using a ValueRequest left at its defaults.
			ValueRequest requestObject = new ValueRequest();
			Value operation = new Value(requestObject);
			this.Post(operation);
			// The reply is a ValueResponse or a Fault. ValueResponse is also the body type that
			// EnumerateValueNotify sends further below.
			return operation.ResponsePort;
		}

		/// <summary>
		/// Value
		/// </summary>
		public virtual Choice 
			Value(
				out Value operation)
		{
			ValueRequest requestObject = new ValueRequest();
			operation = new Value(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// Value
		/// </summary>
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> 
			Value(
				ValueRequest body)
		{
			// Null is replaced so Value(null) and Value() post equivalent requests.
			if (body == null)
				body = new ValueRequest();

			Value operation = new Value(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Value
		/// </summary>
		public virtual Choice 
			Value(
				ValueRequest body, 
				out Value operation)
		{
			if (body == null)
				body = new ValueRequest();

			operation = new Value(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// ContainsKey
		/// </summary>
		public virtual PortSet<BoolResponse, W3C.Soap.Fault> 
			ContainsKey()
		{
			// Key-membership query built from a default ContainsKeyRequest.
			ContainsKeyRequest requestObject = new ContainsKeyRequest();
			ContainsKey operation = new ContainsKey(requestObject);
			this.Post(operation);
			// Membership queries reply with a BoolResponse or a Fault.
			return operation.ResponsePort;
		}

		/// <summary>
		/// ContainsKey
		/// </summary>
		public virtual Choice 
			ContainsKey(
				out ContainsKey operation)
		{
			ContainsKeyRequest requestObject = new ContainsKeyRequest();
			operation = new ContainsKey(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// ContainsKey
		/// </summary>
		public virtual PortSet<BoolResponse, W3C.Soap.Fault> 
			ContainsKey(
				ContainsKeyRequest body)
		{
			if (body == null)
				body = new ContainsKeyRequest();

			ContainsKey operation = new ContainsKey(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// ContainsKey
		/// </summary>
		public virtual Choice 
			ContainsKey(
				ContainsKeyRequest body, 
				out ContainsKey operation)
		{
			if (body == null)
				body = new ContainsKeyRequest();

			operation = new ContainsKey(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// ContainsValue
		/// </summary>
		public virtual PortSet<BoolResponse, W3C.Soap.Fault> 
			ContainsValue()
		{
			// Value-membership query. It shares BoolResponse with ContainsKey but uses its own
			// request type and port.
			ContainsValueRequest requestObject = new ContainsValueRequest();
			ContainsValue operation = new ContainsValue(requestObject);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// ContainsValue
		/// </summary>
		public virtual Choice 
			ContainsValue(
				out ContainsValue operation)
		{
			ContainsValueRequest requestObject = new ContainsValueRequest();
			operation = new ContainsValue(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// ContainsValue
		/// </summary>
		public virtual PortSet<BoolResponse, W3C.Soap.Fault> 
			ContainsValue(
				ContainsValueRequest body)
		{
			// A null body falls back to a default ContainsValueRequest before posting.
			if (body == null)
				body = new ContainsValueRequest();

			ContainsValue operation = new ContainsValue(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// ContainsValue
		/// </summary>
		public virtual Choice 
			ContainsValue(
				ContainsValueRequest body, 
				out ContainsValue operation)
		{
			if (body == null)
				body = new ContainsValueRequest();

			operation = new ContainsValue(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// Count
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> 
			Count()
		{
			// The count query sends a CountRequest with default fields.
			CountRequest requestObject = new CountRequest();
			Count operation = new Count(requestObject);
			this.Post(operation);
			// The reply is the same CountResponse type that Add and Remove return.
			return operation.ResponsePort;
		}

		/// <summary>
		/// Count
		/// </summary>
		public virtual Choice 
			Count(
				out Count operation)
		{
			CountRequest requestObject = new CountRequest();
			operation = new Count(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// Count
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> 
			Count(
				CountRequest body)
		{
			if (body == null)
				body = new CountRequest();

			Count operation = new Count(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Count
		/// </summary>
		public virtual Choice 
			Count(
				CountRequest body, 
				out Count operation)
		{
			if (body == null)
				body = new CountRequest();

			operation = new Count(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// Clear
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			Clear()
		{
			// Clear sends a default ClearRequest.
			ClearRequest requestObject = new ClearRequest();
			Clear operation = new Clear(requestObject);
			this.Post(operation);
			// Clear's success reply is DefaultUpdateResponseType, an acknowledgement that carries
			// no table data.
			return operation.ResponsePort;
		}

		/// <summary>
		/// Clear
		/// </summary>
		public virtual Choice 
			Clear(
				out Clear operation)
		{
			ClearRequest requestObject = new ClearRequest();
			operation = new Clear(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// Clear
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			Clear(
				ClearRequest body)
		{
			// Same null handling as the other helpers, so Clear(null) equals Clear().
			if (body == null)
				body = new ClearRequest();

			Clear operation = new Clear(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Clear
		/// </summary>
		public virtual Choice 
			Clear(
				ClearRequest body, 
				out Clear operation)
		{
			if (body == null)
				body = new ClearRequest();

			operation = new Clear(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// EnumerateKey
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateKey()
		{
			// Starts a key enumeration with a default EnumerateKeyRequest.
			EnumerateKeyRequest requestObject = new EnumerateKeyRequest();
			EnumerateKey operation = new EnumerateKey(requestObject);
			this.Post(operation);
			// This port only receives DefaultUpdateResponseType or a Fault. Any keys that come
			// back are not delivered on this response port.
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateKey
		/// </summary>
		public virtual Choice 
			EnumerateKey(
				out EnumerateKey operation)
		{
			EnumerateKeyRequest requestObject = new EnumerateKeyRequest();
			operation = new EnumerateKey(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateKey
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateKey(
				EnumerateKeyRequest body)
		{
			// A null body becomes a default EnumerateKeyRequest.
			if (body == null)
				body = new EnumerateKeyRequest();

			EnumerateKey operation = new EnumerateKey(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateKey
		/// </summary>
		public virtual Choice 
			EnumerateKey(
				EnumerateKeyRequest body, 
				out EnumerateKey operation)
		{
			if (body == null)
				body = new EnumerateKeyRequest();

			operation = new EnumerateKey(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// EnumerateKeyNotify
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateKeyNotify()
		{
			// For EnumerateKeyNotify, the message body is an EnumerateKeyResponse, not a request
			// type. This helper posts a default instance of it.
			EnumerateKeyResponse requestObject = new EnumerateKeyResponse();
			EnumerateKeyNotify operation = new EnumerateKeyNotify(requestObject);
			this.Post(operation);
			// The notify operation is acknowledged with DefaultUpdateResponseType or a Fault, like
			// EnumerateKey.
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateKeyNotify
		/// </summary>
		public virtual Choice 
			EnumerateKeyNotify(
				out EnumerateKeyNotify operation)
		{
			EnumerateKeyResponse requestObject = new EnumerateKeyResponse();
			operation = new EnumerateKeyNotify(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateKeyNotify
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateKeyNotify(
				EnumerateKeyResponse body)
		{
			// A null EnumerateKeyResponse is replaced by a default instance before being wrapped.
			if (body == null)
				body = new EnumerateKeyResponse();

			EnumerateKeyNotify operation = new EnumerateKeyNotify(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateKeyNotify
		/// </summary>
		public virtual Choice 
			EnumerateKeyNotify(
				EnumerateKeyResponse body, 
				out EnumerateKeyNotify operation)
		{
			if (body == null)
				body = new EnumerateKeyResponse();

			operation = new EnumerateKeyNotify(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// EnumerateValue
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateValue()
		{
			// Starts a value enumeration with default request fields.
			EnumerateValueRequest requestObject = new EnumerateValueRequest();
			EnumerateValue operation = new EnumerateValue(requestObject);
			this.Post(operation);
			// Like EnumerateKey, the reply here is only an acknowledgement or a Fault.
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateValue
		/// </summary>
		public virtual Choice 
			EnumerateValue(
				out EnumerateValue operation)
		{
			EnumerateValueRequest requestObject = new EnumerateValueRequest();
			operation = new EnumerateValue(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateValue
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateValue(
				EnumerateValueRequest body)
		{
			// A null body is swapped for a default EnumerateValueRequest.
			if (body == null)
				body = new EnumerateValueRequest();

			EnumerateValue operation = new EnumerateValue(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateValue
		/// </summary>
		public virtual Choice 
			EnumerateValue(
				EnumerateValueRequest body, 
				out EnumerateValue operation)
		{
			if (body == null)
				body = new EnumerateValueRequest();

			operation = new EnumerateValue(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// EnumerateValueNotify
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateValueNotify()
		{
			// EnumerateValueNotify carries a ValueResponse as its body, the same type that a Value
			// reply holds.
			ValueResponse requestObject = new ValueResponse();
			EnumerateValueNotify operation = new EnumerateValueNotify(requestObject);
			this.Post(operation);
			// The acknowledgement type is DefaultUpdateResponseType, as for the other notify
			// operation.
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateValueNotify
		/// </summary>
		public virtual Choice 
			EnumerateValueNotify(
				out EnumerateValueNotify operation)
		{
			ValueResponse requestObject = new ValueResponse();
			operation = new EnumerateValueNotify(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateValueNotify
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> 
			EnumerateValueNotify(
				ValueResponse body)
		{
			// A null ValueResponse is replaced by an empty one, so the operation always has a
			// body.
			if (body == null)
				body = new ValueResponse();

			EnumerateValueNotify operation = new EnumerateValueNotify(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// EnumerateValueNotify
		/// </summary>
		public virtual Choice 
			EnumerateValueNotify(
				ValueResponse body, 
				out EnumerateValueNotify operation)
		{
			if (body == null)
				body = new ValueResponse();

			operation = new EnumerateValueNotify(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		/// <summary>
		/// GetInstance
		/// </summary>
		public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> 
			GetInstance()
		{
			// GetInstance posts a default GetInstanceRequest.
			GetInstanceRequest requestObject = new GetInstanceRequest();
			GetInstance operation = new GetInstance(requestObject);
			this.Post(operation);
			// The reply is a GetInstanceResponse or a Fault.
			return operation.ResponsePort;
		}

		/// <summary>
		/// GetInstance
		/// </summary>
		public virtual Choice 
			GetInstance(
				out GetInstance operation)
		{
			GetInstanceRequest requestObject = new GetInstanceRequest();
			operation = new GetInstance(requestObject);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		/// <summary>
		/// GetInstance
		/// </summary>
		public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> 
			GetInstance(
				GetInstanceRequest body)
		{
			// As with every helper here, a null body becomes a fresh default instance of the
			// request type.
			if (body == null)
				body = new GetInstanceRequest();

			GetInstance operation = new GetInstance(body);
			this.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// GetInstance
		/// </summary>
		public virtual Choice 
			GetInstance(
				GetInstanceRequest body, 
				out GetInstance operation)
		{
			if (body == null)
				body = new GetInstanceRequest();

			// This is the last of the four overload shapes. The caller supplies the body, gets the
			// operation through out, and receives a Choice to wait on.
			operation = new GetInstance(body);
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
	}
}
