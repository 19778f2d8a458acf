/*
 * Declares the message contract for a DSS service built around a string key/value collection. Each
 * operation pairs a request class with a response class, and NameValueCollectionOperations lists
 * the messages the port accepts. Add, Remove and Count reply with a CountResponse, Value with a
 * ValueResponse and GetInstance with a GetInstanceResponse. Clear, EnumerateKey and
 * EnumerateKeyNotify are Updates that reply with a default update response. The state class
 * declares no data members, so it serializes as an empty object.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;
using System.Resources;
using System.Collections.Specialized;

namespace BrataRo.Utils.NameValueCollection
{
    [DataContract()]
    public class NameValueCollectionState
    {
        public NameValueCollectionState()
        {
        }
    }

    [DataContract()]
    public class AddRequest
    {
        /// <summary>
        /// Key and Value start as empty strings, so an unset field is sent as an empty string
        /// rather than null.
        /// </summary>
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
    public class BoolResponse
    {
        [DataMember()]
        public bool Result = false;
    }
    /// <summary>
    /// The empty request classes give Count, Clear, EnumerateKey and GetInstance a DataContract
    /// body type to send even though they carry no data.
    /// </summary>
    [DataContract()]
    public class CountRequest
    {
    }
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
    [DataContract()]
    public class EnumerateKeyResponse
    {
        /// <summary>
        /// Serves as the body of EnumerateKeyNotify, so each of those messages carries exactly one
        /// key.
        /// </summary>
        [DataMember()]
        public string Key=string.Empty;
    }
    [DataContract()]
    public class GetInstanceRequest
    {
    }
    [DataContract()]
    public class GetInstanceResponse
    {
        [DataMember()]
        public System.Collections.Specialized.NameValueCollection Instance = null;
    }

    public sealed class Contract
    {
        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html";
    }

    [ServicePort()]
    public class NameValueCollectionOperations :
        PortSet<DsspDefaultLookup, DsspDefaultDrop,
                Subscribe, Add, Remove, Value, Count, Clear, EnumerateKey, EnumerateKeyNotify, GetInstance>
    {
    }

    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }

    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
    {
        public GetInstance() : base() { }
        public GetInstance(GetInstanceRequest body) : base(body) { }
    }

    public class Add : Submit<AddRequest, PortSet<CountResponse, Fault>>
    {
        public Add() : base() { }
        public Add(AddRequest body) : base(body) { }
    }

    public class Remove : Submit<RemoveRequest, PortSet<CountResponse, Fault>>
    {
        public Remove() : base() { }
        public Remove(RemoveRequest body) : base(body) { }
    }

    public class Value : Submit<ValueRequest, PortSet<ValueResponse, Fault>>
    {
        public Value() : base() { }
        public Value(ValueRequest body) : base(body) { }
    }
    public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>>
    {
        public Count() : base() { }
        public Count(CountRequest body) : base(body) { }
    }
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Clear() : base() { }
        public Clear(ClearRequest body) : base(body) { }
    }

    /// <summary>
    /// The reply to EnumerateKey is only the default update response; EnumerateKeyNotify is the one
    /// message type in this contract whose body holds a Key.
    /// </summary>
    public class EnumerateKey : Update<EnumerateKeyRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public EnumerateKey() : base() { }
        public EnumerateKey(EnumerateKeyRequest body) : base(body) { }
    }

    public class EnumerateKeyNotify : Update<EnumerateKeyResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public EnumerateKeyNotify() : base() { }
        public EnumerateKeyNotify(EnumerateKeyResponse body) : base(body) { }
    }

}
