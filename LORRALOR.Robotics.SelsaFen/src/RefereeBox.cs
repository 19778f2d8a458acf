/*
 * A referee console for a two-team match (yellow and blue) that steps through match phases:
 * waiting, kickoff, each half, halftime and game end. Control enters through button clicks, three
 * WinForms timers and SetStatus, and each phase change goes through UpdateCurrent. UpdateCurrent
 * sets which buttons are enabled, resets the phase clock and posts the phase to the service port.
 * Player movement is sent as ActivePlayers messages carrying four "true"/"false" strings. A yellow
 * kickoff frees the first two slots, a blue kickoff frees the last two, and KickoffTimer frees all
 * four ten seconds later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core;
using W3C.Soap;

namespace LORRALOR.Robotics.SelsaFen
{
    /// <summary>
    /// The form owns the score, clock and phase fields. PlayTimer writes them, the click handlers
    /// change them, and UIUpdateTimer only reads them to refresh the labels.
    /// </summary>
    public class RefereeBox : Form
    {
        
        /// <summary>
        /// Every message to the hosting service goes through this port, which the constructor sets
        /// once.
        /// </summary>
        private FromWinformEvents _fromWinformPort = null;

        /// <summary>
        /// Holds the elapsed time of the current phase as a DateTime counted from tick 0, so only
        /// its Minute and Second parts matter. UpdateCurrent resets it on each phase change.
        /// </summary>
        DateTime GameTime = new DateTime(0);
        /// <summary>
        /// The per-team timeout clocks are only formatted for display. Their date part is ignored.
        /// </summary>
        DateTime RemainingTimeoutYellow;
        DateTime RemainingTimeoutBlue;
        

        int BlueScore = 0;
        int YellowScore = 0;
        /// <summary>
        /// Both counts start at NumberOfTimeouts and are shown in the team group boxes.
        /// </summary>
        int YellowTimeouts;
        int BlueTimeouts;

        GameConfig _gameConfig;

        /// <summary>
        /// Stores the port and config, then builds the controls, then posts Loaded. PlayTimer and
        /// UIUpdateTimer are enabled only after that, so no tick can touch a label before it
        /// exists.
        /// </summary>
        public RefereeBox(FromWinformEvents EventsPort, GameConfig gameConfig)
        {

            _fromWinformPort = EventsPort;
            _gameConfig = gameConfig;
            // A TimeoutLimit of 2 gives 00:02:00, which is shown as "02:00". The DateTime
            // constructor throws if TimeoutLimit is outside 0 to 59.
            RemainingTimeoutYellow = new DateTime(2011, 1, 1, 0, _gameConfig.TimeoutLimit, 0);
            RemainingTimeoutBlue = new DateTime(2011, 1, 1, 0, _gameConfig.TimeoutLimit, 0);
            YellowTimeouts = BlueTimeouts = _gameConfig.NumberOfTimeouts;
            


            InitializeComponent();
            // Loaded passes this form as its third argument, after InitializeComponent, so the
            // receiver gets a fully built form.
            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.Loaded, null, this));


            

            PlayTimer.Enabled = true;
            UIUpdateTimer.Enabled = true;

        }

        /// <summary>
        /// CurrentStats holds one of these values, and only UpdateCurrent assigns it.
        /// </summary>
        enum Stats
        {
            Waiting,
            KickoffFirstHalf,
            KickoffSecondHalf,
            FirstHalf,
            SecondHalf,
            Halftime,
            GameEnded
        }

        /// <summary>
        /// In Waiting, PlayTimer ticks do nothing until SetStatus moves the form to
        /// KickoffFirstHalf.
        /// </summary>
        Stats CurrentStats = Stats.Waiting;



        /// <summary>
        /// Runs once per second and moves the clock forward only in FirstHalf, Halftime and
        /// SecondHalf; the kickoff phases freeze it. A phase ends when GameTime.Minute equals its
        /// configured minute count. For example, with FirstHalfTime 5, the 300th tick reads 05:00,
        /// stops all four players and starts Halftime.
        /// </summary>
        private void PlayTimer_Tick(object sender, EventArgs e)
        {


            if (CurrentStats == Stats.FirstHalf)
            {
                GameTime = GameTime.AddSeconds(1);
                if (GameTime.Minute == _gameConfig.FirstHalfTime)
                {

                    String[] str = new String[4];
                    str[0] = "false";
                    str[1] = "false";
                    str[2] = "false";
                    str[3] = "false";

                    _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.ActivePlayers, str));

                    UpdateCurrent(Stats.Halftime);
                    // Without this return, the Halftime block below would match the new phase in
                    // the same tick and add a second to the freshly reset clock.
                    return;
                }
            }
            if (CurrentStats == Stats.Halftime)
            {
                GameTime = GameTime.AddSeconds(1);
                if (GameTime.Minute == _gameConfig.HalfTime)
                {
                    
                    UpdateCurrent(Stats.KickoffSecondHalf);
                    // This return ends the tick right after the second-half kickoff phase is set.
                    return;
                }
            }
            if (CurrentStats == Stats.SecondHalf)
            {
                GameTime = GameTime.AddSeconds(1);
                if (GameTime.Minute == _gameConfig.SecondHalfTime)
                {
                    
                    // UpdateCurrent stops all four players here as part of its GameEnded case.
                    UpdateCurrent(Stats.GameEnded);
                }
            }

        }

        /// <summary>
        /// Every 250 ms, copies the shared fields into the labels. A GameTime of 00:01:05 shows as
        /// "01:05". The winner text is set only in GameEnded: 2 to 2 gives a tie, and blue 3
        /// against yellow 1 gives a blue win.
        /// </summary>
        private void UIUpdateTimer_Tick(object sender, EventArgs e)
        {

            lblPlayTime.Text = String.Format("{0:D2}:{1:D2}", GameTime.Minute, GameTime.Second);

            lblRemainingTimeoutBlue.Text = String.Format("{0:D2}:{1:D2}", RemainingTimeoutBlue.Minute, RemainingTimeoutBlue.Second);
            lblRemainingTimeoutYellow.Text = String.Format("{0:D2}:{1:D2}", RemainingTimeoutYellow.Minute, RemainingTimeoutYellow.Second);

            lblTimeoutLeftBlue.Text = BlueTimeouts.ToString();
            lblTimeoutLeftYellow.Text = YellowTimeouts.ToString();


            lblBlueScore.Text = BlueScore.ToString();
            lblYellowScore.Text = YellowScore.ToString();

            if (CurrentStats == Stats.GameEnded)
            {
                if (BlueScore == YellowScore)
                    lblGameStatus.Text = "We have a tie.";
                else if (BlueScore > YellowScore)
                    lblGameStatus.Text = "The blue team wins.";
                else
                    lblGameStatus.Text = "The yellow team wins.";
            }
            this.Invalidate();

        }

        /// <summary>
        /// Shows the text in the status strip and beeps on every call. The text is matched exactly:
        /// "Ready for game ..." enters the first-half kickoff phase, and "Waiting for Teams ..." is
        /// also copied to the game status label. Calling it with "Ready" again re-enters
        /// KickoffFirstHalf and resets the clock.
        /// </summary>
        public void SetStatus(string status)
        { 
            lblStatus.Text = status;
            Console.Beep();
            if (status == "Ready for game ...")
            {
                UpdateCurrent(Stats.KickoffFirstHalf);
            }

            if(status == "Waiting for Teams ...")
            {
                lblGameStatus.Text = "Waiting for Teams ...";
            }
        }

        /// <summary>
        /// Sets the buttons for the new phase and resets the clock. CurrentStats is assigned after
        /// the controls are updated; then the service is told whether the phase is in the first half.
        /// </summary>
        private void UpdateCurrent(Stats stats)
        {
            // Only the GameEnded case fills this array.
            String[] str = new String[4];
            switch (stats)
            {
                // The first half is kicked off by yellow and the second half by blue, so only that
                // team's kickoff button is enabled.
                case Stats.KickoffFirstHalf:
                    btnKickoffYellow.Enabled = true;
                    btnKickoffBlue.Enabled = false;
                    // Every case resets GameTime, so each phase starts its clock at 00:00 before
                    // PlayTimer compares its Minute against the config.
                    GameTime = new DateTime(0);
                    lblGameStatus.Text = "Ready to Kickoff the first half ...";
                    break;
                case Stats.KickoffSecondHalf:
                    btnKickoffYellow.Enabled = false;
                    btnKickoffBlue.Enabled = true;

                    GameTime = new DateTime(0);
                    lblGameStatus.Text = "Ready to Kickoff the second half ...";
                    break;
                case Stats.FirstHalf:
                    btnGoalBlue.Enabled = true;
                        btnGoalBlueMin.Enabled = true;
                    btnGoalYellow.Enabled = true;
                        btnGoalYellowMin.Enabled = true;
                    btnKickoffYellow.Enabled = false;
                    GameTime = new DateTime(0);
                    lblGameStatus.Text = "First half playing ...";
                    break;
                case Stats.SecondHalf:

                    btnGoalBlue.Enabled = true;
                        btnGoalBlueMin.Enabled = true;
                    btnGoalYellow.Enabled = true;
                        btnGoalYellowMin.Enabled = true;

                    btnKickoffBlue.Enabled = false;
                    GameTime = new DateTime(0);
                    lblGameStatus.Text = "Second half playing ...";
                    break;
                case Stats.Halftime:
                    btnGoalBlue.Enabled = false;
                        btnGoalBlueMin.Enabled = false;
                    btnGoalYellow.Enabled = false;
                        btnGoalYellowMin.Enabled = false;
                    
                    btnKickoffBlue.Enabled = false;
                    btnKickoffYellow.Enabled = false;
                    GameTime = new DateTime(0);
                    // Halftime and GameEnded stop KickoffTimer so that a pending release of all
                    // players cannot fire after play has stopped.
                    KickoffTimer.Enabled = false;
                    lblGameStatus.Text = "Half time ...";
                    break;

                case Stats.GameEnded:
                    btnGoalBlue.Enabled = false;
                        btnGoalBlueMin.Enabled = false;
                    btnGoalYellow.Enabled = false;
                        btnGoalYellowMin.Enabled = false;

                    btnKickoffBlue.Enabled = false;
                    btnKickoffYellow.Enabled = false;
                    GameTime = new DateTime(0);

                    KickoffTimer.Enabled = false;
                    lblGameStatus.Text = "Game Ended ...";
                    str[0] = "false";
                    str[1] = "false";
                    str[2] = "false";
                    str[3] = "false";

                    _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.ActivePlayers, str));
                    break;
            }
            CurrentStats = stats;
            // The single string reads "True" only for KickoffFirstHalf and FirstHalf. For example,
            // entering Halftime posts "False".
            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.UpdateGameState, new String[] { (stats == Stats.KickoffFirstHalf || stats == Stats.FirstHalf).ToString() }));
        }

        #region Goal Methods

        /// <summary>
        /// A yellow goal raises the score, stops all four players and enables blue's kickoff, so
        /// the team that conceded restarts play. The goal buttons stay off until that kickoff. The
        /// minus buttons stay enabled so a goal can be taken back.
        /// </summary>
        private void btnGoalYellow_Click(object sender, EventArgs e)
        {
            YellowScore++;
            String[] str = new String[4];
            str[0] = "false";
            str[1] = "false";
            str[2] = "false";
            str[3] = "false";

            btnKickoffBlue.Enabled = true;

            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.ActivePlayers, str));

            btnGoalBlue.Enabled = false;
            btnGoalYellow.Enabled = false;
            // Cancels a pending all-players release left over from the last kickoff, which would
            // otherwise restart play after the goal.
            KickoffTimer.Enabled = false;

        }

        private void btnGoalYellowMin_Click(object sender, EventArgs e)
        {
            // The guard keeps the score from dropping below zero.
            if (YellowScore > 0) YellowScore--;
        }

        /// <summary>
        /// Mirrors the yellow goal, but hands the kickoff to yellow.
        /// </summary>
        private void btnGoalBlue_Click(object sender, EventArgs e)
        {
            BlueScore++;

            String[] str = new String[4];
            str[0] = "false";
            str[1] = "false";
            str[2] = "false";
            str[3] = "false";

            btnKickoffYellow.Enabled = true;

            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.ActivePlayers, str));

            btnGoalBlue.Enabled = false;
            btnGoalYellow.Enabled = false;
            KickoffTimer.Enabled = false;
        }

        private void btnGoalBlueMin_Click(object sender, EventArgs e)
        {
            if (BlueScore > 0) BlueScore--;
        }

        #endregion

        #region Kick off methods
        /// <summary>
        /// Frees the first two player slots. During KickoffFirstHalf the click also starts the
        /// first half; otherwise it is a restart after a goal and re-enables the goal buttons. In
        /// both paths KickoffTimer is armed so all four players are freed 10000 ms later.
        /// </summary>
        private void btnKickoffYellow_Click(object sender, EventArgs e)
        {
            String[] str = new String[4];
            str[0] = "true";
            str[1] = "true";
            str[2] = "false";
            str[3] = "false";

            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.ActivePlayers, str));

            if (CurrentStats == Stats.KickoffFirstHalf)
            {
                UpdateCurrent(Stats.FirstHalf);

                // Clears the "Ready for game ..." text that SetStatus left in the status strip.
                lblStatus.Text = "";
                

                KickoffTimer.Enabled = true;
            }
            else
            {
                btnKickoffYellow.Enabled = false;
                btnGoalBlue.Enabled = true;
                btnGoalYellow.Enabled = true;
                KickoffTimer.Enabled = true;
            }
        }


        /// <summary>
        /// Mirrors the yellow kickoff with slots three and four, and starts the second half from
        /// KickoffSecondHalf.
        /// </summary>
        private void btnKickoffBlue_Click(object sender, EventArgs e)
        {
            String[] str = new String[4];
            str[0] = "false";
            str[1] = "false";
            str[2] = "true";
            str[3] = "true";
            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.ActivePlayers, str));

            if (CurrentStats == Stats.KickoffSecondHalf)
            {
                UpdateCurrent(Stats.SecondHalf);

                lblStatus.Text = "";
                

                KickoffTimer.Enabled = true;
            }
            else
            {
                btnKickoffBlue.Enabled = false;
                btnGoalBlue.Enabled = true;
                btnGoalYellow.Enabled = true;
                KickoffTimer.Enabled = true;
            }
        }


        /// <summary>
        /// Posts the all-true player list and then disables itself, so each kickoff releases all
        /// players exactly once.
        /// </summary>
        private void KickoffTimer_Tick(object sender, EventArgs e)
        {
            String[] str = new String[4];
            str[0] = "true";
            str[1] = "true";
            str[2] = "true";
            str[3] = "true";

            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.ActivePlayers, str));

            KickoffTimer.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Tells the service to exit before closing the form. With ControlBox set to false, this
        /// button is the form's visible way to close.
        /// </summary>
        private void btnShutdown_Click(object sender, EventArgs e)
        {
            _fromWinformPort.Post(new FromWinformMsg(FromWinformMsg.MsgEnum.Exit, null));
            this.Close();
        }

        #region Form layout

        /// <summary>
        /// Owns the three timers so that Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        private Panel panel1;
        private Panel panel2;
        private Label lblBlueScore;
        private Label lblYellowScore;
        private Label label1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Button btnGoalBlueMin;
        private Button btnGoalYellowMin;
        private Button btnGoalBlue;
        private Button btnGoalYellow;
        private Button btnKickoffYellow;
        private Button btnFreekickYellow;
        private Button btnRedcardYellow;
        private Button btnYellowcardYellow;
        private Button btnTimeOutYellow;
        private Timer UIUpdateTimer;
        private Label lblTimeoutLeftYellow;
        private Label lblRemainingTimeoutYellow;
        private Label label6;
        private Label label5;
        private Label lblTimeoutLeftBlue;
        private Label lblRemainingTimeoutBlue;
        private GroupBox groupBox4;
        private Label label11;
        private Label label12;
        private Button btnKickoffBlue;
        private Button btnFreekickBlue;
        private Button btnRedcardBlue;
        private Button btnYellowcardBlue;
        private Button btnTimeOutBlue;
        private Label label15;
        private Label lblGameStatus;
        private Label lblPlayTime;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblStatus;
        private Timer PlayTimer;
        private Timer KickoffTimer;
        private Button btnShutdown;

        /// <summary>
        /// Disposes the timer container first, then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the score, status and team panels. UIUpdateTimer ticks every 250 ms, PlayTimer
        /// every 1000 ms and KickoffTimer every 10000 ms, and all three start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.lblBlueScore = new Label();
            this.lblYellowScore = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.label15 = new Label();
            this.lblPlayTime = new Label();
            this.btnGoalBlueMin = new Button();
            this.btnGoalYellowMin = new Button();
            this.btnGoalBlue = new Button();
            this.btnGoalYellow = new Button();
            this.lblGameStatus = new Label();
            this.groupBox3 = new GroupBox();
            this.lblTimeoutLeftYellow = new Label();
            this.lblRemainingTimeoutYellow = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.btnKickoffYellow = new Button();
            this.btnFreekickYellow = new Button();
            this.btnRedcardYellow = new Button();
            this.btnYellowcardYellow = new Button();
            this.btnTimeOutYellow = new Button();
            this.UIUpdateTimer = new Timer(this.components);
            this.lblTimeoutLeftBlue = new Label();
            this.lblRemainingTimeoutBlue = new Label();
            this.groupBox4 = new GroupBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.btnKickoffBlue = new Button();
            this.btnFreekickBlue = new Button();
            this.btnRedcardBlue = new Button();
            this.btnYellowcardBlue = new Button();
            this.btnTimeOutBlue = new Button();
            this.statusStrip1 = new StatusStrip();
            this.lblStatus = new ToolStripStatusLabel();
            this.PlayTimer = new Timer(this.components);
            this.KickoffTimer = new Timer(this.components);
            this.btnShutdown = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.lblBlueScore);
            this.groupBox1.Controls.Add(this.lblYellowScore);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(648, 207);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Yellow vs. Blue";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Blue;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Location = new Point(348, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(300, 23);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Yellow;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Location = new Point(0, 184);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(300, 23);
            this.panel2.TabIndex = 5;
            // 
            // lblBlueScore
            // 
            this.lblBlueScore.AutoSize = true;
            this.lblBlueScore.Font = new Font("Times New Roman", 100F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBlueScore.Location = new Point(418, 16);
            this.lblBlueScore.Name = "lblBlueScore";
            this.lblBlueScore.Size = new Size(110, 152);
            this.lblBlueScore.TabIndex = 2;
            this.lblBlueScore.Text = "-";
            this.lblBlueScore.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblYellowScore
            // 
            this.lblYellowScore.AutoSize = true;
            this.lblYellowScore.Font = new Font("Times New Roman", 100F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblYellowScore.Location = new Point(56, 16);
            this.lblYellowScore.Name = "lblYellowScore";
            this.lblYellowScore.Size = new Size(110, 152);
            this.lblYellowScore.TabIndex = 1;
            this.lblYellowScore.Text = "-";
            this.lblYellowScore.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Times New Roman", 100F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(273, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(102, 152);
            this.label1.TabIndex = 0;
            this.label1.Text = ":";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = SystemColors.ControlLight;
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.lblPlayTime);
            this.groupBox2.Controls.Add(this.btnGoalBlueMin);
            this.groupBox2.Controls.Add(this.btnGoalYellowMin);
            this.groupBox2.Controls.Add(this.btnGoalBlue);
            this.groupBox2.Controls.Add(this.btnGoalYellow);
            this.groupBox2.Controls.Add(this.lblGameStatus);
            this.groupBox2.Location = new Point(12, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(648, 209);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Game Status";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Times New Roman", 12F);
            this.label15.Location = new Point(280, 40);
            this.label15.Name = "label15";
            this.label15.Size = new Size(88, 19);
            this.label15.TabIndex = 11;
            this.label15.Text = "Playing Time:";
            // 
            // lblPlayTime
            // 
            this.lblPlayTime.AutoSize = true;
            this.lblPlayTime.Font = new Font("Times New Roman", 35F);
            this.lblPlayTime.Location = new Point(259, 59);
            this.lblPlayTime.Name = "lblPlayTime";
            this.lblPlayTime.Size = new Size(99, 53);
            this.lblPlayTime.TabIndex = 9;
            this.lblPlayTime.Text = "--:--";
            // 
            // btnGoalBlueMin
            // 
            this.btnGoalBlueMin.Enabled = false;
            this.btnGoalBlueMin.Location = new Point(351, 168);
            this.btnGoalBlueMin.Name = "btnGoalBlueMin";
            this.btnGoalBlueMin.Size = new Size(27, 23);
            this.btnGoalBlueMin.TabIndex = 8;
            this.btnGoalBlueMin.Text = "-";
            this.btnGoalBlueMin.UseVisualStyleBackColor = true;
            this.btnGoalBlueMin.Click += new EventHandler(this.btnGoalBlueMin_Click);
            // 
            // btnGoalYellowMin
            // 
            this.btnGoalYellowMin.Enabled = false;
            this.btnGoalYellowMin.Location = new Point(351, 139);
            this.btnGoalYellowMin.Name = "btnGoalYellowMin";
            this.btnGoalYellowMin.Size = new Size(27, 23);
            this.btnGoalYellowMin.TabIndex = 7;
            this.btnGoalYellowMin.Text = "-";
            this.btnGoalYellowMin.UseVisualStyleBackColor = true;
            this.btnGoalYellowMin.Click += new EventHandler(this.btnGoalYellowMin_Click);
            // 
            // btnGoalBlue
            // 
            this.btnGoalBlue.Enabled = false;
            this.btnGoalBlue.Location = new Point(270, 168);
            this.btnGoalBlue.Name = "btnGoalBlue";
            this.btnGoalBlue.Size = new Size(75, 23);
            this.btnGoalBlue.TabIndex = 6;
            this.btnGoalBlue.Text = "Goal Blue!";
            this.btnGoalBlue.UseVisualStyleBackColor = true;
            this.btnGoalBlue.Click += new EventHandler(this.btnGoalBlue_Click);
            // 
            // btnGoalYellow
            // 
            this.btnGoalYellow.Enabled = false;
            this.btnGoalYellow.Location = new Point(270, 139);
            this.btnGoalYellow.Name = "btnGoalYellow";
            this.btnGoalYellow.Size = new Size(75, 23);
            this.btnGoalYellow.TabIndex = 5;
            this.btnGoalYellow.Text = "Goal Yellow!";
            this.btnGoalYellow.UseVisualStyleBackColor = true;
            this.btnGoalYellow.Click += new EventHandler(this.btnGoalYellow_Click);
            // 
            // lblGameStatus
            // 
            this.lblGameStatus.Font = new Font("Times New Roman", 15F);
            this.lblGameStatus.Location = new Point(1, 112);
            this.lblGameStatus.Name = "lblGameStatus";
            this.lblGameStatus.Size = new Size(646, 22);
            this.lblGameStatus.TabIndex = 10;
            this.lblGameStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = SystemColors.ControlLight;
            this.groupBox3.Controls.Add(this.lblTimeoutLeftYellow);
            this.groupBox3.Controls.Add(this.lblRemainingTimeoutYellow);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.btnKickoffYellow);
            this.groupBox3.Controls.Add(this.btnFreekickYellow);
            this.groupBox3.Controls.Add(this.btnRedcardYellow);
            this.groupBox3.Controls.Add(this.btnYellowcardYellow);
            this.groupBox3.Controls.Add(this.btnTimeOutYellow);
            this.groupBox3.Location = new Point(12, 469);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(320, 209);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Yellow Team";
            // 
            // lblTimeoutLeftYellow
            // 
            this.lblTimeoutLeftYellow.AutoSize = true;
            this.lblTimeoutLeftYellow.Enabled = false;
            this.lblTimeoutLeftYellow.Location = new Point(181, 89);
            this.lblTimeoutLeftYellow.Name = "lblTimeoutLeftYellow";
            this.lblTimeoutLeftYellow.Size = new Size(10, 13);
            this.lblTimeoutLeftYellow.TabIndex = 8;
            this.lblTimeoutLeftYellow.Text = "-";
            // 
            // lblRemainingTimeoutYellow
            // 
            this.lblRemainingTimeoutYellow.AutoSize = true;
            this.lblRemainingTimeoutYellow.Enabled = false;
            this.lblRemainingTimeoutYellow.Location = new Point(181, 65);
            this.lblRemainingTimeoutYellow.Name = "lblRemainingTimeoutYellow";
            this.lblRemainingTimeoutYellow.Size = new Size(22, 13);
            this.lblRemainingTimeoutYellow.TabIndex = 7;
            this.lblRemainingTimeoutYellow.Text = "--:--";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new Point(105, 89);
            this.label6.Name = "label6";
            this.label6.Size = new Size(70, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Timeouts left:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new Point(97, 65);
            this.label5.Name = "label5";
            this.label5.Size = new Size(78, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Timeout Clock:";
            // 
            // btnKickoffYellow
            // 
            this.btnKickoffYellow.Enabled = false;
            this.btnKickoffYellow.Location = new Point(6, 151);
            this.btnKickoffYellow.Name = "btnKickoffYellow";
            this.btnKickoffYellow.Size = new Size(94, 23);
            this.btnKickoffYellow.TabIndex = 4;
            this.btnKickoffYellow.Text = "Kickoff";
            this.btnKickoffYellow.UseVisualStyleBackColor = true;
            this.btnKickoffYellow.Click += new EventHandler(this.btnKickoffYellow_Click);
            // 
            // btnFreekickYellow
            // 
            this.btnFreekickYellow.Enabled = false;
            this.btnFreekickYellow.Location = new Point(206, 151);
            this.btnFreekickYellow.Name = "btnFreekickYellow";
            this.btnFreekickYellow.Size = new Size(94, 23);
            this.btnFreekickYellow.TabIndex = 3;
            this.btnFreekickYellow.Text = "Freekick";
            this.btnFreekickYellow.UseVisualStyleBackColor = true;
            // 
            // btnRedcardYellow
            // 
            this.btnRedcardYellow.Enabled = false;
            this.btnRedcardYellow.Location = new Point(206, 180);
            this.btnRedcardYellow.Name = "btnRedcardYellow";
            this.btnRedcardYellow.Size = new Size(94, 23);
            this.btnRedcardYellow.TabIndex = 2;
            this.btnRedcardYellow.Text = "Red Card";
            this.btnRedcardYellow.UseVisualStyleBackColor = true;
            // 
            // btnYellowcardYellow
            // 
            this.btnYellowcardYellow.Enabled = false;
            this.btnYellowcardYellow.Location = new Point(6, 180);
            this.btnYellowcardYellow.Name = "btnYellowcardYellow";
            this.btnYellowcardYellow.Size = new Size(94, 23);
            this.btnYellowcardYellow.TabIndex = 1;
            this.btnYellowcardYellow.Text = "Yellow Card";
            this.btnYellowcardYellow.UseVisualStyleBackColor = true;
            // 
            // btnTimeOutYellow
            // 
            this.btnTimeOutYellow.Enabled = false;
            this.btnTimeOutYellow.Location = new Point(113, 19);
            this.btnTimeOutYellow.Name = "btnTimeOutYellow";
            this.btnTimeOutYellow.Size = new Size(94, 23);
            this.btnTimeOutYellow.TabIndex = 0;
            this.btnTimeOutYellow.Text = "Timeout Start";
            this.btnTimeOutYellow.UseVisualStyleBackColor = true;
            // 
            // UIUpdateTimer
            // 
            this.UIUpdateTimer.Interval = 250;
            this.UIUpdateTimer.Tick += new EventHandler(this.UIUpdateTimer_Tick);
            // 
            // lblTimeoutLeftBlue
            // 
            this.lblTimeoutLeftBlue.AutoSize = true;
            this.lblTimeoutLeftBlue.Enabled = false;
            this.lblTimeoutLeftBlue.Location = new Point(181, 89);
            this.lblTimeoutLeftBlue.Name = "lblTimeoutLeftBlue";
            this.lblTimeoutLeftBlue.Size = new Size(10, 13);
            this.lblTimeoutLeftBlue.TabIndex = 8;
            this.lblTimeoutLeftBlue.Text = "-";
            // 
            // lblRemainingTimeoutBlue
            // 
            this.lblRemainingTimeoutBlue.AutoSize = true;
            this.lblRemainingTimeoutBlue.Enabled = false;
            this.lblRemainingTimeoutBlue.Location = new Point(181, 65);
            this.lblRemainingTimeoutBlue.Name = "lblRemainingTimeoutBlue";
            this.lblRemainingTimeoutBlue.Size = new Size(22, 13);
            this.lblRemainingTimeoutBlue.TabIndex = 7;
            this.lblRemainingTimeoutBlue.Text = "--:--";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = SystemColors.ControlLight;
            this.groupBox4.Controls.Add(this.lblTimeoutLeftBlue);
            this.groupBox4.Controls.Add(this.lblRemainingTimeoutBlue);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.btnKickoffBlue);
            this.groupBox4.Controls.Add(this.btnFreekickBlue);
            this.groupBox4.Controls.Add(this.btnRedcardBlue);
            this.groupBox4.Controls.Add(this.btnYellowcardBlue);
            this.groupBox4.Controls.Add(this.btnTimeOutBlue);
            this.groupBox4.Location = new Point(338, 469);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(320, 209);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Blue Team";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new Point(105, 89);
            this.label11.Name = "label11";
            this.label11.Size = new Size(70, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Timeouts left:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Location = new Point(97, 65);
            this.label12.Name = "label12";
            this.label12.Size = new Size(78, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Timeout Clock:";
            // 
            // btnKickoffBlue
            // 
            this.btnKickoffBlue.Enabled = false;
            this.btnKickoffBlue.Location = new Point(6, 151);
            this.btnKickoffBlue.Name = "btnKickoffBlue";
            this.btnKickoffBlue.Size = new Size(94, 23);
            this.btnKickoffBlue.TabIndex = 4;
            this.btnKickoffBlue.Text = "Kickoff";
            this.btnKickoffBlue.UseVisualStyleBackColor = true;
            this.btnKickoffBlue.Click += new EventHandler(this.btnKickoffBlue_Click);
            // 
            // btnFreekickBlue
            // 
            this.btnFreekickBlue.Enabled = false;
            this.btnFreekickBlue.Location = new Point(206, 151);
            this.btnFreekickBlue.Name = "btnFreekickBlue";
            this.btnFreekickBlue.Size = new Size(94, 23);
            this.btnFreekickBlue.TabIndex = 3;
            this.btnFreekickBlue.Text = "Freekick";
            this.btnFreekickBlue.UseVisualStyleBackColor = true;
            // 
            // btnRedcardBlue
            // 
            this.btnRedcardBlue.Enabled = false;
            this.btnRedcardBlue.Location = new Point(206, 180);
            this.btnRedcardBlue.Name = "btnRedcardBlue";
            this.btnRedcardBlue.Size = new Size(94, 23);
            this.btnRedcardBlue.TabIndex = 2;
            this.btnRedcardBlue.Text = "Red Card";
            this.btnRedcardBlue.UseVisualStyleBackColor = true;
            // 
            // btnYellowcardBlue
            // 
            this.btnYellowcardBlue.Enabled = false;
            this.btnYellowcardBlue.Location = new Point(6, 180);
            this.btnYellowcardBlue.Name = "btnYellowcardBlue";
            this.btnYellowcardBlue.Size = new Size(94, 23);
            this.btnYellowcardBlue.TabIndex = 1;
            this.btnYellowcardBlue.Text = "Yellow Card";
            this.btnYellowcardBlue.UseVisualStyleBackColor = true;
            // 
            // btnTimeOutBlue
            // 
            this.btnTimeOutBlue.Enabled = false;
            this.btnTimeOutBlue.Location = new Point(113, 19);
            this.btnTimeOutBlue.Name = "btnTimeOutBlue";
            this.btnTimeOutBlue.Size = new Size(94, 23);
            this.btnTimeOutBlue.TabIndex = 0;
            this.btnTimeOutBlue.Text = "Timeout Start";
            this.btnTimeOutBlue.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new Point(0, 680);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(672, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(118, 17);
            this.lblStatus.Text = "toolStripStatusLabel1";
            // 
            // PlayTimer
            // 
            this.PlayTimer.Interval = 1000;
            this.PlayTimer.Tick += new EventHandler(this.PlayTimer_Tick);
            // 
            // KickoffTimer
            // 
            this.KickoffTimer.Interval = 10000;
            this.KickoffTimer.Tick += new EventHandler(this.KickoffTimer_Tick);
            // 
            // btnShutdown
            // 
            this.btnShutdown.BackColor = Color.Red;
            this.btnShutdown.Location = new Point(299, 12);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new Size(75, 23);
            this.btnShutdown.TabIndex = 11;
            this.btnShutdown.Text = "Shutdown";
            this.btnShutdown.UseVisualStyleBackColor = false;
            this.btnShutdown.Click += new EventHandler(this.btnShutdown_Click);
            // 
            // RefereeBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(672, 702);
            this.ControlBox = false;
            this.Controls.Add(this.btnShutdown);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefereeBox";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LORRALOR Robotica Small Size League - RefereeBox";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
