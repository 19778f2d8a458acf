/*
 * Runs AlveRia in a node against a webcam that reads frame.png from a per-test temporary folder,
 * and checks the detections and vision data it prints. Frame draws coloured patches on a grey
 * 64x48 image and swaps it in whole, so the next frame the webcam answers shows the new picture.
 * Start writes the config and manifest into the same folder and opens the session. Later skips
 * past output printed before a command, so an assertion reflects that command.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>AlveRia tracking colours in the webcam stand-in's frames: small images made here.</summary>
    [Collection("windows")]
    public class AlveRiaTests : IDisposable
    {
        /// <summary>
        /// Orange divided by its channel sum gives 255/355 = 0.718 red and 100/355 = 0.282 green,
        /// the OrangeChannels vector; NearOrange has the same red and blue but a different ratio.
        /// </summary>
        static readonly Color Orange = Color.FromArgb(255, 100, 0), NearOrange = Color.FromArgb(255, 200, 0), Blue = Color.FromArgb(0, 0, 255);
        const string OrangeChannels = "<Red>0.718</Red><Green>0.282</Green><Blue>0</Blue>";
        const string BlueChannels = "<Red>0</Red><Green>0</Green><Blue>1</Blue>";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, frame.png
        /// and config files.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "alveria-" + Guid.NewGuid().ToString("N"));

        public AlveRiaTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { Directory.Delete(_dir, true); }

        [Fact]
        public void FindsTheBallAndItsMotionWhenTheImageChanges()
        {
            Frame(new Rectangle(10, 20, 5, 5), Orange);
            using (NodeSession node = Start(OrangeChannels, "0.99", 20))
            {
                string found = node.WaitFor("notification /AlveRia NotifyObjectDetection");
                // The 5x5 patch at x 10-14, y 20-24 gives means 12 and 22 and area 25; x offsets
                // -2..2 have variance (4+1+0+1+4)/5 = 2, whose square root is 1.4142.
                Assert.Contains("<ObjectFound>true</ObjectFound><XMean>12</XMean><YMean>22</YMean><Area>25</Area><XStdDev>1.4142", found);
                Frame(new Rectangle(40, 30, 5, 5), Orange);
                // Waiting for the moved means ties the motion assertion to a frame that already
                // shows the patch at x 40-44, y 30-34.
                string moved = node.WaitFor(l => l.Contains("<XMean>42</XMean><YMean>32</YMean>"));
                // The changed pixels are the old and new 5x5 patches, 50 in all, and their centres
                // (12,22) and (42,32) average to 27,27.
                Assert.Contains("<MotionFound>true</MotionFound><XMotion>27</XMotion><YMotion>27</YMotion><MotionSize>50</MotionSize>", moved);
            }
        }

        [Fact]
        public void RefereeGetsTheBallAndFieldMeasuresAsItsTelreNiaVisionPartner()
        {
            Frame(new Rectangle(10, 20, 5, 5), Orange);
            using (NodeSession node = Start(OrangeChannels, "0.99", 20, "<Service Contract=\"http://www.hccrobotica.nl/2011/09/selsafen.html\"><Partner Name=\"Vision\" Service=\"/AlveRia\"/></Service>"))
            {
                node.Send("/AlveRia UpdateFieldMeasures <FieldMeasures><TopLeftX>3</TopLeftX><TopLeftY>4</TopLeftY></FieldMeasures>");
                // Subscribe is resent every 100 ms, for up to 10 seconds, until a Subscribe
                // response has been printed.
                for (DateTime end = DateTime.Now.AddSeconds(10); !node.Output.Any(l => l.StartsWith("response /LORRALORReferee Subscribe")) && DateTime.Now < end; Thread.Sleep(100))
                    node.Send("subscribe /LORRALORReferee");
                // Only an update that already carries the field measures sent above counts;
                // TopLeftX 3 and TopLeftY 4 come back as LeftUpper.
                string data = node.WaitFor(l => l.StartsWith("notification /LORRALORReferee GameDataUpdate") && l.Contains("<LeftUpper><X>3</X><Y>4</Y></LeftUpper>"));
                // The ball is AlveRia's XMean 12 and YMean 22 for the patch drawn above.
                Assert.Contains("<Ball><Ball><X>12</X><Y>22</Y></Ball></Ball>", data);
            }
        }

        [Fact]
        public void SimilarityAreaThresholdAndTheSlotNamed()
        {
            // orange 5x5 at x 5-9, an orange of another hue (cosine 0.96) 5x5 at x 25-29, blue 3x3 (area 9)
            Frame(new Rectangle(5, 5, 5, 5), Orange, new Rectangle(25, 5, 5, 5), NearOrange, new Rectangle(40, 30, 3, 3), Blue);
            using (NodeSession node = Start(OrangeChannels, "0.99", 20))
            {
                // At similarity 0.99 only the pure orange patch counts: x 5-9 averages 7, and its
                // area is 25.
                Assert.Contains("<XMean>7</XMean><YMean>7</YMean><Area>25</Area>", Later(node, "notification /AlveRia NotifyObjectDetection"));

                // A vector named Yellow fills only the Yellow slot, so the ball area stays 25; Get
                // then shows that slot with 0.95.
                node.Send("/AlveRia SetObjectTrackingColor " + Vector("Yellow", OrangeChannels, "0.95"));
                Assert.Contains("<Area>25</Area>", Later(node, "notification /AlveRia NotifyObjectDetection"));
                node.Send("/AlveRia Get");
                Assert.Contains("<TrackingObjectColorYellow><Name>Yellow</Name>" + OrangeChannels + "<SimilarityMeasure>0.95<", node.WaitFor("response /AlveRia Get"));

                // At 0.95 the Ball slot also takes the near-orange patch: two 5x5 patches make
                // area 50, and centres 7 and 27 average to 17.
                node.Send("/AlveRia SetObjectTrackingColor " + Vector("Ball", OrangeChannels, "0.95"));
                Assert.Contains("<XMean>17</XMean><YMean>7</YMean><Area>50</Area>", Later(node, "notification /AlveRia NotifyObjectDetection"));

                // The blue 3x3 at x 40-42, y 30-32 still gives centre 41,31, but its area 9 is
                // under the threshold 20, so Valid is false.
                node.Send("/AlveRia SetObjectTrackingColor " + Vector("Ball", BlueChannels, "0.99"));
                string data = Later(node, "notification /AlveRia VisionDataUpdate");
                Assert.Contains("<BallX>41</BallX><BallY>31</BallY>", data);
                Assert.Contains("<Valid>false</Valid>", data);
            }
        }

        static string Vector(string name, string channels, string similarity)
        {
            return "<ColorVector>" + Members(name, channels, similarity) + "</ColorVector>";
        }

        static string Members(string name, string channels, string similarity)
        {
            return "<Name>" + name + "</Name>" + channels + "<SimilarityMeasure>" + similarity + "</SimilarityMeasure>";
        }

        /// <summary>Makes frame.png: a grey 64x48 image with the given rectangles (each followed by its colour).</summary>
        void Frame(params object[] patches)
        {
            string next = Path.Combine(_dir, "next.png"), frame = Path.Combine(_dir, "frame.png");
            using (Bitmap image = new Bitmap(64, 48))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.Gray);
                    for (int i = 0; i < patches.Length; i += 2)
                        using (Brush brush = new SolidBrush((Color)patches[i + 1]))
                            g.FillRectangle(brush, (Rectangle)patches[i]);
                }
                image.Save(next, ImageFormat.Png);
            }
            // File.Move fails if the target exists, so the old frame goes first; the image is
            // written in full to next.png before it takes frame.png's name.
            File.Delete(frame);
            File.Move(next, frame);
        }

        /// <summary>A node running the webcam on frame.png and AlveRia with this ball colour and area threshold (and the referee).</summary>
        NodeSession Start(string ballChannels, string similarity, int areaThreshold, string referee = "")
        {
            // The webcam is polled every 20 ms; the Ball slot gets the given channels and
            // similarity, and ColorAreaThreshold gets the area threshold.
            File.WriteAllText(Path.Combine(_dir, "AlveRia.Config.xml"), "<AlveRiaState><WebCamPollingIntervalInMs>20</WebCamPollingIntervalInMs><TrackingObjectColorBall>"
                + Members("Ball", ballChannels, similarity) + "</TrackingObjectColorBall><ColorAreaThreshold>" + areaThreshold + "</ColorAreaThreshold></AlveRiaState>");
            // The ImageFile partner names frame.png relative to this manifest's folder, which is
            // where Frame writes; referee, when given, is added as a further service.
            File.WriteAllText(Path.Combine(_dir, "AlveRia.manifest.xml"), "<Manifest><Service Contract=\"http://schemas.microsoft.com/robotics/2006/05/webcamservice.html\">"
                + "<Partner Name=\"ImageFile\" Service=\"frame.png\"/></Service><Service Contract=\"http://www.weltalor.nl/2011/09/alveria.html\"/>" + referee + "</Manifest>");
            return new NodeSession("start " + Path.Combine(_dir, "AlveRia.manifest.xml"), "subscribe /AlveRia");
        }

        /// <summary>The second line starting with prefix printed from now on: from a frame begun after the last command.</summary>
        static string Later(NodeSession node, string prefix)
        {
            // Lines already printed are skipped by count; the first match after a command may
            // still come from a frame taken before the command took effect.
            int from = node.Output.Length;
            node.WaitFor(l => node.Output.Skip(from).Count(x => x.StartsWith(prefix)) >= 2, 10000, "two lines " + prefix);
            return node.Output.Skip(from).Where(x => x.StartsWith(prefix)).ElementAt(1);
        }
    }
}
