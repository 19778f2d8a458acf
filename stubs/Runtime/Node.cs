// Stand-in for the runtime's service node: finds service classes by contract in the loaded
// assemblies, constructs them with their initial state and partners (also for a Create on its
// constructor's port), keeps the running services by address, and forwards operations between
// ports of proxy and service types through the registered transforms. Host.exe drives it from the
// command line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Microsoft.Dss.Hosting
{
    public class Node
    {
        readonly Dictionary<string, DsspServiceBase> _services = new Dictionary<string, DsspServiceBase>();
        readonly object _writeSync = new object();

        public readonly int Port;
        public string BaseDirectory = Directory.GetCurrentDirectory();
        public TextWriter Log = Console.Error;

        /// <summary>The constructor's port: a Create starts the service it names and answers with its address.</summary>
        internal readonly Microsoft.Dss.Services.Constructor.ConstructorPort Constructor = new Microsoft.Dss.Services.Constructor.ConstructorPort();

        /// <summary>What DropProcess does once every service is dropped; Host.exe ends the process.</summary>
        public Action Exit = () => { };

        public Node(int port)
        {
            Port = port;
            Attach(Constructor, op => ThreadPool.QueueUserWorkItem(_ =>
            {
                Microsoft.Dss.Services.Constructor.Create create = (Microsoft.Dss.Services.Constructor.Create)op;
                try { create.ResponsePort.Post(new CreateResponse { Service = StartService(create.Body, null, BaseDirectory).ServiceInfo.Service }); }
                catch (Exception e) { create.ResponsePort.Post(new Fault(e.Message)); }
            }));
            StartService(new ServiceInfoType(Microsoft.Dss.Services.Directory.DirectoryService.Identifier), null, BaseDirectory);
        }

        public string Uri
        {
            get { return "http://localhost:" + Port; }
        }

        /// <summary>Loads every assembly in the folder and registers the transforms they hold.</summary>
        public void LoadAssemblies(string folder)
        {
            foreach (string file in Directory.GetFiles(folder).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe")))
            {
                try { Assembly.LoadFrom(file); }
                catch (Exception) { }
            }
            foreach (Type t in AllTypes().Where(t => typeof(TransformBase).IsAssignableFrom(t) && t != typeof(TransformBase)))
            {
                try { RuntimeHelpers.RunClassConstructor(t.TypeHandle); }
                catch (Exception e) { WriteLog("error", t.FullName, e.Message); }
            }
        }

        static IEnumerable<Type> AllTypes()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                catch (Exception) { continue; }
                foreach (Type t in types)
                    yield return t;
            }
        }

        /// <summary>The service class of a contract, or else one that names it as an alternate.</summary>
        static Type FindServiceType(string contract)
        {
            Type[] services = AllTypes().Where(t => typeof(DsspServiceBase).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            return services.FirstOrDefault(t => t.GetCustomAttributes(typeof(ContractAttribute), false).Cast<ContractAttribute>().Any(c => c.Identifier == contract))
                ?? services.FirstOrDefault(t => t.GetCustomAttributes(typeof(AlternateContractAttribute), false).Cast<AlternateContractAttribute>().Any(c => c.Identifier == contract));
        }

        static bool Implements(DsspServiceBase service, string contract)
        {
            Type t = service.GetType();
            return service.ServiceInfo.Contract == contract
                || t.GetCustomAttributes(typeof(ContractAttribute), false).Cast<ContractAttribute>().Any(c => c.Identifier == contract)
                || t.GetCustomAttributes(typeof(AlternateContractAttribute), false).Cast<AlternateContractAttribute>().Any(c => c.Identifier == contract);
        }

        public DsspServiceBase[] Services
        {
            get { lock (_services) return _services.Values.ToArray(); }
        }

        public DsspServiceBase Find(string address)
        {
            DsspServiceBase s;
            lock (_services) return _services.TryGetValue(address, out s) ? s : null;
        }

        public static PortSet MainPortOf(DsspServiceBase service) { return service.MainPort; }

        internal ServiceInfoType[] Records()
        {
            return Services.Select(s => new ServiceInfoType(s.ServiceInfo.Contract, s.ServiceInfo.Service)).ToArray();
        }

        /// <summary>Raised for each service started: its address and contract.</summary>
        public event Action<string, string> Started;

        /// <summary>Raised when a service reports StartFailed: its address and contract.</summary>
        public event Action<string, string> StartFailed;

        /// <summary>
        /// Starts the service of info.Contract: its state from stateFile (or its [InitialStatePartner]
        /// file in baseDirectory), its partners from info.PartnerList or its [Partner] attributes.
        /// </summary>
        public DsspServiceBase StartService(ServiceInfoType info, string stateFile, string baseDirectory)
        {
            Type type = FindServiceType(info.Contract);
            if (type == null)
                throw new InvalidOperationException("no service implements " + info.Contract);
            FieldInfo portField = Fields(type).FirstOrDefault(f => f.IsDefined(typeof(ServicePortAttribute), false));
            if (portField == null)
                throw new InvalidOperationException(type.FullName + " has no [ServicePort]");
            ServicePortAttribute portAttribute = (ServicePortAttribute)Attribute.GetCustomAttribute(portField, typeof(ServicePortAttribute));
            string path = portAttribute.Path ?? "/" + type.Name.ToLowerInvariant();
            string address;
            lock (_services)
            {
                address = path;
                for (int n = 2; _services.ContainsKey(address); n++)
                    address = path + "/" + n;
                _services[address] = null;
            }
            try
            {
                ServiceInfoType own = new ServiceInfoType(info.Contract, Uri + address);
                own.PartnerList = info.PartnerList ?? new List<PartnerType>();
                ConstructorInfo ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .First(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType == typeof(DsspServiceCreationPort));
                DsspServiceBase service = (DsspServiceBase)ctor.Invoke(new object[] { new DsspServiceCreationPort(this, own) });
                service.Address = address;
                service.BaseDirectory = baseDirectory;
                LoadState(service, stateFile, baseDirectory);
                ConnectPartners(service, own.PartnerList, baseDirectory);
                lock (_services) _services[address] = service;
                service.RunStart();
                if (service.Failed)
                    throw new InvalidOperationException("start failed");
                if (Started != null && type != typeof(Microsoft.Dss.Services.Directory.DirectoryService))
                    Started(address, info.Contract);
                return service;
            }
            catch (Exception e)
            {
                lock (_services) _services.Remove(address);
                if (e is TargetInvocationException)
                    e = e.InnerException;
                throw new InvalidOperationException(info.Contract + ": " + e.Message, e);
            }
        }

        static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (Type t = type; t != typeof(DsspServiceBase); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        static void LoadState(DsspServiceBase service, string stateFile, string baseDirectory)
        {
            FieldInfo field = service.Fields().FirstOrDefault(f => f.IsDefined(typeof(InitialStatePartnerAttribute), false));
            if (field == null)
                return;
            InitialStatePartnerAttribute a = (InitialStatePartnerAttribute)Attribute.GetCustomAttribute(field, typeof(InitialStatePartnerAttribute));
            string file = stateFile ?? (a.ServiceUri == null ? null : Path.Combine(baseDirectory, a.ServiceUri));
            service.StateFile = file;
            if (file == null || !File.Exists(file))
            {
                field.SetValue(service, null);
                return;
            }
            using (StreamReader reader = new StreamReader(file))
                field.SetValue(service, new XmlSerializer(field.FieldType).Deserialize(reader));
        }

        void ConnectPartners(DsspServiceBase service, List<PartnerType> entries, string baseDirectory)
        {
            foreach (FieldInfo field in service.Fields())
            {
                PartnerAttribute a = (PartnerAttribute)Attribute.GetCustomAttribute(field, typeof(PartnerAttribute));
                if (a == null || a.Contract == Microsoft.Dss.Services.SubscriptionManager.Contract.Identifier)
                    continue;
                PartnerType entry = entries.FirstOrDefault(p => p.Name != null && p.Name.Name == a.Name);
                DsspServiceBase partner = null;
                if (entry != null && !string.IsNullOrEmpty(entry.Service))
                    partner = Find(entry.Service.StartsWith("/") ? entry.Service : new Uri(entry.Service).AbsolutePath);
                else
                {
                    string contract = entry != null && entry.Contract != null ? entry.Contract : a.Contract;
                    if (a.CreationPolicy != PartnerCreationPolicy.CreateAlways)
                        partner = Services.FirstOrDefault(s => s != null && Implements(s, contract));
                    if (partner == null && a.CreationPolicy != PartnerCreationPolicy.UseExisting)
                        partner = StartService(new ServiceInfoType(contract), null, baseDirectory);
                }
                if (partner == null)
                {
                    if (a.Optional)
                        continue;
                    throw new InvalidOperationException("partner " + a.Name + " not found");
                }
                if (field.GetValue(service) == null)
                    field.SetValue(service, Activator.CreateInstance(field.FieldType));
                Connect((PortSet)field.GetValue(service), partner);
            }
        }

        /// <summary>The service a URI on this node names (its port or the next), or null.</summary>
        internal DsspServiceBase Resolve(Uri uri)
        {
            bool local = uri.IsLoopback || uri.Host == Environment.MachineName;
            if (!local || (uri.Port != Port && uri.Port != Port + 1))
                return null;
            return Find(uri.AbsolutePath.TrimEnd('/'));
        }

        /// <summary>
        /// Every operation posted to source reaches target's main port: as it is where target takes
        /// that type, else as target's operation of the same class name, its body and answer converted
        /// by the registered transforms. Without a target each operation is answered with a Fault.
        /// </summary>
        internal void Connect(PortSet source, DsspServiceBase target)
        {
            Connect(source, op => Forward(op, target));
        }

        static void Attach<T>(Port<T> port, Action<object> deliver)
        {
            port.Register(new DelegateListener<T>(item => { deliver(item); return true; }, true));
        }

        static void Forward(object op, DsspServiceBase target)
        {
            DsspOperation operation = op as DsspOperation;
            try
            {
                if (target == null)
                    throw new InvalidOperationException("no service at that address");
                PortSet port = target.MainPort;
                if (port.PortFor(op.GetType()) != null)
                {
                    port.PostUnknownType(op);
                    return;
                }
                Type other = port.Types.FirstOrDefault(t => t.Name == op.GetType().Name);
                if (other == null || operation == null)
                    throw new InvalidOperationException("the service has no operation " + op.GetType().Name);
                port.PostUnknownType(ConvertOperation(operation, other));
            }
            catch (Exception e)
            {
                if (operation != null)
                    operation.ResponsePortObject.PostUnknownType(new Fault(e.Message));
            }
        }

        /// <summary>The operation as one of another type: body converted, answer converted back.</summary>
        internal static DsspOperation ConvertOperation(DsspOperation operation, Type type)
        {
            DsspOperation converted = (DsspOperation)Activator.CreateInstance(type);
            converted.BodyObject = TransformBase.Convert(operation.BodyObject);
            ISubscribeOperation from = operation as ISubscribeOperation;
            ISubscribeOperation to = converted as ISubscribeOperation;
            if (from != null && to != null)
            {
                to.NotificationPort = from.NotificationPort == null ? null : new ConvertingPort(from.NotificationPort);
                to.NotificationShutdownPort = from.NotificationShutdownPort;
            }
            Connect(converted.ResponsePortObject, answer => operation.ResponsePortObject.PostUnknownType(TransformBase.Convert(answer)));
            return converted;
        }

        internal static void Connect(IPortSet ports, Action<object> deliver)
        {
            PortSet set = (PortSet)ports;
            for (int i = 0; i < set.Types.Length; i++)
                typeof(Node).GetMethod("Attach", BindingFlags.NonPublic | BindingFlags.Static)
                    .MakeGenericMethod(set.Types[i])
                    .Invoke(null, new object[] { set.PortArray[i], deliver });
        }

        /// <summary>Hands notifications of a service's types on to a port of a proxy's types.</summary>
        class ConvertingPort : IPort
        {
            readonly IPort _target;
            internal ConvertingPort(IPort target) { _target = target; }

            public void PostUnknownType(object item)
            {
                PortSet set = _target as PortSet;
                DsspOperation operation = item as DsspOperation;
                if (set != null && set.PortFor(item.GetType()) == null && operation != null)
                {
                    Type other = set.Types.FirstOrDefault(t => t.Name == item.GetType().Name);
                    if (other == null)
                        return; // a notification the subscriber's contract has no operation for
                    DsspOperation converted = (DsspOperation)Activator.CreateInstance(other);
                    converted.BodyObject = TransformBase.Convert(operation.BodyObject);
                    item = converted;
                }
                _target.PostUnknownType(item);
            }
        }

        internal void Remove(DsspServiceBase service)
        {
            lock (_services)
                if (service.Address != null && _services.ContainsKey(service.Address) && _services[service.Address] == service)
                    _services.Remove(service.Address);
        }

        internal void Fail(DsspServiceBase service)
        {
            Remove(service);
            if (StartFailed != null)
                StartFailed(service.Address, service.ServiceInfo.Contract);
        }

        /// <summary>Drops every service, waiting a little for each to answer.</summary>
        public void DropAll()
        {
            foreach (DsspServiceBase s in Services.Where(s => s != null))
            {
                DsspDefaultDrop drop = new DsspDefaultDrop();
                ManualResetEvent answered = new ManualResetEvent(false);
                Connect(drop.ResponsePort, x => answered.Set());
                try { s.MainPort.PostUnknownType(drop); }
                catch (Exception) { continue; }
                answered.WaitOne(2000);
                Remove(s);
            }
        }

        internal void DropProcess()
        {
            DropAll();
            Exit();
        }

        internal void WriteLog(string kind, string address, string message)
        {
            lock (_writeSync)
            {
                Log.WriteLine("[" + kind + "] " + address + ": " + message);
                Log.Flush();
            }
        }
    }

    /// <summary>Copies an object graph, so a notification keeps a body as it was when it was sent.</summary>
    internal static class Copier
    {
        static readonly MethodInfo _memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static object DeepCopy(object value)
        {
            return Copy(value, new Dictionary<object, object>(new ReferenceComparer()));
        }

        static object Copy(object value, Dictionary<object, object> copies)
        {
            if (value == null)
                return null;
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is Delegate || value is MarshalByRefObject
                || value is Type || value is IPort || type.Namespace == "System.Drawing" || type.Namespace == "System.Globalization")
                return value;
            object copy;
            if (copies.TryGetValue(value, out copy))
                return copy;
            Array array = value as Array;
            if (array != null)
            {
                Array target = (Array)array.Clone();
                copies[value] = target;
                if (array.Rank == 1 && !type.GetElementType().IsPrimitive)
                    for (int i = 0; i < array.Length; i++)
                        target.SetValue(Copy(array.GetValue(i), copies), i);
                return target;
            }
            copy = _memberwiseClone.Invoke(value, null);
            copies[value] = copy;
            for (Type t = type; t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.FieldType.IsPrimitive && !f.FieldType.IsEnum)
                        f.SetValue(copy, Copy(f.GetValue(value), copies));
            return copy;
        }

        class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
