/*
 * Calibration window for the field camera. The user picks a point with the radio buttons and
 * clicks on the 640×480 picture, and the clicked pixel is stored as text in the data array.
 * Ticking the validity box freezes the points and tells the service through the message port;
 * clearing it returns to calibration. For each frame the service calls SetCameraImage, which draws
 * the frame and copies the stored points and flag into the VisionData it is given, or
 * SetErrorImage when the frame has the wrong size.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LORRALOR.Robotics.Services.TelreNia.Proxy;

namespace LORRALOR.Robotics.PelsaTec
{
    public partial class CameraCalibration : Form
    {
        /// <summary>
        /// Posting Loaded with this form as the object is how the service gets the form it later
        /// calls into, so the port must be stored before the post.
        /// </summary>
        public CameraCalibration(FromWinformEvents EventsPort)
        {
            _fromWinformPort = EventsPort;
            InitializeComponent();

            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.Loaded, null, this));
        }

        private void btnShutdown_Click(object sender, EventArgs e)
        {
            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.Shutdown, null));
        }

        private void fieldPicture_MouseClick(object sender, MouseEventArgs e)
        {
            // While the data is marked valid, clicks are ignored, so the calibrated points cannot
            // change.
            if (DataIsValid.Checked)
                return;

            // Indexes 0 to 7 hold X and indexes 8 to 15 hold Y for the same point, in the same
            // order. Clicking at (120, 45) with Top Left chosen sets data[0] to "120", data[8] to
            // "45" and the label to "Top Left : 120, 45".
            if (btnTL.Checked)
            {
                data[0] = e.X.ToString();
                data[8] = e.Y.ToString();
                btnTL.Text = "Top Left : " + data[0] + ", " + data[8];
            }

            if (btnTR.Checked)
            {
                data[1] = e.X.ToString();
                data[9] = e.Y.ToString();
                btnTR.Text = "Top Right : " + data[1] + ", " + data[9];
            }

            if (btnBL.Checked)
            {
                data[2] = e.X.ToString();
                data[10] = e.Y.ToString();
                btnBL.Text = "Bottom Left : " + data[2] + ", " + data[10];
            }

            if (btnBR.Checked)
            {
                data[3] = e.X.ToString();
                data[11] = e.Y.ToString();
                btnBR.Text = "Bottom Right : " + data[3] + ", " + data[11];
            }

            if (btnLGU.Checked)
            {
                data[4] = e.X.ToString();
                data[12] = e.Y.ToString();
                btnLGU.Text = "Left Goal Upper : " + data[4] + ", " + data[12];
            }

            if (btnLGL.Checked)
            {
                data[5] = e.X.ToString();
                data[13] = e.Y.ToString();
                btnLGL.Text = "Left Goal Lower : " + data[5] + ", " + data[13];
            }

            if (btnRGU.Checked)
            {
                data[6] = e.X.ToString();
                data[14] = e.Y.ToString();
                btnRGU.Text = "Right Goal Upper : " + data[6] + ", " + data[14];
            }

            if (btnRGL.Checked)
            {
                data[7] = e.X.ToString();
                data[15] = e.Y.ToString();
                btnRGL.Text = "Right Goal Lower : " + data[7] + ", " + data[15];
            }
        }

        private void DataIsValid_CheckedChanged(object sender, EventArgs e)
        {
            // Index 16 keeps the flag as the text "true" or "false" for SetCameraImage. The whole
            // array goes with DataCalibrated, while Calibrating carries no payload.
            if (DataIsValid.Checked)
            {
                data[16] = "true";
                _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.DataCalibrated, data));
            }
            else
            {
                data[16] = "false";
                _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.Calibrating, null));
            }
        }

        /// <summary>
        /// Called through the service's form invoke, so the UI thread both draws the frame and
        /// writes into the VisionData instance that the service then posts.
        /// </summary>
        internal void SetCameraImage(byte[] frame, VisionData visionData)
        {
            Image previousImage = fieldPicture.Image;
            // The new bitmap is assigned before the old one is disposed, so the picture box never
            // holds a disposed image.
            fieldPicture.Image = new Bitmap(640, 480, PixelFormat.Format24bppRgb);
            if (previousImage != null)
                previousImage.Dispose();
            Bitmap bitmap = (Bitmap)fieldPicture.Image;
            BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                                                ImageLockMode.ReadWrite, bitmap.PixelFormat);
            // The raw frame bytes are copied straight into the locked pixel memory. A full 640×480
            // frame at three bytes per pixel is 921,600 bytes, in rows of 1,920 bytes, which is
            // already a multiple of four.
            Marshal.Copy(frame, 0, bitmapData.Scan0, frame.Length);
            bitmap.UnlockBits(bitmapData);

            int temp;
            // A point never clicked leaves its entry null, and TryParse then yields 0, so unset
            // points reach VisionData as 0.
            int.TryParse(data[0], out temp);
            visionData.TopLeftX = temp;
            int.TryParse(data[1], out temp);
            visionData.TopRightX = temp;
            int.TryParse(data[2], out temp);
            visionData.BottomLeftX = temp;
            int.TryParse(data[3], out temp);
            visionData.BottomRightX = temp;
            int.TryParse(data[4], out temp);
            visionData.LeftGoalUpperX = temp;
            int.TryParse(data[5], out temp);
            visionData.LeftGoalLowerX = temp;
            int.TryParse(data[6], out temp);
            visionData.RightGoalUpperX = temp;
            int.TryParse(data[7], out temp);
            visionData.RightGoalLowerX = temp;

            int.TryParse(data[8], out temp);
            visionData.TopLeftY = temp;
            int.TryParse(data[9], out temp);
            visionData.TopRightY = temp;
            int.TryParse(data[10], out temp);
            visionData.BottomLeftY = temp;
            int.TryParse(data[11], out temp);
            visionData.BottomRightY = temp;
            int.TryParse(data[12], out temp);
            visionData.LeftGoalUpperY = temp;
            int.TryParse(data[13], out temp);
            visionData.LeftGoalLowerY = temp;
            int.TryParse(data[14], out temp);
            visionData.RightGoalUpperY = temp;
            int.TryParse(data[15], out temp);
            visionData.RightGoalLowerY = temp;

            // Only the exact text "true" marks the data valid; a null flag, before the box is
            // first toggled, counts as false.
            if (data[16] == "true")
                visionData.Valid = true;
            else
                visionData.Valid = false;

            fieldPicture.Invalidate();
        }

        /// <summary>
        /// Replaces the camera image with a message. The first line prints the size the camera
        /// reported, and the second line sits 14 pixels below it.
        /// </summary>
        internal void SetErrorImage(Size size)
        {
            Bitmap bmp = new Bitmap(640, 480, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(bmp);
            Font serifFont = new Font(FontFamily.GenericSerif, 12);
            Brush yellowBrush = Brushes.Yellow;

            g.DrawString(string.Format("The size of the picture is wrong ({0}:{1}).", size.Width, size.Height),
                                serifFont, yellowBrush, new PointF(10f, 240f));
            
            g.DrawString("Use the webbrowser to correct the webcam image format to (640:480).",
                    serifFont, yellowBrush, new PointF(10f, 240f + 14f));

            // Uses the same assign-then-dispose order as SetCameraImage.
            Image previousImage = fieldPicture.Image;
            fieldPicture.Image = bmp;
            if (previousImage != null)
                previousImage.Dispose();
            fieldPicture.Invalidate();
        }
    }
}
