using System.Collections.Generic;
using Microsoft.Ccr.Core;

using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Core;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BrataRo.Utils.NameValueCollection.Proxy
{
    /// <summary>
    /// BrataRo NameValueCollection Contract
    /// </summary>
    [DisplayName("BrataRo NameValueCollection")]
    [Description("BrataRo NameValueCollection")]
    [XmlType(IncludeInSchema = false)]
    public class Contract
    {
        /// <summary>
        /// BrataRo NameValueCollection Contract Identifier
        /// </summary>
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.namevaluecollection.html";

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
            // The response port is returned before the constructor service has answered; the
            // caller must wait on it to learn whether the create succeeded.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();

            // service may be null, in which case the service address is left unset here.
            ServiceInfoType info = new ServiceInfoType(Identifier, service);
            // A null partners array leaves PartnerList unset. An empty array gives an empty list.
            if (partners != null)
                info.PartnerList = new List<PartnerType>(partners);

            // Create the DSS service CreateService message
            Create create = new Create(info, response);

            // The post is asynchronous, so any failure arrives later on the response port rather
            // than being thrown here.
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

            // Same as the overload above, but no service address is given.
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
    /// BrataRo NameValueCollection Main Port
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// This field is created when the object is built, so it already exists when the
        /// constructor below registers it in the metadata.
        /// </summary>
        public NameValueCollectionOperations NameValueCollectionOperations = new NameValueCollectionOperations();

        /// <summary>
        /// Initialize must run after the metadata array is built. It binds the operations port to
        /// the contract identifier under the name "NameValueCollectionOperations".
        /// </summary>
        public CombinedOperationsPort() 
        {
            DssOperationsPortMetadata[] metadata = new DssOperationsPortMetadata[]
            {
                    new DssOperationsPortMetadata(this.NameValueCollectionOperations, Contract.Identifier, "NameValueCollectionOperations", "")
            };

            // Continue required initialization of the combined operations port.
            this.Initialize(metadata);
        }
    }
}
