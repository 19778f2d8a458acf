/*
 * Hosts a sorted key/value collection as a DSS service, so that other services can reach it only
 * through messages on its main port. Mutating handlers (add, remove, clear, enumerate) are marked
 * Exclusive and read handlers Concurrent, so the CCR interleave never lets a read overlap a write.
 * Lookups that miss answer with neutral values (an empty string, -1 or false) instead of faults.
 * Enumeration replies arrive as one notification per entry to subscribers, so a caller must
 * Subscribe before sending EnumerateKey or EnumerateValue.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;

namespace BrataRo.Utils.SortedList
{
	[DisplayName("BrataRo SortedList")]
    [Description("BrataRo SortedList")]
    [Contract("http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html")]
    class SortedListService : DsspServiceBase
    {
		/// <summary>
		/// Keys are held in sorted order, so the index of an entry shifts whenever a key that sorts
		/// before it is added or removed.
		/// </summary>
		private System.Collections.SortedList _sortedlist = new System.Collections.SortedList();
		
        [ServiceState]
        private SortedListState _state = new SortedListState();

		
        [ServicePort("/BrataRoSortedList", AllowMultipleInstances = true)]
        private SortedListOperations _mainPort = new SortedListOperations();
		
        /// <summary>
        /// Enumeration results are delivered only through this subscription manager, which is
        /// created along with the service.
        /// </summary>
        [Partner("SubMgr", Contract = "http://schemas.microsoft.com/xw/2005/01/subscriptionmanager.html", CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private SubscriptionManagerPort _subMgrPort = new SubscriptionManagerPort();

		/// <summary>
        /// Service Constructor
        /// </summary>
        public SortedListService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }
		
		/// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            base.Start();
        }

		
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
		{
			// Registers the caller with the subscription manager, so that later EnumerateKeyNotify
			// and EnumerateValueNotify messages reach it.
			base.SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
			yield break;
		}
		
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(GetInstance submit)
        {
            GetInstanceResponse getResponse = new GetInstanceResponse();
            // Hands out the collection object itself rather than a snapshot of its entries.
            getResponse.Instance = _sortedlist;
            submit.ResponsePort.Post(getResponse);
            yield break;
        }
		
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> AddHandler(Add submit)
		{
			// A null or empty key, or a null value, is skipped without a fault, and the caller
			// still receives the current count.
			if (!string.IsNullOrEmpty(submit.Body.Key) && submit.Body.Value != null)
            {
				// SortedList.Add throws on a duplicate key, so an existing key keeps its old value
				// and the call is ignored. For example, with 3 entries, adding a key that is
				// already present returns Count 3.
				if (_sortedlist.ContainsKey(submit.Body.Key) == false)
				{
					_sortedlist.Add(submit.Body.Key, submit.Body.Value);
				}
			}
			CountResponse cresponse = new CountResponse();
			cresponse.Count = _sortedlist.Count;
			submit.ResponsePort.Post(cresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> RemoveHandler(Remove submit)
		{
			if (!string.IsNullOrEmpty(submit.Body.Key))
            {
				// SortedList.Remove does nothing for a missing key, so only the empty key needs
				// guarding.
				_sortedlist.Remove(submit.Body.Key);
			}
			CountResponse cresponse = new CountResponse();
			cresponse.Count = _sortedlist.Count;
			submit.ResponsePort.Post(cresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public virtual IEnumerator<ITask> RemoveAtHandler(RemoveAt submit)
		{
			// SortedList.RemoveAt throws outside 0..Count-1. For example, with Count 3, index 3 is
			// ignored and 3 is returned.
			if (submit.Body.Index >= 0 && submit.Body.Index < _sortedlist.Count)
            {
				_sortedlist.RemoveAt(submit.Body.Index);
			}
			CountResponse cresponse = new CountResponse();
			cresponse.Count = _sortedlist.Count;
			submit.ResponsePort.Post(cresponse);
			yield break;
		}
		
		
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> ValueHandler(Value submit)
		{
			ValueResponse vresponse = new ValueResponse();
			// The reply cannot tell a missing key apart from a stored value whose ToString is
			// empty.
			vresponse.Value = String.Empty;
			if (!string.IsNullOrEmpty(submit.Body.Key))
            {
				if (_sortedlist.ContainsKey(submit.Body.Key))
				{
					vresponse.Value = _sortedlist[submit.Body.Key].ToString();
				}
			}
			submit.ResponsePort.Post(vresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> GetKeyByIndexHandler(GetKeyByIndex submit)
		{
			KeyResponse kresponse = new KeyResponse();
			kresponse.Key = String.Empty;
			// An index outside 0..Count-1 gives an empty key instead of the exception that GetKey
			// would throw.
			if (submit.Body.Index >= 0 && submit.Body.Index < _sortedlist.Count)
            {
				kresponse.Key = _sortedlist.GetKey(submit.Body.Index).ToString();
			}
			submit.ResponsePort.Post(kresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> GetValueByIndexHandler(GetValueByIndex submit)
		{
			ValueResponse vresponse = new ValueResponse();
			vresponse.Value = String.Empty;
			if (submit.Body.Index >= 0 && submit.Body.Index < _sortedlist.Count)
            {
				vresponse.Value = _sortedlist.GetByIndex(submit.Body.Index).ToString();
			}
			submit.ResponsePort.Post(vresponse);
			yield break;
		}
		
				
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> IndexOfKeyHandler(IndexOfKey submit)
		{
			IndexResponse iresponse = new IndexResponse();
			iresponse.Index = -1;
			if (!string.IsNullOrEmpty(submit.Body.Key))
            {
				// SortedList.IndexOfKey already returns -1 for a key that is not present.
				iresponse.Index = _sortedlist.IndexOfKey(submit.Body.Key);
			}
			submit.ResponsePort.Post(iresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> IndexOfValueHandler(IndexOfValue submit)
		{
			IndexResponse iresponse = new IndexResponse();
			iresponse.Index = -1;
			if (!string.IsNullOrEmpty(submit.Body.Value))
            {
				// This is a linear search that returns the index of the first value equal to the
				// given string, or -1 if none matches.
				iresponse.Index = _sortedlist.IndexOfValue(submit.Body.Value);
			}
			submit.ResponsePort.Post(iresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> ContainsKeyHandler(ContainsKey submit)
		{
			BoolResponse bresponse = new BoolResponse();
			// An empty key answers false without searching.
			bresponse.Result = false;
			if (!string.IsNullOrEmpty(submit.Body.Key))
            {
				if (_sortedlist.ContainsKey(submit.Body.Key))
				{
					bresponse.Result = true;
				}
				else
				{
					bresponse.Result = false;
				}
			}
			submit.ResponsePort.Post(bresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> ContainsValueHandler(ContainsValue submit)
		{
			BoolResponse bresponse = new BoolResponse();
			bresponse.Result = false;
			// ContainsValue scans every value, so its cost grows with Count, unlike the key
			// lookup.
			if (!string.IsNullOrEmpty(submit.Body.Value))
            {
				if (_sortedlist.ContainsValue(submit.Body.Value))
				{
					bresponse.Result = true;
				}
				else
				{
					bresponse.Result = false;
				}
			}
			submit.ResponsePort.Post(bresponse);
			yield break;
		}
		
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public virtual IEnumerator<ITask> CountHandler(Count submit)
		{
			CountResponse cresponse = new CountResponse();
			cresponse.Count = _sortedlist.Count;
			submit.ResponsePort.Post(cresponse);
			yield break;
		}
		
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ClearHandler(Clear update)
        {
			_sortedlist.Clear();
            // The reply is sent only after the list has been emptied, so any read queued after
            // Clear sees Count 0.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> EnumerateKeyHandler(EnumerateKey update)
        {
			// This runs Exclusive because changing a SortedList while it is being enumerated
			// throws, and the exclusive handler keeps every add and remove out until the loop
			// ends.
			foreach (object key in _sortedlist.Keys)
			{
				EnumerateKeyResponse ekr = new EnumerateKeyResponse();
				ekr.Key = key.ToString();
				// One notification is sent per key, in sorted key order.
				base.SendNotification<EnumerateKeyNotify>(_subMgrPort, ekr);
			}
            // This acknowledgement is posted after all the notifications have been sent.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
		
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> EnumerateValueHandler(EnumerateValue update)
        {
			foreach (object value in _sortedlist.Values)
			{
				ValueResponse ekr = new ValueResponse();
				// Each value is sent as its ToString text and follows the sort order of its key,
				// not of the value.
				ekr.Value = value.ToString();
				base.SendNotification<EnumerateValueNotify>(_subMgrPort, ekr);
			}
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }
    }
}
