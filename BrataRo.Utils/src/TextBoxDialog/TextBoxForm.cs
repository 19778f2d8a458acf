/*
 * Windows form with a rich text box, a Submit button and a check box, through which the service
 * writes text and the user sends text and keystrokes back. SetText replaces the contents and
 * AddText appends a line. Submit posts the whole text as NotifyText. While the check box is
 * ticked, every key press posts a NotifyKeyboardEvent to the port passed to the constructor.
 */
using System;
using Microsoft.Dss.Core.Attributes;
using ServiceModel = Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using dssphttp = Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Utilities;
using BrataRo.Utils.TextBoxDialog;

namespace BrataRo.Utils.TextBoxDialog
{
    public partial class TextBoxForm : System.Windows.Forms.Form
    {
        private TextBoxDialogOperations _mainPort;

        private string _IsShiftKey = string.Empty;
        private string _IsCtrlKey = string.Empty;
        private string _IsAltKey = string.Empty;

        public TextBoxForm(TextBoxDialogOperations mainPort)
        {
            this.InitializeComponent();
            _mainPort = mainPort;
        }

        public void SetText(string str)
        {
            this.richTextBox1.Text = str;
        }

        /// <summary>
        /// Adds a line break only between entries: on an empty box, adding "a" then "b" gives
        /// "a\r\nb", with no leading blank line.
        /// </summary>
        public void AddText(string str)
        {
            if (richTextBox1.Text == "")
            {
                richTextBox1.AppendText(str);
                return;
            }
            richTextBox1.AppendText("\r\n" + str);
        }

        /// <summary>
        /// Sends the full current text each time, so repeated clicks resend earlier lines as well.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TextResponse request = new TextResponse();
            request.Text = richTextBox1.Text;
            _mainPort.Post(
                new NotifyText(request)
            );
        }

        /// <summary>
        /// KeyPreview is set on the form, so this runs for keys pressed in any child control,
        /// including the text box. It does nothing while the check box is cleared.
        /// </summary>
        private void TextBoxForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                KeyboardEventResult request = new KeyboardEventResult();
                // Name of the Keys value, such as "A" or "Return"; a modifier pressed on its own
                // gives its own name, such as "ControlKey".
                request.KeyCode = e.KeyCode.ToString();
 
                if (e.Shift)
                {
                    request.IsShiftKey = true;
                }
                else
                {
                    request.IsShiftKey = false;
                }

                if (e.Control)
                {
                    request.IsCtrlKey = true;
                }
                else
                {
                    request.IsCtrlKey = false;
                }

                if (e.Alt)
                {
                    request.IsAltKey = true;
                }
                else
                {
                    request.IsAltKey = false;
                }
                
                // One message is posted for each KeyDown, so holding a key down posts again on
                // every auto-repeat.
                _mainPort.Post(
                new NotifyKeyboardEvent(request)
                );
            }
        }
    }
}
