/*
 * Runs a DSS service that keeps a list of strings in memory and exposes list operations as
 * messages on its main port. Handlers that change the list (add, insert, remove, sort, reverse,
 * clear, enumerate) are marked Exclusive. Read handlers are Concurrent, so a read never overlaps a
 * change. Most handlers reply with the resulting item count, while lookups reply with a value,
 * index or flag. Subscribers register through the subscription manager partner and then receive
 * one notification per element whenever an Enumerate request is handled.
 */
using BrataRo.Utils.ArrayList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;
using w3csoap=W3C.Soap;

namespace BrataRo.Utils.ArrayList
{
    //Contract Identifier: Required attribute uniquely identifies the service
    [DisplayName("BrataRo ArrayList")]
    [Description("BrataRo ArrayList")]
    [Contract(Contract.Identifier)]
    class ArrayListService : DsspServiceBase
    {
        /// <summary>
        /// Backing store for every handler. It only gains null-free, non-empty strings through Add
        /// and Insert, and the same string may be stored more than once.
        /// </summary>
        private System.Collections.ArrayList _arrayList = new System.Collections.ArrayList();

        //Service state: Service state, including initial state from manifest
        [ServiceState]
        ArrayListState _state = new ArrayListState();

        //DSSP Service Port: master port for service
        //Defines the service’s port type and service name
        [ServicePort("/BrataRoArrayList", AllowMultipleInstances = true)]
        ArrayListOperations _mainPort = new ArrayListOperations();

        //Partner is linked through the manifest and expected to exist
        //The SubMgr partner type is the subscription manager
        [Partner("SubMgr", Contract = Microsoft.Dss.Services.SubscriptionManager.Contract.Identifier,
                CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();

        public ArrayListService(DsspServiceCreationPort creationPort) :
                base(creationPort)
        {
        }

        protected override void Start()
        {
            // Listen on the main port for requests and call the appropriate handler.
            base.Start();
        }

        #region Subscribe Handler implementation

        /// <summary>
        /// Subscribe Handler
        /// </summary>
        /// <param name="subscribe">the subscribe request</param>
        /// <returns>returns the process</returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Registers the subscriber with the subscription manager. Notifications sent later by
            // EnumerateHandler reach the subscribers registered here.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        #endregion

        /// <summary>
        /// Replies with the list object itself rather than a snapshot of its items.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(GetInstance submit)
        {
            GetInstanceResponse response = new GetInstanceResponse();
            response.Instance = _arrayList;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddHandler(Add submit)
        {
            // Null or empty values are skipped, but the count is still returned. For example, with
            // two items, adding "" replies with Count 2.
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                _arrayList.Add(submit.Body.Value);
            }

            CountResponse response = new CountResponse();
            response.Count = _arrayList.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> InsertHandler(Insert submit)
        {
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                // The index must be between 0 and Count inclusive, and ArrayList throws outside
                // that range. An index equal to Count appends the value at the end.
                _arrayList.Insert(submit.Body.Index, submit.Body.Value);
            }

            CountResponse response = new CountResponse();
            response.Count = _arrayList.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> RemoveHandler(Remove submit)
        {
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                // Only the first equal element is removed. A value that is not in the list leaves
                // it unchanged, and the reply is the same count as before.
                _arrayList.Remove(submit.Body.Value);
            }

            CountResponse response = new CountResponse();
            response.Count = _arrayList.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> RemoveAtHandler(RemoveAt submit)
        {
            // Unlike the value-based handlers, there is no input guard here. An index outside
            // 0..Count-1 makes ArrayList throw.
            _arrayList.RemoveAt(submit.Body.Index);

            CountResponse response = new CountResponse();
            response.Count = _arrayList.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ValueHandler(Value submit)
        {
            ValueResponse response = new ValueResponse();
            // Items are always strings, so ToString returns the stored text. An index outside
            // 0..Count-1 makes ArrayList throw.
            response.Value = _arrayList[submit.Body.Index].ToString();
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ContainsHandler(Contains submit)
        {
            BoolResponse response = new BoolResponse();
            // Stays false for null or empty input, because such values are never stored.
            response.Result = false;
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                if (_arrayList.Contains(submit.Body.Value))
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

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> BinarySearchHandler(BinarySearch submit)
        {
            IndexResponse response = new IndexResponse();
            // -1 is the reply for null or empty input.
            response.Index = -1;
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                // The result is only meaningful if the list is sorted. A miss returns the bitwise
                // complement of the insertion point. For example, searching ["a","c"] for "b"
                // gives ~1 = -2.
                response.Index = _arrayList.BinarySearch(submit.Body.Value);
            }
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> IndexOfHandler(IndexOf submit)
        {
            IndexResponse response = new IndexResponse();
            response.Index = -1;
            if (!String.IsNullOrEmpty(submit.Body.Value))
            {
                // Returns the first matching position, or -1 when the value is absent.
                response.Index = _arrayList.IndexOf(submit.Body.Value);
            }
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> CountHandler(Count submit)
        {
            CountResponse response = new CountResponse();
            response.Count = _arrayList.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SortHandler(Sort submit)
        {
            // Sorts in place with the default comparer. This must happen before BinarySearch
            // results can be relied on.
            _arrayList.Sort();

            CountResponse response = new CountResponse();
            response.Count = _arrayList.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ReverseHandler(Reverse submit)
        {
            _arrayList.Reverse();

            CountResponse response = new CountResponse();
            response.Count = _arrayList.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ClearHandler(Clear update)
        {
            _arrayList.Clear();
            // Replies with the default update response rather than a count.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> EnumerateHandler(Enumerate update)
        {            
            // Because this runs Exclusive, the list cannot change during the loop. Subscribers get
            // one notification per element in index order, and an empty list sends none.
            for (int i = 0; i < _arrayList.Count; i++)
            {
                EnumerateResponse response = new EnumerateResponse();
                response.Index = i;
                response.Value = _arrayList[i].ToString();
                SendNotification<EnumerateNotify>(_subMgrPort, response);
            }

            // The requester is answered only after every notification has been sent.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
    }
}
