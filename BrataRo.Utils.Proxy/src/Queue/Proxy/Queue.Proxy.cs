using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using W3C.Soap;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Serializer;

namespace BrataRo.Utils.Queue.Proxy
{
    /// <summary>
    /// BrataRo Queue EnqueueRequest
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "EnqueueRequest")]
    public class EnqueueRequest : IDssSerializable, ICloneable
    {
        [DataMember(Order = -1)]
        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        private string _Value;

        public EnqueueRequest()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException when target is not an EnqueueRequest, so CopyTo
            // only works between instances of this type.
            EnqueueRequest typedTarget = (EnqueueRequest)target;
            typedTarget._Value = this._Value;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            // Clone builds a fresh instance and fills it through CopyTo. Any field added to this
            // class must also be copied in CopyTo, or clones will silently lose it.
            EnqueueRequest clone = new EnqueueRequest();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Serialize and Deserialize must stay symmetric. The marker byte written here (0 for
            // null, 1 for present) is the first thing Deserialize reads. Reordering fields or
            // dropping the marker on one side only would misalign every later read on the stream.
            if (this._Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // BinaryWriter writes the string with a length prefix, so an empty string is still
                // sent and arrives as an empty string rather than null.
                writer.Write((string)this._Value);
            }
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Any nonzero marker counts as present. On a zero marker the field is not assigned, so
            // a fresh instance keeps null, but an instance that is being reused keeps its old
            // value.
            if (reader.ReadByte() != 0)
            {
                this._Value = (string)reader.ReadString();
            }
            // Returning this lets callers chain the call or cast the result. The same instance is
            // filled in, not a new one.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue CountResponse
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "CountResponse")]
    public class CountResponse : IDssSerializable, ICloneable
    {
        [DataMember(Order = -1)]
        public int Count
        {
            get { return this._Count; }
            set { this._Count = value; }
        }

        private int _Count;

        public CountResponse()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            CountResponse typedTarget = (CountResponse)target;
            typedTarget._Count = this._Count;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            CountResponse clone = new CountResponse();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Count is a value type and cannot be null, so it needs no presence marker. Exactly
            // four bytes are written, and Deserialize must read exactly four.
            writer.Write((int)this._Count);
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // This must stay a ReadInt32 to match the Write(int) in Serialize. A mismatched width
            // would shift every value read after it.
            this._Count = (int)reader.ReadInt32();
            // The instance is populated in place and returned.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue DequeueRequest
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "DequeueRequest")]
    public class DequeueRequest : IDssSerializable, ICloneable
    {
        public DequeueRequest()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The body has no fields, so the cast is the only effect. A target of the wrong type
            // still throws here.
            DequeueRequest typedTarget = (DequeueRequest)target;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            DequeueRequest clone = new DequeueRequest();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // No bytes are read, matching the empty Serialize above.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue ValueResponse
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "ValueResponse")]
    public class ValueResponse : IDssSerializable, ICloneable
    {
        [DataMember(Order = -1)]
        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        private string _Value;

        public ValueResponse()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ValueResponse typedTarget = (ValueResponse)target;
            typedTarget._Value = this._Value;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            ValueResponse clone = new ValueResponse();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // ValueResponse uses the same null-marker layout as EnqueueRequest. A null Value, for
            // example from an empty queue if the service replies that way, is sent as the single
            // byte 0.
            if (this._Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write((string)this._Value);
            }
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // On a zero marker Value is left untouched, so a receiver that reuses an instance can
            // still see a previous value.
            if (reader.ReadByte() != 0)
            {
                this._Value = (string)reader.ReadString();
            }
            // Returning this keeps the IDssSerializable pattern: the same object, now filled in.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue PeekRequest
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "PeekRequest")]
    public class PeekRequest : IDssSerializable, ICloneable
    {
        public PeekRequest()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast only checks the type of the target, because PeekRequest carries no data.
            PeekRequest typedTarget = (PeekRequest)target;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            PeekRequest clone = new PeekRequest();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue CountRequest
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "CountRequest")]
    public class CountRequest : IDssSerializable, ICloneable
    {
        public CountRequest()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Same as the other empty requests: the cast only enforces the target type.
            CountRequest typedTarget = (CountRequest)target;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            CountRequest clone = new CountRequest();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue ClearRequest
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "ClearRequest")]
    public class ClearRequest : IDssSerializable, ICloneable
    {
        public ClearRequest()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The only effect is the type check, because ClearRequest has no payload to copy.
            ClearRequest typedTarget = (ClearRequest)target;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            ClearRequest clone = new ClearRequest();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue ContainsRequest
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "ContainsRequest")]
    public class ContainsRequest : IDssSerializable, ICloneable
    {
        /// <summary>
        /// DataMember order -1 is shared by every single-member contract in this file. Adding a
        /// second member means deciding where it goes relative to this one for the XML contract,
        /// and keeping Serialize in the same order.
        /// </summary>
        [DataMember(Order = -1)]
        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        private string _Value;

        public ContainsRequest()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ContainsRequest typedTarget = (ContainsRequest)target;
            typedTarget._Value = this._Value;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            ContainsRequest clone = new ContainsRequest();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A null search value is written as the single marker byte 0, so the service receives
            // null and not an empty string.
            if (this._Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write((string)this._Value);
            }
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // A nonzero marker is followed by a length-prefixed string. Any other layout would
            // break decoding of this request.
            if (reader.ReadByte() != 0)
            {
                this._Value = (string)reader.ReadString();
            }
            // The same instance is filled in and returned.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue BoolResponse
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "BoolResponse")]
    public class BoolResponse : IDssSerializable, ICloneable
    {
        [DataMember(Order = -1)]
        public bool Result
        {
            get { return this._Result; }
            set { this._Result = value; }
        }

        private bool _Result;

        public BoolResponse()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            BoolResponse typedTarget = (BoolResponse)target;
            typedTarget._Result = this._Result;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            BoolResponse clone = new BoolResponse();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A bool is written as one byte, and ReadBoolean treats any nonzero byte as true.
            writer.Write((bool)this._Result);
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // This must stay a ReadBoolean to consume the single byte written by Serialize.
            this._Result = (bool)reader.ReadBoolean();
            // The instance is populated in place and returned.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue GetInstanceRequest
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "GetInstanceRequest")]
    public class GetInstanceRequest : IDssSerializable, ICloneable
    {
        public GetInstanceRequest()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // GetInstanceRequest has no fields, so the cast is the only thing this method does.
            GetInstanceRequest typedTarget = (GetInstanceRequest)target;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            GetInstanceRequest clone = new GetInstanceRequest();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue GetInstanceResponse
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "GetInstanceResponse")]
    public class GetInstanceResponse : IDssSerializable, ICloneable
    {
        [DataMember(Order = -1)]
        public System.Collections.Queue Instance
        {
            get { return this._Instance; }
            set { this._Instance = value; }
        }

        private System.Collections.Queue _Instance;

        public GetInstanceResponse()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // When the source Instance is null, the target's Instance is not cleared, so copying
            // onto an existing object can leave a stale queue in it.
            GetInstanceResponse typedTarget = (GetInstanceResponse)target;
            if (this._Instance != null)
            {
                // Queue.Clone is a shallow copy. The clone gets its own queue structure, so
                // enqueue and dequeue calls on it do not affect the source, but it shares the
                // element objects with the source.
                typedTarget._Instance = (System.Collections.Queue)((ICloneable)this._Instance).Clone();
            }
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            GetInstanceResponse clone = new GetInstanceResponse();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if (this._Instance == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // After the marker byte, the queue is written as XML inside the binary stream
                // instead of as raw fields. Its elements must therefore be XML-serializable for
                // this call to work.
                BinarySerializationHelper.SerializeAsXml(writer, (object)this._Instance);
            }
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                // Deserialize must read the XML with the same Queue type that was serialized. On a
                // zero marker Instance stays as it was.
                this._Instance = (System.Collections.Queue)BinarySerializationHelper.DeserializeXml(reader, typeof(System.Collections.Queue));
            }
            // The same instance is returned whether or not a queue was read.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue QueueState
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html", ElementName = "QueueState")]
    public class QueueState : IDssSerializable, ICloneable
    {
        public QueueState()
        {
        }

        /// <summary>
        /// CopyTo Operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The state type carries no fields, so copying only checks the target type.
            QueueState typedTarget = (QueueState)target;
        }

        /// <summary>
        /// Clone Operation
        /// </summary>
        public virtual object Clone()
        {
            QueueState clone = new QueueState();
            CopyTo(clone);
            return clone;
        }

        /// <summary>
        /// Serialize Operation
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserialize Operation
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // No bytes are consumed here, in step with the empty Serialize above.
            return this;
        }
    }

    /// <summary>
    /// BrataRo Queue Subscribe
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Subscribe() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Subscribe(SubscribeRequestType body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// BrataRo Queue Enqueue Operation
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Enqueue : Submit<EnqueueRequest, PortSet<CountResponse, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Enqueue() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Enqueue(EnqueueRequest body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Enqueue(EnqueueRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// BrataRo Queue Dequeue Operation
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Dequeue : Submit<DequeueRequest, PortSet<ValueResponse, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Dequeue() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Dequeue(DequeueRequest body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Dequeue(DequeueRequest body, PortSet<ValueResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// BrataRo Queue Peek Operation
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Peek : Submit<PeekRequest, PortSet<ValueResponse, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Peek() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Peek(PeekRequest body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Peek(PeekRequest body, PortSet<ValueResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// BrataRo Queue Count Operation
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Count() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Count(CountRequest body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Count(CountRequest body, PortSet<CountResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// BrataRo Queue Clear Operation
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Clear() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Clear(ClearRequest body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Clear(ClearRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// BrataRo Queue Contains Operation
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Contains : Submit<ContainsRequest, PortSet<BoolResponse, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Contains() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Contains(ContainsRequest body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public Contains(ContainsRequest body, PortSet<BoolResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// BrataRo Queue GetInstance Operation
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetInstance() { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetInstance(GetInstanceRequest body) : base(body) { }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetInstance(GetInstanceRequest body, PortSet<GetInstanceResponse, Fault> responsePort) : base(body, responsePort) { }
    }
}
