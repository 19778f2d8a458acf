namespace BrataRo.Utils.SortedList.Proxy
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using W3C.Soap;
    
    
    /// <summary>
    ///SortedList Operations Port
    ///</summary>
    [XmlType(IncludeInSchema=false)]
    public class SortedListOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Add, Remove, RemoveAt, Value, GetKeyByIndex, GetValueByIndex, IndexOfKey, IndexOfValue, ContainsKey, ContainsValue, Count, Clear, EnumerateKey, EnumerateKeyNotify, EnumerateValue, EnumerateValueNotify, GetInstance>
    {
        #region Dssp Operations
        
        /// <summary>
        /// Dssp Lookup Operation Port
        /// </summary>
        /// <returns>PortSet<LookupResponse, Fault></returns>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            // Post only queues the message and returns at once. The reply arrives later on the
            // returned port, either a LookupResponse or a Fault, so callers must receive on that
            // port rather than read a result here.
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Lookup Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: LookupResponse; Port 2: Fault</returns>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            // The operation is handed back through the out parameter as well as posted. The caller
            // can then inspect the request or match the reply to it. The returned Choice is built
            // from the operation's response port, so its first branch takes the success reply and
            // its second the Fault.
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Lookup Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<LookupResponse, Fault></returns>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is replaced by a default request, so a posted operation never carries a
            // null body. Passing null here is therefore the same as calling the overload with no
            // arguments.
            if (body == null)
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Lookup Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: LookupResponse; Port 2: Fault</returns>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            // A null body is replaced by a default request, so a posted operation never carries a
            // null body. The out operation is always assigned before Post, even on this path.
            if (body == null)
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Drop Operation Port
        /// </summary>
        /// <returns>PortSet<DefaultDropResponseType, Fault></returns>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
        {
            // Drop is posted like any other operation, so this call returns before the service has
            // shut down. Wait for the DefaultDropResponseType or Fault on the returned port before
            // assuming the service is gone.
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Drop Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultDropResponseType; Port 2: Fault</returns>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Drop Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<DefaultDropResponseType, Fault></returns>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null body falls back to a default drop request, so this behaves the same as the
            // parameterless overload.
            if (body == null)
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Drop Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultDropResponseType; Port 2: Fault</returns>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        #endregion
        
        #region Static Overloads
        
        /// <summary>
        /// Subscribe Operation Port
        /// </summary>
        /// <param name="notificationPort">Notification Port</param>
        /// <param name="types">Specify types of responses you wish to receive as notifications.</param>
        /// <returns>PortSet<SubscribeResponseType, Fault></returns>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            // The notification port is set before posting, so the service receives the
            // subscription together with its target port. If it were set after Post, the handler
            // could run first and see no port.
            op.NotificationPort = notificationPort;
            // A null types array leaves TypeFilter unset on this new body. Each type is turned
            // into the runtime's filter description string rather than sent as a Type object, so
            // the request stays serializable.
            if (types != null)
            {
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Subscribe Operation Port
        /// </summary>
        /// <param name="notificationPort">Notification Port</param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <param name="types">Specify types of responses you wish to receive as notifications.</param>
        /// <returns>Choice: Port 1: SubscribeResponseType; Port 2: Fault</returns>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            // The notification port is set before posting, so the service receives the
            // subscription together with its target port. If it were set after Post, the handler
            // could run first and see no port.
            operation.NotificationPort = notificationPort;
            // A null types array leaves TypeFilter unset on this new body. Each type is turned
            // into the runtime's filter description string rather than sent as a Type object, so
            // the request stays serializable.
            if (types != null)
            {
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Subscribe Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="notificationPort">Notification Port</param>
        /// <param name="types">Specify types of responses you wish to receive as notifications.</param>
        /// <returns>PortSet<SubscribeResponseType, Fault></returns>
        public virtual PortSet<SubscribeResponseType, W3C.Soap.Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types)
        {
            // A null body is replaced with a default request, so a subscription is never posted
            // without a body. An explicit null for types then leaves TypeFilter unset.
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            // The notification port is set before posting, so the service receives the
            // subscription together with its target port. If it were set after Post, the handler
            // could run first and see no port.
            op.NotificationPort = notificationPort;
            if (types != null)
            {
                // Because types is a params array, calling this overload with no types still
                // passes an empty array rather than null, so any TypeFilter already on the
                // caller's body is replaced by an empty array. Only an explicit null for types
                // keeps the caller's filter.
                body.TypeFilter = new String[types.Length];
                // The caller's body object is changed in place, so a body reused for a later
                // subscription carries this filter. One entry is written per type, in order: two
                // types give a filter of length 2, with entry 0 from types[0].
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Subscribe Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="notificationPort">Notification Port</param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <param name="types">Specify types of responses you wish to receive as notifications.</param>
        /// <returns>Choice: Port 1: SubscribeResponseType; Port 2: Fault</returns>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types)
        {
            // A null body is replaced with a default request, so a subscription is never posted
            // without a body. An explicit null for types then leaves TypeFilter unset.
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            // The notification port is set before posting, so the service receives the
            // subscription together with its target port. If it were set after Post, the handler
            // could run first and see no port.
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                // Because types is a params array, calling this overload with no types passes an
                // empty array, not null, so any TypeFilter already on the caller's body is
                // replaced by an empty array. Only an explicit null for types leaves the caller's
                // filter in place.
                body.TypeFilter = new String[types.Length];
                // The caller's body object is changed in place, so a body reused for a later
                // subscription carries this filter. One entry is written per type, in order: two
                // types give a filter of length 2, with entry 0 from types[0].
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Add Operation Port
        /// </summary>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Add()
        {
            // The parameterless form posts a request with default field values. Any key or value
            // the service needs must be set on an AddRequest passed to the body overload instead.
            // The reply is a CountResponse rather than an update acknowledgement.
            AddRequest body = new AddRequest();
            Add op = new Add(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Add Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice Add(out Add operation)
        {
            AddRequest body = new AddRequest();
            operation = new Add(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Add Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Add(AddRequest body)
        {
            // A null body falls back to a default AddRequest, so the operation is still posted
            // rather than throwing here.
            if (body == null)
            {
                body = new AddRequest();
            }
            Add op = new Add(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Add Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice Add(AddRequest body, out Add operation)
        {
            if (body == null)
            {
                body = new AddRequest();
            }
            operation = new Add(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Remove Operation Port
        /// </summary>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Remove()
        {
            // The parameterless form posts a RemoveRequest with default field values. The reply on
            // the returned port is a CountResponse or a Fault.
            RemoveRequest body = new RemoveRequest();
            Remove op = new Remove(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Remove Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice Remove(out Remove operation)
        {
            RemoveRequest body = new RemoveRequest();
            operation = new Remove(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Remove Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Remove(RemoveRequest body)
        {
            // A null body falls back to a default RemoveRequest, so the operation is still posted
            // rather than throwing here.
            if (body == null)
            {
                body = new RemoveRequest();
            }
            Remove op = new Remove(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Remove Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice Remove(RemoveRequest body, out Remove operation)
        {
            if (body == null)
            {
                body = new RemoveRequest();
            }
            operation = new Remove(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// RemoveAt Operation Port
        /// </summary>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> RemoveAt()
        {
            // The parameterless form posts a RemoveAtRequest with default field values. Which
            // entry that removes depends on the service's handling of those defaults.
            RemoveAtRequest body = new RemoveAtRequest();
            RemoveAt op = new RemoveAt(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// RemoveAt Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice RemoveAt(out RemoveAt operation)
        {
            RemoveAtRequest body = new RemoveAtRequest();
            operation = new RemoveAt(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// RemoveAt Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> RemoveAt(RemoveAtRequest body)
        {
            // A null body falls back to a default RemoveAtRequest, so the operation is still
            // posted rather than throwing here.
            if (body == null)
            {
                body = new RemoveAtRequest();
            }
            RemoveAt op = new RemoveAt(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// RemoveAt Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice RemoveAt(RemoveAtRequest body, out RemoveAt operation)
        {
            if (body == null)
            {
                body = new RemoveAtRequest();
            }
            operation = new RemoveAt(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Value Operation Port
        /// </summary>
        /// <returns>PortSet<ValueResponse, Fault></returns>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Value()
        {
            // The parameterless form posts a ValueRequest with default field values. The reply is
            // a ValueResponse or a Fault.
            ValueRequest body = new ValueRequest();
            Value op = new Value(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Value Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: ValueResponse; Port 2: Fault</returns>
        public virtual Choice Value(out Value operation)
        {
            ValueRequest body = new ValueRequest();
            operation = new Value(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Value Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<ValueResponse, Fault></returns>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Value(ValueRequest body)
        {
            // A null body falls back to a default ValueRequest, so the operation is still posted
            // rather than throwing here.
            if (body == null)
            {
                body = new ValueRequest();
            }
            Value op = new Value(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Value Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: ValueResponse; Port 2: Fault</returns>
        public virtual Choice Value(ValueRequest body, out Value operation)
        {
            if (body == null)
            {
                body = new ValueRequest();
            }
            operation = new Value(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// GetKeyByIndex Operation Port
        /// </summary>
        /// <returns>PortSet<KeyResponse, Fault></returns>
        public virtual PortSet<KeyResponse, W3C.Soap.Fault> GetKeyByIndex()
        {
            // The parameterless form posts a GetKeyByIndexRequest with default field values. The
            // reply is a KeyResponse or a Fault.
            GetKeyByIndexRequest body = new GetKeyByIndexRequest();
            GetKeyByIndex op = new GetKeyByIndex(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// GetKeyByIndex Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: KeyResponse; Port 2: Fault</returns>
        public virtual Choice GetKeyByIndex(out GetKeyByIndex operation)
        {
            GetKeyByIndexRequest body = new GetKeyByIndexRequest();
            operation = new GetKeyByIndex(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// GetKeyByIndex Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<KeyResponse, Fault></returns>
        public virtual PortSet<KeyResponse, W3C.Soap.Fault> GetKeyByIndex(GetKeyByIndexRequest body)
        {
            // A null body falls back to a default GetKeyByIndexRequest, so the operation is still
            // posted rather than throwing here.
            if (body == null)
            {
                body = new GetKeyByIndexRequest();
            }
            GetKeyByIndex op = new GetKeyByIndex(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// GetKeyByIndex Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: KeyResponse; Port 2: Fault</returns>
        public virtual Choice GetKeyByIndex(GetKeyByIndexRequest body, out GetKeyByIndex operation)
        {
            if (body == null)
            {
                body = new GetKeyByIndexRequest();
            }
            operation = new GetKeyByIndex(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// GetValueByIndex Operation Port
        /// </summary>
        /// <returns>PortSet<ValueResponse, Fault></returns>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> GetValueByIndex()
        {
            // GetValueByIndex replies with the same ValueResponse type as Value, so one handler
            // can serve both operations.
            GetValueByIndexRequest body = new GetValueByIndexRequest();
            GetValueByIndex op = new GetValueByIndex(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// GetValueByIndex Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: ValueResponse; Port 2: Fault</returns>
        public virtual Choice GetValueByIndex(out GetValueByIndex operation)
        {
            GetValueByIndexRequest body = new GetValueByIndexRequest();
            operation = new GetValueByIndex(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// GetValueByIndex Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<ValueResponse, Fault></returns>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> GetValueByIndex(GetValueByIndexRequest body)
        {
            if (body == null)
            {
                body = new GetValueByIndexRequest();
            }
            GetValueByIndex op = new GetValueByIndex(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// GetValueByIndex Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: ValueResponse; Port 2: Fault</returns>
        public virtual Choice GetValueByIndex(GetValueByIndexRequest body, out GetValueByIndex operation)
        {
            if (body == null)
            {
                body = new GetValueByIndexRequest();
            }
            operation = new GetValueByIndex(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfKey Operation Port
        /// </summary>
        /// <returns>PortSet<IndexResponse, Fault></returns>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> IndexOfKey()
        {
            // IndexOfKey and IndexOfValue both reply with IndexResponse. Receivers cannot tell
            // from the reply type alone which lookup produced it.
            IndexOfKeyRequest body = new IndexOfKeyRequest();
            IndexOfKey op = new IndexOfKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfKey Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: IndexResponse; Port 2: Fault</returns>
        public virtual Choice IndexOfKey(out IndexOfKey operation)
        {
            IndexOfKeyRequest body = new IndexOfKeyRequest();
            operation = new IndexOfKey(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfKey Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<IndexResponse, Fault></returns>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> IndexOfKey(IndexOfKeyRequest body)
        {
            if (body == null)
            {
                body = new IndexOfKeyRequest();
            }
            IndexOfKey op = new IndexOfKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfKey Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: IndexResponse; Port 2: Fault</returns>
        public virtual Choice IndexOfKey(IndexOfKeyRequest body, out IndexOfKey operation)
        {
            if (body == null)
            {
                body = new IndexOfKeyRequest();
            }
            operation = new IndexOfKey(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfValue Operation Port
        /// </summary>
        /// <returns>PortSet<IndexResponse, Fault></returns>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> IndexOfValue()
        {
            // IndexOfValue and IndexOfKey both reply with IndexResponse. Receivers cannot tell
            // from the reply type alone which lookup produced it.
            IndexOfValueRequest body = new IndexOfValueRequest();
            IndexOfValue op = new IndexOfValue(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfValue Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: IndexResponse; Port 2: Fault</returns>
        public virtual Choice IndexOfValue(out IndexOfValue operation)
        {
            IndexOfValueRequest body = new IndexOfValueRequest();
            operation = new IndexOfValue(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfValue Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<IndexResponse, Fault></returns>
        public virtual PortSet<IndexResponse, W3C.Soap.Fault> IndexOfValue(IndexOfValueRequest body)
        {
            if (body == null)
            {
                body = new IndexOfValueRequest();
            }
            IndexOfValue op = new IndexOfValue(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// IndexOfValue Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: IndexResponse; Port 2: Fault</returns>
        public virtual Choice IndexOfValue(IndexOfValueRequest body, out IndexOfValue operation)
        {
            if (body == null)
            {
                body = new IndexOfValueRequest();
            }
            operation = new IndexOfValue(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// ContainsKey Operation Port
        /// </summary>
        /// <returns>PortSet<BoolResponse, Fault></returns>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> ContainsKey()
        {
            // ContainsKey and ContainsValue both reply with BoolResponse on success.
            ContainsKeyRequest body = new ContainsKeyRequest();
            ContainsKey op = new ContainsKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// ContainsKey Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: BoolResponse; Port 2: Fault</returns>
        public virtual Choice ContainsKey(out ContainsKey operation)
        {
            ContainsKeyRequest body = new ContainsKeyRequest();
            operation = new ContainsKey(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// ContainsKey Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<BoolResponse, Fault></returns>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> ContainsKey(ContainsKeyRequest body)
        {
            if (body == null)
            {
                body = new ContainsKeyRequest();
            }
            ContainsKey op = new ContainsKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// ContainsKey Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: BoolResponse; Port 2: Fault</returns>
        public virtual Choice ContainsKey(ContainsKeyRequest body, out ContainsKey operation)
        {
            if (body == null)
            {
                body = new ContainsKeyRequest();
            }
            operation = new ContainsKey(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// ContainsValue Operation Port
        /// </summary>
        /// <returns>PortSet<BoolResponse, Fault></returns>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> ContainsValue()
        {
            ContainsValueRequest body = new ContainsValueRequest();
            ContainsValue op = new ContainsValue(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// ContainsValue Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: BoolResponse; Port 2: Fault</returns>
        public virtual Choice ContainsValue(out ContainsValue operation)
        {
            ContainsValueRequest body = new ContainsValueRequest();
            operation = new ContainsValue(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// ContainsValue Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<BoolResponse, Fault></returns>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> ContainsValue(ContainsValueRequest body)
        {
            if (body == null)
            {
                body = new ContainsValueRequest();
            }
            ContainsValue op = new ContainsValue(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// ContainsValue Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: BoolResponse; Port 2: Fault</returns>
        public virtual Choice ContainsValue(ContainsValueRequest body, out ContainsValue operation)
        {
            if (body == null)
            {
                body = new ContainsValueRequest();
            }
            operation = new ContainsValue(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Count Operation Port
        /// </summary>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Count()
        {
            // Add, Remove, RemoveAt and Count all reply with CountResponse. A handler shared
            // between them must not assume which operation the reply came from.
            CountRequest body = new CountRequest();
            Count op = new Count(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Count Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice Count(out Count operation)
        {
            CountRequest body = new CountRequest();
            operation = new Count(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Count Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<CountResponse, Fault></returns>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Count(CountRequest body)
        {
            if (body == null)
            {
                body = new CountRequest();
            }
            Count op = new Count(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Count Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: CountResponse; Port 2: Fault</returns>
        public virtual Choice Count(CountRequest body, out Count operation)
        {
            if (body == null)
            {
                body = new CountRequest();
            }
            operation = new Count(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Clear Operation Port
        /// </summary>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> Clear()
        {
            // Clear replies with the runtime's default update response rather than a count, so the
            // caller gets no size back from this operation.
            ClearRequest body = new ClearRequest();
            Clear op = new Clear(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Clear Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice Clear(out Clear operation)
        {
            ClearRequest body = new ClearRequest();
            operation = new Clear(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Clear Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> Clear(ClearRequest body)
        {
            if (body == null)
            {
                body = new ClearRequest();
            }
            Clear op = new Clear(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Clear Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice Clear(ClearRequest body, out Clear operation)
        {
            if (body == null)
            {
                body = new ClearRequest();
            }
            operation = new Clear(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKey Operation Port
        /// </summary>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKey()
        {
            // EnumerateKey replies only with a default update response. Any keys themselves are
            // not carried on this reply port.
            EnumerateKeyRequest body = new EnumerateKeyRequest();
            EnumerateKey op = new EnumerateKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKey Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateKey(out EnumerateKey operation)
        {
            EnumerateKeyRequest body = new EnumerateKeyRequest();
            operation = new EnumerateKey(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKey Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKey(EnumerateKeyRequest body)
        {
            if (body == null)
            {
                body = new EnumerateKeyRequest();
            }
            EnumerateKey op = new EnumerateKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKey Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateKey(EnumerateKeyRequest body, out EnumerateKey operation)
        {
            if (body == null)
            {
                body = new EnumerateKeyRequest();
            }
            operation = new EnumerateKey(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKeyNotify Operation Port
        /// </summary>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKeyNotify()
        {
            // For this notify operation the body is the response type itself,
            // EnumerateKeyResponse, not a request type. The posted message carries the same shape
            // a key notification would.
            EnumerateKeyResponse body = new EnumerateKeyResponse();
            EnumerateKeyNotify op = new EnumerateKeyNotify(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKeyNotify Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateKeyNotify(out EnumerateKeyNotify operation)
        {
            EnumerateKeyResponse body = new EnumerateKeyResponse();
            operation = new EnumerateKeyNotify(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKeyNotify Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKeyNotify(EnumerateKeyResponse body)
        {
            // A null body becomes an empty EnumerateKeyResponse, so this operation is never posted
            // with a null body.
            if (body == null)
            {
                body = new EnumerateKeyResponse();
            }
            EnumerateKeyNotify op = new EnumerateKeyNotify(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateKeyNotify Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateKeyNotify(EnumerateKeyResponse body, out EnumerateKeyNotify operation)
        {
            if (body == null)
            {
                body = new EnumerateKeyResponse();
            }
            operation = new EnumerateKeyNotify(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValue Operation Port
        /// </summary>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateValue()
        {
            // EnumerateValue replies only with a default update response. Any values themselves
            // are not carried on this reply port.
            EnumerateValueRequest body = new EnumerateValueRequest();
            EnumerateValue op = new EnumerateValue(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValue Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateValue(out EnumerateValue operation)
        {
            EnumerateValueRequest body = new EnumerateValueRequest();
            operation = new EnumerateValue(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValue Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateValue(EnumerateValueRequest body)
        {
            if (body == null)
            {
                body = new EnumerateValueRequest();
            }
            EnumerateValue op = new EnumerateValue(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValue Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateValue(EnumerateValueRequest body, out EnumerateValue operation)
        {
            if (body == null)
            {
                body = new EnumerateValueRequest();
            }
            operation = new EnumerateValue(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValueNotify Operation Port
        /// </summary>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateValueNotify()
        {
            // For this notify operation the body is a ValueResponse, the same type that the Value
            // and GetValueByIndex operations return as their reply.
            ValueResponse body = new ValueResponse();
            EnumerateValueNotify op = new EnumerateValueNotify(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValueNotify Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateValueNotify(out EnumerateValueNotify operation)
        {
            ValueResponse body = new ValueResponse();
            operation = new EnumerateValueNotify(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValueNotify Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<DefaultUpdateResponseType, Fault></returns>
        public virtual PortSet<DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateValueNotify(ValueResponse body)
        {
            // A null body becomes an empty ValueResponse, so this operation is never posted with a
            // null body.
            if (body == null)
            {
                body = new ValueResponse();
            }
            EnumerateValueNotify op = new EnumerateValueNotify(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// EnumerateValueNotify Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: DefaultUpdateResponseType; Port 2: Fault</returns>
        public virtual Choice EnumerateValueNotify(ValueResponse body, out EnumerateValueNotify operation)
        {
            if (body == null)
            {
                body = new ValueResponse();
            }
            operation = new EnumerateValueNotify(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// GetInstance Operation Port
        /// </summary>
        /// <returns>PortSet<GetInstanceResponse, Fault></returns>
        public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance()
        {
            // The parameterless form posts a default GetInstanceRequest. The reply is a
            // GetInstanceResponse or a Fault.
            GetInstanceRequest body = new GetInstanceRequest();
            GetInstance op = new GetInstance(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// GetInstance Operation Port
        /// </summary>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: GetInstanceResponse; Port 2: Fault</returns>
        public virtual Choice GetInstance(out GetInstance operation)
        {
            GetInstanceRequest body = new GetInstanceRequest();
            operation = new GetInstance(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// GetInstance Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <returns>PortSet<GetInstanceResponse, Fault></returns>
        public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance(GetInstanceRequest body)
        {
            // A null body falls back to a default GetInstanceRequest, so the operation is still
            // posted rather than throwing here.
            if (body == null)
            {
                body = new GetInstanceRequest();
            }
            GetInstance op = new GetInstance(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// GetInstance Operation Port
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation">ITEM 1 in the returned Choice</param>
        /// <returns>Choice: Port 1: GetInstanceResponse; Port 2: Fault</returns>
        public virtual Choice GetInstance(GetInstanceRequest body, out GetInstance operation)
        {
            if (body == null)
            {
                body = new GetInstanceRequest();
            }
            operation = new GetInstance(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        #endregion
    }
}
