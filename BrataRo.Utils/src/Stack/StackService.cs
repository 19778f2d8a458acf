using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace BrataRo.Utils.Stack
{
    /// <summary>
    /// Contents live in _stack, not in _state; GetInstance hands out this _stack field, and every
    /// other operator reads or changes it.
    /// </summary>
    [DisplayName("BrataRo Stack")]
    [Description("BrataRo Stack")]
    [Contract(Contract.Identifier)]
    class StackService : DsspServiceBase
    {
        /// <summary>
        /// Holds only non-empty strings, because PushHandler refuses null or empty values.
        /// </summary>
        private System.Collections.Stack _stack = new System.Collections.Stack();
        [ServiceState]
        private StackState _state = new StackState();

        // Main service port
        [ServicePort("/BrataRoStack", AllowMultipleInstances = true)]
        private StackOperations _mainPort = new StackOperations();

        /// <summary>
        /// Subscription manager port for drives to register State change notification subscriptions
        /// </summary>
        [Partner("SubMgr", Contract = Microsoft.Dss.Services.SubscriptionManager.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort _subMgrPort = new Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort();

        /// <summary>
        /// Constructor for StackService.  Calls the base class constructor to allow DSS to initialize.
        /// </summary>
        /// <param name="creationPort"></param>
        public StackService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Gets called when the service is first initialized, this is a one-time
        /// initialization routine.  Service initialization and publishing to a directory
        /// service should be done here.
        /// </summary>
        protected override void Start()
        {
            // Base call performs DSS specific initialization.
            base.Start();
        }

        #region Required Service Methods

        /// <summary>
        /// Subscribe Service Handler
        /// </summary>
        /// <param name="subscribe"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Registers the subscriber with the SubMgr partner port, not with this service's own
            // port.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        #endregion


        #region Operators

        /// <summary>
        /// GetInstanceHandler
        /// </summary>
        /// <param name="submit"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(GetInstance submit)
        {
            GetInstanceResponse result = new GetInstanceResponse();
            // The response carries the _stack field rather than _state.
            result.Instance = _stack;
            // return the instance
            submit.ResponsePort.Post(result);
            yield break;
        }

        /// <summary>
        /// PushHandler
        /// </summary>
        /// <param name="submit"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> PushHandler(Push submit)
        {
            // A null or empty value is not pushed. The reply still reports the current count,
            // which is then unchanged by this request.
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                _stack.Push(submit.Body.Value);
            }

            CountResponse result = new CountResponse();
            result.Count = _stack.Count;
            // return the count
            submit.ResponsePort.Post(result);
            yield break;
        }

        /// <summary>
        /// PopHandler
        /// </summary>
        /// <param name="submit"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> PopHandler(Pop submit)
        {
            ValueResponse result = new ValueResponse();
            // Empty string is the reply when the stack is empty. Since empty values are never
            // pushed, an empty result can only mean there was nothing to pop.
            result.Value = string.Empty;

            // Stack.Pop throws InvalidOperationException on an empty stack, so the count is
            // checked first.
            if (_stack.Count > 0)
            {
                result.Value = _stack.Pop().ToString();
            }
            // return the Value and remove it from the stack
            submit.ResponsePort.Post(result);
            yield break;
        }

        /// <summary>
        /// PeekHandler
        /// </summary>
        /// <param name="submit"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> PeekHandler(Peek submit)
        {
            ValueResponse result = new ValueResponse();
            result.Value = string.Empty;

            // Stack.Peek also throws on an empty stack, so the same guard applies.
            if (_stack.Count > 0)
            {
                result.Value = _stack.Peek().ToString();
            }
            // return the Value WITHOUT removing it from the stack
            submit.ResponsePort.Post(result);
            yield break;
        }

        /// <summary>
        /// CountHandler
        /// </summary>
        /// <param name="submit"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> CountHandler(Count submit)
        {
            CountResponse result = new CountResponse();
            result.Count = _stack.Count;
            // return the Count
            submit.ResponsePort.Post(result);
            yield break;
        }

        /// <summary>
        /// ClearHandler
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ClearHandler(Clear update)
        {
            // Exclusive, so no other handler of this service runs while the stack is being
            // emptied.
            _stack.Clear();
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// ContainsHandler
        /// </summary>
        /// <param name="submit"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ContainsHandler(Contains submit)
        {
            BoolResponse result = new BoolResponse();
            result.Result = false;

            // A null or empty search value answers false without searching; such values are never
            // stored, so they could not be found anyway.
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                // Stack.Contains compares with Equals, so the match is an exact, case-sensitive
                // string comparison.
                if (_stack.Contains(submit.Body.Value))
                {
                    result.Result = true;
                }
                else
                {
                    result.Result = false;
                }
            }
            // return the results
            submit.ResponsePort.Post(result);
            yield break;
        }
        #endregion
    }
}
