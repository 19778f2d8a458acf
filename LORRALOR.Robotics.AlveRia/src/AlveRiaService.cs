using System;
using System.Collections.Generic;
using System.ComponentModel;

using W3C.Soap;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;

using webcam = Microsoft.Robotics.Services.WebCam.Proxy;
using generic = LORRALOR.Robotics.Services.TelreNia;

namespace LORRALOR.Robotics.AlveRia
{
    /// <summary>
    /// Tracks the ball colour in the webcam's frames. Also registered under the generic vision
    /// module contract: its subscribers get each frame's VisionDataUpdate besides the object
    /// detections.
    /// </summary>
    [Contract(Contract.Identifier)]
    [AlternateContract(generic.Contract.Identifier)]
    [DisplayName("AlveRia")]
    [Description("AlveRia service.\nTracks colored objects in webcam frames.")]
    class AlveRiaService : DsspServiceBase
    {
        /// <summary>
        /// Service state; null when there is no config file, then defaults are used.
        /// </summary>
        [ServiceState]
        [InitialStatePartner(Optional = true, ServiceUri = "AlveRia.Config.xml")]
        private AlveRiaState _state = null;

        /// <summary>
        /// Main service port
        /// </summary>
        [ServicePort("/AlveRia", AllowMultipleInstances = false)]
        private AlveRiaOperations _mainPort = new AlveRiaOperations();

        [Partner("WebCam", Contract = webcam.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate, Optional = false)]
        private webcam.WebCamOperations _webCamPort = new webcam.WebCamOperations();

        [SubscriptionManagerPartner]
        private SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();

        /// <summary>
        /// The last field measures given by UpdateFieldMeasures, sent with each frame's vision data.
        /// </summary>
        private FieldMeasures _fieldMeasures = new FieldMeasures();

        /// <summary>
        /// Which pixels of the last frame had the ball colour; null before the first frame.
        /// </summary>
        private bool[] _lastBallPixels = null;

        public AlveRiaService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        protected override void Start()
        {
            if (_state == null)
            {
                _state = new AlveRiaState();
                _state.WebCamPollingIntervalInMs = 100;
                _state.ColorAreaThreshold = 200;
            }

            base.Start();

            // Runs for the life of the service; each cycle queries one frame, then waits.
            SpawnIterator(MainLoop);
        }

        private IEnumerator<ITask> MainLoop()
        {
            while (true)
            {
                yield return Arbiter.Choice(_webCamPort.QueryFrame(),
                    FrameHandler,
                    delegate(Fault fault) { LogError(fault); });

                yield return Arbiter.Receive(false, TimeoutPort(_state.WebCamPollingIntervalInMs), delegate(DateTime t) { });
            }
        }

        /// <summary>
        /// Tracks the ball colour in the frame: a detection goes to the subscribers as
        /// NotifyObjectDetection, and the ball with the field measures as TelreNia vision data.
        /// </summary>
        private void FrameHandler(webcam.QueryFrameResponse frame)
        {
            if (frame.Frame == null)
                return;
            ObjectResult result = FindObject(frame, _state.TrackingObjectColorBall, _state.ColorAreaThreshold, ref _lastBallPixels);

            if (result.ObjectFound)
                _mainPort.Post(new NotifyObjectDetection(result));

            FieldMeasures field = _fieldMeasures;
            generic.VisionData data = new generic.VisionData();
            data.TimeStamp = DateTime.Now;
            data.TopLeftX = field.TopLeftX;
            data.TopRightX = field.TopRightX;
            data.BottomLeftX = field.BottomLeftX;
            data.BottomRightX = field.BottomRightX;
            data.LeftGoalUpperX = field.LeftGoalUpperX;
            data.LeftGoalLowerX = field.LeftGoalLowerX;
            data.RightGoalUpperX = field.RightGoalUpperX;
            data.RightGoalLowerX = field.RightGoalLowerX;
            data.TopLeftY = field.TopLeftY;
            data.TopRightY = field.TopRightY;
            data.BottomLeftY = field.BottomLeftY;
            data.BottomRightY = field.BottomRightY;
            data.LeftGoalUpperY = field.LeftGoalUpperY;
            data.LeftGoalLowerY = field.LeftGoalLowerY;
            data.RightGoalUpperY = field.RightGoalUpperY;
            data.RightGoalLowerY = field.RightGoalLowerY;
            data.BallX = result.XMean;
            data.BallY = result.YMean;
            data.Valid = result.ObjectFound;
            SendNotification(_submgrPort, new generic.VisionDataUpdate(data));
        }

        /// <summary>
        /// The pixels of the frame (rows from the top, blue-green-red) that match the colour: their
        /// count, mean and standard deviation of position, found when the count reaches the area
        /// threshold; and the pixels whose match changed since the last frame (lastPixels, updated
        /// here): their count and mean, motion found when the count reaches the same threshold.
        /// </summary>
        private static ObjectResult FindObject(webcam.QueryFrameResponse frame, ColorVector color, int areaThreshold, ref bool[] lastPixels)
        {
            int width = frame.Size.Width, height = frame.Size.Height;
            int stride = frame.Frame.Length / height;
            bool[] pixels = new bool[width * height];
            bool[] last = lastPixels != null && lastPixels.Length == pixels.Length ? lastPixels : null;
            double sumX = 0, sumY = 0, sumXX = 0, sumYY = 0, motionX = 0, motionY = 0;
            int area = 0, motion = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * stride + x * 3;
                    bool match = color != null && color.Matches(frame.Frame[i + 2], frame.Frame[i + 1], frame.Frame[i]);
                    pixels[y * width + x] = match;
                    if (match)
                    {
                        area++;
                        sumX += x;
                        sumY += y;
                        sumXX += (double)x * x;
                        sumYY += (double)y * y;
                    }
                    if (last != null && last[y * width + x] != match)
                    {
                        motion++;
                        motionX += x;
                        motionY += y;
                    }
                }
            }
            lastPixels = pixels;

            ObjectResult result = new ObjectResult();
            result.Area = area;
            result.ObjectFound = area > 0 && area >= areaThreshold;
            if (area > 0)
            {
                double meanX = sumX / area, meanY = sumY / area;
                result.XMean = (int)Math.Round(meanX);
                result.YMean = (int)Math.Round(meanY);
                result.XStdDev = Math.Sqrt(Math.Max(0, sumXX / area - meanX * meanX));
                result.YStdDev = Math.Sqrt(Math.Max(0, sumYY / area - meanY * meanY));
            }
            result.MotionSize = motion;
            result.MotionFound = motion > 0 && motion >= areaThreshold;
            if (motion > 0)
            {
                result.XMotion = (int)Math.Round(motionX / motion);
                result.YMotion = (int)Math.Round(motionY / motion);
            }
            return result;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SubscribeHandler(Subscribe subscribe)
        {
            SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort);
        }

        /// <summary>
        /// Replaces the tracking colour of the slot the body's Name says.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetObjectTrackingColorHandler(SetObjectTrackingColor update)
        {
            switch (update.Body.Name)
            {
                case ColorVector.TrackingColor.Ball:
                    _state.TrackingObjectColorBall = update.Body;
                    break;
                case ColorVector.TrackingColor.Yellow:
                    _state.TrackingObjectColorYellow = update.Body;
                    break;
                case ColorVector.TrackingColor.Blue:
                    _state.TrackingObjectColorBlue = update.Body;
                    break;
                case ColorVector.TrackingColor.Pink:
                    _state.TrackingObjectColorPink = update.Body;
                    break;
                default:
                    throw new ArgumentException("no tracking color slot for " + update.Body.Name);
            }
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void UpdateFieldMeasuresHandler(UpdateFieldMeasures update)
        {
            _fieldMeasures = update.Body;
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void NotifyObjectDetectionHandler(NotifyObjectDetection notify)
        {
            SendNotification(_submgrPort, notify);
            notify.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }
    }
}
