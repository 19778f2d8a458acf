/*
 * Exposes a first-in, first-out queue of strings as a DSS service. Each request that reaches the
 * main port is routed to its matching handler, which reads or changes the shared _queue and posts
 * a single reply. Handlers that change the queue run exclusively and those that only read it run
 * concurrently, so reads through these handlers never overlap a change. Null and empty strings are
 * never stored, which lets Dequeue and Peek use an empty string to mean the queue is empty.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace BrataRo.Utils.Queue
{
    [Contract("http://schemas.brataro.com/2008/12/brataro.utils.queue.html")]
    [DisplayName("BrataRo Queue")]
    [Description("BrataRo Queue")]
    internal class QueueService : DsspServiceBase
    {
        /// <summary>
        /// Holds the items. System.Collections.Queue is not synchronized by itself, so the
        /// Exclusive and Concurrent handler attributes are what order access to it.
        /// </summary>
        private System.Collections.Queue _queue = new System.Collections.Queue();
        [ServiceState]
        private QueueState _state = new QueueState();
        /// <summary>
        /// AllowMultipleInstances lets several queue services be created, each with its own _queue.
        /// </summary>
        [ServicePort("/BrataRoQueue", AllowMultipleInstances = true)]
        private QueueOperations _mainPort = new QueueOperations();
        /// <summary>
        /// UseExisting binds to the subscription manager that is already running rather than
        /// creating a new one; SubscribeHandler passes requests on to it.
        /// </summary>
        [Partner("SubMgr", Contract = Microsoft.Dss.Services.SubscriptionManager.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        private Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort _subMgrPort = new Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort();

        public QueueService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        protected override void Start()
        {
            // Listen on the main port for requests and call the appropriate handler.
            base.Start();
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Hands the subscription body and its response port to the subscription manager
            // partner through the base-class helper.
            SubscribeHelper(_subMgrPort,
                    subscribe.Body,
                    subscribe.ResponsePort);

            yield break;
        }
        
        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <param name="submit">The submit.</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(
            GetInstance submit)
        {
            // Replies with _queue in Instance, the same field that the other handlers read and
            // change.
            submit.ResponsePort.Post(
                new GetInstanceResponse { Instance = _queue });
            yield break;
        }

        /// <summary>
        /// Adds item to end of queue.
        /// </summary>
        /// <param name="submit">The submit.</param>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> EnqueueHandler(
            Enqueue submit)
        {            
            // Null and empty values are dropped without error, and the reply still carries the
            // count. For example, with two items queued, enqueuing "" replies 2 and enqueuing "c"
            // replies 3.
            if (!string.IsNullOrEmpty(submit.Body.Value))
            {
                _queue.Enqueue(submit.Body.Value);
            }
            
            submit.ResponsePort.Post(new CountResponse { Count = _queue.Count });
            yield break;
        }

        /// <summary>
        /// Removes item from and returns it.
        /// </summary>
        /// <param name="submit">The submit.</param>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> DequeueHandler(
            Dequeue submit)
        {
            ValueResponse response = new ValueResponse();
            // An empty string is the reply for an empty queue. Because Enqueue never stores empty
            // values, an empty Value can only mean there was nothing to remove.
            response.Value = string.Empty;

            if (_queue.Count > 0)
            {
                // Only strings are enqueued, so ToString gives back the value as it was stored.
                response.Value = _queue.Dequeue().ToString();
            }

            submit.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Returns item at the head of the queue.
        /// </summary>
        /// <param name="submit">The submit.</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> PeekHandler(
            Peek submit)
        {
            ValueResponse response = new ValueResponse();
            // Follows the same empty-queue rule as Dequeue, but the head item stays in place.
            response.Value = string.Empty;

            if (_queue.Count > 0)
            {
                response.Value = _queue.Peek().ToString();
            }

            submit.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Returns the number of items in the queue.
        /// </summary>
        /// <param name="submit">The submit.</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> CountHandler(
            Count submit)
        {
            submit.ResponsePort.Post(new CountResponse {Count = _queue.Count });
            yield break;
        }

        /// <summary>
        /// Clears the queue.
        /// </summary>
        /// <param name="update">The update.</param>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ClearHandler(
            Clear update)
        {
            // Runs exclusively, so no Peek, Count or Contains request sees the queue partway
            // through clearing.
            _queue.Clear();

            // Return empty update response
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Determines if the queue contains the specified item.
        /// </summary>
        /// <param name="submit">The submit.</param>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ContainsHandler(
            Contains submit)
        {
            BoolResponse response = new BoolResponse();
            response.Result = false;

            // A null or empty value is reported as not contained without searching, which matches
            // Enqueue never storing such values.
            if (!string.IsNullOrEmpty(submit.Body.Value))
            {
                if (_queue.Contains(submit.Body.Value))
                {
                    response.Result = true;
                }
                else
                {
                    response.Result = false;
                }
            }

            submit.ResponsePort.Post(response);
            yield break;
        }
    }
}
