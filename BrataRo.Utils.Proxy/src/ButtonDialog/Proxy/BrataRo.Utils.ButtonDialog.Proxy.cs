/*
 * Keeps one nullable string as service state and gives it copy, clone and binary round-trip
 * support. Serialize writes a one-byte presence flag, then the string only when it is not null.
 * Deserialize reads the same layout back, so the two methods must change together. Clone builds a
 * fresh instance and fills it through CopyTo.
 */
namespace BrataRo.Utils.ButtonDialog.Proxy
{
    /// <summary>
    ///     Service State
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html")]
    [System.Xml.Serialization.XmlRootAttribute("ButtonDialogState", Namespace="http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html")]
    public class ButtonDialogState : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private string _Text;
        
        /// <summary>
        ///     Text
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }
        
        /// <summary>
        ///     Implementation of CopyTo
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a ButtonDialogState or a
            // subclass of it.
            ButtonDialogState targetTyped = ((ButtonDialogState)(target));
            targetTyped._Text = _Text;
        }
        
        /// <summary>
        ///     Implementation of Clone
        /// </summary>
        public virtual object Clone()
        {
            ButtonDialogState cloneInstance = new ButtonDialogState();
            CopyTo(cloneInstance);
            return cloneInstance;
        }
        
        /// <summary>
        ///     Implementation of Serialize
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((_Text == null))
            {
                // A null string is written as the single byte 0 with no string after it, so a null
                // value takes exactly one byte.
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                // item:Text
                writer.Write(_Text);
            }
        }
        
        /// <summary>
        ///     Implementation of Deserialize
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            byte isNotNull = reader.ReadByte();
            // When the flag is 0, _Text is left as it already was rather than set to null, so
            // reading into an instance that already holds text keeps that text.
            if ((isNotNull != 0))
            {
                _Text = reader.ReadString();
            }
            // Returns this same instance, filled in place, rather than a new object.
            return this;
        }
    }
}
