using System;
using System.Globalization;
using System.Windows.Forms;

namespace BrataRo.Utils.BrataRo.VPL
{
    /// <summary>
    /// The user types one item per line and presses Send. The form posts the whole text, then
    /// each item, then the list of items to the service, which hands them on to subscribers.
    /// </summary>
    public partial class ArrayInputForm : Form
    {
        private ArrayInputOperations _mainPort;

        public ArrayInputForm(ArrayInputOperations mainPort)
        {
            InitializeComponent();
            _mainPort = mainPort;
        }

        /// <summary>
        /// Items are the trimmed non-empty lines. Every item goes into StringArrayList; the number
        /// lists take only the items that parse as that type (invariant culture, so "1.5" is a
        /// double and a float but not an int).
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            TextDataState text = new TextDataState();
            text.TextData = inputTextBox.Text;
            _mainPort.Post(new NotifyTextData(text));

            ArrayListState list = new ArrayListState();
            foreach (string line in inputTextBox.Lines)
            {
                string item = line.Trim();
                if (item.Length == 0)
                {
                    continue;
                }
                EachDataState each = new EachDataState();
                each.EachData = item;
                _mainPort.Post(new NotifyEachData(each));

                list.StringArrayList.Add(item);
                double d;
                int i;
                float f;
                if (double.TryParse(item, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    list.DoubleArrayList.Add(d);
                }
                if (int.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                {
                    list.IntArrayList.Add(i);
                }
                if (float.TryParse(item, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                {
                    list.FloatArrayList.Add(f);
                }
            }
            _mainPort.Post(new NotifyArrayList(list));
        }
    }
}
