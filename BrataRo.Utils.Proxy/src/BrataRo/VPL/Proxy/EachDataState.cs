/*
 * Wraps one optional string, EachData, as a DSS data contract with copy, clone and a binary
 * round-trip whose layout Serialize and Deserialize share.
 */
using System;
using System.IO;
using Microsoft.Dss.Core.Attributes;


namespace BrataRo.Utils.BrataRo.VPL.Proxy
{
	[System.Xml.Serialization.XmlRoot(
        Namespace = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html", 
        ElementName = "EachDataState")]
	[DataContract(Namespace = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html")]
    public class EachDataState : Microsoft.Dss.Core.IDssSerializable, ICloneable
{
        
        private string _EachData;
        
        public EachDataState()
        {
        }
        
        [DataMember(Order=-1)]
        public string EachData{
            get {
                return _EachData;
            }
            set {
                _EachData = value;
            }
        }
        
        /// <summary>
        /// Copies the string reference, which needs no deeper copy because strings are immutable;
        /// the cast throws if target is another type.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            EachDataState _target = ((EachDataState)(target));
            _target.EachData = _EachData;
        }
        
        public virtual object Clone() {
            EachDataState new_instance = new EachDataState();
            CopyTo(new_instance);
            return new_instance;
        }
        
        /// <summary>
        /// Writes byte 0 for null, else byte 1 followed by the length-prefixed string.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer) {
            if (_EachData == null) {
                writer.Write(((byte)(0)));
                return;
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_EachData);
                return;
            }
        }
        
        /// <summary>
        /// A 0 byte leaves EachData unchanged rather than nulling it, and the method returns this
        /// instance.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                _EachData = reader.ReadString();
            }
            return this;
        }
    }
}
