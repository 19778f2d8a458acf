/*
 * DSS service that hosts a stopwatch window and relays timing updates to subscribers. On start it
 * asks the WinForms thread to build the form, handing it the service's main port. Start and Stop
 * requests are forwarded to the form's timer on that thread. ElapsedTime requests arriving on the
 * main port are sent on as notifications through the subscription manager. _form is set on the
 * WinForms thread and read by the handlers, so a Start or Stop that runs before the form exists
 * ends in the catch block and is only logged. Drop disposes the form on its own thread before the
 * service shuts down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;


namespace BrataRo.Utils.StopWatch
{
    [DisplayName("BrataRo (Util) StopWatch")]
    [Description("BrataRo (Util) StopWatch service (no description provided)")]
    [Contract("http://schemas.brataro.com/2008/12/brataro.utils.stopwatch.html")]
    class StopWatchService : DsspServiceBase
    {
        /// <summary>
        /// _state
        /// </summary>
        [ServiceState]
        private ElapsedTimeState _state = new ElapsedTimeState();
        /// <summary>
        /// AllowMultipleInstances lets several stopwatch services run at once under this path, each
        /// with its own port, state and form.
        /// </summary>
        [ServicePort("/StopWatch", AllowMultipleInstances = true)]
        private StopWatchOperations _mainPort = new StopWatchOperations();

        /// <summary>
        /// Partner subscription manager that holds the subscriber list. SubscribeHandler registers
        /// subscribers with it, and ElapsedTimeHandler sends notifications through it.
        /// </summary>
        [SubscriptionManagerPartner]
        private submgr.SubscriptionManagerPort _subMgrPort = new submgr.SubscriptionManagerPort();

        /// <summary>
        /// Assigned by CreateAppForm on the WinForms thread and cleared by the Drop handler; it is
        /// null until the form has been created.
        /// </summary>
        private StopWatchForm _form;

        /// <summary>
        /// Service Constructor
        /// </summary>
        public StopWatchService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            base.Start();

            // Controls must be created on the thread that runs them, so creation is posted rather
            // than done here. RunForm calls CreateAppForm on the WinForms thread and shows the
            // form it returns.
            WinFormsServicePort.Post(
                    new RunForm(CreateAppForm));
        }

        /// <summary>
        /// CreateAppForm
        /// </summary>
        private StopWatchForm CreateAppForm()
        {
            _form = new StopWatchForm(_mainPort);
            return _form;
        }

        /// <summary>
        /// Drop handler: disposes the form before the service shuts down
        /// </summary>
        /// <param name="update"></param>
        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public virtual IEnumerator<ITask> DsspDefaultDropHandler(DsspDefaultDrop update)
        {
            if (_form != null)
            {
                // The reference is copied and the field is cleared first, so later handlers see no
                // form while the delegate still holds the instance it must dispose.
                StopWatchForm form = _form;
                _form = null;
                // Disposal runs on the form's own thread. The IsDisposed check skips it when the
                // window was already closed and disposed.
                WinFormsServicePort.FormInvoke(
                    delegate()
                    {
                        if (! form.IsDisposed)
                        {
                            form.Dispose();
                        }
                    }
                );
            }

            // invoke default handler in base
            base.DefaultDropHandler(update);
            yield break;
        }

        #region OPERATION HANDLERS

        /// <summary>
        /// SubscribeHandler
        /// This operation is automatically generated based on the statement:
        /// <para><c>"subscribe = Subscribe(_state, Policy.Subscribers.Complete);"</c></para>
        /// <para>This requests that the service partner already linked with SubscriptionManagerPort (_subMgrPort) be instructed to 
        /// manage the subscription request.</para>
        /// </summary>
        /// <param name="subscribe">subscribe request</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Runs concurrently because it touches no service state. The request body and response
            // port are passed on, so the subscription manager answers the caller directly.
            base.SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        /// <summary>
        /// StartHandler
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> StartHandler(Start update)
        {
            // The timer call is queued to the form's thread, and the reply is posted without
            // waiting for it, so a success reply does not confirm the timer started. A missing
            // form or an exception from StartTimer is only logged.
            WinFormsServicePort.Post(new FormInvoke(
                delegate()
                {
                    try
                    {
                        _form.StartTimer();
                    }
                    catch(System.Exception e)
                    {
                        base.LogInfo(e.ToString());
                    }
                }
            ));

            // send default reply
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// StopHandler
        /// </summary>
        /// <param name="replace"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> StopHandler(Stop replace)
        {
            // Mirrors StartHandler, but replies with DefaultReplaceResponseType to match Stop's
            // response port. The reply likewise does not wait for StopTimer to run.
            WinFormsServicePort.Post(new FormInvoke(
                delegate()
                {
                    try
                    {
                        _form.StopTimer();
                    }
                    catch (System.Exception e)
                    {
                        base.LogInfo(e.ToString());
                    }
                }
            ));

            // send default reply
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// ElapsedTimeHandler
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ElapsedTimeHandler(ElapsedTime update)
        {
            // send notification
            base.SendNotification<ElapsedTime>(_subMgrPort, update.Body);
            
            // send default reply
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            // By this point the update body has gone to every subscriber unchanged and the caller
            // has its reply; nothing from the body is kept in _state.
            yield break;
        }
        #endregion
    }
}
