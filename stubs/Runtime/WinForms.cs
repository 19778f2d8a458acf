// Stand-in for the CCR's WinForms adapter (Microsoft.Ccr.Adapters.WinForms): every form of the node
// lives on one STA thread with a message loop, started the first time a service asks for it.
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Ccr.Core;

namespace Microsoft.Ccr.Adapters.WinForms
{
    public delegate Form WinFormConstructor();

    public class RunForm
    {
        internal readonly WinFormConstructor Constructor;
        public RunForm(WinFormConstructor constructor) { Constructor = constructor; }
    }

    public class FormInvoke
    {
        internal readonly MethodInvoker Method;
        public FormInvoke(MethodInvoker method) { Method = method; }
    }

    /// <summary>The port behind DsspServiceBase.WinFormsServicePort.</summary>
    public class WinFormsAdapterPort
    {
        static Control _invoker;
        static readonly object _sync = new object();

        /// <summary>The thread's marshalling control, made on first use.</summary>
        static Control Invoker
        {
            get
            {
                lock (_sync)
                {
                    if (_invoker == null)
                    {
                        ManualResetEvent ready = new ManualResetEvent(false);
                        Thread thread = new Thread(() =>
                        {
                            Control control = new Control();
                            control.CreateControl();
                            IntPtr handle = control.Handle;
                            _invoker = control;
                            ready.Set();
                            Application.Run();
                        });
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.IsBackground = true;
                        thread.Name = "WinForms";
                        thread.Start();
                        ready.WaitOne();
                    }
                    return _invoker;
                }
            }
        }

        /// <summary>Builds and shows the form on the WinForms thread; does not wait.</summary>
        public void Post(RunForm runForm)
        {
            Invoker.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    Form form = runForm.Constructor();
                    if (form != null)
                        form.Show();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("[error] RunForm: " + e);
                }
            });
        }

        /// <summary>Runs the delegate on the WinForms thread; does not wait.</summary>
        public void Post(FormInvoke formInvoke)
        {
            Invoker.BeginInvoke((MethodInvoker)delegate
            {
                try { formInvoke.Method(); }
                catch (Exception e) { Console.Error.WriteLine("[error] FormInvoke: " + e); }
            });
        }

        /// <summary>Queues the delegate to the WinForms thread; the port gets the outcome once it has run.</summary>
        public PortSet<SuccessResult, Exception> FormInvoke(MethodInvoker method)
        {
            PortSet<SuccessResult, Exception> result = new PortSet<SuccessResult, Exception>();
            Invoker.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    method();
                    result.Post(SuccessResult.Instance);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("[error] FormInvoke: " + e);
                    result.Post(e);
                }
            });
            return result;
        }
    }
}
