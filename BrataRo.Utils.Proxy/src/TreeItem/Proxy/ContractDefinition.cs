/*
 * Gives the tree item contract its identifier, offers two helpers that ask a constructor service
 * to create a service for that contract, and defines the combined port through which the service's
 * operations are posted. Both helpers build a ServiceInfoType, optionally attach partners, post a
 * Create message and return at once with the port on which the outcome will arrive.
 */
namespace BrataRo.Utils.TreeItem.Proxy
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Services.Serializer;
    using Microsoft.Dss.ServiceModel.Dssp;
    
    [XmlType(IncludeInSchema = false)]
    [DisplayName("BrataRo TreeItem")]
    [Description("BrataRo TreeItem")]
    public class Contract
    {
        /// <summary>
        /// BrataRo TreeItem Contract Identifier
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html";


		/// <summary>
		/// Create a new TreeItem Service
		/// </summary>
		/// <param name="constructorServicePort">Constructor Service Port</param>
		/// <param name="service">Service Identifier</param>
        /// <param name="partners">Partner List</param>
        public static DsspResponsePort<CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {

            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, service);
            if (partners != null)
            {
              // Because of params, calling without partners passes an empty array rather than
              // null, so an empty list is still set. Only an explicit null leaves PartnerList as
              // ServiceInfoType built it.
              info.PartnerList = new List<PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(info, response);
            // Posting does not wait. The caller must receive from the returned port, which
            // delivers either a CreateResponse or a Fault.
            constructorServicePort.Post(create);
            return response;
        }

        /// <summary>
        /// Create a new TreeItem Service
        /// </summary>
        /// <param name="constructorServicePort">Constructor Service Port</param>
        /// <param name="partners">Partner List</param>
        public static DsspResponsePort<CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners) 
        {

            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // Identical to the overload above except that null is passed as the service argument.
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
              info.PartnerList = new List<PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(info, response);
            constructorServicePort.Post(create);
            return response;
        }

        
    }

	
    
	/// <summary>
	/// BrataRo TreeItem Main Operations Port
	/// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
	   	   
        /// <summary>
        /// The operations port is created first because Initialize needs that instance, which it
        /// registers under the contract identifier with the name "TreeItemOperations".
        /// </summary>
        public CombinedOperationsPort()
        {
			// Add Port Handlers
            TreeItemOperations = new TreeItemOperations();
            Initialize(
				new DssOperationsPortMetadata(TreeItemOperations, Contract.Identifier,"TreeItemOperations","")
			);
        }

        /// <summary>
        /// TreeItem Operations Port
        /// </summary>
        public TreeItemOperations TreeItemOperations;
    }

}
