/*
 * Gives callers two ways to reach a picture box dialog service. Contract.CreateService asks a
 * constructor service to start an instance, and PictureBoxDialogOperations sends lookup, drop,
 * ShowImageFile, ShowBitmap and SetTitle requests to a running one. Each operations helper
 * substitutes a default body when it is given none or null, posts the operation to the port set
 * itself and returns its response port, where a reply or Fault arrives later. CreateService
 * likewise returns at once with a port that later receives the create result.
 * CombinedOperationsPort registers the operations port under a string that must stay equal to
 * Contract.Identifier.
 */
namespace BrataRo.Utils.PictureBox.Proxy
{
	using System;
	using System.Xml.XPath;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Microsoft.Dss.Core.Attributes;
	using W3C.Soap;


	/// <summary>
	/// Has only static members; it names the service contract and offers helpers to start an
	/// instance of it.
	/// </summary>
	[System.ComponentModel.Description("BrataRo (Util) PictureBox Dialog service (no description provided)")]
	[System.ComponentModel.DisplayName("BrataRo (Util) PictureBox Dialog")]
	[XmlType(IncludeInSchema=false)]
	public class Contract
	{
		/// <summary>
		/// Used as the contract in ServiceInfoType when creating a service; CombinedOperationsPort
		/// repeats the same literal when it registers its port.
		/// </summary>
		public const String Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html";

		/// <summary>
		/// The service string is placed in ServiceInfoType beside the contract identifier. The
		/// method returns immediately, and the create result or a fault arrives later on the
		/// returned port.
		/// </summary>
		public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
		{
			Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
			Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, service);
			// The params array is null only when a caller passes null explicitly; then PartnerList
			// stays unset. A call with no partners gives an empty array, so an empty list is
			// assigned.
			if (partners != null )
			{
				serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
			}
			Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
			constructorServicePort.Post(create);
			return response;
		}

		/// <summary>
		/// Same as the other overload but passes null as the service, leaving it unspecified in
		/// ServiceInfoType.
		/// </summary>
		public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
		{
			Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
			Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
			if (partners != null )
			{
				serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
			}
			Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
			// Creation happens only when the constructor service handles this message; nothing
			// here waits for it.
			constructorServicePort.Post(create);
			return response;
		}
	}
	
	#region OPERATIONS
	/// <summary>
	/// Post dispatches by message type, so this set accepts exactly these five operation types.
	/// </summary>
	[XmlType(IncludeInSchema=false)]
	public class PictureBoxDialogOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, ShowImageFile, ShowBitmap, SetTitle>
	{
		public PictureBoxDialogOperations() : base()
		{}


		/// <summary>
		/// The caller must receive on the returned port to see the lookup result or a Fault.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
		{
			Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		/// <summary>
		/// The response port is returned as a Choice for use in an arbiter, and the out parameter
		/// hands back the posted operation.
		/// </summary>
		public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
		{
			Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body)
		{
			// A null body is swapped for an empty request so the operation always has a body.
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			}

			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
		{
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			}
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Drop helpers follow the lookup pattern, with a drop response on success.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
		{
			Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
		{
			Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body)
		{
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			}

			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
		{
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			}
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Sends ShowImageFile with a new PictureBoxDialogState as its body; the reply is an update
		/// response or a Fault.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> ShowImageFile()
		{
			PictureBoxDialogState body = new PictureBoxDialogState();
			ShowImageFile dsspOperation = new ShowImageFile(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice ShowImageFile(out ShowImageFile operation)
		{
			PictureBoxDialogState body = new PictureBoxDialogState();
			operation = new ShowImageFile(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> ShowImageFile(PictureBoxDialogState body)
		{
			// Passing null has the same effect as calling the parameterless overload.
			if (body == null)
			{
				body = new PictureBoxDialogState();
			}

			ShowImageFile dsspOperation = new ShowImageFile(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice ShowImageFile(PictureBoxDialogState body, out ShowImageFile operation)
		{
			if (body == null)
			{
				body = new PictureBoxDialogState();
			}
			operation = new ShowImageFile(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Sends ShowBitmap with a new ShowBitmapRequest body unless one is supplied.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> ShowBitmap()
		{
			ShowBitmapRequest body = new ShowBitmapRequest();
			ShowBitmap dsspOperation = new ShowBitmap(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice ShowBitmap(out ShowBitmap operation)
		{
			ShowBitmapRequest body = new ShowBitmapRequest();
			operation = new ShowBitmap(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> ShowBitmap(ShowBitmapRequest body)
		{
			if (body == null)
			{
				body = new ShowBitmapRequest();
			}

			ShowBitmap dsspOperation = new ShowBitmap(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice ShowBitmap(ShowBitmapRequest body, out ShowBitmap operation)
		{
			if (body == null)
			{
				body = new ShowBitmapRequest();
			}
			operation = new ShowBitmap(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Sends SetTitle with a new SetTitleRequest body unless one is supplied; the result
		/// arrives on the returned port.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SetTitle()
		{
			SetTitleRequest body = new SetTitleRequest();
			SetTitle dsspOperation = new SetTitle(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice SetTitle(out SetTitle operation)
		{
			SetTitleRequest body = new SetTitleRequest();
			operation = new SetTitle(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SetTitle(SetTitleRequest body)
		{
			// A null request is replaced with a default one before posting, so handlers never see
			// a null body.
			if (body == null)
			{
				body = new SetTitleRequest();
			}

			SetTitle dsspOperation = new SetTitle(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice SetTitle(SetTitleRequest body, out SetTitle operation)
		{
			if (body == null)
			{
				body = new SetTitleRequest();
			}
			operation = new SetTitle(body);
			base.Post(operation);
			return operation.ResponsePort;
		}
	}
	#endregion

	/// <summary>
	/// Wraps the single operations port for registration through the combined port's base
	/// Initialize.
	/// </summary>
	public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
	{
		#region FIELDS
		/// <summary>
		/// Public so callers can post to this same instance that Initialize registers.
		/// </summary>
		public PictureBoxDialogOperations PictureBoxDialogOperations = new PictureBoxDialogOperations();
		#endregion

		/// <summary>
		/// Registration runs in the constructor, so the operations port is already registered once
		/// construction returns; its string must match Contract.Identifier for the two to refer to
		/// the same contract.
		/// </summary>
		public CombinedOperationsPort() : base()
		{
			// Initialize the operations ports
			base.Initialize(
				new Microsoft.Dss.Core.DssOperationsPortMetadata(this.PictureBoxDialogOperations, "http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html", "PictureBoxDialogOperations", ""));
		}
	}
}
