using System;
using System.Collections;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace BrataRo.Utils.ArrayList
{
    /// <summary>
    /// BrataRo ArrayList Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS service contract
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html";
    }

    /// <summary>
    /// ArrayList State
    /// </summary>
    [DataContract]
    public class ArrayListState
    {
    }

    /// <summary>
    /// ArrayList Add Request Object
    /// </summary>
    [DataContract]
    public class AddRequest
    {
        /// <summary>
        /// The Object instance to add
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList Insert Request Object
    /// </summary>
    [DataContract]
    public class InsertRequest
    {
        /// <summary>
        /// The Index to Insert the new Object
        /// </summary>
        [DataMember]
        public int Index;

        /// <summary>
        /// The Object instance to add
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList remove Request Object
    /// </summary>
    [DataContract]
    public class RemoveRequest
    {
        /// <summary>
        /// Value to remove from the ArrayList
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList RemoveAt Request Object
    /// </summary>
    [DataContract]
    public class RemoveAtRequest
    {
        /// <summary>
        /// Index of Item to remove
        /// </summary>
        [DataMember]
        public int Index;
    }

    /// <summary>
    /// ArrayList Value Request Object
    /// </summary>
    [DataContract]
    public class ValueRequest
    {
        /// <summary>
        /// The index of the value to read
        /// </summary>
        [DataMember]
        public int Index;
    }

    /// <summary>
    /// ArrayList Value Response Object
    /// </summary>
    [DataContract]
    public class ValueResponse
    {
        /// <summary>
        /// Value at the requested index
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList Contains Request Object
    /// </summary>
    [DataContract]
    public class ContainsRequest
    {
        /// <summary>
        /// Value to search for
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList BoolResponse Object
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
    /// ArrayList BinarySearch Request Object
    /// </summary>
    [DataContract]
    public class BinarySearchRequest
    {
        /// <summary>
        /// Value to search for
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList IndexOf Request Object
    /// </summary>
    [DataContract]
    public class IndexOfRequest
    {
        /// <summary>
        /// Value to search for
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList IndexResponse Object
    /// </summary>
    [DataContract]
    public class IndexResponse
    {
        /// <summary>
        /// The index value of a value query
        /// </summary>
        [DataMember]
        public int Index;
    }

    /// <summary>
    /// ArrayList Count Request Object
    /// </summary>
    [DataContract]
    public class CountRequest
    {
    }

    /// <summary>
    /// ArrayList Count Response Object
    /// </summary>
    [DataContract]
    public class CountResponse
    {
        /// <summary>
        /// The number of items in the ArrayList
        /// </summary>
        [DataMember]
        public int Count;
    }

    /// <summary>
    /// ArrayList Sort Request Object
    /// </summary>
    [DataContract]
    public class SortRequest
    {
    }

    /// <summary>
    /// ArrayList Reverse Request Object
    /// </summary>
    [DataContract]
    public class ReverseRequest
    {
    }

    /// <summary>
    /// ArrayList Clear Request Object
    /// </summary>
    [DataContract]
    public class ClearRequest
    {
    }

    /// <summary>
    /// ArrayList Enumerate Request Object
    /// </summary>
    [DataContract]
    public class EnumerateRequest
    {
    }

    /// <summary>
    /// ArrayList Enumerate Response Object
    /// </summary>
    [DataContract]
    public class EnumerateResponse
    {
        /// <summary>
        /// The index of the current item
        /// </summary>
        [DataMember]
        public int Index;

        /// <summary>
        /// The value of the current item
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ArrayList GetInstance Request Object
    /// </summary>
    [DataContract]
    public class GetInstanceRequest
    {
    }

    /// <summary>
    /// ArrayList GetInstance Response
    /// </summary>
    [DataContract]
    public class GetInstanceResponse
    {
        /// <summary>
        /// The Instance of the ArrayList
        /// </summary>
        [DataMember]
        public System.Collections.ArrayList Instance;
    }

    /// <summary>
    /// ArrayList Operations
    /// </summary>
    [ServicePort]
    public class ArrayListOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop,
                        Subscribe, Add, Insert, Remove, RemoveAt, Value, Contains, BinarySearch,
                        IndexOf, Count, Sort, Reverse, Clear, Enumerate, EnumerateNotify, GetInstance>
    {
    }

    /// <summary>
    /// Subscribe to the ArrayList Service Port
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
    /// Insert method
    /// </summary>
    public class Insert : Submit<InsertRequest, PortSet<CountResponse, Fault>> { public Insert() { } public Insert(InsertRequest body) : base(body) { } }

    /// <summary>
    /// Remove method
    /// </summary>
    public class Remove : Submit<RemoveRequest, PortSet<CountResponse, Fault>> { public Remove() { } public Remove(RemoveRequest body) : base(body) { } }

    /// <summary>
    /// RemoveAt method
    /// </summary>
    public class RemoveAt : Submit<RemoveAtRequest, PortSet<CountResponse, Fault>> { public RemoveAt() { } public RemoveAt(RemoveAtRequest body) : base(body) { } }

    /// <summary>
    /// Value method
    /// </summary>
    public class Value : Submit<ValueRequest, PortSet<ValueResponse, Fault>> { public Value() { } public Value(ValueRequest body) : base(body) { } }

    /// <summary>
    /// Contains method
    /// </summary>
    public class Contains : Submit<ContainsRequest, PortSet<BoolResponse, Fault>> { public Contains() { } public Contains(ContainsRequest body) : base(body) { } }

    /// <summary>
    /// BinarySearch method
    /// </summary>
    public class BinarySearch : Submit<BinarySearchRequest, PortSet<IndexResponse, Fault>> { public BinarySearch() { } public BinarySearch(BinarySearchRequest body) : base(body) { } }

    /// <summary>
    /// IndexOf method
    /// </summary>
    public class IndexOf : Submit<IndexOfRequest, PortSet<IndexResponse, Fault>> { public IndexOf() { } public IndexOf(IndexOfRequest body) : base(body) { } }

    /// <summary>
    /// Count method
    /// </summary>
    public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>> { public Count() { } public Count(CountRequest body) : base(body) { } }

    /// <summary>
    /// Sort method
    /// </summary>
    public class Sort : Submit<SortRequest, PortSet<CountResponse, Fault>> { public Sort() { } public Sort(SortRequest body) : base(body) { } }

    /// <summary>
    /// Reverse method
    /// </summary>
    public class Reverse : Submit<ReverseRequest, PortSet<CountResponse, Fault>> { public Reverse() { } public Reverse(ReverseRequest body) : base(body) { } }

    /// <summary>
    /// Clear method
    /// </summary>
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>> { public Clear() { } public Clear(ClearRequest body) : base(body) { } }

    /// <summary>
    /// Enumerate method
    /// </summary>
    public class Enumerate : Update<EnumerateRequest, PortSet<DefaultUpdateResponseType, Fault>> { public Enumerate() { } public Enumerate(EnumerateRequest body) : base(body) { } }

    /// <summary>
    /// EnumerateNotify method
    /// </summary>
    public class EnumerateNotify : Update<EnumerateResponse, PortSet<DefaultUpdateResponseType, Fault>> { public EnumerateNotify() { } public EnumerateNotify(EnumerateResponse body) : base(body) { } }
}
