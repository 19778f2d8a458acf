/*
 * Builds a Windows Forms window from a line-based script and reports user input through a message
 * port. LoadScript reads a file, and FileToList turns it into whole command lines. Each line goes
 * through ReplaceSlashString so that quoted slashes survive, and ExecuteScript then parses it into
 * a command name with /key:value options and calls an Add or Set method. Text boxes, check boxes,
 * combo boxes and list boxes are stored by name, so later commands can set their text or add
 * items. A button click or a check box change gathers every stored control's value into a UINotify
 * posted to the constructor's port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace BrataRo.Utils.UI
{
    /// <summary>
    /// Every control is placed at the absolute coordinates the script gives, with no layout panel,
    /// so overlapping coordinates overlap on screen.
    /// </summary>
    public class UIForm:System.Windows.Forms.Form
    {
        /// <summary>
        /// These four tables map a name to a control, one table per input control type. Only the
        /// first control created under a name is stored. Labels and buttons are never stored, so
        /// later commands cannot address them and notifications do not report them.
        /// </summary>
        private System.Collections.Hashtable _textBoxList =new System.Collections.Hashtable();
        private System.Collections.Hashtable _checkBoxList = new System.Collections.Hashtable();
        private System.Collections.Hashtable _comboBoxList = new System.Collections.Hashtable();
        private System.Collections.Hashtable _listBoxList = new System.Collections.Hashtable();
        /// <summary>
        /// Both event handlers post to this port without a null check, so the constructor must be
        /// given a port before any script button or check box is used.
        /// </summary>
        private UIOperations _mainPort = null;
        /// <summary> 
        /// 必要なデザイナ変数です。
        ///</summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 278);
            this.Name = "UIForm";
            this.Text = "BrataRo UI";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The designer setup runs first and fixes the 436 by 278 client area and the title; the
        /// form holds no script controls until a script runs.
        /// </summary>
        public UIForm(UIOperations mainPort)
        {
            InitializeComponent();
            _mainPort = mainPort;
        }
        /// <summary>
        /// Turns every '/' between a pair of double quotes into '|', so that ExecuteScript's split
        /// on '/' does not cut a quoted value apart. Quotes pair up from left to right, and an
        /// unmatched last quote leaves the rest of the line unchanged. For example, /text:"a/b"
        /// becomes /text:"a|b". The quotes are kept and the result is trimmed.
        /// </summary>
        public string ReplaceSlashString(string src)
        {
            char[] srcChar = src.ToCharArray();
            int firQ = src.IndexOf('"', 0);
            int secQ = -1;
            while (firQ >= 0)
            {
                secQ = src.IndexOf('"', firQ + 1);
                if (secQ >= 0)
                {
                    // The range includes both quote positions, but those hold '"', so only the
                    // slashes between them change.
                    for (int ix = firQ; ix <= secQ; ix++)
                    {
                        if (srcChar[ix] == '/')
                        {
                            srcChar[ix] = '|';
                        }
                    }
                    // The search resumes after the closing quote, so text between one quoted pair
                    // and the next is left alone.
                    firQ = src.IndexOf('"', secQ + 1);
                }
                else
                {
                    firQ = -1;
                }
            }
            return (new string(srcChar)).Trim();
        }
        /// <summary>
        /// Reverses ReplaceSlashString for one value. Every '|' becomes '/', including any '|'
        /// typed outside quotes. After trimming, one leading and one trailing double quote are
        /// removed, so "a|b" becomes a/b.
        /// </summary>
        public string RestoreSlashString(string str)
        {
            string dest = str.Replace('|', '/').Trim();
            if (dest.StartsWith("\"")) dest = dest.Substring(1, dest.Length - 1);
            if (dest.EndsWith("\"")) dest = dest.Substring(0, dest.Length - 1);
            return dest;
        }
        /// <summary>
        /// Runs lines that are already split, applying the quote-slash replacement to each.
        /// FileToList's comment stripping and continuation joining are not applied here. The first
        /// line that throws, for example a non-numeric width reaching int.Parse, ends the loop, and
        /// the remaining lines are skipped without any message.
        /// </summary>
        public void LoadScriptList(List<string> lines)
        {
            string command = string.Empty;
            try
            {
                for (int pos = 0; pos < lines.Count; pos++)
                {
                    command = ReplaceSlashString(lines[pos]);
                    ExecuteScript(command);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Does nothing if the file does not exist. The text is read with Encoding.Default, the
        /// system ANSI code page, so the script must be saved in that encoding. Lines run as in
        /// LoadScriptList: the first exception quietly stops the rest. A uiloadscript command
        /// re-enters this method and runs a nested file before the current file continues.
        /// </summary>
        public void LoadScript(string filename)
        {
            if (System.IO.File.Exists(filename))
            {
                string allScriptText = System.IO.File.ReadAllText(filename, Encoding.Default);
                List<string> lines = new List<string>();
                FileToList(lines, allScriptText);
                string command = string.Empty;
                if (lines.Count > 0)
                {
                    try
                    {
                        for (int pos = 0; pos < lines.Count; pos++)
                        {
                            command = ReplaceSlashString(lines[pos]);
                            ExecuteScript(command);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Cleans the raw text into complete command lines and appends them to lines. CR and LF
        /// both act as separators and empty entries are removed, so blank lines disappear in the
        /// split.
        /// </summary>
        private void FileToList(List<string> lines, string allScriptText)
        {
            if (!String.IsNullOrEmpty(allScriptText))
            {
                string[] allSct = null;
                char[] separator = {'\r','\n'};
                allSct = allScriptText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                int listLastId=0;
                int pos = 0;
                for (int ix=0;ix<allSct.Length;ix++)
                {
                    // Strips leading and trailing spaces and the characters # $ @ % ^ & * from
                    // each line; a '^' at the very end of a line is therefore lost.
                    allSct[ix] = allSct[ix].Trim(new Char[]{ ' ','#','$','@','%','^','&','*' });
                    // Cuts the line at the first // that follows a space, then at the first //
                    // that follows a tab. This cut ignores quotes, so a quoted value containing
                    // such a // is also cut off.
                    pos = allSct[ix].IndexOf(" //") ;
                    if (pos >= 0)
                    {
                        allSct[ix] = allSct[ix].Substring(0, pos);
                    }
                    pos = allSct[ix].IndexOf( "\t//");
                    if (pos >= 0)
                    {
                        allSct[ix] = allSct[ix].Substring(0, pos);
                    }
                }
                // In the second pass, a line that starts with '-' or '/' continues the previous
                // command and is joined to it with one space; the '-' is dropped but a '/' is
                // kept. For example, adduibutton /name:b1 followed by - /text:OK becomes
                // adduibutton /name:b1 /text:OK. A continuation with no earlier command is
                // dropped.
                for (int ix = 0; ix < allSct.Length; ix++)
                {
                    // The // test runs before the '/' test; in the other order, whole-line
                    // comments would be joined to commands as continuations.
                    if (!(allSct[ix].Trim().StartsWith("//") || allSct[ix].Trim()==string.Empty))
                    {
                        if (allSct[ix].Trim().StartsWith("-"))
                        {
                            listLastId=lines.Count -1;
                            if (listLastId >= 0 && lines.Count > 0)
                            {
                                lines[listLastId] = lines[listLastId] + " " + allSct[ix].Trim().Substring(1).Trim();
                            }
                        }
                        else if (allSct[ix].Trim().StartsWith("/"))
                        {
                            listLastId = lines.Count - 1;
                            if (listLastId >= 0 && lines.Count > 0)
                            {
                                lines[listLastId] = lines[listLastId] + " " + allSct[ix].Trim();
                            }
                        }
                        else
                        {
                            lines.Add(allSct[ix].Trim());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Parses one prepared line and carries it out. The line must already have passed through
        /// ReplaceSlashString, because slashes separate the options here. The first piece,
        /// lowercased, is the command name, so command case does not matter; an unknown command
        /// does nothing. Exceptions, such as a FormatException from int.Parse on a non-numeric
        /// left, top, width or height, pass to the caller.
        /// </summary>
        public void ExecuteScript(string line)
        {
            string tag=string.Empty;
            string text=string.Empty;
            string filename=string.Empty;
            string name=string.Empty;
            string colorName=string.Empty;
            string width=string.Empty;
            string height=string.Empty;
            string left=string.Empty;
            string top=string.Empty;
            string backColorName = string.Empty;
            string fillmode = string.Empty; 
            // The split makes at most 1000 pieces; any further slashes stay inside the last piece.
            string[] pairs = line.Split(new Char[] { '/' }, 1000);
            List<string> eqSet = new List<string>();
            // Starts at 1 because piece 0 is the command name; pieces that are blank after
            // trimming are skipped.
            for (int ep = 1; ep < pairs.Length; ep++)
            {
                if (pairs[ep].Trim()!=string.Empty) 
                    eqSet.Add(pairs[ep].Trim());
            }
            string commandName = pairs[0].Trim().ToLower();

            string[] names = null;
            foreach (string p in eqSet)
            {
                // Splits on the first colon only, so a value may contain colons, as in
                // filename:C:\scripts\a.txt. A piece with no colon, or with nothing after the
                // colon, is ignored. Option names match without regard to case, and when an option
                // appears twice the later value wins.
                names = p.Split(new Char[] { ':' }, 2);
                if (names.Length == 2&&!string.IsNullOrEmpty(names[1]))
                {
                    // Puts back the '/' characters that were hidden as '|' and removes one
                    // surrounding pair of quotes.
                    names[1] = RestoreSlashString(names[1]);
                    switch (names[0].ToLower())
                    {
                        // For tag, text and filename only, '^' becomes a double quote and '!'
                        // becomes a slash, so these values can hold either character without
                        // quoting; for example, text:a!b gives a/b.
                        case "tag":
                            tag = names[1].Trim();
                            tag = tag.Replace('^', '"');
                            tag = tag.Replace('!', '/');
                            break;
                        case "name":
                            name = names[1].Trim();
                            break;
                        case "text":
                            text = names[1].Trim();
                            text = text.Replace('^', '"');
                            text = text.Replace('!', '/');
                            break;
                        case "filename":
                            filename = names[1].Trim();
                            filename = filename.Replace('^', '"');
                            filename = filename.Replace('!', '/');
                            break;
                        case "colorname":
                            colorName = names[1].Trim();
                            break;
                        // These option names are accepted and discarded; they raise no error and
                        // change nothing in any command here.
                        case "point_x":
                            break;
                        case "point_y":
                            break;
                        case "width":
                            width = names[1].Trim();
                            break;
                        case "linewidth":
                            break;
                        case "height":
                            height = names[1].Trim();
                            break;
                        case "left":
                            left = names[1].Trim();
                            break;
                        case "top":
                            top = names[1].Trim();
                            break;
                        case "backcolorname":
                            backColorName = names[1].Trim();
                            break;
                        case "fontsize":
                            break;
                        case "size":
                            break;
                        case "startangle":
                            break;
                        case "sweepangle":
                            break;
                        case "rotationangle":
                            break;
                        case "fillmode":
                            fillmode = names[1].Trim();
                            break;
                    }
                }
            }
            if (colorName == string.Empty) colorName = "Black";
            if (backColorName == string.Empty) backColorName = "White";
            if (fillmode == string.Empty) fillmode = "false";
            // Each Add command needs a name and does nothing without one. A missing left or top
            // defaults to 100 and a missing width to 150.
            switch (commandName)
            {
                // With no filename option, the empty path fails File.Exists and nothing is loaded.
                case "uiloadscript":
                    LoadScript(filename);
                    break;
                // Both width and height must be given; with only one, the window keeps its size.
                case "setuiwindow":
                    if (width != string.Empty && height != string.Empty)
                    {
                        SetWinFormSize(int.Parse(width), int.Parse(height));
                    }
                    break;
                case "adduilabel":
                    if (left == string.Empty) left = "100";
                    if (top == string.Empty) top = "100";
                    if (width == string.Empty) width = "150";
                    if (name != string.Empty)
                    {
                        AddLabel(name, text, int.Parse(left), int.Parse(top), int.Parse(width));
                    }
                    break;
                case "adduibutton":
                    if (left == string.Empty) left = "100";
                    if (top == string.Empty) top = "100";
                    if (width == string.Empty) width = "150";
                    if (name != string.Empty)
                    {
                        AddButton(name, text, int.Parse(left), int.Parse(top), int.Parse(width));
                    }
                    break;
                // For example, adduitextbox /name:user /left:10 calls AddTextBox with name user,
                // empty text, left 10, top 100 and width 150, and the box then shows user.
                case "adduitextbox":
                    if (left == string.Empty) left = "100";
                    if (top == string.Empty) top = "100";
                    if (width == string.Empty) width = "150";
                    if (name != string.Empty)
                    {
                        AddTextBox(name, text, int.Parse(left), int.Parse(top), int.Parse(width));
                    }
                    break;
                // Changes only a stored text box of that name; any other name, including a label's
                // or a button's, is ignored.
                case "setuitext":
                    if (name != string.Empty)
                    {
                        SetText(name,text);
                    }
                    break;
                case "adduicheckbox":
                    if (left == string.Empty) left = "100";
                    if (top == string.Empty) top = "100";
                    if (width == string.Empty) width = "150";
                    if (name != string.Empty)
                    {
                        AddCheckBox(name, text, int.Parse(left), int.Parse(top), int.Parse(width));
                    }
                    break;
                case "adduicombobox":
                    if (left == string.Empty) left = "100";
                    if (top == string.Empty) top = "100";
                    if (width == string.Empty) width = "150";
                    if (name != string.Empty)
                    {
                        AddComboBox(name, int.Parse(left), int.Parse(top), int.Parse(width));
                    }
                    break;
                // Adds one item per command to a combo box that adduicombobox created earlier
                // under the same name; before that command has run, the item is ignored.
                case "adduicomboboxtext":
                    if (name != string.Empty)
                    {
                        AddComboBoxText(name, text);
                    }
                    break;
                // The list box is the only control whose height comes from the script; it defaults
                // to 50.
                case "adduilistbox":
                    if (left == string.Empty) left = "100";
                    if (top == string.Empty) top = "100";
                    if (width == string.Empty) width = "150";
                    if (height == string.Empty) height = "50";
                    if (name != string.Empty)
                    {
                        AddListBox(name, int.Parse(left), int.Parse(top), int.Parse(width), int.Parse(height));
                    }
                    break;
                case "adduilistboxtext":
                    if (name != string.Empty)
                    {
                        AddListBoxText(name, text);
                    }
                    break;
            }
        }
        /// <summary>
        /// Sets the outer window size, including the border and title bar, not the client area.
        /// </summary>
        public void SetWinFormSize(int width,int height)
        {
            this.Width = width;
            this.Height = height;
        }
        /// <summary>
        /// Shows the text, or the name when the text is empty. Labels are not stored in any table,
        /// so later commands cannot change them.
        /// </summary>
        public void AddLabel(string name, string text, int left, int top, int width)
        {
            Label label = new Label();
            // Heights are fixed for each control type: label 12 (or its one-line height if taller, as
            // Mono draws no text in a shorter label), button 24, text box 24, check box 20, combo box 20.
            label.Height = Math.Max(12, label.PreferredHeight);
            label.Width = width;
            label.Name = name;
            if (!string.IsNullOrEmpty(text)) label.Text = text;
            else label.Text = name;
            label.Left = left;
            label.Top = top;
            this.Controls.Add(label);
        }
        /// <summary>
        /// All buttons share button1_Click, which tells them apart by the sender's Name and Text.
        /// Buttons are not stored, so two buttons may share a name and both still post
        /// notifications.
        /// </summary>
        public void AddButton(string name, string text, int left, int top, int width)
        {
            Button button = new Button();
            button.Height = 24;
            button.Width = width;
            button.Name = name;
            button.Click += new System.EventHandler(this.button1_Click);
            if (!string.IsNullOrEmpty(text)) button.Text = text;
            else button.Text = name;
            button.Left = left;
            button.Top = top;
            this.Controls.Add(button);
        }
        /// <summary>
        /// When no text is given, the box first shows its name. Only the first text box of a name
        /// is stored; a later one with the same name still appears, but SetText never reaches it
        /// and notifications never report it.
        /// </summary>
        public void AddTextBox(string name, string text, int left, int top, int width)
        {
            TextBox textBox = new TextBox();
            textBox.Height = 24;
            textBox.Width = width;
            textBox.Name = name;
            if (!string.IsNullOrEmpty(text)) textBox.Text = text;
            else textBox.Text = name;
            textBox.Left = left;
            textBox.Top = top;
            try
            {
                if (!_textBoxList.ContainsKey(name))
                {
                    try
                    {
                        _textBoxList.Add(name, textBox);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            { 
            }
            this.Controls.Add(textBox);
        }
        /// <summary>
        /// Searches only the stored text boxes; an unknown name changes nothing and raises no
        /// error.
        /// </summary>
        public void SetText(string name, string text)
        {
            try
            {
                if (_textBoxList.ContainsKey(name))
                {
                    try
                    {
                        ((TextBox)_textBoxList[name]).Text=text;
                    }
                    catch
                    { 
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Starts unchecked and reports each later change through checkBox1_CheckedChanged. As with
        /// text boxes, only the first check box of a name is stored and reported in notifications.
        /// </summary>
        public void AddCheckBox(string name, string text, int left, int top, int width)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.Height = 20;
            checkBox.Width = width;
            checkBox.Name = name;
            checkBox.Checked = false;
            checkBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            if (!string.IsNullOrEmpty(text)) checkBox.Text = text;
            else checkBox.Text = name;
            checkBox.Left = left;
            checkBox.Top = top;
            try
            {
                if (!_checkBoxList.ContainsKey(name))
                {
                    try
                    {
                        _checkBoxList.Add(name, checkBox);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            this.Controls.Add(checkBox);
        }
        /// <summary>
        /// Takes no text; its items come from AddComboBoxText. Its Text, which notifications
        /// report, holds the selected or typed entry and starts empty.
        /// </summary>
        public void AddComboBox(string name, int left, int top, int width)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.Height = 20;
            comboBox.Width = width;
            comboBox.Name = name;
            comboBox.Left = left;
            comboBox.Top = top;
            try
            {
                if (!_comboBoxList.ContainsKey(name))
                {
                    try
                    {
                        _comboBoxList.Add(name, comboBox);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            this.Controls.Add(comboBox);
        }
        /// <summary>
        /// Appends the text as a new item; the same text added twice appears twice.
        /// </summary>
        public void AddComboBoxText(string name,string text)
        {
            try
            {
                if (_comboBoxList.ContainsKey(name))
                {
                    try
                    {
                        ((ComboBox)_comboBoxList[name]).Items.Add(text);
                    }
                    catch
                    { 
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unlike the other Add methods, this one takes its height from the caller. Notifications
        /// report the selected item's text, or an empty string when nothing is selected.
        /// </summary>
        public void AddListBox(string name, int left, int top, int width,int height)
        {
            ListBox listBox = new ListBox();
            listBox.Height = height;
            listBox.Width = width;
            listBox.Name = name;
            listBox.Left = left;
            listBox.Top = top;
            try
            {
                if (!_listBoxList.ContainsKey(name))
                {
                    try
                    {
                        _listBoxList.Add(name, listBox);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            this.Controls.Add(listBox);
        }
        /// <summary>
        /// Items are appended in command order, so the script's order is the display order.
        /// </summary>
        public void AddListBoxText(string name, string text)
        {
            try
            {
                if (_listBoxList.ContainsKey(name))
                {
                    try
                    {
                        ((ListBox)_listBoxList[name]).Items.Add(text);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds one notification for any script button. Name and Value are the clicked button's
        /// name and caption. NameValueList gets the current value of every stored text box, combo
        /// box, check box ("true" or "false") and list box. Each control type is gathered in its
        /// own try: a failure shows the exception in a message box, and the other types are still
        /// collected. Within one type, entries follow Hashtable enumeration order, not creation
        /// order.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            UINotifyResponse res = new UINotifyResponse();
            res.Name = ((Button)sender).Name;
            res.Value = ((Button)sender).Text;
            try
            {
                foreach (string n in _textBoxList.Keys)
                {
                    res.NameValueList.Add(n, ((TextBox)(_textBoxList[n])).Text);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            try
            {
                foreach (string n in _comboBoxList.Keys)
                {
                    res.NameValueList.Add(n, ((ComboBox)(_comboBoxList[n])).Text);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            try
            {
                foreach (string n in _checkBoxList.Keys)
                {
                    if (((CheckBox)(_checkBoxList[n])).Checked)
                    {
                        res.NameValueList.Add(n, "true");
                    }
                    else
                    {
                        res.NameValueList.Add(n, "false");
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            try
            {
                foreach (string n in _listBoxList.Keys)
                {
                    // SelectedIndex is checked first because SelectedItem is null when nothing is
                    // selected.
                    if (((ListBox)(_listBoxList[n])).SelectedIndex >= 0)
                    {
                        res.NameValueList.Add(n, ((ListBox)(_listBoxList[n])).SelectedItem.ToString());
                    }
                    else
                    {
                        res.NameValueList.Add(n, string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            // The message is posted even after a gathering failure, so the receiver may get a
            // partial list.
            _mainPort.Post(new UINotify(res));
        }

        /// <summary>
        /// Sends the same snapshot as button1_Click, except that Value is the new state of the
        /// check box that changed, "true" or "false"; that box also appears in NameValueList. An
        /// outer try also catches failures in building or posting the message and shows them in a
        /// message box.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                UINotifyResponse res = new UINotifyResponse();
                res.Name = ((CheckBox)sender).Name;
                if (((CheckBox)sender).Checked)
                {
                    res.Value = "true";
                }
                else
                {
                    res.Value = "false";
                }
                try
                {
                    foreach (string n in _textBoxList.Keys)
                    {
                        res.NameValueList.Add(n, ((TextBox)(_textBoxList[n])).Text);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                try
                {
                    foreach (string n in _comboBoxList.Keys)
                    {
                        res.NameValueList.Add(n, ((ComboBox)(_comboBoxList[n])).Text);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                try
                {
                    foreach (string n in _checkBoxList.Keys)
                    {
                        if (((CheckBox)(_checkBoxList[n])).Checked)
                        {
                            res.NameValueList.Add(n, "true");
                        }
                        else
                        {
                            res.NameValueList.Add(n, "false");
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                try
                {
                    foreach (string n in _listBoxList.Keys)
                    {
                        if (((ListBox)(_listBoxList[n])).SelectedIndex >= 0)
                        {
                            res.NameValueList.Add(n, ((ListBox)(_listBoxList[n])).SelectedItem.ToString());
                        }
                        else
                        {
                            res.NameValueList.Add(n, string.Empty);
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                _mainPort.Post(new UINotify(res));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
