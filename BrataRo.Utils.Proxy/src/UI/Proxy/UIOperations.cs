/*
 * Gives client code one set of typed methods for sending each request this UI service accepts:
 * lookup, drop, subscribe, script execution, window sizing, adding labels, buttons, text boxes,
 * check boxes, combo boxes and list boxes, adding combo and list items, setting text, and
 * UINotify. Every method follows the same path: build or default the request body, wrap it in its
 * operation message, post that message into the matching port of this port set, and return the
 * message's own response port. No method waits for the reply; the caller receives it later from
 * the returned port, as either the typed response or a W3C.Soap.Fault. The class declares no
 * fields, so the only state is whatever messages sit queued in its ports.
 */
namespace BrataRo.Utils.UI.Proxy {
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.ServiceModel.Dssp;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A CCR port set with one port per listed message type, so each post lands in the port for
    /// that message's type. The XmlType attribute with IncludeInSchema set to false keeps the class
    /// out of generated XML schemas. Every sending method is virtual, so a subclass can override it
    /// to change how requests are built or posted.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class UIOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, ExecuteScript, SetWinFormSize, AddLabel, AddButton, AddTextBox, SetTextBox, AddCheckBox, AddComboBox, AddComboBoxText, AddListBox, AddListBoxText, UINotify> {
        
        /// <summary>
        /// Creates an empty port set whose ports come from the PortSet base. No receivers are
        /// attached here, so posted messages stay queued in their ports until some receiver takes
        /// them.
        /// </summary>
        public UIOperations() {
        }
        
        /// <summary>
        /// Sends a lookup with a newly constructed LookupRequestType and returns that operation's
        /// response port. Success arrives there as a LookupResponse and failure as a Fault, so one
        /// port covers both outcomes.
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup() {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Sends the same request as the overload above, but also hands the posted message back
        /// through operation so the caller can keep it alongside the reply. The response port is
        /// returned converted to a CCR Choice, which takes one handler for the LookupResponse and
        /// one for the Fault.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation) {
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is replaced with a new default LookupRequestType instead of being rejected.
        /// Passing null therefore behaves exactly like the no-argument overload.
        /// </summary>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body) {
            if ((body == null)) {
                body = new LookupRequestType();
            }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Combines the null-body fallback with the out parameter. The returned operation wraps
        /// whichever body was actually sent: the caller's own instance, or the new default if null
        /// was given.
        /// </summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation) {
            if ((body == null)) {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The drop overloads follow the lookup pattern. Their replies arrive on the returned port
        /// as either a DefaultDropResponseType or a Fault.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop() {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Exposes the posted drop message through operation and returns its response port as a
        /// Choice, so the caller can attach one handler per outcome.
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation) {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null drop body falls back to a new DropRequestType, which makes this overload
        /// equivalent to the parameterless one.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(DropRequestType body) {
            if ((body == null)) {
                body = new DropRequestType();
            }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same null fallback as above. The out operation holds the body that was really posted.
        /// </summary>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Stores notificationPort on the Subscribe message as given, null included, since nothing
        /// here checks it. Each entry of types is then turned into a filter string in the same
        /// order. For example, Subscribe(port, typeof(A), typeof(B)) produces a TypeFilter of
        /// length 2, with index 0 describing A and index 1 describing B. Calling with no types
        /// passes an empty array rather than null, so TypeFilter becomes a zero-length array.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(IPort notificationPort, params Type[] types) {
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            // Only an explicit null array skips this block. In that case TypeFilter keeps whatever
            // value the new body already holds.
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    // GetTypeFilterDescription turns each Type into the string form that
                    // TypeFilter stores. Each slot i is filled from types[i], so the filter array
                    // and the argument list line up one to one.
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            // Posting comes last, so the message already carries its port and filter when it
            // enters the queue. A receiver that takes it at once sees the finished request.
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Performs the same steps as the first Subscribe overload and also returns the posted
        /// message through operation. The reply port is returned as a Choice so the caller can
        /// handle the SubscribeResponseType and the Fault separately.
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types) {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// TypeFilter is written onto the caller's own body object, so the caller's instance is
        /// changed in place. A call with only body and port still passes an empty types array,
        /// which replaces any TypeFilter the caller had set with an empty one. To keep a caller-set
        /// filter, types must be passed as null.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types) {
            if ((body == null)) {
                body = new SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            // This is the same null check as in the other overloads. A caller-supplied filter
            // survives only when types is null, not when it is merely empty.
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Performs the same steps as the body-taking overload. The returned operation carries both
        /// the notification port and the body after its filter has been written.
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types) {
            if ((body == null)) {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// ExecuteScript and all the control operations after it reply with either a
        /// DefaultUpdateResponseType or a Fault. This form sends a newly constructed
        /// ExecuteScriptRequest, so the request holds whatever that constructor sets.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> ExecuteScript() {
            ExecuteScriptRequest body = new ExecuteScriptRequest();
            ExecuteScript op = new ExecuteScript(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Posts the same default request and exposes the posted message through operation. The
        /// response port is returned as a Choice.
        /// </summary>
        public virtual Choice ExecuteScript(out ExecuteScript operation) {
            ExecuteScriptRequest body = new ExecuteScriptRequest();
            operation = new ExecuteScript(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body becomes a new ExecuteScriptRequest, so the request is still posted rather
        /// than failing here.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> ExecuteScript(ExecuteScriptRequest body) {
            if ((body == null)) {
                body = new ExecuteScriptRequest();
            }
            ExecuteScript op = new ExecuteScript(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Combines the null fallback with the out operation. The operation wraps the body that was
        /// actually posted.
        /// </summary>
        public virtual Choice ExecuteScript(ExecuteScriptRequest body, out ExecuteScript operation) {
            if ((body == null)) {
                body = new ExecuteScriptRequest();
            }
            operation = new ExecuteScript(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// With no body, the request carries only what a new SetWinFormSizeRequest holds. Pass a
        /// body to choose the values that are sent.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> SetWinFormSize() {
            SetWinFormSizeRequest body = new SetWinFormSizeRequest();
            SetWinFormSize op = new SetWinFormSize(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Returns the posted SetWinFormSize message through operation, and its reply port as a
        /// Choice.
        /// </summary>
        public virtual Choice SetWinFormSize(out SetWinFormSize operation) {
            SetWinFormSizeRequest body = new SetWinFormSizeRequest();
            operation = new SetWinFormSize(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body falls back to a new SetWinFormSizeRequest. Callers who want particular
        /// values must fill in a body themselves.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> SetWinFormSize(SetWinFormSizeRequest body) {
            if ((body == null)) {
                body = new SetWinFormSizeRequest();
            }
            SetWinFormSize op = new SetWinFormSize(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same fallback as above. The out operation holds the body instance that was posted.
        /// </summary>
        public virtual Choice SetWinFormSize(SetWinFormSizeRequest body, out SetWinFormSize operation) {
            if ((body == null)) {
                body = new SetWinFormSizeRequest();
            }
            operation = new SetWinFormSize(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Requests a label with a default AddLabelRequest. The reply is an update acknowledgement
        /// or a Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddLabel() {
            AddLabelRequest body = new AddLabelRequest();
            AddLabel op = new AddLabel(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Exposes the posted AddLabel message to the caller alongside the Choice built from its
        /// response port.
        /// </summary>
        public virtual Choice AddLabel(out AddLabel operation) {
            AddLabelRequest body = new AddLabelRequest();
            operation = new AddLabel(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null label body is replaced with a new AddLabelRequest before posting.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddLabel(AddLabelRequest body) {
            if ((body == null)) {
                body = new AddLabelRequest();
            }
            AddLabel op = new AddLabel(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same null fallback, with the posted message returned through operation.
        /// </summary>
        public virtual Choice AddLabel(AddLabelRequest body, out AddLabel operation) {
            if ((body == null)) {
                body = new AddLabelRequest();
            }
            operation = new AddLabel(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sends AddButton with a default AddButtonRequest. The returned port yields a
        /// DefaultUpdateResponseType or a Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddButton() {
            AddButtonRequest body = new AddButtonRequest();
            AddButton op = new AddButton(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Returns the posted AddButton message through operation and its response port as a
        /// Choice.
        /// </summary>
        public virtual Choice AddButton(out AddButton operation) {
            AddButtonRequest body = new AddButtonRequest();
            operation = new AddButton(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body becomes a new AddButtonRequest, so this call never posts a message without a
        /// body.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddButton(AddButtonRequest body) {
            if ((body == null)) {
                body = new AddButtonRequest();
            }
            AddButton op = new AddButton(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same fallback, plus the out operation.
        /// </summary>
        public virtual Choice AddButton(AddButtonRequest body, out AddButton operation) {
            if ((body == null)) {
                body = new AddButtonRequest();
            }
            operation = new AddButton(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sends AddTextBox with a default AddTextBoxRequest and returns the port on which its
        /// reply arrives.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddTextBox() {
            AddTextBoxRequest body = new AddTextBoxRequest();
            AddTextBox op = new AddTextBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// The out parameter gives the caller the AddTextBox message that was posted.
        /// </summary>
        public virtual Choice AddTextBox(out AddTextBox operation) {
            AddTextBoxRequest body = new AddTextBoxRequest();
            operation = new AddTextBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is swapped for a new AddTextBoxRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddTextBox(AddTextBoxRequest body) {
            if ((body == null)) {
                body = new AddTextBoxRequest();
            }
            AddTextBox op = new AddTextBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same fallback and out operation pattern as the other overloads.
        /// </summary>
        public virtual Choice AddTextBox(AddTextBoxRequest body, out AddTextBox operation) {
            if ((body == null)) {
                body = new AddTextBoxRequest();
            }
            operation = new AddTextBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The SetTextBox operation takes a SetTextRequest body; the body type is not named after
        /// the operation. Without arguments it posts a default SetTextRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> SetTextBox() {
            SetTextRequest body = new SetTextRequest();
            SetTextBox op = new SetTextBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Returns the posted SetTextBox message through operation and its reply port as a Choice.
        /// </summary>
        public virtual Choice SetTextBox(out SetTextBox operation) {
            SetTextRequest body = new SetTextRequest();
            operation = new SetTextBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body becomes a new SetTextRequest rather than being passed on as null.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> SetTextBox(SetTextRequest body) {
            if ((body == null)) {
                body = new SetTextRequest();
            }
            SetTextBox op = new SetTextBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same fallback, with the posted message handed back through operation.
        /// </summary>
        public virtual Choice SetTextBox(SetTextRequest body, out SetTextBox operation) {
            if ((body == null)) {
                body = new SetTextRequest();
            }
            operation = new SetTextBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sends AddCheckBox with a default AddCheckBoxRequest. The reply is a
        /// DefaultUpdateResponseType or a Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddCheckBox() {
            AddCheckBoxRequest body = new AddCheckBoxRequest();
            AddCheckBox op = new AddCheckBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddCheckBox(out AddCheckBox operation) {
            AddCheckBoxRequest body = new AddCheckBoxRequest();
            operation = new AddCheckBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body falls back to a new AddCheckBoxRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddCheckBox(AddCheckBoxRequest body) {
            if ((body == null)) {
                body = new AddCheckBoxRequest();
            }
            AddCheckBox op = new AddCheckBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddCheckBox(AddCheckBoxRequest body, out AddCheckBox operation) {
            if ((body == null)) {
                body = new AddCheckBoxRequest();
            }
            operation = new AddCheckBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sends AddComboBox with a default AddComboBoxRequest and returns the reply port.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddComboBox() {
            AddComboBoxRequest body = new AddComboBoxRequest();
            AddComboBox op = new AddComboBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddComboBox(out AddComboBox operation) {
            AddComboBoxRequest body = new AddComboBoxRequest();
            operation = new AddComboBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is replaced with a new AddComboBoxRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddComboBox(AddComboBoxRequest body) {
            if ((body == null)) {
                body = new AddComboBoxRequest();
            }
            AddComboBox op = new AddComboBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddComboBox(AddComboBoxRequest body, out AddComboBox operation) {
            if ((body == null)) {
                body = new AddComboBoxRequest();
            }
            operation = new AddComboBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// AddComboBoxText is posted as its own message type, separate from AddComboBox, and so
        /// goes to its own port in this set.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddComboBoxText() {
            AddComboBoxTextRequest body = new AddComboBoxTextRequest();
            AddComboBoxText op = new AddComboBoxText(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddComboBoxText(out AddComboBoxText operation) {
            AddComboBoxTextRequest body = new AddComboBoxTextRequest();
            operation = new AddComboBoxText(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body becomes a new AddComboBoxTextRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddComboBoxText(AddComboBoxTextRequest body) {
            if ((body == null)) {
                body = new AddComboBoxTextRequest();
            }
            AddComboBoxText op = new AddComboBoxText(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddComboBoxText(AddComboBoxTextRequest body, out AddComboBoxText operation) {
            if ((body == null)) {
                body = new AddComboBoxTextRequest();
            }
            operation = new AddComboBoxText(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Sends AddListBox with a default AddListBoxRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddListBox() {
            AddListBoxRequest body = new AddListBoxRequest();
            AddListBox op = new AddListBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddListBox(out AddListBox operation) {
            AddListBoxRequest body = new AddListBoxRequest();
            operation = new AddListBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is replaced with a new AddListBoxRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddListBox(AddListBoxRequest body) {
            if ((body == null)) {
                body = new AddListBoxRequest();
            }
            AddListBox op = new AddListBox(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddListBox(AddListBoxRequest body, out AddListBox operation) {
            if ((body == null)) {
                body = new AddListBoxRequest();
            }
            operation = new AddListBox(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// AddListBoxText is a separate message type from AddListBox, so it is posted to its own
        /// port.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddListBoxText() {
            AddListBoxTextRequest body = new AddListBoxTextRequest();
            AddListBoxText op = new AddListBoxText(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddListBoxText(out AddListBoxText operation) {
            AddListBoxTextRequest body = new AddListBoxTextRequest();
            operation = new AddListBoxText(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body becomes a new AddListBoxTextRequest.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> AddListBoxText(AddListBoxTextRequest body) {
            if ((body == null)) {
                body = new AddListBoxTextRequest();
            }
            AddListBoxText op = new AddListBoxText(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice AddListBoxText(AddListBoxTextRequest body, out AddListBoxText operation) {
            if ((body == null)) {
                body = new AddListBoxTextRequest();
            }
            operation = new AddListBoxText(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// UINotify uses a body of type UINotifyResponse. Its reply still comes back as a
        /// DefaultUpdateResponseType or a Fault on the returned port.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> UINotify() {
            UINotifyResponse body = new UINotifyResponse();
            UINotify op = new UINotify(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice UINotify(out UINotify operation) {
            UINotifyResponse body = new UINotifyResponse();
            operation = new UINotify(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is replaced with a new UINotifyResponse before the UINotify message is
        /// posted.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> UINotify(UINotifyResponse body) {
            if ((body == null)) {
                body = new UINotifyResponse();
            }
            UINotify op = new UINotify(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// This is the last overload in the shared pattern. The body defaults on null, and
        /// operation exposes the posted UINotify message together with the Choice built from its
        /// response port.
        /// </summary>
        public virtual Choice UINotify(UINotifyResponse body, out UINotify operation) {
            if ((body == null)) {
                body = new UINotifyResponse();
            }
            operation = new UINotify(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
    }
}
