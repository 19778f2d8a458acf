/*
 * Hosts a Windows Forms window inside a DSS service and relays three kinds of notification message
 * to subscribers. Start asks the WinForms adapter to create the form through CreateArrayInputForm,
 * which gives the form the service's own main port and keeps it in _form. Each notify handler
 * forwards the message body through the subscription manager partner and then acknowledges the
 * sender, and SubscribeHandler registers subscribers with that same partner. On drop, the form
 * reference is cleared and the window is disposed on the WinForms thread before default drop
 * handling runs.
 */
using Microsoft.Dss.Core;
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace BrataRo.Utils.BrataRo.VPL
{

    [DisplayName("BrataRo (Util) Array Input")]
    [Description("BrataRo (Util) Array Input Service")]
    [Contract(Contract.Identifier)]
    public class ArrayInputService : DsspServiceBase
    {
        /// <summary>
        /// Set on the WinForms thread when the form is built and cleared on drop, so it is null
        /// before creation and after teardown; the drop handler checks for that.
        /// </summary>
        private ArrayInputForm _form;
        private ArrayListState _state = new ArrayListState();

        /// <summary>
        /// AllowMultipleInstances is false, so only one instance of this service can run at this
        /// path.
        /// </summary>
        [ServicePort("/arrayinput", AllowMultipleInstances = false)]
        private ArrayInputOperations _mainPort = new ArrayInputOperations();
        /// <summary>
        /// CreateAlways makes DSS start a subscription manager for this service; every subscription
        /// and notification below goes through it.
        /// </summary>
        [Partner("SubMgr", Contract = Microsoft.Dss.Services.SubscriptionManager.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort _subMgrPort = new Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort();

        public ArrayInputService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        protected override void Start()
        {
            // base.Start activates the handlers first, so the main port is already served by the
            // time the form is created with it.
            base.Start();

            // RunForm calls the factory on the WinForms thread, so the form and its controls
            // belong to that thread.
            WinFormsServicePort.Post(new RunForm(CreateArrayInputForm));
        }

        ArrayInputForm CreateArrayInputForm()
        {
            _form = new ArrayInputForm(_mainPort);
            return _form;
        }

        /// <summary>
        /// Handles incoming DSSP Default Drop messages
        /// </summary>
        /// <param name="update">drop request message</param>
        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public virtual IEnumerator<ITask> DsspDefaultDropHandler(DsspDefaultDrop update)
        {
            if (_form != null)
            {
                // The delegate below runs later on the WinForms thread; it captures this local
                // copy, because the field has been set to null by then.
                ArrayInputForm form = _form;
                _form = null;
                // Disposal is marshalled to the WinForms thread, which owns the form.
                WinFormsServicePort.FormInvoke(delegate()
                {
                    // The window may already be disposed, for example if it was closed, so Dispose
                    // is skipped in that case.
                    if (!form.IsDisposed)
                    {
                        form.Dispose();
                    }
                });
            }
            // Default drop handling runs after disposal has only been queued, not completed.
            DefaultDropHandler(update);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> NotifyArrayListHandler(NotifyArrayList update)
        {
            // Touches no service state, which is why the handler can run concurrently; the sender
            // is acknowledged only after the notification has been handed to the subscription
            // manager.
            SendNotification<NotifyArrayList>(_subMgrPort, update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> NotifyEachDataHandler(NotifyEachData update)
        {
            SendNotification<NotifyEachData>(_subMgrPort, update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> NotifyTextDataHandler(NotifyTextData update)
        {
            SendNotification<NotifyTextData>(_subMgrPort, update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // SubscribeHelper answers on the subscribe response port itself, so no reply is posted
            // here.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }
    }
}
