/*
 * Windows form wrapping a single docked list box. The service fills, reads and edits it through
 * public methods, and the form reports user selections back. UpdateList and AddItem leave the last
 * item selected. GetList and GetItem read items back as strings. Clicks and double-clicks post
 * ClickNotify or DoubleClickNotify, carrying the selected index and value, to the port given at
 * construction. GetItem and SelectedItem return an empty string instead of failing when there is
 * nothing at the requested position.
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
using BrataRo.Utils.ListBoxDialog;

namespace BrataRo.Utils.ListBoxDialog
{
    public partial class ListBoxForm : System.Windows.Forms.Form
    {
        private ListBoxDialogOperations _mainPort;

        public ListBoxForm(ListBoxDialogOperations mainPort)
        {
            this.InitializeComponent();
            _mainPort = mainPort;
        }

        /// <summary>
        /// Replaces the whole list with the entries of list.ListData in order, then selects the
        /// last one. An empty ListData leaves the box empty with nothing selected.
        /// </summary>
        public void UpdateList(ListBoxListState list)
        {
            this.listBox1.Items.Clear();
            for (int index = 0; index < list.ListData.Count; ++index)
            {
                this.listBox1.Items.Add(list.ListData[index]);
            }
            if (this.listBox1.Items.Count > 0)
            {
                this.listBox1.SelectedIndex = this.listBox1.Items.Count -1;
            }
        }

        /// <summary>
        /// Selects the new item after adding it, so the entry just added becomes the selection.
        /// </summary>
        public void AddItem(string str)
        {
            this.listBox1.Items.Add(str);
            this.listBox1.SelectedIndex = listBox1.Items.Count -1;
        }

        public void SetWinformTitle(string str)
        {
            this.Text = str;
        }

        /// <summary>
        /// The index goes straight to the item collection, so a value outside 0 to Count-1 throws
        /// here rather than being ignored as it is in GetItem.
        /// </summary>
        public void RemoveAt(int ind)
        {
            this.listBox1.Items.RemoveAt(ind);
        }

        public void Clear()
        {
            this.listBox1.Items.Clear();
        }

        /// <summary>
        /// Returns the item's text for an index from 0 to Count-1 and an empty string otherwise.
        /// For example, with three items, both 3 and -1 give "".
        /// </summary>
        public string GetItem(int ind)
        {
            if ((ind < this.listBox1.Items.Count) && (this.listBox1.Items.Count >= 0) && (ind >= 0))
            {
                return this.listBox1.Items[ind].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds a new state object from each displayed item's ToString value, so later changes to
        /// the box do not affect the returned list.
        /// </summary>
        public ListBoxListState GetList()
        {
            ListBoxListState list = new ListBoxListState();
            for (int index = 0; index < this.listBox1.Items.Count; ++index)
            {
                list.ListData.Add(this.listBox1.Items[index].ToString());
            }

            return list;
        }

        public string SelectedItem()
        {
            if (this.listBox1.SelectedIndex >= 0)
                return this.listBox1.Items[this.listBox1.SelectedIndex].ToString();
            else
                return "";
        }

        /// <summary>
        /// Returns the position of the first item equal to str, or -1 when none matches.
        /// </summary>
        public int IndexOf(string str)
        {
            return this.listBox1.Items.IndexOf(str);
        }

        /// <summary>
        /// Posts only when an item is selected; a click that leaves no selection sends nothing.
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedIndex >= 0)
            {
                ClickNotifyRequest request = new ClickNotifyRequest();
                request.Index = this.listBox1.SelectedIndex;
                request.Value = this.listBox1.Items[this.listBox1.SelectedIndex].ToString();
                _mainPort.Post(
                    new ClickNotify(request)
                );
            }
        }

        /// <summary>
        /// Sends the same index and value as a click but as a DoubleClickNotify, so the receiver
        /// tells the two gestures apart by message type.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedIndex >= 0)
            {
                ClickNotifyRequest request = new ClickNotifyRequest();
                request.Index = this.listBox1.SelectedIndex;
                request.Value = this.listBox1.Items[this.listBox1.SelectedIndex].ToString();
                _mainPort.Post(
                    new DoubleClickNotify(request)
                );
            }
        }
    }
}
