/*
 * Connects this service to a remote referee service and republishes the referee's game data to
 * this service's own subscribers. On start, the service asks the directory of the configured host
 * for a service with the referee contract and subscribes to it. It then tells the referee its team
 * color and adds a receiver for the referee's notifications to the main interleave. Each referee
 * update is split into ball, field, state and player updates posted to the main port, already
 * mapped to this team's point of view. The update handlers forward those to subscribers through
 * the subscription manager.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Directory;
using Microsoft.Dss.Services.SubscriptionManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using W3C.Soap;
using LORRALOR.Robotics.WelraRa;
using LORRALOR.Robotics.SelsaFen.Proxy;
using refereeproxy = LORRALOR.Robotics.SelsaFen.Proxy;
namespace LORRALOR.Robotics.WelraRa
{
	/// <summary>
	/// Implementation class for WelraRa
	/// </summary>
    [Description("WelraRa service")]
    [DisplayName("WelraRa")]
    [Contract("http://www.hccrobotica.nl/2011/09/welrara.html")]
    class WelraRaService : DsspServiceBase
	{
		/// <summary>
		/// Service state
		/// </summary>
        [InitialStatePartner(Optional = true, ServiceUri = "WelraRa.Config.xml")]
        [ServiceState(StateTransform = "LORRALOR.Robotics.WelraRa.Resources.Transform.xslt")]
        private WelraRaState _state = new WelraRaState();

		/// <summary>
		/// Main service port
		/// </summary>
		[ServicePort("/WelraRa", AllowMultipleInstances=true)]
		private WelraRaOperations _mainPort = new WelraRaOperations();
        /// <summary>
        /// Holds the subscribers of this service; SubscribeHandler adds to it and every update
        /// handler sends notifications through it.
        /// </summary>
        [SubscriptionManagerPartner]
        SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();
        private Port<DateTime> _timerPort = new Port<DateTime>();

        #region Referee
        /// <summary>
        /// Stays null until FindReferee finds a directory record with the referee contract; Start's
        /// wait ensures it is set before SetupInterleave posts through it.
        /// </summary>
        private SelsaFenOperations _refereePort;
        /// <summary>
        /// Passed to the referee as the notification port, so referee game updates are posted here.
        /// </summary>
        private SelsaFenOperations _refereeNotify = new SelsaFenOperations();
        /// <summary>
        /// Given to the referee as the subscription's shutdown port; posting a Shutdown here asks
        /// that the subscription end.
        /// </summary>
        private Port<Shutdown> _refereeShutdown = new Port<Shutdown>();
        /// <summary>
        /// Volatile because FindReferee's CCR tasks write these flags while Start reads them in its
        /// loop, so each read sees the latest write.
        /// </summary>
        private volatile bool FoundReferee = false;
        private volatile bool RefereeMissing = false;
        #endregion

		/// <summary>
		/// Default Service Constructor
		/// </summary>
        public WelraRaService(DsspServiceCreationPort creationPort) : 
				base(creationPort)
		{}

		/// <summary>
		/// Service Start
		/// </summary>
        protected override void Start()
        {
            // Listen on the main port for requests and call the appropriate handler.
            if (_state == null)
            {
                // Fallback used when the optional config partner supplies no state, so
                // Configuration is never null for FindReferee and SetupInterleave.
                _state = new WelraRaState();
                _state.Configuration = new RefereeConfig();
                _state.Configuration.Host = "localhost";
                _state.Configuration.Port = 60000;
                _state.Configuration.TeamColor = Team.Yellow;
            }

            // Saves the state as it stands, including the defaults when they were just filled in.
            SaveState(_state);
            LogInfo(LogGroups.Activation, "Searching for Referee ...");
            // Runs on a CCR task; Start learns its outcome only through the FoundReferee and
            // RefereeMissing flags.
            SpawnIterator(FindReferee);
            // Spins on the calling thread until FindReferee sets FoundReferee (the referee answered
            // the subscription), or RefereeMissing when the directory fails, holds no referee or
            // the subscription is refused (StartFailed was called then).
            do
            {
            } while (FoundReferee != true && RefereeMissing != true);
            // Returning here skips base.Start, so the main port handlers are not activated after
            // StartFailed has been reported.
            if (RefereeMissing)
                return;
            LogInfo(LogGroups.Console, "Found Referee ...");

            // Runs only after the busy-wait above sees FoundReferee, so _refereePort is assigned
            // and the subscription handled by the time SetColor is posted through it.
            SpawnIterator(SetupInterleave);

            base.Start();
        }

        /// <summary>
        /// Finds the referee in the remote node's directory and subscribes to it, then sets exactly
        /// one of FoundReferee and RefereeMissing to end Start's wait.
        /// </summary>
        IEnumerator<ITask> FindReferee()
        {
            // The directory is asked at one above the configured port; with the default Port 60000
            // it is contacted at 60001.
            UriBuilder builder = new UriBuilder("dssp.tcp",
                                                this._state.Configuration.Host,
                                                this._state.Configuration.Port + 1,
                                                string.Format("/directory"));
            // Replaces the scheme with the one this service itself runs on, so the forwarder uses
            // the same transport.
            builder.Scheme = new Uri(this.ServiceInfo.Service).Scheme;
            builder.Host = this._state.Configuration.Host;
            // Gives a port whose posts are forwarded to the remote directory service at the built
            // URI.
            DirectoryPort directoryPort = this.ServiceForwarder<DirectoryPort>(builder.Uri);
            var get = new Microsoft.Dss.Services.Directory.Get();
            ServiceInfoType[] list = null;
            directoryPort.Post(get);
            // Suspends this iterator until the directory answers with either a record list or a
            // fault; exactly one delegate runs.
            yield return Arbiter.Choice(
                    get.ResponsePort,
                    delegate(GetResponseType response) { list = response.RecordList; },
                    delegate(Fault fault)
                    {
                        // An empty list lets the foreach below run without a null check.
                        // _refereePort then stays null, so the not-found branch also runs,
                        // logs its own error and ends Start's wait.
                        list = new ServiceInfoType[0];
                        LogError(LogGroups.Activation, fault.ToException());
                        LogInfo(LogGroups.Activation, "No DSSNode found on destination.");
                        StartFailed();
                    });
            LogInfo(LogGroups.Console, "DSSNode found on destination.");
            foreach (ServiceInfoType f in list)
            {
                // Exact string compare against the referee contract; the first matching record
                // wins because of the break.
                if ("http://www.hccrobotica.nl/2011/09/selsafen.html" == f.Contract)
                {
                    var uri = new Uri(f.Service);
                    _refereePort = ServiceForwarder<refereeproxy.SelsaFenOperations>(uri);
                    break;
                }
            }
            // Also reached when the directory returned records but none carried the referee
            // contract.
            if (_refereePort == null)
            {
                list = new ServiceInfoType[0];
                LogError(LogGroups.Activation, "No Referee Service found on given Host and Port.");
                StartFailed();
                RefereeMissing = true;
            }
            else
            {
                LogInfo(LogGroups.Console, "Referee found on destination.");
                refereeproxy.Subscribe subscribe = new refereeproxy.Subscribe();
                // Game updates arrive on _refereeNotify, which is received only once
                // SetupInterleave has merged its receiver into the main interleave.
                subscribe.NotificationPort = _refereeNotify;
                subscribe.NotificationShutdownPort = _refereeShutdown;
                LogInfo(LogGroups.Console, "Subscribing!!!!.");
                // The subscribe request carries both ports set above, so the referee knows where
                // to send updates and shutdowns.
                _refereePort.Post(subscribe);
                LogInfo(LogGroups.Console, "Waiting for subscribe response.");
                yield return Arbiter.Choice(
                    subscribe.ResponsePort,
                    delegate(SubscribeResponseType response)
                    {
                        LogInfo(LogGroups.Activation, "Successfully Subscribed to: " + response.SubscriptionManager);
                        // Setting this releases Start's loop, which then spawns SetupInterleave.
                        FoundReferee = true;
                    },
                    delegate(Fault fault)
                    {
                        LogError(LogGroups.Activation, "No Referee Service found on given Host and Port.", fault);
                        StartFailed();
                        // Set after StartFailed so Start returns without activating its handlers.
                        RefereeMissing = true;
                    });
                LogInfo(LogGroups.Console, "Response received.");
            }
        }

        /// <summary>
        /// Registers this service's team color with the referee, then begins receiving referee
        /// updates on the main interleave.
        /// </summary>
        private IEnumerator<ITask> SetupInterleave()
        {
            // The color comes from the configuration, so two players asking for the same color
            // conflict at the referee.
            var request = new LORRALOR.Robotics.SelsaFen.Proxy.SetColorRequest(_state.Configuration.TeamColor);
            yield return Arbiter.Choice(_refereePort.SetColor(request),
                delegate(DefaultUpdateResponseType success) 
                { 
                    LogInfo(LogGroups.PartnerManagement, "Player is set ..."); 
                },
                delegate(Fault f)
                {
                    LogError(LogGroups.Activation, "Referee already have the player color.");
                    // Ends the referee subscription made in FindReferee and reports the start
                    // failure.
                    _refereeShutdown.Post(new Shutdown());
                    StartFailed();
                });
            // The receiver is persistent, so it handles every GameDataUpdate, and being exclusive
            // it never runs at the same time as the other exclusive handlers of the main
            // interleave.
            MainPortInterleave.CombineWith(
              new Interleave(
                  new TeardownReceiverGroup(
                  ),
                  new ExclusiveReceiverGroup(
                      Arbiter.Receive<GameDataUpdate>(true, _refereeNotify, GameUpdateHandler)
                  ),
                  new ConcurrentReceiverGroup
                  {
                  }
              ));
        }

        #region Game Update Handlers
        /// <summary>
        /// Splits one referee update into up to four updates on the main port, in the order ball,
        /// field, state, players; each part is posted only when present.
        /// </summary>
        private void GameUpdateHandler(GameDataUpdate update)
        {
            if (update.Body.Data.Ball != null)
            {
                BallPosition bp = new BallPosition();
                // The referee nests the position inside Ball.Ball; only X and Y are copied.
                bp.X = update.Body.Data.Ball.Ball.X;
                bp.Y = update.Body.Data.Ball.Ball.Y;
                BallPositionUpdate bpu = new BallPositionUpdate(bp);
                _mainPort.Post(bpu);
            }
            if (update.Body.Data.FieldData != null)
            {
                FieldDataClass data = update.Body.Data.FieldData;
                // Field data is passed on as the same object, without mapping.
                FieldDataUpdate fdu = new FieldDataUpdate(data);
                _mainPort.Post(fdu);
            }
            if (update.Body.Data.State != null)
            {
                // Builds the state from this team's view: Player fields take our colour's flags,
                // Oponent fields the other colour's.
                StateDataClass state = new StateDataClass();
                // Example: a Blue team in the first half gets ScoreInRightGoal false; a Yellow
                // team in the first half gets true, and both flip in the second half.
                if (_state.Configuration.TeamColor == Team.Blue)
                {
                    state.Player1Active = update.Body.Data.State.BluePlayer1Active;
                    state.Player2Active = update.Body.Data.State.BluePlayer2Active;
                    state.Oponent1Active = update.Body.Data.State.YellowPlayer1Active;
                    state.Oponent2Active = update.Body.Data.State.YellowPlayer2Active;
                    // The half is read from Players; an update without Players counts as the
                    // second half.
                    if (update.Body.Data.Players != null && update.Body.Data.Players.IsFirstHalf == true)
                    {
                        state.ScoreInRightGoal = false;
                    }
                    else
                    {
                        state.ScoreInRightGoal = true;
                    }
                }
                else
                {
                    state.Player1Active = update.Body.Data.State.YellowPlayer1Active;
                    state.Player2Active = update.Body.Data.State.YellowPlayer2Active;
                    state.Oponent1Active = update.Body.Data.State.BluePlayer1Active;
                    state.Oponent2Active = update.Body.Data.State.BluePlayer2Active;
                    if (update.Body.Data.Players != null && update.Body.Data.Players.IsFirstHalf == true)
                    {
                        state.ScoreInRightGoal = true;
                    }
                    else
                    {
                        state.ScoreInRightGoal = false;
                    }
                }
                StateDataUpdate stu = new StateDataUpdate(state);
                _mainPort.Post(stu);
            }
            if (update.Body.Data.Players != null)
            {
                // Player1 and Player2 are always our team, Oponent1 and Oponent2 the other colour,
                // whichever colour we play.
                PlayersPositions pos;
                PlayersPositionsUpdate ppu;
                if (_state.Configuration.TeamColor == Team.Blue)
                {
                    pos = new PlayersPositions();
                    pos.Player1 = new PlayerPosition();
                    pos.Player1.X = update.Body.Data.Players.BluePlayer1.X;
                    pos.Player1.Y = update.Body.Data.Players.BluePlayer1.Y;
                    pos.Player1.Heading = update.Body.Data.Players.BluePlayer1Heading;
                    pos.Player2 = new PlayerPosition();
                    pos.Player2.X = update.Body.Data.Players.BluePlayer2.X;
                    pos.Player2.Y = update.Body.Data.Players.BluePlayer2.Y;
                    pos.Player2.Heading = update.Body.Data.Players.BluePlayer2Heading;
                    pos.Oponent1 = new PlayerPosition();
                    pos.Oponent1.X = update.Body.Data.Players.YellowPlayer1.X;
                    pos.Oponent1.Y = update.Body.Data.Players.YellowPlayer1.Y;
                    pos.Oponent1.Heading = update.Body.Data.Players.YellowPlayer1Heading;
                    pos.Oponent2 = new PlayerPosition();
                    pos.Oponent2.X = update.Body.Data.Players.YellowPlayer2.X;
                    pos.Oponent2.Y = update.Body.Data.Players.YellowPlayer2.Y;
                    pos.Oponent2.Heading = update.Body.Data.Players.YellowPlayer2Heading;

                    ppu = new PlayersPositionsUpdate(pos);
                    _mainPort.Post(ppu);

                    // The referee's update is answered here, after the players part is posted; an
                    // update without Players gets no response.
                    update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
                }
                else
                {
                    pos = new PlayersPositions();
                    pos.Player1 = new PlayerPosition();
                    pos.Player1.X = update.Body.Data.Players.YellowPlayer1.X;
                    pos.Player1.Y = update.Body.Data.Players.YellowPlayer1.Y;
                    pos.Player1.Heading = update.Body.Data.Players.YellowPlayer1Heading;
                    pos.Player2 = new PlayerPosition();
                    pos.Player2.X = update.Body.Data.Players.YellowPlayer2.X;
                    pos.Player2.Y = update.Body.Data.Players.YellowPlayer2.Y;
                    pos.Player2.Heading = update.Body.Data.Players.YellowPlayer2Heading;
                    pos.Oponent1 = new PlayerPosition();
                    pos.Oponent1.X = update.Body.Data.Players.BluePlayer1.X;
                    pos.Oponent1.Y = update.Body.Data.Players.BluePlayer1.Y;
                    pos.Oponent1.Heading = update.Body.Data.Players.BluePlayer1Heading;
                    pos.Oponent2 = new PlayerPosition();
                    pos.Oponent2.X = update.Body.Data.Players.BluePlayer2.X;
                    pos.Oponent2.Y = update.Body.Data.Players.BluePlayer2.Y;
                    pos.Oponent2.Heading = update.Body.Data.Players.BluePlayer2Heading;

                    ppu = new PlayersPositionsUpdate(pos);
                    _mainPort.Post(ppu);

                    update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
                }
            }
        }
        #endregion

        #region WelraRa Handlers

        #region Subscribe Handler
        /// <summary>
        /// SubscribeHelper registers the subscriber with the subscription manager and answers on
        /// the request's response port.
        /// </summary>
        [ServiceHandler()]
        public void SubscribeHandler(Subscribe subscribe)
        {
            base.SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort);
        }
        #endregion

        #region Update Handlers
        /// <summary>
        /// Each update handler only notifies subscribers and acknowledges; none of them changes
        /// _state.
        /// </summary>
        [ServiceHandler()]
        public void BallPositionUpdateHandler(BallPositionUpdate update)
        {
            // Subscribers receive the update as posted by GameUpdateHandler, already mapped to
            // this team's view.
            base.SendNotification<BallPositionUpdate>(_submgrPort, update);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler()]
        public void PlayersPositionsUpdateHandler(PlayersPositionsUpdate update)
        {
            // The notification is sent before the acknowledgement, so subscribers are told before
            // the poster gets its response.
            base.SendNotification<PlayersPositionsUpdate>(_submgrPort, update);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler()]
        public void FieldDataUpdateHandler(FieldDataUpdate update)
        {
            // Forwards the referee's field data to every subscriber unchanged.
            base.SendNotification<FieldDataUpdate>(_submgrPort, update);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler()]
        public void StateDataUpdateHandler(StateDataUpdate update)
        {
            // Subscribers receive the state with ScoreInRightGoal already worked out for this team
            // and half.
            base.SendNotification<StateDataUpdate>(_submgrPort, update);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }
        #endregion


        #endregion
    }
}
