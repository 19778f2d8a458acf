/*
 * Keeps one in-memory string name-value collection per service instance and exposes it through DSS
 * messages. Add and Remove change it and reply with the new key count, Value and Count read it,
 * Clear empties it, and GetInstance hands back the collection object. The collection lives in a
 * private field rather than in the declared service state, which has no members. EnumerateKey does
 * not return keys in its reply; it sends one notification per key through the subscription manager
 * partner, so a caller must Subscribe first to receive them.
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
using System.ComponentModel;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using BrataRo.Utils.NameValueCollection;
using NameValueCollectionProxy = BrataRo.Utils.NameValueCollection;

namespace BrataRo.Utils.NameValueCollection
{
    [DisplayName("BrataRo NameValueCollection")]
    [Description("BrataRo NameValueCollection")]
    [Contract(Contract.Identifier)]
    class NameValueCollectionService : DsspServiceBase
    {
        /// <summary>
        /// Built with the default constructor, so keys are compared case-insensitively and one key
        /// may hold several values.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection _nameValueCollection = new System.Collections.Specialized.NameValueCollection();

        [ServiceState]
        NameValueCollectionState _state = new NameValueCollectionState();

        [ServicePort("/NameValueCollection", AllowMultipleInstances = true)]
        private NameValueCollectionOperations _mainPort = new NameValueCollectionOperations();

        /// <summary>
        /// CreateAlways starts a subscription manager for this service; Subscribe registers callers
        /// with it and EnumerateKey notifies through it.
        /// </summary>
        [Partner("SubMgr", Contract = submgr.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private submgr.SubscriptionManagerPort _subMgrPort = new submgr.SubscriptionManagerPort();

        public NameValueCollectionService(DsspServiceCreationPort creationPort) :
                base(creationPort)
        {
        }

        protected override void Start()
        {
            base.Start();
        }

        #region Handlers
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            base.SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(GetInstance submit)
        {
            GetInstanceResponse response = new GetInstanceResponse();
            response.Instance = this._nameValueCollection;
            submit.ResponsePort.Post(response);
            yield break;
        }

        /// <summary>
        /// Add and Remove are exclusive because they write to the collection. They never overlap
        /// each other or the reads.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddHandler(Add submit)
        {
            // A null or empty key, or a null value, is skipped, but the current count is still
            // returned; an empty-string value is accepted. Adding an existing key appends a value
            // rather than adding a key: Add("a","1") then Add("a","2") leaves Count at 1, and
            // Value for "a" returns "1,2".
            if (!string.IsNullOrEmpty(submit.Body.Key) && (submit.Body.Value != null))
            {
                this._nameValueCollection.Add(submit.Body.Key, submit.Body.Value);
            }
            CountResponse updtResponse = new CountResponse();
            updtResponse.Count = this._nameValueCollection.Count;
            submit.ResponsePort.Post(updtResponse);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> RemoveHandler(Remove submit)
        {
            // Remove drops every value stored under the key; an empty or unknown key leaves the
            // count unchanged.
            if (!string.IsNullOrEmpty(submit.Body.Key))
            {
                this._nameValueCollection.Remove(submit.Body.Key);
            }
            CountResponse response = new CountResponse();
            response.Count = this._nameValueCollection.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ValueHandler(Value submit)
        {
            ValueResponse response = new ValueResponse();
            response.Value = string.Empty;
            if(!string.IsNullOrEmpty(submit.Body.Key))
            {
                // The indexer returns null for a missing key, and that null is mapped to an empty
                // string, so a missing key and a key stored with an empty value give the same
                // reply.
                response.Value = this._nameValueCollection[submit.Body.Key] ?? string.Empty;
            }
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> CountHandler(Count submit)
        {
            CountResponse response = new CountResponse();
            // Counts distinct keys, not values.
            response.Count = this._nameValueCollection.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ClearHandler(Clear update)
        {
            this._nameValueCollection.Clear();
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> EnumerateKeyHandler(EnumerateKey update)
        {
            // The handler is exclusive, so no Add, Remove or Clear can change Keys during the
            // loop. With an empty collection no notification is sent and only the final response
            // is posted.
            foreach (Object key in this._nameValueCollection.Keys)
            {
                EnumerateKeyResponse response = new EnumerateKeyResponse();
                response.Key = key.ToString();
                base.SendNotification<EnumerateKeyNotify>(_subMgrPort, response);
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
        #endregion
    }
}
