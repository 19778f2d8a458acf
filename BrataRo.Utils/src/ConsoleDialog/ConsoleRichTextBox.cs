using System;
using System.Windows.Forms;

namespace BrataRo.Utils.ConsoleDialog {

    [System.Drawing.ToolboxBitmap(typeof(RichTextBox))]
    public class ConsoleRichTextBox : RichTextBox {

        // Read modes, as the service sets them.
        public const int NONE = 0, READ = 1, READLINE = 2;

        int _readMode;
        public int ReadMode
        {
            get { return _readMode; }
            set { _readMode = value; }
        }

        string _inputString = String.Empty;
        public string InputString
        {
            get { return _inputString; }
            set { _inputString = value; }
        }

        protected override bool ProcessKeyMessage(ref Message m) {
            // Modifier bits are masked off, so Shift+Up is still treated as Up.
            Keys kc = ((Keys) ((int) m.WParam)) & Keys.KeyCode;
            // Line and page navigation and Home/End are always swallowed, so the caret cannot
            // leave the input position. A character message (0x0102, WM_CHAR) is typed text, whose
            // code may equal one of these keys', and goes on.
            if (m.Msg != 0x0102 && (kc == Keys.Down || kc == Keys.Up || kc == Keys.Next || kc == Keys.Prior || kc == Keys.Home || kc == Keys.End)) {
                return true;
            }
            else {
                // Returning true marks the key as handled. Typing reaches the box only while
                // ReadMode is positive.
                return (_readMode > 0 ? base.ProcessKeyMessage(ref m) : true);
            }
        }
    }
}
