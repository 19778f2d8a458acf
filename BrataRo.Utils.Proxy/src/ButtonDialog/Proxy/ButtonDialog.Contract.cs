namespace BrataRo.Utils.ButtonDialog.Proxy
{
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Services.Constructor;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using W3C.Soap;





    /// <summary>
    /// BrataRo (Util) Button Dialog Contract class
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [DisplayName("BrataRo (Util) Button Dialog")]
    [Description("BrataRo (Util) Button Dialog service (no description provided)")]
    public class Contract
    {
	/// <summary>
	/// Service Uri
	/// </summary>
	public const string Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.buttondialog.html";

	/// <summary>
	/// Creates an instance of the service associated with this contract
	/// </summary>
	/// <param name="constructorServicePort">Contract Service that will create the service</param>
	/// <param name="service">Optional name of the service instance</param>
	/// <param name="partners">Optional partners for this service</param>
	/// <returns>Response port for the create request</returns>
	public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
	{
	    // The returned port is where the constructor service posts its CreateResponse or Fault;
	    // the caller must wait on it, since this method returns before the service exists.
	    DsspResponsePort<CreateResponse> result = new DsspResponsePort<CreateResponse>();
	    ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, service);
	    // A params array is null only when the caller passes null explicitly; calling with no
	    // partners gives an empty array, which yields an empty partner list.
	    if (partners != null)
	    {
	        serviceInfo.PartnerList = new List<PartnerType>(partners);
	    }
	    Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, result);
	    // The request is only posted here, so failures to create the service arrive later on the
	    // result port, not as exceptions from this call.
	    constructorServicePort.Post(create);
	    return result;
	}

	/// <summary>
	/// Creates an unnamed instance of the service associated with this contract
	/// </summary>
	/// <param name="constructorServicePort">Contract Service that will create the service</param>
	/// <param name="partners">Optional partners for this service</param>
	/// <returns>Response port for the create request</returns>
	public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
	{
	    DsspResponsePort<CreateResponse> result = new DsspResponsePort<CreateResponse>();
	    // A null instance name leaves naming to the constructor service; otherwise this overload
	    // matches the named one.
	    ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, null);
	    if (partners != null)
	    {
	        serviceInfo.PartnerList = new List<PartnerType>(partners);
	    }
	    Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, result);
	    constructorServicePort.Post(create);
	    return result;
	}
    }



    /// <summary>
    /// BrataRo (Util) Button Dialog Combined Operations Port
    /// Combines all the operations ports of this service
    /// </summary>
	public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        
	    public ButtonDialogOperations ButtonDialogOperations = new ButtonDialogOperations();
        
        
		/// <summary>
		/// CombinedOperationsPort constructor
		/// </summary>
		public CombinedOperationsPort()
		{
            // The service identifier and the operations port must be registered together so
            // incoming messages for this contract reach ButtonDialogOperations.
            DssOperationsPortMetadata[] operationsPorts = new DssOperationsPortMetadata[]
	        { new DssOperationsPortMetadata(ButtonDialogOperations, Contract.Identifier, "ButtonDialogOperations", "")
	        };
            this.Initialize(operationsPorts);
        }
    }



}
