/*
 * Shows a window of buttons and reports each click back to a service port. The constructor builds
 * one designer button and keeps the port. AddButton copies that button's size into new buttons
 * placed in a column below it or a row to its right, growing the form each time. Every button
 * shares one click handler, which posts the clicked button's Name and Text as a
 * NotifyButtonClicked message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrataRo.Utils.ButtonDialog
{
    public class ButtonForm : Form
    {
        private Button defaultbutton;
        private ButtonDialogOperations _mainPort;

        /// <summary>
        /// Buttons already in the column and in the row, counting the designer button as the first
        /// in each; AddButton uses them as the slot index for the next button.
        /// </summary>
        private int _verticalButtonCount = 1;
        private int _horizontalButtonCount = 1;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
	           if( components != null ) 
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
            this.defaultbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // defaultbutton
            // 
            this.defaultbutton.Location = new System.Drawing.Point(35, 22);
            this.defaultbutton.Name = "defaultbutton";
            this.defaultbutton.Size = new System.Drawing.Size(156, 32);
            this.defaultbutton.TabIndex = 0;
            this.defaultbutton.Text = "Press Me!";
            this.defaultbutton.UseVisualStyleBackColor = true;
            this.defaultbutton.Click += new System.EventHandler(this.button1_Click);
            // 
            // ButtonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 74);
            this.Controls.Add(this.defaultbutton);
            this.Name = "ButtonForm";
            this.Text = "ButtonForm";
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;


        public ButtonForm(ButtonDialogOperations mainPort)
        {
            InitializeComponent();
            _mainPort = mainPort;
        }

        public void SetButtonText(string name)
        {
            this.defaultbutton.Text = name;
        }

        public void AddButton(string name, string text, bool IsVertical)
        {
            Button button = new Button();
            button.Height = defaultbutton.Height;
            button.Width = defaultbutton.Width;
            button.Name = name;
            button.Click += new EventHandler(button1_Click);
            // A null or empty caption falls back to the name, so the button never shows blank
            // text.
            if (!String.IsNullOrEmpty(text))
            {
                button.Text = text;
            }
            else
            {
                button.Text = name;
            }
            // Example: with the designer button at Top 22 and Height 32, the first vertical add
            // has count 1 and lands at 22 + (32 + 5) * 1 = 59, the second at 96, and the form
            // grows 37 pixels each time. The two counts are separate, so mixing directions extends
            // a row and a column from the first button rather than filling a grid.
            if (IsVertical)
            {
                button.Left = defaultbutton.Left;
                button.Top = defaultbutton.Top + ((defaultbutton.Height + 5) * _verticalButtonCount);
                this.Height = this.Height + defaultbutton.Height + 5;
                _verticalButtonCount++;
            }
            else
            {
                button.Top = defaultbutton.Top;
                button.Left = defaultbutton.Left + ((defaultbutton.Width + 5) * _horizontalButtonCount);
                this.Width = this.Width + defaultbutton.Width + 5;
                _horizontalButtonCount++;
            }
            this.Controls.Add(button);
        }

        /// <summary>
        /// The sender is cast to Button, so this handler is only wired to buttons; the Name lets
        /// listeners tell buttons apart even when captions repeat.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ClickResponse result = new ClickResponse();
            result.Name = ((Button)sender).Name;
            result.Text = ((Button)sender).Text;
            _mainPort.Post(new NotifyButtonClicked(result));
        }
    }
}
