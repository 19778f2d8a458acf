/*
 * Shows an image in a window holding one picture box, taken from a file, from a caller's Bitmap,
 * or from raw 24-bit pixel bytes that are copied into a new bitmap row by row.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BrataRo.Utils.PictureBox
{
    public class PictureBoxForm : Form
    {
        private PictureBoxDialogOperations _mainPort;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;

        public PictureBoxForm(PictureBoxDialogOperations mainPort)
        {
            InitializeComponent();
            _mainPort = mainPort;
        }

        public void ShowImageFile(string filename)
        {
            pictureBox1.Load(filename);
        }

        /// <summary>
        /// Bytes are read as tightly packed rows of width times 3 bytes and copied as is, so they
        /// must already be in the bitmap's in-memory order (blue, green, red); a null array leaves
        /// the current image shown.
        /// </summary>
        public void ShowBitmapBytes(byte[] bytes, int width, int height)
        {
            if (bytes != null)
            {
                Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(
                                          new Rectangle(0, 0, width, height),
                                          System.Drawing.Imaging.ImageLockMode.WriteOnly,
                                          System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                int rowBytes = width * 3;
                // Each row is written at Scan0 plus y times Stride, because GDI+ pads rows to
                // 4-byte boundaries; for width 5, rowBytes is 15 but Stride is 16.
                for (int y = 0; y < height; y++)
                {
                    int offset = y * rowBytes;
                    // Short input stops the copy, and the remaining rows keep the new bitmap's
                    // initial contents.
                    if (offset >= bytes.Length)
                        break;
                    // For a 15-byte row with only 10 bytes left, count is 10 and only part of that
                    // row is filled.
                    int count = System.Math.Min(rowBytes, bytes.Length - offset);
                    System.Runtime.InteropServices.Marshal.Copy(bytes, offset,
                        new System.IntPtr(bmpData.Scan0.ToInt64() + (long)y * bmpData.Stride), count);
                }
                bmp.UnlockBits(bmpData);

                // Stretching replaces the AutoSize mode set in InitializeComponent, so the bitmap
                // is scaled to the box's current size.
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox1.Image = bmp;
            }
        }

        /// <summary>
        /// Unlike ShowBitmapBytes, this keeps the box's current size mode.
        /// </summary>
        public void ShowBitmap(Bitmap bmp)
        {
            if (bmp != null)
            {
                pictureBox1.Image = bmp;
            }
        }

        public void SetTitle(string title)
        {
            this.Text = title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(434, 279);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // PictureBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 278);
            this.Controls.Add(this.pictureBox1);
            this.Name = "PictureBoxForm";
            this.Text = "PictureBox";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
