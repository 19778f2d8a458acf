/*
 * A DSS service that counts loop steps and publishes each new count to subscribers. Subscribe
 * registers a subscriber with the subscription manager partner. StartWhileLoop and Next each add
 * one to a shared counter, send a LoopNotify with the new count, and then acknowledge the caller.
 * Next can first wait a given number of milliseconds; both handlers are exclusive, so counter
 * updates never interleave.
 */
namespace BrataRo.Utils.WhileLoopHelper
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using W3C.Soap;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Dss.Services.SubscriptionManager;


    [DisplayName("BrataRo WhileLoop")]
    [Description("BrataRo WhileLoop service (no description provided)")]
    [Contract("http://schemas.brataro.com/2009/02/brataro.utils.whileloophelper.html")]
    internal class LoopHelperService : DsspServiceBase
    {
        /// <summary>
        /// Delay read from the last Next message; used only inside NextLoopHandler.
        /// </summary>
        int _sleepTime = 0;
        /// <summary>
        /// Number of StartWhileLoop and Next messages handled so far; nothing in this class resets
        /// it.
        /// </summary>
        double _loopCount = 0;

        [ServiceState]
        private WhileLoopHelperState _state = new WhileLoopHelperState();
        /// <summary>
        /// Several instances of this service may run, each with its own counter.
        /// </summary>
        [ServicePort("/WhileLoop", AllowMultipleInstances = true)]
        private WhileLoopHelperOperations _mainPort = new WhileLoopHelperOperations();
        [SubscriptionManagerPartner]
		private SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();
                

        [ServiceConstructor]
        public LoopHelperService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }


        protected override void Start()
        {
            base.Start();
        }


        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            base.SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);

            yield break;
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> StartWhileLoopHandler(StartWhileLoop update)
        {
            // Starting adds to the count instead of resetting it, so a StartWhileLoop after three
            // steps reports 4, not 1.
            _loopCount = _loopCount + 1;

            LoopResponse indRes = new LoopResponse();
            indRes.Count = _loopCount;
            base.SendNotification<LoopNotify>(_subMgrPort, indRes);

            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);

            yield break;
        }


       [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> NextLoopHandler(Next update)
        {

            // Cleared first so a failed read below cannot reuse the delay from an earlier message.
            _sleepTime = 0;
            // Any exception while reading the delay, such as a null Body, is swallowed and the
            // step runs with no wait.
            try{
                _sleepTime = update.Body.SleepTime; 
            }catch{}
            if(_sleepTime>0){
                // Waits once on a timeout port for _sleepTime milliseconds; because the handler is
                // exclusive, other exclusive messages to this service queue until the wait ends.
                yield return Arbiter.Receive(false, TimeoutPort(_sleepTime), delegate
                {
                });
            }

            _loopCount = _loopCount + 1;

            LoopResponse indRes = new LoopResponse();
            indRes.Count = _loopCount;
            base.SendNotification<LoopNotify>(_subMgrPort, indRes);

            // Replies after the notification is sent, so the caller is acknowledged only once
            // subscribers have been sent the new count.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
 
        }


    }
}
