namespace BrataRo.Utils.CheckBoxDialog
{
    partial class CheckBoxForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultcheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // defaultcheckBox
            // 
            this.defaultcheckBox.AutoSize = true;
            this.defaultcheckBox.Location = new System.Drawing.Point(36, 24);
            this.defaultcheckBox.Name = "defaultcheckBox";
            this.defaultcheckBox.Size = new System.Drawing.Size(120, 16);
            this.defaultcheckBox.TabIndex = 0;
            this.defaultcheckBox.Text = "DefaultCheckBox";
            this.defaultcheckBox.UseVisualStyleBackColor = true;
            this.defaultcheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // CheckBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(236, 66);
            this.Controls.Add(this.defaultcheckBox);
            this.Name = "CheckBoxForm";
            this.Text = "CheckBoxForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox defaultcheckBox;
    }
}
