// Stand-in for the runtime's service node program: loads the assemblies beside it, starts the
// services named by /contract: and /manifest:, then takes one command per line on standard input
// and prints what comes back (see README for the commands and the manifest format).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Host
{
    /// <summary>
    /// Reads the /port: argument into a node, loads the assemblies in the program's folder, runs
    /// each /contract: or /manifest: argument as a start command, then passes each line of standard
    /// input to Shell.Execute until quit or end of input, and drops every service before it exits.
    /// Shell turns a line into a service start, a sleep, a subscription or an operation that it
    /// finds by type name on the service's main port. It fills the operation's body from XML,
    /// taking the body type's namespace where the XML has none, and waits up to ResponseWait
    /// milliseconds. Answers and notifications are printed as one line of XML.
    /// </summary>
    public static class Program
    {
        public const int DefaultPort = 50000;

        [STAThread]
        public static int Main(string[] args)
        {
            ThreadPool.SetMinThreads(32, 32);
            int port = DefaultPort;
            foreach (string a in args.Where(a => a.StartsWith("/port:")))
                port = int.Parse(a.Substring(6));
            Node node = new Node(port);
            node.Exit = () => { Console.Out.Flush(); Environment.Exit(0); };
            Shell shell = new Shell(node, Console.Out);
            node.LoadAssemblies(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string a in args)
            {
                if (a.StartsWith("/contract:"))
                    shell.Execute("start-contract " + a.Substring(10));
                else if (a.StartsWith("/manifest:"))
                    shell.Execute("start " + a.Substring(10));
                else if (!a.StartsWith("/port:"))
                    shell.Write("error unknown argument " + a);
            }
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                if (!shell.Execute(line))
                    break;
            }
            node.DropAll();
            Console.Out.Flush();
            Environment.Exit(0);
            return 0;
        }
    }

    /// <summary>Carries the node's typed commands: one line in, its answers as lines out.</summary>
    public class Shell
    {
        readonly Node _node;
        readonly TextWriter _out;

        /// <summary>How long a command waits for its answer before the next line is read.</summary>
        public int ResponseWait = 10000;

        public Shell(Node node, TextWriter output)
        {
            _node = node;
            _out = output;
            node.Started += (address, contract) => Write("started " + address + " " + contract);
            node.StartFailed += (address, contract) => Write("error start failed " + address + " " + contract);
        }

        public void Write(string line)
        {
            lock (_out)
            {
                _out.WriteLine(line.Replace("\r", "").Replace("\n", " "));
                _out.Flush();
            }
        }

        /// <summary>Runs one command; false for quit.</summary>
        public bool Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                return true;
            string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (parts[0])
                {
                    case "quit":
                        return false;
                    case "sleep":
                        Thread.Sleep(int.Parse(parts[1]));
                        return true;
                    case "start":
                        StartManifest(line.Substring(6).Trim());
                        return true;
                    case "start-contract":
                        _node.StartService(new ServiceInfoType(parts[1]), null, _node.BaseDirectory);
                        return true;
                    case "subscribe":
                        Subscribe(parts[1]);
                        return true;
                }
                if (parts.Length < 2)
                    throw new InvalidOperationException("unknown command " + parts[0]);
                Post(parts[0], parts[1], parts.Length > 2 ? parts[2] : null);
            }
            catch (Exception e)
            {
                Write("error " + (e.InnerException != null && e is System.Reflection.TargetInvocationException ? e.InnerException.Message : e.Message));
            }
            return true;
        }

        /// <summary>
        /// Starts a manifest's services in order: &lt;Manifest&gt;&lt;Service Contract="..." State="file"&gt;
        /// &lt;Partner Name="..." Contract="..." | Service="address or value"/&gt;...&lt;/Service&gt;&lt;/Manifest&gt;.
        /// </summary>
        void StartManifest(string file)
        {
            string full = Path.GetFullPath(file);
            string folder = Path.GetDirectoryName(full);
            XmlDocument doc = new XmlDocument();
            doc.Load(full);
            foreach (XmlElement service in doc.DocumentElement.GetElementsByTagName("Service").OfType<XmlElement>())
            {
                ServiceInfoType info = new ServiceInfoType(service.GetAttribute("Contract"));
                foreach (XmlElement p in service.GetElementsByTagName("Partner").OfType<XmlElement>())
                {
                    PartnerType partner = new PartnerType();
                    partner.Name = new XmlQualifiedName(p.GetAttribute("Name"));
                    partner.Contract = p.HasAttribute("Contract") ? p.GetAttribute("Contract") : null;
                    partner.Service = p.HasAttribute("Service") ? p.GetAttribute("Service") : null;
                    info.PartnerList.Add(partner);
                }
                string state = service.HasAttribute("State") ? Path.Combine(folder, service.GetAttribute("State")) : null;
                try { _node.StartService(info, state, folder); }
                catch (Exception e) { Write("error " + e.Message); }
            }
        }

        DsspServiceBase Service(string address)
        {
            DsspServiceBase service = _node.Find(address);
            if (service == null)
                throw new InvalidOperationException("no service at " + address);
            return service;
        }

        void Post(string address, string operation, string xml)
        {
            PortSet port = Node.MainPortOf(Service(address));
            Type type = port.Ports.Select(p => p.GetType().GetGenericArguments()[0]).FirstOrDefault(t => t.Name == operation);
            if (type == null)
                throw new InvalidOperationException(address + " has no operation " + operation);
            DsspOperation op = (DsspOperation)Activator.CreateInstance(type);
            Type bodyType = BodyType(type);
            if (xml != null)
                SetBody(op, Read(xml, bodyType));
            else if (GetBody(op) == null && bodyType.GetConstructor(Type.EmptyTypes) != null)
                SetBody(op, Activator.CreateInstance(bodyType));
            ManualResetEvent answered = new ManualResetEvent(false);
            OnAnswer(op, answer =>
            {
                Fault fault = answer as Fault;
                if (fault != null)
                    Write("fault " + address + " " + operation + " " + (fault.Reason ?? "Fault"));
                else if (answer is Exception)
                    Write("fault " + address + " " + operation + " " + ((Exception)answer).Message);
                else
                    Write("response " + address + " " + operation + " " + Show(answer));
                answered.Set();
            });
            port.PostUnknownType(op);
            answered.WaitOne(ResponseWait);
        }

        void Subscribe(string address)
        {
            PortSet port = Node.MainPortOf(Service(address));
            Type type = port.Ports.Select(p => p.GetType().GetGenericArguments()[0])
                .FirstOrDefault(t => IsSubclassOfGeneric(t, typeof(Subscribe<,>)));
            if (type == null)
                throw new InvalidOperationException(address + " has no Subscribe");
            DsspOperation op = (DsspOperation)Activator.CreateInstance(type);
            if (GetBody(op) == null)
                SetBody(op, new SubscribeRequestType());
            type.GetProperty("NotificationPort").SetValue(op, new PrintingPort(this, address), null);
            ManualResetEvent answered = new ManualResetEvent(false);
            OnAnswer(op, answer =>
            {
                Write((answer is Fault ? "fault " : "response ") + address + " Subscribe " + (answer is Fault ? ((Fault)answer).Reason : Show(answer)));
                answered.Set();
            });
            port.PostUnknownType(op);
            answered.WaitOne(ResponseWait);
        }

        /// <summary>Prints each notification it is given.</summary>
        class PrintingPort : IPort
        {
            readonly Shell _shell;
            readonly string _address;
            internal PrintingPort(Shell shell, string address) { _shell = shell; _address = address; }

            public void PostUnknownType(object item)
            {
                _shell.Write("notification " + _address + " " + item.GetType().Name + " " + _shell.Show(GetBody(item)));
            }
        }

        static bool IsSubclassOfGeneric(Type type, Type definition)
        {
            for (; type != null; type = type.BaseType)
                if (type.IsGenericType && type.GetGenericTypeDefinition() == definition)
                    return true;
            return false;
        }

        static Type BodyType(Type operation)
        {
            for (Type t = operation; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(DsspOperation<,>))
                    return t.GetGenericArguments()[0];
            throw new InvalidOperationException(operation.Name + " is not an operation");
        }

        static object GetBody(object op)
        {
            return op.GetType().GetProperty("Body").GetValue(op, null);
        }

        static void SetBody(object op, object body)
        {
            op.GetType().GetProperty("Body").SetValue(op, body, null);
        }

        static void OnAnswer(DsspOperation op, Action<object> answer)
        {
            int once = 0;
            Node.Connect(op.ResponsePortObject, x => { if (Interlocked.Exchange(ref once, 1) == 0) answer(x); });
        }

        /// <summary>Reads a body from XML; elements without a namespace take the body type's own.</summary>
        static object Read(string xml, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            string ns = ExpectedNamespace(type);
            XmlNode root = doc.DocumentElement;
            if (!string.IsNullOrEmpty(ns) && root.NamespaceURI == "")
                root = InNamespace(new XmlDocument(), root, ns);
            using (XmlNodeReader reader = new XmlNodeReader(root))
                return serializer.Deserialize(reader);
        }

        static XmlNode InNamespace(XmlDocument doc, XmlNode node, string ns)
        {
            if (node.NodeType != XmlNodeType.Element)
                return doc.ImportNode(node, true);
            XmlElement copy = doc.CreateElement(node.LocalName, node.NamespaceURI == "" ? ns : node.NamespaceURI);
            foreach (XmlAttribute a in node.Attributes)
                copy.SetAttributeNode((XmlAttribute)doc.ImportNode(a, true));
            foreach (XmlNode child in node.ChildNodes)
                copy.AppendChild(InNamespace(doc, child, ns));
            return copy;
        }

        static string ExpectedNamespace(Type type)
        {
            XmlRootAttribute root = (XmlRootAttribute)Attribute.GetCustomAttribute(type, typeof(XmlRootAttribute));
            if (root != null && root.Namespace != null)
                return root.Namespace;
            XmlTypeAttribute t = (XmlTypeAttribute)Attribute.GetCustomAttribute(type, typeof(XmlTypeAttribute));
            return t == null ? null : t.Namespace;
        }

        /// <summary>A value as one line of XML.</summary>
        internal string Show(object value)
        {
            if (value == null)
                return "";
            HttpResponseType http = value as HttpResponseType;
            if (http != null)
                return Show(http.State);
            try
            {
                XmlSerializerNamespaces none = new XmlSerializerNamespaces();
                none.Add("", "");
                StringBuilder text = new StringBuilder();
                using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    new XmlSerializer(value.GetType()).Serialize(writer, value, none);
                return text.ToString().Replace("\r", "&#xD;").Replace("\n", "&#xA;");
            }
            catch (Exception)
            {
                // A body the XmlSerializer cannot write (a NameValueCollection field): one element per field.
                return Element(value.GetType().Name, string.Concat(value.GetType().GetFields().Select(f => Element(f.Name, Inner(f.GetValue(value))))));
            }
        }

        /// <summary>A field's value: a NameValueCollection as one element per key.</summary>
        string Inner(object value)
        {
            System.Collections.Specialized.NameValueCollection pairs = value as System.Collections.Specialized.NameValueCollection;
            if (pairs != null)
                return string.Concat(pairs.AllKeys.Select(k => Element(k, Text(pairs[k]))));
            return value is string || (value != null && value.GetType().IsPrimitive) ? Text(value.ToString()) : Show(value);
        }

        static string Element(string name, string inner)
        {
            return "<" + XmlConvert.EncodeLocalName(name) + ">" + inner + "</" + XmlConvert.EncodeLocalName(name) + ">";
        }

        static string Text(string s)
        {
            return s == null ? "" : System.Security.SecurityElement.Escape(s).Replace("\r", "&#xD;").Replace("\n", "&#xA;");
        }
    }
}
