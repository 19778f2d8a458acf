/*
 * Starts BrataRo.Utils dialog services in a node, reaches each service's window through its
 * private _form field, and drives that window on its own thread while checking the responses and
 * notifications the node prints. Window polls until a form is shown. On routes every read and
 * change through Control.Invoke, and Find, Text, Click and Raise build on it. Later sends a
 * command from another thread when its answer only comes after the test acts in the window. The
 * windows collection keeps xUnit from running these tests in parallel with each other or with
 * AlveRiaTests.
 */
using System;
using System.Drawing;
using System.IO;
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
        /// <summary>
        /// Manifests sit two folders above the test binary's base directory; some tests start a
        /// manifest from there, and one copies it.
        /// </summary>
        static readonly string Manifests = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "manifests");

        /// <summary>The window of the service at address, once it is shown (Mono runs Invoke inline until the form knows its thread).</summary>
        static Form Window(NodeSession node, string address)
        {
            // Up to 500 tries 20 ms apart, about 10 seconds; a service not yet registered, or a
            // form without a handle, just means another try.
            for (int i = 0; i < 500; i++, Thread.Sleep(20))
            {
                object service = node.Node.Find(address);
                // The private _form field is read by reflection, so each service tested this way
                // must keep its window in a field of that name.
                Form form = service == null ? null : (Form)service.GetType().GetField("_form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);
                // InvokeRequired being true means the form's handle belongs to another thread, so
                // On will marshal calls to it.
                if (form != null && form.IsHandleCreated && form.InvokeRequired)
                    return form;
            }
            throw new TimeoutException("no window at " + address);
        }

        /// <summary>Runs code on the form's own thread, after what the node queued there before.</summary>
        static object On(Form form, Func<object> f)
        {
            // Control.Invoke blocks until the delegate has run and hands back its result; an
            // exception thrown there surfaces in the test.
            return form.Invoke(f);
        }

        static Control Find(Form form, string name)
        {
            // The search goes through nested controls, and Single throws unless exactly one
            // control has the name.
            return (Control)On(form, () => form.Controls.Find(name, true).Single());
        }

        static string Text(Form form, string name)
        {
            return (string)On(form, () => Find(form, name).Text);
        }

        static void Click(Form form, string button)
        {
            // PerformClick raises the button's Click event as a press would, on the form's thread.
            On(form, () => { ((Button)Find(form, button)).PerformClick(); return null; });
        }

        /// <summary>Calls the form's own event handler, as its control would.</summary>
        static void Raise(Form form, string handler, object sender, EventArgs e)
        {
            // The handler is looked up by name among the form's private instance methods and
            // called with sender and e, so the form reacts without real input.
            On(form, () => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e }));
        }

        /// <summary>Sends a command whose answer waits on the user, so the test can act in the window.</summary>
        static Thread Later(NodeSession node, string command)
        {
            // Send blocks until the answer is printed; the returned thread lets a test Join to
            // confirm the answer came.
            Thread send = new Thread(() => node.Send(command));
            send.Start();
            return send;
        }

        [Fact]
        public void ListBoxDialogShowsAndReadsBackItsListAndReportsClicks()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2008/12/brataro.utils.listboxdialog.html", "subscribe /ListBoxDialog"))
            {
                Form form = Window(node, "/ListBoxDialog");
                // UpdateList sets apple and pear, AddItem appends plum at index 2, so GetItem 1
                // should be pear, SelectedItem plum and IndexOf plum 2.
                node.Send("/ListBoxDialog UpdateList <ListBoxListState><ListData><string>apple</string><string>pear</string></ListData></ListBoxListState>");
                node.Send("/ListBoxDialog AddItem <ListBoxDialogState><Text>plum</Text></ListBoxDialogState>");
                node.Send("/ListBoxDialog SetTitle <ListBoxTitleRequest><Title>Fruit</Title></ListBoxTitleRequest>");
                node.Send("/ListBoxDialog GetList");
                node.Send("/ListBoxDialog GetItem <ListBoxIndexState><Index>1</Index></ListBoxIndexState>");
                node.Send("/ListBoxDialog SelectedItem");
                node.Send("/ListBoxDialog IndexOf <ListBoxDialogState><Text>plum</Text></ListBoxDialogState>");
                // All requests go out first; each response is then awaited by its own prefix.
                Assert.Contains("<string>apple</string><string>pear</string><string>plum</string>", node.WaitFor("response /ListBoxDialog GetList"));
                Assert.Contains("<Text>pear</Text>", node.WaitFor("response /ListBoxDialog GetItem"));
                Assert.Contains("<Text>plum</Text>", node.WaitFor("response /ListBoxDialog SelectedItem"));
                Assert.Contains("<Index>2</Index>", node.WaitFor("response /ListBoxDialog IndexOf"));
                Assert.Equal("Fruit", On(form, () => form.Text));
                ListBox list = (ListBox)Find(form, "listBox1");
                // Selecting index 0 and raising both click handlers reproduces a user clicking
                // apple.
                On(form, () => list.SelectedIndex = 0);
                Raise(form, "listBox1_Click", list, EventArgs.Empty);
                Raise(form, "listBox1_DoubleClick", list, EventArgs.Empty);
                Assert.Contains("<Index>0</Index><Value>apple</Value>", node.WaitFor("notification /ListBoxDialog ClickNotify"));
                Assert.Contains("<Value>apple</Value>", node.WaitFor("notification /ListBoxDialog DoubleClickNotify"));
            }
        }

        [Fact]
        public void StopWatchShowsRunningTimeAndReportsTheIntervalOnStop()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2008/12/brataro.utils.stopwatch.html", "subscribe /StopWatch"))
            {
                Form form = Window(node, "/StopWatch");
                node.Send("/StopWatch Start");
                // After 400 ms of running, the label must have left zero.
                Thread.Sleep(400);
                Assert.NotEqual("00:00:00.000", Text(form, "timeLabel"));
                node.Send("/StopWatch Stop");
                string n = node.WaitFor("notification /StopWatch ElapsedTime");
                long ms = long.Parse(n.Split(new[] { "<ElapsedTime>", "</ElapsedTime>" }, StringSplitOptions.None)[1]);
                // The range 350 to 5000 ms leaves room for scheduling around the 400 ms sleep.
                Assert.InRange(ms, 350, 5000);
                // The reported string must equal the label as it reads after Stop.
                Assert.Contains("<ElapsedTimeString>" + Text(form, "timeLabel") + "</ElapsedTimeString>", n);
                // Both tick counts must be positive integers without a leading zero.
                Assert.Matches("<StartTicks>[1-9][0-9]*</StartTicks><EndTicks>[1-9][0-9]*</EndTicks>", n);
            }
        }

        [Fact]
        public void ButtonDialogShowsItsButtonsAndReportsTheOneClicked()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2009/01/brataro.utils.buttondialog.html", "subscribe /ButtonDialog"))
            {
                Form form = Window(node, "/ButtonDialog");
                // SetButtonText relabels defaultbutton; 'stop, Stop now' splits at the comma into
                // name stop and text Stop now, and a Name alone becomes the text as well.
                node.Send("/ButtonDialog SetButtonText <ButtonDialogState><Text>Start</Text></ButtonDialogState>");
                node.Send("/ButtonDialog AddButtonVertical <AddRequest><NameTextString>stop, Stop now</NameTextString></AddRequest>");
                node.Send("/ButtonDialog AddButtonHorizontal <AddRequest><Name>pause</Name></AddRequest>");
                Assert.Equal("Start", Text(form, "defaultbutton"));
                Assert.Equal("pause", Text(form, "pause"));
                Click(form, "stop");
                Assert.Contains("<Name>stop</Name><Text>Stop now</Text>", node.WaitFor("notification /ButtonDialog NotifyButtonClicked"));
            }
        }

        [Fact]
        public void UIBuildsWindowFromRequestsAndScriptAndReportsClicks()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2009/01/brataro.utils.ui.html", "subscribe /BrataRoUI"))
            {
                Form form = Window(node, "/BrataRoUI");
                // t1,hello,10,10,120 gives name, text, left, top and width; the script's quoted
                // text keeps its slash, so c1 reads a/b.
                node.Send("/BrataRoUI AddTextBox <AddTextBoxRequest><NameTextLeftTopWidth>t1,hello,10,10,120</NameTextLeftTopWidth></AddTextBoxRequest>");
                node.Send("/BrataRoUI AddButton <AddButtonRequest><Name>b1</Name><Text>Go</Text></AddButtonRequest>");
                node.Send("/BrataRoUI ExecuteScript <ExecuteScriptRequest><CommandScript>adduicheckbox /name:c1 /text:\"a/b\" /top:60</CommandScript></ExecuteScriptRequest>");
                // A short pause lets the script's check box appear before it is read.
                Thread.Sleep(300);
                Assert.Equal("a/b", Text(form, "c1"));
                Click(form, "b1");
                // The click notification lists each input control's value by name: t1's text and
                // c1 unticked.
                Assert.Contains("<Name>b1</Name><Value>Go</Value><NameValueList><t1>hello</t1><c1>false</c1></NameValueList>", node.WaitFor("notification /BrataRoUI UINotify"));
                On(form, () => ((CheckBox)Find(form, "c1")).Checked = true);
                // Ticking c1 in the window sends a notification of its own with value true.
                Assert.Contains("<Name>c1</Name><Value>true</Value>", node.WaitFor(l => l.Contains("<Name>c1</Name>")));
            }
        }

        [Fact]
        public void UIRunsTheScriptFileNamedInItsManifest()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "ui.txt");
            // CRLF script lines; a line starting with '-', even after a tab, continues the line
            // above, and text after // is dropped, so the list ends with Blue then Red.
            File.WriteAllText(script, "setuiwindow /width:300 /height:200\r\nadduilabel /name:l1 /text:Name\r\nadduilistbox /name:lb /top:30\r\nadduilistboxtext /name:lb\r\n-/text:Blue // a continued line\r\nadduilistboxtext /name:lb\r\n\t-/text:Red\r\n");
            // The shipped manifest is copied with its script path pointed at the temporary file.
            string manifest = File.ReadAllText(Path.Combine(Manifests, "BrataRoUI.manifest.xml")).Replace("manifests/BrataRoUI.script.txt", script);
            File.WriteAllText(Path.Combine(folder, "ui.manifest.xml"), manifest);
            using (NodeSession node = new NodeSession("start " + Path.Combine(folder, "ui.manifest.xml")))
            {
                Form form = Window(node, "/BrataRoUI");
                Thread.Sleep(300);
                Assert.Equal(300, On(form, () => form.Width));
                Assert.Equal("Name", Text(form, "l1"));
                // The label must be taller than a single line of its font.
                Assert.True((int)On(form, () => Find(form, "l1").Height) > (int)On(form, () => Find(form, "l1").Font.Height));
                Assert.Equal(new object[] { "Blue", "Red" }, On(form, () => ((ListBox)Find(form, "lb")).Items.Cast<object>().ToArray()));
            }
            // The folder is removed only when the test gets this far.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PictureBoxTakesItsTitleFromTheManifestAndShowsFilesAndBitmaps()
        {
            // The image is saved under the layout root, and ShowImageFile is given only the file
            // name.
            string root = Microsoft.Dss.Core.LayoutPaths.RootDir, name = Guid.NewGuid() + ".png";
            using (Bitmap bmp = new Bitmap(6, 5))
                bmp.Save(root + name);
            using (NodeSession node = new NodeSession("start " + Path.Combine(Manifests, "BrataRoDialogs.manifest.xml")))
            {
                Form form = Window(node, "/PictureBox");
                PictureBox box = (PictureBox)Find(form, "pictureBox1");
                // The title Field camera comes from BrataRoDialogs.manifest.xml.
                Assert.Equal("Field camera", On(form, () => form.Text));
                node.Send("/PictureBox ShowImageFile <PictureBoxDialogState><FileName>" + name + "</FileName></PictureBoxDialogState>");
                Assert.Equal(new Size(6, 5), On(form, () => box.Image.Size));
                // Four 3-byte pixels make a 12-byte row, already a multiple of 4, so 24 zero bytes
                // fill a 4x2 image.
                node.Send("/PictureBox ShowBitmap <ShowBitmapRequest><BmpBytes>" + Convert.ToBase64String(new byte[12 * 2]) + "</BmpBytes><Width>4</Width><Height>2</Height></ShowBitmapRequest>");
                Assert.Equal(new Size(4, 2), On(form, () => box.Image.Size));
                // Rows of 5 pixels take 15 bytes but 16 in the bitmap: the second row still starts at its first pixel.
                byte[] red = new byte[15 * 2];
                // Byte 15 starts the second row; bytes 15, 16 and 17 are that pixel's blue, green
                // and red, so 255 at 17 makes pixel (0,1) pure red.
                red[17] = 255;
                node.Send("/PictureBox ShowBitmap <ShowBitmapRequest><BmpBytes>" + Convert.ToBase64String(red) + "</BmpBytes><Width>5</Width><Height>2</Height></ShowBitmapRequest>");
                Assert.Equal(Color.Red.ToArgb(), On(form, () => ((Bitmap)box.Image).GetPixel(0, 1).ToArgb()));
            }
            File.Delete(root + name);
        }

        [Fact]
        public void PromptDialogAnswersWithTheTextEnteredInItsWindow()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2008/12/brataro.utils.promptdialog.html"))
            {
                // The prompt's answer waits for OK, so the request goes out on its own thread
                // before the window is looked for.
                Thread answer = Later(node, "/PromptDialog PromptDialog <PromptDialogState><PromptText>Your name?</PromptText><DefaultValue>Bob</DefaultValue></PromptDialogState>");
                Form form = Window(node, "/PromptDialog");
                Assert.Equal("Your name?", Text(form, "promptLabel"));
                Assert.Equal("Bob", Text(form, "inputTextBox"));
                On(form, () => Find(form, "inputTextBox").Text = "Alice");
                Click(form, "okButton");
                Assert.Contains("<InputValue>Alice</InputValue>", node.WaitFor("response /PromptDialog PromptDialog"));
                // Join confirms the blocked send has returned, and OK has closed and disposed the
                // form.
                Assert.True(answer.Join(5000));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void TextBoxDialogShowsItsTextAndReportsSubmitAndKeys()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2008/12/brataro.utils.textboxdialog.html", "subscribe /TextBoxDialog"))
            {
                Form form = Window(node, "/TextBoxDialog");
                node.Send("/TextBoxDialog SetText <TextBoxDialogState><Text>one</Text></TextBoxDialogState>");
                node.Send("/TextBoxDialog AddText <TextBoxDialogState><Text>two</Text></TextBoxDialogState>");
                Click(form, "button1");
                // The notified text holds one and two on separate lines; the pattern accepts the
                // escaped newline with or without a carriage return before it.
                Assert.Matches("<Text>one(&#xD;)?&#xA;two</Text>", node.WaitFor("notification /TextBoxDialog NotifyText"));
                On(form, () => ((CheckBox)Find(form, "checkBox1")).Checked = true);
                // A with Shift is passed to the form's key handler once checkBox1 is ticked.
                Raise(form, "TextBoxForm_KeyDown", form, new KeyEventArgs(Keys.A | Keys.Shift));
                Assert.Contains("<IsShiftKey>true</IsShiftKey><IsCtrlKey>false</IsCtrlKey><IsAltKey>false</IsAltKey><KeyCode>A</KeyCode>", node.WaitFor("notification /TextBoxDialog NotifyKeyboardEvent"));
            }
        }

        [Fact]
        public void MessageBoxShowsTheMessageUntilClosed()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2008/12/brataro.utils.messagebox.html"))
            {
                node.Send("/BrataRoMessageBox Show <MessageBoxState><Message>Goal!</Message></MessageBoxState>");
                node.WaitFor("response /BrataRoMessageBox Show");
                Form box = null;
                // Show answers at once, so the window is looked for among open forms for up to 5
                // seconds; ToArray copies the collection before the search.
                for (int i = 0; i < 250 && box == null; i++, Thread.Sleep(20))
                    box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // The message is read from the form's private msgbox_text field.
                Assert.Equal("Goal!", box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                // The box is closed on its own thread, so no window stays open after the test.
                On(box, () => { box.Close(); return null; });
            }
        }

        [Fact]
        public void ConsoleDialogTakesColoursFromTheManifestWritesAndReadsALine()
        {
            using (NodeSession node = new NodeSession("start " + Path.Combine(Manifests, "BrataRoDialogs.manifest.xml")))
            {
                Form form = Window(node, "/ConsoleDialog");
                node.Send("/ConsoleDialog WriteLine <WriteRequest><Value>Name?</Value></WriteRequest>");
                BrataRo.Utils.ConsoleDialog.ConsoleRichTextBox box = ((BrataRo.Utils.ConsoleDialog.ConsoleForm)form).consoleBox;
                // Navy and Yellow come from the manifest; WriteLine adds the text and a newline.
                Assert.Equal(new object[] { "Navy", "Yellow", "Name?\n" }, On(form, () => new object[] { box.BackColor.Name, box.ForeColor.Name, box.Text }));
                Thread answer = Later(node, "/ConsoleDialog ReadLine");
                // Keys are fed only once the box is in READLINE mode, polled for up to 2 seconds.
                for (int i = 0; i < 100 && (int)On(form, () => box.ReadMode) != BrataRo.Utils.ConsoleDialog.ConsoleRichTextBox.READLINE; i++)
                    Thread.Sleep(20);
                foreach (char c in "Ann")
                    Raise(form, "consoleBox_KeyPress", box, new KeyPressEventArgs(c));
                // A typed '(' carries the Down key's code in its character message and still reaches the line.
                On(form, () => typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)'(', IntPtr.Zero) }));
                // Return ends the line, and the response carries Ann followed by '('.
                Raise(form, "consoleBox_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.Contains("<Value>Ann(</Value>", node.WaitFor("response /ConsoleDialog ReadLine"));
            }
        }

        [Fact]
        public void ArrayInputPublishesTheTextEachItemAndTheTypedLists()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2008/04/brataro.utils.arrayinput.html", "subscribe /arrayinput"))
            {
                Form form = Window(node, "/arrayinput");
                // Four lines: 3, ' 2.5', a blank line and abc.
                On(form, () => Find(form, "inputTextBox").Text = "3\r\n 2.5\r\n\r\nabc");
                Click(form, "sendButton");
                Assert.Matches("<TextData>3(&#xD;)?&#xA; 2.5(&#xD;)?&#xA;(&#xD;)?&#xA;abc</TextData>", node.WaitFor("notification /arrayinput NotifyTextData"));
                // The string list drops the blank line and trims spaces; each typed list keeps
                // what parses: 3 and 2.5 as double and float, only 3 as int.
                Assert.Contains("<StringArrayList><string>3</string><string>2.5</string><string>abc</string></StringArrayList><DoubleArrayList><double>3</double><double>2.5</double></DoubleArrayList><IntArrayList><int>3</int></IntArrayList><FloatArrayList><float>3</float><float>2.5</float></FloatArrayList>",
                    node.WaitFor("notification /arrayinput NotifyArrayList"));
                foreach (string item in new[] { "3", "2.5", "abc" })
                    node.WaitFor("notification /arrayinput NotifyEachData <EachDataState><EachData>" + item + "</EachData>");
                // Exactly one NotifyEachData per non-blank item, so the blank line sends none.
                Assert.Equal(3, node.Output.Count(l => l.StartsWith("notification /arrayinput NotifyEachData")));
            }
        }

        [Fact]
        public void CheckBoxDialogShowsItsBoxesReportsChangesAndAnswersGetFromTheWindow()
        {
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2009/01/brataro.utils.checkboxdialog.html", "subscribe /CheckBoxDialog"))
            {
                Form form = Window(node, "/CheckBoxDialog");
                node.Send("/CheckBoxDialog SetText <SetTextRequest><Text>Lights</Text><Checked>true</Checked></SetTextRequest>");
                node.Send("/CheckBoxDialog AddCheckBoxVertical <AddRequest><NameTextString>fan, Fan on</NameTextString></AddRequest>");
                node.Send("/CheckBoxDialog AddCheckBoxHorizontal <AddRequest><Name>door</Name><Checked>true</Checked></AddRequest>");
                // Setting the default box checked raises its change notification.
                Assert.Contains("<Name>defaultcheckBox</Name><Text>Lights</Text><Checked>true</Checked>", node.WaitFor("notification /CheckBoxDialog NotifyCheckBoxChanged"));
                // The vertical box splits 'fan, Fan on' into name and text and starts unticked;
                // the horizontal one shows its name as text and starts ticked.
                Assert.Equal(new object[] { "Fan on", false, "door", true }, On(form, () => new object[] { Find(form, "fan").Text, ((CheckBox)Find(form, "fan")).Checked, Find(form, "door").Text, ((CheckBox)Find(form, "door")).Checked }));
                On(form, () => ((CheckBox)Find(form, "fan")).Checked = true);
                Assert.Contains("<Name>fan</Name><Text>Fan on</Text><Checked>true</Checked>", node.WaitFor(l => l.Contains("<Name>fan</Name>")));
                On(form, () => ((CheckBox)Find(form, "defaultcheckBox")).Checked = false);
                // Get reads the window, so the untick made there is what it reports.
                node.Send("/CheckBoxDialog Get");
                Assert.Contains("<Name>defaultcheckBox</Name><Text>Lights</Text><Checked>false</Checked>", node.WaitFor("response /CheckBoxDialog Get"));
                // The drop disposes the form; the loop below waits up to 5 seconds for that.
                node.Send("/CheckBoxDialog DsspDefaultDrop");
                // The drop answers once the dispose is queued; it runs on the form's thread.
                for (int i = 0; i < 250 && !form.IsDisposed; i++)
                    Thread.Sleep(20);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void HarmlessMistakesLeaveTheWindowsAsTheyWere()
        {
            // Four services run in one node, one for each section below.
            using (NodeSession node = new NodeSession("start-contract " + Uri + "2008/12/brataro.utils.listboxdialog.html", "start-contract " + Uri + "2009/01/brataro.utils.checkboxdialog.html",
                "start-contract " + Uri + "2008/12/brataro.utils.promptdialog.html", "start-contract " + Uri + "2009/01/brataro.utils.ui.html"))
            {
                // ListBoxDialog: an empty title, an index outside the list.
                Form list = Window(node, "/ListBoxDialog");
                // An empty title leaves Kept; RemoveAt 5 on a one-item list removes nothing;
                // GetItem 5 answers an empty Text.
                node.Send("/ListBoxDialog SetTitle <ListBoxTitleRequest><Title>Kept</Title></ListBoxTitleRequest>");
                node.Send("/ListBoxDialog AddItem <ListBoxDialogState><Text>only</Text></ListBoxDialogState>");
                node.Send("/ListBoxDialog SetTitle <ListBoxTitleRequest><Title></Title></ListBoxTitleRequest>");
                node.Send("/ListBoxDialog RemoveAt <ListBoxIndexState><Index>5</Index></ListBoxIndexState>");
                node.Send("/ListBoxDialog GetItem <ListBoxIndexState><Index>5</Index></ListBoxIndexState>");
                Assert.Equal("Kept", On(list, () => list.Text));
                Assert.Equal(1, On(list, () => ((ListBox)Find(list, "listBox1")).Items.Count));
                Assert.Contains("<ListBoxDialogState><Text /></ListBoxDialogState>", node.WaitFor("response /ListBoxDialog GetItem"));

                // CheckBoxDialog: a NameTextString without a comma, and no name, add nothing.
                Form boxes = Window(node, "/CheckBoxDialog");
                node.Send("/CheckBoxDialog AddCheckBoxVertical <AddRequest><NameTextString>nocomma</NameTextString></AddRequest>");
                node.Send("/CheckBoxDialog AddCheckBoxHorizontal <AddRequest><Text>no name</Text></AddRequest>");
                // After both adds, only the default check box is present.
                Assert.Equal(1, On(boxes, () => boxes.Controls.Count));

                // PromptDialog: closing the window answers with the text as it stands; a second
                // request waits for the first, so each answer goes to its own request.
                Later(node, "/PromptDialog PromptDialog <PromptDialogState><DefaultValue>first</DefaultValue></PromptDialogState>");
                // The second request is sent once the first window is up; 300 ms later the window
                // found still belongs to the first request.
                Window(node, "/PromptDialog");
                Later(node, "/PromptDialog PromptDialog <PromptDialogState><DefaultValue>second</DefaultValue></PromptDialogState>");
                Thread.Sleep(300);
                Form prompt = Window(node, "/PromptDialog");
                // Closing the first window answers first; the loop then waits for a different
                // form, the one for the second request.
                On(prompt, () => { prompt.Close(); return null; });
                Form next = Window(node, "/PromptDialog");
                while (next == prompt)
                    next = Window(node, "/PromptDialog");
                On(next, () => { next.Close(); return null; });
                node.WaitFor(l => l.StartsWith("response /PromptDialog") && l.Contains("second"));
                // Each answer is the text between the second '>' and the next '<' of its line, and
                // the order must be first, then second.
                Assert.Equal(new[] { "first", "second" }, node.Output.Where(l => l.StartsWith("response /PromptDialog")).Select(l => l.Split('>')[2].Split('<')[0]));

                // UI: a size that is no number answers a Fault; the window keeps its size.
                Form ui = Window(node, "/BrataRoUI");
                // The size is read before the bad request so it can be compared afterwards.
                object size = On(ui, () => ui.Size);
                node.Send("/BrataRoUI SetWinFormSize <SetWinFormSizeRequest><WidthHeight>wide,200</WidthHeight></SetWinFormSizeRequest>");
                // WaitFor with 'fault ' takes the first fault line printed.
                Assert.StartsWith("fault /BrataRoUI SetWinFormSize", node.WaitFor("fault "));
                Assert.Equal(size, On(ui, () => ui.Size));
            }
        }
    }
}
