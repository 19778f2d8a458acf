using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The BrataRo.Utils services that open windows, driven through the node and their real forms.</summary>
    [Collection("windows")]
    public class BrataRoWindowsTests
    {
        const string Uri = "http://schemas.brataro.com/";

        /// <summary>The window of the service at address, once it is shown.</summary>
        static Form Window(NodeSession node, string address)
        {
            for (int i = 0; i < 500; i++, Thread.Sleep(20))
            {
                object service = node.Node.Find(address);
                Form form = service == null ? null : (Form)service.GetType().GetField("_form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);
                if (form != null && form.IsHandleCreated)
                    return form;
            }
            throw new TimeoutException("no window at " + address);
        }

        /// <summary>Runs code on the form's own thread and returns its result.</summary>
        static object On(Form form, Func<object> f)
        {
            return form.Invoke(f);
        }

        static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls the form's own event handler, as the control would.</summary>
        static void Raise(Form form, string handler, object sender)
        {
            On(form, () => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, EventArgs.Empty }));
        }

        [Fact]
        public void UIBuildsWindowFromRequestsAndScriptAndReportsClicks()
        {
            using (NodeSession node = new NodeSession())
            {
                node.Send("start-contract " + Uri + "2009/01/brataro.utils.ui.html");
                Form form = Window(node, "/BrataRoUI");
                node.Send("subscribe /BrataRoUI");
                node.Send("/BrataRoUI AddTextBox <AddTextBoxRequest><NameTextLeftTopWidth>t1,hello,10,10,120</NameTextLeftTopWidth></AddTextBoxRequest>");
                node.Send("/BrataRoUI AddButton <AddButtonRequest><Name>b1</Name><Text>Go</Text></AddButtonRequest>");
                node.Send("/BrataRoUI ExecuteScript <ExecuteScriptRequest><CommandScript>adduicheckbox /name:c1 /text:\"a/b\" /top:60</CommandScript></ExecuteScriptRequest>");
                Thread.Sleep(300);
                Assert.Equal("a/b", On(form, () => Find(form, "c1").Text));
                On(form, () => { ((Button)Find(form, "b1")).PerformClick(); return null; });
                string n = node.WaitFor("notification /BrataRoUI UINotify");
                Assert.Contains("<Name>b1</Name><Value>Go</Value>", n);
            }
        }
    }
}
