namespace BrataRo.Utils.Hashtable.Proxy
{
    
    
    /// <summary>
    /// Data Transfer Type for CountResponse
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="CountResponse", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class CountResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// A default-constructed response reports a count of 0.
        /// </summary>
        private int _Count;
        
        public CountResponse()
        {
        }
        
        /// <summary>
        /// Every member in this contract uses Order -1. Changing the order changes the serialized
        /// contract that peers expect.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public int Count
        {
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws InvalidCastException if target is another type. A null target gets
            // past the cast and fails on the field assignment.
            Proxy.CountResponse typedTarget = ((Proxy.CountResponse)(target));
            typedTarget._Count = this._Count;
        }
        
        public virtual object Clone()
        {
            // Clone builds a fresh object and fills it through CopyTo, so any field added later
            // must also be copied in CopyTo to appear in clones.
            Proxy.CountResponse target = new Proxy.CountResponse();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The count is written as four little-endian bytes. For example, 5 becomes 05 00 00
            // 00, with no presence byte because an int cannot be null.
            writer.Write(this._Count);
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // This must read exactly the four bytes that Serialize wrote, or the rest of the
            // stream goes out of step.
            this._Count = reader.ReadInt32();
            // This returns the same instance it filled, not a new object.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for RemoveRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="RemoveRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class RemoveRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private string _Key;
        
        public RemoveRequest()
        {
        }
        
        /// <summary>
        /// The key is optional on the wire. Null is encoded separately from an empty string.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not a RemoveRequest. This is a plain reference copy,
            // and strings are immutable, so sharing the key is harmless.
            Proxy.RemoveRequest typedTarget = ((Proxy.RemoveRequest)(target));
            typedTarget._Key = this._Key;
        }
        
        public virtual object Clone()
        {
            // Clone relies on CopyTo for every field it copies.
            Proxy.RemoveRequest target = new Proxy.RemoveRequest();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The layout is one presence byte and then, only when it is 1, a length-prefixed UTF-8
            // string. For example, "ab" becomes 01 02 61 62, four bytes in all. A null key is just
            // 00. An empty key is 01 00, so null and empty stay distinct on the wire.
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Key);
            }
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Any non-zero byte counts as present, not only 1. A zero byte leaves _Key as it was,
            // so a reused object keeps its previous key instead of becoming null.
            if ((reader.ReadByte() != ((byte)(0))))
            {
                this._Key = reader.ReadString();
            }
            // This returns the same instance it filled.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for ValueRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="ValueRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class ValueRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private string _Key;
        
        public ValueRequest()
        {
        }
        
        /// <summary>
        /// The key is optional on the wire. Null is encoded separately from an empty string.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not a ValueRequest.
            Proxy.ValueRequest typedTarget = ((Proxy.ValueRequest)(target));
            typedTarget._Key = this._Key;
        }
        
        public virtual object Clone()
        {
            // Clone relies on CopyTo for every field it copies.
            Proxy.ValueRequest target = new Proxy.ValueRequest();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The layout matches RemoveRequest: a presence byte, then a length-prefixed string
            // only when the byte is 1. Null is 00 and "" is 01 00.
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Key);
            }
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // A zero flag reads nothing more and leaves _Key untouched. Any other byte value is
            // treated as present and is followed by the string.
            if ((reader.ReadByte() != ((byte)(0))))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for ValueResponse
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="ValueResponse", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class ValueResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private string _Value;
        
        public ValueResponse()
        {
        }
        
        /// <summary>
        /// The value is optional on the wire and may come back null.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not a ValueResponse.
            Proxy.ValueResponse typedTarget = ((Proxy.ValueResponse)(target));
            typedTarget._Value = this._Value;
        }
        
        public virtual object Clone()
        {
            // Clone relies on CopyTo for every field it copies.
            Proxy.ValueResponse target = new Proxy.ValueResponse();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The value uses the same presence-byte layout as the key requests, so a missing value
            // (null) can be told apart from an empty string on the wire.
            if ((this._Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Value);
            }
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // A zero flag leaves _Value unchanged. The bytes read here must match the write order
            // in Serialize exactly, or every later field in the stream is misread.
            if ((reader.ReadByte() != ((byte)(0))))
            {
                this._Value = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for ContainsKeyRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="ContainsKeyRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class ContainsKeyRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private string _Key;
        
        public ContainsKeyRequest()
        {
        }
        
        /// <summary>
        /// The key is optional on the wire and may be null.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not a ContainsKeyRequest.
            Proxy.ContainsKeyRequest typedTarget = ((Proxy.ContainsKeyRequest)(target));
            typedTarget._Key = this._Key;
        }
        
        public virtual object Clone()
        {
            Proxy.ContainsKeyRequest target = new Proxy.ContainsKeyRequest();
            // Clone relies on CopyTo for every field it copies.
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // This uses the same presence-byte and length-prefixed string layout as the other key
            // requests.
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Key);
            }
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // A zero flag leaves _Key untouched. Any non-zero flag is followed by a string.
            if ((reader.ReadByte() != ((byte)(0))))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for BoolResponse
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="BoolResponse", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class BoolResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// A default-constructed response reports false.
        /// </summary>
        private bool _Result;
        
        public BoolResponse()
        {
        }
        
        /// <summary>
        /// This has a plain bool default of false, with no null state.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public bool Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not a BoolResponse.
            Proxy.BoolResponse typedTarget = ((Proxy.BoolResponse)(target));
            typedTarget._Result = this._Result;
        }
        
        public virtual object Clone()
        {
            Proxy.BoolResponse target = new Proxy.BoolResponse();
            // Clone relies on CopyTo for every field it copies.
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The result is written as one byte: 1 for true and 0 for false.
            writer.Write(this._Result);
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // This reads the single byte written by Serialize. Any non-zero byte reads back as
            // true.
            this._Result = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for ContainsValueRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="ContainsValueRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class ContainsValueRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private string _Value;
        
        public ContainsValueRequest()
        {
        }
        
        /// <summary>
        /// The value is optional on the wire and may be null.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not a ContainsValueRequest.
            Proxy.ContainsValueRequest typedTarget = ((Proxy.ContainsValueRequest)(target));
            typedTarget._Value = this._Value;
        }
        
        public virtual object Clone()
        {
            Proxy.ContainsValueRequest target = new Proxy.ContainsValueRequest();
            // Clone relies on CopyTo for every field it copies.
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Null is written as the single byte 00, and a non-null value as 01 followed by the
            // length-prefixed string.
            if ((this._Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Value);
            }
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // A zero flag leaves _Value untouched. Any non-zero flag is followed by a string.
            if ((reader.ReadByte() != ((byte)(0))))
            {
                this._Value = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for CountRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="CountRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class CountRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The request carries no data, so it serializes to zero bytes.
        /// </summary>
        public CountRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // With no fields to copy, the cast is the only check made. A null target passes it
            // silently.
            Proxy.CountRequest typedTarget = ((Proxy.CountRequest)(target));
        }
        
        public virtual object Clone()
        {
            Proxy.CountRequest target = new Proxy.CountRequest();
            // The clone is an empty instance because there is no data to carry.
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read because Serialize writes nothing. Adding a field means changing both
            // methods together.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for ClearRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="ClearRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class ClearRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The request carries no data, so it serializes to zero bytes.
        /// </summary>
        public ClearRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // With no fields to copy, the cast only checks the target type. A null target passes
            // silently.
            Proxy.ClearRequest typedTarget = ((Proxy.ClearRequest)(target));
        }
        
        public virtual object Clone()
        {
            Proxy.ClearRequest target = new Proxy.ClearRequest();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read because Serialize writes nothing. Keep this in step with Serialize.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for EnumerateKeyRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="EnumerateKeyRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class EnumerateKeyRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The request carries no data, so it serializes to zero bytes.
        /// </summary>
        public EnumerateKeyRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // With no fields to copy, the cast only checks the target type. A null target passes
            // silently.
            Proxy.EnumerateKeyRequest typedTarget = ((Proxy.EnumerateKeyRequest)(target));
        }
        
        public virtual object Clone()
        {
            Proxy.EnumerateKeyRequest target = new Proxy.EnumerateKeyRequest();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read because Serialize writes nothing. Keep this in step with Serialize.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for EnumerateKeyResponse
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="EnumerateKeyResponse", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class EnumerateKeyResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private string _Key;
        
        public EnumerateKeyResponse()
        {
        }
        
        /// <summary>
        /// The key is optional on the wire and may be null.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not an EnumerateKeyResponse.
            Proxy.EnumerateKeyResponse typedTarget = ((Proxy.EnumerateKeyResponse)(target));
            typedTarget._Key = this._Key;
        }
        
        public virtual object Clone()
        {
            Proxy.EnumerateKeyResponse target = new Proxy.EnumerateKeyResponse();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // This uses the same presence-byte layout, so each key sent back can be null or a
            // string.
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Key);
            }
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // A zero flag leaves _Key unchanged.
            if ((reader.ReadByte() != ((byte)(0))))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for EnumerateValueRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="EnumerateValueRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class EnumerateValueRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The request carries no data, so it serializes to zero bytes.
        /// </summary>
        public EnumerateValueRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // With no fields to copy, the cast only checks the target type. A null target passes
            // silently.
            Proxy.EnumerateValueRequest typedTarget = ((Proxy.EnumerateValueRequest)(target));
        }
        
        public virtual object Clone()
        {
            Proxy.EnumerateValueRequest target = new Proxy.EnumerateValueRequest();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read because Serialize writes nothing. Keep this in step with Serialize.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for GetInstanceRequest
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="GetInstanceRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class GetInstanceRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The request carries no data, so it serializes to zero bytes.
        /// </summary>
        public GetInstanceRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // With no fields to copy, the cast only checks the target type. A null target passes
            // silently.
            Proxy.GetInstanceRequest typedTarget = ((Proxy.GetInstanceRequest)(target));
        }
        
        public virtual object Clone()
        {
            Proxy.GetInstanceRequest target = new Proxy.GetInstanceRequest();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read because Serialize writes nothing. Keep this in step with Serialize.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for GetInstanceResponse
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="GetInstanceResponse", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class GetInstanceResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// This is the only member that holds the whole table. It is null until it is set or
        /// deserialized with a non-zero flag.
        /// </summary>
        private System.Collections.Hashtable _Instance;
        
        public GetInstanceResponse()
        {
        }
        
        /// <summary>
        /// Key Value container
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public System.Collections.Hashtable Instance
        {
            get
            {
                return this._Instance;
            }
            set
            {
                this._Instance = value;
            }
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws if target is not a GetInstanceResponse.
            Proxy.GetInstanceResponse typedTarget = ((Proxy.GetInstanceResponse)(target));
            // When the source table is null the target's existing table is left unchanged, not set
            // to null, so copying onto a reused object can keep stale contents.
            if ((this._Instance != null))
            {
                // Hashtable.Clone is a shallow copy. The target gets its own table, so adding or
                // removing entries does not affect the source, but the key and value objects
                // themselves are shared.
                typedTarget._Instance = ((System.Collections.Hashtable)(this._Instance.Clone()));
            }
        }
        
        public virtual object Clone()
        {
            // The clone gets its own shallow copy of the table through CopyTo, or no table when
            // this one is null.
            Proxy.GetInstanceResponse target = new Proxy.GetInstanceResponse();
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The layout is one presence byte (0 for null, 1 otherwise) followed by the XML
            // payload only when the byte is 1. Deserialize depends on this exact order.
            if ((this._Instance == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                // The table is written as XML inside the binary stream rather than field by field,
                // so the keys and values must be types the XML serializer can handle. Deserialize
                // must read it back with the same helper and the same Hashtable type.
                Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, this._Instance);
            }
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != ((byte)(0))))
            {
                // This runs only when the flag byte is non-zero. With a zero flag nothing more is
                // read and _Instance keeps whatever it held before, which is null on a freshly
                // constructed object.
                this._Instance = ((System.Collections.Hashtable)(Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(System.Collections.Hashtable))));
            }
            // This returns the same instance it filled.
            return this;
        }
    }
    
    /// <summary>
    /// Data Transfer Type for HashtableState
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName="HashtableState", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
    public class HashtableState : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// The state type holds no members, so its binary form is empty.
        /// </summary>
        public HashtableState()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The state carries no fields, so copying only checks the target type and a null
            // target passes silently.
            Proxy.HashtableState typedTarget = ((Proxy.HashtableState)(target));
        }
        
        public virtual object Clone()
        {
            Proxy.HashtableState target = new Proxy.HashtableState();
            // The clone is an empty instance because the state holds no members.
            this.CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize this object to a BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to serialize to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize this object from a BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader to read serialized data from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read because Serialize writes nothing. Keep this in step with Serialize.
            return this;
        }
    }
    
    /// <summary>
    /// HashtableOperations Subscribe Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations Subscribe operation
        /// </summary>
        public Subscribe() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations Subscribe Operation
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations Subscribe Operation
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations Add Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Add : Microsoft.Dss.ServiceModel.Dssp.Submit<AddRequest, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations Add operation
        /// </summary>
        public Add() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations Add Operation
        /// </summary>
        public Add(AddRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations Add Operation
        /// </summary>
        public Add(AddRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations Remove Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Remove : Microsoft.Dss.ServiceModel.Dssp.Submit<RemoveRequest, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations Remove operation
        /// </summary>
        public Remove() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations Remove Operation
        /// </summary>
        public Remove(RemoveRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations Remove Operation
        /// </summary>
        public Remove(RemoveRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations Value Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Value : Microsoft.Dss.ServiceModel.Dssp.Submit<ValueRequest, Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations Value operation
        /// </summary>
        public Value() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations Value Operation
        /// </summary>
        public Value(ValueRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations Value Operation
        /// </summary>
        public Value(ValueRequest body, Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations ContainsKey Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class ContainsKey : Microsoft.Dss.ServiceModel.Dssp.Submit<ContainsKeyRequest, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations ContainsKey operation
        /// </summary>
        public ContainsKey() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations ContainsKey Operation
        /// </summary>
        public ContainsKey(ContainsKeyRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations ContainsKey Operation
        /// </summary>
        public ContainsKey(ContainsKeyRequest body, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations ContainsValue Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class ContainsValue : Microsoft.Dss.ServiceModel.Dssp.Submit<ContainsValueRequest, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations ContainsValue operation
        /// </summary>
        public ContainsValue() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations ContainsValue Operation
        /// </summary>
        public ContainsValue(ContainsValueRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations ContainsValue Operation
        /// </summary>
        public ContainsValue(ContainsValueRequest body, Microsoft.Ccr.Core.PortSet<BoolResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations Count Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Count : Microsoft.Dss.ServiceModel.Dssp.Submit<CountRequest, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations Count operation
        /// </summary>
        public Count() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations Count Operation
        /// </summary>
        public Count(CountRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations Count Operation
        /// </summary>
        public Count(CountRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations Clear Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Clear : Microsoft.Dss.ServiceModel.Dssp.Update<ClearRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations Clear operation
        /// </summary>
        public Clear() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations Clear Operation
        /// </summary>
        public Clear(ClearRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations Clear Operation
        /// </summary>
        public Clear(ClearRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations EnumerateKey Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class EnumerateKey : Microsoft.Dss.ServiceModel.Dssp.Update<EnumerateKeyRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations EnumerateKey operation
        /// </summary>
        public EnumerateKey() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateKey Operation
        /// </summary>
        public EnumerateKey(EnumerateKeyRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateKey Operation
        /// </summary>
        public EnumerateKey(EnumerateKeyRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations EnumerateKeyNotify Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class EnumerateKeyNotify : Microsoft.Dss.ServiceModel.Dssp.Update<EnumerateKeyResponse, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations EnumerateKeyNotify operation
        /// </summary>
        public EnumerateKeyNotify() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateKeyNotify Operation
        /// </summary>
        public EnumerateKeyNotify(EnumerateKeyResponse body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateKeyNotify Operation
        /// </summary>
        public EnumerateKeyNotify(EnumerateKeyResponse body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations EnumerateValue Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class EnumerateValue : Microsoft.Dss.ServiceModel.Dssp.Update<EnumerateValueRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations EnumerateValue operation
        /// </summary>
        public EnumerateValue() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateValue Operation
        /// </summary>
        public EnumerateValue(EnumerateValueRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateValue Operation
        /// </summary>
        public EnumerateValue(EnumerateValueRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// HashtableOperations EnumerateValueNotify Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class EnumerateValueNotify : Microsoft.Dss.ServiceModel.Dssp.Update<ValueResponse, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// HashtableOperations EnumerateValueNotify operation
        /// </summary>
        public EnumerateValueNotify() : 
                base()
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateValueNotify Operation
        /// </summary>
        public EnumerateValueNotify(ValueResponse body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// HashtableOperations EnumerateValueNotify Operation
        /// </summary>
        public EnumerateValueNotify(ValueResponse body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Hashtable_GetInstance Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class GetInstance : Microsoft.Dss.ServiceModel.Dssp.Submit<GetInstanceRequest, Microsoft.Ccr.Core.PortSet<GetInstanceResponse, W3C.Soap.Fault>>
    {
        
        /// <summary>
        /// Hashtable_GetInstance operation
        /// </summary>
        public GetInstance() : 
                base()
        {
        }
        
        /// <summary>
        /// Hashtable_GetInstance Operation
        /// </summary>
        public GetInstance(GetInstanceRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Hashtable_GetInstance Operation
        /// </summary>
        public GetInstance(GetInstanceRequest body, Microsoft.Ccr.Core.PortSet<GetInstanceResponse, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
}
