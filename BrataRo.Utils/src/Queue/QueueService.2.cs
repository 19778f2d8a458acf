/*
 * Wraps a System.Collections.Queue of strings as a DSS service. Enqueue and Dequeue add and take
 * values, Peek, Count and Contains read the queue, Clear empties it, and GetInstance hands back
 * the queue object. The only state shared between handlers is the queue field and the _initial
 * flag. Dequeue on an empty queue returns an empty value only while _initial is true. Once
 * anything has been enqueued or a first dequeue has run, Dequeue polls until a value arrives, so
 * an Enqueue from another caller is what releases a waiting Dequeue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System.Threading;
using System.ComponentModel;
using queueProxy = BrataRo.Utils.Queue;

namespace BrataRo.Utils.Queue
{
    [DisplayName("BrataRo Queue")]
    [Description("BrataRo Queue")]
    [Contract(Contract.Identifier)]
    class QueueService : DsspServiceBase
    {
        /// <summary>
        /// true if a dequeue handler is not waiting
        /// </summary>
        bool _initial = true;
        /// <summary>
        /// a queue
        /// </summary>
        private System.Collections.Queue _queue = new System.Collections.Queue();

        [ServiceState]
        QueueState _state = new QueueState();

        [ServicePort("/BrataRo/Queue", AllowMultipleInstances = true)]
        private QueueOperations _mainPort = new QueueOperations();

        public QueueService(DsspServiceCreationPort creationPort) :
                base(creationPort)
        {
        }

        #region Handlers
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(GetInstance submit)
        {
            GetInstanceResponse response = new GetInstanceResponse();
            response.Instance = this._queue;
            submit.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Enqueue Handler
        /// </summary>
        /// <param name="add">the add</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> EnqueueHandler(Enqueue add)
        {
            // Null or empty values are not queued, but the reply still carries the current count.
            // Enqueueing a value clears _initial, so from then on Dequeue waits when the queue is
            // empty.
            if (!string.IsNullOrEmpty(add.Body.Value))
            {
                this._queue.Enqueue(add.Body.Value);
                _initial = false;
            }
            CountResponse response = new CountResponse();
            response.Count = this._queue.Count;
            add.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Dequeue Handler
        /// </summary>
        /// <param name="remove">the remove</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> DequeueHandler(Dequeue remove)
        {
            ValueResponse response = new ValueResponse();
            response.Value = string.Empty;
            // if the queue is empty, initial is false, and no one is waiting wait
            while((this._queue.Count == 0) && !_initial)
            {
                // Polls every 50 ms. Enqueue and Dequeue are concurrent handlers, so an Enqueue
                // can run while this one sleeps and end the wait.
                Thread.Sleep(50);
            }
            // Trace: on a fresh service an empty queue skips the loop, this line sets _initial to
            // false and the reply is empty. A second Dequeue on the still empty queue then waits
            // until a value is enqueued.
            _initial = false;
            if (this._queue.Count > 0)
            {
                // Values are stored as strings, so ToString returns the enqueued text in arrival
                // order.
                response.Value = this._queue.Dequeue().ToString();
            }
            remove.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Peek Handler
        /// </summary>
        /// <param name="value">the peek</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> PeekHandler(Peek value)
        {
            ValueResponse response = new ValueResponse();
            response.Value = string.Empty;
            // An empty queue gives an empty string; Peek leaves the value in place.
            if (this._queue.Count > 0)
            {
                response.Value = this._queue.Peek().ToString();
            }
            value.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Count Handler
        /// </summary>
        /// <param name="value">the count</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> CountHandler(Count value)
        {
            CountResponse response = new CountResponse();
            response.Count = this._queue.Count;
            value.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Clear Handler
        /// </summary>
        /// <param name="value">the clear</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> ClearHandler(Clear value)
        {
            // Clear does not touch _initial, so a Dequeue after Clear on a queue that has been
            // used still waits for the next Enqueue.
            this._queue.Clear();
            value.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Contains Handler
        /// </summary>
        /// <param name="value">the contains value</param>
        /// <returns>CCR iterator</returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> ContainsHandler(Contains value)
        {
            BoolResponse response = new BoolResponse();
            response.Result = false;
            // Contains compares the stored strings by equality, so the match is exact and
            // case-sensitive; a null or empty value always gives false.
            if (!string.IsNullOrEmpty(value.Body.Value))
            {
                response.Result = this._queue.Contains(value.Body.Value);
            }
            value.ResponsePort.Post(response);
            yield break;
        }
        #endregion
    }
}
