/*
 * Runs a list box window and exposes it as a DSS service. Start posts a RunForm request, and the
 * WinForms adapter then builds the form on its own thread, passing it the main port. Update
 * handlers marshal each edit onto the form thread with FormInvoke and reply without waiting for
 * it. Query handlers yield on the FormInvoke result, so their reply is posted only after the form
 * has been read. Exceptions thrown by form calls are logged to the console and swallowed, so
 * callers still get a response. Click and double-click messages are forwarded to subscribers, and
 * the drop handler disposes the form before the default teardown.
 */
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

using submgr = Microsoft.Dss.Services.SubscriptionManager;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using creationport = Microsoft.Dss.ServiceModel.Dssp.DsspServiceCreationPort;



namespace BrataRo.Utils.ListBoxDialog
{
    [Contract(Contract.Identifier)]
    [DisplayName("BrataRo (Util) ListBox Dialog")]
    [Description("BrataRo (Util) ListBox Dialog service (no description provided)")]
    class ListBoxDialogService : DsspServiceBase
    {

        /// <summary>
        /// Null until CreateAppForm runs on the WinForms thread, and null again after drop; a form
        /// call made while it is null throws inside the handler's try block and is only logged.
        /// </summary>
        private ListBoxForm _form;

        [ServiceState]
        ListBoxDialogState _state = new ListBoxDialogState();

        /// <summary>
        /// Several instances may run at once, and each one creates its own form, so each has its
        /// own window.
        /// </summary>
        [ServicePort("/ListBoxDialog", AllowMultipleInstances = true)]
        ListBoxDialogOperations _mainPort = new ListBoxDialogOperations();

        [SubscriptionManagerPartner]
        submgr.SubscriptionManagerPort _subMgrPort = new submgr.SubscriptionManagerPort();

        public ListBoxDialogService(DsspServiceCreationPort creationPort) : base(creationPort) //BrataRoListBoxDialogService constructor.
        { }

        protected override void Start()
        {
            base.Start();

            // open the list box window.
            WinFormsServicePort.Post(new RunForm(CreateAppForm));
        }

        /// <summary>
        /// Invoked by the WinForms adapter for the RunForm posted in Start; storing the instance in
        /// _form is what makes the window reachable from every handler.
        /// </summary>
        private ListBoxForm CreateAppForm()
        {
            _form = new ListBoxForm(_mainPort);
            return _form;
        }

		#region MAIN DSSP HANDLERS
		//These are the default DSSP operations that must be overridden and implemented by the service.

        //Default drop handler
        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public virtual IEnumerator<ITask> DsspDefaultDropHandler(DsspDefaultDrop update)
        {
            if (_form != null)
            {
                // Copying to a local and clearing the field first means later handlers see null,
                // while the delegate still disposes the captured window on the UI thread.
                var form = _form;
                _form = null;
                WinFormsServicePort.FormInvoke(delegate
                {
                    // Skips disposal if the window has already been disposed, for example after it
                    // was closed.
                    if (!form.IsDisposed)
                        form.Dispose();
                });
            }
            // Default teardown runs right away and does not wait for the dispose delegate to
            // finish.
            DefaultDropHandler(update);
            yield break;
        }

        //Subscribe to changes in this service's state.
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Registers the subscriber so that it later receives the ClickNotify and
            // DoubleClickNotify bodies forwarded below.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }
		
		//This handler notifies the service about changes to state on the View
		
		//ClickNotify
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ClickNotifyHandler(ClickNotify update)
        {
            // The body is forwarded to every subscriber unchanged, and the sender is acknowledged
            // once it has been queued.
            SendNotification<ClickNotify>(_subMgrPort, update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
		
		//DoubleClickNotify
		 [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> DoubleClickNotifyHandler(DoubleClickNotify replace)
        {
            // This operation replies with the replace response type rather than the update one, so
            // callers must expect DefaultReplaceResponseType.
            SendNotification<DoubleClickNotify>(_subMgrPort, replace.Body);
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);                                     
            yield break;
        }
        #endregion
        
		#region BRATARO LISTBOXDIALOG HANDLERS
		//The following are all the BrataRo UI update and request handler methods.
		
		//UpdateList - an update that replaces the whole list with a different list (all strings).
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> UpdateListHandler(UpdateList update)
        {      
			// A null body leaves the list as it is, but the request is still acknowledged below.
			if (update.Body != null)
			{
                WinFormsServicePort.FormInvoke(delegate
				{                           
					try
					{
						_form.UpdateList(update.Body);
					} 
					catch (Exception e)
					{
						LogInfo(LogGroups.Console, e.ToString());
					}                    
				});
			}   
			// This reply is posted before the form delegate runs, so success does not mean the
			// list has changed or that UpdateList succeeded.
			update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
		
		
		//AddItem - an update that adds a new item to the list (all strings)
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddItemHandler(AddItem update)
        {
			
			String inputStr;
			
			// Null text is turned into an empty string, so the list gets a blank entry instead of
			// a null one.
			if (update.Body.Text == null)
			{
				inputStr = String.Empty; 
			}
			else
			{
				inputStr = update.Body.Text;
			}
					   
            WinFormsServicePort.FormInvoke(delegate
            {
                try
                {
                   _form.AddItem(inputStr);
                } 
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });          
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
		
		//SetTitle - an update that sets the winform title
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> SetTitleHandler(SetTitle update)
        {
			// A null or empty title leaves the window caption unchanged, and the request is still
			// acknowledged.
			if (!String.IsNullOrEmpty(update.Body.Title))
			{
				WinFormsServicePort.FormInvoke(delegate
				{
					try
					{
						_form.SetWinformTitle(update.Body.Title);
					}
					catch (Exception e)
					{
						LogInfo(LogGroups.Console, e.ToString());
					}
				});
			}
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
		
		//RemoveAt - an update that removes an item from the list at a specific index
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> RemoveAtHandler(RemoveAt update)
        {       
            WinFormsServicePort.FormInvoke(delegate
            {
                try
                {
                   // The index is not checked here; if RemoveAt throws for a bad index, the
                   // exception is only logged.
                   _form.RemoveAt(update.Body.Index);
                } 
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });
            
			update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
		
		//Clear - an update that clears the list shown by the UI.
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ClearHandler(Clear update)
        {       
            WinFormsServicePort.FormInvoke(delegate
            {
                try
                {
                   // Empties the form's list on the UI thread; as with the other updates, the
                   // acknowledgement below does not wait for it.
                   _form.Clear();
                } 
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });
            
			update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

		
		//GetItem - request that given an index of the item, returns the item from the list as a string.
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> GetItemHandler (GetItem submit)
        {
			
			// If GetItem throws, this object is still posted with whatever Text a new
			// ListBoxDialogState holds.
			ListBoxDialogState state = new ListBoxDialogState();
			
			// The cast turns FormInvoke's result into a Choice that resumes on either success or
			// failure, so the reply waits for the UI delegate to finish. Exclusive mode keeps
			// other handlers from running in between.
			yield return (Choice)WinFormsServicePort.FormInvoke(delegate
            {
                try
                {
                  state.Text = _form.GetItem(submit.Body.Index);   
                } 
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });
			
			submit.ResponsePort.Post(state);
			yield break;
			
		}
		
		
		//SelectedItem - request that returns the selected item from the list as a string.
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> SelectedItemHandler (SelectedItem get)
        {
			// If SelectedItem throws, the caller still gets this new state with its Text left as
			// constructed.
			ListBoxDialogState state = new ListBoxDialogState();
			
			yield return (Choice)WinFormsServicePort.FormInvoke(delegate
            {
                try
                {
                  state.Text = _form.SelectedItem();  
                } 
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });
			
			get.ResponsePort.Post(state);
			yield break;
			
		}
		
		//GetList - request that returns the current list of all items in the UI.
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> GetListHandler (GetList get)
        {
			// Stays null if GetList throws, in which case null is posted as the response.
			ListBoxListState state = null;
			
			yield return (Choice)WinFormsServicePort.FormInvoke(delegate
            {
                try
                {
                  state = _form.GetList();  
                } 
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });
			
			get.ResponsePort.Post(state);
			yield break;
		}
		
		
		//IndexOf - request that returns the index of a string in the list.
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> IndexOfHandler (IndexOf submit)
        {
			// If IndexOf throws, Index keeps the value a new ListBoxIndexState holds, and that
			// state is posted anyway.
			ListBoxIndexState state = new ListBoxIndexState();
			
			yield return (Choice)WinFormsServicePort.FormInvoke(delegate
            {
                try
                {
                  state.Index = _form.IndexOf(submit.Body.Text);  
                } 
                catch (Exception e)
                {
                    LogInfo(LogGroups.Console, e.ToString());
                }
            });
			
			submit.ResponsePort.Post(state);
			yield break;
			
		}
		#endregion
		
    }
}
