// Stand-in for the runtime's service base class (Microsoft.Dss.ServiceModel.DsspServiceBase): wires
// each [ServiceHandler] to the [ServicePort] field through the main interleave, answers Lookup, Drop,
// Get and HttpGet where a service has no handler, turns a handler's exception into a Fault, and gives
// services their subscriptions, timers, iterators, logging, state file and forms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.ControlPanel;
using Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace Microsoft.Dss.ServiceModel.DsspServiceBase
{
    public class DsspServiceBase
    {
        static readonly WinFormsAdapterPort _winForms = new WinFormsAdapterPort();
        static readonly HashSet<Timer> _timers = new HashSet<Timer>();
        readonly Interleave _mainInterleave = new Interleave();
        readonly Port<DropProcess> _controlPanel = new Port<DropProcess>();
        internal readonly Node Node;
        internal string Address;
        internal string StateFile;
        internal string BaseDirectory;
        internal bool Failed;

        protected DsspServiceBase(DsspServiceCreationPort creationPort)
        {
            Node = creationPort.Node;
            ServiceInfo = creationPort.Info;
            _controlPanel.Register(new DelegateListener<DropProcess>(d =>
            {
                ThreadPool.QueueUserWorkItem(_ => Node.DropProcess());
                return true;
            }, true));
        }

        public ServiceInfoType ServiceInfo { get; private set; }

        public WinFormsAdapterPort WinFormsServicePort
        {
            get { return _winForms; }
        }

        public Interleave MainPortInterleave
        {
            get { return _mainInterleave; }
        }

        public Port<DropProcess> ControlPanelPort
        {
            get { return _controlPanel; }
        }

        public Microsoft.Dss.Services.Constructor.ConstructorPort ConstructorPort
        {
            get { return Node.Constructor; }
        }

        internal FieldInfo MainPortField
        {
            get { return Fields().First(f => f.IsDefined(typeof(ServicePortAttribute), false)); }
        }

        internal PortSet MainPort
        {
            get { return (PortSet)MainPortField.GetValue(this); }
        }

        internal object State
        {
            get
            {
                FieldInfo f = Fields().FirstOrDefault(x => x.IsDefined(typeof(ServiceStateAttribute), false));
                return f == null ? null : f.GetValue(this);
            }
        }

        internal IEnumerable<FieldInfo> Fields()
        {
            for (Type t = GetType(); t != typeof(DsspServiceBase); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        internal void RunStart()
        {
            Start();
        }

        /// <summary>Wires every handler to the main port, and the default handlers where there is none.</summary>
        protected virtual void Start()
        {
            PortSet port = MainPort;
            HashSet<Type> handled = new HashSet<Type>();
            for (Type t = GetType(); t != typeof(DsspServiceBase); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    ServiceHandlerAttribute a = (ServiceHandlerAttribute)Attribute.GetCustomAttribute(m, typeof(ServiceHandlerAttribute));
                    ParameterInfo[] ps = m.GetParameters();
                    if (a == null || ps.Length != 1 || handled.Contains(ps[0].ParameterType))
                        continue;
                    int index = Array.IndexOf(port.Types, ps[0].ParameterType);
                    if (index < 0)
                        continue;
                    handled.Add(ps[0].ParameterType);
                    Listen(port.PortArray[index], Kind(a.Behavior), op => m.Invoke(this, new object[] { op }));
                }
            }
            for (int i = 0; i < port.Types.Length; i++)
            {
                Type type = port.Types[i];
                if (handled.Contains(type))
                    continue;
                if (type == typeof(DsspDefaultLookup))
                    Listen(port.PortArray[i], Interleave.Concurrent, op => { ((DsspDefaultLookup)op).ResponsePort.Post(new LookupResponse { Contract = ServiceInfo.Contract, Service = ServiceInfo.Service }); return null; });
                else if (type == typeof(DsspDefaultDrop))
                    Listen(port.PortArray[i], Interleave.Teardown, op => { DefaultDropHandler((DsspDefaultDrop)op); return null; });
                else if (type == typeof(HttpGet))
                    Listen(port.PortArray[i], Interleave.Concurrent, op => { ((HttpGet)op).ResponsePort.Post(new HttpResponseType(State)); return null; });
                else if (IsGeneric(type, typeof(Get<,>)))
                    Listen(port.PortArray[i], Interleave.Concurrent, op => { PortSet answer = (PortSet)((DsspOperation)op).ResponsePortObject; answer.PostUnknownType(answer.PortFor(State.GetType()) != null ? State : TransformBase.Convert(State)); return null; });
            }
            _mainInterleave.Activate();
        }

        static int Kind(ServiceHandlerBehavior behavior)
        {
            return behavior == ServiceHandlerBehavior.Concurrent ? Interleave.Concurrent
                : behavior == ServiceHandlerBehavior.Teardown ? Interleave.Teardown : Interleave.Exclusive;
        }

        internal static bool IsGeneric(Type type, Type definition)
        {
            for (; type != null; type = type.BaseType)
                if (type.IsGenericType && type.GetGenericTypeDefinition() == definition)
                    return true;
            return false;
        }

        /// <summary>Each message on the port runs the handler in the main interleave; a thrown exception answers a Fault.</summary>
        void Listen(IPort port, int kind, Func<object, object> handler)
        {
            typeof(DsspServiceBase).GetMethod("ListenOn", BindingFlags.NonPublic | BindingFlags.Instance)
                .MakeGenericMethod(port.GetType().GetGenericArguments()[0])
                .Invoke(this, new object[] { port, kind, handler });
        }

        void ListenOn<T>(Port<T> port, int kind, Func<object, object> handler)
        {
            port.Register(new DelegateListener<T>(item =>
            {
                _mainInterleave.Enqueue(kind, done => Dispatch(item, handler, done));
                return true;
            }, true));
        }

        void Dispatch(object op, Func<object, object> handler, Action done)
        {
            DsspOperation operation = op as DsspOperation;
            ISubscribeOperation subscribe = op as ISubscribeOperation;
            SubscribeRequestType body = operation == null ? null : operation.BodyObject as SubscribeRequestType;
            if (subscribe != null && body != null)
            {
                body.NotificationTarget = subscribe.NotificationPort;
                body.ShutdownPort = subscribe.NotificationShutdownPort;
            }
            object result;
            try
            {
                result = handler(op);
            }
            catch (Exception e)
            {
                Finish(operation, e is TargetInvocationException ? e.InnerException : e);
                done();
                return;
            }
            IEnumerator<ITask> iterator = result as IEnumerator<ITask>;
            if (iterator == null)
            {
                done();
                return;
            }
            Arbiter.RunIterator(iterator, e =>
            {
                Finish(operation, e);
                done();
            });
        }

        void Finish(DsspOperation operation, Exception e)
        {
            if (e == null)
                return;
            LogError(LogGroups.Console, "handler failed", e);
            if (operation != null && operation.ResponsePortObject != null)
                operation.ResponsePortObject.PostUnknownType(new Fault(e.Message));
        }

        /// <summary>Answers the drop and takes the service off the node.</summary>
        public void DefaultDropHandler(DsspDefaultDrop drop)
        {
            Node.Remove(this);
            drop.ResponsePort.Post(DefaultDropResponseType.Instance);
        }

        public static string GetTypeFilterDescription(Type type)
        {
            return type.Name;
        }

        public PortSet<SuccessResult, Exception> SubscribeHelper(SubscriptionManagerPort subscriptionManager, SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort)
        {
            PortSet<SuccessResult, Exception> result = new PortSet<SuccessResult, Exception>();
            try
            {
                subscriptionManager.Add(body);
                responsePort.Post(new SubscribeResponseType { SubscriptionManager = ServiceInfo.Service + "/subscriptions" });
                result.Post(SuccessResult.Instance);
            }
            catch (Exception e)
            {
                responsePort.Post(new Fault(e.Message));
                result.Post(e);
            }
            return result;
        }

        public void SendNotification<TOp>(SubscriptionManagerPort subscriptionManager, TOp operation) where TOp : DsspOperation
        {
            subscriptionManager.Send(typeof(TOp), operation.BodyObject);
        }

        public void SendNotification<TOp>(SubscriptionManagerPort subscriptionManager, object body) where TOp : DsspOperation
        {
            subscriptionManager.Send(typeof(TOp), body);
        }

        public Port<DateTime> TimeoutPort(int milliseconds)
        {
            Port<DateTime> port = new Port<DateTime>();
            Timer timer = null;
            timer = new Timer(_ =>
            {
                lock (_timers) _timers.Remove(timer);
                timer.Dispose();
                port.Post(DateTime.Now);
            });
            lock (_timers) _timers.Add(timer);
            timer.Change(Math.Max(0, milliseconds), Timeout.Infinite);
            return port;
        }

        public void SpawnIterator(IteratorHandler handler)
        {
            Arbiter.RunIterator(handler(), e => { if (e != null) LogError(e); });
        }

        public void SpawnIterator<T>(T parameter, IteratorHandler<T> handler)
        {
            Arbiter.RunIterator(handler(parameter), e => { if (e != null) LogError(e); });
        }

        /// <summary>Writes the state to the service's state file.</summary>
        public void SaveState(object state)
        {
            try
            {
                string file = StateFile ?? Path.Combine(Node.BaseDirectory, GetType().Name + ".Config.xml");
                using (StreamWriter writer = new StreamWriter(file))
                    new XmlSerializer(state.GetType()).Serialize(writer, state);
            }
            catch (Exception e)
            {
                LogError(LogGroups.Console, "SaveState failed", e);
            }
        }

        /// <summary>Reports that the service could not start and takes it off the node.</summary>
        public void StartFailed()
        {
            Failed = true;
            Node.Fail(this);
        }

        /// <summary>A port to the service at a URI on this node, as if it were a partner.</summary>
        public T ServiceForwarder<T>(Uri uri) where T : IPortSet, new()
        {
            T port = new T();
            Node.Connect((PortSet)(object)port, Node.Resolve(uri));
            return port;
        }

        public void LogInfo(string message) { Node.WriteLog("info", Address, message); }
        /// <summary>
        /// This stub ignores the group, so every info entry goes to the node log in the same way.
        /// The runtime's overload files the entry under the given log group.
        /// </summary>
        public void LogInfo(LogGroups group, string message) { Node.WriteLog("info", Address, message); }
        public void LogError(Exception e) { Node.WriteLog("error", Address, e.Message); }
        public void LogError(Fault fault) { Node.WriteLog("error", Address, fault == null ? "fault" : fault.Reason); }
        /// <summary>
        /// This stub ignores the group here and in the other LogGroups overloads below, so all
        /// errors reach Node.WriteLog alike. The runtime records each entry under the group it is
        /// given.
        /// </summary>
        public void LogError(LogGroups group, string message) { Node.WriteLog("error", Address, message); }
        public void LogError(LogGroups group, Exception e) { Node.WriteLog("error", Address, e.Message); }
        public void LogError(LogGroups group, string message, Exception e) { Node.WriteLog("error", Address, message + ": " + (e == null ? "" : e.Message)); }
        public void LogError(LogGroups group, string message, Fault fault) { Node.WriteLog("error", Address, message + ": " + (fault == null ? "" : fault.Reason)); }
    }
}
