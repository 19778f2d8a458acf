using Microsoft.Ccr.Core;
using System;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Ccr.Adapters.WinForms;
using System.ComponentModel;
using Microsoft.Dss.Core;
using W3C.Soap;
using Microsoft.Dss.Services.SubscriptionManager;

namespace BrataRo.Utils.CheckBoxDialog
{
    /// <summary>
    /// Implementation class for CheckBoxDialogService. The window is the only copy of the check
    /// boxes; Get reads the default check box from it.
    /// </summary>
    [DisplayName("BrataRo (Util) CheckBox Dialog")]
    [Description("BrataRo (Util) CheckBox Dialog service (no description provided)")]
    [Contract(Contract.Identifier)]
    class CheckBoxDialogService : DsspServiceBase
    {
        /// <summary>
        /// Assigned only on the WinForms thread when the form is created; handlers touch it only
        /// inside FormInvoke delegates on that same thread.
        /// </summary>
        private CheckBoxForm _form;

        [ServiceState]
        private CheckBoxDialogState _state = new CheckBoxDialogState();

        [ServicePort("/CheckBoxDialog", AllowMultipleInstances = true)]
        private CheckBoxDialogOperations _mainPort = new CheckBoxDialogOperations();

        [SubscriptionManagerPartner]
        SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();

        /// <summary>
        /// Service Constructor
        /// </summary>
        public CheckBoxDialogService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            base.Start();

            // The form is built on the WinForms thread; _form stays null until RunForm has run.
            WinFormsServicePort.Post(new RunForm(CreateAppForm));
        }

        private CheckBoxForm CreateAppForm()
        {
            // The form gets the main port so its check box changes come back as
            // NotifyCheckBoxChanged.
            _form = new CheckBoxForm(_mainPort);
            return _form;
        }

        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public virtual IEnumerator<ITask> DsspDefaultDropHandler(DsspDefaultDrop update)
        {
            if (_form != null)
            {
                // Cleared first, so handlers that run later see null; the local carries the form
                // to its thread for disposal.
                CheckBoxForm form = _form;
                _form = null;
                WinFormsServicePort.FormInvoke(delegate()
                {
                    // The user may have closed the window already.
                    if (!form.IsDisposed)
                    {
                        form.Dispose();
                    }
                });
            }
            DefaultDropHandler(update);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SetTextHandler(SetText update)
        {
            // Caption and checked flag of the default check box. A change of the flag raises
            // CheckedChanged, so subscribers hear of it as of a click.
            WinFormsServicePort.Post(new FormInvoke(delegate()
            {
                try
                {
                    _form.SetCheckBoxText(update.Body.Text, update.Body.Checked);
                }
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            }));
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddCheckBoxVerticalHandler(AddCheckBoxVertical update)
        {
            AddCheckBox(update.Body, true);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddCheckBoxHorizontalHandler(AddCheckBoxHorizontal replace)
        {
            AddCheckBox(replace.Body, false);
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// A non-empty NameTextString wins over Name and Text and is split at the first comma, as
        /// in ButtonDialog; one with no comma, or an empty Name, adds nothing.
        /// </summary>
        private void AddCheckBox(AddRequest body, bool vertical)
        {
            string name = body.Name;
            string text = body.Text;
            if (!String.IsNullOrEmpty(body.NameTextString))
            {
                String[] arr = body.NameTextString.Split(new char[] { ',' }, 2);
                if (arr.Length != 2)
                {
                    return;
                }
                name = arr[0].Trim();
                text = arr[1].Trim();
            }
            else if (String.IsNullOrEmpty(name))
            {
                return;
            }
            WinFormsServicePort.Post(new FormInvoke(delegate()
            {
                try
                {
                    _form.AddCheckBox(name, text, body.Checked, vertical);
                }
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            }));
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> NotifyCheckBoxChangedHandler(NotifyCheckBoxChanged replace)
        {
            // Changes from the form are forwarded to every subscriber unchanged.
            SendNotification<NotifyCheckBoxChanged>(_subMgrPort, replace.Body);
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> GetHandler(Get get)
        {
            // Read on the WinForms thread; the answer waits until the delegate has run.
            CheckBoxDialogState state = new CheckBoxDialogState();
            yield return (Choice)WinFormsServicePort.FormInvoke(delegate()
            {
                try
                {
                    CheckBox box = (CheckBox)_form.Controls["defaultcheckBox"];
                    state.Name = box.Name;
                    state.Text = box.Text;
                    state.Checked = box.Checked;
                }
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });
            get.ResponsePort.Post(state);
            yield break;
        }
    }
}
