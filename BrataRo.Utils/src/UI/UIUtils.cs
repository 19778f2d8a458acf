/*
 * Declares the message contract of a UI utility service. Its messages set a form's size; add
 * labels, buttons, text boxes, check boxes, combo boxes and list boxes; add combo and list items;
 * set text; run a script; and report UI events through UINotify. Every operation other than
 * lookup, drop and subscribe is an Update answered with DefaultUpdateResponseType or a Fault. Most
 * request bodies carry each value in its own field and also in a single string field named after
 * the values it bundles.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using System.Collections.Specialized;

namespace BrataRo.Utils.UI
{
    /// <summary>
    /// BrataRoUIUtils contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the BrataRoUIUtils service
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.ui.html";
    }

    /// <summary>
    /// Has no data members, and the port offers no Get, so this contract exposes no queryable
    /// state.
    /// </summary>
    [DataContract]
    public class UIState
    {
    }

    /// <summary>
    /// Size can be given as separate Width and Height values or as the single WidthHeight string;
    /// the defaults are zero and empty.
    /// </summary>
    [DataContract]
    public class SetWinFormSizeRequest
    {
        [DataMember]
        public string WidthHeight = string.Empty;
        [DataMember]
        public int Width = 0;
        [DataMember]
        public int Height = 0;
    }

    /// <summary>
    /// NameTextLeftTopWidth bundles the five separate values into one string. The button, text box
    /// and check box requests have the same fields as this one.
    /// </summary>
    [DataContract]
    public class AddLabelRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = string.Empty;
        [DataMember]
        public int Left = 0;
        [DataMember]
        public int Top = 0;
        [DataMember]
        public int Width = 0;
        [DataMember]
        public string NameTextLeftTopWidth = string.Empty;
    }

    [DataContract]
    public class AddButtonRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = string.Empty;
        [DataMember]
        public int Left = 0;
        [DataMember]
        public int Top = 0;
        [DataMember]
        public int Width = 0;
        [DataMember]
        public string NameTextLeftTopWidth = string.Empty;
    }

    [DataContract]
    public class AddTextBoxRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = string.Empty;
        [DataMember]
        public int Left = 0;
        [DataMember]
        public int Top = 0;
        [DataMember]
        public int Width = 0;
        [DataMember]
        public string NameTextLeftTopWidth = string.Empty;
    }

    /// <summary>
    /// Shares its name with the check box dialog's SetTextRequest in another namespace, so code
    /// that imports both namespaces must qualify it. It is the body of SetTextBox.
    /// </summary>
    [DataContract]
    public class SetTextRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = string.Empty;
        [DataMember]
        public string NameText = string.Empty;
    }

    [DataContract]
    public class AddCheckBoxRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = string.Empty;
        [DataMember]
        public int Left = 0;
        [DataMember]
        public int Top = 0;
        [DataMember]
        public int Width = 0;
        [DataMember]
        public string NameTextLeftTopWidth = string.Empty;
    }

    /// <summary>
    /// Unlike the label and button requests, it has no Text field; item text goes in a separate
    /// AddComboBoxText message that names the box by Name.
    /// </summary>
    [DataContract]
    public class AddComboBoxRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public int Left = 0;
        [DataMember]
        public int Top = 0;
        [DataMember]
        public int Width = 0;
        [DataMember]
        public string NameLeftTopWidth = string.Empty;
    }

    [DataContract]
    public class AddComboBoxTextRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = string.Empty;
        [DataMember]
        public string NameText = string.Empty;
    }

    /// <summary>
    /// The only add request with a Height, which is also carried in NameLeftTopWidthHeight.
    /// </summary>
    [DataContract]
    public class AddListBoxRequest
    {
        [DataMember]
        public string Name = string.Empty;
        [DataMember]
        public int Left = 0;
        [DataMember]
        public int Top = 0;
        [DataMember]
        public int Width = 0;
        [DataMember]
        public int Height = 0;
        [DataMember]
        public string NameLeftTopWidthHeight = string.Empty;
    }

    [DataContract]
    public class AddListBoxTextRequest
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Text = string.Empty;
        [DataMember]
        public string NameText = string.Empty;
    }

    /// <summary>
    /// Body of UINotify. NameValueList starts as an empty collection rather than null, so it can be
    /// read without a null check when the sender adds nothing.
    /// </summary>
    [DataContract]
    public class UINotifyResponse
    {
        [DataMember]
        public string Name = String.Empty;
        [DataMember]
        public string Value = string.Empty;
        [DataMember]
        public System.Collections.Specialized.NameValueCollection NameValueList = new System.Collections.Specialized.NameValueCollection();
    }

    /// <summary>
    /// FileName and CommandScript both default to empty strings.
    /// </summary>
    [DataContract]
    public class ExecuteScriptRequest
    {
        [DataMember]
        public string FileName = String.Empty;
        [DataMember]
        public string CommandScript = string.Empty;
    }
    #region Operations Classes

    /// <summary>
    /// Lists fifteen message types. Subscribe here is this namespace's own class, distinct from the
    /// check box dialog's Subscribe.
    /// </summary>
    [ServicePort]
    public class UIOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, ExecuteScript, SetWinFormSize, AddLabel, AddButton, AddTextBox, SetTextBox, AddCheckBox, AddComboBox, AddComboBoxText, AddListBox, AddListBoxText, UINotify>
    {
    }
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }
    /// <summary>
    /// Every add and set operation below has this shape: an Update with a request body and a reply
    /// of DefaultUpdateResponseType or Fault.
    /// </summary>
    public class ExecuteScript : Update<ExecuteScriptRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ExecuteScript() : base() { }
        public ExecuteScript(ExecuteScriptRequest body) : base(body) { }
    }
    public class SetWinFormSize : Update<SetWinFormSizeRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetWinFormSize() : base() { }
        public SetWinFormSize(SetWinFormSizeRequest body) : base(body) { }
    }
    public class AddLabel : Update<AddLabelRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddLabel() : base() { }
        public AddLabel(AddLabelRequest body) : base(body) { }
    }
    public class AddButton : Update<AddButtonRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddButton() : base() { }
        public AddButton(AddButtonRequest body) : base(body) { }
    }
    public class AddTextBox : Update<AddTextBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddTextBox() : base() { }
        public AddTextBox(AddTextBoxRequest body) : base(body) { }
    }
    public class SetTextBox : Update<SetTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetTextBox() : base() { }
        public SetTextBox(SetTextRequest body) : base(body) { }
    }
    public class AddCheckBox : Update<AddCheckBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddCheckBox() : base() { }
        public AddCheckBox(AddCheckBoxRequest body) : base(body) { }
    }
    public class AddComboBox : Update<AddComboBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddComboBox() : base() { }
        public AddComboBox(AddComboBoxRequest body) : base(body) { }
    }
    public class AddComboBoxText : Update<AddComboBoxTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddComboBoxText() : base() { }
        public AddComboBoxText(AddComboBoxTextRequest body) : base(body) { }
    }
    public class AddListBox : Update<AddListBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddListBox() : base() { }
        public AddListBox(AddListBoxRequest body) : base(body) { }
    }
    public class AddListBoxText : Update<AddListBoxTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public AddListBoxText() : base() { }
        public AddListBoxText(AddListBoxTextRequest body) : base(body) { }
    }
    /// <summary>
    /// Reports UI events back as an Update, whereas the check box dialog uses a Replace for its
    /// change notification.
    /// </summary>
    public class UINotify : Update<UINotifyResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UINotify() : base() { }
        public UINotify(UINotifyResponse body) : base(body) { }
    }
    #endregion
}
