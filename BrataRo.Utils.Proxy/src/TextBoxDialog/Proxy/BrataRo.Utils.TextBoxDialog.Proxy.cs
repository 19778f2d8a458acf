#pragma warning disable 1591

namespace BrataRo.Utils.TextBoxDialog.Proxy
{
    using W3C.Soap;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Services.Subscriptions;
    using Microsoft.Dss.ServiceModel.Dssp;
    using submgr = Microsoft.Dss.Services.Subscriptions;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;


    /// <summary>
    /// BrataRo (Util) TextBox Dialog Contract.
    /// </summary>
    [DisplayName("BrataRo (Util) TextBox Dialog")]
    [Description("BrataRo (Util) TextBox Dialog service (no description provided)")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Contract
    {
        /// <summary>
        /// BrataRo (Util) TextBox Dialog DSS Service Contract (http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html)
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html";
        
        /// <summary>
        /// Create BrataRo (Util) TextBox Dialog Service. Used by the Node to start the service.
        /// </summary>
        /// <param name=constructorServicePort>The Service Constructor's Port to use to start the service.</param>
        /// <param name=partners>The initial partner list this service should be started with.</param>
        /// <param name=service>The name of the service node of any settings overrides to use.</param>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service , params PartnerType[] partners)
        {
            // Each call gets its own response port, so the caller can wait on the outcome of this
            // one create request alone.
            DsspResponsePort<CreateResponse> create = new DsspResponsePort<CreateResponse>();
            // The contract identifier tells the constructor which service to start; service names
            // the settings node, and a null value starts it without overrides.
            ServiceInfoType createInfo = new ServiceInfoType(Contract.Identifier, service);
            // A null partners array leaves PartnerList untouched, while an empty array still sets
            // an empty list.
            if (partners != null)
            {
                // Copying into a new list means later changes to the caller's array do not alter
                // the request.
                createInfo.PartnerList = new List<PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create createOp = new Microsoft.Dss.Services.Constructor.Create(createInfo, create);
            // Posting only queues the request; the service may not exist yet when this method
            // returns.
            constructorServicePort.Post(createOp);
            return create;
        }
        
        /// <summary>
        /// Create BrataRo (Util) TextBox Dialog Service. Called by subclasses to start the service themselves.
        /// </summary>
        /// <param name=constructorServicePort>The Service Constructor's Port to use to start the service.</param>
        /// <param name=partners>The initial partner list this service should be started with.</param>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> create = new DsspResponsePort<CreateResponse>();
            // Unlike the overload above, no settings node is named, so the service always starts
            // without overrides.
            ServiceInfoType createInfo = new ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                createInfo.PartnerList = new List<PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create createOp = new Microsoft.Dss.Services.Constructor.Create(createInfo, create);
            constructorServicePort.Post(createOp);
            return create;
        }
        
    }
    
    /// <summary>
    /// OperationsPortSet combining all individual operation ports to the service in one.
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// This field is created before the constructor body runs, so it is already set when its
        /// metadata is built below.
        /// </summary>
        public TextBoxDialogOperations TextBoxDialogOperations = new TextBoxDialogOperations();
        
        /// <summary>
        /// CombinedOperationsPort
        /// </summary>
        public CombinedOperationsPort()
        {
            DssOperationsPortMetadata[] operationsPortMetadata = new DssOperationsPortMetadata[1];
            
            // The namespace string must stay equal to Contract.Identifier, or the port would be
            // registered under a different contract than the one CreateService starts.
            operationsPortMetadata[0] = new DssOperationsPortMetadata(TextBoxDialogOperations, "http://schemas.brataro.com/2008/12/brataro.utils.textboxdialog.html", "TextBoxDialogOperations", "");
            
            // Initialize must run after the metadata array is filled; a null entry would be passed
            // on as it stands.
            Initialize(operationsPortMetadata);
        }
    }

}
