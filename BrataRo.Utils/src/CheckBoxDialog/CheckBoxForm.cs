/*
 * Windows form that shows one designer-made check box and lets the service add more boxes beside
 * it or below it at run time. Every box, including the default one, posts a NotifyCheckBoxChanged
 * message with its name, text and Checked value to the port passed to the constructor whenever its
 * Checked value changes. Two counters track how many slots are used in each direction, so each new
 * box is placed one step further out and the form grows to fit it.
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


namespace BrataRo.Utils.CheckBoxDialog
{
    public partial class CheckBoxForm : System.Windows.Forms.Form
    {
        private CheckBoxDialogOperations _mainPort;
        /// <summary>
        /// Both counters start at 1 because slot 0 in each direction is taken by the default check
        /// box.
        /// </summary>
        private int _verticalCount = 1;
        private int _horizontalCount = 1;

        public CheckBoxForm(CheckBoxDialogOperations mainPort)
        {
            InitializeComponent();
            _mainPort = mainPort;
        }

        public void SetCheckBoxText(string text, bool pchecked)
        {
            this.defaultcheckBox.Text = text;
            this.defaultcheckBox.Checked = pchecked;
        }

        public void AddCheckBox(string name, string text, bool defaultValue, bool IsVertical)
        {
            System.Windows.Forms.CheckBox checkbox = new System.Windows.Forms.CheckBox();
            checkbox.Height = this.defaultcheckBox.Height;
            checkbox.Width = this.defaultcheckBox.Width;
            checkbox.Name = name;
            checkbox.Checked = defaultValue;
            checkbox.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            if (!string.IsNullOrEmpty(text))
            {
                checkbox.Text = text;
            }
            else
            {
                checkbox.Text = name;
            }

            if (IsVertical)
            {
                checkbox.Left = this.defaultcheckBox.Left;
                // Each vertical box sits one height plus a 5-pixel gap below the previous one. If
                // the default box is 16 high at top 24, the first added box gets top 24 + 21*1 =
                // 45 and the second gets 66.
                checkbox.Top = this.defaultcheckBox.Top + (this.defaultcheckBox.Height + 5)*_verticalCount;
                // The form grows by the same step so the new box stays inside the window.
                this.Height = this.Height + this.defaultcheckBox.Height+5;
                _verticalCount++;
            }
            else
            {
                checkbox.Top = this.defaultcheckBox.Top;
                checkbox.Left = this.defaultcheckBox.Left + (this.defaultcheckBox.Width + 5) * _horizontalCount;
                this.Width = this.Width + this.defaultcheckBox.Width+5;
                _horizontalCount++;
            }
            this.Controls.Add(checkbox);
        }

        /// <summary>
        /// Shared by the default box and every added box, which are told apart by the sender's
        /// Name. Setting Checked from code, as SetCheckBoxText does, also fires this handler when
        /// the value changes. AddCheckBox sets Checked before attaching the handler, so a new box
        /// posts nothing when it is created.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ClickResponse request = new ClickResponse();
            request.Name = ((System.Windows.Forms.CheckBox)sender).Name;
            request.Text = ((System.Windows.Forms.CheckBox)sender).Text;
            request.Checked = ((System.Windows.Forms.CheckBox)sender).Checked;
            _mainPort.Post(
                new NotifyCheckBoxChanged(request)
            );
        }
    }
}
