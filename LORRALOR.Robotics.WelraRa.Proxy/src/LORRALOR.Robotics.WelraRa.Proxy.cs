/*
 * Client-side message port for the WelraRa service. Each helper wraps a request body in a DSS
 * operation, posts it to this port set, and returns the operation's response port, where a typed
 * reply or a Fault arrives later. Every operation has two shapes. One returns the typed response
 * PortSet. The other returns that port as a Choice and hands the posted operation back through an
 * out parameter, so its ResponsePort can be read after an iterator yields on the Choice. Overloads
 * that take a body replace a null body with a default one. Posting never blocks, and nothing here
 * waits for or inspects a reply.
 */
namespace LORRALOR.Robotics.WelraRa.Proxy
{
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using System;
    using System.Xml.Serialization;
    using W3C.Soap;
    
    
    /// <summary>
    /// The PortSet type list fixes which message types Post accepts here. Adding an operation means
    /// adding its type to this list as well as writing its helpers. IncludeInSchema=false keeps
    /// this type out of XML schemas generated from these classes.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class WelraRaOperations : PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Get, HttpGet, Subscribe, BallPositionUpdate, PlayersPositionsUpdate, FieldDataUpdate, StateDataUpdate> {
        
        /// <summary>
        /// WelraRa Operations Port
        /// </summary>
        public WelraRaOperations() {
        }
        
        /// <summary>
        /// Helper method for typed Posting to DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, Fault> DsspDefaultLookup() {
            // Lookup takes no caller data in this form, so an empty request is built. The reply is
            // a LookupResponse or a Fault on the returned port.
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            // Post only enqueues the operation and returns at once. The reply appears later on
            // op.ResponsePort, so returning that port is how the caller reaches the result.
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType)
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation) {
            // This sends the same request as the parameterless form. The operation is also passed
            // out so the caller can inspect its ResponsePort after the Choice fires.
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            // The two-type response port converts implicitly to a Choice over its two outcomes, a
            // LookupResponse or a Fault.
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body) {
            // A null body is replaced with a default request rather than rejected, so passing null
            // behaves like the parameterless overload.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType)
        /// </summary>
        public virtual Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out DsspDefaultLookup operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            // operation is assigned before Post, so the caller holds the exact instance whose
            // ResponsePort will receive the reply.
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, Fault> DsspDefaultDrop() {
            // Drop follows the lookup pattern: an empty DropRequestType goes out, and a
            // DefaultDropResponseType or a Fault comes back.
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType)
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation) {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            // The out operation is the same object that gets posted, so its ResponsePort is where
            // the drop reply lands.
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body) {
            // With a null body, a default DropRequestType is sent, so the result matches the
            // parameterless overload.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType)
        /// </summary>
        public virtual Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            // This is assigned before Post so the out parameter is set even though the reply comes
            // later.
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType)
        /// </summary>
        public virtual PortSet<WelraRaState, Fault> Get() {
            // The state arrives as WelraRaState on the response port. A failed request yields a
            // Fault there instead.
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType)
        /// </summary>
        public virtual Choice Get(out Get operation) {
            // This is the Choice form of Get: the caller yields on the Choice, then reads
            // operation.ResponsePort to learn whether WelraRaState or a Fault arrived.
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType)
        /// </summary>
        public virtual PortSet<WelraRaState, Fault> Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) {
            // A null body becomes a default GetRequestType, so Get(null) sends the same request as
            // Get().
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType)
        /// </summary>
        public virtual Choice Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, out Get operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType)
        /// </summary>
        public virtual PortSet<HttpResponseType, Fault> HttpGet() {
            // An empty HttpGetRequestType is posted, and the reply is an HttpResponseType or a
            // Fault. No HTTP context is filled in here.
            Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            HttpGet op = new HttpGet(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType)
        /// </summary>
        public virtual Choice HttpGet(out HttpGet operation) {
            Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            // The fully qualified name and the short HttpGet name used in the other overloads
            // refer to the same type through the using directives.
            operation = new Microsoft.Dss.Core.DsspHttp.HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType)
        /// </summary>
        public virtual PortSet<HttpResponseType, Fault> HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body) {
            // A null body is swapped for a default HttpGetRequestType before the operation is
            // built.
            if ((body == null)) {
                body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            }
            HttpGet op = new HttpGet(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType)
        /// </summary>
        public virtual Choice HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body, out HttpGet operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType();
            }
            operation = new Microsoft.Dss.Core.DsspHttp.HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType)
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(Microsoft.Ccr.Core.IPort notificationPort, params Type[] types) {
            // A fresh SubscribeRequestType carries no filter until the types loop below fills one
            // in.
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            // The notification port is set on the operation before Post, so it goes out with the
            // request. Whatever the service later sends for this subscription is aimed at this
            // port.
            op.NotificationPort = notificationPort;
            // If types is null, TypeFilter is left unset. Because types is a params array, calling
            // with no types passes an empty array rather than null, which gives a zero-length
            // TypeFilter.
            if ((null != types)) {
                body.TypeFilter = new string[types.Length];
                int i = 0;
                for (i = 0; (i < types.Length); i = (i + 1)) {
                    // Each Type is turned into its filter description string at the same index.
                    // For example, types {A, B} gives a two-element TypeFilter, with A's
                    // description at index 0 and B's at index 1.
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            // Post comes after the filter is complete, so the request is sent with its final
            // TypeFilter. The reply is a SubscribeResponseType or a Fault.
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType)
        /// </summary>
        public virtual Choice Subscribe(Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            // This is the same construction as the PortSet form. The out operation additionally
            // lets the caller read the subscribe reply after yielding on the returned Choice.
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            // The same null-versus-empty rule applies: no types gives an empty filter array, and
            // an explicit null leaves TypeFilter unset.
            if ((null != types)) {
                body.TypeFilter = new string[types.Length];
                int i = 0;
                for (i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType)
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, params Type[] types) {
            // A null body is replaced with a fresh request, so the filter handling below always
            // has a body to write to.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            // For a caller-supplied body, any non-null types array replaces whatever TypeFilter
            // the body already had. That includes the empty array produced when types are omitted.
            // Only passing null explicitly keeps the body's own filter.
            if ((null != types)) {
                body.TypeFilter = new string[types.Length];
                int i = 0;
                for (i = 0; (i < types.Length); i = (i + 1)) {
                    // Filter strings are written in the order the types were passed, overwriting
                    // the new array slot by slot.
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType)
        /// </summary>
        public virtual Choice Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params Type[] types) {
            // When body is null, a default request is created. Otherwise the caller's body is
            // posted after its TypeFilter is possibly replaced below.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            // Omitting types here clears a preset body filter to a zero-length array. Pass null
            // explicitly as types to keep the body's TypeFilter.
            if ((null != types)) {
                body.TypeFilter = new string[types.Length];
                int i = 0;
                for (i = 0; (i < types.Length); i = (i + 1)) {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            // The out operation already refers to this instance, so its ResponsePort will carry
            // the SubscribeResponseType or Fault.
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to BallPositionUpdate(WelraRa.Y2011.M09.BallPositionUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> BallPositionUpdate() {
            // The update is posted with a BallPositionUpdateRequest holding only what its
            // constructor sets. To send real values, use the overload that takes a body. The reply
            // is a DefaultUpdateResponseType or a Fault.
            BallPositionUpdateRequest body = new BallPositionUpdateRequest();
            BallPositionUpdate op = new BallPositionUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to BallPositionUpdate(WelraRa.Y2011.M09.BallPositionUpdate)
        /// </summary>
        public virtual Choice BallPositionUpdate(out BallPositionUpdate operation) {
            // The type is written with its full name here but is the same as the short name in the
            // neighbouring overloads.
            LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest body = new BallPositionUpdateRequest();
            operation = new LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to BallPositionUpdate(WelraRa.Y2011.M09.BallPositionUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> BallPositionUpdate(LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest body) {
            // A null body is replaced with a default BallPositionUpdateRequest, so this behaves
            // like the parameterless update.
            if ((body == null)) {
                body = new BallPositionUpdateRequest();
            }
            BallPositionUpdate op = new BallPositionUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to BallPositionUpdate(WelraRa.Y2011.M09.BallPositionUpdate)
        /// </summary>
        public virtual Choice BallPositionUpdate(LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest body, out BallPositionUpdate operation) {
            if ((body == null)) {
                body = new BallPositionUpdateRequest();
            }
            // The caller gets the posted operation through out and can check its ResponsePort for
            // the update acknowledgement or a Fault.
            operation = new LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to PlayersPositionsUpdate(WelraRa.Y2011.M09.PlayersPositionsUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> PlayersPositionsUpdate() {
            // A default PlayersPositionsUpdateRequest is sent. A DefaultUpdateResponseType or a
            // Fault will appear on the returned port.
            PlayersPositionsUpdateRequest body = new PlayersPositionsUpdateRequest();
            PlayersPositionsUpdate op = new PlayersPositionsUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to PlayersPositionsUpdate(WelraRa.Y2011.M09.PlayersPositionsUpdate)
        /// </summary>
        public virtual Choice PlayersPositionsUpdate(out PlayersPositionsUpdate operation) {
            LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest body = new PlayersPositionsUpdateRequest();
            operation = new LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to PlayersPositionsUpdate(WelraRa.Y2011.M09.PlayersPositionsUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> PlayersPositionsUpdate(LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest body) {
            // A null body falls back to a default request rather than raising an error.
            if ((body == null)) {
                body = new PlayersPositionsUpdateRequest();
            }
            PlayersPositionsUpdate op = new PlayersPositionsUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to PlayersPositionsUpdate(WelraRa.Y2011.M09.PlayersPositionsUpdate)
        /// </summary>
        public virtual Choice PlayersPositionsUpdate(LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest body, out PlayersPositionsUpdate operation) {
            if ((body == null)) {
                body = new PlayersPositionsUpdateRequest();
            }
            // This is assigned before Post so the out parameter already refers to the operation
            // whose reply is pending.
            operation = new LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to FieldDataUpdate(WelraRa.Y2011.M09.FieldDataUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> FieldDataUpdate() {
            // A default FieldDataUpdateRequest is posted. Callers with actual field data should
            // use the overload that accepts a body.
            FieldDataUpdateRequest body = new FieldDataUpdateRequest();
            FieldDataUpdate op = new FieldDataUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to FieldDataUpdate(WelraRa.Y2011.M09.FieldDataUpdate)
        /// </summary>
        public virtual Choice FieldDataUpdate(out FieldDataUpdate operation) {
            LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest body = new FieldDataUpdateRequest();
            operation = new LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to FieldDataUpdate(WelraRa.Y2011.M09.FieldDataUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> FieldDataUpdate(LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest body) {
            // A null body becomes a fresh FieldDataUpdateRequest before the operation is created.
            if ((body == null)) {
                body = new FieldDataUpdateRequest();
            }
            FieldDataUpdate op = new FieldDataUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to FieldDataUpdate(WelraRa.Y2011.M09.FieldDataUpdate)
        /// </summary>
        public virtual Choice FieldDataUpdate(LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest body, out FieldDataUpdate operation) {
            if ((body == null)) {
                body = new FieldDataUpdateRequest();
            }
            // The out operation and the returned Choice both refer to the same pending reply of
            // DefaultUpdateResponseType or Fault.
            operation = new LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to StateDataUpdate(WelraRa.Y2011.M09.StateDataUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> StateDataUpdate() {
            // A default StateDataUpdateRequest is posted, and the reply type matches the other
            // update operations.
            StateDataUpdateRequest body = new StateDataUpdateRequest();
            StateDataUpdate op = new StateDataUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Helper method for typed Posting to StateDataUpdate(WelraRa.Y2011.M09.StateDataUpdate)
        /// </summary>
        public virtual Choice StateDataUpdate(out StateDataUpdate operation) {
            LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest body = new StateDataUpdateRequest();
            operation = new LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to StateDataUpdate(WelraRa.Y2011.M09.StateDataUpdate)
        /// </summary>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> StateDataUpdate(LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest body) {
            // A null body is replaced with a default StateDataUpdateRequest, so
            // StateDataUpdate(null) equals StateDataUpdate().
            if ((body == null)) {
                body = new StateDataUpdateRequest();
            }
            StateDataUpdate op = new StateDataUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Overloaded helper method for typed Posting to StateDataUpdate(WelraRa.Y2011.M09.StateDataUpdate)
        /// </summary>
        public virtual Choice StateDataUpdate(LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest body, out StateDataUpdate operation) {
            if ((body == null)) {
                body = new StateDataUpdateRequest();
            }
            // As with every Choice overload, the operation is posted before returning, so the
            // caller only waits on its ResponsePort.
            operation = new LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
    }
}
