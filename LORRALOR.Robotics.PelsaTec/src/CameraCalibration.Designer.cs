namespace LORRALOR.Robotics.PelsaTec
{
    partial class CameraCalibration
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
            this.fieldPicture = new System.Windows.Forms.PictureBox();
            this.DataIsValid = new System.Windows.Forms.CheckBox();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnBL = new System.Windows.Forms.RadioButton();
            this.btnLGL = new System.Windows.Forms.RadioButton();
            this.btnRGL = new System.Windows.Forms.RadioButton();
            this.btnRGU = new System.Windows.Forms.RadioButton();
            this.btnLGU = new System.Windows.Forms.RadioButton();
            this.btnBR = new System.Windows.Forms.RadioButton();
            this.btnTR = new System.Windows.Forms.RadioButton();
            this.btnTL = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblYPlayer2 = new System.Windows.Forms.Label();
            this.lblYPlayer1 = new System.Windows.Forms.Label();
            this.lblBPlayer2 = new System.Windows.Forms.Label();
            this.lblBPlayer1 = new System.Windows.Forms.Label();
            this.lblBall = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fieldPicture)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldPicture
            // 
            this.fieldPicture.BackgroundImage = global::LORRALOR.Robotics.PelsaTec.Properties.Resources.NoSignal;
            this.fieldPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fieldPicture.Location = new System.Drawing.Point(16, 8);
            this.fieldPicture.Name = "fieldPicture";
            this.fieldPicture.Size = new System.Drawing.Size(640, 480);
            this.fieldPicture.TabIndex = 0;
            this.fieldPicture.TabStop = false;
            this.fieldPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fieldPicture_MouseClick);
            // 
            // DataIsValid
            // 
            this.DataIsValid.AutoSize = true;
            this.DataIsValid.Location = new System.Drawing.Point(662, 471);
            this.DataIsValid.Name = "DataIsValid";
            this.DataIsValid.Size = new System.Drawing.Size(85, 17);
            this.DataIsValid.TabIndex = 1;
            this.DataIsValid.Text = "Data is Valid";
            this.DataIsValid.UseVisualStyleBackColor = true;
            this.DataIsValid.CheckedChanged += new System.EventHandler(this.DataIsValid_CheckedChanged);
            // 
            // btnShutdown
            // 
            this.btnShutdown.BackColor = System.Drawing.Color.Red;
            this.btnShutdown.Location = new System.Drawing.Point(811, 465);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new System.Drawing.Size(75, 23);
            this.btnShutdown.TabIndex = 2;
            this.btnShutdown.Text = "Shutdown";
            this.btnShutdown.UseVisualStyleBackColor = false;
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnBL);
            this.groupBox1.Controls.Add(this.btnLGL);
            this.groupBox1.Controls.Add(this.btnRGL);
            this.groupBox1.Controls.Add(this.btnRGU);
            this.groupBox1.Controls.Add(this.btnLGU);
            this.groupBox1.Controls.Add(this.btnBR);
            this.groupBox1.Controls.Add(this.btnTR);
            this.groupBox1.Controls.Add(this.btnTL);
            this.groupBox1.Location = new System.Drawing.Point(663, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 228);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Field Data";
            // 
            // btnBL
            // 
            this.btnBL.AutoSize = true;
            this.btnBL.Location = new System.Drawing.Point(23, 70);
            this.btnBL.Name = "btnBL";
            this.btnBL.Size = new System.Drawing.Size(88, 17);
            this.btnBL.TabIndex = 8;
            this.btnBL.Text = "Bottom Left : ";
            this.btnBL.UseVisualStyleBackColor = true;
            // 
            // btnLGL
            // 
            this.btnLGL.AutoSize = true;
            this.btnLGL.Location = new System.Drawing.Point(22, 162);
            this.btnLGL.Name = "btnLGL";
            this.btnLGL.Size = new System.Drawing.Size(109, 17);
            this.btnLGL.TabIndex = 7;
            this.btnLGL.Text = "Left Goal Lower : ";
            this.btnLGL.UseVisualStyleBackColor = true;
            // 
            // btnRGL
            // 
            this.btnRGL.AutoSize = true;
            this.btnRGL.Location = new System.Drawing.Point(23, 208);
            this.btnRGL.Name = "btnRGL";
            this.btnRGL.Size = new System.Drawing.Size(116, 17);
            this.btnRGL.TabIndex = 6;
            this.btnRGL.Text = "Right Goal Lower : ";
            this.btnRGL.UseVisualStyleBackColor = true;
            // 
            // btnRGU
            // 
            this.btnRGU.AutoSize = true;
            this.btnRGU.Location = new System.Drawing.Point(23, 185);
            this.btnRGU.Name = "btnRGU";
            this.btnRGU.Size = new System.Drawing.Size(116, 17);
            this.btnRGU.TabIndex = 5;
            this.btnRGU.Text = "Right Goal Upper : ";
            this.btnRGU.UseVisualStyleBackColor = true;
            // 
            // btnLGU
            // 
            this.btnLGU.AutoSize = true;
            this.btnLGU.Location = new System.Drawing.Point(23, 139);
            this.btnLGU.Name = "btnLGU";
            this.btnLGU.Size = new System.Drawing.Size(109, 17);
            this.btnLGU.TabIndex = 4;
            this.btnLGU.Text = "Left Goal Upper : ";
            this.btnLGU.UseVisualStyleBackColor = true;
            // 
            // btnBR
            // 
            this.btnBR.AutoSize = true;
            this.btnBR.Location = new System.Drawing.Point(23, 93);
            this.btnBR.Name = "btnBR";
            this.btnBR.Size = new System.Drawing.Size(95, 17);
            this.btnBR.TabIndex = 3;
            this.btnBR.Text = "Bottom Right : ";
            this.btnBR.UseVisualStyleBackColor = true;
            // 
            // btnTR
            // 
            this.btnTR.AutoSize = true;
            this.btnTR.Location = new System.Drawing.Point(23, 47);
            this.btnTR.Name = "btnTR";
            this.btnTR.Size = new System.Drawing.Size(81, 17);
            this.btnTR.TabIndex = 1;
            this.btnTR.Text = "Top Right : ";
            this.btnTR.UseVisualStyleBackColor = true;
            // 
            // btnTL
            // 
            this.btnTL.AutoSize = true;
            this.btnTL.Checked = true;
            this.btnTL.Location = new System.Drawing.Point(23, 23);
            this.btnTL.Name = "btnTL";
            this.btnTL.Size = new System.Drawing.Size(74, 17);
            this.btnTL.TabIndex = 0;
            this.btnTL.TabStop = true;
            this.btnTL.Text = "Top Left : ";
            this.btnTL.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblYPlayer2);
            this.groupBox2.Controls.Add(this.lblYPlayer1);
            this.groupBox2.Controls.Add(this.lblBPlayer2);
            this.groupBox2.Controls.Add(this.lblBPlayer1);
            this.groupBox2.Controls.Add(this.lblBall);
            this.groupBox2.Location = new System.Drawing.Point(663, 252);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 150);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detected Data";
            // 
            // lblYPlayer2
            // 
            this.lblYPlayer2.AutoSize = true;
            this.lblYPlayer2.Location = new System.Drawing.Point(23, 119);
            this.lblYPlayer2.Name = "lblYPlayer2";
            this.lblYPlayer2.Size = new System.Drawing.Size(85, 13);
            this.lblYPlayer2.TabIndex = 4;
            this.lblYPlayer2.Text = "Yellow Player 2 :";
            // 
            // lblYPlayer1
            // 
            this.lblYPlayer1.AutoSize = true;
            this.lblYPlayer1.Location = new System.Drawing.Point(23, 95);
            this.lblYPlayer1.Name = "lblYPlayer1";
            this.lblYPlayer1.Size = new System.Drawing.Size(85, 13);
            this.lblYPlayer1.TabIndex = 3;
            this.lblYPlayer1.Text = "Yellow Player 1 :";
            // 
            // lblBPlayer2
            // 
            this.lblBPlayer2.AutoSize = true;
            this.lblBPlayer2.Location = new System.Drawing.Point(23, 73);
            this.lblBPlayer2.Name = "lblBPlayer2";
            this.lblBPlayer2.Size = new System.Drawing.Size(75, 13);
            this.lblBPlayer2.TabIndex = 2;
            this.lblBPlayer2.Text = "Blue Player 2 :";
            // 
            // lblBPlayer1
            // 
            this.lblBPlayer1.AutoSize = true;
            this.lblBPlayer1.Location = new System.Drawing.Point(23, 51);
            this.lblBPlayer1.Name = "lblBPlayer1";
            this.lblBPlayer1.Size = new System.Drawing.Size(75, 13);
            this.lblBPlayer1.TabIndex = 1;
            this.lblBPlayer1.Text = "Blue Player 1 :";
            // 
            // lblBall
            // 
            this.lblBall.AutoSize = true;
            this.lblBall.Location = new System.Drawing.Point(23, 24);
            this.lblBall.Name = "lblBall";
            this.lblBall.Size = new System.Drawing.Size(30, 13);
            this.lblBall.TabIndex = 0;
            this.lblBall.Text = "Ball :";
            // 
            // CameraCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 496);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnShutdown);
            this.Controls.Add(this.DataIsValid);
            this.Controls.Add(this.fieldPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(909, 520);
            this.MinimumSize = new System.Drawing.Size(909, 520);
            this.Name = "CameraCalibration";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "LORRALOR Robotica Small Size League - Camera Calibration Window";
            ((System.ComponentModel.ISupportInitialize)(this.fieldPicture)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox fieldPicture;
        private FromWinformEvents _fromWinformPort;
        private System.Windows.Forms.CheckBox DataIsValid;
        private System.Windows.Forms.Button btnShutdown;
        private string[] data = new string[17];
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton btnBL;
        private System.Windows.Forms.RadioButton btnLGL;
        private System.Windows.Forms.RadioButton btnRGL;
        private System.Windows.Forms.RadioButton btnRGU;
        private System.Windows.Forms.RadioButton btnLGU;
        private System.Windows.Forms.RadioButton btnBR;
        private System.Windows.Forms.RadioButton btnTR;
        private System.Windows.Forms.RadioButton btnTL;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblYPlayer2;
        private System.Windows.Forms.Label lblYPlayer1;
        private System.Windows.Forms.Label lblBPlayer2;
        private System.Windows.Forms.Label lblBPlayer1;
        private System.Windows.Forms.Label lblBall;
    }
}
