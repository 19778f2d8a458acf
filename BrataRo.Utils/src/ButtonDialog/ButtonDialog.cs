/*
 * Declares the message contract for a button dialog service. It defines a state holding one text
 * value, the request body used to add buttons, the body that reports a click, and the port set of
 * every operation the service accepts. SetButtonText, AddButtonVertical and AddButtonHorizontal
 * carry data in, and NotifyButtonClicked carries a ClickResponse naming the clicked button.
 * Lookup, Drop and Subscribe use the DSS default message types.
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

namespace BrataRo.Utils.ButtonDialog
{
    public sealed class Contract
    {
        /// <summary>
        /// Constant marked as a data member; both sides of a message exchange must use the same
        /// value, so it should stay unchanged.
        /// </summary>
        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html";
    }

    [DataContract()]
    public class ButtonDialogState
    {
        /// <summary>
        /// A newly created state starts with "Press Me!" until a SetButtonText body replaces it.
        /// </summary>
        [DataMember]
        public string Text = "Press Me!";
    }

    /// <summary>
    /// Shared body of AddButtonVertical and AddButtonHorizontal. Every field starts as an empty
    /// string rather than null, so a field the caller leaves unset still serializes as a value.
    /// </summary>
    [DataContract()]
    public class AddRequest
    {
        [DataMember]
        public string Name = string.Empty;

        [DataMember]
        public string Text = string.Empty;

        [DataMember]
        public string NameTextString = string.Empty;
    }

    /// <summary>
    /// Body of NotifyButtonClicked; both fields start empty so an unfilled response never carries
    /// null.
    /// </summary>
    [DataContract()]
    public class ClickResponse
    {
        [DataMember()]
        public string Name = string.Empty;

        [DataMember()]
        public string Text = string.Empty;
    }

    /// <summary>
    /// A request type is only accepted on the port if its class is listed here, so a new operation
    /// needs an entry in this list.
    /// </summary>
    [ServicePort()]
    public class ButtonDialogOperations : PortSet<ServiceModel.DsspDefaultLookup, ServiceModel.DsspDefaultDrop, Subscribe, SetButtonText, AddButtonVertical, AddButtonHorizontal, NotifyButtonClicked>
    {
    }

    public class Subscribe : ServiceModel.Subscribe<ServiceModel.SubscribeRequestType, PortSet<ServiceModel.SubscribeResponseType, Fault>>
    {
    }

    public class SetButtonText : ServiceModel.Update<ButtonDialogState, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public SetButtonText()
        {
        }

        public SetButtonText(ButtonDialogState body)
            : base(body)
        {
        }
    }

    public class AddButtonVertical : ServiceModel.Update<AddRequest, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public AddButtonVertical()
        {
        }

        public AddButtonVertical(AddRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Declared as a Replace rather than an Update, so it replies with DefaultReplaceResponseType,
    /// unlike AddButtonVertical.
    /// </summary>
    public class AddButtonHorizontal : ServiceModel.Replace<AddRequest, PortSet<ServiceModel.DefaultReplaceResponseType, Fault>>
    {
        public AddButtonHorizontal()
        {
        }

        public AddButtonHorizontal(AddRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Also a Replace, so its response port expects DefaultReplaceResponseType.
    /// </summary>
    public class NotifyButtonClicked : ServiceModel.Replace<ClickResponse, PortSet<ServiceModel.DefaultReplaceResponseType, Fault>>
    {
        public NotifyButtonClicked()
        {
        }

        public NotifyButtonClicked(ClickResponse body)
            : base(body)
        {
        }
    }
}
