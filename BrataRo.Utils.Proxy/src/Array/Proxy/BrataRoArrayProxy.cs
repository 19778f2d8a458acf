namespace BrataRo.Utils.Array.Proxy
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // Core namespaces
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core.Transforms;

    // Base schemas (required to interact with the service)
    using submgr = Microsoft.Dss.Services.SubscriptionManager;
    using dssp = Microsoft.Dss.ServiceModel.Dssp;

    // Proxy specific namespaces
    using soap = W3C.Soap;
    using W3C.Soap;
    using Microsoft.Dss.Services.Constructor;

    // Other imports
    using Microsoft.Ccr.Core;
    #endregion

    #region Contract
    /// <summary>
    /// BrataRo Array
    /// </summary>
    [System.ComponentModel.Description("BrataRo Array")]
    [System.ComponentModel.DisplayName("BrataRo Array")]
    [XmlType(IncludeInSchema=false)]
    public class Contract
    {
        /// <summary>
        /// Contract Identifier
        /// </summary>
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.array.html";

        /// <summary>
        /// Create Service Operation
        /// </summary>
        /// <param name="partners">the service partners</param>
        /// <param name="service">the service Uri</param>
        /// <param name="constructorServicePort">The Constructor Service Port</param>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params dssp.PartnerType[] partners)
        {
            // The response port is returned at once, before the constructor has handled the
            // request. The caller receives a CreateResponse or a Fault on it later.
            dssp.DsspResponsePort<dssp.CreateResponse> response = new dssp.DsspResponsePort<dssp.CreateResponse>();
            // Binds the request to this contract's identifier and to the service URI given by the
            // caller.
            dssp.ServiceInfoType serviceInfo = new dssp.ServiceInfoType(Contract.Identifier, service);
            // A caller can pass null explicitly for a params array, so the null check keeps the
            // partner list unset rather than throwing.
            if (partners != null)
                serviceInfo.PartnerList = new List<dssp.PartnerType>(partners);
            // The Create message goes to the constructor service, not to an instance of this
            // contract, because no instance exists yet.
            constructorServicePort.Post(new Create(serviceInfo, response));
            return response;
        }

        /// <summary>
        /// Create Service Operation
        /// </summary>
        /// <param name="partners">the service partners</param>
        /// <param name="constructorServicePort">The Constructor Service Port</param>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(ConstructorPort constructorServicePort, params dssp.PartnerType[] partners)
        {
            dssp.DsspResponsePort<dssp.CreateResponse> response = new dssp.DsspResponsePort<dssp.CreateResponse>();
            // With a null service URI, no address is requested here.
            dssp.ServiceInfoType serviceInfo = new dssp.ServiceInfoType(Contract.Identifier, null);
            // The partners array is copied into a new list, so later changes to the caller's array
            // do not affect the request.
            if (partners != null)
                serviceInfo.PartnerList = new List<dssp.PartnerType>(partners);
            constructorServicePort.Post(new Create(serviceInfo, response));
            return response;
        }
    }
    #endregion

    #region ArrayOperations
    /// <summary>
    /// BrataRo Array Operations Port
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class ArrayOperations : PortSet<
        // components from operations interface
        dssp.DsspDefaultLookup, dssp.DsspDefaultDrop, CreateArray, CreateArrayAsList, SetValue, GetValue, GetArrayInstance, GetArrayAsList
        >
    {

        /// <summary>
        /// Post operation: Default Lookup
        /// </summary>
        /// <returns>PortSet{LookupResponse(),fault}</returns>
        public virtual PortSet<dssp.LookupResponse, soap.Fault> DsspDefaultLookup()
        {
            // The default lookup takes an empty request body. This overload always sends a fresh
            // one.
            dssp.LookupRequestType item = new dssp.LookupRequestType();
            dssp.DsspDefaultLookup op = new dssp.DsspDefaultLookup(item);
            // Posting only queues the message. The returned port receives exactly one result,
            // either a LookupResponse or a Fault.
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: Default Lookup and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice DsspDefaultLookup(out dssp.DsspDefaultLookup operation)
        {
            dssp.LookupRequestType item = new dssp.LookupRequestType();
            // The operation is handed back through the out parameter, so the caller can keep the
            // message it sent alongside the result.
            operation = new dssp.DsspDefaultLookup(item);
            Post(operation);
            // The response port is a two-type port set. Converting it to Choice lets the caller
            // arbitrate on success or Fault in a single receive.
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: Default Lookup
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{LookupResponse(),fault}</returns>
        public virtual PortSet<dssp.LookupResponse, soap.Fault> DsspDefaultLookup(dssp.LookupRequestType body)
        {
            // A null body is replaced with an empty request, so the posted operation never carries
            // a null body.
            if (body == null)
                body = new dssp.LookupRequestType();
            dssp.DsspDefaultLookup op = new dssp.DsspDefaultLookup(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: Default Lookup and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice DsspDefaultLookup(dssp.LookupRequestType body, out dssp.DsspDefaultLookup operation)
        {
            // This applies the same null-to-default rule as the non-invoke overload, so both paths
            // send identical messages for null input.
            if (body == null)
                body = new dssp.LookupRequestType();
            operation = new dssp.DsspDefaultLookup(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }



        /// <summary>
        /// Post operation: Default Drop
        /// </summary>
        /// <returns>PortSet{DefaultDropResponseType,fault}</returns>
        public virtual PortSet<dssp.DefaultDropResponseType, soap.Fault> DsspDefaultDrop()
        {
            // Drop asks the service instance behind this port to shut down. The returned port
            // reports the outcome of that request.
            dssp.DropRequestType item = new dssp.DropRequestType();
            dssp.DsspDefaultDrop op = new dssp.DsspDefaultDrop(item);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: Default Drop and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice DsspDefaultDrop(out dssp.DsspDefaultDrop operation)
        {
            dssp.DropRequestType item = new dssp.DropRequestType();
            operation = new dssp.DsspDefaultDrop(item);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: Default Drop
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{DefaultDropResponseType,fault}</returns>
        public virtual PortSet<dssp.DefaultDropResponseType, soap.Fault> DsspDefaultDrop(dssp.DropRequestType body)
        {
            // A null drop body is replaced with a default request instead of being rejected.
            if (body == null)
                body = new dssp.DropRequestType();
            dssp.DsspDefaultDrop op = new dssp.DsspDefaultDrop(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: Default Drop and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice DsspDefaultDrop(dssp.DropRequestType body, out dssp.DsspDefaultDrop operation)
        {
            if (body == null)
                body = new dssp.DropRequestType();
            operation = new dssp.DsspDefaultDrop(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }



        /// <summary>
        /// Post operation: Create
        /// </summary>
        /// <returns>PortSet{GetArrayInstanceResponse,fault}</returns>
        public virtual PortSet<GetArrayInstanceResponse, soap.Fault> CreateArray()
        {
            // CreateArray answers with GetArrayInstanceResponse, the same response type as
            // GetArrayInstance, so callers can handle both with one receiver.
            CreateRequest item = new CreateRequest();
            CreateArray op = new CreateArray(item);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: Create and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice CreateArray(out CreateArray operation)
        {
            CreateRequest item = new CreateRequest();
            operation = new CreateArray(item);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: Create
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{GetArrayInstanceResponse,fault}</returns>
        public virtual PortSet<GetArrayInstanceResponse, soap.Fault> CreateArray(CreateRequest body)
        {
            // A null CreateRequest becomes an empty one before posting.
            if (body == null)
                body = new CreateRequest();
            CreateArray op = new CreateArray(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: Create and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice CreateArray(CreateRequest body, out CreateArray operation)
        {
            if (body == null)
                body = new CreateRequest();
            operation = new CreateArray(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: CreateArrayAsList
        /// </summary>
        /// <returns>PortSet{GetArrayAsListResponse,fault}</returns>
        public virtual PortSet<GetArrayAsListResponse, soap.Fault> CreateArrayAsList()
        {
            // CreateArrayAsList answers with GetArrayAsListResponse, the same response type as
            // GetArrayAsList.
            CreateArrayAsListRequest item = new CreateArrayAsListRequest();
            CreateArrayAsList op = new CreateArrayAsList(item);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: CreateArrayAsList and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice CreateArrayAsList(out CreateArrayAsList operation)
        {
            CreateArrayAsListRequest item = new CreateArrayAsListRequest();
            operation = new CreateArrayAsList(item);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: CreateArrayAsList
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{GetArrayAsListResponse,fault}</returns>
        public virtual PortSet<GetArrayAsListResponse, soap.Fault> CreateArrayAsList(CreateArrayAsListRequest body)
        {
            if (body == null)
                body = new CreateArrayAsListRequest();
            CreateArrayAsList op = new CreateArrayAsList(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: CreateArrayAsList and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice CreateArrayAsList(CreateArrayAsListRequest body, out CreateArrayAsList operation)
        {
            if (body == null)
                body = new CreateArrayAsListRequest();
            operation = new CreateArrayAsList(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }



        /// <summary>
        /// Post operation: SetValue
        /// </summary>
        /// <returns>PortSet{DefaultUpdateResponseType,fault}</returns>
        public virtual PortSet<dssp.DefaultUpdateResponseType, soap.Fault> SetValue()
        {
            // This parameterless overload sends a SetValueRequest with only default field values.
            // Callers that need an index or value must use an overload that takes a body.
            SetValueRequest item = new SetValueRequest();
            SetValue op = new SetValue(item);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: SetValue and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice SetValue(out SetValue operation)
        {
            SetValueRequest item = new SetValueRequest();
            operation = new SetValue(item);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: SetValue
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{DefaultUpdateResponseType,fault}</returns>
        public virtual PortSet<dssp.DefaultUpdateResponseType, soap.Fault> SetValue(SetValueRequest body)
        {
            // A null body becomes a default SetValueRequest. The update is then still posted, and
            // its success shows up as a DefaultUpdateResponseType.
            if (body == null)
                body = new SetValueRequest();
            SetValue op = new SetValue(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: SetValue and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice SetValue(SetValueRequest body, out SetValue operation)
        {
            if (body == null)
                body = new SetValueRequest();
            operation = new SetValue(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }



        /// <summary>
        /// Post operation: GetValue
        /// </summary>
        /// <returns>PortSet{GetValueResponse,fault}</returns>
        public virtual PortSet<GetValueResponse, soap.Fault> GetValue()
        {
            // This parameterless overload sends a GetValueRequest with only default field values.
            GetValueRequest item = new GetValueRequest();
            GetValue op = new GetValue(item);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetValue and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice GetValue(out GetValue operation)
        {
            GetValueRequest item = new GetValueRequest();
            operation = new GetValue(item);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetValue
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{GetValueResponse,fault}</returns>
        public virtual PortSet<GetValueResponse, soap.Fault> GetValue(GetValueRequest body)
        {
            // A null body is replaced with a default GetValueRequest before the message is posted.
            if (body == null)
                body = new GetValueRequest();
            GetValue op = new GetValue(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetValue and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice GetValue(GetValueRequest body, out GetValue operation)
        {
            if (body == null)
                body = new GetValueRequest();
            operation = new GetValue(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }



        /// <summary>
        /// Post operation: GetArrayInstance
        /// </summary>
        /// <returns>PortSet{GetArrayInstanceResponse,fault}</returns>
        public virtual PortSet<GetArrayInstanceResponse, soap.Fault> GetArrayInstance()
        {
            // Every overload that does not take a body posts a freshly built request, so calls
            // never share message instances.
            GetArrayInstanceRequest item = new GetArrayInstanceRequest();
            GetArrayInstance op = new GetArrayInstance(item);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetArrayInstance and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice GetArrayInstance(out GetArrayInstance operation)
        {
            GetArrayInstanceRequest item = new GetArrayInstanceRequest();
            operation = new GetArrayInstance(item);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetArrayInstance
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{GetArrayInstanceResponse,fault}</returns>
        public virtual PortSet<GetArrayInstanceResponse, soap.Fault> GetArrayInstance(GetArrayInstanceRequest body)
        {
            // A null body is replaced with a default request rather than rejected.
            if (body == null)
                body = new GetArrayInstanceRequest();
            GetArrayInstance op = new GetArrayInstance(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetArrayInstance and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice GetArrayInstance(GetArrayInstanceRequest body, out GetArrayInstance operation)
        {
            if (body == null)
                body = new GetArrayInstanceRequest();
            operation = new GetArrayInstance(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }



        /// <summary>
        /// Post operation: GetArrayAsList
        /// </summary>
        /// <returns>PortSet{GetArrayAsListResponse,fault}</returns>
        public virtual PortSet<GetArrayAsListResponse, soap.Fault> GetArrayAsList()
        {
            // The list form of the array is requested with a default request body.
            GetArrayAsListRequest item = new GetArrayAsListRequest();
            GetArrayAsList op = new GetArrayAsList(item);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetArrayAsList and Invoke
        /// </summary>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice GetArrayAsList(out GetArrayAsList operation)
        {
            GetArrayAsListRequest item = new GetArrayAsListRequest();
            operation = new GetArrayAsList(item);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetArrayAsList
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <returns>PortSet{GetArrayAsListResponse,fault}</returns>
        public virtual PortSet<GetArrayAsListResponse, soap.Fault> GetArrayAsList(GetArrayAsListRequest body)
        {
            // A null body is replaced with a default GetArrayAsListRequest.
            if (body == null)
                body = new GetArrayAsListRequest();
            GetArrayAsList op = new GetArrayAsList(body);
            Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Post operation: GetArrayAsList and Invoke
        /// </summary>
        /// <param name="body">Message Body</param>
        /// <param name="operation">operation object</param>
        /// <returns></returns>
        public virtual Choice GetArrayAsList(GetArrayAsListRequest body, out GetArrayAsList operation)
        {
            if (body == null)
                body = new GetArrayAsListRequest();
            operation = new GetArrayAsList(body);
            Post(operation);
            return (Choice)operation.ResponsePort;
        }

    }
    #endregion

    #region CombinedOperationsPort
    /// <summary>
    /// BrataRo Array Combined Operations Port
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// ArrayOperations Port
        /// </summary>
        public ArrayOperations ArrayOperations = new ArrayOperations();

        #region CombinedOperationsPort Constructors
        /// <summary>
        /// CombinedOperationsPort Constructor
        /// </summary>
        public CombinedOperationsPort() : base()
        {
            // The metadata ties the ArrayOperations port to this contract's identifier under the
            // name "ArrayOperations". The ArrayOperations field initializer has already run at
            // this point, so the port is not null.
            DssOperationsPortMetadata[] metadata = new DssOperationsPortMetadata[]
            {
                new DssOperationsPortMetadata(this.ArrayOperations, Contract.Identifier, "ArrayOperations", ""),
            };
            // Initialize must be given every operations port the combined port exposes. A port
            // left out of the metadata is not registered here.
            Initialize(metadata);
        }
        #endregion

    }
    #endregion
}
