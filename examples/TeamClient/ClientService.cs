// Example client of the LORRALOR services, as a team's own software would be. It takes a WelraRa
// player, AlveRia and PelsaTec (which serves TelreNia's operations) as partners
// through their proxy ports; the node hands each operation on to the service in the service's own
// types and brings answers and notifications back, converted by the transforms.
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using welrara = LORRALOR.Robotics.WelraRa.Proxy;
using alveria = LORRALOR.Robotics.AlveRia.Proxy;
using pelsatec = LORRALOR.Robotics.PelsaTec.Proxy;
using telrenia = LORRALOR.Robotics.Services.TelreNia.Proxy;

namespace LORRALOR.Examples.TeamClient
{
    public sealed class Contract
    {
        public const string Identifier = "http://schemas.example.org/2011/lorralor.examples.teamclient.html";
    }

    public class TeamClientOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop>
    {
    }

    [Contract(Contract.Identifier)]
    class TeamClientService : DsspServiceBase
    {
        [ServicePort("/TeamClient")]
        private TeamClientOperations _mainPort = new TeamClientOperations();

        // WelraRa's proxy has no contract: the manifest gives the player's address.
        [Partner("WelraRa", CreationPolicy = PartnerCreationPolicy.UseExisting)]
        private welrara.WelraRaOperations _welraRaPort = new welrara.WelraRaOperations();

        [Partner("AlveRia", Contract = alveria.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
        private alveria.AlveRiaOperations _alveRiaPort = new alveria.AlveRiaOperations();

        [Partner("PelsaTec", Contract = pelsatec.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
        private telrenia.TelreNiaOperations _pelsaTecPort = new pelsatec.CombinedOperationsPort().TelreNiaOperations;

        // The notifications arrive here, in the proxies' types.
        private welrara.WelraRaOperations _welraRaNotify = new welrara.WelraRaOperations();
        private alveria.AlveRiaOperations _alveRiaNotify = new alveria.AlveRiaOperations();
        private telrenia.TelreNiaOperations _pelsaTecNotify = new telrenia.TelreNiaOperations();

        // The values last logged for each kind of line, so that a still picture logs each line once.
        private Dictionary<string, string> _logged = new Dictionary<string, string>();

        public TeamClientService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        protected override void Start()
        {
            base.Start();

            // One notification at a time.
            MainPortInterleave.CombineWith(
                new Interleave(
                    new TeardownReceiverGroup(),
                    new ExclusiveReceiverGroup(
                        Arbiter.Receive<welrara.BallPositionUpdate>(true, _welraRaNotify, delegate(welrara.BallPositionUpdate update)
                        {
                            LogChange("WelraRa ball", "at " + update.Body.BallPosition.X + ", " + update.Body.BallPosition.Y);
                        }),
                        Arbiter.Receive<welrara.PlayersPositionsUpdate>(true, _welraRaNotify, delegate(welrara.PlayersPositionsUpdate update)
                        {
                            welrara.PlayerPosition player = update.Body.PlayersPositions.Player1;
                            LogChange("WelraRa player 1", "at " + player.X + ", " + player.Y + ", heading " + player.Heading);
                        }),
                        Arbiter.Receive<alveria.NotifyObjectDetection>(true, _alveRiaNotify, delegate(alveria.NotifyObjectDetection notify)
                        {
                            LogChange("AlveRia ball", "at " + notify.Body.XMean + ", " + notify.Body.YMean + ", area " + notify.Body.Area);
                        }),
                        Arbiter.Receive<telrenia.VisionDataUpdate>(true, _pelsaTecNotify, delegate(telrenia.VisionDataUpdate update)
                        {
                            telrenia.VisionData data = update.Body.Data;
                            LogChange("PelsaTec field corners", data.TopLeftX + ", " + data.TopLeftY + " / " + data.TopRightX + ", " + data.TopRightY
                                + " / " + data.BottomLeftX + ", " + data.BottomLeftY + " / " + data.BottomRightX + ", " + data.BottomRightY);
                        })),
                    new ConcurrentReceiverGroup()));

            SpawnIterator(Run);
        }

        /// <summary>
        /// Gives AlveRia the colour of the ball (the orange of manifests/field-ball.png), then
        /// subscribes to the three services.
        /// </summary>
        IEnumerator<ITask> Run()
        {
            alveria.ColorVector ball = new alveria.ColorVector();
            ball.Name = alveria.ColorVector.TrackingColor.Ball;
            ball.Red = 0.718;
            ball.Green = 0.282;
            ball.Blue = 0;
            ball.SimilarityMeasure = 0.98;
            yield return Arbiter.Choice(_alveRiaPort.SetObjectTrackingColor(ball),
                delegate(DefaultUpdateResponseType ok) { LogInfo("AlveRia tracks the ball colour"); }, LogError);

            yield return Arbiter.Choice(_alveRiaPort.Subscribe(_alveRiaNotify, typeof(alveria.NotifyObjectDetection)),
                delegate(SubscribeResponseType subscribed) { LogInfo("subscribed to AlveRia"); }, LogError);
            yield return Arbiter.Choice(_welraRaPort.Subscribe(_welraRaNotify, typeof(welrara.BallPositionUpdate), typeof(welrara.PlayersPositionsUpdate)),
                delegate(SubscribeResponseType subscribed) { LogInfo("subscribed to WelraRa"); }, LogError);
            yield return Arbiter.Choice(_pelsaTecPort.Subscribe(_pelsaTecNotify, typeof(telrenia.VisionDataUpdate)),
                delegate(SubscribeResponseType subscribed) { LogInfo("subscribed to PelsaTec"); }, LogError);
        }

        /// <summary>Logs what and its values when they differ from the values last logged for what.</summary>
        private void LogChange(string what, string values)
        {
            string last;
            if (_logged.TryGetValue(what, out last) && last == values)
                return;
            _logged[what] = values;
            LogInfo(what + " " + values);
        }
    }
}
