/*
 * Client-side messaging surface for a queue service built on the DSS and CCR runtime. Contract
 * holds the contract identifier and asks the environment's constructor service to start a queue
 * service. QueueOperations is the port set through which every queue request travels: each helper
 * wraps a request body in an operation message, posts it to this port set and hands back the
 * operation's response port so the caller can wait for a reply or a Fault. CombinedOperationsPort
 * wraps one QueueOperations instance and registers it under the contract identifier.
 */
using System;
using W3C;
using W3C.Soap;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;
using BrataRo.Utils.Queue;

namespace BrataRo.Utils.Queue.Proxy
{
    /// <summary>
    /// Display metadata for the contract, and IncludeInSchema=false keeps this helper type out of
    /// the service's published XML schema.
    /// </summary>
    [Description("BrataRo Queue")]
    [DisplayName("BrataRo Queue")]
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class Contract
    {
        /// <summary>
        /// BrataRo Queue Contract
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html";

        /// <summary>
        /// Create BrataRo Queue Service via DssEnvironment Service
        /// </summary>
        /// <param name="constructorServicePort">DssEnvironment for creating services</param>
        /// <param name="service">Service Contact to contact a specific service</param>
        /// <param name="partners">Partners with which to create the service</param>
        /// <returns>Create Response Port</returns>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
		    // This portset is used to signal to caller when the service creation is complete
		    DsspResponsePort<CreateResponse> createResponsePort = new DsspResponsePort<CreateResponse>();

		    // Initialize the Service Info Type to contain this contract and service contact
		    ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);

		    // Check for optional partners which help us to locate other services
		    if (partners != null)
		    {
			    // The params array is copied into a fresh list, so later changes to the caller's
			    // array do not reach the posted ServiceInfoType.
			    serviceInfo.PartnerList = new List<PartnerType>(partners);
		    }

		    // Send a message to the DsspEnvironment service to create the service
		    constructorServicePort.Post(new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponsePort));

		    // Returned as soon as the Create message is posted; creation has not finished yet, and
		    // the caller must receive on this port for either a CreateResponse or a Fault.
		    return createResponsePort;
	    }

        /// <summary>
        /// Create BrataRo Queue Service via DssEnvironment Service
        /// </summary>
        /// <param name="constructorServicePort">DssEnvironment for creating services</param>
        /// <param name="partners">Partners with which to create the service</param>
        /// <returns>Create Response Port</returns>
	    public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
	    {
		    // This portset is used to signal to caller when the service creation is complete
		    DsspResponsePort<CreateResponse> createResponsePort = new DsspResponsePort<CreateResponse>();

		    // Initialize the Service Info Type to contain this contract and service contact
		    ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);

		    // Check for optional partners which help us to locate other services
		    if (partners != null)
		    {
			    // A null partners argument leaves PartnerList untouched, while omitting the
			    // argument passes an empty array and so sets an empty list.
			    serviceInfo.PartnerList = new List<PartnerType>(partners);
		    }

		    // Send a message to the DsspEnvironment service to create the service
		    constructorServicePort.Post(new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponsePort));

		    // Unlike the other overload, the service contact was left null, so only the contract
		    // identifier and partners describe the service to be created.
		    return createResponsePort;
	    }
    }

    /// <summary>
    /// BrataRo Queue Service Port
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class QueueOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Enqueue, Dequeue, Peek, Count, Clear, Contains, GetInstance>
    {
	    /// <summary>
	    /// The base constructor creates one port for each of the ten message types listed in the
	    /// PortSet, and Post later routes each message to the port matching its type.
	    /// </summary>
	    public QueueOperations()
	    : base()
	    {
	    }

        #region DSSPOperation DsspDefaultLookup
        /// <summary>
        /// Sends a lookup with a default request body; the reply arrives as a LookupResponse or a
        /// Fault on the returned port set.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
		    LookupRequestType body = new LookupRequestType();

		    DsspDefaultLookup op = new DsspDefaultLookup(body);
		    this.Post(op);
		    // The port is returned after posting, which is fine because CCR ports queue messages
		    // until a receiver is attached, so an early reply is not lost.
		    return op.ResponsePort;
	    }

	    /// <summary>
	    /// The out overload also hands the caller the operation message itself, so its body and
	    /// response port stay reachable after the call.
	    /// </summary>
	    public virtual Choice DsspDefaultLookup(out DsspDefaultLookup  operation)
	    {
		    LookupRequestType body = new LookupRequestType();

		    operation = new DsspDefaultLookup(body);
		    this.Post(operation);
		    // Cast to Choice so an iterator-based handler can yield on it and resume once either
		    // the response or the Fault arrives.
		    return (Choice)operation.ResponsePort;
	    }

        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
		    // A null body is replaced with a default one, so passing null behaves the same as the
		    // parameterless overload.
		    if (body == null)
		    {
			    body = new LookupRequestType();
		    }

		    DsspDefaultLookup op = new DsspDefaultLookup(body); 
		    this.Post(op);
		    return op.ResponsePort;
	    }

	    public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
	    {
		    if (body == null)
		    {
			    body = new LookupRequestType();
		    }

		    operation = new DsspDefaultLookup(body); 
		    this.Post(operation);
		    return (Choice)operation.ResponsePort;
	    }
	    #endregion

        #region DSSPOperation DsspDefaultDrop
        /// <summary>
        /// Sends a drop request with a default body; the reply is a DefaultDropResponseType or a
        /// Fault.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
		    DropRequestType body = new DropRequestType();

		    DsspDefaultDrop op = new DsspDefaultDrop(body);
		    this.Post(op);
		    return op.ResponsePort;
	    }

	    /// <summary>
	    /// Same as the parameterless drop, but also returns the posted operation through the out
	    /// parameter.
	    /// </summary>
	    public virtual Choice DsspDefaultDrop(out DsspDefaultDrop  operation)
	    {
		    DropRequestType body = new DropRequestType();

		    operation = new DsspDefaultDrop(body);
		    this.Post(operation);
		    return (Choice)operation.ResponsePort;
	    }

        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
		    // Null is swapped for a default drop body before the operation is built.
		    if (body == null)
		    {
			    body = new DropRequestType();
		    }

		    DsspDefaultDrop op = new DsspDefaultDrop(body); 
		    this.Post(op);
		    return op.ResponsePort;
	    }

	    public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
	    {
		    if (body == null)
		    {
			    body = new DropRequestType();
		    }

		    operation = new DsspDefaultDrop(body); 
		    this.Post(operation);
		    return (Choice)operation.ResponsePort;
	    }
	    #endregion

        #region DSSP Operation Subscribe
        /// <summary>
        /// Builds a subscription whose notifications go to notificationPort, optionally filtered to
        /// the given message types.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe op = new Subscribe(body);

            // The notification port travels on the operation, not in the body; the body carries
            // only the filter strings.
            op.NotificationPort = notificationPort;

            // Add type filters
            if (null != types)
            {
                // The filter array is sized to match types one for one; called with no types,
                // params passes an empty array, so TypeFilter becomes zero-length rather than
                // staying unset.
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    // Example: types {typeof(Enqueue), typeof(Clear)} yields two filter strings in
                    // that order, each the description DsspServiceBase derives for that type.
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Because params must come last, the out parameter sits before the type list in this
        /// overload.
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();

            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;

            // Add type filters
            if (null != types)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Unlike the overloads without a body, this one lets the caller preset other subscription
        /// fields on the request.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType  body, IPort notificationPort, params System.Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);

            op.NotificationPort = notificationPort;

            // Add type filters
            if (null != types)
            {
                // Any TypeFilter already on the caller's body is overwritten whenever types is
                // non-null, which includes the empty array produced when no types are given.
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Combines a caller-supplied body with the out operation; the same filter-overwrite rule
        /// applies.
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType  body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);

            operation.NotificationPort = notificationPort;
            
            // Add type filters
            if (null != types)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }

            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        #endregion

        #region DSSP Operation Enqueue

		/// <summary>
		/// Enqueue replies with a CountResponse, the same reply type the Count operation uses,
		/// rather than an empty acknowledgement.
		/// </summary>
		public virtual PortSet<CountResponse, Fault> Enqueue()
		{
			EnqueueRequest body = new EnqueueRequest();

			Enqueue op = new Enqueue(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		/// <summary>
		/// A default EnqueueRequest carries whatever values its parameterless constructor sets;
		/// callers wanting to enqueue specific data use the overloads that take a body.
		/// </summary>
		public virtual Choice Enqueue(out Enqueue operation)
		{
			EnqueueRequest body = new EnqueueRequest();

			operation = new Enqueue(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		public virtual PortSet<CountResponse, Fault> Enqueue(EnqueueRequest body)
		{
			// As in every body-taking helper here, null becomes a default-constructed request
			// instead of an error.
			if (body == null)
			{
				body = new EnqueueRequest();
			}

			Enqueue op = new Enqueue(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		public virtual Choice Enqueue(EnqueueRequest body, out Enqueue operation)
		{
			if (body == null)
			{
				body = new EnqueueRequest();
			}

			operation = new Enqueue(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		#endregion

        #region DSSP Operation Dequeue

		/// <summary>
		/// Dequeue and Peek share the ValueResponse reply type.
		/// </summary>
		public virtual PortSet<ValueResponse, Fault> Dequeue()
		{
			DequeueRequest body = new DequeueRequest();

			Dequeue op = new Dequeue(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		/// <summary>
		/// Returns the posted Dequeue operation through the out parameter alongside the Choice.
		/// </summary>
		public virtual Choice Dequeue(out Dequeue operation)
		{
			DequeueRequest body = new DequeueRequest();

			operation = new Dequeue(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		public virtual PortSet<ValueResponse, Fault> Dequeue(DequeueRequest body)
		{
			// Null body falls back to a default DequeueRequest.
			if (body == null)
			{
				body = new DequeueRequest();
			}

			Dequeue op = new Dequeue(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		public virtual Choice Dequeue(DequeueRequest body, out Dequeue operation)
		{
			if (body == null)
			{
				body = new DequeueRequest();
			}

			operation = new Dequeue(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		#endregion

        #region DSSP Operation Peek

		/// <summary>
		/// Peek sends a default PeekRequest and replies with a ValueResponse, like Dequeue.
		/// </summary>
		public virtual PortSet<ValueResponse, Fault> Peek()
		{
			PeekRequest body = new PeekRequest();

			Peek op = new Peek(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		/// <summary>
		/// Out overload for Peek; the caller keeps the message to inspect its response port
		/// directly.
		/// </summary>
		public virtual Choice Peek(out Peek operation)
		{
			PeekRequest body = new PeekRequest();

			operation = new Peek(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		public virtual PortSet<ValueResponse, Fault> Peek(PeekRequest body)
		{
			// Null body falls back to a default PeekRequest.
			if (body == null)
			{
				body = new PeekRequest();
			}

			Peek op = new Peek(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		public virtual Choice Peek(PeekRequest body, out Peek operation)
		{
			if (body == null)
			{
				body = new PeekRequest();
			}

			operation = new Peek(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		#endregion

        #region DSSP Operation Count

		/// <summary>
		/// Count sends a default CountRequest and replies with a CountResponse or a Fault.
		/// </summary>
		public virtual PortSet<CountResponse, Fault> Count()
		{
			CountRequest body = new CountRequest();

			Count op = new Count(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		/// <summary>
		/// Out overload for Count, returning the operation together with a Choice over its reply.
		/// </summary>
		public virtual Choice Count(out Count operation)
		{
			CountRequest body = new CountRequest();

			operation = new Count(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		public virtual PortSet<CountResponse, Fault> Count(CountRequest body)
		{
			// Null body falls back to a default CountRequest.
			if (body == null)
			{
				body = new CountRequest();
			}

			Count op = new Count(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		public virtual Choice Count(CountRequest body, out Count operation)
		{
			if (body == null)
			{
				body = new CountRequest();
			}

			operation = new Count(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		#endregion

        #region DSSP Operation Clear

		/// <summary>
		/// Clear replies with the generic DefaultUpdateResponseType rather than a queue-specific
		/// type.
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, Fault> Clear()
		{
			ClearRequest body = new ClearRequest();

			Clear op = new Clear(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		/// <summary>
		/// Out overload for Clear, returning the operation together with a Choice over its reply.
		/// </summary>
		public virtual Choice Clear(out Clear operation)
		{
			ClearRequest body = new ClearRequest();

			operation = new Clear(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		public virtual PortSet<DefaultUpdateResponseType, Fault> Clear(ClearRequest body)
		{
			// Null body falls back to a default ClearRequest.
			if (body == null)
			{
				body = new ClearRequest();
			}

			Clear op = new Clear(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		public virtual Choice Clear(ClearRequest body, out Clear operation)
		{
			if (body == null)
			{
				body = new ClearRequest();
			}

			operation = new Clear(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		#endregion

        #region DSSP Operation Contains

		/// <summary>
		/// Contains replies with a BoolResponse; the parameterless form sends a default
		/// ContainsRequest.
		/// </summary>
		public virtual PortSet<BoolResponse, Fault> Contains()
		{
			ContainsRequest body = new ContainsRequest();

			Contains op = new Contains(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		/// <summary>
		/// Out overload for Contains, returning the operation together with a Choice over its
		/// reply.
		/// </summary>
		public virtual Choice Contains(out Contains operation)
		{
			ContainsRequest body = new ContainsRequest();

			operation = new Contains(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		public virtual PortSet<BoolResponse, Fault> Contains(ContainsRequest body)
		{
			// Null body falls back to a default ContainsRequest.
			if (body == null)
			{
				body = new ContainsRequest();
			}

			Contains op = new Contains(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		public virtual Choice Contains(ContainsRequest body, out Contains operation)
		{
			if (body == null)
			{
				body = new ContainsRequest();
			}

			operation = new Contains(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		#endregion

        #region DSSP Operation GetInstance

		/// <summary>
		/// GetInstance replies with a GetInstanceResponse or a Fault.
		/// </summary>
		public virtual PortSet<GetInstanceResponse, Fault> GetInstance()
		{
			GetInstanceRequest body = new GetInstanceRequest();

			GetInstance op = new GetInstance(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		/// <summary>
		/// Out overload for GetInstance, returning the operation together with a Choice over its
		/// reply.
		/// </summary>
		public virtual Choice GetInstance(out GetInstance operation)
		{
			GetInstanceRequest body = new GetInstanceRequest();

			operation = new GetInstance(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}

		public virtual PortSet<GetInstanceResponse, Fault> GetInstance(GetInstanceRequest body)
		{
			// Null body falls back to a default GetInstanceRequest.
			if (body == null)
			{
				body = new GetInstanceRequest();
			}

			GetInstance op = new GetInstance(body); 
			this.Post(op);
			return op.ResponsePort;
		}

		public virtual Choice GetInstance(GetInstanceRequest body, out GetInstance operation)
		{
			if (body == null)
			{
				body = new GetInstanceRequest();
			}

			operation = new GetInstance(body); 
			this.Post(operation);
			return (Choice)operation.ResponsePort;
		}
		#endregion
    }

	/// <summary>
	/// Exposes the queue operations through the combined-port mechanism that
	/// DssCombinedOperationsPort provides.
	/// </summary>
	public class CombinedOperationsPort : DssCombinedOperationsPort
	{
		/// <summary>
		/// Public field holding the one QueueOperations instance that the metadata registers;
		/// replacing it after construction would not update that registration.
		/// </summary>
		public QueueOperations QueueOperations;

		public CombinedOperationsPort()
		{
			// The port must exist before the metadata is built, because the metadata entry
			// captures this instance.
			QueueOperations = new QueueOperations();

			// Exactly one entry, since this combined port carries only the queue operations.
			DssOperationsPortMetadata[]  metadata = new DssOperationsPortMetadata[1];

			// Registers the port under the contract identifier with the name "QueueOperations" and
			// an empty final string argument.
			metadata[0] = new DssOperationsPortMetadata(QueueOperations, Contract.Identifier, "QueueOperations", "");

			// Initialize runs last, after the metadata array is fully filled in.
			base.Initialize(metadata);
		}
	}
}
