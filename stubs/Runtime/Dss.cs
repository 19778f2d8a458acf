// Stand-in for the service runtime's contract types (Microsoft.Dss.Core, its Attributes, DsspHttp and
// Transforms namespaces, Microsoft.Dss.ServiceModel.Dssp and W3C.Soap): attributes, operation and
// message classes, and the registry of proxy/service transforms. Only what the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;

namespace W3C.Soap
{
    /// <summary>The failure answer of an operation; Reason says why.</summary>
    public class Fault
    {
        /// <summary>
        /// Reason is one string in this stub; in DSS a fault's Reason is an array of reason texts,
        /// each read through its Value.
        /// </summary>
        public string Reason;

        public Fault() { }

        internal Fault(string reason) { Reason = reason; }

        public Exception ToException()
        {
            return new Exception(Reason ?? "Fault");
        }
    }
}

namespace Microsoft.Dss.Core
{
    public interface IDssSerializable
    {
        void CopyTo(IDssSerializable target);
        void Serialize(BinaryWriter writer);
        object Deserialize(BinaryReader reader);
    }

    /// <summary>An operations port of a contract, as a proxy names it; nothing reads it back, so none of it is kept.</summary>
    public class DssOperationsPortMetadata
    {
        public DssOperationsPortMetadata(IPortSet operationsPort, string contract, string name, string description) { }
    }

    /// <summary>A proxy's port over the operations ports of a contract and its alternates; nothing reads them back, so Initialize keeps none.</summary>
    public class DssCombinedOperationsPort
    {
        protected void Initialize(params DssOperationsPortMetadata[] metadata) { }
    }

    public static class LayoutPaths
    {
        /// <summary>The folder the node is installed in (the one that holds bin/), with a trailing separator.</summary>
        public static string RootDir
        {
            get
            {
                string bin = Path.GetDirectoryName(typeof(LayoutPaths).Assembly.Location);
                return Path.GetDirectoryName(bin) + Path.DirectorySeparatorChar;
            }
        }
    }
}

namespace Microsoft.Dss.Core.Attributes
{
    public delegate object Transform(object transformFrom);

    public enum ServiceHandlerBehavior { Concurrent, Exclusive, Teardown }

    public enum PartnerCreationPolicy { UseExisting, CreateAlways, UseExistingOrCreate }

    [AttributeUsage(AttributeTargets.All)]
    public class DataContractAttribute : Attribute
    {
        public string Namespace { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DataMemberAttribute : Attribute
    {
        public int Order { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DataMemberConstructorAttribute : Attribute
    {
        public int Order { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class ServicePortAttribute : Attribute
    {
        public readonly string Path;
        public ServicePortAttribute() { }
        public ServicePortAttribute(string path) { Path = path; }
        public bool AllowMultipleInstances { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ServiceStateAttribute : Attribute
    {
        public string StateTransform { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ServiceHandlerAttribute : Attribute
    {
        public readonly ServiceHandlerBehavior Behavior;
        public ServiceHandlerAttribute() : this(ServiceHandlerBehavior.Exclusive) { }
        public ServiceHandlerAttribute(ServiceHandlerBehavior behavior) { Behavior = behavior; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ContractAttribute : Attribute
    {
        public readonly string Identifier;
        public ContractAttribute(string identifier) { Identifier = identifier; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class AlternateContractAttribute : Attribute
    {
        public readonly string Identifier;
        public AlternateContractAttribute(string identifier) { Identifier = identifier; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class PartnerAttribute : Attribute
    {
        public readonly string Name;
        public PartnerAttribute(string name) { Name = name; }
        public string Contract { get; set; }
        public PartnerCreationPolicy CreationPolicy { get; set; }
        public bool Optional { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class SubscriptionManagerPartnerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InitialStatePartnerAttribute : Attribute
    {
        public bool Optional { get; set; }
        public string ServiceUri { get; set; }
    }

    [AttributeUsage(AttributeTargets.Constructor)]
    public class ServiceConstructorAttribute : Attribute
    {
    }
}

namespace Microsoft.Dss.Core.Transforms
{
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// The registry of conversions between a service's own types and its proxy's, keyed by the
    /// type converted from. Registering a pair again replaces it.
    /// </summary>
    public class TransformBase
    {
        static readonly Dictionary<Type, Transform> _transforms = new Dictionary<Type, Transform>();

        public static void AddProxyTransform(Type from, Transform transform)
        {
            lock (_transforms) _transforms[from] = transform;
        }

        public static void AddSourceTransform(Type from, Transform transform)
        {
            lock (_transforms) _transforms[from] = transform;
        }

        internal static Transform Find(Type from)
        {
            Transform t;
            lock (_transforms) return _transforms.TryGetValue(from, out t) ? t : null;
        }

        /// <summary>Converts through the registered transform, or hands the value on as it is.</summary>
        internal static object Convert(object value)
        {
            if (value == null)
                return null;
            Transform t = Find(value.GetType());
            return t == null ? value : t(value);
        }
    }
}

namespace Microsoft.Dss.Core.DsspHttp
{
    using Microsoft.Dss.ServiceModel.Dssp;
    using W3C.Soap;

    /// <summary>
    /// Empty in this stub; in DSS the body of an HttpGet carries the HTTP listener context of the
    /// request, which handlers read the request from.
    /// </summary>
    public class HttpGetRequestType
    {
    }

    /// <summary>The answer to HttpGet: the service's state.</summary>
    public class HttpResponseType
    {
        [XmlIgnore]
        public object State;

        /// <summary>
        /// Only the state is taken in this stub; DSS also offers constructors that take an HTTP
        /// status code along with the state.
        /// </summary>
        public HttpResponseType(object state) { State = state; }
    }

    public class HttpGet : DsspOperation<HttpGetRequestType, PortSet<HttpResponseType, Fault>>
    {
        public HttpGet() { }
        public HttpGet(HttpGetRequestType body) : base(body) { }
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    using W3C.Soap;

    public enum LogGroups { Console, Activation, PartnerManagement }

    /// <summary>What the node knows of an operation whatever its types.</summary>
    public abstract class DsspOperation
    {
        internal abstract object BodyObject { get; set; }
        internal abstract IPortSet ResponsePortObject { get; }
    }

    public class DsspOperation<TBody, TResponse> : DsspOperation where TResponse : IPortSet, new()
    {
        public DsspOperation() : this(NewBody(), new TResponse()) { }
        public DsspOperation(TBody body) : this(body, new TResponse()) { }
        public DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        public TBody Body { get; set; }
        public TResponse ResponsePort { get; set; }

        internal override object BodyObject
        {
            get { return Body; }
            set { Body = (TBody)value; }
        }

        internal override IPortSet ResponsePortObject
        {
            get { return ResponsePort; }
        }

        static TBody NewBody()
        {
            Type t = typeof(TBody);
            if (t == typeof(string) || t.IsAbstract || t.IsInterface || (!t.IsValueType && t.GetConstructor(Type.EmptyTypes) == null))
                return default(TBody);
            return (TBody)Activator.CreateInstance(t);
        }
    }

    public class Submit<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Submit() { }
        public Submit(TBody body) : base(body) { }
        public Submit(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Update() { }
        public Update(TBody body) : base(body) { }
        public Update(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Replace<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Replace() { }
        public Replace(TBody body) : base(body) { }
        public Replace(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Get() { }
        public Get(TBody body) : base(body) { }
        public Get(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    internal interface ISubscribeOperation
    {
        IPort NotificationPort { get; set; }
        IPort NotificationShutdownPort { get; set; }
    }

    /// <summary>Notifications go to NotificationPort until Shutdown is posted to NotificationShutdownPort.</summary>
    public class Subscribe<TBody, TResponse> : DsspOperation<TBody, TResponse>, ISubscribeOperation where TResponse : IPortSet, new()
    {
        public Subscribe() { }
        public Subscribe(TBody body) : base(body) { }
        public Subscribe(TBody body, TResponse responsePort) : base(body, responsePort) { }

        public IPort NotificationPort { get; set; }
        public IPort NotificationShutdownPort { get; set; }
    }

    public class DsspDefaultLookup : DsspOperation<LookupRequestType, PortSet<LookupResponse, Fault>>
    {
        public DsspDefaultLookup() { }
        public DsspDefaultLookup(LookupRequestType body) : base(body) { }
    }

    public class DsspDefaultDrop : DsspOperation<DropRequestType, PortSet<DefaultDropResponseType, Fault>>
    {
        public DsspDefaultDrop() { }
        public DsspDefaultDrop(DropRequestType body) : base(body) { }
    }

    public class LookupRequestType { }
    public class DropRequestType { }
    public class GetRequestType { }

    public class SubscribeRequestType
    {
        public string[] TypeFilter;
        public string Subscriber;
        internal IPort NotificationTarget;
        internal IPort ShutdownPort;
    }

    public class LookupResponse
    {
        public string Contract;
        public string Service;
    }

    public class DefaultDropResponseType
    {
        public static readonly DefaultDropResponseType Instance = new DefaultDropResponseType();
    }

    public class CreateResponse
    {
        public string Service;
    }

    public class SubscribeResponseType
    {
        public string SubscriptionManager;
    }

    public class DefaultUpdateResponseType
    {
        public static readonly DefaultUpdateResponseType Instance = new DefaultUpdateResponseType();
    }

    public class DefaultReplaceResponseType
    {
        public static readonly DefaultReplaceResponseType Instance = new DefaultReplaceResponseType();
    }

    public class DsspResponsePort<T> : PortSet<T, Fault>
    {
    }

    /// <summary>What the node hands a service it constructs.</summary>
    public class DsspServiceCreationPort
    {
        internal readonly Microsoft.Dss.Hosting.Node Node;
        internal readonly ServiceInfoType Info;

        internal DsspServiceCreationPort(Microsoft.Dss.Hosting.Node node, ServiceInfoType info)
        {
            Node = node;
            Info = info;
        }
    }

    public class ServiceInfoType
    {
        public string Contract;
        public string Service;
        public List<PartnerType> PartnerList = new List<PartnerType>();

        public ServiceInfoType() { }
        public ServiceInfoType(string contract) { Contract = contract; }
        public ServiceInfoType(string contract, string service) { Contract = contract; Service = service; }
    }

    /// <summary>A partner entry: a name and the contract or address of a service, or a setting's value.</summary>
    public class PartnerType : ServiceInfoType
    {
        public XmlQualifiedName Name;
    }

    public class Shutdown
    {
    }
}
