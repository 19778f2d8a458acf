/*
 * Shows a WinForms prompt for each PromptDialog request and replies with the text the form posts
 * back on _messagePort.
 */
using BrataRo.Utils.PromptDialog;
using PromptDialogProxy = BrataRo.Utils.PromptDialog;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System;
using Microsoft.Ccr.Adapters.WinForms;
using System.Windows.Forms;

namespace BrataRo.Utils.PromptDialog
{
    [DisplayName("BrataRo (Util) Prompt Dialog")]
    [Description("BrataRo (Util) Prompt Dialog service (no description provided)")]
    [Contract(Contract.Identifier)]
    class PromptDialogService : DsspServiceBase
    {
        private PromptForm _form;

        /// <summary>
        /// Shared by every form created here; the handler takes one string from it per request as
        /// the entered value.
        /// </summary>
        private Port<String> _messagePort = new Port<String>();
        [ServiceState]
        PromptDialogState _state = new PromptDialogState();

        [ServicePort("/PromptDialog", AllowMultipleInstances=true)]
        private PromptDialogOperations _mainPort = new PromptDialogOperations();

        public PromptDialogService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        protected override void Start()
        {
            base.Start();
        }
        private PromptForm CreateAppForm()
        {
            // Each call builds a new form and overwrites _form, which the FormInvoke in the
            // handler then uses.
            _form = new PromptForm(_mainPort, _messagePort);
            return _form;
        }
        #region Handlers
        /// <summary>
        /// Prompt Dialog Handler
        /// </summary>
        /// <param name="submit">the submit message</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> PromptDialogHandler(PromptDialog submit)
        {
            //send to windows ui thread
            WinFormsServicePort.Post(new RunForm(CreateAppForm));
            // Posted after RunForm so that _form already refers to the form built for this request
            // when SetText runs.
            WinFormsServicePort.Post(new FormInvoke(delegate()
            {
                try
                {
                    _form.SetText(submit.Body.PromptText, submit.Body.DefaultValue);
                }
                catch (System.Exception e)
                {
                    // A failure setting the text is only logged, and the handler still waits for
                    // input.
                    this.LogInfo(LogGroups.Console, e.ToString());
                }
            }));
            PromptResponse res = new PromptResponse();
            // This is a non-persistent receive, so it takes exactly one string. Because the
            // handler is exclusive, the next prompt request is not handled until this string
            // arrives.
            yield return Arbiter.Receive(false, _messagePort, delegate(string str) { res.InputValue = str; });
            submit.ResponsePort.Post(res);
            yield break;
        }

        
        #endregion
    }
}
