/*
 * Runs a Windows Forms text window as a DSS service, passing text updates from its port to the
 * form and relaying text and keyboard notifications to subscribers. Start has the WinForms adapter
 * build the form through CreateAppForm, which gives the form the main port and stores it in _form.
 * AddText and SetText queue work onto the WinForms thread and reply at once, without waiting for
 * the form to change. NotifyText and NotifyKeyboardEvent are forwarded unchanged through the
 * subscription manager. Drop clears _form and disposes the window on the WinForms thread.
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

namespace BrataRo.Utils.TextBoxDialog
{

    [DisplayName("BrataRo (Util) TextBox Dialog")]
    [Description("BrataRo (Util) TextBox Dialog service (no description provided)")]
    [Contract(Contract.Identifier)]
    class TextBoxDialogService : DsspServiceBase
    {
        private TextBoxForm _form;

        [ServiceState]
        private TextBoxDialogState _state = new TextBoxDialogState();
        /// <summary>
        /// AllowMultipleInstances lets several dialogs run side by side, each creating its own
        /// form.
        /// </summary>
        [ServicePort("/TextBoxDialog", AllowMultipleInstances = true)]
        private TextBoxDialogOperations _mainPort = new TextBoxDialogOperations();
        /// <summary>
        /// Has DSS create the subscription manager that SubscribeHandler and both notify handlers
        /// share.
        /// </summary>
        [SubscriptionManagerPartner]
        private Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort _subMgrPort =
                new Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort();

        public TextBoxDialogService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        protected override void Start()
        {
            base.Start();

            WinFormsServicePort.Post(new RunForm(CreateAppForm));
        }

        TextBoxForm CreateAppForm()
        {
            _form = new TextBoxForm(_mainPort);
            return _form;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public virtual IEnumerator<ITask> DsspDefaultDropHandler(DsspDefaultDrop update)
        {
            if (_form != null)
            {
                // The queued delegate captures this local, so setting _form to null does not
                // change which form gets disposed.
                TextBoxForm form = _form;
                _form = null;
                WinFormsServicePort.FormInvoke(delegate()
                {
                    if (!form.IsDisposed)
                    {
                        form.Dispose();
                    }
                });
            }
            DefaultDropHandler(update);
            yield break;
        }

        /// <summary>
        /// Exclusive, so AddText and SetText never run their handlers at the same time; the form
        /// change itself still happens later on the WinForms thread.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddTextHandler(AddText update)
        {
            // The delegate reads _form when it runs, not when it is queued; if the form has not
            // been created yet or was already dropped, the call throws and the exception is only
            // logged.
            WinFormsServicePort.Post(new FormInvoke(delegate()
            {
                try
                {
                    _form.AddText(update.Body.Text);
                }
                catch(Exception ex)
                {
                    LogInfo(LogGroups.Console, ex.ToString());
                }
            }));
            // Posted before the form has applied the text, so a success reply does not mean the
            // text is shown, and form errors never reach the caller.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SetTextHandler(SetText replace)
        {
            // Follows the same pattern as AddText: the form is updated on the WinForms thread, and
            // any exception is logged to the console group instead of being returned.
            WinFormsServicePort.Post(new FormInvoke(delegate()
            {
                try
                {
                    _form.SetText(replace.Body.Text);
                }
                catch(Exception ex)
                {
                    LogInfo(LogGroups.Console, ex.ToString());
                }
            }));
            // SetText is a Replace operation, so it replies with DefaultReplaceResponseType.
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> NotifyTextHandler(NotifyText update)
        {
            // Sends the body to subscribers unchanged, with no state change, which is why the
            // handler can run concurrently.
            SendNotification<NotifyText>(_subMgrPort, update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> NotifyKeyboardEventHandler(NotifyKeyboardEvent update)
        {
            SendNotification<NotifyKeyboardEvent>(_subMgrPort, update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
    }
}
