using System;
using System.Collections.Generic;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace BrataRo.Utils.ListBoxDialog
{
    /// <summary>
    /// BrataRo ListBoxDialog Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS service contract
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.listboxdialog.html";
    }

    /// <summary>
    /// ListBoxDialog Service State Object
    /// </summary>
    /// Used for: AddItem, GetItem, SelectedItem, IndexOf
    [DataContract]
    public class ListBoxDialogState
    {
        /// <summary>
        /// Text value for the item added or returned from the ListBox
        /// </summary>
        [DataMember]
        public String Text = String.Empty;
    }

    /// <summary>
    /// ListBoxDialog Title Request Object
    /// </summary>
    [DataContract]
    public class ListBoxTitleRequest
    {
        /// <summary>
        /// Text for the Title Bar of the ListBoxDialog
        /// </summary>
        [DataMember]
        public String Title = String.Empty;
    }

    /// <summary>
    /// ListBoxDialog Blank State Request Object
    /// </summary>
    /// Used for Clear
    [DataContract]
    public class ListBoxBlankState
    {
    }

    /// <summary>
    /// ListBoxDialog Index State Object
    /// </summary>
    /// Used for RemoveAt, GetItem
    [DataContract]
    public class ListBoxIndexState
    {
        /// <summary>
        /// Index of the ListBox item - zero based index - SelectedIndex
        /// </summary>
        [DataMember]
        public int Index;
    }

    /// <summary>
    /// ListBoxDialog List State Object - UpdateList and GetList
    /// </summary>
    [DataContract]
    public class ListBoxListState
    {
        /// <summary>
        /// ListData - the list object
        /// </summary>
        [DataMember]
        public List<String> ListData = new List<String>();
    }

    /// <summary>
    /// ListBox Click Button Notification Request Object
    /// </summary>
    [DataContract]
    public class ClickNotifyRequest
    {
        /// <summary>
        /// Index of the ListBox item - zero based index
        /// </summary>
        [DataMember]
        public int Index;

        /// <summary>
        /// The Value of the current item
        /// </summary>
        [DataMember]
        public String Value = String.Empty;

    }


    /// <summary>
    /// ListBox Operations
    /// </summary>
    [ServicePort]
    public class ListBoxDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, UpdateList, AddItem, SetTitle, RemoveAt,
                Clear, GetItem, SelectedItem, GetList, IndexOf, ClickNotify, DoubleClickNotify>
    {
    }

    /// <summary>
    /// Subscribe to the ListBoxDialog Service Port
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>> { }

    /// <summary>
    /// UpdateList method
    /// </summary>
    public class UpdateList : Update<ListBoxListState, PortSet<DefaultUpdateResponseType, Fault>> { public UpdateList() { } public UpdateList(ListBoxListState body) : base(body) { } }

    /// <summary>
    /// SetTitle method
    /// </summary>
    public class SetTitle : Update<ListBoxTitleRequest, PortSet<DefaultUpdateResponseType, Fault>> { public SetTitle() { } public SetTitle(ListBoxTitleRequest body) : base(body) { } }

    /// <summary>
    /// AddItem method
    /// </summary>
    public class AddItem : Update<ListBoxDialogState, PortSet<DefaultUpdateResponseType, Fault>> { public AddItem() { } public AddItem(ListBoxDialogState body) : base(body) { } }

    /// <summary>
    /// ClickNotify method
    /// </summary>
    public class ClickNotify : Update<ClickNotifyRequest, PortSet<DefaultUpdateResponseType, Fault>> { public ClickNotify() { } public ClickNotify(ClickNotifyRequest body) : base(body) { } }

    /// <summary>
    /// DoubleClickNotify method
    /// </summary>
    public class DoubleClickNotify : Replace<ClickNotifyRequest, PortSet<DefaultReplaceResponseType, Fault>> { public DoubleClickNotify() { } public DoubleClickNotify(ClickNotifyRequest body) : base(body) { } }

    /// <summary>
    /// RemoveAt method
    /// </summary>
    public class RemoveAt : Update<ListBoxIndexState, PortSet<DefaultUpdateResponseType, Fault>> { public RemoveAt() { } public RemoveAt(ListBoxIndexState body) : base(body) { } }

    /// <summary>
    /// Clear method
    /// </summary>
    public class Clear : Update<ListBoxBlankState, PortSet<DefaultUpdateResponseType, Fault>> { public Clear() { } public Clear(ListBoxBlankState body) : base(body) { } }

    /// <summary>
    /// GetItem method
    /// </summary>
    public class GetItem : Submit<ListBoxIndexState, PortSet<ListBoxDialogState, Fault>> { public GetItem() { } public GetItem(ListBoxIndexState body) : base(body) { } }

    /// <summary>
    ///  SelectedItem method
    /// </summary>
    public class SelectedItem : Get<GetRequestType, PortSet<ListBoxDialogState, Fault>> { public SelectedItem() { } public SelectedItem(GetRequestType body) : base(body) { } public SelectedItem(GetRequestType body, PortSet<ListBoxDialogState, Fault> responsePort) : base(body, responsePort) { } }

    /// <summary>
    ///  GetList method
    /// </summary>
    public class GetList : Get<GetRequestType, PortSet<ListBoxListState, Fault>> { public GetList() { } public GetList(GetRequestType body) : base(body) { } public GetList(GetRequestType body, PortSet<ListBoxListState, Fault> responsePort) : base(body, responsePort) { } }

    /// <summary>
    /// IndexOf method
    /// </summary>
    public class IndexOf : Submit<ListBoxDialogState, PortSet<ListBoxIndexState, Fault>> { public IndexOf() { } public IndexOf(ListBoxDialogState body) : base(body) { } }
}
