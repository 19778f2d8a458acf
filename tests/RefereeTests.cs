/*
 * Drives the referee window and the team services through a node. Referee writes the given half
 * length into a copied configuration, starts the referee manifest and waits for the waiting
 * status; the tests then start team manifests, send vision frames and commands, and wait for
 * notifications. Window controls are reached through private fields by reflection and are read or
 * clicked on the window's own thread through Invoke. Dispose closes game windows after each test,
 * and the "windows" collection keeps xUnit from running these tests in parallel with others in
 * that collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The referee (manifests/Referee.manifest.xml) and the teams' WelraRa players.</summary>
    [Collection("windows")]
    public class RefereeTests : IDisposable
    {
        /// <summary>
        /// One vision frame: ball X 123, blue player 1 X 11, yellow player 1 X 21 and yellow player
        /// 2 H 45; the tests look for these numbers after the referee maps them.
        /// </summary>
        const string Frame = "/PelsaTec VisionDataUpdate <VisionDataUpdateRequest><Data><BallX>123</BallX><BluePlayer1X>11</BluePlayer1X><YellowPlayer1X>21</YellowPlayer1X><YellowPlayer2H>45</YellowPlayer2H></Data></VisionDataUpdateRequest>";
        /// <summary>
        /// Set by Referee and used by Start, so Referee must run before any team is started.
        /// </summary>
        string _dir;

        /// <summary>The manifests copied to a new folder, the teams pointed at this node, halves of the given minutes.</summary>
        NodeSession Referee(int halfMinutes)
        {
            NodeSession node = new NodeSession();
            _dir = node.CopyManifests();
            // The same minutes go into the first half, half time and second half; with 0, the half
            // ends soon after the kickoff.
            File.WriteAllText(Path.Combine(_dir, "SelsaFen.Config.xml"), string.Format("<SelsaFenState><Configuration><FirstHalfTime>{0}</FirstHalfTime><HalfTime>{0}</HalfTime><SecondHalfTime>{0}</SecondHalfTime><TimeoutLimit>10</TimeoutLimit></Configuration></SelsaFenState>", halfMinutes));
            node.Send("start " + Path.Combine(_dir, "Referee.manifest.xml"));
            // Returns only once the window shows the waiting status, so callers can reach its
            // controls.
            WaitStatus(node, "Waiting for Teams ...");
            return node;
        }

        public void Dispose()
        {
            NodeSession.CloseGameWindows();
        }

        void Start(NodeSession node, string team)
        {
            node.Send("start " + Path.Combine(_dir, "Team" + team + ".manifest.xml"));
        }

        static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; a missing name makes GetField return null
            // and the call throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static Form Box(NodeSession node)
        {
            return Field<Form>(node.Node.Find("/LORRALORReferee"), "_refereeBox");
        }

        static void Click(NodeSession node, string button)
        {
            Form box = Box(node);
            // The click runs on the form's thread through Invoke, since its controls belong to the
            // thread that created them.
            box.Invoke((MethodInvoker)(() => Field<Button>(box, button).PerformClick()));
        }

        static void WaitStatus(NodeSession node, string status)
        {
            for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end; Thread.Sleep(50))
            {
                // Until the referee service exists, Find gives null, and Box is not called.
                Form box = node.Node.Find("/LORRALORReferee") == null ? null : Box(node);
                // Checks the handle first because Invoke needs one; the label text is read on the
                // form's thread.
                if (box != null && box.IsHandleCreated && (string)box.Invoke((Func<string>)(() => Field<ToolStripStatusLabel>(box, "lblStatus").Text)) == status)
                    return;
            }
            // Ten seconds of polling every 50 ms without the status ends in a TimeoutException.
            throw new TimeoutException("RefereeBox never said " + status);
        }

        [Fact]
        public void VisionFrameReachesSubscribedPlayerAsGameDataAndShutdownEndsTheNode()
        {
            using (NodeSession node = Referee(30))
            {
                node.Send("subscribe /LORRALORReferee");
                node.Send(Frame);
                // BallX from the frame shows up as X in the game data sent to subscribers.
                string data = node.WaitFor(l => l.StartsWith("notification /LORRALORReferee GameDataUpdate") && l.Contains("<X>123</X>"));
                Assert.Contains("<YellowPlayer2Heading>45</YellowPlayer2Heading>", data);
                // With 30-minute halves, the game is still in the first half.
                Assert.Contains("<IsFirstHalf>true</IsFirstHalf>", data);
                Click(node, "btnShutdown");
                // Polls for up to 10 seconds for the node to exit after the shutdown click.
                for (DateTime end = DateTime.Now.AddSeconds(10); !node.Exited && DateTime.Now < end; Thread.Sleep(50)) { }
                Assert.True(node.Exited);
            }
        }

        [Fact]
        public void RefereeUpdateBecomesTheFourUpdatesOfEachTeam()
        {
            using (NodeSession node = Referee(30))
            {
                Start(node, "Blue");
                Start(node, "Yellow");
                // Both teams must be started before the status reads ready.
                WaitStatus(node, "Ready for game ...");
                node.Send("subscribe /WelraRa");
                // The second team started runs at /WelraRa/2.
                node.Send("subscribe /WelraRa/2");
                Click(node, "btnKickoffYellow");
                node.Send(Frame);
                node.WaitFor(l => l.StartsWith("notification /WelraRa BallPositionUpdate") && l.Contains("<X>123</X>"));
                node.WaitFor("notification /WelraRa FieldDataUpdate");
                // The first team's player 1 is inactive after the yellow kickoff while its
                // opponent 1 is active; the second team sees the opposite.
                node.WaitFor(l => l.StartsWith("notification /WelraRa StateDataUpdate") && l.Contains("<Player1Active>false</Player1Active>") && l.Contains("<Oponent1Active>true</Oponent1Active>"));
                node.WaitFor(l => l.StartsWith("notification /WelraRa/2 StateDataUpdate") && l.Contains("<Player1Active>true</Player1Active>") && l.Contains("<Oponent1Active>false</Oponent1Active>"));
                // Each team gets its own players as Player and the other team's as Oponent, so X
                // 11 and X 21 trade places between /WelraRa and /WelraRa/2.
                node.WaitFor(l => l.StartsWith("notification /WelraRa PlayersPositionsUpdate") && l.Contains("<Player1><X>11</X>") && l.Contains("<Oponent1><X>21</X>"));
                node.WaitFor(l => l.StartsWith("notification /WelraRa/2 PlayersPositionsUpdate") && l.Contains("<Player1><X>21</X>") && l.Contains("<Oponent1><X>11</X>"));
                // An update with a State but no Players still reaches each team's state.
                node.Send("/LORRALORReferee GameDataUpdate <GameDataUpdateRequest><Data><State><BluePlayer2Active>true</BluePlayer2Active></State></Data></GameDataUpdateRequest>");
                node.WaitFor(l => l.StartsWith("notification /WelraRa StateDataUpdate") && l.Contains("<Player2Active>true</Player2Active>"));
            }
        }

        [Fact]
        public void TakenColoursAndLateSubscribersAreRefusedAndTheHalfDecidesTheScoringGoalAndHalftimeCancelsTheKickoffRelease()
        {
            using (NodeSession node = Referee(0))
            {
                Start(node, "Blue");
                // With only blue started, the status asks for yellow.
                WaitStatus(node, "Waiting for Yellow Team ...");
                Start(node, "Blue");
                // A second blue team is refused at the next address, /WelraRa/2.
                node.WaitFor("error start failed /WelraRa/2");
                Start(node, "Yellow");
                WaitStatus(node, "Ready for game ...");
                node.Send("subscribe /LORRALORReferee");
                // Subscribing to the referee once both teams are in answers with a fault.
                node.WaitFor("fault /LORRALORReferee Subscribe");
                Start(node, "Yellow");
                // A second yellow team is refused at /WelraRa/3.
                node.WaitFor("error start failed /WelraRa/3");

                node.Send("subscribe /WelraRa");
                node.WaitFor(l => l.StartsWith("notification /WelraRa StateDataUpdate") && l.Contains("<ScoreInRightGoal>false</ScoreInRightGoal>"));
                Click(node, "btnKickoffYellow");
                // ScoreInRightGoal goes from false to true for the first team once the yellow
                // kickoff starts play.
                node.WaitFor(l => l.StartsWith("notification /WelraRa StateDataUpdate") && l.Contains("<ScoreInRightGoal>true</ScoreInRightGoal>"));
                // The half ends within seconds of the kickoff, and the kickoff's pending release of all robots ends with it.
                Form box = Box(node);
                // Polls the game status label for up to 10 seconds until it shows the second-half
                // kickoff text.
                for (DateTime end = DateTime.Now.AddSeconds(10); (string)box.Invoke((Func<string>)(() => Field<Label>(box, "lblGameStatus").Text)) != "Ready to Kickoff the second half ..." && DateTime.Now < end; Thread.Sleep(50)) { }
                // Once the half has ended, the kickoff timer is off.
                Assert.False((bool)box.Invoke((Func<bool>)(() => Field<System.Windows.Forms.Timer>(box, "KickoffTimer").Enabled)));
            }
        }
    }
}
