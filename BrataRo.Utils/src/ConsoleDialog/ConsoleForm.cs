/*
 * Emulates a text console inside a form: a docked ConsoleRichTextBox shows output appended by
 * Write and WriteLine, and keyboard events feed input back. Once the box's ReadMode is READ,
 * KeyPress captures one character; once it is READLINE, KeyPress collects characters in
 * InputString until Return in KeyDown completes the line. Either way the result lands in
 * ReadString and ReadMode drops to NONE, which marks input as ready. keyCode records the last key
 * pressed, from the box or, through KeyPreview, from the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrataRo.Utils.ConsoleDialog
{
    public class ConsoleForm : Form
    {
        public ConsoleRichTextBox consoleBox = new ConsoleRichTextBox();
        /// <summary>
        /// Overwritten by each completed read and never cleared, so a reader must watch ReadMode to
        /// tell a new value from an old one.
        /// </summary>
        public string ReadString = String.Empty;
        public string keyCode = String.Empty;
        private ConsoleDialogOperations _mainPort;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
	           if(components != null)
	           {
		          components.Dispose();
	           }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ConsoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 451);
            this.KeyPreview = true;
            this.Name = "ConsoleForm";
            this.Text = "Console Dialog";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConsoleForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;


        public ConsoleForm(ConsoleDialogOperations mainPort)
        {
            InitializeComponent();
            _mainPort = mainPort;
            consoleBox.Dock = DockStyle.Fill;
            consoleBox.ForeColor = Color.LightGray;
            consoleBox.BackColor = Color.Black;
            consoleBox.AcceptsTab = true;
            consoleBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            consoleBox.KeyDown += new KeyEventHandler(consoleBox_KeyDown);
            consoleBox.KeyPress += new KeyPressEventHandler(consoleBox_KeyPress);
            this.Controls.Add(consoleBox);
        }

        private void consoleBox_KeyDown(object sender, KeyEventArgs e)
        {
            
            // KeyDown fires before KeyPress, so setting NONE here keeps the Return character out
            // of InputString and out of ReadString.
            if (e.KeyCode == Keys.Return)
            {
                if (consoleBox.ReadMode == ConsoleRichTextBox.READLINE)
                {
                    ReadString = consoleBox.InputString;
                    consoleBox.InputString = String.Empty;
                    consoleBox.ReadMode = ConsoleRichTextBox.NONE;
                }
            }
            keyCode = e.KeyCode.ToString();
        }


        void consoleBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Example: in READ mode typing 'a' sets ReadString to "a" and ends the read at once;
            // in READLINE mode typing 'a', 'b' then Return leaves InputString "ab" until KeyDown
            // moves it to ReadString.
            if (consoleBox.ReadMode == ConsoleRichTextBox.READ)
            {
                ReadString = e.KeyChar.ToString();
                consoleBox.ReadMode = ConsoleRichTextBox.NONE;
            }
            else if (consoleBox.ReadMode == ConsoleRichTextBox.READLINE)
            {
                consoleBox.InputString += e.KeyChar.ToString();
            }
        }

        private void consoleBox_KeyUp(object sender, KeyEventArgs e)
        {
                        
        }

        public void Write(string str)
        {
            consoleBox.AppendText(str);
            // Scroll up to keep speed up
            if (consoleBox.TextLength > 10000)
            {
                // Past 10000 characters the first 1000 are deleted, so a length of 10050 drops to
                // 9050; one block is removed per call, so a single large write can leave the text
                // above the limit.
                consoleBox.Select(0, 1000);
                consoleBox.SelectedText = String.Empty;
            }
            // Putting the caret at the end keeps the newest output in view and makes typed input
            // follow it.
            consoleBox.Select(consoleBox.TextLength, 0);
            consoleBox.ScrollToCaret();
        }

        public void Clear()
        {
            consoleBox.Clear();
        }

        public void WriteLine(string str)
        {
            consoleBox.AppendText(str + System.Environment.NewLine);
            // Scroll up to keep speed up
            if (consoleBox.TextLength > 10000)
            {
                consoleBox.Select(0, 1000);
                consoleBox.SelectedText = String.Empty;
            }
            consoleBox.Select(consoleBox.TextLength, 0);
            consoleBox.ScrollToCaret();
        }

        public void ReadRequest()
        {
            consoleBox.Select(consoleBox.TextLength, 0);
            consoleBox.ScrollToCaret();
            consoleBox.Focus();
        }

        public void ReadLineRequest()
        {
            consoleBox.Select(consoleBox.TextLength, 0);
            consoleBox.ScrollToCaret();
            // Unlike ReadRequest, this empties InputString so the new line starts fresh; neither
            // method changes ReadMode.
            consoleBox.InputString = String.Empty;
            consoleBox.Focus();
        }

        public void SetBackColor(string name)
        {
            consoleBox.BackColor = Color.FromName(name);
        }

        public void SetForeColor(string name)
        {
            consoleBox.ForeColor = Color.FromName(name);
        }

        private void ConsoleForm_KeyDown(object sender, KeyEventArgs e)
        {
            keyCode = e.KeyCode.ToString();
        }
    }
}
