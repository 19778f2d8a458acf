#pragma warning disable 1591
namespace BrataRo.Utils.NameValueCollection.Proxy {
    
    
    /// <summary>
    ///Proxy service for BrataRo.Utils.NameValueCollection
    ///</summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Class")]
    public class NameValueCollectionOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Subscribe, Add, Remove, Value, Count, Clear, EnumerateKey, EnumerateKeyNotify, GetInstance> {
        /// <summary>
        ///Constructor
        ///</summary>
        public NameValueCollectionOperations() {
        }
        
        /// <summary>
        ///DsspDefaultLookup operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup() {
            // A new LookupRequestType is created on every call, so no request body is shared
            // between lookups. A caller that needs to set fields on the body should use an
            // overload that takes one.
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType op0Body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op0 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(op0Body);
            // Post routes the message by its runtime type to the DsspDefaultLookup port of this
            // set. Whatever receives from that port replies on the message's own ResponsePort, not
            // on this set.
            this.Post(op0);
            // Posting does not wait. The caller must receive on the returned port set to get
            // either a LookupResponse or a W3C.Soap.Fault.
            return op0.ResponsePort;
        }
        
        /// <summary>
        ///DsspDefaultLookup operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType op1Body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            // The message is stored in the out parameter before it is posted, so the caller holds
            // it even if a reply lands before this method returns.
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(op1Body);
            this.Post(operation);
            // The same ResponsePort is converted to a Choice, so the caller can handle whichever
            // of the response or the fault arrives.
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///DsspDefaultLookup operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body) {
            // A null body is replaced with a default request, so passing null behaves like the
            // parameterless overload. A non-null body is handed to the message constructor as
            // given.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op2 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(op2);
            return op2.ResponsePort;
        }
        
        /// <summary>
        ///DsspDefaultLookup operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            // The null rule matches the PortSet overload; only the return shape and the out
            // parameter differ.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///DsspDefaultDrop operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop() {
            // Drop follows the lookup pattern: each call builds a fresh DropRequestType, wraps it
            // and posts it to the drop port.
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType op3Body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op3 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(op3Body);
            this.Post(op3);
            // The reply is a DefaultDropResponseType on success or a Fault otherwise, both on the
            // message's own port.
            return op3.ResponsePort;
        }
        
        /// <summary>
        ///DsspDefaultDrop operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType op4Body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            // The out parameter is assigned before Post, for the same reason as in the lookup
            // Choice overload.
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(op4Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///DsspDefaultDrop operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body) {
            // A null body becomes a default DropRequestType, so DsspDefaultDrop(null) behaves like
            // DsspDefaultDrop().
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op5 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(op5);
            return op5.ResponsePort;
        }
        
        /// <summary>
        ///DsspDefaultDrop operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            // Unlike the lookup overloads, this Choice form uses the caller's body unless it is
            // null.
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Subscribes to the service, and all its substates
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Ccr.Core.IPort notificationPort, params System.Type[] types) {
            // This overload builds its own request body. TypeFilter is set only when types is
            // non-null; otherwise it stays as the body type leaves it.
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType op6Body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            Subscribe op6 = new Subscribe(op6Body);
            // The notification port travels on the message, not in the body. It is distinct from
            // ResponsePort, which carries the single reply to the subscribe request itself.
            op6.NotificationPort = notificationPort;
            // Because types is a params array, a call that lists no types passes an empty array,
            // not null, and TypeFilter becomes a zero-length array. Only an explicit null skips
            // the assignment.
            if ((types != null)) {
                op6Body.TypeFilter = new string[types.Length];
                for (int idx0 = 0; (idx0 < types.Length); idx0 = (idx0 + 1)) {
                    // Each Type is turned into its filter string by the DSS helper, in the
                    // caller's order. For example, with types {A, B}, TypeFilter gets length 2,
                    // index 0 describes A and index 1 describes B.
                    op6Body.TypeFilter[idx0] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[idx0]);
                }
            }
            // The message is posted only after the notification port and filters are set, because
            // the receiver reads both from the message.
            this.Post(op6);
            return op6.ResponsePort;
        }
        
        /// <summary>
        ///Subscribes to the service, and all its substates
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType op7Body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            operation = new Subscribe(op7Body);
            // As in the PortSet overload, the notification port is stored before posting, and the
            // message goes out through the out parameter first.
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                op7Body.TypeFilter = new string[types.Length];
                for (int idx1 = 0; (idx1 < types.Length); idx1 = (idx1 + 1)) {
                    // The filter loop is the same as in the first overload: one description string
                    // per Type, in order.
                    op7Body.TypeFilter[idx1] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[idx1]);
                }
            }
            // Posting happens only after the out parameter, notification port and filters are all
            // in place.
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Subscribes to the service, and all its substates
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, params System.Type[] types) {
            // A null body becomes a default SubscribeRequestType, so passing null here acts like
            // the overload without a body.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            Subscribe op8 = new Subscribe(body);
            op8.NotificationPort = notificationPort;
            if ((types != null)) {
                // When types is non-null, this line replaces any TypeFilter already set on the
                // caller's body. Subscribe(body, port) with no types therefore still swaps an
                // existing filter for an empty array; pass null for types to keep it.
                body.TypeFilter = new string[types.Length];
                for (int idx2 = 0; (idx2 < types.Length); idx2 = (idx2 + 1)) {
                    body.TypeFilter[idx2] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[idx2]);
                }
            }
            // The caller's body object itself is posted inside the message, so changes made to it
            // after this call are not isolated from the request.
            this.Post(op8);
            return op8.ResponsePort;
        }
        
        /// <summary>
        ///Subscribes to the service, and all its substates
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            // The null rule and the filter overwrite match the PortSet overload that takes a body.
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                // An empty types array yields a zero-length TypeFilter here too, replacing
                // whatever the body held.
                body.TypeFilter = new string[types.Length];
                for (int idx3 = 0; (idx3 < types.Length); idx3 = (idx3 + 1)) {
                    body.TypeFilter[idx3] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[idx3]);
                }
            }
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Add operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> Add() {
            // Add's reply port carries a CountResponse or a Fault, the same response type used by
            // Remove and Count.
            AddRequest op9Body = new AddRequest();
            Add op9 = new Add(op9Body);
            this.Post(op9);
            // The caller must receive on this port to learn the outcome; posting alone gives no
            // result.
            return op9.ResponsePort;
        }
        
        /// <summary>
        ///Add operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Add(out Add operation) {
            // A default AddRequest is posted, and the message is returned through the out
            // parameter before posting.
            AddRequest op10Body = new AddRequest();
            operation = new Add(op10Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Add operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> Add(AddRequest body) {
            // A null body becomes a default AddRequest, so Add(null) behaves like Add().
            if ((body == null)) {
                body = new AddRequest();
            }
            Add op11 = new Add(body);
            this.Post(op11);
            return op11.ResponsePort;
        }
        
        /// <summary>
        ///Add operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Add(AddRequest body, out Add operation) {
            if ((body == null)) {
                body = new AddRequest();
            }
            // The out parameter is assigned before Post, so the caller can inspect the message
            // even if a reply comes at once.
            operation = new Add(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Remove operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> Remove() {
            // Remove builds a fresh RemoveRequest per call. Its reply port carries a CountResponse
            // or a Fault.
            RemoveRequest op12Body = new RemoveRequest();
            Remove op12 = new Remove(op12Body);
            this.Post(op12);
            return op12.ResponsePort;
        }
        
        /// <summary>
        ///Remove operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Remove(out Remove operation) {
            // The parameterless Choice form posts a default RemoveRequest and returns the message
            // through the out parameter.
            RemoveRequest op13Body = new RemoveRequest();
            operation = new Remove(op13Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Remove operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> Remove(RemoveRequest body) {
            // A null body is replaced with a default RemoveRequest before wrapping, so
            // Remove(null) matches Remove().
            if ((body == null)) {
                body = new RemoveRequest();
            }
            Remove op14 = new Remove(body);
            this.Post(op14);
            return op14.ResponsePort;
        }
        
        /// <summary>
        ///Remove operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Remove(RemoveRequest body, out Remove operation) {
            if ((body == null)) {
                body = new RemoveRequest();
            }
            // As with the other Choice overloads, the message is assigned before posting so the
            // caller always holds it.
            operation = new Remove(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Value operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault> Value() {
            // Value builds a default ValueRequest. The reply is a ValueResponse or a Fault, unlike
            // Add and Remove, which reply with a CountResponse.
            ValueRequest op15Body = new ValueRequest();
            Value op15 = new Value(op15Body);
            this.Post(op15);
            return op15.ResponsePort;
        }
        
        /// <summary>
        ///Value operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Value(out Value operation) {
            // The Choice form of Value posts the same default request and exposes the message
            // through the out parameter.
            ValueRequest op16Body = new ValueRequest();
            operation = new Value(op16Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Value operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<ValueResponse, W3C.Soap.Fault> Value(ValueRequest body) {
            // A null body becomes a default ValueRequest, so Value(null) behaves like Value().
            if ((body == null)) {
                body = new ValueRequest();
            }
            Value op17 = new Value(body);
            this.Post(op17);
            return op17.ResponsePort;
        }
        
        /// <summary>
        ///Value operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Value(ValueRequest body, out Value operation) {
            if ((body == null)) {
                body = new ValueRequest();
            }
            // The message is assigned before Post; the Choice covers the ValueResponse or the
            // Fault.
            operation = new Value(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Count operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> Count() {
            // Count posts a default CountRequest, and its reply port carries a CountResponse or a
            // Fault.
            CountRequest op18Body = new CountRequest();
            Count op18 = new Count(op18Body);
            this.Post(op18);
            return op18.ResponsePort;
        }
        
        /// <summary>
        ///Count operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Count(out Count operation) {
            // The Choice form returns the Count message through the out parameter before any reply
            // can arrive.
            CountRequest op19Body = new CountRequest();
            operation = new Count(op19Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Count operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<CountResponse, W3C.Soap.Fault> Count(CountRequest body) {
            // A null body is swapped for a default CountRequest, so Count(null) matches Count().
            if ((body == null)) {
                body = new CountRequest();
            }
            Count op20 = new Count(body);
            this.Post(op20);
            return op20.ResponsePort;
        }
        
        /// <summary>
        ///Count operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Count(CountRequest body, out Count operation) {
            if ((body == null)) {
                body = new CountRequest();
            }
            // Assigning the message before posting keeps it available to the caller regardless of
            // reply timing.
            operation = new Count(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Clear operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Clear() {
            // Clear posts a default ClearRequest. Its reply is a DefaultUpdateResponseType or a
            // Fault, not a count.
            ClearRequest op21Body = new ClearRequest();
            Clear op21 = new Clear(op21Body);
            this.Post(op21);
            return op21.ResponsePort;
        }
        
        /// <summary>
        ///Clear operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Clear(out Clear operation) {
            // The Choice form of Clear exposes the posted message through the out parameter.
            ClearRequest op22Body = new ClearRequest();
            operation = new Clear(op22Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///Clear operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Clear(ClearRequest body) {
            // A null body becomes a default ClearRequest, so Clear(null) behaves like Clear().
            if ((body == null)) {
                body = new ClearRequest();
            }
            Clear op23 = new Clear(body);
            this.Post(op23);
            return op23.ResponsePort;
        }
        
        /// <summary>
        ///Clear operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice Clear(ClearRequest body, out Clear operation) {
            if ((body == null)) {
                body = new ClearRequest();
            }
            // The message is assigned before Post, matching every other Choice overload in this
            // class.
            operation = new Clear(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///EnumerateKey operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKey() {
            // EnumerateKey posts a default EnumerateKeyRequest. Its reply port is typed for
            // DefaultUpdateResponseType or Fault.
            EnumerateKeyRequest op24Body = new EnumerateKeyRequest();
            EnumerateKey op24 = new EnumerateKey(op24Body);
            this.Post(op24);
            return op24.ResponsePort;
        }
        
        /// <summary>
        ///EnumerateKey operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice EnumerateKey(out EnumerateKey operation) {
            // The Choice form returns the EnumerateKey message through the out parameter before
            // posting.
            EnumerateKeyRequest op25Body = new EnumerateKeyRequest();
            operation = new EnumerateKey(op25Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///EnumerateKey operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKey(EnumerateKeyRequest body) {
            // A null body becomes a default EnumerateKeyRequest, so EnumerateKey(null) matches
            // EnumerateKey().
            if ((body == null)) {
                body = new EnumerateKeyRequest();
            }
            EnumerateKey op26 = new EnumerateKey(body);
            this.Post(op26);
            return op26.ResponsePort;
        }
        
        /// <summary>
        ///EnumerateKey operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice EnumerateKey(EnumerateKeyRequest body, out EnumerateKey operation) {
            if ((body == null)) {
                body = new EnumerateKeyRequest();
            }
            // As elsewhere, the out parameter is set first so the caller holds the message
            // whatever the reply timing.
            operation = new EnumerateKey(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///EnumerateKeyNotify operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKeyNotify() {
            // For EnumerateKeyNotify the body is an EnumerateKeyResponse rather than a request
            // type, and a default-constructed one is posted here.
            EnumerateKeyResponse op27Body = new EnumerateKeyResponse();
            EnumerateKeyNotify op27 = new EnumerateKeyNotify(op27Body);
            this.Post(op27);
            // The reply port carries a DefaultUpdateResponseType or a Fault, like EnumerateKey and
            // Clear.
            return op27.ResponsePort;
        }
        
        /// <summary>
        ///EnumerateKeyNotify operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice EnumerateKeyNotify(out EnumerateKeyNotify operation) {
            // The Choice form posts a default EnumerateKeyResponse body and exposes the message
            // through the out parameter.
            EnumerateKeyResponse op28Body = new EnumerateKeyResponse();
            operation = new EnumerateKeyNotify(op28Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///EnumerateKeyNotify operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> EnumerateKeyNotify(EnumerateKeyResponse body) {
            // A null body becomes a default EnumerateKeyResponse, so EnumerateKeyNotify(null)
            // behaves like the parameterless call.
            if ((body == null)) {
                body = new EnumerateKeyResponse();
            }
            EnumerateKeyNotify op29 = new EnumerateKeyNotify(body);
            this.Post(op29);
            return op29.ResponsePort;
        }
        
        /// <summary>
        ///EnumerateKeyNotify operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice EnumerateKeyNotify(EnumerateKeyResponse body, out EnumerateKeyNotify operation) {
            if ((body == null)) {
                body = new EnumerateKeyResponse();
            }
            // The message is assigned before posting so the caller can inspect its body and reply
            // port.
            operation = new EnumerateKeyNotify(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///GetInstance operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance() {
            // GetInstance posts a default GetInstanceRequest. The reply is a GetInstanceResponse
            // or a Fault.
            GetInstanceRequest op30Body = new GetInstanceRequest();
            GetInstance op30 = new GetInstance(op30Body);
            this.Post(op30);
            return op30.ResponsePort;
        }
        
        /// <summary>
        ///GetInstance operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice GetInstance(out GetInstance operation) {
            // The Choice form of GetInstance hands back the posted message through the out
            // parameter.
            GetInstanceRequest op31Body = new GetInstanceRequest();
            operation = new GetInstance(op31Body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
        
        /// <summary>
        ///GetInstance operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance(GetInstanceRequest body) {
            // A null body becomes a default GetInstanceRequest, so GetInstance(null) matches
            // GetInstance().
            if ((body == null)) {
                body = new GetInstanceRequest();
            }
            GetInstance op32 = new GetInstance(body);
            this.Post(op32);
            return op32.ResponsePort;
        }
        
        /// <summary>
        ///GetInstance operation
        ///</summary>
        public virtual Microsoft.Ccr.Core.Choice GetInstance(GetInstanceRequest body, out GetInstance operation) {
            if ((body == null)) {
                body = new GetInstanceRequest();
            }
            // The message is assigned before Post, and the returned Choice covers either the
            // GetInstanceResponse or the Fault.
            operation = new GetInstance(body);
            this.Post(operation);
            return ((Microsoft.Ccr.Core.Choice)(operation.ResponsePort));
        }
    }
}
#pragma warning restore 1591
