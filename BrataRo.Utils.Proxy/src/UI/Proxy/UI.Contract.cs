using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using W3C.Soap;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using dssp = Microsoft.Dss.ServiceModel.Dssp;
using dssphttp = Microsoft.Dss.Core.DsspHttp;
using utility = Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType;
using xmlSchema = System.Xml.Schema;
using diagnostics = System.Diagnostics;

namespace BrataRo.Utils.UI.Proxy {
    
    
    /// <summary>
    /// BrataRo.Utils.UI Contract Class
    /// </summary>
    [System.ComponentModel.DisplayName("BrataRo (Util) UI")]
    [System.ComponentModel.Description("BrataRo (Util) UI")]
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Contract {
        
        /// <summary>
        /// The Dss service contract
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.ui.html";
        
        /// <summary>
        /// CreateService
        /// This method can be called from your service to create another service
        /// Use this version only if the service implements a single service contract.
        /// </summary>
        /// <param name="constructorServicePort">Service Constructor Port</param>
        /// <param name="service">implementation of Service we want to create</param>
        /// <param name="partners">list of initial partner services for this new instance, may be null</param>
        /// <returns>Response port for the service being created</returns>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            // The response port is returned as soon as the create message is posted. The outcome
            // of the creation arrives on this port later, so callers must receive from it rather
            // than assume the service exists when this method returns.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // The contract identifier together with the named implementation tells the constructor
            // which code to run for the new instance.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // A call with no partners passes an empty array, not null, and still gets an empty
            // partner list. Only an explicit null array leaves PartnerList unset.
            if( null != partners)
            {
                // The array is copied into a new list, so later changes to the caller's array do
                // not alter the partners sent with the request.
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = 
                new Microsoft.Dss.Services.Constructor.Create( serviceInfo, response );
            // Posting does not block. Any failure is reported on the response port, not thrown
            // here.
            constructorServicePort.Post(create);
            return response;
        }
        
        /// <summary>
        /// CreateService
        /// This method can be called from your service to create another service
        /// Use this version only if the service is configured with an implementation at the service constructor
        /// </summary>
        /// <param name="constructorServicePort">Service Constructor Port</param>
        /// <param name="partners">list of initial partner services for this new instance, may be null</param>
        /// <returns>Response port for the service being created</returns>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // The implementation is passed as null, so this overload only works when the
            // constructor already has an implementation configured for this contract identifier.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier,null);
            // The null rule is the same as in the other overload. No partners means an empty list,
            // and only an explicit null array leaves PartnerList unset.
            if( null != partners)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = 
                new Microsoft.Dss.Services.Constructor.Create( serviceInfo, response );
            constructorServicePort.Post(create);
            return response;
        }
    }
    
    /// <summary>
    /// BrataRo.Utils.UI Main Operations Port
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort {
        
        public UIOperations UIOperations;

        public CombinedOperationsPort()
            : base()
        {
            // The operations port must exist before Initialize runs, because the metadata below
            // keeps a reference to this instance. Reassigning the field later would leave the
            // registered grouping pointing at the old port.
            UIOperations = new UIOperations();

            // initialize any groupings
            base.Initialize(new DssOperationsPortMetadata[] {
                                new DssOperationsPortMetadata(UIOperations, Contract.Identifier, "UIOperations", ""),
                            });
        }
 
    }
}
