/*
 * Declares the message contract of a check box dialog service: its identifier, the state returned
 * by Get, the request and notification bodies, and the operations port. Only the message types
 * named in CheckBoxDialogOperations can be posted to the service.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

using dssp = Microsoft.Dss.ServiceModel.Dssp;

namespace BrataRo.Utils.CheckBoxDialog
{
    /// <summary>
    /// CheckBoxDialog contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the CheckBoxDialog service
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html";
    }
    /// <summary>
    /// Returned whole by Get; Text defaults to the same placeholder as SetTextRequest.
    /// </summary>
    [DataContract]
    public class CheckBoxDialogState
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = "DefaultCheckBox";
        [DataMember]
        public bool Checked = false;
    }
    [DataContract]
    public class SetTextRequest
    {
        [DataMember]
        public string Text = "DefaultCheckBox";
        [DataMember]
        public bool Checked = false;
    }

    /// <summary>
    /// Carries Name and Text as separate fields and also NameTextString, which holds both in one
    /// string; this contract does not define how the two forms combine.
    /// </summary>
    [DataContract]
    public class AddRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = String.Empty;
        [DataMember]
        public bool Checked = false;
        [DataMember]
        public string NameTextString = String.Empty;
    }

    /// <summary>
    /// Body of NotifyCheckBoxChanged, reporting a check box's name, caption and checked flag.
    /// </summary>
    [DataContract]
    public class ClickResponse
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = String.Empty;
        [DataMember]
        public bool Checked = false;
    }

    [ServicePort]
    public class CheckBoxDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, SetText, NotifyCheckBoxChanged, AddCheckBoxVertical, AddCheckBoxHorizontal, Get>
    {
    }
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }
    public class SetText : Update<SetTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetText() : base() { }
        public SetText(SetTextRequest body) : base(body) { }
    }
    /// <summary>
    /// A Replace rather than an Update, so its reply is DefaultReplaceResponseType.
    /// </summary>
    public class NotifyCheckBoxChanged : Replace<ClickResponse, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public NotifyCheckBoxChanged() : base() { }
        public NotifyCheckBoxChanged(ClickResponse body) : base(body) { }
    }
    public class Get : dssp.Get<dssp.GetRequestType, PortSet<CheckBoxDialogState, Fault>>
    {
        public Get() : base() { }
        public Get(dssp.GetRequestType body) : base(body) { }
        public Get(dssp.GetRequestType body, PortSet<CheckBoxDialogState, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// The vertical add is an Update and the horizontal add is a Replace. Callers must therefore
    /// wait for DefaultUpdateResponseType from the vertical add and DefaultReplaceResponseType from
    /// the horizontal one.
    /// </summary>
    public class AddCheckBoxVertical : Update<AddRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddCheckBoxVertical() : base() { }
        public AddCheckBoxVertical(AddRequest body) : base(body) {}
    }
    public class AddCheckBoxHorizontal : Replace<AddRequest, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public AddCheckBoxHorizontal() : base() { }
        public AddCheckBoxHorizontal(AddRequest body) : base(body) { }
    }

}
