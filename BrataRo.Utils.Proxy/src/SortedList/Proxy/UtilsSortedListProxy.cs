/*
 * Defines the message types for a DSSP service over a System.Collections.SortedList: two
 * serializable data classes, and a set of operation classes that each bind a request body type to
 * the port set its reply comes back on. GetInstanceResponse carries a whole SortedList, cloned on
 * copy and written in binary form as a presence byte followed by XML. SortedListState carries no
 * data at all. The operation classes add no logic of their own: each forwards its constructors to
 * a DSSP Subscribe, Submit or Update base, and each reply port accepts either the typed response
 * or a W3C.Soap.Fault. Several operations share one response type, so a caller's receive logic
 * for, say, CountResponse serves Add, Remove, RemoveAt and Count alike.
 */
namespace BrataRo.Utils.SortedList.Proxy
{

    /// <summary>
    /// Reply body that holds one SortedList. The attributes give it its namespace and the element
    /// name GetInstanceResponse, and the IDssSerializable members below give it a binary form whose
    /// byte layout Serialize and Deserialize must keep in step.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName = "GetInstanceResponse")]
    public class GetInstanceResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Backing store for Instance; it may be null, and each method below that reads it checks
        /// for null first.
        /// </summary>
        private System.Collections.SortedList _Instance;

        public GetInstanceResponse()
        {
        }

        /// <summary>
        /// Order = -1 sets this member's position in the data contract's member ordering.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order = -1)]
        public System.Collections.SortedList Instance
        {
            get
            {
                return this._Instance;
            }
            set
            {
                // The setter stores the reference as given, so a caller who keeps the list can
                // still change it after assigning it; only CopyTo makes a separate list.
                this._Instance = value;
            }
        }

        /// <summary>
        /// Copies this message's contents into target, which must be a GetInstanceResponse or the
        /// cast throws InvalidCastException.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetInstanceResponse typedTarget = (GetInstanceResponse)target;
            // When _Instance is null nothing is written, so target keeps whatever list it already
            // held; Clone avoids that case by passing a newly built object whose field starts
            // null.
            if ((this._Instance != null))
            {
                // SortedList.Clone gives a shallow copy: the target gets its own list, so adding
                // or removing entries on one does not affect the other, but the keys and values
                // themselves are shared references.
                typedTarget._Instance = ((System.Collections.SortedList)(((System.ICloneable)(this._Instance)).Clone()));
            }
        }

        /// <summary>
        /// Builds a fresh object and fills it through CopyTo, so Clone and CopyTo stay consistent;
        /// the result is independent only to the depth that CopyTo copies.
        /// </summary>
        public virtual object Clone()
        {
            GetInstanceResponse newObject = new GetInstanceResponse();
            this.CopyTo(newObject);
            return newObject;
        }

        /// <summary>
        /// Writes a one-byte presence flag and then, only when a list exists, the list as XML.
        /// Deserialize reads the same layout in the same order, so the two methods must change
        /// together.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Instance == null))
            {
                // Byte 0 marks a null list, and nothing else follows it in the stream.
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                // The list travels as XML rather than as raw binary, written through the DSSP
                // serialization helper.
                Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, this._Instance);
            }
        }

        /// <summary>
        /// Reads the layout Serialize wrote and returns this same object filled in, not a new one.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Any non-zero flag byte counts as present. On 0 no payload is read and _Instance is
            // left as it was before the call.
            if ((reader.ReadByte() != 0))
            {
                // The XML payload is read back and cast to SortedList; the cast throws if the
                // stream yields another type.
                this._Instance = ((System.Collections.SortedList)(Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(System.Collections.SortedList))));
            }
            return this;
        }
    }

    /// <summary>
    /// State type with no data members: copying, serializing and deserializing it do nothing beyond
    /// a type check.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName = "SortedListState")]
    public class SortedListState : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {

        public SortedListState()
        {
        }

        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast is the only effect, so a target of another type throws
            // InvalidCastException, while a matching target is left unchanged.
            SortedListState typedTarget = (SortedListState)target;
        }

        public virtual object Clone()
        {
            SortedListState newObject = new SortedListState();
            this.CopyTo(newObject);
            return newObject;
        }

        /// <summary>
        /// Writes zero bytes, so a serialized SortedListState adds nothing to the stream.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes nothing from reader, matching Serialize, and returns this.
            return this;
        }
    }


    /// <summary>
    /// Subscribe Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault>>
    {

        /// <summary>
        /// DSSP subscription message; its reply port set receives a SubscribeResponseType on
        /// success or a Fault otherwise.
        /// </summary>
        public Subscribe()
        {
        }

        /// <summary>
        /// Every operation class here offers the same three constructors: none, body only, and body
        /// with a caller-supplied response port, each passed straight to the base constructor.
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body) : 
                base(body)
        {
        }

        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// Add Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class Add : Microsoft.Dss.ServiceModel.Dssp.Submit<AddRequest, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// Add, Remove and RemoveAt are Submit operations whose reply is a CountResponse, the same
        /// reply type used by Count.
        /// </summary>
        public Add()
        {
        }

        public Add(AddRequest body) : 
                base(body)
        {
        }

        public Add(AddRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// Remove Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class Remove : Microsoft.Dss.ServiceModel.Dssp.Submit<RemoveRequest, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// Remove shares Add's reply type, so one CountResponse handler can serve both.
        /// </summary>
        public Remove()
        {
        }

        public Remove(RemoveRequest body) : 
                base(body)
        {
        }

        public Remove(RemoveRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// RemoveAt Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class RemoveAt : Microsoft.Dss.ServiceModel.Dssp.Submit<RemoveAtRequest, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// RemoveAt takes its own body type, RemoveAtRequest, yet replies on the same CountResponse
        /// port set as Add and Remove.
        /// </summary>
        public RemoveAt()
        {
        }

        public RemoveAt(RemoveAtRequest body) : 
                base(body)
        {
        }

        public RemoveAt(RemoveAtRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// Value Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class Value : Microsoft.Dss.ServiceModel.Dssp.Submit<ValueRequest, Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// Value and GetValueByIndex both reply with ValueResponse, which is also the body that
        /// EnumerateValueNotify carries.
        /// </summary>
        public Value()
        {
        }

        public Value(ValueRequest body) : 
                base(body)
        {
        }

        public Value(ValueRequest body, Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// GetKeyByIndex Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class GetKeyByIndex : Microsoft.Dss.ServiceModel.Dssp.Submit<GetKeyByIndexRequest, Microsoft.Ccr.Core.PortSet<KeyResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// GetKeyByIndex is the only operation here whose reply is a KeyResponse.
        /// </summary>
        public GetKeyByIndex()
        {
        }

        public GetKeyByIndex(GetKeyByIndexRequest body) : 
                base(body)
        {
        }

        public GetKeyByIndex(GetKeyByIndexRequest body, Microsoft.Ccr.Core.PortSet<KeyResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// GetValueByIndex Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class GetValueByIndex : Microsoft.Dss.ServiceModel.Dssp.Submit<GetValueByIndexRequest, Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// Differs from GetKeyByIndex only in its body type and in replying with ValueResponse
        /// instead of KeyResponse.
        /// </summary>
        public GetValueByIndex()
        {
        }

        public GetValueByIndex(GetValueByIndexRequest body) : 
                base(body)
        {
        }

        public GetValueByIndex(GetValueByIndexRequest body, Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// IndexOfKey Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class IndexOfKey : Microsoft.Dss.ServiceModel.Dssp.Submit<IndexOfKeyRequest, Microsoft.Ccr.Core.PortSet<IndexResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// IndexOfKey and IndexOfValue share IndexResponse as their reply.
        /// </summary>
        public IndexOfKey()
        {
        }

        public IndexOfKey(IndexOfKeyRequest body) : 
                base(body)
        {
        }

        public IndexOfKey(IndexOfKeyRequest body, Microsoft.Ccr.Core.PortSet<IndexResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// IndexOfValue Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class IndexOfValue : Microsoft.Dss.ServiceModel.Dssp.Submit<IndexOfValueRequest, Microsoft.Ccr.Core.PortSet<IndexResponse, W3C.Soap.Fault>>
    {

        public IndexOfValue()
        {
        }

        public IndexOfValue(IndexOfValueRequest body) : 
                base(body)
        {
        }

        public IndexOfValue(IndexOfValueRequest body, Microsoft.Ccr.Core.PortSet<IndexResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// ContainsKey Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class ContainsKey : Microsoft.Dss.ServiceModel.Dssp.Submit<ContainsKeyRequest, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// ContainsKey and ContainsValue both reply with BoolResponse.
        /// </summary>
        public ContainsKey()
        {
        }

        public ContainsKey(ContainsKeyRequest body) : 
                base(body)
        {
        }

        public ContainsKey(ContainsKeyRequest body, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// ContainsValue Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class ContainsValue : Microsoft.Dss.ServiceModel.Dssp.Submit<ContainsValueRequest, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault>>
    {

        public ContainsValue()
        {
        }

        public ContainsValue(ContainsValueRequest body) : 
                base(body)
        {
        }

        public ContainsValue(ContainsValueRequest body, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// Count Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class Count : Microsoft.Dss.ServiceModel.Dssp.Submit<CountRequest, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// Count pairs CountRequest with CountResponse, the reply type the three modifying Submit
        /// operations above also use.
        /// </summary>
        public Count()
        {
        }

        public Count(CountRequest body) : 
                base(body)
        {
        }

        public Count(CountRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// Clear Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class Clear : Microsoft.Dss.ServiceModel.Dssp.Update<ClearRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {

        /// <summary>
        /// Clear is declared as an Update rather than a Submit, and its reply is DSSP's
        /// DefaultUpdateResponseType rather than a type from this namespace.
        /// </summary>
        public Clear()
        {
        }

        public Clear(ClearRequest body) : 
                base(body)
        {
        }

        public Clear(ClearRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// EnumerateKey Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class EnumerateKey : Microsoft.Dss.ServiceModel.Dssp.Update<EnumerateKeyRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {

        /// <summary>
        /// EnumerateKey is also an Update; its reply port carries only DefaultUpdateResponseType or
        /// a Fault, with no key data in either.
        /// </summary>
        public EnumerateKey()
        {
        }

        public EnumerateKey(EnumerateKeyRequest body) : 
                base(body)
        {
        }

        public EnumerateKey(EnumerateKeyRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// EnumerateKeyNotify Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class EnumerateKeyNotify : Microsoft.Dss.ServiceModel.Dssp.Update<EnumerateKeyResponse, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {

        /// <summary>
        /// EnumerateKeyNotify is an Update whose body is EnumerateKeyResponse, so that response
        /// type serves here as a message body in its own right.
        /// </summary>
        public EnumerateKeyNotify()
        {
        }

        public EnumerateKeyNotify(EnumerateKeyResponse body) : 
                base(body)
        {
        }

        public EnumerateKeyNotify(EnumerateKeyResponse body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// EnumerateValue Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class EnumerateValue : Microsoft.Dss.ServiceModel.Dssp.Update<EnumerateValueRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {

        /// <summary>
        /// EnumerateValue has the same Update shape and reply port set as EnumerateKey.
        /// </summary>
        public EnumerateValue()
        {
        }

        public EnumerateValue(EnumerateValueRequest body) : 
                base(body)
        {
        }

        public EnumerateValue(EnumerateValueRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// EnumerateValueNotify Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class EnumerateValueNotify : Microsoft.Dss.ServiceModel.Dssp.Update<ValueResponse, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {

        /// <summary>
        /// EnumerateValueNotify uses ValueResponse as its body, the same type that Value and
        /// GetValueByIndex return on their reply ports.
        /// </summary>
        public EnumerateValueNotify()
        {
        }

        public EnumerateValueNotify(ValueResponse body) : 
                base(body)
        {
        }

        public EnumerateValueNotify(ValueResponse body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }


    /// <summary>
    /// GetInstance Request
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class GetInstance : Microsoft.Dss.ServiceModel.Dssp.Submit<GetInstanceRequest, Microsoft.Ccr.Core.PortSet<GetInstanceResponse, W3C.Soap.Fault>>
    {

        /// <summary>
        /// GetInstance is the only operation whose reply type, GetInstanceResponse, is defined in
        /// this file; that reply carries the whole SortedList as one message body.
        /// </summary>
        public GetInstance()
        {
        }

        public GetInstance(GetInstanceRequest body) : 
                base(body)
        {
        }

        public GetInstance(GetInstanceRequest body, Microsoft.Ccr.Core.PortSet<GetInstanceResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
}
