/*
 * Keeps an in-memory key/value table inside a DSS service and serves it through CCR message
 * handlers. Adding, removing, clearing and enumerating run exclusively, while lookups and counts
 * run concurrently, so no read overlaps a change. Add and Remove reply with the entry count after
 * the operation. The two enumerate requests return no data in their reply: they push one
 * notification per entry to subscribers through the subscription manager partner, then post an
 * empty update response.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.Services.SubscriptionManager;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

using hashtable = BrataRo.Utils.Hashtable;

namespace BrataRo.Utils.Hashtable
{
    [DisplayName("BrataRo Hashtable")]
    [Description("BrataRo Hashtable")]
    [Contract(hashtable.Contract.Identifier)]
    class HashtableService : DsspServiceBase
    {
        /// <summary>
        /// Holds the entries that every handler reads or changes; keys arrive as non-empty strings
        /// because Add rejects any other key.
        /// </summary>
        System.Collections.Hashtable _hashtable = new System.Collections.Hashtable();

        [ServiceState]
        HashtableState _state = new HashtableState();

        /// <summary>
        /// Multiple instances are allowed, and each instance has its own table.
        /// </summary>
        [ServicePort("/BrataRoHashtable", AllowMultipleInstances = true)]
        HashtableOperations _mainPort = new HashtableOperations();

        /// <summary>
        /// Created together with this service; it records subscribers and fans out the enumeration
        /// notifications.
        /// </summary>
        [Partner("SubMgr", Contract = Microsoft.Dss.Services.SubscriptionManager.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();

        public HashtableService(DsspServiceCreationPort creationPort) :
            base(creationPort)
        {
        }

        protected override void Start()
        {
            base.Start();
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Registers the subscriber so that later SendNotification calls from the enumerate
            // handlers reach it.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(GetInstance submit)
        {
            GetInstanceResponse instLookupResponse = new GetInstanceResponse();
            // The response holds the service's own table object, not a list of its entries.
            instLookupResponse.Instance = _hashtable;
            submit.ResponsePort.Post(instLookupResponse);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddHandler(Add submit)
        {
            // Empty keys, null values and keys already present are all ignored without an error.
            // Adding "a" twice keeps the first value and leaves the count at 1.
            if (!string.IsNullOrEmpty(submit.Body.Key) &&
                submit.Body.Value != null &&
                !this._hashtable.ContainsKey(submit.Body.Key))
            {
                this._hashtable.Add(submit.Body.Key, submit.Body.Value);
            }
            // The count is sent whether or not the entry went in, so a caller can detect a
            // rejected add when the count does not change.
            CountResponse response = new CountResponse();
            response.Count = this._hashtable.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> RemoveHandler(Remove submit)
        {
            // Removing a key that is absent leaves the table unchanged, and the reply still
            // carries the current count.
            if (!string.IsNullOrEmpty(submit.Body.Key))
            {
                this._hashtable.Remove(submit.Body.Key);
            }
            CountResponse response = new CountResponse();
            response.Count = this._hashtable.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ValueHandler(Value submit)
        {
            ValueResponse response = new ValueResponse();
            // A missing or empty key yields an empty string, which looks the same as a stored
            // value whose text is empty.
            response.Value = string.Empty;
            if (!string.IsNullOrEmpty(submit.Body.Key) &&
                this._hashtable.ContainsKey(submit.Body.Key))
            {
                // Values are returned as their ToString text, not as the stored object.
                response.Value = this._hashtable[submit.Body.Key].ToString();
            }
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ContainsKeyHandler(ContainsKey submit)
        {
            BoolResponse response = new BoolResponse();
            response.Result = false;
            // An empty key leaves the result false without a lookup.
            if (!string.IsNullOrEmpty(submit.Body.Key))
            {
                if (this._hashtable.ContainsKey(submit.Body.Key))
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
        public virtual IEnumerator<ITask> ContainsValueHandler(ContainsValue submit)
        {
            BoolResponse response = new BoolResponse();
            response.Result = false;
            if (!string.IsNullOrEmpty(submit.Body.Value))
            {
                // The stored value's Equals is called with the incoming string, so a stored
                // integer 5 does not match "5".
                if (this._hashtable.ContainsValue(submit.Body.Value))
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
        public virtual IEnumerator<ITask> CountHandler(Count submit)
        {
            CountResponse response = new CountResponse();
            response.Count = this._hashtable.Count;
            submit.ResponsePort.Post(response);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ClearHandler(Clear update)
        {
            this._hashtable.Clear();
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> EnumerateKeyHandler(EnumerateKey update)
        {
            // Exclusive handling keeps the table from changing during this loop, since a Hashtable
            // enumerator throws if the table is modified. Keys come in bucket order, not in
            // insertion order.
            foreach (object key in this._hashtable.Keys)
            {
                EnumerateKeyResponse response = new EnumerateKeyResponse();
                response.Key = key.ToString();
                // Each key goes out as its own notification to all subscribers rather than as one
                // batch.
                SendNotification<EnumerateKeyNotify>(_subMgrPort, response);
            }
            // The reply is posted only after every notification has been sent, so it marks the end
            // of the stream.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> EnumerateValueHandler(EnumerateValue update)
        {
            foreach (object value in this._hashtable.Values)
            {
                ValueResponse response = new ValueResponse();
                // Value notifications use the same ValueResponse body as single lookups, with each
                // value turned into text.
                response.Value = value.ToString();
                SendNotification<EnumerateValueNotify>(_subMgrPort, response);
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
    }
}
