using System;
using System.Collections;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace BrataRo.Utils.Hashtable
{
    /// <summary>
    /// BrataRo Hashtable Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS service contract
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html";
    }

    /// <summary>
    /// Hashtable State
    /// </summary>
    [DataContract]
    public class HashtableState
    {
    }

    /// <summary>
    /// Hashtable Add Request Object
    /// </summary>
    [DataContract]
    public class AddRequest
    {
        /// <summary>
        /// The Key for the Hashtable
        /// </summary>
        [DataMember]
        public String Key = String.Empty;

        /// <summary>
        /// The Object instance to add
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// Hashtable remove Request Object
    /// </summary>
    [DataContract]
    public class RemoveRequest
    {
        /// <summary>
        /// Key of Item to remove
        /// </summary>
        [DataMember]
        public String Key = String.Empty;
    }

    /// <summary>
    /// Hashtable Value Request Object
    /// </summary>
    [DataContract]
    public class ValueRequest
    {
        /// <summary>
        /// The key of the value to read
        /// </summary>
        [DataMember]
        public String Key = String.Empty;
    }

    /// <summary>
    /// Hashtable Value Response Object
    /// </summary>
    [DataContract]
    public class ValueResponse
    {
        /// <summary>
        /// Value at key
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// Hashtable ContainsKey Request Object
    /// </summary>
    [DataContract]
    public class ContainsKeyRequest
    {
        /// <summary>
        /// Key to search for
        /// </summary>
        [DataMember]
        public String Key = String.Empty;
    }

    /// <summary>
    /// Hashtable ContainsValue Request Object
    /// </summary>
    [DataContract]
    public class ContainsValueRequest
    {
        /// <summary>
        /// Value to search for
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// Hashtable BoolResponse Object
    /// </summary>
    [DataContract]
    public class BoolResponse
    {
        /// <summary>
        /// Bool Response value
        /// </summary>
        [DataMember]
        public Boolean Result;
    }

    /// <summary>
    /// Hashtable Count Request Object
    /// </summary>
    [DataContract]
    public class CountRequest
    {
    }

    /// <summary>
    /// Hashtable Count Response Object
    /// </summary>
    [DataContract]
    public class CountResponse
    {
        /// <summary>
        /// The number of items in the Hashtable
        /// </summary>
        [DataMember]
        public int Count;
    }

    /// <summary>
    /// Hashtable Clear Request Object
    /// </summary>
    [DataContract]
    public class ClearRequest
    {
    }

    /// <summary>
    /// Hashtable EnumerateKey Request Object
    /// </summary>
    [DataContract]
    public class EnumerateKeyRequest
    {
    }

    /// <summary>
    /// Hashtable EnumerateKey Response Object
    /// </summary>
    [DataContract]
    public class EnumerateKeyResponse
    {
        /// <summary>
        /// The current Key
        /// </summary>
        [DataMember]
        public String Key = String.Empty;
    }

    /// <summary>
    /// Hashtable EnumerateValue Request Object
    /// </summary>
    [DataContract]
    public class EnumerateValueRequest
    {
    }

    /// <summary>
    /// Hashtable GetInstance Request Object
    /// </summary>
    [DataContract]
    public class GetInstanceRequest
    {
    }

    /// <summary>
    /// Hashtable GetInstance Response
    /// </summary>
    [DataContract]
    public class GetInstanceResponse
    {
        /// <summary>
        /// The Instance of the Hashtable
        /// </summary>
        [DataMember]
        public System.Collections.Hashtable Instance;
    }

    /// <summary>
    /// Hashtable Operations
    /// </summary>
    [ServicePort]
    public class HashtableOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop,
                        Subscribe, Add, Remove, Value, ContainsKey, ContainsValue, Count, Clear, EnumerateKey, EnumerateKeyNotify, EnumerateValue, EnumerateValueNotify, GetInstance>
    {
    }

    /// <summary>
    /// Subscribe to the Hashtable Service Port
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>> { }

    /// <summary>
    /// GetInstance method
    /// </summary>
    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>> { public GetInstance() { } public GetInstance(GetInstanceRequest body) : base(body) { } }

    /// <summary>
    /// Add method
    /// </summary>
    public class Add : Submit<AddRequest, PortSet<CountResponse, Fault>> { public Add() { } public Add(AddRequest body) : base(body) { } }

    /// <summary>
    /// Remove method
    /// </summary>
    public class Remove : Submit<RemoveRequest, PortSet<CountResponse, Fault>> { public Remove() { } public Remove(RemoveRequest body) : base(body) { } }

    /// <summary>
    /// Value method
    /// </summary>
    public class Value : Submit<ValueRequest, PortSet<ValueResponse, Fault>> { public Value() { } public Value(ValueRequest body) : base(body) { } }

    /// <summary>
    /// ContainsKey method
    /// </summary>
    public class ContainsKey : Submit<ContainsKeyRequest, PortSet<BoolResponse, Fault>> { public ContainsKey() { } public ContainsKey(ContainsKeyRequest body) : base(body) { } }

    /// <summary>
    /// ContainsValue method
    /// </summary>
    public class ContainsValue : Submit<ContainsValueRequest, PortSet<BoolResponse, Fault>> { public ContainsValue() { } public ContainsValue(ContainsValueRequest body) : base(body) { } }

    /// <summary>
    /// Count method
    /// </summary>
    public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>> { public Count() { } public Count(CountRequest body) : base(body) { } }

    /// <summary>
    /// Clear method
    /// </summary>
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>> { public Clear() { } public Clear(ClearRequest body) : base(body) { } }

    /// <summary>
    /// EnumerateKey method
    /// </summary>
    public class EnumerateKey : Update<EnumerateKeyRequest, PortSet<DefaultUpdateResponseType, Fault>> { public EnumerateKey() { } public EnumerateKey(EnumerateKeyRequest body) : base(body) { } }

    /// <summary>
    /// EnumerateKeyNotify method
    /// </summary>
    public class EnumerateKeyNotify : Update<EnumerateKeyResponse, PortSet<DefaultUpdateResponseType, Fault>> { public EnumerateKeyNotify() { } public EnumerateKeyNotify(EnumerateKeyResponse body) : base(body) { } }

    /// <summary>
    /// EnumerateValue method
    /// </summary>
    public class EnumerateValue : Update<EnumerateValueRequest, PortSet<DefaultUpdateResponseType, Fault>> { public EnumerateValue() { } public EnumerateValue(EnumerateValueRequest body) : base(body) { } }

    /// <summary>
    /// EnumerateValueNotify method
    /// </summary>
    public class EnumerateValueNotify : Update<ValueResponse, PortSet<DefaultUpdateResponseType, Fault>> { public EnumerateValueNotify() { } public EnumerateValueNotify(ValueResponse body) : base(body) { } }
}
