/*
 * Defines the message bodies exchanged with an ArrayList service over DSSP: requests carrying a
 * value, an index or both, and responses carrying a count, a value, an index, a boolean or a whole
 * list. Every body type follows one pattern: CopyTo copies fields into an existing instance of the
 * same type, Clone builds an empty instance and fills it through CopyTo, and Serialize and
 * Deserialize write and read the fields as a compact binary record. Deserialize must read fields
 * in exactly the order Serialize wrote them: integers first, then for each string a presence byte
 * (0 for null, 1 otherwise) followed by the string only when that byte is 1. Types without fields
 * write and read nothing. The Subscribe and Add operation classes at the end pair a request body
 * with the response port type the service replies on.
 */
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using System;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;
using System.Collections;

using XmlSchema = System.Xml.Serialization;
using Microsoft.Dss.Core.Attributes;


namespace BrataRo.Utils.ArrayList.Proxy
{
    /// <summary>
    /// ArrayList Contract Class
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "AddRequest")]
    public class AddRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        /// <summary>
        /// Parameterless constructor that Clone and the serializers use to create an empty
        /// instance, so _Value starts as null.
        /// </summary>
        public AddRequest()
        {
        }
    
        /// <summary>
        /// Backing field for Value. Null is a legal state, and Serialize encodes it as a lone zero
        /// byte rather than as a string.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Copies this instance's field into target. The cast throws InvalidCastException when
        /// target is some other IDssSerializable type, so callers must pass an AddRequest. Strings
        /// are immutable, so sharing the reference gives the target an independent value.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            AddRequest target_ = (AddRequest)target;
            target_._Value = this._Value;
        }
    
        /// <summary>
        /// Returns a separate AddRequest by creating an empty one and filling it through CopyTo, so
        /// CopyTo is the single place that decides which fields a copy carries.
        /// </summary>
        public virtual object Clone()
        {
            AddRequest obj = new AddRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes a presence byte and then, only if present, the string. BinaryWriter stores a
        /// string as a length prefix followed by its UTF-8 bytes. Example: Value "ab" gives 01 02
        /// 61 62, four bytes in all, and a null Value gives the single byte 00.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The null branch is needed because BinaryWriter.Write(string) throws
            // ArgumentNullException on null. The flag byte also tells Deserialize whether any
            // string follows.
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// Reads the presence byte and reads a string only when that byte is nonzero, matching
        /// Serialize byte for byte. On a zero byte the field is not assigned, so a fresh instance
        /// ends with null, but an instance that is reused keeps its earlier value.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            // Returns the same instance it filled, so callers can cast the result directly.
            return this;
        }
    }

    /// <summary>
    /// Response body carrying one integer. The Add operation below replies with it, which makes it
    /// the reply type for an AddRequest.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "CountResponse")]
    public class CountResponse : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        /// <summary>
        /// Empty constructor used by Clone and the serializers. Count starts at 0.
        /// </summary>
        public CountResponse()
        {
        }
    
        /// <summary>
        /// Value-type field, so there is no null case and Serialize needs no presence byte.
        /// </summary>
        private System.Int32 _Count;
        /// <summary>
        /// Gets or sets the Count value.
        /// </summary>
    	[DataMember(Order = -1)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
    
    
        
        /// <summary>
        /// Copies the integer directly. The cast throws if target is not a CountResponse.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            CountResponse target_ = (CountResponse)target;
            target_._Count = this._Count;
        }
    
        public virtual object Clone()
        {
            CountResponse obj = new CountResponse();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// BinaryWriter writes an int as four little-endian bytes, so a Count of 5 becomes 05 00 00
        /// 00.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Count);
            
        }

        /// <summary>
        /// Reads exactly four bytes back. A stream that ends early makes ReadInt32 throw
        /// EndOfStreamException.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Count = reader.ReadInt32();
            return this;
        }
    }

    /// <summary>
    /// Request body that carries both a position and a value. Serialize writes Index before Value,
    /// and Deserialize must keep the same order.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "InsertRequest")]
    public class InsertRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public InsertRequest()
        {
        }
    
        /// <summary>
        /// Index is not range-checked here. Any int, including a negative one, is copied and
        /// serialized unchanged, and any bounds check is left to the receiver.
        /// </summary>
        private System.Int32 _Index;
        /// <summary>
        /// Gets or sets the Index value.
        /// </summary>
    	[DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
    	
        /// <summary>
        /// Second field of the record. It may be null and is encoded behind a presence byte like
        /// the single-string bodies.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Copies both fields. Both are immutable types, so the target shares no mutable state with
        /// the source.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            InsertRequest target_ = (InsertRequest)target;
            target_._Index = this._Index;
            target_._Value = this._Value;
        }
    
        public virtual object Clone()
        {
            InsertRequest obj = new InsertRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Layout is the four-byte Index, then the presence byte, then the optional string.
        /// Example: Index 3 with Value null is 03 00 00 00 00, five bytes; Index 3 with Value "x"
        /// is 03 00 00 00 01 01 78, seven bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Index);
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// Reads Index first because Serialize wrote it first. Reversing the two reads would take
        /// the presence byte as the low byte of the integer and misalign the rest of the stream.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Index = reader.ReadInt32();
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Request body naming a value by content. Its binary layout matches AddRequest exactly, so
    /// only the message type around it tells the two apart.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "RemoveRequest")]
    public class RemoveRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public RemoveRequest()
        {
        }
    
        /// <summary>
        /// Value to match. It may be null, which is serialized as a single zero byte.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Copies the string reference, which is enough because strings are immutable. The cast
        /// throws if target is not a RemoveRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            RemoveRequest target_ = (RemoveRequest)target;
            target_._Value = this._Value;
        }
    
        public virtual object Clone()
        {
            RemoveRequest obj = new RemoveRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Same presence-byte layout as AddRequest.Serialize: 00 for null, otherwise 01 followed by
        /// the length-prefixed string.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// Reads the flag and then the string only when the flag is nonzero. On a zero flag the
        /// existing field is kept.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Request body that identifies an element only by position. Its record is always exactly four
    /// bytes.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "RemoveAtRequest")]
    public class RemoveAtRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public RemoveAtRequest()
        {
        }
    
        /// <summary>
        /// Position as supplied by the caller. It is not validated here.
        /// </summary>
        private System.Int32 _Index;
        /// <summary>
        /// Gets or sets the Index value.
        /// </summary>
    	[DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
    
    
        
        /// <summary>
        /// Copies the integer. The cast throws if target is not a RemoveAtRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            RemoveAtRequest target_ = (RemoveAtRequest)target;
            target_._Index = this._Index;
        }
    
        public virtual object Clone()
        {
            RemoveAtRequest obj = new RemoveAtRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes only the four-byte Index. For example, an index of 0 becomes 00 00 00 00.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Index);
            
        }

        /// <summary>
        /// Reads back the four bytes written by Serialize.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Index = reader.ReadInt32();
            return this;
        }
    }

    /// <summary>
    /// Index-only request with the same four-byte layout as RemoveAtRequest. The message type
    /// distinguishes a read from a removal.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "ValueRequest")]
    public class ValueRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public ValueRequest()
        {
        }
    
        /// <summary>
        /// Position to look up. It is sent unchanged whatever its sign or size.
        /// </summary>
        private System.Int32 _Index;
        /// <summary>
        /// Gets or sets the Index value.
        /// </summary>
    	[DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
    
    
        
        /// <summary>
        /// Copies Index. The cast throws if target is not a ValueRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ValueRequest target_ = (ValueRequest)target;
            target_._Index = this._Index;
        }
    
        public virtual object Clone()
        {
            ValueRequest obj = new ValueRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes Index as a fixed four-byte integer.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Index);
            
        }

        /// <summary>
        /// Reads the four-byte Index and returns the same instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Index = reader.ReadInt32();
            return this;
        }
    }

    /// <summary>
    /// Response body carrying one string that may be null. Null is preserved across the wire
    /// through the presence byte instead of turning into text.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "ValueResponse")]
    public class ValueResponse : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public ValueResponse()
        {
        }
    
        /// <summary>
        /// Result string. It stays null on a new instance until set or deserialized.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Shares the immutable string reference with the target.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ValueResponse target_ = (ValueResponse)target;
            target_._Value = this._Value;
        }
    
        public virtual object Clone()
        {
            ValueResponse obj = new ValueResponse();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// 00 for a null Value, otherwise 01 followed by the length-prefixed UTF-8 string.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// Reads the string only when the flag is nonzero. Otherwise the field is left as it was.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Request body carrying the value to test for. It uses the same single-string layout as
    /// AddRequest and RemoveRequest.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "ContainsRequest")]
    public class ContainsRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public ContainsRequest()
        {
        }
    
        /// <summary>
        /// Value to look for. It may be null, encoded as a single zero byte.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Copies the reference. The cast throws if target is not a ContainsRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ContainsRequest target_ = (ContainsRequest)target;
            target_._Value = this._Value;
        }
    
        public virtual object Clone()
        {
            ContainsRequest obj = new ContainsRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Presence byte, then the string only when Value is not null.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// Mirrors Serialize. A zero flag leaves _Value untouched.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Response body holding a single boolean result. Its record is one byte long.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "BoolResponse")]
    public class BoolResponse : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public BoolResponse()
        {
        }
    
        /// <summary>
        /// Defaults to false on a new instance, so a response that is never filled reads as false.
        /// </summary>
        private System.Boolean _Result;
        /// <summary>
        /// Gets or sets the Result value.
        /// </summary>
    	[DataMember(Order = -1)]
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
    
    
        
        /// <summary>
        /// Copies the boolean. The cast throws if target is not a BoolResponse.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            BoolResponse target_ = (BoolResponse)target;
            target_._Result = this._Result;
        }
    
        public virtual object Clone()
        {
            BoolResponse obj = new BoolResponse();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// BinaryWriter.Write(bool) writes one byte: 01 for true, 00 for false.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Result);
            
        }

        /// <summary>
        /// ReadBoolean consumes one byte and treats any nonzero value as true.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Result = reader.ReadBoolean();
            return this;
        }
    }

    /// <summary>
    /// Request body carrying the value to search for. It uses the same single-string layout as the
    /// other value requests.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "BinarySearchRequest")]
    public class BinarySearchRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public BinarySearchRequest()
        {
        }
    
        /// <summary>
        /// Search value. It may be null, which is sent as a lone zero byte.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Copies the reference. The cast throws if target is not a BinarySearchRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            BinarySearchRequest target_ = (BinarySearchRequest)target;
            target_._Value = this._Value;
        }
    
        public virtual object Clone()
        {
            BinarySearchRequest obj = new BinarySearchRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes 00 for null, otherwise 01 followed by the length-prefixed string.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// Reads the string only after a nonzero flag, matching Serialize.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Response body carrying a single integer position. Its four-byte layout matches
    /// CountResponse.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "IndexResponse")]
    public class IndexResponse : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public IndexResponse()
        {
        }
    
        /// <summary>
        /// Position result. It is not restricted, so negative values pass through serialization
        /// unchanged.
        /// </summary>
        private System.Int32 _Index;
        /// <summary>
        /// Gets or sets the Index value.
        /// </summary>
    	[DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
    
    
        
        /// <summary>
        /// Copies the integer. The cast throws if target is not an IndexResponse.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            IndexResponse target_ = (IndexResponse)target;
            target_._Index = this._Index;
        }
    
        public virtual object Clone()
        {
            IndexResponse obj = new IndexResponse();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes four little-endian bytes; for example, -1 becomes FF FF FF FF.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Index);
            
        }

        /// <summary>
        /// Reads the four bytes back into Index.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Index = reader.ReadInt32();
            return this;
        }
    }

    /// <summary>
    /// Request body carrying the value whose position is wanted. It uses the same single-string
    /// layout as the other value requests.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "IndexOfRequest")]
    public class IndexOfRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public IndexOfRequest()
        {
        }
    
        /// <summary>
        /// Value to locate. It may be null.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Copies the reference. The cast throws if target is not an IndexOfRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            IndexOfRequest target_ = (IndexOfRequest)target;
            target_._Value = this._Value;
        }
    
        public virtual object Clone()
        {
            IndexOfRequest obj = new IndexOfRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Presence byte, then the string only when Value is not null.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// A zero flag reads nothing more and leaves _Value as it was.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Body with no fields. Its serialized record is zero bytes, so the message type alone carries
    /// the meaning.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "CountRequest")]
    public class CountRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public CountRequest()
        {
        }
    
    
        /// <summary>
        /// The cast is still performed, so passing the wrong type fails the same way as for the
        /// bodies with fields. There is nothing else to copy.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            CountRequest target_ = (CountRequest)target;
        }
    
        /// <summary>
        /// Returns a new empty CountRequest. Since there are no fields, every clone is equivalent
        /// to the original.
        /// </summary>
        public virtual object Clone()
        {
            CountRequest obj = new CountRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes nothing because the body has no data.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// Consumes no bytes from the reader and returns this instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Field-less request body. Its serialized record is empty.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "SortRequest")]
    public class SortRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public SortRequest()
        {
        }
    
    
        /// <summary>
        /// Only the cast runs, so the call throws if target is not a SortRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            SortRequest target_ = (SortRequest)target;
        }
    
        public virtual object Clone()
        {
            SortRequest obj = new SortRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// No bytes are written.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// No bytes are read.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Field-less request body, handled the same way as SortRequest.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "ReverseRequest")]
    public class ReverseRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public ReverseRequest()
        {
        }
    
    
        /// <summary>
        /// Only the cast runs, so the call throws if target is not a ReverseRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ReverseRequest target_ = (ReverseRequest)target;
        }
    
        public virtual object Clone()
        {
            ReverseRequest obj = new ReverseRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes nothing.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// Reads nothing and returns this instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Field-less request body with an empty serialized record.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "ClearRequest")]
    public class ClearRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public ClearRequest()
        {
        }
    
    
        /// <summary>
        /// Only the cast runs, so the call throws if target is not a ClearRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ClearRequest target_ = (ClearRequest)target;
        }
    
        public virtual object Clone()
        {
            ClearRequest obj = new ClearRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes nothing.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// Reads nothing and returns this instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Field-less request body. Its counterpart, EnumerateResponse, carries a position and a value
    /// together.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "EnumerateRequest")]
    public class EnumerateRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public EnumerateRequest()
        {
        }
    
    
        /// <summary>
        /// Only the cast runs, so the call throws if target is not an EnumerateRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            EnumerateRequest target_ = (EnumerateRequest)target;
        }
    
        public virtual object Clone()
        {
            EnumerateRequest obj = new EnumerateRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes nothing.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// Reads nothing and returns this instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Response body pairing a position with a string value, laid out like InsertRequest: the
    /// four-byte Index first, then the presence byte and optional string.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "EnumerateResponse")]
    public class EnumerateResponse : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public EnumerateResponse()
        {
        }
    
        /// <summary>
        /// Position part of the pair. It is not range-checked.
        /// </summary>
        private System.Int32 _Index;
        /// <summary>
        /// Gets or sets the Index value.
        /// </summary>
    	[DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
    	
        /// <summary>
        /// Value part of the pair. It may be null independently of Index.
        /// </summary>
        private System.String _Value;
        /// <summary>
        /// Gets or sets the Value value.
        /// </summary>
    	[DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
    
        
        /// <summary>
        /// Copies both immutable fields, so source and target stay independent.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            EnumerateResponse target_ = (EnumerateResponse)target;
            target_._Index = this._Index;
            target_._Value = this._Value;
        }
    
        public virtual object Clone()
        {
            EnumerateResponse obj = new EnumerateResponse();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Example: Index 2 with Value null serializes as 02 00 00 00 00, five bytes. A non-null
        /// Value adds the 01 flag and the length-prefixed string after the index.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Index);
            if( _Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
            
        }

        /// <summary>
        /// Index must be read before the flag, in the order Serialize wrote them.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Index = reader.ReadInt32();
            if( reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Field-less request body whose reply, GetInstanceResponse, carries a whole list.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "GetInstanceRequest")]
    public class GetInstanceRequest : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public GetInstanceRequest()
        {
        }
    
    
        /// <summary>
        /// Only the cast runs, so the call throws if target is not a GetInstanceRequest.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetInstanceRequest target_ = (GetInstanceRequest)target;
        }
    
        public virtual object Clone()
        {
            GetInstanceRequest obj = new GetInstanceRequest();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes nothing.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// Reads nothing and returns this instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Response body carrying an entire non-generic ArrayList. Unlike the other bodies, its
    /// contents are serialized as XML inside the binary record.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "GetInstanceResponse")]
    public class GetInstanceResponse : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        public GetInstanceResponse()
        {
        }
    
        /// <summary>
        /// List of arbitrary objects. It may be null, which Serialize encodes as a lone zero byte.
        /// </summary>
        private System.Collections.ArrayList _Instance;
        /// <summary>
        /// Gets or sets the Instance value.
        /// </summary>
    	[DataMember(Order = -1)]
        public System.Collections.ArrayList Instance
        {
            get { return _Instance; }
            set { _Instance = value; }
        }
    
    
        
        /// <summary>
        /// Copies the list into target as a new list rather than sharing the reference.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetInstanceResponse target_ = (GetInstanceResponse)target;
            // When the source list is null, target._Instance is not assigned, so the target keeps
            // whatever list it already had.
            if( this._Instance != null)
            {
                // ArrayList.Clone makes a shallow copy. The target gets its own list, so adding or
                // removing entries on one does not affect the other, but the element objects
                // themselves are shared.
                target_._Instance = (System.Collections.ArrayList)this._Instance.Clone();
            }
        }
    
        public virtual object Clone()
        {
            GetInstanceResponse obj = new GetInstanceResponse();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes 00 for a null list. Otherwise it writes 01 followed by the list's XML form.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if (_Instance == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // Hands the list to the DSS binary serialization helper, which embeds it in the
                // stream as XML. The element types therefore have to be ones that XML
                // serialization can handle.
                Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, _Instance);
            }
            
        }

        /// <summary>
        /// Reads the presence byte and parses the XML only when that byte is nonzero. On a zero
        /// byte the existing _Instance is kept.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {  if( reader.ReadByte() != 0)
            {
                // Casts the helper's result to ArrayList. The cast throws InvalidCastException if
                // the XML produces any other type.
                _Instance = (System.Collections.ArrayList)Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(System.Collections.ArrayList));
            }
            // Returns the instance that now holds the deserialized list.
            return this;
        }
    }

    /// <summary>
    /// ArrayList Contract class
    /// </summary>
    [XmlSchema::XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html", ElementName = "ArrayListState")]
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html")]
    public class ArrayListState : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {    
        /// <summary>
        /// Service state type with no fields. Its copies and serialized records carry no data.
        /// </summary>
        public ArrayListState()
        {
        }
    
    
        /// <summary>
        /// Only the cast runs, so the call throws if target is not an ArrayListState.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ArrayListState target_ = (ArrayListState)target;
        }
    
        /// <summary>
        /// Returns a new empty state object, equivalent to the original because there are no
        /// fields.
        /// </summary>
        public virtual object Clone()
        {
            ArrayListState obj = new ArrayListState();
            this.CopyTo(obj);
            return obj;
        }
    
        /// <summary>
        /// Writes nothing because the state has no fields.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// Reads nothing and returns this instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    
    
    /// <summary>
    /// ArrayList Subscribe
    /// </summary>
    [XmlSchema::XmlTypeAttribute(IncludeInSchema = false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {        
        /// <summary>
        /// ArrayList Subscribe
        /// </summary>
        public Subscribe() : 
                base()
        {
        }
        
        /// <summary>
        /// ArrayList Subscribe
        /// </summary>
        public Subscribe(SubscribeRequestType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// ArrayList Subscribe
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// ArrayList Add
    /// </summary>
    [XmlSchema::XmlTypeAttribute(IncludeInSchema = false)]
    public class Add : Submit<AddRequest, PortSet<CountResponse, Fault>>
    {        
        /// <summary>
        /// ArrayList Add
        /// </summary>
        public Add() : 
                base()
        {
        }
        
        /// <summary>
        /// ArrayList Add
        /// </summary>
        public Add(AddRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// ArrayList Add
        /// </summary>
        public Add(AddRequest body, PortSet<CountResponse, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
}
