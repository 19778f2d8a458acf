/*
 * Hosts a Windows Forms button window as a DSS service. At start it creates the form on the
 * WinForms thread, and the add and set-text handlers hand each change to that thread through
 * FormInvoke. An add request names a button either by one "name,text" string or by separate Name
 * and Text fields. Each handler answers its caller at once, before the queued form work runs, so
 * form errors are only logged. Click notifications that arrive on the main port go out to
 * subscribers through the subscription manager partner.
 */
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
using dssp = Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using Microsoft.Dss.Services.SubscriptionManager;

namespace BrataRo.Utils.ButtonDialog
{
    /// <summary>
    /// Implementation class for ButtonDialogService
    /// </summary>
    [DisplayName("BrataRo (Util) Button Dialog")]
    [Description("BrataRo (Util) Button Dialog service (no description provided)")]
    [Contract(Contract.Identifier)]
    class ButtonDialogService : DsspServiceBase
    {
        /// <summary>
        /// Set only inside CreateAppForm on the WinForms thread; handlers reach it only through
        /// queued FormInvoke delegates.
        /// </summary>
        private ButtonForm _form;
        
        [ServiceState]
        private ButtonDialogState _state = new ButtonDialogState();
        
        [ServicePort("/ButtonDialog", AllowMultipleInstances=true)]
        private ButtonDialogOperations _mainPort = new ButtonDialogOperations();

        [SubscriptionManagerPartner]
        SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();
		
        /// <summary>
        /// Service Constructor
        /// </summary>
        public ButtonDialogService(DsspServiceCreationPort creationPort) 
            : base(creationPort)
        {
        }
		
        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // Listen on the main port for requests and call the appropriate handler.
            base.Start();

            // The form has to be built on the WinForms thread, so its creation is posted here
            // rather than done inline.
            WinFormsServicePort.Post(new RunForm(CreateAppForm));
        }

        private ButtonForm CreateAppForm()
        {
            // The form receives the service's own main port.
            _form = new ButtonForm(_mainPort);
            return _form; 
        }


        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Registers the subscriber with the partner subscription manager, which later receives
            // the click notifications.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SetButtonTextHandler(SetButtonText update)
        {
            // Queued to the UI thread; the response below is posted without waiting for it to run.
            WinFormsServicePort.Post(new FormInvoke(delegate()
            {
                try
                {
                    _form.SetButtonText(update.Body.Text);
                }
                catch (Exception e)
                { 
                    // A failure here, for example in SetButtonText, is logged to the console and
                    // never reaches the caller.
                    LogInfo(LogGroups.Console, e.ToString());
                }
            }));
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddButtonVerticalHandler(AddButtonVertical update)
        {
            // A non-empty NameTextString takes precedence, and Name and Text are then ignored.
            if (!String.IsNullOrEmpty(update.Body.NameTextString))
            {
                // The limit of 2 splits only at the first comma: "ok, Press here" gives "ok" and
                // "Press here" after trimming, and "a,b,c" gives "a" and "b,c".
                String[] arr = update.Body.NameTextString.Split(new char[] { ',' }, 2);
                // Without a comma the string stays whole and no button is added, yet the caller
                // still gets a success response.
                if (arr.Length == 2)
                {
                    WinFormsServicePort.Post(new FormInvoke(delegate()
                    {
                        try
                        {
                            // The third argument is true in this vertical handler and false in the
                            // horizontal one.
                            _form.AddButton(arr[0].Trim(), arr[1].Trim(), true);
                        }
                        catch (Exception e)
                        {
                            LogInfo(LogGroups.Console, e.ToString());
                        }
                    }));
                }
            }
            else if (!String.IsNullOrEmpty(update.Body.Name))
            {
                WinFormsServicePort.Post(new FormInvoke(delegate()
                {
                    try
                    {
                        _form.AddButton(update.Body.Name, update.Body.Text, true);
                    }
                    catch (Exception e)
                    {
                        LogInfo(LogGroups.Console, e.ToString());
                    }
                }));
            }
            // Posted even when neither field was set and nothing was queued.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Uses the same parsing and precedence as the vertical handler, but arrives as a Replace
        /// and is answered with the Replace response type.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddButtonHorizontalHandler(AddButtonHorizontal replace)
        {
            if (!String.IsNullOrEmpty(replace.Body.NameTextString))
            {
                String[] arr = replace.Body.NameTextString.Split(new char[] { ',' }, 2);
                if (arr.Length == 2)
                {
                    WinFormsServicePort.Post(new FormInvoke(delegate()
                    {
                        try
                        {
                            _form.AddButton(arr[0].Trim(), arr[1].Trim(), false);
                        }
                        catch (Exception e)
                        {
                            LogInfo(LogGroups.Console, e.ToString());
                        }
                    }));
                }
            }
            else if (!String.IsNullOrEmpty(replace.Body.Name))
            {
                WinFormsServicePort.Post(new FormInvoke(delegate()
                {
                    try
                    {
                        _form.AddButton(replace.Body.Name, replace.Body.Text, false);
                    }
                    catch (Exception e)
                    {
                        LogInfo(LogGroups.Console, e.ToString());
                    }
                }));
            }
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> NotifyButtonClickedHandler(NotifyButtonClicked replace)
        {
            // Sends the click body to the subscribers registered through SubscribeHandler.
            SendNotification<NotifyButtonClicked>(_subMgrPort, replace.Body);
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            yield break;
        }
    }
}
