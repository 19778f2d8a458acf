/*
 * Defines the message bodies exchanged with the name/value collection service: requests that carry
 * a key, or a key and a value, responses that carry a count, a value, a key, a flag or a whole
 * NameValueCollection, and several types with no fields at all. Every type implements the same
 * four members. CopyTo copies fields onto an existing instance of the same type, and Clone builds
 * a new instance and fills it through CopyTo. Serialize and Deserialize write and read a compact
 * binary form in a fixed field order. Each string or collection field is preceded by a presence
 * byte, so null survives the round trip, and Deserialize fills the instance it is called on and
 * returns it.
 */
namespace BrataRo.Utils.NameValueCollection.Proxy
{
    using System;
    using System.Xml.Schema;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Services.Serializer;
    using System.Collections.Specialized;
    using System.Xml.Serialization;

    /// <summary>
    /// Carries a key and its value, and either may be null. On the wire each field is a presence
    /// byte, followed by the string only when that byte is 1.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="AddRequest")]
    public class AddRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// AddRequest constructor.
        /// </summary>
        public AddRequest()
        {
        }
        
        /// <summary>
        /// Backing field that CopyTo, Serialize and Deserialize use directly, bypassing the
        /// property.
        /// </summary>
        private string _Key;
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMember(Order=(-1))]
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
        
        private string _Value;
        
        /// <summary>
        /// Value
        /// </summary>
        [DataMember(Order=(-1))]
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
        /// Copies both fields onto target, which must be an AddRequest or the cast throws
        /// InvalidCastException. The strings are shared by reference, which is enough because
        /// strings are immutable.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            AddRequest _target = (AddRequest)target;
            _target._Key = this._Key;
            _target._Value = this._Value;
        }
        
        /// <summary>
        /// Builds a fresh instance and fills it through CopyTo, so whatever CopyTo copies is
        /// exactly what the clone receives.
        /// </summary>
        public virtual object Clone()
        {
            AddRequest obj = new AddRequest();
            CopyTo(obj);
            return obj;
        }
        
        /// <summary>
        /// Writes Key and then Value, and Deserialize reads them in the same order, so the two
        /// methods must change together. For example, Key "ab" with Value null produces five bytes:
        /// 1, the length prefix 2, the two UTF-8 bytes of "ab", then 0.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A presence byte of 0 marks null, which keeps null distinct from the empty string: ""
            // is written as 1 followed by a zero length prefix.
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write((String)this._Key);
            }
            // Value uses the same presence-byte scheme and is written after Key.
            if ((this._Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write((String)this._Value);
            }
        }
        
        /// <summary>
        /// Reads into this instance and returns it. Any nonzero presence byte counts as present,
        /// not only 1. When the byte is 0 the field is left untouched, so it ends up null only if
        /// it was already null, as on a freshly constructed instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // ReadString consumes the length prefix that BinaryWriter.Write(string) produced. A
            // stream that ends early raises EndOfStreamException.
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Value = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Carries one integer with no presence byte, since an int cannot be null. The Add, Remove and
    /// Count ports all answer with this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="CountResponse")]
    public class CountResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// CountResponse constructor.
        /// </summary>
        public CountResponse()
        {
        }
        
        private int _Count;
        
        /// <summary>
        /// Count
        /// </summary>
        [DataMember(Order=(-1))]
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
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            CountResponse _target = (CountResponse)target;
            _target._Count = this._Count;
        }
        
        public virtual object Clone()
        {
            CountResponse obj = new CountResponse();
            CopyTo(obj);
            return obj;
        }
        
        /// <summary>
        /// Always exactly four bytes, little-endian as BinaryWriter writes an Int32. For example, a
        /// count of 3 is written as 03 00 00 00.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(((int)(this._Count)));
        }
        
        /// <summary>
        /// Unlike the string fields, this one is overwritten unconditionally, and four bytes must
        /// be available to read.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            this._Count = reader.ReadInt32();
            return this;
        }
    }

    /// <summary>
    /// Carries only the key to remove. Its wire form, a presence byte plus an optional string,
    /// matches the first field of AddRequest byte for byte.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="RemoveRequest")]
    public class RemoveRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// RemoveRequest constructor.
        /// </summary>
        public RemoveRequest()
        {
        }
        
        private string _Key;
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMember(Order=(-1))]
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
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            RemoveRequest _target = (RemoveRequest)target;
            _target._Key = this._Key;
        }
        
        public virtual object Clone()
        {
            RemoveRequest obj = new RemoveRequest();
            CopyTo(obj);
            return obj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write((String)this._Key);
            }
        }
        
        /// <summary>
        /// A 0 presence byte leaves _Key as it was before the call.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Carries the key whose value is requested, and the Value port answers it with a
    /// ValueResponse.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="ValueRequest")]
    public class ValueRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// ValueRequest constructor.
        /// </summary>
        public ValueRequest()
        {
        }
        
        private string _Key;
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMember(Order=(-1))]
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
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ValueRequest _target = (ValueRequest)target;
            _target._Key = this._Key;
        }
        
        public virtual object Clone()
        {
            ValueRequest obj = new ValueRequest();
            CopyTo(obj);
            return obj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write((String)this._Key);
            }
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Carries the looked-up value. A null Value is sent as a single 0 byte, and a fresh receiving
    /// instance then reads it back as null.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="ValueResponse")]
    public class ValueResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// ValueResponse constructor.
        /// </summary>
        public ValueResponse()
        {
        }
        
        private string _Value;
        
        /// <summary>
        /// Value
        /// </summary>
        [DataMember(Order=(-1))]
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
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ValueResponse _target = (ValueResponse)target;
            _target._Value = this._Value;
        }
        
        public virtual object Clone()
        {
            ValueResponse obj = new ValueResponse();
            CopyTo(obj);
            return obj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write((String)this._Value);
            }
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Value = reader.ReadString();
            }
            return this;
        }
    }
    
	/// <summary>
	/// CountRequest Type.
	/// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="CountRequest")]
    public class CountRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// CountRequest constructor.
        /// </summary>
        public CountRequest()
        {
        }
        
        /// <summary>
        /// CountRequest has no fields, so the cast is CopyTo's only effect, and it still throws
        /// when the target is of another type.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            CountRequest _target = (CountRequest)target;
        }
        
        public virtual object Clone()
        {
            CountRequest obj = new CountRequest();
            CopyTo(obj);
            return obj;
        }
        
        /// <summary>
        /// Writes nothing, so a CountRequest takes zero bytes in the binary form, and Deserialize
        /// correspondingly reads none.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Like CountRequest, this has no fields, copies nothing and serializes to zero bytes. It is
    /// the body of the Clear update.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="ClearRequest")]
    public class ClearRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// ClearRequest constructor.
        /// </summary>
        public ClearRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            ClearRequest _target = (ClearRequest)target;
        }
        
        public virtual object Clone()
        {
            ClearRequest obj = new ClearRequest();
            CopyTo(obj);
            return obj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Another body with no fields, used by the EnumerateKey update. It copies nothing and
    /// serializes to zero bytes.
    /// </summary>
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="EnumerateKeyRequest")]
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    public class EnumerateKeyRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// EnumerateKeyRequest constructor.
        /// </summary>
        public EnumerateKeyRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            EnumerateKeyRequest _target = (EnumerateKeyRequest)target;
        }
        
        public virtual object Clone()
        {
            EnumerateKeyRequest obj = new EnumerateKeyRequest();
            CopyTo(obj);
            return obj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Carries one key and is the body of EnumerateKeyNotify. Its binary form is the same presence
    /// byte plus optional string that RemoveRequest uses.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="EnumerateKeyResponse")]
    public class EnumerateKeyResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// EnumerateKeyResponse constructor.
        /// </summary>
        public EnumerateKeyResponse()
        {
        }
        
        private string _Key;
        
        /// <summary>
        /// Key
        /// </summary>
        [DataMember(Order=(-1))]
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
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            EnumerateKeyResponse _target = (EnumerateKeyResponse)target;
            _target._Key = this._Key;
        }
        
        public virtual object Clone()
        {
            EnumerateKeyResponse obj = new EnumerateKeyResponse();
            CopyTo(obj);
            return obj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Key == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write((String)this._Key);
            }
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Key = reader.ReadString();
            }
            return this;
        }
    }

    /// <summary>
    /// Has no fields and takes zero bytes on the wire. The GetInstance port answers it with
    /// GetInstanceResponse.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="GetInstanceRequest")]
    public class GetInstanceRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// GetInstanceRequest constructor.
        /// </summary>
        public GetInstanceRequest()
        {
        }
        
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetInstanceRequest _target = (GetInstanceRequest)target;
        }
        
        public virtual object Clone()
        {
            GetInstanceRequest obj = new GetInstanceRequest();
            CopyTo(obj);
            return obj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Carries an entire NameValueCollection rather than a single entry.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="GetInstanceResponse")]
    public class GetInstanceResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// GetInstanceResponse constructor.
        /// </summary>
        public GetInstanceResponse()
        {
        }
        
        /// <summary>
        /// Holds a reference to a mutable collection. The property hands out that same reference,
        /// so a caller who changes the returned collection changes what this response holds.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection _Instance;
        
        /// <summary>
        /// Instance
        /// </summary>
        [DataMember(Order=(-1))]
        public System.Collections.Specialized.NameValueCollection Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }
        
        /// <summary>
        /// Copies only the collection reference, so after Clone the copy and its source share one
        /// collection, and adding a pair through either one's Instance shows in both.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            GetInstanceResponse _target = (GetInstanceResponse)target;
            _target._Instance = this._Instance;
        }
        
        public virtual object Clone()
        {
            GetInstanceResponse obj = new GetInstanceResponse();
            CopyTo(obj);
            return obj;
        }
        
        /// <summary>
        /// After a presence byte of 1, the collection is written as XML through
        /// BinarySerializationHelper.SerializeAsXml. Deserialize reads it back with the matching
        /// DeserializeXml call, so both sides must keep using the XML helpers.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Instance == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, this._Instance);
            }
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                // The helper returns object, hence the cast. The type argument tells it which type
                // to rebuild from the XML.
                this._Instance = ((System.Collections.Specialized.NameValueCollection)(Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(System.Collections.Specialized.NameValueCollection))));
            }
            return this;
        }
    }

	/// <summary>
	/// Has no fields, so copying, cloning and serializing it carry no data, and the binary form is
	/// zero bytes long.
	/// </summary>
	[Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
	[XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="NameValueCollectionState")]
	public class NameValueCollectionState : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
	{
		
		/// <summary>
		/// NameValueCollectionState constructor.
		/// </summary>
		public NameValueCollectionState()
		{
		}
		
		public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
		{
			NameValueCollectionState _target = ((NameValueCollectionState)(target));
		}
		
		public virtual object Clone()
		{
			NameValueCollectionState obj = new NameValueCollectionState();
			CopyTo(obj);
			return obj;
		}
		
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
		}
		
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			return this;
		}
	}
	
	/// <summary>
	/// Carries a single true or false result.
	/// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html")]
	[XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html", ElementName="BoolResponse")]
	public class BoolResponse : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
	{
		
		/// <summary>
		/// BoolResponse constructor.
		/// </summary>
		public BoolResponse()
		{
		}
		
		private bool _Result;
		
		/// <summary>
		/// Result
		/// </summary>
		[DataMember(Order=(-1))]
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
		
		public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
		{
			BoolResponse _target = (BoolResponse)(target);
			_target._Result = this._Result;
		}
		
		public virtual object Clone()
		{
			BoolResponse obj = new BoolResponse();
			CopyTo(obj);
			return obj;
		}
		
		/// <summary>
		/// BinaryWriter writes a bool as one byte: 1 for true and 0 for false.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(((bool)(this._Result)));
		}
		
		/// <summary>
		/// ReadBoolean treats any nonzero byte as true, and the field is overwritten regardless of
		/// its previous value.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._Result = reader.ReadBoolean();
			return this;
		}
	}
}
