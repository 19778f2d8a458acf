using System;
using System.Collections.Generic;
using System.ComponentModel;
using W3C.Soap;
using System.Xml.Serialization;

using dssp = Microsoft.Dss.ServiceModel.Dssp;
using drsop = Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core;
using BrataRo.Utils.ConsoleDialog.Proxy;
using BrataRo.Utils.BrataRo.VPL.Proxy;


namespace BrataRo.Utils.BrataRo.VPL.Proxy
{
    /// <summary>
    /// Proxy-side contract class; Identifier must match the string used for ArrayInputOperations in
    /// CombinedOperationsPort, or the two will describe different contracts.
    /// </summary>
    [Description("BrataRo (Util) Array Input Service")]
    [DisplayName("BrataRo (Util) Array Input")]
    [XmlType(IncludeInSchema = false)]
    public class Contract
    {
        /// <summary>
        /// The DSS Contract Identifier for the array input service
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html";

        #region CreateService
        /// <summary>
        /// Create the service using the given constructor port and service contract
        /// </summary>
        /// <param name="constructorServicePort">The constructor's service port where the service is going to be created</param>
        /// <param name="service">The service's service contract</param>
        /// <param name="partners">A list of partners</param>
        /// <returns>The create response port</returns>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort,
            string service,
            params dssp.PartnerType[] partners)
        {

            // The caller receives this port and waits on it for the CreateResponse or a Fault;
            // nothing here blocks on the result.
            dssp.DsspResponsePort<dssp.CreateResponse> responsePort = new dssp.DsspResponsePort<dssp.CreateResponse>();
            dssp.ServiceInfoType serviceInfo = new dssp.ServiceInfoType(
                Identifier,
                service);
            // With params, a call with no partners still gives an empty array, so only an explicit
            // null skips this and leaves PartnerList unset.
            if (partners != null)
            {
                // The partners are copied into a new list, so later changes to the caller's array
                // do not alter the request.
                serviceInfo.PartnerList = new System.Collections.Generic.List<dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
            // Creation is asynchronous; the service may not exist yet when this method returns.
            constructorServicePort.Post(create);
            return responsePort;
        }

        /// <summary>
        /// Create the service using the given constructor port and service contract
        /// </summary>
        /// <param name="constructorServicePort">The constructor's service port where the service is going to be created</param>
        /// <param name="partners">A list of partners</param>
        /// <returns>The create response port</returns>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort,
            params dssp.PartnerType[] partners)
        {

            // Same as the overload above, but the service contract argument is passed as null to
            // ServiceInfoType.
            dssp.DsspResponsePort<dssp.CreateResponse> responsePort = new dssp.DsspResponsePort<dssp.CreateResponse>();
            dssp.ServiceInfoType serviceInfo = new dssp.ServiceInfoType(
                Identifier,
                null);
            if (partners != null)
            {
                serviceInfo.PartnerList = new System.Collections.Generic.List<dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
            constructorServicePort.Post(create);
            return responsePort;
        }
        #endregion
    }

    /// <summary>
    /// Groups the array input operations under the contract URI so a combined port can route them
    /// by contract.
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        public ArrayInputOperations ArrayInputOperations;

        public CombinedOperationsPort()
        {
            ArrayInputOperations = new ArrayInputOperations();
            DssOperationsPortMetadata[] combinedOperations = new DssOperationsPortMetadata[1];
            // The URI here repeats Contract.Identifier as a literal; keep the two equal when
            // either changes.
            combinedOperations[0] = new DssOperationsPortMetadata(
                ArrayInputOperations,
                "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html",
                "ArrayInputOperations",
                ""
                );
            // Must run after the metadata array is fully filled, since Initialize receives the
            // array as it is at that moment.
            base.Initialize(combinedOperations);
        }
    }
}
