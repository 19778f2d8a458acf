/*
 * Message contract for a text box dialog service. It defines a state carrying text, a TextResponse
 * for submitted text, a KeyboardEventResult describing one key press, and the port set of accepted
 * operations. AddText and SetText carry text in a TextBoxDialogState. NotifyText and
 * NotifyKeyboardEvent carry what TextBoxForm posts when the user submits text or presses a key.
 */
using System;
using Microsoft.Dss.Core.Attributes;
using ServiceModel = Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using dssphttp = Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Utilities;

namespace BrataRo.Utils.TextBoxDialog
{
    public sealed class Contract
    {
        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html";
    }
    
    [DataContract()]
    public class TextBoxDialogState
    {
        [DataMember]
        public string Text = "";
    }

    /// <summary>
    /// Body posted when the form's Submit button is clicked; it holds the text box's entire
    /// contents, not just the most recent line.
    /// </summary>
    [DataContract()]
    public class TextResponse
    {
        [DataMember()]
        public string Text = "";
    }

    /// <summary>
    /// Filled by TextBoxForm's KeyDown handler. Each flag records whether that modifier was held,
    /// and KeyCode holds the name of the Keys value. Pressing Shift on its own gives KeyCode
    /// "ShiftKey" with IsShiftKey true.
    /// </summary>
    [DataContract()]
    public class KeyboardEventResult
    {
        [DataMember]
        public bool IsShiftKey = false;

        [DataMember]
        public bool IsCtrlKey = false;

        [DataMember]
        public bool IsAltKey = false;

        [DataMember]
        public string KeyCode = string.Empty;
    }


    /// <summary>
    /// Only operations listed here are accepted on the port, so a new message type must be added to
    /// this list.
    /// </summary>
    [ServicePort()]
    public class TextBoxDialogOperations : PortSet<ServiceModel.DsspDefaultLookup, ServiceModel.DsspDefaultDrop, Subscribe, AddText, SetText, NotifyText, NotifyKeyboardEvent>
    {
    }

    public class Subscribe : ServiceModel.Subscribe<ServiceModel.SubscribeRequestType, PortSet<ServiceModel.SubscribeResponseType, Fault>>
    {
    }

    /// <summary>
    /// AddText is an Update and SetText is a Replace, so each replies with a different default
    /// response type even though both carry the same body type.
    /// </summary>
    public class AddText : ServiceModel.Update<TextBoxDialogState, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public AddText()
        {
        }

        public AddText(TextBoxDialogState body)
            : base(body)
        {
        }
    }

    public class SetText : ServiceModel.Replace<TextBoxDialogState, PortSet<ServiceModel.DefaultReplaceResponseType, Fault>>
    {
        public SetText()
        {
        }

        public SetText(TextBoxDialogState body)
            : base(body)
        {
        }
    }

    public class NotifyText : ServiceModel.Update<TextResponse, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public NotifyText()
        {
        }

        public NotifyText(TextResponse body)
            : base(body)
        {
        }
    }

    public class NotifyKeyboardEvent : ServiceModel.Update<KeyboardEventResult, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public NotifyKeyboardEvent()
        {
        }

        public NotifyKeyboardEvent(KeyboardEventResult body)
            : base(body)
        {
        }
    }
}
