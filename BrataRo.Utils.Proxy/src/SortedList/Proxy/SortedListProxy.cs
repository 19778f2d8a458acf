/*
 * Contract identifier and creation helpers for a sorted-list service, plus a combined port that
 * registers a SortedListOperations port under that identifier. CreateService posts a Create
 * request to a constructor service and returns the port where the CreateResponse will arrive.
 */
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using BrataRo.Utils.SortedList;

namespace BrataRo.Utils.SortedList.Proxy
{
	[System.ComponentModel.Description("BrataRo SortedList")]
	[System.ComponentModel.DisplayName("BrataRo SortedList")]
	[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
	public class Contract
	{
		/// <summary>
		/// DSS Contract Identifier for BrataRo SortedList
		/// </summary>
		public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.sortedlist.html";
		
		/// <summary>
		/// Uses the identifier with the given service string. Partners are copied into a new list
		/// only when the array is non-null, and an omitted params list arrives as an empty array.
		/// </summary>
		public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
		{
			DsspResponsePort<CreateResponse> createResponsePort = new DsspResponsePort<CreateResponse>();
			ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, service);
			if (partners != null)
				serviceInfo.PartnerList = new List<PartnerType>(partners);
			Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponsePort);
			constructorServicePort.Post(createRequest);
			return createResponsePort;
		}
		
		/// <summary>
		/// Same as above without a service string, so ServiceInfoType is built from the identifier
		/// alone.
		/// </summary>
		public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
		{
			DsspResponsePort<CreateResponse> createResponsePort = new DsspResponsePort<CreateResponse>();
			ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier);
			if (partners != null)
				serviceInfo.PartnerList = new List<PartnerType>(partners);
			Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponsePort);
			constructorServicePort.Post(createRequest);
			return createResponsePort;
		}
		
	}
	
	public class CombinedOperationsPort : DssCombinedOperationsPort
	{
		/// <summary>
		/// Created by its field initializer before the constructor body runs, so Initialize below
		/// never receives null.
		/// </summary>
		public SortedListOperations SortedListOperations = new SortedListOperations();
		
		public CombinedOperationsPort()
		{
			// Pairs the port with the contract identifier under the name "SortedListOperations".
			Initialize(new DssOperationsPortMetadata[] {
				new DssOperationsPortMetadata(SortedListOperations, Contract.Identifier, "SortedListOperations", "")	,
			});
		}
	}
}
