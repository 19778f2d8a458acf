/*
 * Defines the request and response messages of a sorted-list service, whose keys and values are
 * strings and whose positions and counts are ints. Each class stores its payload in private fields
 * behind plain properties and implements the same four operations. CopyTo overwrites a target of
 * the same type, Clone builds a fresh instance and fills it through CopyTo, and Serialize and
 * Deserialize move the fields through a BinaryWriter and BinaryReader. A string is written as a
 * presence byte followed by the string when present, an int as four bytes, and a bool as one byte.
 * Several request classes carry no fields at all. Within each class, Deserialize must read fields
 * in exactly the order Serialize writes them, or every later byte is misread.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using W3C.Soap;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using Drssp = Microsoft.Dss.ServiceModel.Dssp;
using W3C_Proxy_Soap_env = W3C.Soap;

namespace BrataRo.Utils.SortedList.Proxy {
    /// <summary>
    /// SortedListOperations Add Request Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="AddRequest")]
    public class AddRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// First field of the pair on the wire. Deserialize has to consume its flag and string
        /// before it reaches _Value's flag. Null is allowed and travels as a single zero byte.
        /// </summary>
        private string _Key;

        /// <summary>
        /// Second field on the wire. Its presence flag follows directly after the bytes of _Key,
        /// whose length varies, so _Value has no fixed offset.
        /// </summary>
        private string _Value;

        /// <summary>
        /// Both fields start null, so an untouched instance serializes to two zero bytes and
        /// deserializes back to two nulls.
        /// </summary>
        public AddRequest() {
        }
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return _Key;
            }
            // No validation is done here. Null and the empty string are both accepted, and
            // Serialize keeps them apart: null writes only a flag, while "" writes a flag plus a
            // zero length.
            set
            {
                _Key = value;
            }
        }
        
        /// <summary>
        /// Value
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // A target of any other message type makes this cast throw InvalidCastException. A
            // null target passes the cast and then fails on the next assignment with
            // NullReferenceException.
            AddRequest targetT = (AddRequest)target;
            // Only the string references are copied. Strings are immutable, so the target and the
            // source cannot later change each other's values through them.
            targetT._Key = this._Key;
            targetT._Value = this._Value;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // Always creates a plain AddRequest, even when called on a derived instance, and
            // relies on CopyTo to carry both fields across.
            AddRequest retval = new AddRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // The presence byte lets null round-trip, since BinaryWriter.Write(string) throws
            // ArgumentNullException on null. Example: Key "ab" and Value null produce 01 02 61 62
            // 00, which is five bytes in UTF-8.
            if ((_Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                // Write(string) puts a 7-bit encoded length before the encoded characters, so the
                // reader knows where the Value flag starts.
                writer.Write(_Key);
            }
            // This flag must come after Key's bytes, because Deserialize reads Key first. Swapping
            // the two blocks here without swapping them there would misread every message.
            if ((_Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Value);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Any nonzero flag counts as present, even though Serialize only ever emits 1.
            if ((reader.ReadByte() != 0))
            {
                // A zero flag skips this assignment rather than setting null. Reusing an instance
                // therefore keeps its old Key, while a fresh instance keeps null.
                this._Key = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                // Same rule as for Key: a zero flag leaves _Value as it already was.
                this._Value = reader.ReadString();
            }
            // Returns the same instance it filled, so a caller can construct, deserialize and cast
            // in one expression.
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Count Response Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="CountResponse")]
    public class CountResponse : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// An int cannot be null, so unlike the string fields it needs no presence flag and always
        /// occupies four bytes.
        /// </summary>
        private int _Count;

        public CountResponse() {
        }
        
        /// <summary>
        /// Count
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                _Count = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Only the type is checked. There is no reference check, so copying an instance onto
            // itself simply rewrites the same value.
            CountResponse targetT = (CountResponse)target;
            targetT._Count = this._Count;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // The fresh instance starts with 0 and receives the real count through CopyTo.
            CountResponse retval = new CountResponse();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Write(int) emits four little-endian bytes. A Count of 3 becomes 03 00 00 00, so the
            // payload size never depends on the value.
            writer.Write(_Count);
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // ReadInt32 throws EndOfStreamException when fewer than four bytes remain, and in that
            // case _Count is left unchanged.
            this._Count = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Remove Request Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="RemoveRequest")]
    public class RemoveRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The only payload field. Its wire form is one zero byte when null, or a flag byte
        /// followed by a length-prefixed string.
        /// </summary>
        private string _Key;

        public RemoveRequest() {
        }
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            RemoveRequest targetT = (RemoveRequest)target;
            // Copies the reference only; the immutable string stays shared between both instances.
            targetT._Key = this._Key;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // The new instance gets its key solely from CopyTo. Any field later added to this
            // class must also be copied there, or clones will lose it.
            RemoveRequest retval = new RemoveRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Example: Key "x" is written as 01 01 78, three bytes, while null is the single byte
            // 00.
            if ((_Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Key);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads exactly one flag byte. If it is zero, nothing more is consumed and the
            // existing _Key stays as it is.
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Remove At Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="RemoveAtRequest")]
    public class RemoveAtRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Position field. Neither the setter nor the serializer restricts its range, so negative
        /// or oversized values pass through untouched.
        /// </summary>
        private int _Index;

        public RemoveAtRequest() {
        }
        
        /// <summary>
        /// Index
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public int Index
        {
            get
            {
                return _Index;
            }
            // Accepts any int. Whether an index is in range can only be judged by whatever holds
            // the list, not by this message.
            set
            {
                _Index = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            RemoveAtRequest targetT = (RemoveAtRequest)target;
            // Ints are value types, so the target gets its own copy of the index.
            targetT._Index = this._Index;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            RemoveAtRequest retval = new RemoveAtRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Fixed four-byte form. An Index of -1 goes out as FF FF FF FF in two's complement and
            // reads back as -1.
            writer.Write(_Index);
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Needs four bytes in the stream. A short stream throws before _Index is overwritten.
            this._Index = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Value Request Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="ValueRequest")]
    public class ValueRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Lookup key for a value. It follows the same null-flag wire rule as the other string
        /// fields in this namespace.
        /// </summary>
        private string _Key;

        public ValueRequest() {
        }
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Performs a type check through the cast, then copies the single reference.
            ValueRequest targetT = (ValueRequest)target;
            targetT._Key = this._Key;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            ValueRequest retval = new ValueRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Example: an empty Key is written as 01 00, a flag and a zero length, which keeps it
            // distinct from null's single 00.
            if ((_Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Key);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // The flag is the only signal of presence; nothing here inspects the string's
            // contents.
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Value Response
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="ValueResponse")]
    public class ValueResponse : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Carries a looked-up value back to the caller. Null is representable on the wire through
        /// the presence flag.
        /// </summary>
        private string _Value;

        public ValueResponse() {
        }
        
        /// <summary>
        /// Value
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // After this call the target's previous value is lost and replaced by this instance's
            // value.
            ValueResponse targetT = (ValueResponse)target;
            targetT._Value = this._Value;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            ValueResponse retval = new ValueResponse();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Example: Value "hi" becomes 01 02 68 69, four bytes, where the 02 is the length
            // prefix.
            if ((_Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Value);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Because a zero flag skips the read, deserializing a null response into an instance
            // that already holds a value keeps that value.
            if ((reader.ReadByte() != 0))
            {
                this._Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Get Key By Index Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="GetKeyByIndexRequest")]
    public class GetKeyByIndexRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Zero-based or otherwise, this field is not checked here; a default instance sends index
        /// 0.
        /// </summary>
        private int _Index;
        
        public GetKeyByIndexRequest() {
        }
        
        /// <summary>
        /// Index
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public int Index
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
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Copies the int by value, so later changes to either instance do not affect the
            // other.
            GetKeyByIndexRequest targetT = (GetKeyByIndexRequest)target;
            targetT._Index = this._Index;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // Builds a new request and copies the index into it. Clone always returns
            // GetKeyByIndexRequest typed as object, so callers must cast.
            GetKeyByIndexRequest retval = new GetKeyByIndexRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Four bytes with no flag. Index 256 is written as 00 01 00 00.
            writer.Write(_Index);
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads the same four bytes back in little-endian order and returns this instance.
            this._Index = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Key Response Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="KeyResponse")]
    public class KeyResponse : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Holds a key returned by the service. A default instance has null, and that null
        /// serializes as a single zero byte.
        /// </summary>
        private string _Key;

        public KeyResponse() {
        }
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast fails with InvalidCastException for any other message type passed as
            // target.
            KeyResponse targetT = (KeyResponse)target;
            targetT._Key = this._Key;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            KeyResponse retval = new KeyResponse();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // The presence flag precedes the string, so a reader can tell null apart from "" (01
            // 00) before reading any length.
            if ((_Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Key);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // With a zero flag, the method reads one byte in total and returns without touching
            // _Key.
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Get Value By Index Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="GetValueByIndexRequest")]
    public class GetValueByIndexRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Position of the value to fetch. This class places no bound on it.
        /// </summary>
        private int _Index;

        public GetValueByIndexRequest() {
        }
        
        /// <summary>
        /// Index
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public int Index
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
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Straight value copy. No validation is done on the copied index.
            GetValueByIndexRequest targetT = (GetValueByIndexRequest)target;
            targetT._Index = this._Index;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // The clone receives the index through CopyTo, since the constructor sets nothing.
            GetValueByIndexRequest retval = new GetValueByIndexRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Always exactly four bytes. Example: Index 7 is written as 07 00 00 00.
            writer.Write(_Index);
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Overwrites _Index only if four bytes are available; otherwise ReadInt32 throws
            // first.
            this._Index = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Index Of Key Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="IndexOfKeyRequest")]
    public class IndexOfKeyRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Key whose position is asked for. The string crosses the wire with the same
        /// flag-then-length layout.
        /// </summary>
        private string _Key;

        public IndexOfKeyRequest() {
        }
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The reference is shared with the source, which is harmless because strings cannot be
            // mutated.
            IndexOfKeyRequest targetT = (IndexOfKeyRequest)target;
            targetT._Key = this._Key;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            IndexOfKeyRequest retval = new IndexOfKeyRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // A null key costs one byte, and a non-null key costs one flag byte plus its length
            // prefix and characters.
            if ((_Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Key);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Consumes a flag byte and, if it is nonzero, a length-prefixed string. This mirrors
            // Serialize step for step.
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Index Response Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="IndexResponse")]
    public class IndexResponse : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The int result for index lookups. Negative values are carried unchanged, so whatever
        /// sentinel the sender chooses survives the round trip.
        /// </summary>
        private int _Index;
        
        public IndexResponse() {
        }
        
        /// <summary>
        /// Index
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public int Index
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
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The target's index is overwritten with this value.
            IndexResponse targetT = (IndexResponse)target;
            targetT._Index = this._Index;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            IndexResponse retval = new IndexResponse();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // For example, -1 is written as FF FF FF FF and reads back as -1, because the same
            // four-byte signed form is used both ways.
            writer.Write(_Index);
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads a signed 32-bit value. No range check is made before storing it.
            this._Index = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Index Of Value Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="IndexOfValueRequest")]
    public class IndexOfValueRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Value to search for. Null is representable, and Serialize encodes it as a zero flag.
        /// </summary>
        private string _Value;

        public IndexOfValueRequest() {
        }
        
        /// <summary>
        /// Value
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Only one field exists, so a single assignment fully copies the request.
            IndexOfValueRequest targetT = (IndexOfValueRequest)target;
            targetT._Value = this._Value;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            IndexOfValueRequest retval = new IndexOfValueRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Example: Value "a" is written as 01 01 61; null is written as 00.
            if ((_Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Value);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // A nonzero flag is followed by exactly one string read; any bytes after it belong to
            // whatever the stream holds next.
            if ((reader.ReadByte() != 0))
            {
                this._Value = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Contains Key Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="ContainsKeyRequest")]
    public class ContainsKeyRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The key to test for. There is nothing special about its wire form compared with the
        /// other key-carrying requests.
        /// </summary>
        private string _Key;
        
        public ContainsKeyRequest() {
        }
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Like the other CopyTo methods, this throws InvalidCastException for a mismatched
            // target.
            ContainsKeyRequest targetT = (ContainsKeyRequest)target;
            targetT._Key = this._Key;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            ContainsKeyRequest retval = new ContainsKeyRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // The flag is 0 for null and 1 otherwise, and the string follows only in the second
            // case.
            if ((_Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Key);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Returns this instance so the caller receives the object it passed in, now filled.
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Bool Response Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="BoolResponse")]
    public class BoolResponse : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Boolean answer. It defaults to false, so an untouched response serializes as a single
        /// 00.
        /// </summary>
        private bool _Result;
        
        public BoolResponse() {
        }
        
        /// <summary>
        /// Result
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public bool Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            BoolResponse targetT = (BoolResponse)target;
            // Copies the bool by value into the target.
            targetT._Result = this._Result;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            BoolResponse retval = new BoolResponse();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Write(bool) emits one byte, 01 for true and 00 for false, so the payload is always
            // one byte.
            writer.Write(_Result);
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // ReadBoolean treats any nonzero byte as true, and it throws EndOfStreamException on
            // an empty stream.
            this._Result = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Contains Value Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="ContainsValueRequest")]
    public class ContainsValueRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Value whose presence is asked about. It uses the same flagged string encoding as
        /// IndexOfValueRequest.
        /// </summary>
        private string _Value;

        public ContainsValueRequest() {
        }
        
        /// <summary>
        /// Value
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // A reference copy of an immutable string, so the two requests stay independent in
            // effect.
            ContainsValueRequest targetT = (ContainsValueRequest)target;
            targetT._Value = this._Value;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            ContainsValueRequest retval = new ContainsValueRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Null yields 00. A value such as "ok" yields 01 02 6F 6B.
            if ((_Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Value);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // If the flag is zero, _Value keeps what it held, which is null for a freshly
            // constructed instance.
            if ((reader.ReadByte() != 0))
            {
                this._Value = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Count Request Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="CountRequest")]
    public class CountRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Has no fields. The request's type is the whole message, and there is nothing to set
        /// before sending.
        /// </summary>
        public CountRequest() {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // There is nothing to copy. The cast still runs, so a target of the wrong type throws
            // InvalidCastException.
            CountRequest targetT = (CountRequest)target;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // Produces an empty instance equivalent to this one, since no state exists to
            // transfer.
            CountRequest retval = new CountRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads no bytes, which matches the zero bytes Serialize writes, and returns this
            // unchanged.
            return this;
        }
    }
    
    /// <summary>
    /// SortedListOperations Clear Request Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="ClearRequest")]
    public class ClearRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Carries no payload, so its serialized form is zero bytes long.
        /// </summary>
        public ClearRequest() {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Serves only as a type check on the target, because ClearRequest holds no state.
            ClearRequest targetT = (ClearRequest)target;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // The clone is just a new empty request; CopyTo adds nothing to it.
            ClearRequest retval = new ClearRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Consumes nothing from the reader, leaving the stream position where it was.
            return this;
        }
    }
    
    /// <summary>
    /// Enumerate Key Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="EnumerateKeyRequest")]
    public class EnumerateKeyRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// A payload-free request with an empty wire form, like CountRequest and ClearRequest.
        /// </summary>
        public EnumerateKeyRequest() {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast is the only effect here: it rejects targets of another type.
            EnumerateKeyRequest targetT = (EnumerateKeyRequest)target;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // Creates a fresh empty instance, with nothing to copy into it.
            EnumerateKeyRequest retval = new EnumerateKeyRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Leaves the reader's position untouched because Serialize writes nothing.
            return this;
        }
    }
    
    /// <summary>
    /// Enumerate Key Response
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="EnumerateKeyResponse")]
    public class EnumerateKeyResponse : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// One key per response. A null key is encoded with a zero presence byte.
        /// </summary>
        private string _Key;

        public EnumerateKeyResponse() {
        }
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            EnumerateKeyResponse targetT = (EnumerateKeyResponse)target;
            // Replaces the target's key reference with this instance's reference.
            targetT._Key = this._Key;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // The clone's key comes from CopyTo, which shares the same immutable string.
            EnumerateKeyResponse retval = new EnumerateKeyResponse();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // Example: Key "k" is written as 01 01 6B. An absent key is written as the single byte
            // 00.
            if ((_Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_Key);
            }
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // A zero flag leaves _Key as it was, so a reused instance can still show the previous
            // key.
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Enumerate Value Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="EnumerateValueRequest")]
    public class EnumerateValueRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Carries no data; the message type alone identifies the request.
        /// </summary>
        public EnumerateValueRequest() {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Checks only the target's type, since there are no fields.
            EnumerateValueRequest targetT = (EnumerateValueRequest)target;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // Returns a new, equally empty EnumerateValueRequest.
            EnumerateValueRequest retval = new EnumerateValueRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads zero bytes, which is consistent with the empty Serialize.
            return this;
        }
    }
    
    /// <summary>
    /// Get Instance Request
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html", ElementName="GetInstanceRequest")]
    public class GetInstanceRequest : IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// An empty request. Serialize and Deserialize both handle zero bytes for it.
        /// </summary>
        public GetInstanceRequest() {
        }
        
        /// <summary>
        /// Copy To
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException for a target of another message type; otherwise
            // this does nothing.
            GetInstanceRequest targetT = (GetInstanceRequest)target;
        }
        
        /// <summary>
        /// Clone object
        /// </summary>
        public virtual object Clone()
        {
            // With no state to copy, the clone differs from this instance only by reference.
            GetInstanceRequest retval = new GetInstanceRequest();
            this.CopyTo(retval);
            return retval;
        }
        
        /// <summary>
        /// Custom Serialize object
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Custom Deserialize object
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Returns the same instance without reading from the stream.
            return this;
        }
    }
}
