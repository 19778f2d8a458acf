using System;
using System.Collections.Generic;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BrataRo.Utils.GoTo.Proxy
{
	/// <summary>
	/// BrataRo GoTo State
	/// </summary>
	[DataContract(Namespace = Contract.Identifier)]
	[XmlRoot(Namespace = Contract.Identifier, ElementName = "GoToState")]
	public class GoToState : IDssSerializable, System.ICloneable
	{
		/// <summary>
		/// GoToName is the only state carried by both the GoTo update and the GoToNotify replace
		/// messages. It may be null, which the binary format keeps apart from an empty string.
		/// </summary>
		string _GoToName;
		[DataMember(Order = -1)]
		public string GoToName
		{
			get
			{
				return _GoToName;
			}
			set
			{
				_GoToName = value;
			}
		}
		/// <summary>
		/// target must be a GoToState or the cast throws InvalidCastException.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GoToState obj = (GoToState)target;
			obj._GoToName = _GoToName;
		}
		public virtual object Clone()
		{
			GoToState obj = new GoToState();
			this.CopyTo(obj);
			return obj;
		}
		/// <summary>
		/// Writes a flag byte, 0 for null and 1 for present, followed by the length-prefixed string
		/// when present. For example, "x" gives 1, then 1 as the length, then 'x'.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_GoToName == null)
				writer.Write((byte) ((System.UInt32) 0));
			else
			{
				writer.Write((byte) ((System.UInt32) 1));
				writer.Write(_GoToName);
			}
		}
		/// <summary>
		/// Must read in the same order Serialize writes. A zero flag leaves _GoToName as it was
		/// rather than clearing it.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != 0)
			{
				_GoToName = reader.ReadString();
			}
			return this;
		}
	}

    #region Port Set Definition ...

	/// <summary>
	/// BrataRo GoTo Contract
	/// </summary>
	[DisplayName("BrataRo GoTo")]
	[Description("BrataRo GoTo Service")]
	[XmlType(IncludeInSchema = false)]
	public class Contract
	{
/// <summary>
/// BrataRo GoTo Contract Identifier
/// </summary>
		public const string Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.goto.html";

		/// <summary>
		/// Creates a new instance of this service declaratively from within another service.
		/// </summary>
		/// <remarks>
		/// This method is invoked indirectly by other services, it basically
		/// creates the current service while specificing the service 'partners'
		/// to use.
		///
		/// You can follow this pattern when defining your own
		/// services - in the constructor for the service, you should add an entry
		/// as to what other services need to be created, and their relationship
		/// to this service.
		/// </remarks>
		/// <param name="constructorServicePort">
		/// The 'control' port of the constructor service
		/// </param>
		/// <param name="service">The URI of the service (if you want to override the default)</param>
		/// <param name="partners">List of partners for the servie</param>
		/// <returns>A response port that can receive the response that indicates success or failure.</returns>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            // Sends a Create message to the constructor service. The result, success or Fault,
            // arrives later on the returned port.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();

            // service overrides the default address. A null partners array leaves PartnerList
            // unset.
            ServiceInfoType info = new ServiceInfoType(Identifier, service);
            if (partners != null)
                info.PartnerList = new List<PartnerType>(partners);

            // Create the DSS service CreateService message
            Create create = new Create(info, response);

            constructorServicePort.Post(create);
            return response;
        }

		/// <summary>
		/// Creates a new instance of this service declaratively from within another service.
		/// </summary>
		/// <remarks>
		/// This method is invoked indirectly by other services, it basically
		/// creates the current service while specificing the service 'partners'
		/// to use.
		///
		/// You can follow this pattern when defining your own
		/// services - in the constructor for the service, you should add an entry
		/// as to what other services need to be created, and their relationship
		/// to this service.
		/// </remarks>
		/// <param name="constructorServicePort">
		/// The 'control' port of the constructor service
		/// </param>
		/// <param name="partners">List of partners for the servie</param>
		/// <returns>A response port that can receive the response that indicates success or failure.</returns>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();

            // No address is given, so none is set here.
            ServiceInfoType info = new ServiceInfoType(Identifier, null);
            if (partners != null)
                    info.PartnerList = new List<PartnerType>(partners);

            // Create the DSS service CreateService message
            Create create = new Create(info, response);

            constructorServicePort.Post(create);
            return response;
		}

	}

    /// <summary>
    /// BrataRo GoTo Main Port
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        public GoToOperations GoToOperations = new GoToOperations();

        /// <summary>
        /// Registers GoToOperations under this contract identifier. The field is created before
        /// this constructor body runs, so it is not null here.
        /// </summary>
        public CombinedOperationsPort() 
        {
            DssOperationsPortMetadata[] metadata = new DssOperationsPortMetadata[]
            {
                    new DssOperationsPortMetadata(this.GoToOperations, Contract.Identifier, "GoToOperations", "")
            };

            // Continue required initialization of the combined operations port.
            this.Initialize(metadata);
        }
    }
    #endregion

    #region Subscribe Operation

	/// <summary>
	/// BrataRo GoTo Subscribe Operation
	/// </summary>
	[XmlType(IncludeInSchema=false)]
	public class Subscribe
	    : Microsoft.Dss.ServiceModel.Dssp.Subscribe<Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType, PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, Fault>>
	{

        /// <summary>
        /// BrataRo GoTo Subscribe Constructor
        /// </summary>
	    public Subscribe()
        { }

        /// <summary>
		/// BrataRo GoTo Subscribe Constructor
		/// </summary>
		public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body)
			: base(body)
		{ }

        /// <summary>
		/// BrataRo GoTo Subscribe Constructor
		/// </summary>
		public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, Fault> responsePort) 
            : base(body, responsePort)
		{ }
	};

    #endregion

    #region Update Operation
    /// <summary>
	/// BrataRo GoTo Update Operation
	/// </summary>
	[XmlType(IncludeInSchema=false)]
	public class GoTo
	    : Microsoft.Dss.ServiceModel.Dssp.Update<GoToState, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>
	{

	    /// <summary>
		/// BrataRo GoTo Update Constructor
		/// </summary>
	    public GoTo()
        { }

        /// <summary>
		/// BrataRo GoTo Update Constructor
		/// </summary>
		public GoTo(GoToState body)
			: base(body)
		{ }

	    /// <summary>
		/// BrataRo GoTo Update Constructor
		/// </summary>
		public GoTo(GoToState body, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> responsePort) 
            : base(body, responsePort)
		{ }
	};
    #endregion
   
    #region Replace Operation
	/// <summary>
	/// BrataRo GoTo Replace Operation
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class GoToNotify
	    : Microsoft.Dss.ServiceModel.Dssp.Replace<GoToState, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>
	{

	    /// <summary>
		/// BrataRo GoTo Replace Constructor
		/// </summary>
	    public GoToNotify()
        { }

        /// <summary>
		/// BrataRo GoTo Replace Constructor
		/// </summary>
		public GoToNotify(GoToState body)
			: base(body)
		{ }

	    /// <summary>
		/// BrataRo GoTo Replace Constructor
		/// </summary>
		public GoToNotify(GoToState body, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> responsePort) 
            : base(body, responsePort)
		{ }
	};

    #endregion

    #region Operations Port ...

    /// <summary>
	/// BrataRo GoTo Operations Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
    public class GoToOperations : PortSet<
         DsspDefaultLookup,
         DsspDefaultDrop,
         Subscribe, 
         GoTo,
         GoToNotify
    >
    {

		/// <summary>
		/// BrataRo GoTo Operations Port Constructor
		/// </summary>
		public GoToOperations()
            : base()
        { }
		
		/// <summary>
		/// BrataRo GoTo DsspDefaultLookup Operation
		/// </summary>
        public virtual PortSet<LookupResponse,Fault> DsspDefaultLookup()
        {
            // Each Lookup overload creates its own response port by building a new operation. The
            // cast exposes the typed ResponsePort through the DsspOperation base.
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return ((DsspOperation<LookupRequestType, Microsoft.Ccr.Core.PortSet<LookupResponse, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo DsspDefaultLookup Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            // The out operation lets the caller reach the message itself, and the returned Choice
            // can be used directly in a CCR receive.
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return (Choice)((DsspOperation<LookupRequestType, Microsoft.Ccr.Core.PortSet<LookupResponse, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo DsspDefaultLookup Operation
        /// </summary>
        public virtual PortSet<LookupResponse,Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is replaced by an empty request, so the operation always has a body to
            // post.
            if (body == null)
                body = new LookupRequestType();
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return ((DsspOperation<LookupRequestType, Microsoft.Ccr.Core.PortSet<LookupResponse, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo DsspDefaultLookup Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if (body == null)
                body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            base.Post(operation);
            return (Choice)((DsspOperation<LookupRequestType, Microsoft.Ccr.Core.PortSet<LookupResponse, Fault>>)operation).ResponsePort;
        }

        /// <summary>
		/// BrataRo GoTo DsspDefaultDrop Operation
		/// </summary>
        public virtual PortSet<DefaultDropResponseType,Fault> DsspDefaultDrop()
        {
            // Posting a Drop asks the service to shut down, and the reply arrives on the returned
            // port.
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return ((DsspOperation<DropRequestType, Microsoft.Ccr.Core.PortSet<DefaultDropResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo DsspDefaultDrop Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return (Choice)((DsspOperation<DropRequestType, Microsoft.Ccr.Core.PortSet<DefaultDropResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo DsspDefaultDrop Operation
        /// </summary>
        public virtual PortSet<DefaultDropResponseType,Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null body is replaced by an empty drop request.
            if (body == null)
                body = new DropRequestType();
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return ((DsspOperation<DropRequestType, Microsoft.Ccr.Core.PortSet<DefaultDropResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo DsspDefaultDrop Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
                body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            base.Post(operation);
            return (Choice)((DsspOperation<DropRequestType, Microsoft.Ccr.Core.PortSet<DefaultDropResponseType, Fault>>)operation).ResponsePort;
        }

        /// <summary>
		/// BrataRo GoTo Subscribe Operation
		/// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            // NotificationPort is where later notifications will be posted, so it must be set
            // before the post.
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            // A null types array leaves TypeFilter unset. An empty array sets a zero-length
            // filter. Each entry is the description of the matching Type, in the same order.
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
            }
            base.Post(operation);
            return ((DsspOperation<SubscribeRequestType, Microsoft.Ccr.Core.PortSet<SubscribeResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Subscribe Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
            }
            base.Post(operation);
            return (Choice)((DsspOperation<SubscribeRequestType, Microsoft.Ccr.Core.PortSet<SubscribeResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Subscribe Operation
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types)
        {
            // A null body is replaced by a new request. A TypeFilter already on a non-null body is
            // overwritten whenever types is not null.
            if (body == null)
                body = new SubscribeRequestType();
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
            }
            base.Post(operation);
            return ((DsspOperation<SubscribeRequestType, Microsoft.Ccr.Core.PortSet<SubscribeResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Subscribe Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types)
        {
            // Same as the overload above, but also hands back the posted operation through out.
            if (body == null)
                body = new SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
            }
            base.Post(operation);
            return (Choice)((DsspOperation<SubscribeRequestType, Microsoft.Ccr.Core.PortSet<SubscribeResponseType, Fault>>)operation).ResponsePort;
        }

        /// <summary>
		/// BrataRo GoTo Update Operation
		/// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> GoTo()
        {
            // Posts a GoTo with an empty state, so GoToName is null.
            GoToState body = new GoToState();
            GoTo operation = new GoTo(body);
            base.Post(operation);
            return ((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Update Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice GoTo(out GoTo operation)
        {
            GoToState body = new GoToState();
            operation = new GoTo(body);
            base.Post(operation);
            return (Choice)((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Update Operation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> GoTo(GoToState body)
        {
            // A null body is replaced by an empty state with GoToName null, so the update is still
            // posted.
            if (body == null)
                body = new GoToState();
            GoTo operation = new GoTo(body);
            base.Post(operation);
            return ((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Update Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice GoTo(GoToState body, out GoTo operation)
        {
            if (body == null)
                body = new GoToState();
            operation = new GoTo(body);
            base.Post(operation);
            return (Choice)((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }

        /// <summary>
		/// BrataRo GoTo Replace Operation
		/// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> GoToNotify()
        {
            // GoToNotify is sent as a Replace, unlike GoTo, which is sent as an Update. Both carry
            // the same GoToState and use the same response type.
            GoToState body = new GoToState();
            GoToNotify operation = new GoToNotify(body);
            base.Post(operation);
            return ((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Replace Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice GoToNotify(out GoToNotify operation)
        {
            GoToState body = new GoToState();
            operation = new GoToNotify(body);
            base.Post(operation);
            return (Choice)((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Replace Operation
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> GoToNotify(GoToState body)
        {
            // A null body is replaced by an empty state, so a replace still posts with GoToName
            // null.
            if (body == null)
                body = new GoToState();
            GoToNotify operation = new GoToNotify(body);
            base.Post(operation);
            return ((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }
        /// <summary>
        /// BrataRo GoTo Replace Operation
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice GoToNotify(GoToState body, out GoToNotify operation)
        {
            if (body == null)
                body = new GoToState();
            operation = new GoToNotify(body);
            base.Post(operation);
            return (Choice)((DsspOperation<GoToState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)operation).ResponsePort;
        }
    }
    #endregion
}
