// ProxyForArrayList: DssOperation classes for BrataRo.Utils.ArrayList Service.
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Dss.Core.Attributes;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

namespace BrataRo.Utils.ArrayList.Proxy
{
    #region Insert

    /// <summary>
    /// Insert is a Submit operation whose body is an InsertRequest. Its reply arrives on a port set
    /// as either a CountResponse or a Fault, so a caller needs a receiver for both branches.
    /// IncludeInSchema = false keeps XmlSerializer from putting this wrapper type into generated
    /// schemas, which leaves only the request and response bodies in the contract.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Insert : Submit<InsertRequest, PortSet<CountResponse, Fault>>
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, and every operation type here
        /// keeps one for that reason.
        /// </summary>
        public Insert() : base() { }

        public Insert(InsertRequest body) : base(body) { }

        /// <summary>
        /// This overload lets the caller pass in the port set on which the reply will be posted,
        /// such as one it is already listening on.
        /// </summary>
        public Insert(InsertRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region Remove

    /// <summary>
    /// Remove has the same reply shape as Insert, a CountResponse or a Fault.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Remove : Submit<RemoveRequest, PortSet<CountResponse, Fault>>
    {
        public Remove() : base() { }

        public Remove(RemoveRequest body) : base(body) { }

        public Remove(RemoveRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region RemoveAt

    /// <summary>
    /// RemoveAt differs from Remove only in its request body type; both reply with a CountResponse.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class RemoveAt : Submit<RemoveAtRequest, PortSet<CountResponse, Fault>>
    {
        public RemoveAt() : base() { }

        public RemoveAt(RemoveAtRequest body) : base(body) { }

        public RemoveAt(RemoveAtRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }
    #endregion

    #region Value

    /// <summary>
    /// Value is the only operation here whose success reply is a ValueResponse.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Value : Submit<ValueRequest, PortSet<ValueResponse, Fault>>
    {
        public Value() : base() { }

        public Value(ValueRequest body) : base(body) { }

        public Value(ValueRequest body, PortSet<ValueResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region Contains

    /// <summary>
    /// Contains replies with a BoolResponse instead of a count or an index.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Contains : Submit<ContainsRequest, PortSet<BoolResponse, Fault>>
    {
        public Contains() : base() { }

        public Contains(ContainsRequest body) : base(body) { }

        public Contains(ContainsRequest body, PortSet<BoolResponse, Fault> responsePort) : base(body, responsePort) { }
    }
    #endregion

    #region BinarySearch

    /// <summary>
    /// BinarySearch and IndexOf share IndexResponse as their success type, so one handler for that
    /// type can serve both replies.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class BinarySearch : Submit<BinarySearchRequest, PortSet<IndexResponse, Fault>>
    {
        public BinarySearch() : base() { }

        public BinarySearch(BinarySearchRequest body) : base(body) { }

        public BinarySearch(BinarySearchRequest body, PortSet<IndexResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region IndexOf

    /// <summary>
    /// IndexOf has the same reply port set as BinarySearch and differs only in its IndexOfRequest
    /// body.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class IndexOf : Submit<IndexOfRequest, PortSet<IndexResponse, Fault>>
    {
        public IndexOf() : base() { }

        public IndexOf(IndexOfRequest body) : base(body) { }

        public IndexOf(IndexOfRequest body, PortSet<IndexResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region Count

    /// <summary>
    /// Count, like the mutating operations Insert, Remove, RemoveAt, Sort and Reverse, replies with
    /// a CountResponse.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>>
    {
        public Count() : base() { }

        public Count(CountRequest body) : base(body) { }

        public Count(CountRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region Sort

    /// <summary>
    /// Sort replies with a CountResponse, so the sorted items are not part of the reply.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Sort : Submit<SortRequest, PortSet<CountResponse, Fault>>
    {
        public Sort() : base() { }

        public Sort(SortRequest body) : base(body) { }

        public Sort(SortRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region Reverse

    /// <summary>
    /// Reverse follows the same pattern as Sort, with a CountResponse on success.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Reverse : Submit<ReverseRequest, PortSet<CountResponse, Fault>>
    {
        public Reverse() : base() { }

        public Reverse(ReverseRequest body) : base(body) { }

        public Reverse(ReverseRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region Clear

    /// <summary>
    /// Clear uses the Update verb instead of Submit, and its success reply is
    /// DefaultUpdateResponseType instead of a count.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Clear() : base() { }

        public Clear(ClearRequest body) : base(body) { }

        public Clear(ClearRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion

    #region Enumerate

    /// <summary>
    /// Enumerate is also an Update whose success reply is DefaultUpdateResponseType, so no items
    /// come back on this reply port.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Enumerate : Update<EnumerateRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Enumerate() : base() { }

        public Enumerate(EnumerateRequest body) : base(body) { }

        public Enumerate(EnumerateRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }
    #endregion

    #region EnumerateNotify

    /// <summary>
    /// EnumerateNotify carries an EnumerateResponse as its body, which means a response type
    /// travels as the body of an Update message. Success is again acknowledged with
    /// DefaultUpdateResponseType.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class EnumerateNotify : Update<EnumerateResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public EnumerateNotify() : base() { }

        public EnumerateNotify(EnumerateResponse body) : base(body) { }

        public EnumerateNotify(EnumerateResponse body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }
    #endregion

    #region GetInstance

    /// <summary>
    /// GetInstance is a Submit with a GetInstanceRequest body, and it replies with a
    /// GetInstanceResponse or a Fault.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
    {
        public GetInstance() : base() { }

        public GetInstance(GetInstanceRequest body) : base(body) { }

        public GetInstance(GetInstanceRequest body, PortSet<GetInstanceResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    #endregion
}
