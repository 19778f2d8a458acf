using System;
using System.Xml.Serialization;
using System.IO;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

using dssp = Microsoft.Dss.ServiceModel.Dssp;

namespace BrataRo.Utils.TextBoxDialog.Proxy
{
    /// <summary>
    /// Shared state of the dialog. AddText and SetText carry it as their body. The binary layout in
    /// Serialize and Deserialize has to be kept in step by hand with the fields declared here.
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html", ElementName = "TextBoxDialogState")]
    public class TextBoxDialogState : IDssSerializable, ICloneable
    {
        #region Properties

        string _Text;

        /// <summary>
        /// An Order of -1 leaves the member order to the data contract serializer's defaults. The
        /// hand-written binary format below does not depend on it.
        /// </summary>
        [DataMember(Order = -1)]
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
        #endregion
        #region ICloneable Members
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        virtual public void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException if target is not a TextBoxDialogState. Callers
            // must pass an instance of this exact type or a subclass.
            TextBoxDialogState _target = ((TextBoxDialogState)(target));
            // Strings are immutable, so sharing the reference gives the copy a value that cannot
            // change under it.
            _target._Text = _Text;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        virtual public object Clone()
        {
            // Clone builds the copy through CopyTo, so a field added to CopyTo is cloned too. A
            // field left out of CopyTo is silently dropped from clones.
            TextBoxDialogState _target = new TextBoxDialogState();
            CopyTo(_target);
            return _target;
        }

        #endregion
        #region IDssSerializable Members

        /// <summary>
        /// The layout is a presence byte, 1 when Text is set and 0 when it is null, then the string
        /// only if present. BinaryWriter writes a string as a 7-bit encoded length followed by its
        /// UTF-8 bytes. For example, "Hi" becomes 01 02 48 69, four bytes in all, and null becomes
        /// the single byte 00.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
            // A null string cannot be handed to BinaryWriter.Write, so the flag byte encodes null
            // instead of the string being written.
            if ((_Text != null))
            {
                writer.Write(((byte)(1)));
                writer.Write(_Text);
            }
            else
            {
                writer.Write(((byte)(0)));
            }
        }

        /// <summary>
        /// Reads must mirror Serialize exactly: first the flag byte, then the string only when the
        /// flag is nonzero. Any change to one method has to be made to the other.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
            // Any nonzero flag counts as present, not only 1.
            if ((reader.ReadByte() != 0))
            {
                _Text = reader.ReadString();
            }
            // The method returns this instance, so callers can use the result of Deserialize in
            // place of the object they passed in.
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Body of NotifyText, carrying text entered in the dialog. Its binary layout is the same as
    /// TextBoxDialogState's: a presence byte, then an optional string.
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html", ElementName = "TextResponse")]
    public class TextResponse : IDssSerializable, ICloneable
    {
        #region Properties

        string _Text;

        [DataMember(Order = -1)]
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
        #endregion
        #region ICloneable Members
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        virtual public void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException when target is of another type.
            TextResponse _target = ((TextResponse)(target));
            _target._Text = _Text;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        virtual public object Clone()
        {
            TextResponse _target = new TextResponse();
            CopyTo(_target);
            return _target;
        }

        #endregion
        #region IDssSerializable Members

        /// <summary>
        /// The layout is the flag byte 1 followed by the length-prefixed UTF-8 string, or the
        /// single byte 0 when Text is null. An empty string still writes the flag 1 followed by a
        /// zero length, so it stays distinct from null.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
            if ((_Text != null))
            {
                writer.Write(((byte)(1)));
                writer.Write(_Text);
            }
            else
            {
                writer.Write(((byte)(0)));
            }
        }

        /// <summary>
        /// This must read fields in exactly the order Serialize writes them.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                _Text = reader.ReadString();
            }
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Body of NotifyKeyboardEvent, carrying one key together with the state of the Shift, Ctrl and
    /// Alt modifiers.
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html", ElementName = "KeyboardEventResult")]
    public class KeyboardEventResult : IDssSerializable, ICloneable
    {
        #region Properties

        string _KeyCode;

        [DataMember(Order = -1)]
        public string KeyCode
        {
            get
            {
                return _KeyCode;
            }
            set
            {
                _KeyCode = value;
            }
        }

        bool _IsShiftKey;

        [DataMember(Order = -1)]
        public bool IsShiftKey
        {
            get
            {
                return _IsShiftKey;
            }
            set
            {
                _IsShiftKey = value;
            }
        }

        bool _IsCtrlKey;

        [DataMember(Order = -1)]
        public bool IsCtrlKey
        {
            get
            {
                return _IsCtrlKey;
            }
            set
            {
                _IsCtrlKey = value;
            }
        }

        bool _IsAltKey;

        [DataMember(Order = -1)]
        public bool IsAltKey
        {
            get
            {
                return _IsAltKey;
            }
            set
            {
                _IsAltKey = value;
            }
        }
        #endregion
        #region ICloneable Members
        /// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        virtual public void CopyTo(IDssSerializable target)
        {
            // Every field has to be listed here. Clone relies on this method, so an omitted field
            // would be lost in copies.
            KeyboardEventResult _target = ((KeyboardEventResult)(target));
            _target._KeyCode = _KeyCode;
            _target._IsShiftKey = _IsShiftKey;
            _target._IsCtrlKey = _IsCtrlKey;
            _target._IsAltKey = _IsAltKey;

        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        virtual public object Clone()
        {
            KeyboardEventResult _target = new KeyboardEventResult();
            CopyTo(_target);
            return _target;
        }

        #endregion
        #region IDssSerializable Members

        /// <summary>
        /// The layout is the KeyCode flag byte, an optional KeyCode string, then Shift, Ctrl and
        /// Alt as one byte each. For example, a null KeyCode with only Shift held gives 00 01 00
        /// 00.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
            if ((_KeyCode != null))
            {
                writer.Write(((byte)(1)));
                writer.Write(_KeyCode);
            }
            else
            {
                writer.Write(((byte)(0)));
            }
            // The three modifier flags are always written, whether or not KeyCode is present. That
            // keeps the byte count after the KeyCode part fixed at three.
            writer.Write(_IsShiftKey);
            writer.Write(_IsCtrlKey);
            writer.Write(_IsAltKey);
        }

        /// <summary>
        /// The three booleans are read in the same Shift, Ctrl, Alt order that Serialize writes
        /// them. Swapping the order on either side would mix up the modifiers without raising any
        /// error.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                _KeyCode = reader.ReadString();
            }
            _IsShiftKey = reader.ReadBoolean();
            _IsCtrlKey = reader.ReadBoolean();
            _IsAltKey = reader.ReadBoolean();
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Subscribe Request Type
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Subscribe
        /// </summary>
        public Subscribe() { }

        /// <summary>
        /// Subscribe
        /// </summary>
        /// <param name="body"></param>
        public Subscribe(SubscribeRequestType body) : base(body) { }

        /// <summary>
        /// Subscribe
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Add Text
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class AddText : Update<TextBoxDialogState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Add Text
        /// </summary>
        public AddText() { }

        /// <summary>
        /// Add Text
        /// </summary>
        /// <param name="body"></param>
        public AddText(TextBoxDialogState body) : base(body) { }

        /// <summary>
        /// Add Text
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public AddText(TextBoxDialogState body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Set Text
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SetText : Replace<TextBoxDialogState, PortSet<DefaultReplaceResponseType, Fault>>
    {
        /// <summary>
        /// Set Text
        /// </summary>
        public SetText() { }

        /// <summary>
        /// Set Text
        /// </summary>
        /// <param name="body"></param>
        public SetText(TextBoxDialogState body) : base(body) { }

        /// <summary>
        /// Set Text
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public SetText(TextBoxDialogState body, PortSet<DefaultReplaceResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// An Update operation whose body is a TextResponse, used to report text from the dialog rather
    /// than to change the displayed text.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class NotifyText : Update<TextResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Notify Text
        /// </summary>
        public NotifyText() { }

        /// <summary>
        /// Notify Text
        /// </summary>
        /// <param name="body"></param>
        public NotifyText(TextResponse body) : base(body) { }

        /// <summary>
        /// Notify Text
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public NotifyText(TextResponse body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Notify Keyboard Event
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class NotifyKeyboardEvent : Update<KeyboardEventResult, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Notify Keyboard Event
        /// </summary>
        public NotifyKeyboardEvent() { }

        /// <summary>
        /// Notify Keyboard Event
        /// </summary>
        /// <param name="body"></param>
        public NotifyKeyboardEvent(KeyboardEventResult body) : base(body) { }

        /// <summary>
        /// Notify Keyboard Event
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public NotifyKeyboardEvent(KeyboardEventResult body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// The port set accepts only the seven message types listed. Posting any other type is rejected
    /// by PortSet. Each helper below builds the message, posts it, and hands back its response
    /// port.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class TextBoxDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, AddText, SetText, NotifyText, NotifyKeyboardEvent>
    {
        /// <summary>
        /// A parameterless constructor, so the operations port can be created directly.
        /// </summary>
        public TextBoxDialogOperations() { }

        #region DsspDefaultLookup

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            // The Choice form lets the response be handled in a single receiver for either success
            // or Fault. The out parameter returns the posted operation to the caller.
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is replaced with an empty request, so the posted message always carries
            // a body.
            if ((body == null))
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if ((body == null))
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        #endregion
        #region DsspDefaultDrop

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null body is replaced with an empty drop request rather than being posted as null.
            if ((body == null))
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if ((body == null))
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        #endregion

        #region Subscribe

        /// <summary>
        /// For complete details look at <see cref="Subscribe">Subscribe Operation</see>.
        /// </summary>
        /// <param name="notificationPort">A port to receive change notifications. If null then the internal Subscription Manager port will be used.</param>
        /// <returns>
        /// This operation will return a port set that will contain at most one message: .
        /// <see cref="Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType">SubscribeResponseType</see>
        /// </returns>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            // A fresh body is created for each call, so no filter state is shared between
            // subscriptions.
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            // A null notificationPort is passed on unchanged. The parameter documentation above
            // describes how it is handled.
            op.NotificationPort = notificationPort;
            // With params, calling this without any types gives an empty array rather than null,
            // so TypeFilter becomes a zero-length array. Only an explicit null skips setting
            // TypeFilter.
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    // Each entry is the filter description of the matching type, in the same order
                    // as the types argument. For example, two types give a two-element TypeFilter.
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            // The request is fully built, including its notification port and filter, before it is
            // posted. Nothing is changed on it after Post.
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// For complete details look at <see cref="Subscribe">Subscribe Operation</see>.
        /// </summary>
        /// <param name="notificationPort">A port to receive change notifications. If null then the internal Subscription Manager port will be used.</param>
        ///<param name="operation">A reference to the posted Subscribe operation</param>
        /// <returns>
        /// This operation will return choice of a port set that will contain at most one message: .
        /// <see cref="Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType">SubscribeResponseType</see>
        /// </returns>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// For complete details look at <see cref="Subscribe">Subscribe Operation</see>.
        /// </summary>
        /// <param name="notificationPort">A port to receive change notifications. If null then the internal Subscription Manager port will be used.</param>
        /// <remarks>Optional subscription parameters may be carried onto the service being subscribed too. Describe them in the body parameter.</remarks>
        /// <returns>
        /// This operation will return a port set that will contain at most one message: .
        /// <see cref="Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType">SubscribeResponseType</see>
        /// </returns>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            // When types is not null, this replaces any TypeFilter the caller already put on body.
            // A filter given in the body survives only when types is passed as null.
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// For complete details look at <see cref="Subscribe">Subscribe Operation</see>.
        /// </summary>
        /// <param name="notificationPort">A port to receive change notifications. If null then the internal Subscription Manager port will be used.</param>
        /// <remarks>Optional subscription parameters may be carried onto the service being subscribed too. Describe them in the body parameter.</remarks>
        ///<param name="operation">A reference to the posted Subscribe operation</param>
        /// <returns>
        /// This operation will return choice of a port set that will contain at most one message: .
        /// <see cref="Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType">SubscribeResponseType</see>
        /// </returns>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            // A null body becomes an empty request, so the filter and notification port still have
            // an object to attach to.
            if ((body == null))
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        #endregion
        #region AddText

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> AddText()
        {
            // Posts an AddText whose body is an empty state with Text null. On the wire that body
            // serializes to the single byte 00.
            TextBoxDialogState body = new TextBoxDialogState();
            AddText op = new AddText(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice AddText(out AddText operation)
        {
            TextBoxDialogState body = new TextBoxDialogState();
            operation = new AddText(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> AddText(TextBoxDialogState body)
        {
            // A null body is replaced with an empty state, so the operation always has a body when
            // it is posted.
            if ((body == null))
            {
                body = new TextBoxDialogState();
            }
            AddText op = new AddText(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice AddText(TextBoxDialogState body, out AddText operation)
        {
            if ((body == null))
            {
                body = new TextBoxDialogState();
            }
            operation = new AddText(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        #endregion
        #region SetText

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> SetText()
        {
            // Posts a SetText, which is a Replace operation, whose body is an empty state with
            // Text null.
            TextBoxDialogState body = new TextBoxDialogState();
            SetText op = new SetText(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice SetText(out SetText operation)
        {
            TextBoxDialogState body = new TextBoxDialogState();
            operation = new SetText(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> SetText(TextBoxDialogState body)
        {
            // A null body becomes an empty state instead of a null Replace body.
            if ((body == null))
            {
                body = new TextBoxDialogState();
            }
            SetText op = new SetText(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice SetText(TextBoxDialogState body, out SetText operation)
        {
            if ((body == null))
            {
                body = new TextBoxDialogState();
            }
            operation = new SetText(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        #endregion

        #region NotifyText

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyText()
        {
            // The default NotifyText carries a TextResponse whose Text is null.
            TextResponse body = new TextResponse();
            NotifyText op = new NotifyText(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice NotifyText(out NotifyText operation)
        {
            TextResponse body = new TextResponse();
            operation = new NotifyText(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyText(TextResponse body)
        {
            // A null body becomes an empty TextResponse.
            if ((body == null))
            {
                body = new TextResponse();
            }
            NotifyText op = new NotifyText(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice NotifyText(TextResponse body, out NotifyText operation)
        {
            if ((body == null))
            {
                body = new TextResponse();
            }
            operation = new NotifyText(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        #endregion

        #region NotifyKeyboardEvent

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyKeyboardEvent()
        {
            // The default body has a null KeyCode and all three modifiers false. It serializes to
            // the four bytes 00 00 00 00.
            KeyboardEventResult body = new KeyboardEventResult();
            NotifyKeyboardEvent op = new NotifyKeyboardEvent(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice NotifyKeyboardEvent(out NotifyKeyboardEvent operation)
        {
            KeyboardEventResult body = new KeyboardEventResult();
            operation = new NotifyKeyboardEvent(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyKeyboardEvent(KeyboardEventResult body)
        {
            // A null body becomes a KeyboardEventResult with a null KeyCode and no modifiers set.
            if ((body == null))
            {
                body = new KeyboardEventResult();
            }
            NotifyKeyboardEvent op = new NotifyKeyboardEvent(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public virtual Choice NotifyKeyboardEvent(KeyboardEventResult body, out NotifyKeyboardEvent operation)
        {
            if ((body == null))
            {
                body = new KeyboardEventResult();
            }
            operation = new NotifyKeyboardEvent(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        #endregion


    }

}
