/*
 * DSS service that polls the FieldCam webcam partner, shows each frame in the calibration form and
 * republishes the calibrated field points to its subscribers. Start hosts the form on the WinForms
 * thread and runs MainLoop, which queries a frame, hands it to ValidateFrameHandler, then waits
 * 200 ms. The handler sends drawing to the form, which fills the shared _visionData, and then
 * posts a VisionDataUpdate to the service's own main port, whose handler notifies subscribers.
 * Messages from the form arrive on _fromWinformPort and are handled one at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;

using W3C.Soap;

using Microsoft.Ccr.Core;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.ControlPanel;
using Microsoft.Dss.Services.SubscriptionManager;

using webcam = Microsoft.Robotics.Services.WebCam.Proxy;
using generic = LORRALOR.Robotics.Services.TelreNia.Proxy;

namespace LORRALOR.Robotics.PelsaTec
{
    /// <summary>
    /// Besides its own contract, the service declares the TelreNia contract as alternate; its state
    /// and main port use that contract's types.
    /// </summary>
    [Contract(Contract.Identifier)]
    [DisplayName("PelsaTec")]
    [AlternateContract("http://www.weltalor.nl/2011/09/telrenia.html")]
    [Description("PelsaTec service.\nProvides real webcam data of the soccer field.")]
    class PelsaTecService : DsspServiceBase
    {
        /// <summary>
        /// Port shared with the form, which posts Loaded, Calibrating, DataCalibrated and Shutdown
        /// messages here.
        /// </summary>
        private FromWinformEvents _fromWinformPort = new FromWinformEvents();
        private Status _currentState = Status.Calibrarting;
        /// <summary>
        /// A single instance, filled by the form on the UI thread and posted with every update.
        /// </summary>
        private LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData _visionData = new LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData();

        /// <summary>
        /// Service state
        /// </summary>
        [ServiceState]
        private generic.TelreNiaState _state = new generic.TelreNiaState();
        /// <summary>
        /// Main service port
        /// </summary>
        [ServicePort("/PelsaTec", AllowMultipleInstances = false)]
        private generic.TelreNiaOperations _mainPort = new generic.TelreNiaOperations();

        /// <summary>
        /// Required partner; an existing webcam service is used, or one is created.
        /// </summary>
        [Partner("FieldCam", Contract = webcam.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate, Optional = false)]
        private webcam.WebCamOperations _cameraPort = new webcam.WebCamOperations();

        [SubscriptionManagerPartner]
        private SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();

        /// <summary>
        /// Null until the form posts Loaded.
        /// </summary>
        private CameraCalibration _UI = null;
        private enum Status { Calibrarting=0, Calibrated };

        /// <summary>
        /// Default Service Constructor
        /// </summary>
        public PelsaTecService(DsspServiceCreationPort creationPort)
                                   : base(creationPort) { }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            _visionData.Valid = false;
            if (_currentState == Status.Calibrarting)
            { }
            base.Start();

            // Listen on the main port for requests and call the appropriate handler.            
            MainPortInterleave.CombineWith(
                 new Interleave(
                     new TeardownReceiverGroup(                        
                     ),
                     new ExclusiveReceiverGroup(
                         Arbiter.Receive(true, _fromWinformPort, OnWinformMessageHandler)
                     ),
                     new ConcurrentReceiverGroup()
                 )
             );

            // Show the camera calibration form.
            WinFormsServicePort.Post(new RunForm(CreateForm));
            // Runs as a CCR iterator, so each yield waits without blocking a thread.
            SpawnIterator(MainLoop);
        }

        private System.Windows.Forms.Form CreateForm()
        {
            return new CameraCalibration(_fromWinformPort);
        }

        /// <summary>
        /// Registered as a persistent receiver in the exclusive group, so messages run one at a
        /// time. Calibrating and DataCalibrated follow the form's validity box, and Shutdown asks
        /// the control panel to drop the whole DSS process.
        /// </summary>
        private void OnWinformMessageHandler(FromWinformMsg msg)
        {
            switch (msg.Command)
            {
                case FromWinformMsg.MsgEnum.Loaded:
                    _UI = (CameraCalibration)msg.Object;
                    break;

                case FromWinformMsg.MsgEnum.Calibrating:
                    _currentState = Status.Calibrarting;
                    break;

                case FromWinformMsg.MsgEnum.DataCalibrated:
                    _currentState = Status.Calibrated;
                    break;

                case FromWinformMsg.MsgEnum.Shutdown:
                    base.ControlPanelPort.Post(new DropProcess());
                    break;
            }
        }

        private IEnumerator<ITask> MainLoop()
        {
            while (true)
            {
                // Choice resumes with either the frame response or a fault, and that one is
                // handled before the loop goes on.
                yield return Arbiter.Choice(this._cameraPort.QueryFrame(),
                    ValidateFrameHandler,
                    DefaultFaultHandler);

                // The 200 ms wait sets the polling pace: each pass takes one query plus at least
                // 200 ms, so there are at most five frames per second.
                yield return Arbiter.Receive(false, TimeoutPort(200), delegate(DateTime t){});
            }
        }


        void DefaultFaultHandler(Fault fault)
        {
            LogError(fault);
        }

        private void ValidateFrameHandler(webcam.QueryFrameResponse cameraFrame)
        {
            try
            {
                // A null frame skips drawing, but the update below is still posted with the
                // current VisionData.
                if (cameraFrame.Frame != null)
                {
                    // Only 640×480 frames are drawn, matching the bitmap the form builds; any
                    // other size shows the error text instead.
                    if (cameraFrame.Size.Width == 640 && cameraFrame.Size.Height == 480)
                    {
                        // FormInvoke runs the delegate on the form's thread, where its controls
                        // may be touched.
                        WinFormsServicePort.FormInvoke( delegate() { _UI.SetCameraImage(cameraFrame.Frame, _visionData); });
                    }
                    else
                    {
                        WinFormsServicePort.FormInvoke( delegate() { _UI.SetErrorImage(cameraFrame.Size); });
                    }
                }
            }
            catch (Exception e)
            {
                LogError(e);
            }

            // Posting to the service's own main port routes the data through
            // VisionDataUpdateHandler, so subscribers get one notification per loop pass.
            generic.VisionDataUpdate visionDataUpdateRequest = new generic.VisionDataUpdate(new generic.VisionDataUpdateRequest());
            visionDataUpdateRequest.Body.Data = _visionData;
            this._mainPort.Post(visionDataUpdateRequest);
        }

        [ServiceHandler]
        public void SubscribeHandler(generic.Subscribe subscribe)
        {
            // Registers the subscriber with the subscription manager partner.
            base.SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort);
        }

        [ServiceHandler]
        public void VisionDataUpdateHandler(generic.VisionDataUpdate visiondataupdate)
        {
            // Sends the update to every subscriber, then acknowledges the request.
            base.SendNotification(_submgrPort, visiondataupdate);
            visiondataupdate.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }
    }
}
