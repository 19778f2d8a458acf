/*
 * Holds a string key and value for a hashtable add request, which can be sent as a data contract,
 * as XML, or in a compact binary form. Serialize writes Key and then Value, and Deserialize reads
 * them back in that same order, so any new field must be added at the same position in both
 * methods.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


using Microsoft.Dss.Core.DsspHttp;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

namespace BrataRo.Utils.Hashtable.Proxy
{
	/// <summary>
	/// BrataRo Hashtable Add Request
	/// </summary>
	[XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html", ElementName="AddRequest")]
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html")]
	public class AddRequest : IDssSerializable, System.ICloneable
	{
        string _Key;
        [DataMember(Order=-1)]
		public string Key
		{
            get { return _Key; }
            set { _Key = value; }
		}

        string _Value;
        [DataMember(Order=-1)]
		public string Value
		{
            get { return _Value; }
            set { _Value = value; }
		}

        /// <summary>
        /// The cast throws InvalidCastException if the target is not an AddRequest.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddRequest obj = (AddRequest)target;

            obj._Key = _Key;

            obj._Value = _Value;

        }

        public virtual object Clone()
        {
            AddRequest obj = new AddRequest();
            this.CopyTo(obj);
            return obj;
        }

        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Each field is written as a presence byte, 0 for null and 1 otherwise, followed by
            // the string only when present. For example, Key "a" with a null Value writes 1, then
            // "a", then 0.
            if (_Key == null)
                writer.Write((byte)((System.UInt32)0));
            else
            {
                writer.Write((byte)((System.UInt32)1));
                writer.Write(_Key);

            }


            if (_Value == null)
                writer.Write((byte)((System.UInt32)0));
            else
            {
                writer.Write((byte)((System.UInt32)1));
                writer.Write(_Value);

            }


        }

        /// <summary>
        /// A field whose flag byte is 0 keeps its current value, which is null on a fresh instance.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                _Key = reader.ReadString();
            }

            if (reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }


            return this;
        }
	}
}
