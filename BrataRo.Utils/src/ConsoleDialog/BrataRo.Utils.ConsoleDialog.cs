/*
 * Runs a console window as a DSS service and passes each service operation on to that window.
 * Start reads color names from the partner list, has the WinForms adapter build the form, and
 * queues the initial color changes. Every handler reaches the shared _form by posting a
 * FormInvoke, which runs the delegate on the form's thread. Output and color handlers reply at
 * once, without waiting for that delegate to run. Read handlers switch the form into a read mode
 * and then check it every 100 ms, for at most 1800 checks. They reply with whatever value has been
 * captured by then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Utilities;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.ServiceModel;

using BrataRo.Utils.ConsoleDialog;

namespace BrataRo.Utils.ConsoleDialog
{
	[DisplayName("BrataRo Console")]
    [Description("BrataRo Console")]
    [Contract(ConsoleDialog.Contract.Identifier)]
    class ConsoleDialogService : DsspServiceBase
    {
        /// <summary>
        /// _state
        /// </summary>
        [ServiceState]
        ConsoleDialogState _state = new ConsoleDialogState();

        /// <summary>
        /// _main Port
        /// </summary>
        [ServicePort("/ConsoleDialog", AllowMultipleInstances = true)]
        ConsoleDialogOperations _mainPort = new ConsoleDialogOperations();

		/// <summary>
		/// _form instance of Application Window
		/// </summary>
		private ConsoleForm _form;
	  	
		/// <summary>
		/// Service Constructor
		/// </summary>
        public ConsoleDialogService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
		{
		}
		  	
		/// <summary>
		/// Service Start
		/// </summary>
		protected override void Start()
		{
            // Activates the attributed handlers. The service can receive operations from this
            // point.
            base.Start();
			
			#region Read color PartnerList
			
			// An empty string means no color was configured, and the IsNullOrEmpty checks below
			// then skip that color.
			String backgroundColor = String.Empty;
			String foregroundColor = String.Empty;
			
			// The partner's Service field carries the color name itself. If several partners share
			// a name, the last one in the list wins.
			foreach (PartnerType p in base.ServiceInfo.PartnerList)
			{
				if (p.Name.Name == "BackgroundColor")
				{
					backgroundColor = p.Service;
				}
				
				// A partner must be named exactly "ForgroundColor", spelled this way, for its
				// value to be used as the foreground.
				if (p.Name.Name == "ForgroundColor")
				{
					foregroundColor = p.Service;
				}
			}

			#endregion	
			
			#region AppForm initialization
			
			// Queued ahead of the color invocations on the same port. Those delegates dereference
			// _form, which CreateAppForm assigns when the form is built.
			base.WinFormsServicePort.Post(new RunForm(CreateAppForm));
			
			#region Set initial colors
			
			if (!String.IsNullOrEmpty(foregroundColor))
			{
				base.WinFormsServicePort.Post(new FormInvoke(delegate() 
						{    
							try
							{
								_form.SetForeColor(foregroundColor);
							}
							catch (Exception e)
							{
								LogInfo(LogGroups.Console, e.ToString());
							}
						}
					));
			}
			
			if (!String.IsNullOrEmpty(backgroundColor))
			{
				base.WinFormsServicePort.Post(new FormInvoke(delegate() 
						{    
							try
							{
								_form.SetBackColor(backgroundColor);
							}
							catch (Exception e)
							{
								LogInfo(LogGroups.Console, e.ToString());
							}

						}
					));
			}
			
			#endregion

			#endregion

        }
		
		/// <summary>
		/// AppForm constructor
		/// </summary>
		private ConsoleForm CreateAppForm()
		{
			// The form gets this service's main port. It is kept in _form so every later
			// FormInvoke delegate can reach the window.
			_form = new ConsoleForm(_mainPort);
			return _form;
		}
		
		#region Colors
		
		/// <summary>
		/// ForegroundColorHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ForegroundColorHandler(ForegroundColor update)
        {
			// An empty color name leaves the window unchanged but still gets a success reply.
			if (!String.IsNullOrEmpty(update.Body.ColorName))
			{
				base.WinFormsServicePort.Post(new FormInvoke(delegate() 
						{    
							try
							{
								_form.SetForeColor(update.Body.ColorName);
							}
							catch (Exception e)
							{
								LogInfo(LogGroups.Console, e.ToString());
							}
						}
					));
			}
			
			// Sent before the queued delegate runs. An invalid color name is only logged, so the
			// caller still sees success.
			update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
			
            yield break;
        }
		
		/// <summary>
		/// BackgroundColorHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> BackgroundColorHandler(BackgroundColor replace)
        {
			// Same flow as the foreground handler, but the reply is a replace response.
			if (!String.IsNullOrEmpty(replace.Body.ColorName))
			{
				base.WinFormsServicePort.Post(new FormInvoke(delegate() 
						{    
							try
							{
								_form.SetBackColor(replace.Body.ColorName);
							}
							catch (Exception e)
							{
								LogInfo(LogGroups.Console, e.ToString());
							}
						}
					));
			}
			
			replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
			
            yield break;
        }
		
		#endregion	
		
		#region Operation handlers
		
		/// <summary>
		/// ClearHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ClearHandler(Clear update)
        {
			#region Shared Graphics Access
			
			// The clear runs later on the form's thread. The reply below only means the clear has
			// been queued.
			this.WinFormsServicePort.Post(
				new FormInvoke(
					delegate()
					{  
						try
						{
							_form.Clear();
						}
						catch (Exception e)
                        {
							LogInfo(LogGroups.Console, e.ToString());
                        }
					}
				)
			);
			
			#endregion

			update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
			
            yield break;
        }
		
		/// <summary>
		/// WriteHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> WriteHandler(Write update)
        {
			#region Shared Graphics Access
			
			// Exclusive, so this handler does not interleave with other writes or reads. Even so,
			// the text appears only when the queued delegate runs on the form's thread.
			this.WinFormsServicePort.Post(
				new FormInvoke(
					delegate()
					{  
						try
						{
							_form.Write(update.Body.Value);
						}
						catch (Exception e)
                        {
							LogInfo(LogGroups.Console, e.ToString());
                        }
					}
				)
			);
			
			#endregion

			update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
			
            yield break;
        }
		
		/// <summary>
		/// WriteLineHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> WriteLineHandler(WriteLine replace)
        {
			#region Shared Graphics Access
			
			this.WinFormsServicePort.Post(
				new FormInvoke(
					delegate()
					{  
						try
						{
							_form.WriteLine(replace.Body.Value);
						}
						catch (Exception e)
                        {
							LogInfo(LogGroups.Console, e.ToString());
                        }
					}
				)
			);
			
			#endregion
			
			replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
			
            yield break;
        }
		
		/// <summary>
		/// ReadKeyHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ReadKeyHandler(ReadKey submit)
        {
			// Counts 100 ms waits, so the limit of 1800 gives about 180 seconds.
			int timeout = 0;
			bool completeFlag = false;
			ReadResult res = new ReadResult();
			
			// post to Form & reset
			
			this.WinFormsServicePort.Post(new FormInvoke(delegate() 
					{    
						try
						{
							// Clearing keyCode first means a key captured before this request
							// cannot complete it.
							_form.keyCode = String.Empty;
							_form.consoleBox.ReadMode = ConsoleRichTextBox.READ;
						}
						catch (Exception e)
						{
							LogInfo(LogGroups.Console, e.ToString());
						}
					}
				));
			
			// Each pass queues a check on the form's thread, and that check sets the captured
			// completeFlag. The flag is only seen on the pass after the check has run. For
			// example, a key pressed 2.5 s in is noticed after roughly 25 to 26 waits.
			while ((!completeFlag) && (timeout < 1800)) // 3 minutes
			{
				// Post to Form
				this.WinFormsServicePort.Post(new FormInvoke(delegate()
					{    
						if (!String.IsNullOrEmpty(_form.keyCode))
						{
							completeFlag = true;
							
							res.Value = _form.keyCode;
							
							// This handler itself takes the form out of read mode once a key is
							// seen.
							_form.consoleBox.ReadMode = ConsoleRichTextBox.NONE;
						}
					}
                ));
				
				if (completeFlag) continue;
				
				// Suspends the iterator on a 100 ms timer without holding a thread. The handler is
				// exclusive, so other operations queue until the read finishes or times out.
				yield return Arbiter.Receive(false, this.TimeoutPort(100), delegate(DateTime signal) {});
				
				timeout ++;
			}
			
			// On timeout, res is posted with Value never set, and the form is left in READ mode.
			submit.ResponsePort.Post(res);
			
            yield break;
        }
		
		/// <summary>
		/// ReadHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ReadHandler(Read submit)
        {
			int timeout = 0;
			bool completeFlag = false;
			ReadResult res = new ReadResult();
			
			// post to Form & reset
			
			this.WinFormsServicePort.Post(new FormInvoke(delegate() 
					{    
						try
						{
							_form.consoleBox.ReadMode = ConsoleRichTextBox.READ;
							// Reset before ReadRequest so the form builds the input from empty.
							_form.ReadString = String.Empty; // incrementally builds strings equal to entire string from the 
							_form.ReadRequest(); // needed because the server allows multiple requests for Read operation
						}
						catch (Exception e)
						{
							LogInfo(LogGroups.Console, e.ToString());
						}
					}
				));
			
			// Delays the first check by 100 ms after the reset is queued.
			yield return Arbiter.Receive(false, this.TimeoutPort(100), delegate(DateTime signal) {});
			
			while ((!completeFlag) && (timeout < 1800)) // 3 minutes
			{
				// Post to Form
				this.WinFormsServicePort.Post(new FormInvoke(delegate()
					{    
						// Completion is signalled by the form itself putting ReadMode back to
						// NONE. Unlike ReadKey, this handler does not reset the mode.
						if (_form.consoleBox.ReadMode == ConsoleRichTextBox.NONE) // look to see if complete reads are available
						{
							completeFlag = true;
							
							res.Value = _form.ReadString;
						}
					}
                ));
				
				if (completeFlag) continue;
				
				yield return Arbiter.Receive(false, this.TimeoutPort(100), delegate(DateTime signal) {});
				
				timeout ++;
			}
			
			submit.ResponsePort.Post(res);
			
            yield break;
        }
		
		/// <summary>
		/// ReadLineHandler
		/// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ReadLineHandler(ReadLine submit)
        {
			int timeout = 0;
			bool completeFlag = false;
			ReadLineResult res = new ReadLineResult();
			
			// post to Form & reset
			
			this.WinFormsServicePort.Post(new FormInvoke(delegate() 
					{    
						try
						{
							// Same polling flow as Read, but it uses READLINE mode and returns a
							// ReadLineResult.
							_form.consoleBox.ReadMode = ConsoleRichTextBox.READLINE;
							_form.ReadString = String.Empty; // incrementally builds strings equal to entire string from the 
							_form.ReadLineRequest(); // called once here, becuase there may be a buffer that the character handling loop
													// doesn't know about, and assigns back to the ReadMode
						}
						catch (Exception e)
						{
							LogInfo(LogGroups.Console, e.ToString());
						}
					}
				));
			
			yield return Arbiter.Receive(false, this.TimeoutPort(100), delegate(DateTime signal) {});
			
			while ((!completeFlag) && (timeout < 1800)) // 3 minutes
			{
				
				// Post to Form
				this.WinFormsServicePort.Post(new FormInvoke(delegate()
					{    
						// The form sets ReadMode back to NONE when the line is complete.
						// ReadString then holds the collected input.
						if (_form.consoleBox.ReadMode == ConsoleRichTextBox.NONE) // look to see if complete reads are available
						{
							completeFlag = true;
							
							res.Value = _form.ReadString;
						}
					}
                ));
				
				if (completeFlag) continue;
				
				yield return Arbiter.Receive(false, this.TimeoutPort(100), delegate(DateTime signal) {});
				
				// Shares the limit of 1800 polls, about three minutes.
				timeout ++;
			}
			
			// If the read times out, Value is never set and ReadMode stays READLINE, because no
			// reset is issued from here.
			submit.ResponsePort.Post(res);
			
            yield break;
        }
		
		#endregion
    }
}
