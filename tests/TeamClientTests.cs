/*
 * Draws an orange square into a grey image, starts a referee, a team and the example client, and
 * checks that the client logs the square's position through both WelraRa and AlveRia. Dispose
 * closes game windows and deletes the copied manifest directory held in _dir.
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
    /// <summary>The team's example client (examples/TeamClient) through the WelraRa, AlveRia and PelsaTec proxies.</summary>
    [Collection("windows")]
    public class TeamClientTests : IDisposable
    {
        string _dir;

        public void Dispose()
        {
            NodeSession.CloseGameWindows();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void BallInThePictureReachesTheClientThroughWelraRaAndAlveRia()
        {
            using (NodeSession node = new NodeSession())
            {
                _dir = node.CopyManifests();
                // a grey field with an orange ball of 21x21 pixels around (310, 110)
                using (Bitmap image = new Bitmap(640, 480))
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.Gray);
                        // The square spans x 300 to 320 and y 100 to 120, so its centre is (310,
                        // 110) and its area 21 × 21 = 441, the numbers the log check expects.
                        using (Brush orange = new SolidBrush(Color.FromArgb(255, 100, 0)))
                            g.FillRectangle(orange, 300, 100, 21, 21);
                    }
                    image.Save(Path.Combine(_dir, "field-ball.png"), ImageFormat.Png);
                }
                node.Send("start " + Path.Combine(_dir, "Referee.AlveRia.manifest.xml"));
                // Sends Get to the referee again and again for up to 10 seconds until the output
                // shows WaitingForPlayers; the team and client start only after that.
                Assert.True(SpinWait.SpinUntil(() => { node.Send("/LORRALORReferee Get"); return node.Output.Any(l => l.Contains("<GameState>WaitingForPlayers</GameState>")); }, 10000));
                node.Send("start " + Path.Combine(_dir, "TeamBlue.manifest.xml"));
                node.Send("start " + Path.Combine(_dir, "TeamClient.manifest.xml"));
                // On timeout the failure message lists every log line mentioning /TeamClient.
                Assert.True(SpinWait.SpinUntil(() => node.Log.Contains("[info] /TeamClient: WelraRa ball at 310, 110") && node.Log.Contains("[info] /TeamClient: AlveRia ball at 310, 110, area 441"), 10000),
                    string.Join("\n", node.Log.Where(l => l.Contains("/TeamClient"))));
            }
        }
    }
}
