// Stand-in for the runtime's system services the project names (Microsoft.Dss.Services.*): the
// subscription manager, the constructor's port and Create operation, the directory, the control
// panel's DropProcess and the binary serialization helper of the generated proxies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Dss.Services.SubscriptionManager
{
    public static class Contract
    {
        public const string Identifier = "http://schemas.microsoft.com/xw/2005/01/subscriptionmanager.html";
    }

    /// <summary>A service's subscription manager: the subscribers and where their notifications go.</summary>
    public class SubscriptionManagerPort
    {
        class Subscriber
        {
            internal IPort Target;
            internal string[] Filter;
        }

        readonly List<Subscriber> _subscribers = new List<Subscriber>();

        internal void Add(SubscribeRequestType body)
        {
            if (body == null || body.NotificationTarget == null)
                throw new InvalidOperationException("Subscribe has no notification port");
            Subscriber s = new Subscriber { Target = body.NotificationTarget, Filter = body.TypeFilter };
            lock (_subscribers) _subscribers.Add(s);
            Port<Shutdown> shutdown = body.ShutdownPort as Port<Shutdown>;
            if (shutdown != null)
                shutdown.Register(new DelegateListener<Shutdown>(x => { lock (_subscribers) _subscribers.Remove(s); return true; }, false));
        }

        /// <summary>Delivers a new operationType around a copy of the body, as it is now, to each subscriber whose filter lets it through.</summary>
        internal void Send(Type operationType, object body)
        {
            Subscriber[] all;
            lock (_subscribers) all = _subscribers.ToArray();
            foreach (Subscriber s in all)
            {
                if (s.Filter != null && s.Filter.Length > 0 && s.Filter.All(f => f != null) && !s.Filter.Contains(operationType.Name))
                    continue;
                DsspOperation op = (DsspOperation)Activator.CreateInstance(operationType);
                op.BodyObject = Copier.DeepCopy(body);
                try { s.Target.PostUnknownType(op); }
                catch (Exception e) { Console.Error.WriteLine("[error] notification " + operationType.Name + ": " + e.Message); }
            }
        }
    }
}

namespace Microsoft.Dss.Services.Constructor
{
    public class ServiceConstructionParameters
    {
    }

    public class Create : DsspOperation<ServiceInfoType, DsspResponsePort<CreateResponse>>
    {
        public Create(ServiceInfoType body, DsspResponsePort<CreateResponse> responsePort) : base(body, responsePort) { }
    }

    /// <summary>The constructor service's port, as the proxies' CreateService methods take it; the node serves it.</summary>
    public class ConstructorPort : Port<Create>
    {
    }
}

namespace Microsoft.Dss.Services.Directory
{
    using Microsoft.Dss.ServiceModel.DsspServiceBase;

    public class GetResponseType
    {
        public ServiceInfoType[] RecordList;
    }

    public class Get : Get<GetRequestType, PortSet<GetResponseType, Fault>>
    {
        public Get() { }
    }

    public class DirectoryPort : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get>
    {
    }

    /// <summary>The node's directory: Get lists every running service's contract and URI.</summary>
    [Contract(DirectoryService.Identifier)]
    class DirectoryService : DsspServiceBase
    {
        internal const string Identifier = "http://schemas.microsoft.com/xw/2004/10/directory.html";

        [ServicePort("/directory")]
        DirectoryPort _mainPort = new DirectoryPort();

        public DirectoryService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> GetHandler(Get get)
        {
            get.ResponsePort.Post(new GetResponseType { RecordList = Node.Records() });
            yield break;
        }
    }
}

namespace Microsoft.Dss.Services.ControlPanel
{
    /// <summary>Posted to ControlPanelPort, it ends the whole node.</summary>
    public class DropProcess
    {
    }
}

namespace Microsoft.Dss.Services.Serializer
{
    public static class BinarySerializationHelper
    {
        public static void SerializeDateTime(DateTime value, BinaryWriter writer)
        {
            writer.Write(value.ToBinary());
        }

        public static DateTime DeserializeDateTime(BinaryReader reader)
        {
            return DateTime.FromBinary(reader.ReadInt64());
        }

        public static void SerializeAsXml(BinaryWriter writer, object value)
        {
            MemoryStream stream = new MemoryStream();
            if (value != null)
                new BinaryFormatter().Serialize(stream, value);
            writer.Write((int)stream.Length);
            writer.Write(stream.ToArray());
        }

        public static object DeserializeXml(BinaryReader reader, Type type)
        {
            int length = reader.ReadInt32();
            if (length == 0)
                return null;
            return new BinaryFormatter().Deserialize(new MemoryStream(reader.ReadBytes(length)));
        }
    }
}
