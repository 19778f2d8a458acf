/*
 * Lets client code start a stack service and exchange messages with it through the DSS and CCR
 * port model. Contract holds the contract identifier and CreateService helpers that post a Create
 * message to a constructor port. CombinedOperationsPort registers one StackOperations port set
 * under that identifier. StackOperations has four overloads per operation, and each one builds a
 * request body, wraps it in the operation message, posts it to this port set and hands back the
 * response port. None of these methods waits for a reply, so callers must receive on the returned
 * port or Choice to get either the typed response or a W3C.Soap.Fault.
 */
namespace BrataRo.Utils.Stack.Proxy {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using W3C.Soap;
    
    
    /// <summary>
    /// The description and display-name attributes give the contract a readable label, and
    /// IncludeInSchema=false keeps this helper class out of the emitted XML schema, since it
    /// carries no message data.
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("BrataRo Stack")]
    [XmlTypeAttribute(IncludeInSchema=false)]
    [System.ComponentModel.DisplayNameAttribute("BrataRo Stack")]
    public class Contract {
        
        /// <summary>
        /// The contract identifier that both CreateService overloads put into ServiceInfoType.
        /// CombinedOperationsPort repeats the same literal instead of referring to this constant,
        /// so changing the identifier means changing both places.
        /// </summary>
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.stack.html";
        
        /// <summary>
        /// Asks a constructor service to create an instance of this contract under the given
        /// service name. It fills in a ServiceInfoType, adds the partners if there are any, posts a
        /// Create message and returns the response port right away. The CreateResponse or Fault
        /// arrives on that port later.
        /// </summary>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners) {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Identifier, service);
            // When no partners are passed, params gives an empty array, which yields an empty
            // PartnerList. An explicit null skips this step, so PartnerList keeps whatever
            // ServiceInfoType sets by default.
            if ((partners != null)) {
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
            // Post only enqueues the Create message, so the caller has to keep the returned port
            // and receive on it to learn the outcome.
            constructorServicePort.Post(create);
            return response;
        }
        
        /// <summary>
        /// Same as the named overload, except that null goes into ServiceInfoType where the service
        /// name would be. Partners are copied the same way, and the response port is returned
        /// before any reply arrives.
        /// </summary>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners) {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Identifier, null);
            if ((partners != null)) {
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
    
    /// <summary>
    /// Groups the operation ports of this contract so the DSS runtime can look them up by contract
    /// and by port name.
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort {
        
        /// <summary>
        /// The field initializer runs before the constructor body, so StackOperations already
        /// exists when the constructor passes it to the metadata array.
        /// </summary>
        public StackOperations StackOperations = new StackOperations();
        
        public CombinedOperationsPort() {
            // The metadata pairs the StackOperations port set with the contract identifier and the
            // name "StackOperations". This text must match Contract.Identifier for the port to be
            // tied to the same contract.
            DssOperationsPortMetadata[] operationPorts = new DssOperationsPortMetadata[] {
                    new DssOperationsPortMetadata(StackOperations, "http://schemas.brataro.com/2008/12/brataro.utils.stack.html", "StackOperations", "")};
            // Initialize receives the single-entry array, so only StackOperations is exposed by
            // this combined port.
            Initialize(operationPorts);
        }
    }
    
    /// <summary>
    /// A CCR PortSet with one port for each of ten message types. Post picks the port by the
    /// runtime type of the message. For every operation there are four overloads: default body,
    /// default body with out operation, caller body, and caller body with out operation. The
    /// PortSet-returning forms give the typed response and Fault pair. The Choice forms cast the
    /// same response port to Choice so it can go straight into an arbiter, and they also hand the
    /// posted operation back to the caller.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class StackOperations : PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Subscribe, Push, Pop, Peek, Count, Clear, Contains, GetInstance> {
        
        /// <summary>
        /// Sends a lookup with a fresh LookupRequestType. The LookupResponse or Fault arrives on
        /// the returned port.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup() {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The out parameter gives the caller the exact message posted, so it can read the
        /// operation later. The return value is the same response port, typed as Choice.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// A null body is swapped for a new LookupRequestType, so the message posted never carries
        /// a null body. The same guard appears in every body-taking overload below.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Combines the null-body guard with the out operation and Choice return used by the other
        /// variants.
        /// </summary>
        public virtual Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a drop request with a new DropRequestType. The DefaultDropResponseType or Fault
        /// comes back on the returned port.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop() {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Same drop request, but it also hands the posted operation back and returns the response
        /// port as a Choice.
        /// </summary>
        public virtual Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// A drop with a caller-supplied body, falling back to a new DropRequestType on null.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The body-and-out form of drop, with the same null fallback and a Choice return.
        /// </summary>
        public virtual Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Registers notificationPort to receive notifications. Each entry in types becomes one
        /// filter string from GetTypeFilterDescription, in the same order, so passing two types
        /// gives a TypeFilter of length 2. With null types, TypeFilter is left as the new body sets
        /// it.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(IPort notificationPort, params System.Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new System.String[types.Length];
                // The loop walks types by index and fills the array it just allocated, so the
                // filter strings keep their positions. An empty params array gives a zero-length
                // TypeFilter.
                for (int attributeMatchSetIndex = 0; (attributeMatchSetIndex < types.Length); attributeMatchSetIndex = (attributeMatchSetIndex + 1)) {
                    body.TypeFilter[attributeMatchSetIndex] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[attributeMatchSetIndex]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The out parameter sits before types because a params array has to come last. Otherwise
        /// this matches the overload above, but returns Choice and exposes the posted Subscribe.
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new System.String[types.Length];
                for (int attributeMatchSetIndex = 0; (attributeMatchSetIndex < types.Length); attributeMatchSetIndex = (attributeMatchSetIndex + 1)) {
                    body.TypeFilter[attributeMatchSetIndex] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[attributeMatchSetIndex]);
                }
            }
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Writes the notification port and type filters onto the caller's body object, so that
        /// object is changed. Calling this without types gives an empty params array, not null,
        /// which replaces any TypeFilter already on the body with a zero-length array. Only an
        /// explicit null keeps the body's own filter.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, IPort notificationPort, params System.Type[] types) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new System.String[types.Length];
                for (int attributeMatchSetIndex = 0; (attributeMatchSetIndex < types.Length); attributeMatchSetIndex = (attributeMatchSetIndex + 1)) {
                    body.TypeFilter[attributeMatchSetIndex] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[attributeMatchSetIndex]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The body-and-out form of Subscribe. It has the same TypeFilter overwrite rule as the
        /// previous overload and returns the response port as Choice.
        /// </summary>
        public virtual Choice Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new System.String[types.Length];
                for (int attributeMatchSetIndex = 0; (attributeMatchSetIndex < types.Length); attributeMatchSetIndex = (attributeMatchSetIndex + 1)) {
                    body.TypeFilter[attributeMatchSetIndex] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[attributeMatchSetIndex]);
                }
            }
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a Push with a new PushRequest. The reply port is typed for CountResponse, the same
        /// response type Count uses.
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Push() {
            PushRequest body = new PushRequest();
            Push operation = new Push(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Default-body Push that also hands the posted operation back through the out parameter.
        /// </summary>
        public virtual Choice Push(out Push operation) {
            PushRequest body = new PushRequest();
            operation = new Push(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts the caller's PushRequest, or a new one when the body is null.
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Push(PushRequest body) {
            if ((body == null)) {
                body = new PushRequest();
            }
            Push operation = new Push(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Caller-body Push with the null fallback, the out operation and a Choice return.
        /// </summary>
        public virtual Choice Push(PushRequest body, out Push operation) {
            if ((body == null)) {
                body = new PushRequest();
            }
            operation = new Push(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a Pop with a new PopRequest. The reply is a ValueResponse, the same response type
        /// Peek uses.
        /// </summary>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Pop() {
            PopRequest body = new PopRequest();
            Pop operation = new Pop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Default-body Pop returning Choice together with the posted operation.
        /// </summary>
        public virtual Choice Pop(out Pop operation) {
            PopRequest body = new PopRequest();
            operation = new Pop(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Pop with a caller body, replaced by a new PopRequest when null.
        /// </summary>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Pop(PopRequest body) {
            if ((body == null)) {
                body = new PopRequest();
            }
            Pop operation = new Pop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Caller-body Pop with the null fallback, the out operation and a Choice return.
        /// </summary>
        public virtual Choice Pop(PopRequest body, out Pop operation) {
            if ((body == null)) {
                body = new PopRequest();
            }
            operation = new Pop(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a Peek with a new PeekRequest. It shares ValueResponse with Pop, so a handler
        /// cannot tell the two replies apart by type alone.
        /// </summary>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Peek() {
            PeekRequest body = new PeekRequest();
            Peek operation = new Peek(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Default-body Peek that also returns the posted operation.
        /// </summary>
        public virtual Choice Peek(out Peek operation) {
            PeekRequest body = new PeekRequest();
            operation = new Peek(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Peek with a caller body, replaced by a new PeekRequest when null.
        /// </summary>
        public virtual PortSet<ValueResponse, W3C.Soap.Fault> Peek(PeekRequest body) {
            if ((body == null)) {
                body = new PeekRequest();
            }
            Peek operation = new Peek(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Caller-body Peek with the null fallback, the out operation and a Choice return.
        /// </summary>
        public virtual Choice Peek(PeekRequest body, out Peek operation) {
            if ((body == null)) {
                body = new PeekRequest();
            }
            operation = new Peek(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a Count with a new CountRequest. The CountResponse or Fault arrives on the
        /// returned port.
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Count() {
            CountRequest body = new CountRequest();
            Count operation = new Count(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Default-body Count that also hands back the posted operation.
        /// </summary>
        public virtual Choice Count(out Count operation) {
            CountRequest body = new CountRequest();
            operation = new Count(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Count with a caller body, replaced by a new CountRequest when null.
        /// </summary>
        public virtual PortSet<CountResponse, W3C.Soap.Fault> Count(CountRequest body) {
            if ((body == null)) {
                body = new CountRequest();
            }
            Count operation = new Count(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Caller-body Count with the null fallback, the out operation and a Choice return.
        /// </summary>
        public virtual Choice Count(CountRequest body, out Count operation) {
            if ((body == null)) {
                body = new CountRequest();
            }
            operation = new Count(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a Clear with a new ClearRequest. Success comes back as DefaultUpdateResponseType
        /// rather than a stack-specific response type.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Clear() {
            ClearRequest body = new ClearRequest();
            Clear operation = new Clear(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Default-body Clear returning Choice together with the posted operation.
        /// </summary>
        public virtual Choice Clear(out Clear operation) {
            ClearRequest body = new ClearRequest();
            operation = new Clear(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Clear with a caller body, replaced by a new ClearRequest when null.
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Clear(ClearRequest body) {
            if ((body == null)) {
                body = new ClearRequest();
            }
            Clear operation = new Clear(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Caller-body Clear with the null fallback, the out operation and a Choice return.
        /// </summary>
        public virtual Choice Clear(ClearRequest body, out Clear operation) {
            if ((body == null)) {
                body = new ClearRequest();
            }
            operation = new Clear(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a Contains with a new ContainsRequest. The reply is a BoolResponse, so this form
        /// sends only the default request body.
        /// </summary>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> Contains() {
            ContainsRequest body = new ContainsRequest();
            Contains operation = new Contains(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Default-body Contains that also hands back the posted operation.
        /// </summary>
        public virtual Choice Contains(out Contains operation) {
            ContainsRequest body = new ContainsRequest();
            operation = new Contains(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Contains with a caller body, which is where the request data is supplied. A null body
        /// becomes a new ContainsRequest.
        /// </summary>
        public virtual PortSet<BoolResponse, W3C.Soap.Fault> Contains(ContainsRequest body) {
            if ((body == null)) {
                body = new ContainsRequest();
            }
            Contains operation = new Contains(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Caller-body Contains with the null fallback, the out operation and a Choice return.
        /// </summary>
        public virtual Choice Contains(ContainsRequest body, out Contains operation) {
            if ((body == null)) {
                body = new ContainsRequest();
            }
            operation = new Contains(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// Posts a GetInstance with a new GetInstanceRequest. The GetInstanceResponse or Fault
        /// arrives on the returned port.
        /// </summary>
        public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance() {
            GetInstanceRequest body = new GetInstanceRequest();
            GetInstance operation = new GetInstance(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Default-body GetInstance that also returns the posted operation.
        /// </summary>
        public virtual Choice GetInstance(out GetInstance operation) {
            GetInstanceRequest body = new GetInstanceRequest();
            operation = new GetInstance(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        /// GetInstance with a caller body, replaced by a new GetInstanceRequest when null.
        /// </summary>
        public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance(GetInstanceRequest body) {
            if ((body == null)) {
                body = new GetInstanceRequest();
            }
            GetInstance operation = new GetInstance(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Caller-body GetInstance with the null fallback, the out operation and a Choice return,
        /// like every other Choice overload here.
        /// </summary>
        public virtual Choice GetInstance(GetInstanceRequest body, out GetInstance operation) {
            if ((body == null)) {
                body = new GetInstanceRequest();
            }
            operation = new GetInstance(body);
            this.Post(operation);
            return ((Choice)(operation.ResponsePort));
        }
    }
}
