namespace BrataRo.Utils.TreeItem.Proxy
{
    #region Using Directives
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // Core namespaces
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core.Transforms;

    // Base schemas (required to interact with the service)
    using submgr = Microsoft.Dss.Services.SubscriptionManager;
    using dssp = Microsoft.Dss.ServiceModel.Dssp;

    // Proxy specific namespaces
    using soap = W3C.Soap;
    using W3C.Soap;
    using Microsoft.Dss.Services.Constructor;

    // Other imports
    using Microsoft.Ccr.Core;
    #endregion

    #region SetValueRequest
    /// <summary>
    /// SetValue Request Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName="SetValueRequest")]
    public class SetValueRequest : IDssSerializable, ICloneable
        
    {
        #region Fields
        string _Value;
        #endregion

        #region Constructors

        /// <summary>
        /// SetValue Request Type Constructor
        /// </summary>
        public SetValueRequest()
        {
            
        }
            
        #endregion

        #region Public Properties
        /// <summary>
        /// Value
        /// </summary>
        [DataMember(Order=-1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion

        #region Operations

        /// <summary>
        /// Copies values to another instance
        /// </summary>
        /// <param name="target">instance to copy to</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The target must be a SetValueRequest. Any other type makes this cast throw
            // InvalidCastException.
            SetValueRequest cast = (SetValueRequest) target;
            
            // Only the string reference is copied. Strings are immutable, so sharing it between
            // the two messages is harmless.
            cast._Value = _Value;
            
        }

        /// <summary>
        /// Clones this message
        /// </summary>
        /// <returns>a cloned message</returns>
        public virtual object Clone()
        {
            // Clone builds a new instance and fills it through CopyTo, so any field added to
            // CopyTo is also cloned.
            SetValueRequest target = new SetValueRequest();
            CopyTo(target);
            return target;
        }

        /// <summary>
        /// Serializes the message to a binary writer
        /// </summary>
        /// <param name="writer">BinaryWriter containing the serialized stream</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A marker byte comes before the string so that null can be told apart from an empty
            // string. 0 means null, and 1 means a string follows.
            if (_Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // BinaryWriter writes a length prefix before the string's UTF-8 bytes. For
                // example, "ab" is written as the marker 1, then length 2, then two bytes.
                writer.Write(_Value);
            }
        }

        /// <summary>
        /// Deserializes the message from a binary reader
        /// </summary>
        /// <param name="reader">BinaryReader containing the serialized stream</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            
            // Any nonzero marker is read as present. On a zero marker, _Value is left as it was,
            // so a reused instance keeps its earlier value.
            if (reader.ReadByte() != (byte)0)
            {
                _Value = reader.ReadString();
            }
                        // Returning this lets the caller chain the call or cast the result to this
                        // type.
                        return this;
        }

        #endregion
    }

    #endregion

    #region ValueResponse
    /// <summary>
    /// Value Response Type
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName="ValueResponse")]
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    public class ValueResponse : IDssSerializable, ICloneable
        
    {
        #region Fields
        string _Value;
        #endregion

        #region Constructors

        /// <summary>
        /// Value Response Type Constructor
        /// </summary>
        public ValueResponse()
        {
            
        }
            
        #endregion

        #region Public Properties
        /// <summary>
        /// Value
        /// </summary>
        [DataMember(Order=-1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion

        #region Operations

        /// <summary>
        /// Copies values to another instance
        /// </summary>
        /// <param name="target">instance to copy to</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The target must be a ValueResponse, or the cast throws.
            ValueResponse cast = (ValueResponse) target;
            
            cast._Value = _Value;
            
        }

        /// <summary>
        /// Clones this message
        /// </summary>
        /// <returns>a cloned message</returns>
        public virtual object Clone()
        {
            ValueResponse target = new ValueResponse();
            CopyTo(target);
            return target;
        }

        /// <summary>
        /// Serializes the message to a binary writer
        /// </summary>
        /// <param name="writer">BinaryWriter containing the serialized stream</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // ValueResponse uses the same wire layout as SetValueRequest: a null marker byte, then
            // the string when the marker is not zero.
            if (_Value == null)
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
        /// Deserializes the message from a binary reader
        /// </summary>
        /// <param name="reader">BinaryReader containing the serialized stream</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            
            // Deserialize must read fields in the same order Serialize writes them, or every later
            // field in the stream is misread.
            if (reader.ReadByte() != (byte)0)
            {
                _Value = reader.ReadString();
            }
                        return this;
        }

        #endregion
    }

    #endregion

    #region ValueRequest
    /// <summary>
    /// Value Request Type
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName="ValueRequest")]
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    public class ValueRequest : IDssSerializable, ICloneable
        
    {
        #region Constructors

        /// <summary>
        /// Value Request Type Constructor
        /// </summary>
        public ValueRequest()
        {
            
        }
            
        #endregion

        #region Operations

        /// <summary>
        /// Copies values to another instance
        /// </summary>
        /// <param name="target">instance to copy to</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // This message has no fields, so CopyTo only checks the target's type through the
            // cast.
            ValueRequest cast = (ValueRequest) target;
            
            
        }

        /// <summary>
        /// Clones this message
        /// </summary>
        /// <returns>a cloned message</returns>
        public virtual object Clone()
        {
            // The clone of a message with no fields is simply a new empty instance.
            ValueRequest target = new ValueRequest();
            CopyTo(target);
            return target;
        }

        /// <summary>
        /// Serializes the message to a binary writer
        /// </summary>
        /// <param name="writer">BinaryWriter containing the serialized stream</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserializes the message from a binary reader
        /// </summary>
        /// <param name="reader">BinaryReader containing the serialized stream</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            
                        // Serialize writes zero bytes, so Deserialize reads nothing and leaves the
                        // stream position unchanged.
                        return this;
        }

        #endregion
    }

    #endregion

    #region AddNewChildRequest
    /// <summary>
    /// AddNewChild Request Type
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName="AddNewChildRequest")]
    public class AddNewChildRequest : IDssSerializable, ICloneable
        
    {
        #region Fields
        string _Value;
        #endregion

        #region Constructors

        /// <summary>
        /// AddNewChild Request Type Constructor
        /// </summary>
        public AddNewChildRequest()
        {
            
        }
            
        #endregion

        #region Public Properties
        /// <summary>
        /// Value
        /// </summary>
        [DataMember(Order=-1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion

        #region Operations

        /// <summary>
        /// Copies values to another instance
        /// </summary>
        /// <param name="target">instance to copy to</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The target must be an AddNewChildRequest, or the cast throws.
            AddNewChildRequest cast = (AddNewChildRequest) target;
            
            cast._Value = _Value;
            
        }

        /// <summary>
        /// Clones this message
        /// </summary>
        /// <returns>a cloned message</returns>
        public virtual object Clone()
        {
            AddNewChildRequest target = new AddNewChildRequest();
            CopyTo(target);
            return target;
        }

        /// <summary>
        /// Serializes the message to a binary writer
        /// </summary>
        /// <param name="writer">BinaryWriter containing the serialized stream</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // A null Value is written as the single byte 0, so it is read back as null, not as an
            // empty string.
            if (_Value == null)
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
        /// Deserializes the message from a binary reader
        /// </summary>
        /// <param name="reader">BinaryReader containing the serialized stream</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            
            // The marker byte is always consumed, even when no string follows.
            if (reader.ReadByte() != (byte)0)
            {
                _Value = reader.ReadString();
            }
                        return this;
        }

        #endregion
    }

    #endregion

    #region IndexResponse
    /// <summary>
    /// Index Response Type
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName="IndexResponse")]
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    public class IndexResponse : IDssSerializable, ICloneable
        
    {
        #region Fields
        int _Index;
        #endregion

        #region Constructors

        /// <summary>
        /// Index Response Type Constructor
        /// </summary>
        public IndexResponse()
        {
            
        }
            
        #endregion

        #region Public Properties
        /// <summary>
        /// Index
        /// </summary>
        [DataMember(Order=-1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        #endregion

        #region Operations

        /// <summary>
        /// Copies values to another instance
        /// </summary>
        /// <param name="target">instance to copy to</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The target must be an IndexResponse, or the cast throws.
            IndexResponse cast = (IndexResponse) target;
            
            cast._Index = _Index;
            
        }

        /// <summary>
        /// Clones this message
        /// </summary>
        /// <returns>a cloned message</returns>
        public virtual object Clone()
        {
            IndexResponse target = new IndexResponse();
            CopyTo(target);
            return target;
        }

        /// <summary>
        /// Serializes the message to a binary writer
        /// </summary>
        /// <param name="writer">BinaryWriter containing the serialized stream</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // An int has no null case, so no marker byte is written. The value takes exactly four
            // bytes in little-endian order, so 5 is written as 05 00 00 00.
            writer.Write(_Index);
        }

        /// <summary>
        /// Deserializes the message from a binary reader
        /// </summary>
        /// <param name="reader">BinaryReader containing the serialized stream</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            
            // This reads exactly the four bytes Serialize wrote. A stream that ends early makes
            // ReadInt32 throw EndOfStreamException.
            _Index = reader.ReadInt32();
                        return this;
        }

        #endregion
    }

    #endregion

}
