/*
 * Client-side proxy for a DSS service, built on CCR ports. AlveRiaOperations is a port set whose
 * helper methods each build a request body, wrap it in the matching operation message, post that
 * message onto the port set itself and return the message's response port. Posting only queues the
 * message; the reply or a Fault arrives later on the returned port, so callers must receive from
 * it to learn the result. Contract asks a constructor service to create an instance of this
 * contract. CombinedOperationsPort registers this operations port next to a second contract's
 * operations port under one combined port.
 */
using Microsoft.Dss.ServiceModel.Dssp;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Services.Constructor;
using System.Collections.Generic;
namespace LORRALOR.Robotics.AlveRia.Proxy
{
    #region Proxy Methods
    /// <summary>    
    ///  Port for AlveRiaOperations    
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class AlveRiaOperations : 
        PortSet<
            DsspDefaultLookup,
            DsspDefaultDrop,
            Get,            
            Subscribe,
            SetObjectTrackingColor, UpdateFieldMeasures, NotifyObjectDetection>
    {        
        /// <summary>
        ///  DSSP Lookup
        /// </summary>
        /// <returns></returns>        
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            // Every Lookup overload follows the same path as the other operations below: create a
            // body, wrap it, post it to this port set and hand back the response port. No overload
            // waits, so returning from this method says nothing about whether the lookup
            // succeeded.
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            base.Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// DSSP Lookup
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>        
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            // The out parameter gives the caller the posted message itself. The response port set
            // is returned as a Choice, which takes whichever of LookupResponse or Fault arrives
            // first and can be yielded on directly inside a CCR iterator.
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// DSSP Lookup
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>        
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is replaced by an empty request, so the posted message always carries a
            // non-null body; a caller-supplied body is used as given.
            if (body == null)
                body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            base.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// DSSP Lookup
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            // Same null handling as the body-only overload; the explicit cast below performs the
            // same PortSet-to-Choice conversion that the out-only overload does implicitly.
            if (body == null)
                body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Service Drop
        /// </summary>
        /// <returns></returns>        
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            // Drop uses the same pattern: the drop has only been queued when this returns, and
            // completion is signalled by DefaultDropResponseType or a Fault on the returned port.
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// Service Drop
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>        
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            // Exposing the operation lets the caller hold on to the exact message that was posted,
            // while the returned Choice fires on either outcome.
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Service Drop
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>        
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null drop request is swapped for a default one, so an empty body is never posted.
            if (body == null)
                body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            base.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Service Drop
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
                body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Get Operation
        /// </summary>
        /// <returns></returns>        
        public virtual PortSet<AlveRiaState, Fault> Get()
        {
            // On success the reply on the returned port carries the service state as an
            // AlveRiaState; on failure it carries a Fault instead.
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            base.Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// Get Operation
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>        
        public virtual Choice Get(out Get operation)
        {
            // Same Get request as the parameterless overload, with the posted message returned
            // through the out parameter as well.
            GetRequestType body = new GetRequestType();
            operation = new Get(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Get Operation
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>        
        public virtual PortSet<AlveRiaState, Fault> Get(GetRequestType body)
        {
            // A null body falls back to a default GetRequestType, so Get(null) behaves like Get().
            if (body == null)
                body = new GetRequestType();
            Get op = new Get(body);
            base.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Get Operation
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public virtual Choice Get(GetRequestType body, out Get operation)
        {
            if (body == null)
                body = new GetRequestType();
            operation = new Get(body);
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }


        /// <summary>
        /// Subscribe to AlveRia state changes
        /// </summary>
        /// <param name="notificationPort">port that will receive notifications</param>
        /// <param name="types">types of notifications, use null for all events</param>
        /// <returns></returns>		
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
		    // The notification port is attached to the message, not the request body; the response
		    // port only confirms or rejects the subscription, while the notifications themselves
		    // go to notificationPort.
		    SubscribeRequestType request = new SubscribeRequestType();
		    Subscribe op = new Subscribe(request);
		    op.NotificationPort = notificationPort;
		    // An explicit null leaves TypeFilter unset. Calling with no type arguments passes an
		    // empty params array, not null, so TypeFilter becomes a zero-length array. For
		    // example, Subscribe(port, typeof(A), typeof(B)) yields a two-element TypeFilter
		    // holding the descriptions of A and B in that order.
		    if (types != null)
		    {
			    request.TypeFilter = new String[types.Length];
			    for (int i = 0; i < types.Length; i++)
			    {
				    // Each type is turned into its filter description string by the DSS service
				    // base, keeping the index position of the matching argument.
				    request.TypeFilter[i] =
				    Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
			    }
		    }
		    base.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Subscribe to AlveRia state changes
        /// </summary>
        /// <param name="notificationPort">port that will receive notifications</param>
        /// <param name="operation"></param>
        /// <param name="types">types of notifications, use null for all events</param>
        /// <returns></returns>		
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            // Same steps as the overload above, with the Subscribe message also handed back
            // through the out parameter and the response port returned as a Choice.
            SubscribeRequestType request = new SubscribeRequestType();
            operation = new Subscribe(request);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                request.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    request.TypeFilter[i] = 
                        Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Subscribe to AlveRia state changes
        /// </summary>
        /// <param name="body"></param>
        /// <param name="notificationPort">port that will receive notifications</param>
        /// <param name="types">types of notifications, use null for all events</param>
        /// <returns></returns>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types)
        {
		    // A null body gets a fresh request; otherwise the caller's own object is posted, so
		    // any changes made below are visible to the caller.
		    if (body == null)
			    body = new SubscribeRequestType();

		    Subscribe op = new Subscribe(body);
		    op.NotificationPort = notificationPort;
		    // When types is non-null, the caller's TypeFilter is overwritten with a new array
		    // built from types; when types is null, any filter already on the body is sent
		    // unchanged.
		    if (types != null)
		    {
			    body.TypeFilter = new String[types.Length];
			    for (int i = 0; i < types.Length; i++)
			    {
				    body.TypeFilter[i] =
				    Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
			    }
		    }
		    base.Post(op);
		    return op.ResponsePort;
        }
        
        /// <summary>
        /// Subscribe to AlveRia state changes
        /// </summary>
        /// <param name="body"></param>
        /// <param name="notificationPort">port that will receive notifications</param>
        /// <param name="operation"></param>
        /// <param name="types">types of notifications, use null for all events</param>
        /// <returns></returns>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            // Same null handling and filter overwrite as the overload above, with the message also
            // returned through the out parameter.
            if (body == null)
                body = new SubscribeRequestType();

            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = 
                        Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        /// <summary>
        /// SetObjectTrackingColor Operation
        /// </summary>
        /// <returns></returns>        
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetObjectTrackingColor()
        {
            // With no argument, a default-constructed ColorVector is sent, so the service receives
            // whatever values that constructor leaves in it. Success is reported as
            // DefaultUpdateResponseType.
            ColorVector body = new ColorVector();
            SetObjectTrackingColor op = new SetObjectTrackingColor(body);
            base.Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// SetObjectTrackingColor Operation
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>        
        public virtual Choice SetObjectTrackingColor(out SetObjectTrackingColor operation)
        {
            // Same default ColorVector as the parameterless overload, with the posted message also
            // exposed through the out parameter.
            ColorVector body = new ColorVector();
            operation = new SetObjectTrackingColor(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// SetObjectTrackingColor Operation
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>        
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetObjectTrackingColor(ColorVector body)
        {
            // A null colour is replaced by a default ColorVector, so SetObjectTrackingColor(null)
            // sends the same message as the parameterless overload.
            if (body == null)
                body = new ColorVector();
            SetObjectTrackingColor op = new SetObjectTrackingColor(body);
            base.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// SetObjectTrackingColor Operation
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public virtual Choice SetObjectTrackingColor(ColorVector body, out SetObjectTrackingColor operation)
        {
            if (body == null)
                body = new ColorVector();
            operation = new SetObjectTrackingColor(body);
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// UpdateFieldMeasures Operation
        /// </summary>
        /// <returns></returns>        
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateFieldMeasures()
        {
            // Sends a default-constructed FieldMeasures; only the body overloads let a caller
            // supply real measures.
            FieldMeasures body = new FieldMeasures();
            UpdateFieldMeasures op = new UpdateFieldMeasures(body);
            base.Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// UpdateFieldMeasures Operation
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>        
        public virtual Choice UpdateFieldMeasures(out UpdateFieldMeasures operation)
        {
            // As above, but the posted UpdateFieldMeasures message is also returned through the
            // out parameter.
            FieldMeasures body = new FieldMeasures();
            operation = new UpdateFieldMeasures(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// UpdateFieldMeasures Operation
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>        
        public virtual PortSet<DefaultUpdateResponseType, Fault> UpdateFieldMeasures(FieldMeasures body)
        {
            // A null FieldMeasures falls back to a default instance rather than being posted as
            // null.
            if (body == null)
                body = new FieldMeasures();
            UpdateFieldMeasures op = new UpdateFieldMeasures(body);
            base.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// UpdateFieldMeasures Operation
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public virtual Choice UpdateFieldMeasures(FieldMeasures body, out UpdateFieldMeasures operation)
        {
            if (body == null)
                body = new FieldMeasures();
            operation = new UpdateFieldMeasures(body);
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        /// <summary>
        /// NotifyObjectDetection Operation
        /// </summary>
        /// <returns></returns>        
        public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyObjectDetection()
        {
            // Posts an ObjectResult onto this port set like any other update. The reply on the
            // returned port is DefaultUpdateResponseType or a Fault, not a subscriber
            // notification.
            ObjectResult body = new ObjectResult();
            NotifyObjectDetection op = new NotifyObjectDetection(body);
            base.Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// NotifyObjectDetection Operation
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>        
        public virtual Choice NotifyObjectDetection(out NotifyObjectDetection operation)
        {
            // As above, but the posted NotifyObjectDetection message is also returned through the
            // out parameter.
            ObjectResult body = new ObjectResult();
            operation = new NotifyObjectDetection(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// NotifyObjectDetection Operation
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>        
        public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyObjectDetection(ObjectResult body)
        {
            // A null ObjectResult is replaced by a default instance, so the message body is never
            // null.
            if (body == null)
                body = new ObjectResult();
            NotifyObjectDetection op = new NotifyObjectDetection(body);
            base.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// NotifyObjectDetection Operation
        /// </summary>
        /// <param name="body"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public virtual Choice NotifyObjectDetection(ObjectResult body, out NotifyObjectDetection operation)
        {
            if (body == null)
                body = new ObjectResult();
            operation = new NotifyObjectDetection(body);
            base.Post(operation);
            return (Choice)operation.ResponsePort;
        }
    }
        #endregion

    #region Contract Class
    /// <summary>
    /// AlveRia Contract
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    [DisplayName("AlveRia")]
    [Description("AlveRia service (no description provided)")]
    public class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for AlveRia
        /// </summary>
        public const String Identifier = "http://www.weltalor.nl/2011/09/alveria.html";

        /// <summary>
        /// DSS Constructor for AlveRia
        /// </summary>
		/// <param name="constructorServicePort">Constructor port</param>
        /// <param name="service">URI of service to Construct</param>
        /// <param name="partners">Define the Overridden DropPartner or the Referenced Services</param>
        /// <returns></returns>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort,
			String service, 
            params PartnerType[] partners)
        {
            // The response port is created here and travels inside the Create message, so the
            // constructor service replies to it; the caller receives CreateResponse or a Fault
            // from the returned port.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
		    // The service info pairs this contract's Identifier with the requested service
		    // address.
		    ServiceInfoType info = new ServiceInfoType(Identifier, service);
		    
		    // When partners is non-null, its elements are copied into a new List, so later changes
		    // to the caller's array do not alter the request; when it is null, PartnerList keeps
		    // whatever ServiceInfoType set. Calling with no partner arguments passes an empty
		    // array, which gives an empty list.
		    if (partners != null)
		    {
                info.PartnerList = new List<PartnerType>(partners); 
		    }
		    
		    Create create = new Create(info, response);
		    // Only queues the create request on the constructor port; creation has not happened
		    // yet when this method returns.
		    constructorServicePort.Post(create);
            return response;
        }

        /// <summary>
        /// DSS Constructor for AlveRia
        /// </summary>
		/// <param name="constructorServicePort">Constructor port</param>
        /// <param name="partners">Define the Overridden or Referenced Services</param>
        /// <returns></returns>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort,
            params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
		    // The string cast selects the ServiceInfoType constructor taking a service string, and
		    // no service address is supplied; only the contract identifier describes the service
		    // to create.
		    ServiceInfoType info = new ServiceInfoType(Identifier, (string)null);
		    if (partners != null)
		    {
                info.PartnerList = new List<PartnerType>(partners);
		    }
		    
		    Create create = new Create(info, response);
		    constructorServicePort.Post(create);
            return response;
        }
    }

    #endregion

    #region Submit and Response Messages
		#region CombinedOperationsPort Class
        /// <summary>
        /// AlveRia combined port
        /// </summary>
        public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
        {
      
      		//service or partner specific operations 
            public AlveRiaOperations AlveRiaOperations = new AlveRiaOperations();

      		//contract specific operations  
            public LORRALOR.Robotics.Services.TelreNia.Proxy.TelreNiaOperations TelreNiaOperations = new LORRALOR.Robotics.Services.TelreNia.Proxy.TelreNiaOperations();

            /// <summary>
            /// Field initializers run before this constructor body, so both operations ports
            /// already exist when the metadata array refers to them.
            /// </summary>
            public CombinedOperationsPort()
            {                
                // One metadata entry for each contained operations port, pairing the port with its
                // contract identifier and a name.
                DssOperationsPortMetadata[] opsArr = new DssOperationsPortMetadata[2];
                // This entry uses the same contract identifier as Contract.Identifier; its last
                // argument is an empty string, while the second entry passes null.
                opsArr[0] = new DssOperationsPortMetadata(AlveRiaOperations, "http://www.weltalor.nl/2011/09/alveria.html", "AlveRiaOperations", "");
                opsArr[1] = new DssOperationsPortMetadata(TelreNiaOperations, "http://www.weltalor.nl/2011/09/telrenia.html", "TelreNiaOperations", null);

                // Initialize receives both entries together, so the combined port is only set up
                // with both operations ports after the array is complete.
                Initialize(opsArr);
    
            }
        }
        #endregion
    #endregion
}
