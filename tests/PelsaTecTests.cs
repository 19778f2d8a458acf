/*
 * Tests the PelsaTec calibration service by starting it in an in-process node from its manifest
 * and driving its CameraCalibration window through reflection on private fields and the private
 * click handler. Window polls for the window until its picture box has an image, and Pixel polls a
 * pixel until it reaches the expected colour, both reading on the form's own thread. The first
 * test clicks eight points, subscribes and checks the published VisionDataUpdate carries them,
 * then that the shutdown button ends the node. The second supplies a 320x240 field.png and expects
 * a black pixel and invalid data. Dispose closes any calibration window left open.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LORRALOR.Robotics.PelsaTec;
using Xunit;

namespace Tests
{
    [Collection("windows")]
    public class PelsaTecTests : IDisposable
    {
        /// <summary>
        /// Resolved from the test binary folder, two levels up.
        /// </summary>
        static readonly string Manifest = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../manifests/PelsaTec.manifest.xml"));

        [Fact]
        public void ClickedPointsArePublishedAsVisionDataAndShutdownEndsTheNode()
        {
            using (NodeSession node = new NodeSession("start " + Manifest))
            {
                CameraCalibration form = Window();
                Assert.Equal(Color.FromArgb(30, 140, 50), Pixel(form, 200, 200, Color.FromArgb(30, 140, 50)));
                // The radio button checked before each click decides which point that click sets,
                // in the same order as the names below.
                string[] buttons = { "btnTL", "btnTR", "btnBL", "btnBR", "btnLGU", "btnLGL", "btnRGU", "btnRGL" };
                // Controls are touched on the window's own thread.
                form.Invoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < buttons.Length; i++)
                    {
                        Field<RadioButton>(form, buttons[i]).Checked = true;
                        // Click i lands at (20+80i, 30+50i), e.g. i=2, BottomLeft, at (180,130).
                        typeof(CameraCalibration).GetMethod("fieldPicture_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 20 + 80 * i, 30 + 50 * i, 0) });
                    }
                    // Marking the data valid lets the wait below skip earlier notifications that
                    // carry Valid>false<.
                    Field<CheckBox>(form, "DataIsValid").Checked = true;
                });
                node.Send("subscribe /PelsaTec");
                // Removing the "q1:" prefix lets element names be matched as plain text.
                string line = node.WaitFor(l => l.StartsWith("notification /PelsaTec VisionDataUpdate") && l.Contains("Valid>true<")).Replace("q1:", "");
                string[] names = { "TopLeft", "TopRight", "BottomLeft", "BottomRight", "LeftGoalUpper", "LeftGoalLower", "RightGoalUpper", "RightGoalLower" };
                // The X values must appear in one unbroken run in order, e.g.
                // <TopLeftX>20</TopLeftX><TopRightX>100</TopRightX>.
                Assert.Contains(string.Concat(names.Select((n, i) => "<" + n + "X>" + (20 + 80 * i) + "</" + n + "X>")), line);
                Assert.Contains(string.Concat(names.Select((n, i) => "<" + n + "Y>" + (30 + 50 * i) + "</" + n + "Y>")), line);

                form.Invoke((MethodInvoker)delegate { Field<Button>(form, "btnShutdown").PerformClick(); });
                // Polls up to 100 times, 50 ms apart, about 5 s, for the node's Exit callback.
                for (int i = 0; i < 100 && !node.Exited; i++)
                    Thread.Sleep(50);
                Assert.True(node.Exited);
            }
        }

        [Fact]
        public void AFrameOfAnotherSizeShowsTheWrongFormatPicture()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pelsatec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The copied manifest sits beside the white field.png written below.
            File.Copy(Manifest, Path.Combine(folder, "PelsaTec.manifest.xml"));
            using (Bitmap small = new Bitmap(320, 240))
            {
                using (Graphics g = Graphics.FromImage(small))
                    g.Clear(Color.White);
                small.Save(Path.Combine(folder, "field.png"), ImageFormat.Png);
            }
            using (NodeSession node = new NodeSession("start " + Path.Combine(folder, "PelsaTec.manifest.xml")))
            {
                CameraCalibration form = Window();
                Assert.Equal(Color.FromArgb(0, 0, 0), Pixel(form, 5, 5, Color.FromArgb(0, 0, 0)));
                node.Send("subscribe /PelsaTec");
                Assert.Contains("Valid>false<", node.WaitFor("notification /PelsaTec VisionDataUpdate"));
            }
            // The folder is removed only after the node is disposed.
            Directory.Delete(folder, true);
        }

        /// <summary>The calibration window, once it shows its first picture.</summary>
        static CameraCalibration Window()
        {
            // Up to 200 tries, 50 ms apart, about 10 s.
            for (int i = 0; i < 200; i++)
            {
                CameraCalibration form = Application.OpenForms.OfType<CameraCalibration>().FirstOrDefault();
                if (form != null && (bool)form.Invoke((Func<bool>)(() => Field<PictureBox>(form, "fieldPicture").Image != null)))
                    return form;
                Thread.Sleep(50);
            }
            throw new TimeoutException("no picture in the calibration window");
        }

        /// <summary>The picture's pixel, once it is the one expected (a frame may still be on its way).</summary>
        static Color Pixel(CameraCalibration form, int x, int y, Color expected)
        {
            Color c = Color.Empty;
            // The last colour read is returned even if it never matched, so the caller's assertion
            // shows the actual value.
            for (int i = 0; i < 100 && c != expected; i++, Thread.Sleep(50))
            {
                c = (Color)form.Invoke((Func<Color>)(() => ((Bitmap)Field<PictureBox>(form, "fieldPicture").Image).GetPixel(x, y)));
                // Rebuilt from red, green and blue alone, so alpha is 255 like the expected colour
                // made by FromArgb.
                c = Color.FromArgb(c.R, c.G, c.B);
            }
            return c;
        }

        static T Field<T>(CameraCalibration form, string name)
        {
            return (T)typeof(CameraCalibration).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            // The open forms are copied first, since closing one changes Application.OpenForms.
            foreach (CameraCalibration form in Application.OpenForms.OfType<CameraCalibration>().ToArray())
                form.Invoke((MethodInvoker)form.Close);
        }
    }
}
