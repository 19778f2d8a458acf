/*
 * Provides the list box dialog service's identifier and helpers that ask a constructor service to
 * create it, along with the combined operations port for it. Both CreateService overloads build a
 * ServiceInfoType from the identifier, attach any partners, post a Create message, and return the
 * response port immediately. The caller must receive on that port to learn whether creation
 * succeeded. CombinedOperationsPort builds its one ListBoxDialogOperations port and registers it
 * with metadata naming the same identifier.
 */
using Microsoft.Dss.Core.Attributes;
using System;
using W3C.Soap;
using Microsoft.Dss.Core;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Services.Constructor;

namespace BrataRo.Utils.ListBoxDialog.Proxy
{
    /// <summary>
    /// ListBox Dialog Service Contract
    /// </summary>
    [DisplayName("BrataRo (Util) ListBox Dialog")]
    [Description("BrataRo (Util) ListBox Dialog service (no description provided)")]
    [XmlType(IncludeInSchema = false)]
    public class Contract
    {
        /// <summary>
        /// Service Identifier
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.listboxdialog.html";
    
        /// <summary>
        /// Create port for ListBox Dialog
        /// </summary>
        /// <param name="constructorServicePort">the Constructor Service Port</param>
        /// <param name="service">the Service URI</param>
        /// <param name="partners">the parters list</param>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort,
            String service,
            params PartnerType[] partners) 
        {
            // The port is returned before the constructor service has handled the request, so it
            // carries either a CreateResponse or a fault later.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // A params array is null only when a caller passes null explicitly. In that case
            // PartnerList keeps whatever ServiceInfoType set.
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            Create create = new Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }

        /// <summary>
        /// Create port for ListBox Dialog
        /// </summary>
        /// <param name="constructorServicePort">the Constructor Service Port</param>
        /// <param name="partners">the parters list</param>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort,
            params PartnerType[] partners)     
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // This overload passes null for the service URI instead of a caller-supplied one.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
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
    /// ListBox Dialog Operations Port
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// DssOperation for ListBoxDialogOperations
        /// </summary>
        public ListBoxDialogOperations ListBoxDialogOperations;

        /// <summary>
        /// ListBoxDialogOperations Port
        /// </summary>
        public CombinedOperationsPort()
        {
            // The operations port must exist before the metadata entry below is created, because
            // that entry refers to it.
            ListBoxDialogOperations = new ListBoxDialogOperations();

            DssOperationsPortMetadata[] metadata = new DssOperationsPortMetadata[1];
            metadata[0] = new DssOperationsPortMetadata(
             ListBoxDialogOperations, "http://schemas.brataro.com/2008/12/brataro.utils.listboxdialog.html", "ListBoxDialogOperations", "");

            // Registers the single metadata entry with the base DssCombinedOperationsPort.
            base.Initialize(metadata);
        }
    }
}
