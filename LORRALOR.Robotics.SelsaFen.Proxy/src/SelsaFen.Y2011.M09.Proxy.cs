namespace LORRALOR.Robotics.SelsaFen.Proxy {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using W3C.Soap;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Runtime;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IncludeInSchema=false keeps this port type out of the generated XML schema, since it is a
    /// local message channel and not data sent on the wire.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class SelsaFenOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, HttpGet, Subscribe, SetColor, GameDataUpdate> {
        
        /// <summary>
        /// The constructor does nothing extra; all seven operation types are fixed by the PortSet
        /// type arguments, and a message of any other type cannot be posted to this port.
        /// </summary>
        public SelsaFenOperations() {
        }
        
        /// <summary>
        /// Implements the Post for the DsspDefaultLookup operation
        /// <para>
        ///DSSP Lookup is used to ask a service for a reference or copy of its current DSE entry in the directory.<para>is always available even if the service is still initializing</para><para />It is the same as 'Query' with just the DsspRedirect QueryOption</para><para>If a wsaddressing reference to the service is available it will be sent inside the response as part of the DSEinformation. The WSAddressing reference can be obtained from the DSE EntryClientBinding object.</para><para>This means that any partner service in the same DSS Node can use the copy with the DSSPRedirect flag sent as aresponse port in any request to the service represented by the DSE.</para><para>A <i>DsspDefaultLookup</i> can be used to initially obtain this reference.<para />Services get automatic partner recognition. Two-way refrences are only guaranteed after this operation.<para />Benefits for automatic (vs. manual) binding: a) partner dse automatic notification b) partner drop notification c)drop can act as a barrier for all outstanding partner dse notification requests and actually wait for the last update d)partner can get 'address-pointer' to state and can read state directly</para></para>
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup() {
            // Every call builds its own body and operation object, so no two posts share a message
            // and nothing here needs locking.
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup();
            // Body must be set before Post, because once posted the message may be handled at any
            // time on another thread.
            op.Body = body;
            // Post only queues the message on this port set; the result arrives later on the
            // returned response port, so this call never waits for the service.
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of DsspDefaultLookup
        /// <para>
        ///DSSP Lookup is used to ask a service for a reference or copy of its current DSE entry in the directory.<para>is always available even if the service is still initializing</para><para />It is the same as 'Query' with just the DsspRedirect QueryOption</para><para>If a wsaddressing reference to the service is available it will be sent inside the response as part of the DSEinformation. The WSAddressing reference can be obtained from the DSE EntryClientBinding object.</para><para>This means that any partner service in the same DSS Node can use the copy with the DSSPRedirect flag sent as aresponse port in any request to the service represented by the DSE.</para><para>A <i>DsspDefaultLookup</i> can be used to initially obtain this reference.<para />Services get automatic partner recognition. Two-way refrences are only guaranteed after this operation.<para />Benefits for automatic (vs. manual) binding: a) partner dse automatic notification b) partner drop notification c)drop can act as a barrier for all outstanding partner dse notification requests and actually wait for the last update d)partner can get 'address-pointer' to state and can read state directly</para></para>
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation) {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            // The out parameter is assigned before Post so the caller keeps a handle to the exact
            // message posted and can match it against the response.
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Post a DsspDefaultLookup to the SelsaFenOperations
        /// <para>
        ///DSSP Lookup is used to ask a service for a reference or copy of its current DSE entry in the directory.<para>is always available even if the service is still initializing</para><para />It is the same as 'Query' with just the DsspRedirect QueryOption</para><para>If a wsaddressing reference to the service is available it will be sent inside the response as part of the DSEinformation. The WSAddressing reference can be obtained from the DSE EntryClientBinding object.</para><para>This means that any partner service in the same DSS Node can use the copy with the DSSPRedirect flag sent as aresponse port in any request to the service represented by the DSE.</para><para>A <i>DsspDefaultLookup</i> can be used to initially obtain this reference.<para />Services get automatic partner recognition. Two-way refrences are only guaranteed after this operation.<para />Benefits for automatic (vs. manual) binding: a) partner dse automatic notification b) partner drop notification c)drop can act as a barrier for all outstanding partner dse notification requests and actually wait for the last update d)partner can get 'address-pointer' to state and can read state directly</para></para>
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body) {
            // A null body is replaced with a fresh default request, so callers can pass null and
            // still post a well-formed Lookup; the same substitution is made in every body-taking
            // overload below.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SelsaFenOperations
        /// <para>
        ///DSSP Lookup is used to ask a service for a reference or copy of its current DSE entry in the directory.<para>is always available even if the service is still initializing</para><para />It is the same as 'Query' with just the DsspRedirect QueryOption</para><para>If a wsaddressing reference to the service is available it will be sent inside the response as part of the DSEinformation. The WSAddressing reference can be obtained from the DSE EntryClientBinding object.</para><para>This means that any partner service in the same DSS Node can use the copy with the DSSPRedirect flag sent as aresponse port in any request to the service represented by the DSE.</para><para>A <i>DsspDefaultLookup</i> can be used to initially obtain this reference.<para />Services get automatic partner recognition. Two-way refrences are only guaranteed after this operation.<para />Benefits for automatic (vs. manual) binding: a) partner dse automatic notification b) partner drop notification c)drop can act as a barrier for all outstanding partner dse notification requests and actually wait for the last update d)partner can get 'address-pointer' to state and can read state directly</para></para>
        /// </summary>
        public virtual Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out DsspDefaultLookup operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Implements the Post for the DsspDefaultDrop operation
        /// <para>
        ///DSSP Drop is used to destroy a service.This experimental version is a blocking drop.It sends an exception back to the caller if the DSS context, ortheruntime in general, does not permit dropping of servicesoperation does not apply for all services. E.g. only if a run-timewidefirst/last instance count is used.</para>
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop() {
            // Drop uses a default request with no settings; whether the drop is allowed is decided
            // by the service and the runtime, and a refusal comes back as a Fault on the returned
            // port.
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of DsspDefaultDrop
        /// <para>
        ///DSSP Drop is used to destroy a service.This experimental version is a blocking drop.It sends an exception back to the caller if the DSS context, ortheruntime in general, does not permit dropping of servicesoperation does not apply for all services. E.g. only if a run-timewidefirst/last instance count is used.</para>
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation) {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Post a DsspDefaultDrop to the SelsaFenOperations
        /// <para>
        ///DSSP Drop is used to destroy a service.This experimental version is a blocking drop.It sends an exception back to the caller if the DSS context, ortheruntime in general, does not permit dropping of servicesoperation does not apply for all services. E.g. only if a run-timewidefirst/last instance count is used.</para>
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SelsaFenOperations
        /// <para>
        ///DSSP Drop is used to destroy a service.This experimental version is a blocking drop.It sends an exception back to the caller if the DSS context, ortheruntime in general, does not permit dropping of servicesoperation does not apply for all services. E.g. only if a run-timewidefirst/last instance count is used.</para>
        /// </summary>
        public virtual Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Implements the Post for the Get operation
        /// <para>
        ///Reads the current state of the service
        /// </para>
        /// </summary>
        public virtual PortSet<SelsaFenState, Fault> Get() {
            // A default Get request asks for the full state; the reply on the returned port is
            // either a SelsaFenState or a Fault.
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            // The fully qualified name picks this namespace's Get operation, which is typed to
            // return SelsaFenState, rather than a generic DSSP Get.
            LORRALOR.Robotics.SelsaFen.Proxy.Get op = new LORRALOR.Robotics.SelsaFen.Proxy.Get();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of Get
        /// <para>
        ///Reads the current state of the service
        /// </para>
        /// </summary>
        public virtual Choice Get(out Get operation) {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.Get();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Post a Get to the SelsaFenOperations
        /// <para>
        ///Reads the current state of the service
        /// </para>
        /// </summary>
        public virtual PortSet<SelsaFenState, Fault> Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            LORRALOR.Robotics.SelsaFen.Proxy.Get op = new LORRALOR.Robotics.SelsaFen.Proxy.Get();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SelsaFenOperations
        /// <para>
        ///Reads the current state of the service
        /// </para>
        /// </summary>
        public virtual Choice Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, out Get operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.Get();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Implements the Post for the HttpGet operation
        /// <para>
        ///Get the service state via HTTP
        /// </para>
        /// </summary>
        public virtual PortSet<HttpResponseType, Fault> HttpGet() {
            // HttpGet uses the DSS HTTP message types, so the reply is an HttpResponseType rather
            // than a typed SelsaFenState.
            Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            Microsoft.Dss.Core.DsspHttp.HttpGet op = new Microsoft.Dss.Core.DsspHttp.HttpGet();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of HttpGet
        /// <para>
        ///Get the service state via HTTP
        /// </para>
        /// </summary>
        public virtual Choice HttpGet(out Microsoft.Dss.Core.DsspHttp.HttpGet operation) {
            Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            operation = new Microsoft.Dss.Core.DsspHttp.HttpGet();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Post a HttpGet to the SelsaFenOperations
        /// <para>
        ///Get the service state via HTTP
        /// </para>
        /// </summary>
        public virtual PortSet<HttpResponseType, Fault> HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            }
            Microsoft.Dss.Core.DsspHttp.HttpGet op = new Microsoft.Dss.Core.DsspHttp.HttpGet();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SelsaFenOperations
        /// <para>
        ///Get the service state via HTTP
        /// </para>
        /// </summary>
        public virtual Choice HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body, out Microsoft.Dss.Core.DsspHttp.HttpGet operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            }
            operation = new Microsoft.Dss.Core.DsspHttp.HttpGet();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Implements the Post for the Subscribe operation
        /// <para>
        ///Requests to subscribe to notifications from oneor more states of the service
        /// </para>
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            // The body is passed to the Subscribe constructor rather than assigned afterwards, so
            // the TypeFilter filled in below lands on the request that is actually posted.
            LORRALOR.Robotics.SelsaFen.Proxy.Subscribe op = new LORRALOR.Robotics.SelsaFen.Proxy.Subscribe(body);
            // The notification port travels with the operation, not the body; notifications for
            // this subscription are delivered to whatever port the caller supplies here.
            op.NotificationPort = notificationPort;
            // A null types array leaves TypeFilter unset, so the subscription is sent without a
            // type filter; each Type that is given becomes one filter string, in the same order,
            // through the DSS helper that builds filter descriptions.
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of Subscribe
        /// <para>
        ///Requests to subscribe to notifications from oneor more states of the service
        /// </para>
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Post a Subscribe to the SelsaFenOperations
        /// <para>
        ///Requests to subscribe to notifications from oneor more states of the service
        /// </para>
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, IPort notificationPort, params System.Type[] types) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            LORRALOR.Robotics.SelsaFen.Proxy.Subscribe op = new LORRALOR.Robotics.SelsaFen.Proxy.Subscribe(body);
            op.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SelsaFenOperations
        /// <para>
        ///Requests to subscribe to notifications from oneor more states of the service
        /// </para>
        /// </summary>
        public virtual Choice Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Implements the Post for the SetColor operation
        /// <para>
        ///Sets the color for a specific team
        /// </para>
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetColor(Team team) {
            // The team is wrapped in a new request built from it, so each call carries its own
            // body.
            SetColorRequest body = new SetColorRequest(team);
            LORRALOR.Robotics.SelsaFen.Proxy.SetColor op = new LORRALOR.Robotics.SelsaFen.Proxy.SetColor();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SetColor
        /// <para>
        ///Sets the color for a specific team
        /// </para>
        /// </summary>
        public virtual Choice SetColor(Team team, out SetColor operation) {
            SetColorRequest body = new SetColorRequest(team);
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.SetColor();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Post a SetColor to the SelsaFenOperations
        /// <para>
        ///Sets the color for a specific team
        /// </para>
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> SetColor(SetColorRequest body) {
            if ((body == null)) {
                // A null body becomes a request built with its parameterless constructor, so the
                // team it carries is whatever that constructor sets, which for an enum field left
                // untouched is Blue, the value zero.
                body = new SetColorRequest();
            }
            LORRALOR.Robotics.SelsaFen.Proxy.SetColor op = new LORRALOR.Robotics.SelsaFen.Proxy.SetColor();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SelsaFenOperations
        /// <para>
        ///Sets the color for a specific team
        /// </para>
        /// </summary>
        public virtual Choice SetColor(SetColorRequest body, out SetColor operation) {
            if ((body == null)) {
                body = new SetColorRequest();
            }
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.SetColor();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Implements the Post for the GameDataUpdate operation
        /// <para>
        ///Updates the default replace handler and intitializes physical drive
        /// </para>
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> GameDataUpdate() {
            // The parameterless overload posts an empty update request built with defaults, so the
            // service receives no caller-supplied game data.
            GameDataUpdateRequest body = new GameDataUpdateRequest();
            LORRALOR.Robotics.SelsaFen.Proxy.GameDataUpdate op = new LORRALOR.Robotics.SelsaFen.Proxy.GameDataUpdate();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of GameDataUpdate
        /// <para>
        ///Updates the default replace handler and intitializes physical drive
        /// </para>
        /// </summary>
        public virtual Choice GameDataUpdate(out GameDataUpdate operation) {
            GameDataUpdateRequest body = new GameDataUpdateRequest();
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.GameDataUpdate();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Post a GameDataUpdate to the SelsaFenOperations
        /// <para>
        ///Updates the default replace handler and intitializes physical drive
        /// </para>
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> GameDataUpdate(GameDataUpdateRequest body) {
            if ((body == null)) {
                // As with the other operations, null is replaced by a default request instead of
                // posting a message without a body.
                body = new GameDataUpdateRequest();
            }
            LORRALOR.Robotics.SelsaFen.Proxy.GameDataUpdate op = new LORRALOR.Robotics.SelsaFen.Proxy.GameDataUpdate();
            op.Body = body;
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Non-blocking variation of SelsaFenOperations
        /// <para>
        ///Updates the default replace handler and intitializes physical drive
        /// </para>
        /// </summary>
        public virtual Choice GameDataUpdate(GameDataUpdateRequest body, out GameDataUpdate operation) {
            if ((body == null)) {
                body = new GameDataUpdateRequest();
            }
            operation = new LORRALOR.Robotics.SelsaFen.Proxy.GameDataUpdate();
            operation.Body = body;
            this.Post(operation);
            return operation.ResponsePort;
        }
    }
    
    /// <summary>
    /// A class that is used to create or reference a default instance of the service
    /// <para>
    /// </para>
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    [DisplayNameAttribute("SelsaFen")]
    [DescriptionAttribute("SelsaFen service")]
    public class Contract {
        
        /// <summary>
        /// The DSS contract identifier for the service
        /// </summary>
        public const string Identifier = "http://www.hccrobotica.nl/2011/09/selsafen.html";
        
        /// <summary>
        /// Creates an instance of the SelsaFen service
        /// <para>
        /// </para>
        /// </summary>
        public static  DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners) {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<CreateResponse>();
            // The service name given here is passed straight into the service info; the overload
            // without a name passes null instead.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, service);
            // A null partners array leaves PartnerList untouched; otherwise the list is a new
            // copy, so later changes to the caller's array do not reach the create request.
            if ((partners != null)) {
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
            // Creation is asynchronous: the response port is returned at once and receives either
            // a CreateResponse or a fault once the constructor service has handled the request.
            constructorServicePort.Post(create);
            return response;
        }
        
        /// <summary>
        /// Creates an instance of the SelsaFen service
        /// <para>
        /// </para>
        /// </summary>
        public static  DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners) {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<CreateResponse>();
            // Null is passed as the service name, leaving naming of the new instance to the DSS
            // constructor service.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
            if ((partners != null)) {
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
    
    /// <summary>
    /// SelsaFen Operations Port
    /// </summary>
    public   class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort {
        
        /// <summary>
        /// The field is created before the constructor body runs, so it is already non-null when it
        /// is registered in the metadata below.
        /// </summary>
        public LORRALOR.Robotics.SelsaFen.Proxy.SelsaFenOperations SelsaFenOperations = new LORRALOR.Robotics.SelsaFen.Proxy.SelsaFenOperations();
        
        public CombinedOperationsPort() {
            Microsoft.Dss.Core.DssOperationsPortMetadata[] ports = new Microsoft.Dss.Core.DssOperationsPortMetadata[1];
            // This single metadata entry binds the SelsaFenOperations port to the contract
            // identifier under the name "SelsaFenOperations"; the array size of one must match the
            // number of entries filled in before Initialize runs.
            ports[0] = new Microsoft.Dss.Core.DssOperationsPortMetadata(this.SelsaFenOperations, Contract.Identifier, "SelsaFenOperations", "");
            this.Initialize(ports);
        }
    }
    
    /// <summary>
    /// Used to define the current game state.
    /// </summary>
    [DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    [XmlRootAttribute("GameState", Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    public enum GameState {
        
        /// <summary>
        /// Members have no explicit values, so their order fixes the underlying integers starting
        /// at Init as zero; reordering or inserting changes the numbers any stored or numerically
        /// compared value refers to.
        /// </summary>
        Init,
        
        WaitingForPlayers,
        
        ReadyForGame,
        
        Playing,
        
        /// <summary>
        /// ResetGame is the last member, so adding a new phase after it keeps the numbers of the
        /// existing phases unchanged.
        /// </summary>
        ResetGame,
    }
    
    /// <summary>
    /// Used to define team side(colors)
    /// </summary>
    [DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    [XmlRootAttribute("Team", Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    public enum Team {
        
        /// <summary>
        /// Blue is listed first and so has the value zero, which makes it the default for any Team
        /// field or variable that is never assigned.
        /// </summary>
        Blue,
        
        /// <summary>
        /// Only two teams exist; code that switches on Team can rely on these two members alone
        /// while this list stays as it is.
        /// </summary>
        Yellow,
    }
}
