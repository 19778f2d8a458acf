using System;
using System.ComponentModel;
using System.Collections;

using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using XmlSchema = System.Xml.Serialization;


namespace BrataRo.Utils.Hashtable.Proxy
{
    /// <summary>
    /// BrataRo Hashtable Contract Class
    /// </summary>
    [DisplayName("BrataRo Hashtable")]
    [Description("BrataRo Hashtable")]
    [XmlSchema::XmlTypeAttribute(IncludeInSchema = false)]
    public class Contract
    {
        /// <summary>
        /// Unique string identifying this service and its version
        /// specify namespace of contract, also used as unique URI for this service on DSSP
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html";

        #region Create Helpers
        /// <summary>
        /// BrataRo Hashtable Create Port
        /// </summary>
        /// <param name="constructorServicePort">concrete constructor contract port</param>
        /// <param name="service">service URI (can be null)</param>
        /// <param name="partners">list of partners and roles used to initialize this service</param>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            // create response port for create response message
            DsspResponsePort<CreateResponse> portSet = new DsspResponsePort<CreateResponse>();

            // construct service info obj
            ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, service);
            // An explicit null for the params array skips the partner list, so the service is
            // created with no partners.
            if (partners != null)
            {
                // The partners are copied into a new list, so later changes to the caller's array
                // do not reach the posted request.
                serviceInfo.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }

            // create message and post to the service
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, portSet);
            // Posting does not wait. Either a CreateResponse or a Fault arrives later on the
            // returned port.
            constructorServicePort.Post(create);
            // Callers must receive on this port to learn whether creation succeeded.
            return portSet;
        }

        /// <summary>
        /// BrataRo Hashtable Create Port
        /// </summary>
        /// <param name="constructorServicePort">concrete constructor contract port</param>
        /// <param name="partners">list of partners and roles used to initialize this service</param>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            // create response port for create response message
            DsspResponsePort<CreateResponse> portSet = new DsspResponsePort<CreateResponse>();

            // construct service info obj
            ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, null);
            // The same null rule applies here: with no partners given, the partner list is left
            // unset.
            if (partners != null)
            {
                serviceInfo.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }

            // create message and post to the service
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, portSet);
            // This overload passes a null service URI, so the service has no requested URI.
            constructorServicePort.Post(create);
            return portSet;
        }


        #endregion
    }

    #region HashtableOperations
    /// <summary>
    /// HashtableOperations Port
    /// </summary>
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
    {

        /// <summary>
        /// HashtableOperations Port
        /// </summary>
        public HashtableOperations HashtableOperations = new HashtableOperations();

        /// <summary>
        /// CombinedOperationsPort Constructor
        /// </summary>        
        public CombinedOperationsPort()
            : base()
        {
            // The namespace string must stay equal to Contract.Identifier, or the operations port
            // is registered under a different contract than the one used to create the service.
            Microsoft.Dss.Core.DssOperationsPortMetadata[] operationsPortMetadata = new Microsoft.Dss.Core.DssOperationsPortMetadata[1]
            {
                new Microsoft.Dss.Core.DssOperationsPortMetadata(
                    this.HashtableOperations, 
                    "http://schemas.brataro.com/2008/12/brataro.utils.hashtable.html", 
                    "HashtableOperations", 
                    "")
            };

            // Initialize must run after the metadata array is built, and it is given the same
            // HashtableOperations instance exposed by the public field.
            Initialize(operationsPortMetadata);
        }

    }
    #endregion
}
