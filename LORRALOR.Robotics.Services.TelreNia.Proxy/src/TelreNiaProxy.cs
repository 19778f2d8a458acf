/*
 * Defines the client-side messaging surface of a DSS service. TelreNiaOperations is a port set
 * that accepts lookup, drop, get, subscribe and vision-data-update messages. Each of its methods
 * builds a request body, using a fresh one when none or null is given, wraps it in the matching
 * operation, and posts it to the port set itself. It then returns that operation's response port,
 * where the caller waits for a result or a Fault. Contract holds the contract identifier and
 * helpers that ask a constructor service for a new instance. CombinedOperationsPort registers one
 * TelreNiaOperations instance under that identifier.
 */
namespace LORRALOR.Robotics.Services.TelreNia.Proxy
{
    using System;
    using Microsoft.Ccr.Core;
    using W3C.Soap;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using submgr = Microsoft.Dss.Services.SubscriptionManager;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core;
    using dssp = Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Services.Constructor;
    using LORRALOR.Robotics.Services.TelreNia;
    /// <summary>
    /// Kept out of generated XML schema because it is a port set used for messaging, not a data
    /// contract; the generic arguments fix which five operation types may be posted here.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class TelreNiaOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Subscribe, VisionDataUpdate>
    {
        /// <summary>
        /// Nothing to set up: the base port set creates one port per operation type from the
        /// generic arguments.
        /// </summary>
        public TelreNiaOperations()
        {
        }
        
        /// <summary>
        /// Posts a lookup with an empty request body and hands back the operation's response port,
        /// which later receives either a LookupResponse or a Fault.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same as the parameterless lookup, but also hands out the posted operation through the
        /// out parameter, and returns the response port as a Choice so it can be given straight to
        /// a receive.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is swapped for an empty request, so the posted operation never carries a
            // null body.
            if (body == null)
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if (body == null)
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a drop request with an empty body; the response port gets a
        /// DefaultDropResponseType or a Fault.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            // Null is replaced here too, keeping every drop overload consistent with the
            // parameterless one.
            if (body == null)
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Requests the service state; on success the response port receives a TelreNiaState.
        /// </summary>
        public virtual PortSet<TelreNiaState, Fault> Get()
        {
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Get(out Get operation)
        {
            GetRequestType body = new GetRequestType();
            operation = new Get(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual PortSet<TelreNiaState, Fault> Get(GetRequestType body)
        {
            // An empty GetRequestType stands in for null so that callers may pass null to mean a
            // plain get.
            if (body == null)
            {
                body = new GetRequestType();
            }
            Get op = new Get(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Get(GetRequestType body, out Get operation)
        {
            if (body == null)
            {
                body = new GetRequestType();
            }
            operation = new Get(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The notification port is stored on the operation before it is posted, so the
        /// subscription is created with the place where later notifications are delivered.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            // Null types leave TypeFilter unset. A params call with no types passes an empty
            // array, which gives a zero-length filter instead. Example: types {A, B} yields a
            // two-entry TypeFilter holding the descriptions of A then B, in that order.
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same subscription logic as above, with the posted operation also returned through the
        /// out parameter.
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The caller's body is used when given, but any non-null types array overwrites its
        /// TypeFilter. Because of params, calling with no types passes an empty array, so a filter
        /// already set in the body is replaced by an empty one.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Combines a caller-supplied body with the out operation; the null handling and TypeFilter
        /// overwrite match the overload above.
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a vision data update with an empty VisionDataUpdateRequest; the response port gets
        /// a DefaultUpdateResponseType or a Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> VisionDataUpdate()
        {
            VisionDataUpdateRequest body = new VisionDataUpdateRequest();
            VisionDataUpdate op = new VisionDataUpdate(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice VisionDataUpdate(out VisionDataUpdate operation)
        {
            VisionDataUpdateRequest body = new VisionDataUpdateRequest();
            operation = new VisionDataUpdate(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual PortSet<DefaultUpdateResponseType, Fault> VisionDataUpdate(VisionDataUpdateRequest body)
        {
            // A null request becomes an empty one before it is wrapped, so the update is always
            // posted with a body.
            if (body == null)
            {
                body = new VisionDataUpdateRequest();
            }
            VisionDataUpdate op = new VisionDataUpdate(body);
            base.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice VisionDataUpdate(VisionDataUpdateRequest body, out VisionDataUpdate operation)
        {
            if (body == null)
            {
                body = new VisionDataUpdateRequest();
            }
            operation = new VisionDataUpdate(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
    }
    
    /// <summary>
    /// Holds the service contract identifier and static helpers that start the service through a
    /// constructor port.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Contract
    {
        
        /// <summary>
        /// Dsspp Service Contract
        /// </summary>
        public const string Identifier = "http://www.weltalor.nl/2011/09/telrenia.html";
        
        /// <summary>
        /// Create TelreNia
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            // The response port is made before the Create message, because the message carries it
            // and the constructor service answers on it.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // The service info pairs the contract identifier with the caller's service string.
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, service);
            // With null partners, PartnerList is left as ServiceInfoType sets it. Otherwise the
            // array is copied into a new list, so later changes to the array do not reach the
            // request.
            if ((partners != null))
            {
                info.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create create = new Create(info, response);
            constructorServicePort.Post(create);
            return response;
        }
        
        /// <summary>
        /// Create TelreNia
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            // Same as the overload above but with no service string.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // Passes null for the service argument, so only the contract identifier names what to
            // create.
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, null);
            if ((partners != null))
            {
                info.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create create = new Create(info, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
    
    /// <summary>
    /// Combined port that exposes the operations port under its contract for the DSS runtime.
    /// </summary>
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
    {
        /// <summary>
        /// TelreNiaOperations Operations Port
        /// </summary>
        public TelreNiaOperations TelreNiaOperations;
        
        public CombinedOperationsPort()
        {
            // The operations port must exist before the metadata below is built, since the
            // metadata holds a reference to it.
            this.TelreNiaOperations = new TelreNiaOperations();
            // One metadata entry, because this combined port wraps exactly one operations port.
            Microsoft.Dss.Core.DssOperationsPortMetadata[] ports = new Microsoft.Dss.Core.DssOperationsPortMetadata[1];
            ports[0] = new Microsoft.Dss.Core.DssOperationsPortMetadata(this.TelreNiaOperations, Contract.Identifier, "TelreNiaOperations", "");
            // Initialize registers the metadata with the base combined port; it runs last so that
            // TelreNiaOperations is already assigned.
            base.Initialize(ports);
        }
    }
}
