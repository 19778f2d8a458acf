/*
 * Defines the client-side message types for two DSS services: a message box service and a loop
 * helper service. For the message box, the Contract class offers two CreateService helpers that
 * post a Create request to a constructor port, and CombinedOperationsPort registers a
 * MessageBoxOperations port under the contract identifier. For the loop helper, each request,
 * response and state body keeps private fields behind DataMember properties. CopyTo copies those
 * fields onto a target of the same type, Clone builds a fresh instance and hands it to CopyTo, and
 * Serialize and Deserialize write and read the same fields in the same order. String fields are
 * preceded by a one-byte presence flag. The operation classes at the end wrap these bodies in DSSP
 * Subscribe, Update and Replace messages whose response ports carry either a default response or a
 * SOAP fault.
 */
using Microsoft.Dss.Core.Attributes;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.DsspHttp;

namespace BrataRo.Utils.MessageBox.Proxy
{
    /// <summary>
    /// BrataRo Utils MessageBox Contract
    /// </summary>
    [DisplayName("BrataRo MessageBox")]
    [Description("BrataRo MessageBox")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Contract
    {
        /// <summary>
        /// Default DSS Contract Identifier for BrataRo Utils MessageBox
        /// </summary>
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.messagebox.html";

        /// <summary>
        /// Create BrataRo Utils MessageBox service instance
        /// </summary>
        /// <param name="constructorServicePort">DSS Constructor Service Port</param>
        /// <param name="service">DSS Service URI</param>
        /// <param name="partners">Partner Services</param>
        /// <returns>Response PortSet</returns>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            // This port is returned to the caller, who receives the CreateResponse or a fault on
            // it after the constructor service handles the request. CreateService posts the
            // request and returns without waiting for any reply.
            DsspResponsePort<CreateResponse> responsePort = new DsspResponsePort<CreateResponse>();
            // The pair of the contract identifier and the requested service URI is what the Create
            // request below carries to the constructor.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // A params array is empty, not null, when no partners are passed, which yields an
            // empty PartnerList. It is null only when a caller passes null explicitly; PartnerList
            // then keeps whatever value ServiceInfoType gives it.
            if (partners != null)
                serviceInfo.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            // The Create message carries the response port, so the constructor's reply goes to the
            // same port object this method returns.
            Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
            // Post only queues the message, so a failure to create the service shows up later as a
            // fault on the response port, not as an exception here.
            constructorServicePort.Post(createRequest);
            return responsePort;
        }

        /// <summary>
        /// Create BrataRo Utils MessageBox service instance
        /// </summary>
        /// <param name="constructorServicePort">DSS Constructor Service Port</param>
        /// <param name="partners">Partner Services</param>
        /// <returns>Response PortSet</returns>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            // This overload follows the same steps as the one above. The only difference is the
            // null service URI passed on the next line.
            DsspResponsePort<CreateResponse> responsePort = new DsspResponsePort<CreateResponse>();
            // Passing null instead of a service URI means no particular address is asked for in
            // the create request.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
            // As in the other overload, an explicit null array leaves PartnerList untouched, and
            // an empty array gives an empty list.
            if (partners != null)
                serviceInfo.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
            constructorServicePort.Post(createRequest);
            return responsePort;
        }
    }

    /// <summary>
    /// BrataRo Utils MessageBox Operations Port
    /// </summary>
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so this port already exists when
        /// the constructor passes it to Initialize.
        /// </summary>
        public MessageBoxOperations MessageBoxOperations = new MessageBoxOperations();

        /// <summary>
        /// CombinedOperationsPort Constructor
        /// </summary>
        public CombinedOperationsPort()
        {
            // Initialize records this port together with the message box contract identifier and
            // the name "MessageBoxOperations". The trailing argument is passed as an empty string.
            Initialize(new Microsoft.Dss.Core.DssOperationsPortMetadata(MessageBoxOperations, Contract.Identifier, "MessageBoxOperations", ""));
        }
    }
}

namespace BrataRo.Utils.ForLoopHelper.Proxy
{
    /// <summary>
    /// The ForLoopHelper contract class
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    [XmlRoot(ElementName="LoopRequest", Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    public class LoopRequest 
        : Microsoft.Dss.Core.IDssSerializable
        , System.ICloneable
    {
        /// <summary>
        /// Until set, StartIndex and EndIndex are 0 and StartEndString is null. Serialize and
        /// Deserialize handle these three fields in this order.
        /// </summary>
        private System.Int32 _StartIndex;
        private System.Int32 _EndIndex;
        private System.String _StartEndString;

        /// <summary>
        /// Clone calls this constructor, and XmlSerializer requires a public parameterless
        /// constructor for types it serializes.
        /// </summary>
        public LoopRequest()
        {
        }
        [DataMember(Order=-1)]
        public System.Int32 StartIndex
        {
            get
            {
                return _StartIndex;
            }
            set
            {
                _StartIndex = value;
            }
        }
        [DataMember(Order=-1)]
        public System.Int32 EndIndex
        {
            get
            {
                return _EndIndex;
            }
            set
            {
                _EndIndex = value;
            }
        }
        [DataMember(Order=-1)]
        public System.String StartEndString
        {
            get
            {
                return _StartEndString;
            }
            set
            {
                _StartEndString = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when target is another IDssSerializable type, and a
        /// null target fails at the first assignment. Sharing the string reference is enough,
        /// because strings are immutable.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            LoopRequest __target = (LoopRequest)target;
            __target._StartIndex = _StartIndex;
            __target._EndIndex = _EndIndex;
            __target._StartEndString = _StartEndString;
        }

        /// <summary>
        /// The copy is made through a new LoopRequest and CopyTo, so any field added later must
        /// also be added to CopyTo, or clones will drop it.
        /// </summary>
        public virtual object Clone()
        {
            LoopRequest __target = new LoopRequest();
            CopyTo(__target);
            return __target;
        }

        /// <summary>
        /// The layout is two 4-byte little-endian integers followed by a flagged string. For
        /// example, StartIndex 1, EndIndex 10 and a null string take 9 bytes. The same integers
        /// with the string "ab" take 12 bytes: 8 for the integers, 1 for the flag, 1 for the length
        /// prefix and 2 for UTF-8 text.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_StartIndex);
            writer.Write(_EndIndex);
            // BinaryWriter.Write(string) throws on null, so a null string is sent as the single
            // byte 0 with no text after it.
            if (null == _StartEndString)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_StartEndString);
            }
        }

        /// <summary>
        /// The reads must match Serialize's write order exactly. Otherwise integer bytes would be
        /// read as a flag or as string data. The method fills this instance and returns it rather
        /// than creating a new one.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _StartIndex = reader.ReadInt32();
            _EndIndex = reader.ReadInt32();
            // Any non-zero flag counts as present. When the flag is 0, the field is left as it
            // was, not reset to null, so a reused instance keeps an earlier string.
            if (0 != reader.ReadByte())
            {
                _StartEndString = reader.ReadString();
            }
            return this;
        }

    }

    /// <summary>
    /// The ForLoopHelper contract class.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    [XmlRoot(ElementName="MultiLoopRequest", Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    public class MultiLoopRequest 
        : Microsoft.Dss.Core.IDssSerializable
        , System.ICloneable
    {
        /// <summary>
        /// The message holds five independent nullable strings and no integer fields. Each string
        /// is written and read as its own flagged block.
        /// </summary>
        private System.String _StartEndString1;
        private System.String _StartEndString2;
        private System.String _StartEndString3;
        private System.String _StartEndString4;
        private System.String _StartEndString5;

        /// <summary>
        /// This constructor is needed for Clone and for XmlSerializer, just as in LoopRequest.
        /// </summary>
        public MultiLoopRequest()
        {
        }
        [DataMember(Order=-1)]
        public System.String StartEndString1
        {
            get
            {
                return _StartEndString1;
            }
            set
            {
                _StartEndString1 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.String StartEndString2
        {
            get
            {
                return _StartEndString2;
            }
            set
            {
                _StartEndString2 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.String StartEndString3
        {
            get
            {
                return _StartEndString3;
            }
            set
            {
                _StartEndString3 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.String StartEndString4
        {
            get
            {
                return _StartEndString4;
            }
            set
            {
                _StartEndString4 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.String StartEndString5
        {
            get
            {
                return _StartEndString5;
            }
            set
            {
                _StartEndString5 = value;
            }
        }

        /// <summary>
        /// Every one of the five strings is copied by reference. Like LoopRequest.CopyTo, this
        /// throws when the target is not a MultiLoopRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            MultiLoopRequest __target = (MultiLoopRequest)target;
            __target._StartEndString1 = _StartEndString1;
            __target._StartEndString2 = _StartEndString2;
            __target._StartEndString3 = _StartEndString3;
            __target._StartEndString4 = _StartEndString4;
            __target._StartEndString5 = _StartEndString5;
        }

        /// <summary>
        /// Clone relies on CopyTo listing every field, so a sixth string field would need a line
        /// there as well.
        /// </summary>
        public virtual object Clone()
        {
            MultiLoopRequest __target = new MultiLoopRequest();
            CopyTo(__target);
            return __target;
        }

        /// <summary>
        /// The message is written as five blocks in field order, each a flag byte followed by the
        /// string only when the flag is 1. With all five null, that is 5 bytes. With only the
        /// second string set to "ab", it is 1 + (1 + 1 + 2) + 1 + 1 + 1 = 8 bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if (null == _StartEndString1)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_StartEndString1);
            }
            // The second block follows the first whether or not the first string was present,
            // because a null string still writes its 0 flag.
            if (null == _StartEndString2)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_StartEndString2);
            }
            // The third block uses the same flag rule, so its position in the stream depends on
            // the lengths of the first two blocks.
            if (null == _StartEndString3)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_StartEndString3);
            }
            // The fourth block is flagged the same way as the others.
            if (null == _StartEndString4)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_StartEndString4);
            }
            // The last block closes the message. Nothing marks the end, so the reader must stop
            // after exactly five blocks.
            if (null == _StartEndString5)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_StartEndString5);
            }
        }

        /// <summary>
        /// Each slot is read as a flag followed by an optional string, in the order Serialize wrote
        /// them. A slot whose flag is 0 keeps its previous value on a reused instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // A non-zero flag means a length-prefixed string follows, which ReadString consumes in
            // full before the next flag is read.
            if (0 != reader.ReadByte())
            {
                _StartEndString1 = reader.ReadString();
            }
            if (0 != reader.ReadByte())
            {
                _StartEndString2 = reader.ReadString();
            }
            if (0 != reader.ReadByte())
            {
                _StartEndString3 = reader.ReadString();
            }
            if (0 != reader.ReadByte())
            {
                _StartEndString4 = reader.ReadString();
            }
            if (0 != reader.ReadByte())
            {
                _StartEndString5 = reader.ReadString();
            }
            return this;
        }

    }

    /// <summary>
    /// The ForLoopHelper contract class
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    [XmlRoot(ElementName="LoopResponse", Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    public class LoopResponse 
        : Microsoft.Dss.Core.IDssSerializable
        , System.ICloneable
    {
        /// <summary>
        /// The pair is an integer and a boolean, both value types, so neither needs a presence
        /// flag.
        /// </summary>
        private System.Int32 _Index;
        private System.Boolean _IsEnded;

        /// <summary>
        /// This constructor is required by Clone and XmlSerializer.
        /// </summary>
        public LoopResponse()
        {
        }
        [DataMember(Order=-1)]
        public System.Int32 Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }
        [DataMember(Order=-1)]
        public System.Boolean IsEnded
        {
            get
            {
                return _IsEnded;
            }
            set
            {
                _IsEnded = value;
            }
        }

        /// <summary>
        /// Both fields are value types, so this is a full independent copy.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            LoopResponse __target = (LoopResponse)target;
            __target._Index = _Index;
            __target._IsEnded = _IsEnded;
        }

        public virtual object Clone()
        {
            LoopResponse __target = new LoopResponse();
            CopyTo(__target);
            return __target;
        }

        /// <summary>
        /// The output always has a fixed size of 5 bytes: 4 for Index and 1 for IsEnded, which
        /// BinaryWriter writes as 0 or 1.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Index);
            writer.Write(_IsEnded);
        }

        /// <summary>
        /// ReadBoolean treats any non-zero byte as true, so the 5 bytes come back in the same order
        /// they were written.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Index = reader.ReadInt32();
            _IsEnded = reader.ReadBoolean();
            return this;
        }

    }

    /// <summary>
    /// The ForLoopHelper contract class.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    [XmlRoot(ElementName="MultiLoopResponse", Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    public class MultiLoopResponse 
        : Microsoft.Dss.Core.IDssSerializable
        , System.ICloneable
    {
        /// <summary>
        /// Five integers with no strings, so the binary form always has a fixed size.
        /// </summary>
        private System.Int32 _Index1;
        private System.Int32 _Index2;
        private System.Int32 _Index3;
        private System.Int32 _Index4;
        private System.Int32 _Index5;

        /// <summary>
        /// This constructor is required by Clone and XmlSerializer.
        /// </summary>
        public MultiLoopResponse()
        {
        }
        [DataMember(Order=-1)]
        public System.Int32 Index1
        {
            get
            {
                return _Index1;
            }
            set
            {
                _Index1 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.Int32 Index2
        {
            get
            {
                return _Index2;
            }
            set
            {
                _Index2 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.Int32 Index3
        {
            get
            {
                return _Index3;
            }
            set
            {
                _Index3 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.Int32 Index4
        {
            get
            {
                return _Index4;
            }
            set
            {
                _Index4 = value;
            }
        }
        [DataMember(Order=-1)]
        public System.Int32 Index5
        {
            get
            {
                return _Index5;
            }
            set
            {
                _Index5 = value;
            }
        }

        /// <summary>
        /// All five indices are value types, so the target ends up fully independent of this
        /// instance.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            MultiLoopResponse __target = (MultiLoopResponse)target;
            __target._Index1 = _Index1;
            __target._Index2 = _Index2;
            __target._Index3 = _Index3;
            __target._Index4 = _Index4;
            __target._Index5 = _Index5;
        }

        public virtual object Clone()
        {
            MultiLoopResponse __target = new MultiLoopResponse();
            CopyTo(__target);
            return __target;
        }

        /// <summary>
        /// The output is always 20 bytes: five 4-byte little-endian integers in field order, with
        /// no flags.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Index1);
            writer.Write(_Index2);
            writer.Write(_Index3);
            writer.Write(_Index4);
            writer.Write(_Index5);
        }

        /// <summary>
        /// The reads must take exactly five integers in the written order. Reading fewer would
        /// leave bytes that the next message would misread.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Index1 = reader.ReadInt32();
            _Index2 = reader.ReadInt32();
            _Index3 = reader.ReadInt32();
            _Index4 = reader.ReadInt32();
            _Index5 = reader.ReadInt32();
            return this;
        }

    }

    /// <summary>
    /// The ForLoopHelper contract class
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    [XmlRoot(ElementName="NextRequest", Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    public class NextRequest 
        : Microsoft.Dss.Core.IDssSerializable
        , System.ICloneable
    {

        /// <summary>
        /// NextRequest has no fields, so the message carries no data beyond its type.
        /// </summary>
        public NextRequest()
        {
        }

        /// <summary>
        /// With nothing to copy, the cast is the only work done here, and it throws when the target
        /// is not a NextRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            NextRequest __target = (NextRequest)target;
        }

        public virtual object Clone()
        {
            NextRequest __target = new NextRequest();
            CopyTo(__target);
            return __target;
        }

        /// <summary>
        /// Writes nothing, so a serialized NextRequest takes zero bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Consumes nothing from the reader and returns this unchanged, matching the empty
        /// Serialize.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }

    }

    /// <summary>
    /// The ForLoopHelper contract state
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    [XmlRoot(ElementName="ForLoopHelperState", Namespace="http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html")]
    public class ForLoopHelperState 
        : Microsoft.Dss.Core.IDssSerializable
        , System.ICloneable
    {

        /// <summary>
        /// The state type has no fields, so every instance is equivalent.
        /// </summary>
        public ForLoopHelperState()
        {
        }

        /// <summary>
        /// Like NextRequest, this only performs the type check through the cast.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ForLoopHelperState __target = (ForLoopHelperState)target;
        }

        public virtual object Clone()
        {
            ForLoopHelperState __target = new ForLoopHelperState();
            CopyTo(__target);
            return __target;
        }

        /// <summary>
        /// Empty state produces an empty byte stream.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Nothing is read, so the reader's position is unchanged after the call.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }

    }
    /// <summary>
    /// Subscribe Request Type (empty response)
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Subscribe Constructor
        /// </summary>
        public Subscribe() 
        {
        }
        
        /// <summary>
        /// Subscribe Constructor
        /// </summary>
        public Subscribe(SubscribeRequestType body)
            :
                base(body)
        {
        }
        
        /// <summary>
        /// Subscribe Constructor
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, W3C.Soap.Fault> responsePort)
            :
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// StartLoop Request Type
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class StartLoop : Microsoft.Dss.ServiceModel.Dssp.Update<LoopRequest, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// StartLoop Constructor
        /// </summary>
        public StartLoop() 
        {
        }
        
        /// <summary>
        /// StartLoop Constructor
        /// </summary>
        public StartLoop(LoopRequest body)
            :
                base(body)
        {
        }
        
        /// <summary>
        /// StartLoop Constructor
        /// </summary>
        public StartLoop(LoopRequest body, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> responsePort)
            :
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// StartConcurrentLoop Request Type
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class StartConcurrentLoop : Microsoft.Dss.ServiceModel.Dssp.Replace<LoopRequest, PortSet<DefaultReplaceResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// StartConcurrentLoop Constructor
        /// </summary>
        public StartConcurrentLoop() 
        {
        }
        
        /// <summary>
        /// StartConcurrentLoop Constructor
        /// </summary>
        public StartConcurrentLoop(LoopRequest body)
            :
                base(body)
        {
        }
        
        /// <summary>
        /// StartConcurrentLoop Constructor
        /// </summary>
        public StartConcurrentLoop(LoopRequest body, PortSet<DefaultReplaceResponseType, W3C.Soap.Fault> responsePort)
            :
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// StartMultiLoop Request Type
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class StartMultiLoop : Microsoft.Dss.ServiceModel.Dssp.Replace<MultiLoopRequest, PortSet<DefaultReplaceResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// StartMultiLoop Constructor
        /// </summary>
        public StartMultiLoop() 
        {
        }
        
        /// <summary>
        /// StartMultiLoop Constructor
        /// </summary>
        public StartMultiLoop(MultiLoopRequest body)
            :
                base(body)
        {
        }
        
        /// <summary>
        /// StartMultiLoop Constructor
        /// </summary>
        public StartMultiLoop(MultiLoopRequest body, PortSet<DefaultReplaceResponseType, W3C.Soap.Fault> responsePort)
            :
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// LoopNotify Request Type
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class LoopNotify : Microsoft.Dss.ServiceModel.Dssp.Update<LoopResponse, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// LoopNotify Constructor
        /// </summary>
        public LoopNotify() 
        {
        }
        
        /// <summary>
        /// LoopNotify Constructor
        /// </summary>
        public LoopNotify(LoopResponse body)
            :
                base(body)
        {
        }
        
        /// <summary>
        /// LoopNotify Constructor
        /// </summary>
        public LoopNotify(LoopResponse body, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> responsePort)
            :
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// MultiLoopNotify Request Type
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class MultiLoopNotify : Microsoft.Dss.ServiceModel.Dssp.Update<MultiLoopResponse, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// MultiLoopNotify Constructor
        /// </summary>
        public MultiLoopNotify() 
        {
        }
        
        /// <summary>
        /// MultiLoopNotify Constructor
        /// </summary>
        public MultiLoopNotify(MultiLoopResponse body)
            :
                base(body)
        {
        }
        
        /// <summary>
        /// MultiLoopNotify Constructor
        /// </summary>
        public MultiLoopNotify(MultiLoopResponse body, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> responsePort)
            :
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Next Request Type
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Next : Microsoft.Dss.ServiceModel.Dssp.Update<NextRequest, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Next Constructor
        /// </summary>
        public Next() 
        {
        }
        
        /// <summary>
        /// Next Constructor
        /// </summary>
        public Next(NextRequest body)
            :
                base(body)
        {
        }
        
        /// <summary>
        /// Next Constructor
        /// </summary>
        public Next(NextRequest body, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> responsePort)
            :
                base(body, responsePort)
        {
        }
    }
}
