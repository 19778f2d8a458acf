/*
 * Defines the message types and the port set a client uses to talk to a DSS service over CCR
 * ports: one lookup, one drop and one subscribe operation, plus three update-style notifications
 * carrying an ArrayListState, EachDataState or TextDataState body. Each helper method on
 * ArrayInputOperations follows the same path: build or accept a request body, wrap it in the
 * matching operation object, post it to this port set, and hand back that operation's response
 * port. Results and faults arrive later on the returned port, so callers must receive from it
 * rather than expect a value when the call returns. The subscribe helpers also attach a
 * notification port and an optional type filter before posting.
 */
using Microsoft.Ccr.Core;
using W3C.Soap;
using Microsoft.Dss.ServiceModel.Dssp;
using DssOperation = Microsoft.Dss.ServiceModel.Dssp.DsspOperation;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Core.Attributes;
using Xml = System.Xml.Serialization;
using System;

namespace BrataRo.Utils.BrataRo.VPL.Proxy
{
	/// <summary>
	/// Subscribe operation whose response port yields either a SubscribeResponseType or a Fault;
	/// its three constructors only forward the body and optional response port to the DSS base
	/// class, and IncludeInSchema=false keeps the type out of generated XML schema.
	/// </summary>
	[Xml.XmlType(IncludeInSchema=false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
		
        public Subscribe()
        {
        }
        
        public Subscribe(SubscribeRequestType body) : 
                base(body)
        {
        }
        
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation carrying an ArrayListState, answered on its response port with a
    /// DefaultUpdateResponseType or a Fault.
    /// </summary>
    [Xml.XmlType(IncludeInSchema=false)]
    public class NotifyArrayList : Microsoft.Dss.ServiceModel.Dssp.Update<ArrayListState, PortSet<DefaultUpdateResponseType, Fault>>
    {
		
        public NotifyArrayList()
        {
        }
        
        public NotifyArrayList(ArrayListState body) : 
                base(body)
        {
        }
        
        public NotifyArrayList(ArrayListState body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation carrying an EachDataState, with the same response types as the other
    /// notifications.
    /// </summary>
    [Xml.XmlType(IncludeInSchema=false)]
    public class NotifyEachData : Microsoft.Dss.ServiceModel.Dssp.Update<EachDataState, PortSet<DefaultUpdateResponseType, Fault>>
    {
		
        public NotifyEachData()
        {
        }
        
        public NotifyEachData(EachDataState body) : 
                base(body)
        {
        }
        
        public NotifyEachData(EachDataState body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Update operation carrying a TextDataState, with the same response types as the other
    /// notifications.
    /// </summary>
    [Xml.XmlType(IncludeInSchema=false)]
    public class NotifyTextData : Microsoft.Dss.ServiceModel.Dssp.Update<TextDataState, PortSet<DefaultUpdateResponseType, Fault>>
    {
		
        public NotifyTextData()
        {
        }
        
        public NotifyTextData(TextDataState body) : 
                base(body)
        {
        }
        
        public NotifyTextData(TextDataState body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    

	/// <summary>
	/// Port set over the six operation types; each helper below posts its operation to the port of
	/// that operation's own type, so the helpers differ only in which operation and body they
	/// build.
	/// </summary>
	[Xml.XmlType(IncludeInSchema = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
	public class ArrayInputOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, NotifyArrayList, NotifyEachData, NotifyTextData>
	{
		public ArrayInputOperations()
		{
		}


		/// <summary>
		/// Posts a lookup with a fresh, empty request; the LookupResponse or Fault comes later on
		/// the returned port, not from this call.
		/// </summary>
		public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
		{
			LookupRequestType request = new LookupRequestType();
			DsspDefaultLookup op = new DsspDefaultLookup(request);
			base.Post(op);
			return op.ResponsePort;
		}
		/// <summary>
		/// Same as the parameterless lookup, but also hands back the posted operation through the
		/// out parameter, and returns its response port as a Choice so the caller can hand it to an
		/// arbiter.
		/// </summary>
		public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
		{
			LookupRequestType request = new LookupRequestType();
			operation = new DsspDefaultLookup(request);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
		{
			// A null body is replaced by an empty request, so the operation never wraps null.
			if (body == null)
				body = new LookupRequestType();
			DsspDefaultLookup op = new DsspDefaultLookup(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
		{
			if (body == null)
				body = new LookupRequestType();
			operation = new DsspDefaultLookup(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Drop request; the returned port later receives a DefaultDropResponseType or a Fault.
		/// </summary>
		public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
		{
			DropRequestType request = new DropRequestType();
			DsspDefaultDrop op = new DsspDefaultDrop(request);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
		{
			DropRequestType request = new DropRequestType();
			operation = new DsspDefaultDrop(request);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
		{
			if (body == null)
				body = new DropRequestType();
			DsspDefaultDrop op = new DsspDefaultDrop(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
		{
			if (body == null)
				body = new DropRequestType();
			operation = new DsspDefaultDrop(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Builds a subscribe request with one type-filter string per given type, in the same
		/// order. Calling Subscribe(port) with no types passes an empty array, not null, so
		/// TypeFilter becomes a zero-length array; passing null explicitly leaves TypeFilter unset.
		/// </summary>
		public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
		{
			SubscribeRequestType request = new SubscribeRequestType();
			Subscribe op = new Subscribe(request);
			op.NotificationPort = notificationPort; //we need to pass the notification port to arbiter as well.
			if (types != null)
			{
				// Example: types {typeof(NotifyEachData), typeof(NotifyTextData)} yields a
				// two-element array whose entries come from GetTypeFilterDescription.
				request.TypeFilter = new string[types.Length];

				for (int iTypeFilter = 0; iTypeFilter < types.Length; ++iTypeFilter)
					request.TypeFilter[iTypeFilter] = DsspServiceBase.GetTypeFilterDescription(types[iTypeFilter]);
			}
			base.Post(op);
			return op.ResponsePort;
		}
		/// <summary>
		/// Same filter handling as the overload above, but also returns the posted Subscribe
		/// through the out parameter.
		/// </summary>
		public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types)
		{
			SubscribeRequestType request = new SubscribeRequestType();
			operation = new Subscribe(request);
			operation.NotificationPort = notificationPort;
			if (types != null)
			{
				request.TypeFilter = new string[types.Length];

				for (int iTypeFilter = 0; iTypeFilter < types.Length; ++iTypeFilter)
					request.TypeFilter[iTypeFilter] = DsspServiceBase.GetTypeFilterDescription(types[iTypeFilter]);
			}
			base.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Uses the caller's body, but a non-null types array overwrites any TypeFilter the body
		/// already had; pass null for types to keep the body's own filter.
		/// </summary>
		public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types)
		{
			if (body == null)
				body = new SubscribeRequestType();
			Subscribe op = new Subscribe(body);
			op.NotificationPort = notificationPort;
			if (types != null)
			{
				// The caller's body object is changed in place, so reusing it for another
				// subscribe carries this filter along.
				body.TypeFilter = new string[types.Length];

				for (int iTypeFilter = 0; iTypeFilter < types.Length; ++iTypeFilter)
					body.TypeFilter[iTypeFilter] = DsspServiceBase.GetTypeFilterDescription(types[iTypeFilter]);
			}
			base.Post(op);
			return op.ResponsePort;

		}
		public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types)
		{
			if (body == null)
				body = new SubscribeRequestType();
			operation = new Subscribe(body);
			operation.NotificationPort = notificationPort;
			if (types != null)
			{
				body.TypeFilter = new string[types.Length];

				for (int iTypeFilter = 0; iTypeFilter < types.Length; ++iTypeFilter)
					body.TypeFilter[iTypeFilter] = DsspServiceBase.GetTypeFilterDescription(types[iTypeFilter]);
			}
			base.Post(operation);
			return operation.ResponsePort;

		}


		/// <summary>
		/// Posts an update whose ArrayListState has all four lists null, since its constructor sets
		/// nothing.
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyArrayList()
		{
			ArrayListState body = new ArrayListState();
			NotifyArrayList op = new NotifyArrayList(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice NotifyArrayList(out NotifyArrayList operation)
		{
			ArrayListState body = new ArrayListState();
			operation = new NotifyArrayList(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyArrayList(ArrayListState body)
		{
			// A null body becomes an empty state before posting.
			if (body == null)
				body = new ArrayListState();
			NotifyArrayList op = new NotifyArrayList(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice NotifyArrayList(ArrayListState body, out NotifyArrayList operation)
		{
			if (body == null)
				body = new ArrayListState();
			operation = new NotifyArrayList(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Posts an EachDataState whose EachData is null.
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyEachData()
		{
			EachDataState body = new EachDataState();
			NotifyEachData op = new NotifyEachData(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice NotifyEachData(out NotifyEachData operation)
		{
			EachDataState body = new EachDataState();
			operation = new NotifyEachData(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyEachData(EachDataState body)
		{
			if (body == null)
				body = new EachDataState();
			NotifyEachData op = new NotifyEachData(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice NotifyEachData(EachDataState body, out NotifyEachData operation)
		{
			if (body == null)
				body = new EachDataState();
			operation = new NotifyEachData(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Posts a TextDataState whose TextData is null.
		/// </summary>
		public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyTextData()
		{
			TextDataState body = new TextDataState();
			NotifyTextData op = new NotifyTextData(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice NotifyTextData(out NotifyTextData operation)
		{
			TextDataState body = new TextDataState();
			operation = new NotifyTextData(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual PortSet<DefaultUpdateResponseType, Fault> NotifyTextData(TextDataState body)
		{
			if (body == null)
				body = new TextDataState();
			NotifyTextData op = new NotifyTextData(body);
			base.Post(op);
			return op.ResponsePort;
		}
		public virtual Choice NotifyTextData(TextDataState body, out NotifyTextData operation)
		{
			if (body == null)
				body = new TextDataState();
			operation = new NotifyTextData(body);
			base.Post(operation);
			return operation.ResponsePort;
		}



	}
}
