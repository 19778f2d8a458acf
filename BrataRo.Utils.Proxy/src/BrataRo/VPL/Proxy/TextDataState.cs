/*
 * Wraps one optional string, TextData, as a DSS data contract with copy, clone and a binary
 * round-trip whose layout Serialize and Deserialize share.
 */
using System;
using System.IO;
using Microsoft.Dss.Core.Attributes;


namespace BrataRo.Utils.BrataRo.VPL.Proxy
{
	[System.Xml.Serialization.XmlRoot(
        Namespace = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html", 
        ElementName = "TextDataState")]
	[DataContract(Namespace = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html")]
    public class TextDataState : Microsoft.Dss.Core.IDssSerializable, ICloneable
{
        
        private string _TextData;
        
        public TextDataState()
        {
        }
        
        [DataMember(Order=-1)]
        public string TextData{
            get {
                return _TextData;
            }
            set {
                _TextData = value;
            }
        }
        
        /// <summary>
        /// Copies the string reference, which needs no deeper copy because strings are immutable;
        /// the cast throws if target is another type.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            TextDataState _target = ((TextDataState)(target));
            _target.TextData = _TextData;
        }
        
        public virtual object Clone() {
            TextDataState new_instance = new TextDataState();
            CopyTo(new_instance);
            return new_instance;
        }
        
        /// <summary>
        /// Writes byte 0 for null, else byte 1 followed by the length-prefixed string.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer) {
            if (_TextData == null) {
                writer.Write(((byte)(0)));
                return;
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_TextData);
                return;
            }
        }
        
        /// <summary>
        /// A 0 byte leaves TextData unchanged rather than nulling it, and the method returns this
        /// instance.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                _TextData = reader.ReadString();
            }
            return this;
        }
    }
}
