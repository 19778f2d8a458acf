using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Host;
using Microsoft.Dss.Hosting;

// One test at a time: the nodes of a run share the WinForms thread, and Mono has crashed loading
// classes for several nodes at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A node in this process, driven through the node program's own commands.</summary>
    public sealed class NodeSession : IDisposable
    {
        static int _nextPort = 51000;
        readonly Lines _output = new Lines();
        readonly Lines _log = new Lines();
        public readonly Node Node;
        public readonly Shell Shell;
        public bool Exited;

        public NodeSession(params string[] commands)
        {
            Node = new Node(Interlocked.Add(ref _nextPort, 10));
            Node.Exit = () => Exited = true;
            Node.Log = _log;
            Shell = new Shell(Node, _output);
            Node.LoadAssemblies(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string c in commands)
                Send(c);
        }

        /// <summary>Runs one command line, as typed on the node's input.</summary>
        public void Send(string line)
        {
            Shell.Execute(line);
        }

        /// <summary>Every line printed so far.</summary>
        public string[] Output
        {
            get { return _output.All(); }
        }

        /// <summary>Every line the services logged so far: `[info] address: text`.</summary>
        public string[] Log
        {
            get { return _log.All(); }
        }

        /// <summary>The first line printed that starts with prefix, waiting for it up to the timeout.</summary>
        public string WaitFor(string prefix, int milliseconds = 10000)
        {
            return WaitFor(l => l.StartsWith(prefix), milliseconds, prefix);
        }

        public string WaitFor(Func<string, bool> match, int milliseconds = 10000, string what = "a line")
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                string line = Output.FirstOrDefault(match);
                if (line != null)
                    return line;
                Thread.Sleep(20);
            }
            throw new TimeoutException("no " + what + " in:\n" + string.Join("\n", Output));
        }

        /// <summary>A new folder with a copy of manifests/, the teams pointed at this node's port.</summary>
        public string CopyManifests()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../manifests")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            foreach (string f in Directory.GetFiles(dir, "Team*.Config.xml"))
                File.WriteAllText(f, File.ReadAllText(f).Replace("<Port>" + Program.DefaultPort + "</Port>", "<Port>" + Node.Port + "</Port>"));
            return dir;
        }

        /// <summary>Closes the RefereeBox and calibration windows, so later tests find only their own.</summary>
        public static void CloseGameWindows()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated && (f.Name == "RefereeBox" || f.Name == "CameraCalibration")).ToArray())
                f.Invoke((MethodInvoker)f.Close);
        }

        public void Dispose()
        {
            Node.DropAll();
        }

        class Lines : TextWriter
        {
            readonly List<string> _lines = new List<string>();
            readonly StringBuilder _current = new StringBuilder();
            public override Encoding Encoding { get { return Encoding.UTF8; } }
            public override void Write(char value)
            {
                lock (_lines)
                {
                    if (value == '\n') { _lines.Add(_current.ToString().TrimEnd('\r')); _current.Clear(); }
                    else _current.Append(value);
                }
            }
            public string[] All() { lock (_lines) return _lines.ToArray(); }
        }
    }
}
