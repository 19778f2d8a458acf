/*
 * Defines ExecuteScriptRequest, a DSS message body holding two strings: a file name and a command
 * script. Its IDssSerializable members copy, clone and binary-encode it. Serialize and Deserialize
 * must handle the fields in the same order with the same presence-flag layout, or the stream is
 * misread.
 */
namespace BrataRo.Utils.UI.Proxy
{
    using System;
    using W3C.Soap;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core;
    using Microsoft.Xml.Schema;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core.Transforms;
    using Microsoft.Dss.Core.DsspHttp;
    using dssp = Microsoft.Dss.ServiceModel.Dssp;
    
    
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="ExecuteScriptRequest")]
    [DataContractAttribute(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    public class ExecuteScriptRequest : IDssSerializable, ICloneable
    {
        
        private string _FileName;
        
        private string _CommandScript;
        
        public ExecuteScriptRequest()
        {
        }
        
        [DataMemberAttribute(Order=-1)]
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }
        
        [DataMemberAttribute(Order=-1)]
        public string CommandScript
        {
            get
            {
                return _CommandScript;
            }
            set
            {
                _CommandScript = value;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the target is not an ExecuteScriptRequest.
        /// Copying the string references is a full copy because strings are immutable.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ExecuteScriptRequest typedTarget = ((ExecuteScriptRequest)(target));
            typedTarget._FileName = this._FileName;
            typedTarget._CommandScript = this._CommandScript;
        }
        
        /// <summary>
        /// Clone creates an empty instance and fills it through CopyTo, so both stay in step when
        /// fields are added.
        /// </summary>
        public virtual object Clone()
        {
            ExecuteScriptRequest other = new ExecuteScriptRequest();
            this.CopyTo(other);
            return other;
        }
        
        /// <summary>
        /// Each field is written as a presence byte, 0 for null or 1 for set, followed by the
        /// string in BinaryWriter's length-prefixed form only when set. For example, a null
        /// FileName and a CommandScript of "ab" encode as 0, 1, 2, 'a', 'b'.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._FileName == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._FileName);
            }
            if ((this._CommandScript == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._CommandScript);
            }
        }
        
        /// <summary>
        /// Reads the fields in the order Serialize wrote them, treating any nonzero flag as set. A
        /// zero flag leaves the field unchanged rather than nulling it, so reusing a filled object
        /// keeps its old value. Returns this instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._FileName = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._CommandScript = reader.ReadString();
            }
            return this;
        }
    }
}
