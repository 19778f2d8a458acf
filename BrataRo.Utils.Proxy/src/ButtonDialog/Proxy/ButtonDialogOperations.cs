/*
 * Defines the message bodies, operation types and port set for a ButtonDialog service. AddRequest
 * and ClickResponse are the two custom bodies; each can copy itself into another instance and
 * write itself to a binary stream. Serialize and Deserialize must read and write the same fields
 * in the same order. The operation classes bind those bodies, or ButtonDialogState, to DSSP verbs,
 * and ButtonDialogOperations gathers them into one port set, so a posted message reaches the port
 * matching its type.
 */
namespace BrataRo.Utils.ButtonDialog.Proxy {
        using Microsoft.Dss.Core.Attributes;
        using System;
        using W3C.Soap;
        using Microsoft.Dss.Core;
        using System.Xml.Serialization;
        using Microsoft.Dss.ServiceModel.Dssp;
        using Microsoft.Ccr.Core;

        #region Request Classes

        /// <summary>
        /// AddRequest
        /// </summary>
        [DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html")]
        [XmlRoot(ElementName = "AddRequest", Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html")]
        public class AddRequest : IDssSerializable, ICloneable
        {
            /// <summary>
            /// XmlSerializer needs a public parameterless constructor, so this one has to stay even
            /// though it does nothing.
            /// </summary>
            public AddRequest()
            {
            }

            /// <summary>
            /// All three strings may be null. A null value is written as a lone 0 byte and read
            /// back as "not set".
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
            /// Copies the string references, which is enough because strings are immutable. A
            /// target of any other type throws InvalidCastException. A null target passes the cast
            /// but then throws NullReferenceException on the first assignment.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                AddRequest typedTarget = (AddRequest)target;
                typedTarget._Name = _Name;
                typedTarget._Text = _Text;
                typedTarget._NameTextString = _NameTextString;
            }

            #endregion
            #region ICloneable Members

            /// <summary>
            /// Built on CopyTo, so a field added to the class must also be added to CopyTo,
            /// Serialize and Deserialize, or clones and the wire form will drop it.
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
            /// Name, Text and NameTextString in that order, each behind a 0/1 presence byte.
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
            /// Reads the fields in the order Serialize wrote them. For Name "a", Text null and
            /// NameTextString "b" the stream is 1, "a", 0, 1, "b", where each string carries
            /// BinaryWriter's length prefix. A 0 byte does not set the field to null; it keeps
            /// whatever value the instance already holds. The method returns this, so callers get
            /// the same object back.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Any nonzero byte counts as present, not just 1.
                if (reader.ReadByte() != (byte)0)
                {
                    _Name = reader.ReadString();
                }
                if (reader.ReadByte() != (byte)0)
                {
                    _Text = reader.ReadString();
                }
                if (reader.ReadByte() != (byte)0)
                {
                    _NameTextString = reader.ReadString();
                }
                return this;
            }

            #endregion
            #pragma warning restore 1591
        }

        /// <summary>
        /// ClickResponse
        /// </summary>
        [DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html")]
        [XmlRoot(ElementName = "ClickResponse", Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html")]
        public class ClickResponse : IDssSerializable, ICloneable
        {
            /// <summary>
            /// XmlSerializer needs this public parameterless constructor, so it must stay.
            /// </summary>
            public ClickResponse()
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

            #region IDssSerializable Members
            #pragma warning disable 1591
            /// <summary>
            /// Same contract as AddRequest.CopyTo: a target of another type throws
            /// InvalidCastException, and a null target throws NullReferenceException.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                ClickResponse typedTarget = (ClickResponse)target;
                typedTarget._Name = _Name;
                typedTarget._Text = _Text;
            }

            #endregion
            #region ICloneable Members

            public virtual object Clone()
            {
                ClickResponse target = new ClickResponse();

                CopyTo(target);
                return target;
            }

            #endregion

            #region IDssSerializable Members

            /// <summary>
            /// Name, then Text, each behind a 0/1 presence byte.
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
            }

            /// <summary>
            /// Mirrors Serialize: Name, then Text, each read only when its presence byte is
            /// nonzero. A field whose presence byte is zero keeps its old value, so reusing an
            /// instance can carry over a stale Name or Text.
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
                return this;
            }

            #endregion
            #pragma warning restore 1591
        }

        #endregion

        /// <summary>
        ///     ButtonDialog Operations Port
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class ButtonDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, SetButtonText, AddButtonVertical, AddButtonHorizontal, NotifyButtonClicked>
        {
        }

        #region Request Operation Types

        /// <summary>
        /// Subscribe request type is a DSSP operation implementation class
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
        {
            /// <summary>
            /// The body-only and parameterless forms leave the response port to the base class. The
            /// three-argument form lets the caller supply the port on which the
            /// SubscribeResponseType or Fault will arrive.
            /// </summary>
            public Subscribe() : base() { }
            public Subscribe(SubscribeRequestType body) : base(body) { }
            public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : base(body, responsePort) { }
        }

        /// <summary>
        /// SetButtonText request type is a DSSP operation implementation class
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class SetButtonText : Update<Proxy.ButtonDialogState, PortSet<DefaultUpdateResponseType, Fault>>
        {
            /// <summary>
            /// The body is a whole ButtonDialogState, not a separate request type. The answer is
            /// DefaultUpdateResponseType or Fault.
            /// </summary>
            public SetButtonText() : base() { }
            public SetButtonText(Proxy.ButtonDialogState body) : base(body) { }
            public SetButtonText(Proxy.ButtonDialogState body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
        }

        /// <summary>
        /// AddButtonVertical is an Update and AddButtonHorizontal a Replace, both with an
        /// AddRequest body, so their answers differ in type.
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class AddButtonVertical : Update<Proxy.AddRequest, PortSet<DefaultUpdateResponseType, Fault>>
        {
            /// <summary>
            /// A caller waiting on this response port must expect DefaultUpdateResponseType.
            /// </summary>
            public AddButtonVertical() : base() { }
            public AddButtonVertical(Proxy.AddRequest body) : base(body) { }
            public AddButtonVertical(Proxy.AddRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
        }

        /// <summary>
        /// Unlike AddButtonVertical, the answer is DefaultReplaceResponseType or Fault. Code that
        /// handles both add operations cannot share one response receiver.
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class AddButtonHorizontal : Replace<Proxy.AddRequest, PortSet<DefaultReplaceResponseType, Fault>>
        {
            /// <summary>
            /// As with the other operations, the three-argument form lets the caller choose where
            /// the reply or Fault is posted.
            /// </summary>
            public AddButtonHorizontal() : base() { }
            public AddButtonHorizontal(Proxy.AddRequest body) : base(body) { }
            public AddButtonHorizontal(Proxy.AddRequest body, PortSet<DefaultReplaceResponseType, Fault> responsePort) : base(body, responsePort) { }
        }

        /// <summary>
        /// Carries a ClickResponse as a Replace; subscribers receive it when a button is clicked.
        /// </summary>
        [XmlType(IncludeInSchema = false)]
        public class NotifyButtonClicked : Replace<Proxy.ClickResponse, PortSet<DefaultReplaceResponseType, Fault>>
        {
            /// <summary>
            /// The answer arrives as DefaultReplaceResponseType or Fault, like the other Replace
            /// operation, AddButtonHorizontal.
            /// </summary>
            public NotifyButtonClicked() : base() { }
            public NotifyButtonClicked(Proxy.ClickResponse body) : base(body) { }
            /// <summary>
            /// Takes a ClickResponse body, which carries only Name and Text.
            /// </summary>
            public NotifyButtonClicked(Proxy.ClickResponse body, PortSet<DefaultReplaceResponseType, Fault> responsePort) : base(body, responsePort) { }
        }

        #endregion
}
