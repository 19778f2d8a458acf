/*
 * Acts as a referee hub between a vision partner, a WinForms RefereeBox window and the team
 * services that subscribe to it. Each vision update becomes a GameData snapshot, with the form's
 * player-active flags, the current half and the configuration added. The snapshot is posted to
 * this service's own main port, and GameUpdateHandler broadcasts it to subscribers. The form
 * reports through _fromWinformPort, and its Loaded message moves the game to WaitingForPlayers.
 * Subscribe and SetColor are accepted only in that state, and once both colours are claimed the
 * game becomes ReadyForGame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.ControlPanel;
using W3C.Soap;

using Microsoft.Dss.Services.SubscriptionManager;

using submgr = Microsoft.Dss.Services.SubscriptionManager;


using System.Windows.Forms;
using System.Drawing;
using Microsoft.Ccr.Adapters.WinForms;


using LORRALORGenericVision = LORRALOR.Robotics.Services.TelreNia.Proxy;

namespace LORRALOR.Robotics.SelsaFen
{
    [DisplayName("SelsaFen")]
    [Description("SelsaFen service")]
    [Contract(Contract.Identifier)]
    class SelsaFenService : DsspServiceBase
    {
       
        /// <summary>
        /// Which robots take part, set only by the form's ActivePlayers message and copied into
        /// every GameData; Start resets them to false.
        /// </summary>
        bool bluePlayer1Active=false, bluePlayer2Active=false, yellowPlayer1Active=false, yellowPlayer2Active=false;

        /// <summary>
        /// The half the RefereeBox is in, from its UpdateGameState message; every GameData carries it.
        /// </summary>
        bool firstHalf = true;


        /// <summary>
        /// Filled from SelsaFen.Config.xml when that partner exists; otherwise it stays null until
        /// Start builds defaults.
        /// </summary>
        [ServiceState(StateTransform = "LORRALOR.Robotics.SelsaFen.Resources.Transform.xslt")]
        [InitialStatePartner(Optional = true, ServiceUri = "SelsaFen.Config.xml")]
        private SelsaFenState _state = null;

        /// <summary>
        /// Only one instance of this service can run at /LORRALORReferee.
        /// </summary>
        [ServicePort("/LORRALORReferee", AllowMultipleInstances=false)]
        private SelsaFenOperations _mainPort = new SelsaFenOperations();

        [SubscriptionManagerPartner]
        private SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();

        /// <summary>
        /// Required partner that is always created; Start subscribes _visionNotify to it, so every
        /// vision update reaches OnVisionNotifyHandler.
        /// </summary>
        [Partner("Vision", 
            Contract = LORRALORGenericVision.Contract.Identifier, 
            CreationPolicy = PartnerCreationPolicy.CreateAlways, 
            Optional = false)]
        LORRALORGenericVision.TelreNiaOperations _visionPort = new LORRALORGenericVision.TelreNiaOperations();

        /// <summary>
        /// Local target of the vision subscription rather than a partner; its messages are received
        /// in Start's exclusive group.
        /// </summary>
        LORRALORGenericVision.TelreNiaOperations _visionNotify = new LORRALORGenericVision.TelreNiaOperations();

        /// <summary>
        /// Null until the form posts Loaded, so SetStatus ignores status text sent earlier.
        /// </summary>
        private RefereeBox _refereeBox = null;

        /// <summary>
        /// Handed to the RefereeBox constructor so the form can post FromWinformMsg back into this
        /// service.
        /// </summary>
        private FromWinformEvents _fromWinformPort = new FromWinformEvents();

        public SelsaFenService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        protected override void Start()
        {
          
            // With no config file, defaults are built and persisted with SaveState, so a later run
            // loads them instead.
            if (_state == null)
            {
                _state = new SelsaFenState();
                _state.Configuration = new GameConfig();
                _state.Configuration.FirstHalfTime = 30;
                _state.Configuration.HalfTime = 5;
                _state.Configuration.SecondHalfTime = 30;
                _state.Configuration.YellowCardTime = 5;
                _state.Configuration.TimeoutLimit = 10;
                _state.Configuration.NumberOfTimeouts = 4;
                SaveState(_state);
            }

            bluePlayer1Active = false;
            bluePlayer2Active = false;
            yellowPlayer1Active = false;
            yellowPlayer2Active = false;

            // Init is not WaitingForPlayers, so Subscribe and SetColor are faulted until the form
            // reports Loaded.
            _state.GameState = GameState.Init;

            // base.Start sets up the main port interleave that the next statement extends with the
            // form and vision receivers.
            base.Start();
            

            // Listen on the winform and vision ports and call the appropriate handler.
            MainPortInterleave.CombineWith(
                new Interleave(
                    new TeardownReceiverGroup(),
                    new ExclusiveReceiverGroup(
                        Arbiter.Receive<FromWinformMsg>(true, _fromWinformPort, OnWinformMessageHandler),
                        Arbiter.Receive<LORRALORGenericVision.VisionDataUpdate>(true, _visionNotify, OnVisionNotifyHandler)
                   
                    ),
                    new ConcurrentReceiverGroup()
                )
            );

            // After this call each vision notification arrives on _visionNotify and is handled by
            // OnVisionNotifyHandler.
            _visionPort.Subscribe(_visionNotify);

            // The form is built on the WinForms thread; CreateForm reads _state.Configuration,
            // which is set above in every case.
            WinFormsServicePort.Post(new RunForm(CreateForm));
        }


        public Form CreateForm()
        {
            return new RefereeBox(_fromWinformPort, _state.Configuration);
        }


        /// <summary>
        /// Copies the ball, field corners, goal posts and four robot poses one by one from the
        /// vision body into a new GameData. The snapshot is not sent to subscribers here; it goes
        /// to the main port so that GameUpdateHandler does the broadcast.
        /// </summary>
        private void OnVisionNotifyHandler(LORRALORGenericVision.VisionDataUpdate data)
        {
            GameData gameData = new GameData();
            gameData.Ball = new BallData();
            gameData.Ball.Ball = new Position(data.Body.Data.BallX, data.Body.Data.BallY);
            gameData.FieldData = new FieldDataClass();
            gameData.FieldData.LeftGoalLower = new Position(data.Body.Data.LeftGoalLowerX, data.Body.Data.LeftGoalLowerY);
            gameData.FieldData.LeftGoalUpper = new Position(data.Body.Data.LeftGoalUpperX, data.Body.Data.LeftGoalUpperY);
            gameData.FieldData.RightGoalLower = new Position(data.Body.Data.RightGoalLowerX, data.Body.Data.RightGoalLowerY);
            gameData.FieldData.RightGoalUpper = new Position(data.Body.Data.RightGoalUpperX, data.Body.Data.RightGoalUpperY); 
            gameData.FieldData.LeftLower = new Position(data.Body.Data.BottomLeftX, data.Body.Data.BottomLeftY);
            gameData.FieldData.LeftUpper = new Position(data.Body.Data.TopLeftX, data.Body.Data.TopLeftY);
            gameData.FieldData.RightLower = new Position(data.Body.Data.BottomRightX, data.Body.Data.BottomRightY);
            gameData.FieldData.RightUpper = new Position(data.Body.Data.TopRightX, data.Body.Data.TopRightY); 
            gameData.Players = new PlayerData();
            gameData.Players.BluePlayer1 = new Position(data.Body.Data.BluePlayer1X, data.Body.Data.BluePlayer1Y);
            gameData.Players.BluePlayer1Heading = data.Body.Data.BluePlayer1H;
            gameData.Players.BluePlayer2 = new Position(data.Body.Data.BluePlayer2X, data.Body.Data.BluePlayer2Y);
            gameData.Players.BluePlayer2Heading = data.Body.Data.BluePlayer2H;
            gameData.Players.YellowPlayer1 = new Position(data.Body.Data.YellowPlayer1X, data.Body.Data.YellowPlayer1Y);
            gameData.Players.YellowPlayer1Heading = data.Body.Data.YellowPlayer1H;
            gameData.Players.YellowPlayer2 = new Position(data.Body.Data.YellowPlayer2X, data.Body.Data.YellowPlayer2Y);
            gameData.Players.YellowPlayer2Heading = data.Body.Data.YellowPlayer2H;
            // The half flag last set by the form's UpdateGameState message travels inside the
            // player data.
            gameData.Players.IsFirstHalf = firstHalf;



            gameData.State = new GameStateDataClass();
            // Flags from the ActivePlayers message; all stay false if the form never sends one.
            gameData.State.BluePlayer1Active = bluePlayer1Active;
            gameData.State.BluePlayer2Active = bluePlayer2Active;
            gameData.State.YellowPlayer1Active = yellowPlayer1Active;
            gameData.State.YellowPlayer2Active = yellowPlayer2Active;

            // Every snapshot carries the current game configuration.
            gameData.Config = _state.Configuration;
            gameData.TimeStamp = data.Body.Data.TimeStamp;

            _mainPort.Post(new GameDataUpdate(gameData));
            // Acknowledges the vision update once the snapshot has been queued.
            data.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }



              // Handle Set Team Color messages
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SetColorHandler(SetColor setColor)
        {


            // Each colour can be claimed once, and only while waiting for players. For example,
            // Blue arrives first: Blue becomes true and the status reads "Waiting for Yellow
            // Team". When Yellow follows, both flags are true, so the status changes to "Ready for
            // game" and the state becomes ReadyForGame.
            if (_state.GameState == GameState.WaitingForPlayers)
            {
                if (setColor.Body.Team == Team.Blue && _state.Blue == false)
                {
                    _state.Blue = true;
                    SetStatus("Waiting for Yellow Team ...");
                    if (_state.Blue && _state.Yellow)
                    {
                       
                        SetStatus("Ready for game ...");
                        
                        _state.GameState = GameState.ReadyForGame;
                    }
                    setColor.ResponsePort.Post(DefaultUpdateResponseType.Instance);
                }
                else if (setColor.Body.Team == Team.Yellow && _state.Yellow == false)
                {
                    _state.Yellow = true;
                    SetStatus("Waiting for Blue Team ...");
                    if (_state.Blue && _state.Yellow)
                    {
                      
                        SetStatus("Ready for game ...");
                        _state.GameState = GameState.ReadyForGame;
                    }
                    setColor.ResponsePort.Post(DefaultUpdateResponseType.Instance);
                }
                else
                {
                    // A repeated colour claim undoes the player count that the subscription added,
                    // leaves the state at WaitingForPlayers and faults the request.
                    _state.TotalPlayers -= 1;
                    _state.GameState = GameState.WaitingForPlayers;
                    setColor.ResponsePort.Post(new Fault());
                }
            }
            else
            {
                // Outside WaitingForPlayers, including after ReadyForGame, every colour claim is
                // faulted.
                setColor.ResponsePort.Post(new Fault());
            }


            yield break;

        }
        
        /// <summary>
        /// Runs concurrently because it only forwards the snapshot to subscribers and reads no
        /// service state.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> GameUpdateHandler(GameDataUpdate gameDataUpdate)
        {
            SendNotification<GameDataUpdate>(_submgrPort, gameDataUpdate);

            gameDataUpdate.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            yield break;
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Subscriptions are accepted only while waiting for players. TotalPlayers grows only
            // in the success branch, so a failed subscription does not count.
            if (_state.GameState == GameState.WaitingForPlayers)
            {
                LogInfo(LogGroups.Console, "Subscribe request from: " + subscribe.Body.Subscriber);
                yield return Arbiter.Choice(SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort),
                    delegate(SuccessResult success)
                    {
                        LogInfo(LogGroups.Console, "Subscribe Successfull");
                        _state.TotalPlayers += 1;
                    },
                        delegate(Exception e)
                        {
                            LogError(LogGroups.PartnerManagement, "Subscribe failed", e);
                        }
                    );
            }
            else
            {
                LogInfo(LogGroups.Console, "Subscribe request from: " + subscribe.Body.Subscriber + " but i'am not Waiting for players!!!");
                subscribe.ResponsePort.Post(new Fault());
            }
            yield break;
        }


        /// <summary>
        /// Runs in the exclusive group added in Start, so these flag writes cannot overlap
        /// OnVisionNotifyHandler reading them.
        /// </summary>
        private void OnWinformMessageHandler(FromWinformMsg msg)
        {
            switch(msg.Command)
            {
                case FromWinformMsg.MsgEnum.Loaded:

                    // MainForm
                    _refereeBox = (RefereeBox)msg.Object;
                _state.GameState = GameState.WaitingForPlayers;
                SetStatus("Waiting for Teams ...");
                break;
                
                case FromWinformMsg.MsgEnum.ActivePlayers:
                    // Parameters are read in the order Yellow 1, Yellow 2, Blue 1, Blue 2; a value
                    // that does not parse sets that flag to false.
                    bool.TryParse(msg.Parameters[0],out yellowPlayer1Active);
                    bool.TryParse(msg.Parameters[1], out yellowPlayer2Active);
                    bool.TryParse(msg.Parameters[2], out bluePlayer1Active);
                    bool.TryParse(msg.Parameters[3], out bluePlayer2Active);
                    
                    break;

                case FromWinformMsg.MsgEnum.UpdateGameState:
                    // Only the first parameter is read; text that does not parse sets firstHalf to
                    // false, which snapshots then report as the second half.
                    bool.TryParse(msg.Parameters[0], out firstHalf);
                    break;
                
                // Asks the control panel to drop this process, which ends the service.
                case FromWinformMsg.MsgEnum.Exit:

                    // Exit
                    ControlPanelPort.Post(new DropProcess());
                    break;
            }
        }

        /// <summary>
        /// Status text is marshalled onto the form's thread with FormInvoke, since the form's
        /// controls belong to that thread.
        /// </summary>
        public void SetStatus(String status)
        {
            if (_refereeBox != null)
            {
                WinFormsServicePort.FormInvoke(
                    delegate()
                    {
                        _refereeBox.SetStatus(status);
                    }
                );
            }

        }
    }
}
