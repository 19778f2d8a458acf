/*
 * Hosts a WinForms window as a DSS service, so other services, script files and the service's own
 * form can build and change the window by posting messages. Start creates the form on the WinForms
 * thread and, if a partner named UIScriptFile points to an existing local file, runs that file as
 * a script. The update handlers parse each request body, which is either one comma-separated
 * string or separate named fields. They then post a delegate through WinFormsServicePort so the
 * shared _form is only touched on the UI thread, and they reply at once without waiting for it.
 * Exceptions inside those delegates are logged to the console and not returned. UINotify messages,
 * which the form posts back through the main port it was given, are fanned out to subscribers.
 */
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using W3C.Soap;
using xml = System.Xml;
using System.IO;

namespace BrataRo.Utils.UI
{   
    /// <summary>
    /// UIService is used to display a Winform based UI
    /// </summary>
    [DisplayName("BrataRo (Util) UI")]
    [Description("BrataRo (Util) UI")]
    [Contract(Contract.Identifier)]
    class UIService : DsspServiceBase
    {
        /// <summary>
        /// Created and assigned only inside CreateAppForm on the WinForms thread. Every UI delegate
        /// below dereferences it, and if it is still null the resulting exception is caught and
        /// logged by that delegate.
        /// </summary>
        UIForm _form = null;
        /// <summary>
        /// Path of a startup script taken from the partner list in Start. It stays empty when no
        /// partner named UIScriptFile is given, and then no startup script runs.
        /// </summary>
        string _uiScriptFile = string.Empty;

        /// <summary>
        /// _state
        /// </summary>
        [ServiceState]
        UIState _state = new UIState();
        /// <summary>
        /// _main Port
        /// </summary>
        [ServicePort("/BrataRoUI", AllowMultipleInstances=true)]
        UIOperations _mainPort = new UIOperations();

        /// <summary>
        /// Holds the subscribers registered through SubscribeHandler and is the target that
        /// UINotifyHandler sends notifications to.
        /// </summary>
        [SubscriptionManagerPartner]
        submgr.SubscriptionManagerPort _subMgrPort = new submgr.SubscriptionManagerPort();

        /// <summary>
        /// Default Service Constructor
        /// </summary>
        public UIService(
            DsspServiceCreationPort creationPort
            )
            : base(creationPort)
        {
        }

        /// <summary>
        /// Runs once when the service starts. It asks the WinForms adapter to build the form, then
        /// looks for a startup script among the partners.
        /// </summary>
        protected override void Start()
        {
            // The base start is called first, so the service's handlers and ports are active
            // before the form and script work is queued.
            base.Start();
            // Create a ccr handler to create winform
            WinFormsServicePort.Post(new RunForm(CreateAppForm));

            // Extracts script files from partner list
            // you can specify file in a command line.
            // For example, d:\test>uiform.exe -p:uiscript.cfg -p:UIScriptFile=file:iRobot0/xxx/scriptfile.cfg
            foreach (PartnerType par in base.ServiceInfo.PartnerList)
            {
                // Only the local part of the partner's qualified name is compared, so any
                // namespace on the name is ignored. If several partners share this name, the last
                // one in the list wins.
                if (par.Name.Name == "UIScriptFile")
                {
                    // The partner's Service string is used directly as a file path rather than
                    // resolved as a service address.
                    _uiScriptFile = par.Service;
                }
            }

            // The existence check keeps a missing or remote path from reaching the file reader; in
            // that case startup continues with an empty form and no error.
            if (!string.IsNullOrEmpty(_uiScriptFile) && System.IO.File.Exists(_uiScriptFile))   // Local
            {
                // Runs as a separate CCR task, so Start returns without waiting for the script to
                // be read or applied.
                SpawnIterator<string>(_uiScriptFile, this.ExecuteScriptFile);
            }

        }

        /// <summary>
        /// Passed to RunForm, so the adapter calls it on the WinForms thread. The form gets the
        /// main port so its controls can post messages such as UINotify back to this service.
        /// </summary>
        private UIForm CreateAppForm()
        {
            _form = new UIForm(_mainPort);
            return _form;
        }

        /// <summary> 
        /// Subscribe Ruquest handler
        /// </summary>
        /// <param name="subscribe"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {          
            // Registers the subscriber with the subscription manager partner, which then receives
            // every notification sent by UINotifyHandler.
            base.SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        /// <summary>
        /// A FileName in the body takes precedence. CommandScript is only used when FileName is
        /// null or empty, and a named file that does not exist is ignored without error.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ExecuteScriptHandler(ExecuteScript update)
        {
            // Example: a body with FileName "a.cfg" and a CommandScript set runs only a.cfg if it
            // exists, and runs nothing if it does not.
            if (!string.IsNullOrEmpty(update.Body.FileName))
            {
                string fileName = update.Body.FileName;
                if (System.IO.File.Exists(fileName))                 
                    SpawnIterator<string>(fileName, this.ExecuteScriptFile);
            }
            else if (!string.IsNullOrEmpty(update.Body.CommandScript))
            {
                // Inline script text skips the line preprocessing in FileToList and goes through
                // the form's own slash replacement instead.
                SpawnIterator<string>(update.Body.CommandScript, this.ExecuteCommandScript);

            }
            // The reply is posted right after the script task is spawned, so success here only
            // means the request was accepted, not that the script ran.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Execute command script
        /// </summary>
        /// <returns></returns>
        IEnumerator<ITask> ExecuteCommandScript(string commandScript)
        {
            // Both form calls run inside one UI-thread delegate. The slash-replaced text is handed
            // straight to ExecuteScript.
            WinFormsServicePort.Post(new FormInvoke(
                    delegate()
                    {
                        try
                        {
                            // If _form is not yet created or either call throws, the exception is
                            // only written to the console log; the sender has already had its
                            // reply.
                            string newScript = _form.ReplaceSlashString(commandScript);
                            _form.ExecuteScript(newScript);
                        }
                        catch (Exception e)
                        {
                            LogInfo(LogGroups.Console, e.ToString());
                        }
                    }
                ));
            yield break;
        }

        /// <summary>
        /// Reads a whole script file and passes its text on for line splitting. The file is checked
        /// again here because it may have been removed since the caller checked it.
        /// </summary>
        IEnumerator<ITask> ExecuteScriptFile(string scriptPath)
        {
            if (File.Exists(scriptPath))
            {
               // Encoding.Default is the system's ANSI code page, so a script saved in another
               // encoding may have its non-ASCII characters read differently.
               string scriptText = File.ReadAllText(scriptPath, System.Text.Encoding.Default); 

                // An empty file produces no further task and no log entry.
                if (!string.IsNullOrEmpty(scriptText))
                {
                    SpawnIterator<string>(scriptText, this.ExecuteScriptTriggerHandler);
                }
            }
            yield break;
        }

        /// <summary>
        /// Execute script
        /// </summary>
        /// <returns></returns>
        IEnumerator<ITask> ExecuteScriptTriggerHandler(string scriptText)
        {
            // Turns the script text into a list of commands and hands the entire list to the form
            // in a single UI-thread call, rather than one call per line.
            MethodInvoker miv = null;
            List<string> lines = new List<string>();
            FileToList(lines, scriptText);
            // If preprocessing leaves no commands, for example a file of only comments, nothing is
            // posted to the form.
            if (lines.Count > 0)
            {
                if (miv == null)
                    miv = delegate()
                    {
                        try
                        {
                            // The list is built on this task's thread and then only read by the UI
                            // delegate. FileToList has finished filling it before the post, so the
                            // two threads never write to it at the same time.
                            _form.LoadScriptList(lines);                               
                        }
                        catch (Exception e)
                        {
                            LogInfo(LogGroups.Console, e.ToString());
                        }
                    };
                WinFormsServicePort.Post(new FormInvoke(miv));
            }
            yield break;
        }

        /// <summary>
        /// Removes unwanted charecters from lines and adds appropirate commands to string
        /// Anything over multiple lines in script file gets added as one line 
        /// </summary>
        /// <returns></returns>
        void FileToList(List<string> lines, string allScriptText)
        {
            // Null or empty text leaves the caller's list unchanged.
            if (!string.IsNullOrEmpty(allScriptText))
            {
                string[] scriptlines = null;
                // Splitting on both CR and LF with empty entries removed handles Windows and Unix
                // line ends. It also drops blank lines, so every array entry has at least one
                // character before trimming.
                scriptlines = allScriptText.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries); //get all lines
                int prevListIndex = 0;
                int slashPos = 0;
                for (int j = 0; j < scriptlines.Length; j++)
                {
                    // Spaces and the listed symbols are stripped from both ends only. Example: "##
                    // Button b1,Go,10,10,80 **" becomes "Button b1,Go,10,10,80".
                    scriptlines[j] = scriptlines[j].Trim(new char[] { ' ', '#', '$', '@', '%', '^', '&', '*' });   // trim unwanted charecters from the beggining and the end of the string
                    slashPos = scriptlines[j].IndexOf(" //");                                            //find // 
                    if (slashPos >= 0)
                    {
                        // Example: "SetText box1, hi // note" is cut to "SetText box1, hi". The
                        // leftover trailing space is trimmed later in the second pass.
                        scriptlines[j] = scriptlines[j].Substring(0, slashPos);                             // for comments 
                    }
                    // A tab-preceded comment is checked after the space form, so a line with both
                    // is cut at whichever marker remains first after the earlier cut.
                    slashPos = scriptlines[j].IndexOf("\t//");                                            //find // 
                    if (slashPos >= 0)
                    {
                        scriptlines[j] = scriptlines[j].Substring(0, slashPos);                             // for comments 
                    }
                }
                // The second pass joins continuation lines. A line starting with "-" or "/" is
                // appended to the last command already collected, and any other non-comment,
                // non-empty line starts a new command.
                for (int i = 0; i < scriptlines.Length; i++)
                {
                    // Lines that start with "//" after trimming are whole-line comments. Lines
                    // left empty by the trimming and comment cutting above are skipped here too.
                    if (!scriptlines[i].Trim().StartsWith("//") && scriptlines[i].Trim() != string.Empty)     //check for double slash
                    {
                        if (scriptlines[i].Trim().StartsWith("-"))                                               //check all strings starting with '-' 
                        {
                            // Example: "SetText box1, a" followed by "- b c" becomes the single
                            // command "SetText box1, a b c"; the dash is removed and one space
                            // joins the parts.
                            prevListIndex = lines.Count - 1;
                            // A continuation line that comes before any command has nothing to
                            // attach to and is silently dropped.
                            if (prevListIndex >= 0 && lines.Count > 0)
                                lines[prevListIndex] = lines[prevListIndex] + " " + scriptlines[i].Trim().Substring(1).Trim();
                        }
                        else if (scriptlines[i].Trim().StartsWith("/"))                                        // check if the line starts with url like http://
                        {
                            // Unlike the dash case, the leading slash is kept. Example: "Open
                            // http:" followed by "/x.com/y" becomes "Open http: /x.com/y", with a
                            // space between the parts.
                            prevListIndex = lines.Count - 1;
                            if (prevListIndex >= 0 && lines.Count > 0)
                                lines[prevListIndex] = lines[prevListIndex] + " " + scriptlines[i].Trim();
                        }
                        else
                        {
                            // Commands are stored trimmed, in file order. Duplicates are kept.
                            lines.Add(scriptlines[i].Trim());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creats app UI from script wiht width and height specified
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> SetWinFormSizeHandler(SetWinFormSize update)
        {
            // Two request formats are accepted. A non-empty WidthHeight string is used
            // exclusively, and the numeric Width and Height fields are only read when that string
            // is null or empty.
            MethodInvoker miv = null;
            if (!string.IsNullOrEmpty(update.Body.WidthHeight))
            {
                // Limiting the split to two parts means "640, 480" gives width 640 and height 480.
                // A string with more commas puts everything after the first comma into the height
                // text.
                string[] wh = update.Body.WidthHeight.Split(new char[] { ',' }, 2);
                // A string without a comma posts nothing to the form, and the numeric fields are
                // not used as a fallback, because the else-if is already decided by the string
                // being non-empty.
                if (wh.Length == 2)
                {
                    // Parsing happens on the handler's thread, before the UI delegate is posted,
                    // so only the form call itself is inside the logged try block.
                    int width = int.Parse(wh[0].Trim());
                    int height = int.Parse(wh[1].Trim());
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.SetWinFormSize(width, height);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (update.Body.Height > 0 && update.Body.Width > 0)
            {
                // Both dimensions must be positive. If either is zero or negative the form size is
                // left unchanged, but the request still gets a success reply.
                if (miv == null)
                    miv = delegate()
                    {
                        try
                        {
                            _form.SetWinFormSize(update.Body.Width, update.Body.Height);
                        }
                        catch (Exception e)
                        {
                            LogInfo(LogGroups.Console, e.ToString());
                        }
                    };

                WinFormsServicePort.Post(new FormInvoke(miv));
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Creats a label on the winform
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddLabelHandler(AddLabel update)
        {
            // The compact form is "name,text,left,top,width". Example: "lbl1, Hello, 10, 20, 100"
            // gives name lbl1, text Hello, left 10, top 20, width 100.
            if (!string.IsNullOrEmpty(update.Body.NameTextLeftTopWidth))
            {
                // With a limit of five parts, any extra comma ends up in the width field. The
                // label text therefore cannot itself contain a comma.
                string[] xywh = update.Body.NameTextLeftTopWidth.Split(new char[] { ',' }, 5);
                if (xywh.Length == 5)
                {                        
                    int left = int.Parse(xywh[2].Trim());
                    int top = int.Parse(xywh[3].Trim());
                    int width = int.Parse(xywh[4].Trim());
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    // The name and text are trimmed inside the UI delegate from
                                    // the captured array; the three numbers were already parsed on
                                    // the handler thread.
                                    _form.AddLabel(xywh[0].Trim(), xywh[1].Trim(), left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))  // not a good idea for editor
            {
                // Field-based fallback. The control name is required and is also used as the text
                // when Text is null or empty.
                string name = update.Body.Name.Trim();
                string text = update.Body.Name.Trim();
                // Defaults of 100, 100 and 150 apply to any of left, top or width that is zero or
                // negative, so a control can never be placed at coordinate 0 through this branch.
                int left = 100;
                int top = 100;
                int width = 150;
                // The supplied Text is used as given, without trimming, unlike the name.
                if (!string.IsNullOrEmpty(update.Body.Text)) { text = update.Body.Text; }
                if (update.Body.Left > 0) { left = update.Body.Left; }
                if (update.Body.Top > 0) { top = update.Body.Top; }
                if (update.Body.Width > 0) { width = update.Body.Width; }
                WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddLabel(name, text, left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Creats a button on the winform
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddButtonHandler(AddButton update)
        {
            // Same "name,text,left,top,width" format and parsing as labels. The parts are passed
            // to the form's button creation instead.
            if (!string.IsNullOrEmpty(update.Body.NameTextLeftTopWidth))
            {
                string[] xywh = update.Body.NameTextLeftTopWidth.Split(new char[] { ',' }, 5);
                if (xywh.Length == 5)
                {                   
                    int left = int.Parse(xywh[2].Trim());
                    int top = int.Parse(xywh[3].Trim());
                    int width = int.Parse(xywh[4].Trim());
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddButton(xywh[0].Trim(), xywh[1].Trim(), left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))  // not a good idea for editor
            {
                // Same defaults as the label fallback: the name doubles as the caption, and left,
                // top and width fall back to 100, 100 and 150 when not positive.
                string name = update.Body.Name.Trim();
                string text = update.Body.Name.Trim();
                int left = 100;
                int top = 100;
                int width = 150;
                if (!string.IsNullOrEmpty(update.Body.Text)) { text = update.Body.Text; }
                if (update.Body.Left > 0) { left = update.Body.Left; }
                if (update.Body.Top > 0) { top = update.Body.Top; }
                if (update.Body.Width > 0) { width = update.Body.Width; }
                WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddButton(name, text, left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Creats an textbox on the winform, with initial text value
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddTextBoxHandler(AddTextBox update)
        {
            // Same five-part format as labels and buttons. Here the second field is the text box's
            // initial contents.
            if (!string.IsNullOrEmpty(update.Body.NameTextLeftTopWidth))
            {
                string[] xywh = update.Body.NameTextLeftTopWidth.Split(new char[] { ',' }, 5);
                if (xywh.Length == 5)
                {                   
                    int left = int.Parse(xywh[2].Trim());
                    int top = int.Parse(xywh[3].Trim());
                    int width = int.Parse(xywh[4].Trim());
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddTextBox(xywh[0].Trim(), xywh[1].Trim(), left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))  // not a good idea for editor
            {
                // The name becomes the initial contents when Text is null or empty; position and
                // width default as in the other Add handlers.
                string name = update.Body.Name.Trim();
                string text = update.Body.Name.Trim();
                int left = 100;
                int top = 100;
                int width = 150;
                if (!string.IsNullOrEmpty(update.Body.Text)) { text = update.Body.Text; }
                if (update.Body.Left > 0) { left = update.Body.Left; }
                if (update.Body.Top > 0) { top = update.Body.Top; }
                if (update.Body.Width > 0) { width = update.Body.Width; }
                WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddTextBox(name, text, left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Sets text on the ui control specified by name, text
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> SetTextBoxHandler(SetTextBox update)
        {
            // The compact form is "name,text", split into at most two parts. Example: "box1, a, b"
            // sets control box1 to "a, b", so the text may contain commas.
            if (!string.IsNullOrEmpty(update.Body.NameText))
            {
                string[] nameText = update.Body.NameText.Split(new char[] { ',' }, 2);
                if (nameText.Length == 2)
                {
                    string name = nameText[0].Trim();
                    // The compact form trims the new text, while the field-based branch below
                    // passes Text untrimmed.
                    string text = nameText[1].Trim();
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.SetText(name, text);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))
            {
                // If Text is null or empty the control's text is set to its own name. It is not
                // cleared.
                string name = update.Body.Name.Trim();
                string text = update.Body.Name.Trim();
                if (!string.IsNullOrEmpty(update.Body.Text)) { text = update.Body.Text; }
                WinFormsServicePort.Post(new FormInvoke(
                        delegate()
                        {
                            try
                            {
                                _form.SetText(name, text);
                            }
                            catch (Exception e)
                            {
                                LogInfo(LogGroups.Console, e.ToString());
                            }
                        }
                    ));
            }
             // The reply is posted whether or not a form call was queued, for example when the
             // compact string lacks a comma.
             update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
             yield break;
        }



        /// <summary>
        /// Creats an check box on the winform
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddCheckBoxHandler(AddCheckBox update)
        {
            // Same five-part "name,text,left,top,width" format as the other Add handlers. The text
            // becomes the check box caption.
            if (!string.IsNullOrEmpty(update.Body.NameTextLeftTopWidth))
            {
                string[] xywh = update.Body.NameTextLeftTopWidth.Split(new char[] { ',' }, 5);
                if (xywh.Length == 5)
                {                  
                    int left = int.Parse(xywh[2].Trim());
                    int top = int.Parse(xywh[3].Trim());
                    int width = int.Parse(xywh[4].Trim());
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddCheckBox(xywh[0].Trim(), xywh[1].Trim(), left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))  // not a good idea for editor
            {
                // Field-based fallback with the name as caption when Text is missing, and 100,
                // 100, 150 for non-positive left, top and width.
                string name = update.Body.Name.Trim();
                string text = update.Body.Name.Trim();
                int left = 100;
                int top = 100;
                int width = 150;
                if (!string.IsNullOrEmpty(update.Body.Text)) { text = update.Body.Text; }
                if (update.Body.Left > 0) { left = update.Body.Left; }
                if (update.Body.Top > 0) { top = update.Body.Top; }
                if (update.Body.Width > 0) { width = update.Body.Width; }
                WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddCheckBox(name, text, left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Creats an combo box on the winform
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddComboBoxHandler(AddComboBox update)
        {
            // Combo boxes take no caption, so the compact form has four parts,
            // "name,left,top,width", and the numbers start at index 1 instead of 2.
            if (!string.IsNullOrEmpty(update.Body.NameLeftTopWidth))
            {
                string[] xywh = update.Body.NameLeftTopWidth.Split(new char[] { ',' }, 4);
                // Example: "cb1, 5, 40, 120" creates combo box cb1 at left 5 and top 40, 120 wide.
                // A string with only three parts posts nothing.
                if (xywh.Length == 4)
                {                   
                    int left = int.Parse(xywh[1].Trim());
                    int top = int.Parse(xywh[2].Trim());
                    int width = int.Parse(xywh[3].Trim());
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddComboBox(xywh[0].Trim(), left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))  // not a good idea for editor
            {
                // Field-based fallback: only the name is required, and the position and width
                // defaults match the other Add handlers.
                string name = update.Body.Name.Trim();
                int left = 100;
                int top = 100;
                int width = 150;
                if (update.Body.Left > 0) { left = update.Body.Left; }
                if (update.Body.Top > 0) { top = update.Body.Top; }
                if (update.Body.Width > 0) { width = update.Body.Width; }
                WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddComboBox(name, left, top, width);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Add comboboxText at winform
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddComboBoxTextHandler(AddComboBoxText update)
        {
            // Adds one item to an existing combo box named by the first field. The split limit of
            // two lets the item text contain commas.
            if (!string.IsNullOrEmpty(update.Body.NameText))
            {
                string[] nameText = update.Body.NameText.Split(new char[] { ',' }, 2);
                if (nameText.Length == 2)
                {
                    string name = nameText[0].Trim();
                    string text = nameText[1].Trim();
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddComboBoxText(name, text);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))
            {
                // Without Text the combo box's own name is added as the item.
                string name = update.Body.Name.Trim();
                string text = update.Body.Name.Trim();
                if (!string.IsNullOrEmpty(update.Body.Text)) { text = update.Body.Text; }
                WinFormsServicePort.Post(new FormInvoke(
                        delegate()
                        {
                            try
                            {
                                _form.AddComboBoxText(name, text);
                            }
                            catch (Exception e)
                            {
                                LogInfo(LogGroups.Console, e.ToString());
                            }
                        }
                    ));
            }
             update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
             yield break;
        }

        /// <summary>
        /// Add listbox to  Winform
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddListBoxHandler(AddListBox update)
        {
            // List boxes add a height, so the compact form is "name,left,top,width,height".
            // Example: "lb1, 10, 60, 200, 80" gives a 200 by 80 list at 10, 60.
            if (!string.IsNullOrEmpty(update.Body.NameLeftTopWidthHeight))
            {
                string[] xywh = update.Body.NameLeftTopWidthHeight.Split(new char[] { ',' }, 5);
                if (xywh.Length == 5)
                {                  
                    int left = int.Parse(xywh[1].Trim());
                    int top = int.Parse(xywh[2].Trim());
                    int width = int.Parse(xywh[3].Trim());
                    int height = int.Parse(xywh[4].Trim());
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddListBox(xywh[0].Trim(), left, top, width, height);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))  // not a good idea for editor
            {
                // Field-based fallback. Height defaults to 50 when not positive, alongside the
                // usual 100, 100, 150 for left, top and width.
                string name = update.Body.Name.Trim();
                int left = 100;
                int top = 100;
                int width = 150;
                int height = 50;
                if (update.Body.Left > 0) { left = update.Body.Left; }
                if (update.Body.Top > 0) { top = update.Body.Top; }
                if (update.Body.Width > 0) { width = update.Body.Width; }
                if (update.Body.Height > 0) { height = update.Body.Height; }
                WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddListBox(name, left, top, width, height);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

        /// <summary>
        /// Add listboxText to winform
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> AddListBoxTextHandler(AddListBoxText update)
        {
            // Adds one item to the list box named by the first field. As with combo boxes, only
            // the first comma separates name from text.
            if (!string.IsNullOrEmpty(update.Body.NameText))
            {
                string[] nameText = update.Body.NameText.Split(new char[] { ',' }, 2);
                if (nameText.Length == 2)
                {
                    string name = nameText[0].Trim();
                    string text = nameText[1].Trim();
                    WinFormsServicePort.Post(new FormInvoke(
                            delegate()
                            {
                                try
                                {
                                    _form.AddListBoxText(name, text);
                                }
                                catch (Exception e)
                                {
                                    LogInfo(LogGroups.Console, e.ToString());
                                }
                            }
                        ));
                }
            }
            else if (!string.IsNullOrEmpty(update.Body.Name))
            {
                // Without Text the list box's own name is added as the item.
                string name = update.Body.Name.Trim();
                string text = update.Body.Name.Trim();
                if (!string.IsNullOrEmpty(update.Body.Text)) { text = update.Body.Text; }
                WinFormsServicePort.Post(new FormInvoke(
                        delegate()
                        {
                            try
                            {
                                _form.AddListBoxText(name, text);
                            }
                            catch (Exception e)
                            {
                                LogInfo(LogGroups.Console, e.ToString());
                            }
                        }
                    ));
            }
            // Like the other update handlers, the reply is sent before the UI delegate runs, so
            // errors in the form call are only visible in the console log.
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }


        /// <summary>
        /// Forward notifications from UI to subscribers
        /// Generic notifications from various controls get forwarded to subscribers
        /// </summary>
        /// <param name="update"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> UINotifyHandler(UINotify update)
        {
            // The body is cast to object so the notification is built from it and sent through the
            // subscription manager to every current subscriber.
            SendNotification<UINotify>(_subMgrPort, (object)update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }

    }
}
