using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using W3C.Soap;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;

namespace BrataRo.Utils.ArrayList.Proxy
{
    /// <summary>
    /// BrataRo ArrayList Contract class
    /// </summary>
    [DisplayName("BrataRo ArrayList")]
    [Description("BrataRo ArrayList")]
    [XmlType(IncludeInSchema=false)]
    public class Contract
    {
        /// <summary>
        /// DSS Contract Identifier
        /// </summary>
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.arraylist.html";
        /// <summary>
        /// Create a new service instance given a constructor service port and partners. 
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            // The reply arrives on this port after the constructor service handles the request.
            // Callers must receive from it to learn whether creation succeeded, because Post at
            // line 42 returns as soon as the message is queued.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, service);
            if (partners != null)
            {
                // The params array is copied into a new list, so later changes to the caller's
                // array do not affect the posted request. When partners is null, PartnerList keeps
                // its default value.
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            Create create = new Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
        /// <summary>
        /// Create a new service instance given a constructor service port and partners. 
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // A null service name means the constructor receives only the contract identifier. The
            // partner handling and posting steps match the other overload.
            ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            Create create = new Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
    /// <summary>
    /// Combined Operations Port for BrataRo ArrayList service
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// Operations Port for ArrayListOperations
        /// </summary>
        public ArrayListOperations ArrayListOperations = new ArrayListOperations();
        /// <summary>
        /// Initialize a new Combined Operations Port
        /// </summary>
        public CombinedOperationsPort()
        {
            // This registers the ArrayListOperations port with the contract identifier, so
            // messages arriving on the combined port are routed to it. Initialize needs that field
            // to exist, which the field initializer guarantees because it runs before this
            // constructor body.
            base.Initialize(new DssOperationsPortMetadata(ArrayListOperations, Contract.Identifier, "ArrayListOperations", ""));
        }
    }
}
