using System;
using System.Windows.Forms;
using Microsoft.Ccr.Core;

namespace BrataRo.Utils.PromptDialog
{
    /// <summary>
    /// One prompt window per request. Closing it, by OK or by the window's close box, posts the
    /// text as it stands to the message port once; the service answers the request with it.
    /// </summary>
    public partial class PromptForm : Form
    {
        private Port<string> _messagePort;

        /// <summary>
        /// The answer goes to messagePort only; the form posts nothing to the main port.
        /// </summary>
        public PromptForm(PromptDialogOperations mainPort, Port<string> messagePort)
        {
            InitializeComponent();
            _messagePort = messagePort;
        }

        /// <summary>
        /// Shows the prompt and puts the default value in the input box, selected.
        /// </summary>
        public void SetText(string prompt, string defaultValue)
        {
            promptLabel.Text = prompt;
            inputTextBox.Text = defaultValue;
            inputTextBox.SelectAll();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// FormClosed fires once per window, so the port gets exactly one string.
        /// </summary>
        private void PromptForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _messagePort.Post(inputTextBox.Text);
        }
    }
}
