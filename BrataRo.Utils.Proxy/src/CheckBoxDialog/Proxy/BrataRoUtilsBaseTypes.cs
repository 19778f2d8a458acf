/*
 * Defines the data contracts and typed DSSP operation messages for a check box dialog service
 * proxy. Each of the four data classes (SetTextRequest, ClickResponse, AddRequest,
 * CheckBoxDialogState) holds its values in private fields that CopyTo, Clone, Serialize and
 * Deserialize read directly, bypassing the properties. The binary format writes each string after
 * a one-byte presence marker (0 for null, 1 otherwise) and each Boolean as a single byte.
 * Deserialize must read fields in exactly the order Serialize wrote them. The operation classes at
 * the end wrap these bodies in Subscribe, Update, Replace or Get messages with their response port
 * sets.
 */
namespace BrataRo.Utils.CheckBoxDialog.Proxy {
        using Microsoft.Dss.Core.Attributes;
        using System;
        using W3C.Soap;
        using Microsoft.Dss.Core;
        using System.Xml.Serialization;
        using Microsoft.Dss.ServiceModel.Dssp;
        using Microsoft.Ccr.Core;
        using Microsoft.Dss.Services.Constructor;

        #region Request Classes


        /// <summary>
        /// SetTextRequest
        /// </summary>
        [DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        [XmlRoot(ElementName = "SetTextRequest", Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        public class SetTextRequest : IDssSerializable, ICloneable
        {
            /// <summary>
            /// A new instance has a null Text and a false Checked, so Serialize writes it as just
            /// two zero bytes.
            /// </summary>
            public SetTextRequest()
            {
            }

            /// <summary>
            /// CopyTo, Serialize and Deserialize use this field directly, so any property logic
            /// added later would be bypassed by them.
            /// </summary>
            private String _Text;
            [DataMemberAttribute(Order = -1)]
            public String Text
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

            private Boolean _Checked;
            [DataMemberAttribute(Order = -1)]
            public Boolean Checked
            {
                get
                {
                    return _Checked;
                }
                set
                {
                    _Checked = value;
                }
            }

            #region IDssSerializable Members
           #pragma warning disable 1591
            /// <summary>
            /// The cast throws InvalidCastException if the target is not a SetTextRequest. String
            /// references are shared with the target, which is harmless because strings are
            /// immutable.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                SetTextRequest typedTarget = (SetTextRequest)target;
                typedTarget._Text = _Text;
                typedTarget._Checked = _Checked;
            }

            #endregion
            #region ICloneable Members

            /// <summary>
            /// The clone is filled only through CopyTo, so a field added to this class reaches
            /// clones only if CopyTo copies it too.
            /// </summary>
            public virtual object Clone()
            {
                SetTextRequest target = new SetTextRequest();

                CopyTo(target);
                return target;
            }

            #endregion

            #region IDssSerializable Members

            /// <summary>
            /// Layout is a presence byte, then, if present, the string with BinaryWriter's 7-bit
            /// length prefix in UTF-8, then Checked as one byte. Example: Text "ab" and Checked
            /// true give 01 02 61 62 01, five bytes in all.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if (_Text == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_Text);
                }
                writer.Write(_Checked);
            }

            /// <summary>
            /// Any nonzero marker counts as present. A zero marker leaves _Text at whatever value
            /// this instance already held, so reading into a fresh instance yields null.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if (reader.ReadByte() != (byte)0)
                {
                    _Text = reader.ReadString();
                }
                // Checked is read last, matching its position in Serialize; reading it earlier
                // would consume the string's length prefix instead.
                _Checked = reader.ReadBoolean();
                return this;
            }


            #endregion
            #pragma warning restore 1591
        }


        /// <summary>
        /// ClickResponse
        /// </summary>
        [DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        [XmlRoot(ElementName = "ClickResponse", Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        public class ClickResponse : IDssSerializable, ICloneable
        {
            /// <summary>
            /// Name and Text start null and Checked false, and Serialize encodes this as three zero
            /// bytes.
            /// </summary>
            public ClickResponse()
            {
            }

            /// <summary>
            /// Name is the first field on the wire, ahead of Text and Checked.
            /// </summary>
            private String _Name;
            [DataMemberAttribute(Order = -1)]
            public String Name
            {
                get
                {
                    return _Name;
                }
                set
                {
                    _Name = value;
                }
            }

            private String _Text;
            [DataMemberAttribute(Order = -1)]
            public String Text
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

            private Boolean _Checked;
            [DataMemberAttribute(Order = -1)]
            public Boolean Checked
            {
                get
                {
                    return _Checked;
                }
                set
                {
                    _Checked = value;
                }
            }

            #region IDssSerializable Members
              #pragma warning disable 1591
            /// <summary>
            /// Copies all three fields. The cast fails with InvalidCastException when the target is
            /// any other IDssSerializable type.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                ClickResponse typedTarget = (ClickResponse)target;
                typedTarget._Name = _Name;
                typedTarget._Text = _Text;
                typedTarget._Checked = _Checked;
            }

            #endregion
            #region ICloneable Members

            /// <summary>
            /// Depends on CopyTo to carry every field into the fresh instance.
            /// </summary>
            public virtual object Clone()
            {
                ClickResponse target = new ClickResponse();

                CopyTo(target);
                return target;
            }

            #endregion

            #region IDssSerializable Members

            /// <summary>
            /// Writes Name, then Text, each behind its own presence byte, then Checked. Example:
            /// Name "a", Text null, Checked true give 01 01 61 00 01.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if (_Name == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_Name);
                }
                if (_Text == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_Text);
                }
                writer.Write(_Checked);
            }

            /// <summary>
            /// Mirrors Serialize field for field. A string whose marker is zero keeps its existing
            /// value instead of being set to null.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if (reader.ReadByte() != (byte)0)
                {
                    _Name = reader.ReadString();
                }
                if (reader.ReadByte() != (byte)0)
                {
                    _Text = reader.ReadString();
                }
                _Checked = reader.ReadBoolean();
                return this;
            }


            #endregion
            #pragma warning restore 1591
        }

        /// <summary>
        /// AddRequest
        /// </summary>
        [DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        [XmlRoot(ElementName = "AddRequest", Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        public class AddRequest : IDssSerializable, ICloneable
        {
            /// <summary>
            /// All three strings start null, so a default AddRequest serializes to four zero bytes:
            /// three markers and the false Boolean.
            /// </summary>
            public AddRequest()
            {
            }

            private String _Name;
            [DataMemberAttribute(Order = -1)]
            public String Name
            {
                get
                {
                    return _Name;
                }
                set
                {
                    _Name = value;
                }
            }

            private String _Text;
            [DataMemberAttribute(Order = -1)]
            public String Text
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

            private Boolean _Checked;
            [DataMemberAttribute(Order = -1)]
            public Boolean Checked
            {
                get
                {
                    return _Checked;
                }
                set
                {
                    _Checked = value;
                }
            }

            /// <summary>
            /// NameTextString is serialized after Checked, not alongside the other strings, so its
            /// marker follows the Boolean byte on the wire.
            /// </summary>
            private String _NameTextString;
            [DataMemberAttribute(Order = -1)]
            public String NameTextString
            {
                get
                {
                    return _NameTextString;
                }
                set
                {
                    _NameTextString = value;
                }
            }

            #region IDssSerializable Members
                #pragma warning disable 1591
            /// <summary>
            /// Copies all four fields, and the cast requires the target to be an AddRequest.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                AddRequest typedTarget = (AddRequest)target;
                typedTarget._Name = _Name;
                typedTarget._Text = _Text;
                typedTarget._Checked = _Checked;
                typedTarget._NameTextString = _NameTextString;
            }

            #endregion
            #region ICloneable Members

            /// <summary>
            /// A clone carries NameTextString only because CopyTo copies it.
            /// </summary>
            public virtual object Clone()
            {
                AddRequest target = new AddRequest();

                CopyTo(target);
                return target;
            }

            #endregion

            #region IDssSerializable Members

            /// <summary>
            /// Order is Name, Text, Checked, NameTextString. Because the Boolean sits between the
            /// strings, the reader must take that byte before looking for the fourth marker.
            /// Example: Name "x", others null, Checked false give 01 01 78 00 00 00.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if (_Name == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_Name);
                }
                if (_Text == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_Text);
                }
                writer.Write(_Checked);
                if (_NameTextString == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_NameTextString);
                }
            }

            /// <summary>
            /// Reads in the same interleaved order as Serialize: two optional strings, the Boolean,
            /// then the last optional string.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if (reader.ReadByte() != (byte)0)
                {
                    _Name = reader.ReadString();
                }
                if (reader.ReadByte() != (byte)0)
                {
                    _Text = reader.ReadString();
                }
                _Checked = reader.ReadBoolean();
                // This fourth marker comes only after the Checked byte has been consumed.
                if (reader.ReadByte() != (byte)0)
                {
                    _NameTextString = reader.ReadString();
                }
                return this;
            }


            #endregion
            #pragma warning restore 1591
        }

        #endregion
        #region Typed State Classes

        /// <summary>
        /// CheckBoxDialogState
        /// </summary>
        [DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        [XmlRoot(ElementName = "CheckBoxDialogState", Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html")]
        public class CheckBoxDialogState : IDssSerializable, ICloneable
        {
            /// <summary>
            /// This is the body the Get operation below delivers on success. Its wire layout is the
            /// same as ClickResponse's: Name, Text, Checked.
            /// </summary>
            public CheckBoxDialogState()
            {
            }

            private String _Name;
            [DataMemberAttribute(Order = -1)]
            public String Name
            {
                get
                {
                    return _Name;
                }
                set
                {
                    _Name = value;
                }
            }

            private String _Text;
            [DataMemberAttribute(Order = -1)]
            public String Text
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

            private Boolean _Checked;
            [DataMemberAttribute(Order = -1)]
            public Boolean Checked
            {
                get
                {
                    return _Checked;
                }
                set
                {
                    _Checked = value;
                }
            }

            #region IDssSerializable Members

            /// <summary>
            /// Copies Name, Text and Checked. The cast throws if the target is not a
            /// CheckBoxDialogState.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                CheckBoxDialogState typedTarget = (CheckBoxDialogState)target;
                typedTarget._Name = _Name;
                typedTarget._Text = _Text;
                typedTarget._Checked = _Checked;
            }

            #endregion
            #region ICloneable Members

            /// <summary>
            /// Clone builds a new state and fills it through CopyTo.
            /// </summary>
            public virtual object Clone()
            {
                CheckBoxDialogState target = new CheckBoxDialogState();

                CopyTo(target);
                return target;
            }

            #endregion

            #region IDssSerializable Members

            /// <summary>
            /// Example: Name "n", Text "t", Checked false give 01 01 6E 01 01 74 00.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if (_Name == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_Name);
                }
                if (_Text == null)
                {
                    writer.Write((byte)0);
                }
                else
                {
                    writer.Write((byte)1);
                    writer.Write(_Text);
                }
                writer.Write(_Checked);
            }

            /// <summary>
            /// Markers of zero leave Name or Text unchanged, and Checked is always read last.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if (reader.ReadByte() != (byte)0)
                {
                    _Name = reader.ReadString();
                }
                if (reader.ReadByte() != (byte)0)
                {
                    _Text = reader.ReadString();
                }
                _Checked = reader.ReadBoolean();
                return this;
            }


            #endregion
        }

        #endregion
        #region Response Classes

        #endregion

        #region Request Operation Types

        /// <summary>
        /// Subscribe request type is a DSSP operation implementation class
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
        {
            /// <summary>
            /// Subscribe Constructor
            /// </summary>
            public Subscribe()
                : base()
            {
            }

            /// <summary>
            /// Subscribe Constructor
            /// </summary>
            public Subscribe(SubscribeRequestType body)
                : base(body)
            {
            }

            /// <summary>
            /// Subscribe Constructor
            /// </summary>
            public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort)
                : base(body,responsePort)
            {
            }
        }



        /// <summary>
        /// SetText request type is a DSSP operation implementation class
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class SetText : Update<Proxy.SetTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
        {
            /// <summary>
            /// SetText Constructor
            /// </summary>
            public SetText() : base() { }
            /// <summary>
            /// SetText carries a SetTextRequest as an Update message. Its response port receives
            /// either DefaultUpdateResponseType or a Fault.
            /// </summary>
            public SetText(Proxy.SetTextRequest body) : base(body) { }
            public SetText(Proxy.SetTextRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
        }

        /// <summary>
        /// NotifyCheckBoxChanged carries a ClickResponse as a Replace message, answered with
        /// DefaultReplaceResponseType or a Fault.
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class NotifyCheckBoxChanged : Replace<Proxy.ClickResponse, PortSet<DefaultReplaceResponseType, Fault>>
        {
            /// <summary>
            /// NotifyCheckBoxChanged Constructor
            /// </summary>
            public NotifyCheckBoxChanged() : base() { }
            public NotifyCheckBoxChanged(Proxy.ClickResponse body) : base(body) { }
            public NotifyCheckBoxChanged(Proxy.ClickResponse body, PortSet<DefaultReplaceResponseType, Fault> responsePort) : base(body, responsePort) { }
        }


        /// <summary>
        /// AddCheckBoxVertical request type is a DSSP operation implementation class
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class AddCheckBoxVertical : Update<Proxy.AddRequest, PortSet<DefaultUpdateResponseType, Fault>>
        {
            /// <summary>
            /// AddCheckBoxVertical Constructor
            /// </summary>
            public AddCheckBoxVertical() : base() { }
            /// <summary>
            /// AddCheckBoxVertical is an Update carrying an AddRequest.
            /// </summary>
            public AddCheckBoxVertical(Proxy.AddRequest body) : base(body) { }
            public AddCheckBoxVertical(Proxy.AddRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
        }


        /// <summary>
        /// AddCheckBoxHorizontal request type is a DSSP operation implementation class
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class AddCheckBoxHorizontal : Replace<Proxy.AddRequest, PortSet<DefaultReplaceResponseType, Fault>>
        {
            /// <summary>
            /// AddCheckBoxHorizontal Constructor
            /// </summary>
            public AddCheckBoxHorizontal() : base() { }
            /// <summary>
            /// AddCheckBoxHorizontal carries the same AddRequest body as AddCheckBoxVertical but as
            /// a Replace. Only the operation class tells the two requests apart.
            /// </summary>
            public AddCheckBoxHorizontal(Proxy.AddRequest body) : base(body) { }
            public AddCheckBoxHorizontal(Proxy.AddRequest body, PortSet<DefaultReplaceResponseType, Fault> responsePort) : base(body, responsePort) { }
        }//class
        #region Typed Operation Classes

        /// <summary>
        /// Get sends a GetRequestType, and its port receives the CheckBoxDialogState on success or
        /// a Fault otherwise.
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class Get : Get<GetRequestType, PortSet<CheckBoxDialogState, Fault>>
        {
            public Get() : base() { }
            public Get(GetRequestType body) : base(body) { }
            public Get(GetRequestType body, PortSet<CheckBoxDialogState, Fault> responsePort) : base(body, responsePort) { }
        }


        #endregion


        #endregion

    #pragma warning restore 1591
}
