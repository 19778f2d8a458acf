/*
 * Defines the data and messages the AlveRia service exchanges: its saved state, the colour vectors
 * that pixels are matched against, the field measures it passes on, and the result of tracking one
 * frame. FrameHandler reads TrackingObjectColorBall and ColorAreaThreshold from the state and
 * calls ColorVector.Matches for every pixel. It fills an ObjectResult, and when an object is found
 * it posts that result back to its own port as NotifyObjectDetection. SetObjectTrackingColor and
 * UpdateFieldMeasures replace parts of this data between frames.
 */
using System;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace LORRALOR.Robotics.AlveRia
{
    /// <summary>
    /// AlveRia Contract
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for AlveRia
        /// </summary>
        [DataMember]
        public const String Identifier = "http://www.weltalor.nl/2011/09/alveria.html";
    }

    /// <summary>
    /// AlveRia State
    /// </summary>
    [DataContract()]
    public class AlveRiaState
    {
        [DataMember(Order = -1)]
        [Description("Specifies the image width.")]
        public const int ImageWidth = 640;

        [DataMember(Order = -1)]
        [Description("Specifies the image height.")]
        public const int ImageHeight = 480;

        [DataMember(Order = -1)]
        [Description("Specifies maximum number of regions for segmentation.")]
        public const int MaxRegions = 100;

        [DataMember(Order = -1)]
        [Description("Specifies maximum number of bots to be tracked.")]
        public const int MaxBotTracks = 6;

        /// <summary>
        /// MainLoop queries a frame, handles it or logs the fault, then waits this many
        /// milliseconds before the next query, so one frame period is this wait plus the query
        /// time. Start sets 100 when no config file provides a state.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the polling interval for the webcam service (in ms).")]
        public int WebCamPollingIntervalInMs { get; set; }

        /// <summary>
        /// This is the only colour FrameHandler tracks. While it is null no pixel matches, so Area
        /// stays 0 and ObjectFound is false on every frame.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Specifies the color to be tracked (RGB and similarity threshold).")]
        public ColorVector TrackingObjectColorBall { get; set; }

        /// <summary>
        /// SetObjectTrackingColor stores a body here when its Name is Yellow; the Blue and Pink
        /// slots below are filled the same way.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Specifies the color to be tracked (RGB and similarity threshold).")]
        public ColorVector TrackingObjectColorYellow { get; set; }

        [DataMember(Order = -1)]
        [Description("Specifies the color to be tracked (RGB and similarity threshold).")]
        public ColorVector TrackingObjectColorBlue { get; set; }

        [DataMember(Order = -1)]
        [Description("Specifies the color to be tracked (RGB and similarity threshold).")]
        public ColorVector TrackingObjectColorPink { get; set; }

        /// <summary>
        /// FindObject compares this threshold with both Area and MotionSize. Each test also needs a
        /// count above zero, so a threshold of 0 or less still needs one pixel. Start sets 200 when
        /// there is no config file.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Specifies the color object detection area threshold (minimum number of pixels).\n(Default value = 200, typical range = 50-5000)")]
        public int ColorAreaThreshold { get; set; }
    }

    /// <summary>
    /// Color Vector: a tracked colour as normalized channels, and how similar a pixel must be to it
    /// </summary>
    [DataContract()]
    public class ColorVector
    {
        /// <summary>
        /// The Name this ColorVector represents
        /// </summary>
        [DataContract()]
        public enum TrackingColor
        {
            Ball = 0,
            Yellow = 1,
            Blue = 2,
            Pink = 3,
            /// <summary>
            /// SetObjectTrackingColorHandler has no slot for None, so it throws an
            /// ArgumentException for a body with this Name.
            /// </summary>
            None = 4,
        }

        [DataMember(Order = -1)]
        [Description("The Name this ColorVector represents")]
        public TrackingColor Name { get; set; }

        /// <summary>
        /// Matches uses a cosine, which ignores the vector's length, so only the proportions of
        /// Red, Green and Blue matter: (0.5, 0.25, 0.25) and (1, 0.5, 0.5) match the same pixels.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the normalized Red value = Red/(Red+Green+Blue).\n(Range = 0.0-1.0)")]
        public double Red { get; set; }

        [DataMember(Order = -1)]
        [Description("Indicates the normalized Green value = Green/(Red+Green+Blue).\n(Range = 0.0-1.0)")]
        public double Green { get; set; }

        [DataMember(Order = -1)]
        [Description("Indicates the normalized Blue value = Blue/(Red+Green+Blue).\n(Range = 0.0-1.0)")]
        public double Blue { get; set; }

        /// <summary>
        /// At 1.0 only pixels with exactly the vector's proportions pass. At 0 or below, with no
        /// negative channel in the vector, every non-black pixel passes, because the cosine is then
        /// at least 0.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the similarity threshold value; comparing two color vectors.\n(Typical range = 0.9~1.0)")]
        public double SimilarityMeasure { get; set; }

        /// <summary>
        /// Whether a pixel has this colour: the cosine of the angle between the pixel's normalized
        /// channels and this vector reaches SimilarityMeasure (1.0 only the very same hue). A black
        /// pixel has no colour.
        /// </summary>
        public bool Matches(int red, int green, int blue)
        {
            // FindObject reorders the frame's blue-green-red bytes before this call, so the
            // arguments arrive as red, green, blue.
            double sum = red + green + blue;
            // A black pixel has no proportions, and returning here keeps the divisions below from
            // dividing by zero.
            if (sum == 0)
                return false;
            // Dividing by the sum removes brightness: (200, 100, 100) and (100, 50, 50) both give
            // 0.5, 0.25, 0.25, so a darker shade of the same hue still matches.
            double r = red / sum, g = green / sum, b = blue / sum;
            double dot = r * Red + g * Green + b * Blue;
            // Example: pixel (0.5, 0.25, 0.25) against vector (0.6, 0.2, 0.2) gives dot 0.4 and
            // lengths sqrt(0.375 × 0.44) ≈ 0.406, a cosine of about 0.985. That matches at
            // SimilarityMeasure 0.98 but not at 0.99.
            double lengths = Math.Sqrt((r * r + g * g + b * b) * (Red * Red + Green * Green + Blue * Blue));
            // lengths is 0 only when all of this vector's channels are 0, and such a vector
            // matches no pixel.
            return lengths > 0 && dot / lengths >= SimilarityMeasure;
        }
    }

    /// <summary>
    /// Distance measures of the playing field
    /// </summary>
    [DataContract()]
    public class FieldMeasures
    {
        /// <summary>
        /// FrameHandler copies each X and Y below into the vision data, but it stamps that data
        /// with the current time, not with this value.
        /// </summary>
        [DataMember(Order = -1)]
        public DateTime TimeStamp { get; set; }
        /// <summary>
        /// These values are passed on unchanged, and they stay 0 until the first
        /// UpdateFieldMeasures arrives.
        /// </summary>
        [DataMember(Order = -1)]
        public int TopLeftX { get; set; }
        [DataMember(Order = -1)]
        public int TopRightX { get; set; }
        [DataMember(Order = -1)]
        public int BottomLeftX { get; set; }
        [DataMember(Order = -1)]
        public int BottomRightX { get; set; }
        [DataMember(Order = -1)]
        public int LeftGoalUpperX { get; set; }
        [DataMember(Order = -1)]
        public int LeftGoalLowerX { get; set; }
        [DataMember(Order = -1)]
        public int RightGoalUpperX { get; set; }
        [DataMember(Order = -1)]
        public int RightGoalLowerX { get; set; }
        [DataMember(Order = -1)]
        public int TopLeftY { get; set; }
        [DataMember(Order = -1)]
        public int TopRightY { get; set; }
        [DataMember(Order = -1)]
        public int BottomLeftY { get; set; }
        [DataMember(Order = -1)]
        public int BottomRightY { get; set; }
        [DataMember(Order = -1)]
        public int LeftGoalUpperY { get; set; }
        [DataMember(Order = -1)]
        public int LeftGoalLowerY { get; set; }
        [DataMember(Order = -1)]
        public int RightGoalUpperY { get; set; }
        [DataMember(Order = -1)]
        public int RightGoalLowerY { get; set; }
    }

    /// <summary>
    /// Result of tracking one colour in a frame: where its pixels lie and how they moved since the
    /// last frame
    /// </summary>
    [DataContract()]
    public class ObjectResult
    {
        /// <summary>
        /// True only when Area is above 0 and at least ColorAreaThreshold. NotifyObjectDetection is
        /// sent only then, but the vision data's Valid flag carries this value on every frame.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates whether the colored object was found (Area reaches the area threshold).")]
        public bool ObjectFound { get; set; }

        /// <summary>
        /// Math.Round rounds halves to the even integer: matching pixels at x = 2 and x = 3 give a
        /// mean of 2.5, so XMean is 2. XMean stays 0 when Area is 0.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the mean X position of the object's pixels.")]
        public int XMean { get; set; }

        [DataMember(Order = -1)]
        [Description("Indicates the mean Y position of the object's pixels.")]
        public int YMean { get; set; }

        /// <summary>
        /// Counts every matching pixel in the frame, whether or not the pixels touch. Two separate
        /// patches of the colour add together, and their mean can fall between them.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the number of the object's pixels.")]
        public int Area { get; set; }

        /// <summary>
        /// Population deviation taken from running sums: pixels at x = 2 and 4 give sumXX/area =
        /// 10, minus mean² of 9, so 1. The value is clamped at 0 when rounding leaves the
        /// difference slightly negative.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the standard deviation of the X positions of the object's pixels.")]
        public double XStdDev { get; set; }

        [DataMember(Order = -1)]
        [Description("Indicates the standard deviation of the Y positions of the object's pixels.")]
        public double YStdDev { get; set; }

        /// <summary>
        /// Counts pixels whose match flipped since the previous frame. On the first frame, or after
        /// the frame size changes, nothing is compared, so this is false.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates whether the object moved since the last frame.")]
        public bool MotionFound { get; set; }

        /// <summary>
        /// Pixels the object left and pixels it entered both count, so for a moving ball this mean
        /// lies between its old and new positions.
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the mean X position of the pixels that changed since the last frame.")]
        public int XMotion { get; set; }

        [DataMember(Order = -1)]
        [Description("Indicates the mean Y position of the pixels that changed since the last frame.")]
        public int YMotion { get; set; }

        [DataMember(Order = -1)]
        [Description("Indicates the number of pixels that changed since the last frame.")]
        public int MotionSize { get; set; }
    }

    [DataContract()]
    public struct PointType
    {
    }

    [DataContract()]
    public struct RectangleType
    {
    }

    [DataContract()]
    public struct BotTracksType
    {
    }

    /// <summary>
    /// AlveRia main operations port
    /// </summary>
    [ServicePort()]
    public class AlveRiaOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Subscribe,
                                             SetObjectTrackingColor, UpdateFieldMeasures, NotifyObjectDetection>
    {
    }

    /// <summary>
    /// Get Operation
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<AlveRiaState, Fault>>
    {
        public Get() { }
        public Get(GetRequestType body) : base(body) { }
        public Get(GetRequestType body, PortSet<AlveRiaState, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Subscribe to the object detections and, as a TelreNia service, the vision data.
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        public Subscribe() { }
        public Subscribe(SubscribeRequestType body) : base(body) { }
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Sets the color vector to be tracked, in the slot its Name says.
    /// </summary>
    [Description("Sets the object tracking color.")]
    public class SetObjectTrackingColor : Update<ColorVector, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetObjectTrackingColor() { }
        /// <summary>
        /// The body's Name selects which of the four state slots is replaced.
        /// </summary>
        public SetObjectTrackingColor(ColorVector body) : base(body) { }
    }

    /// <summary>
    /// Sets the field measures.
    /// </summary>
    [Description("Updates the measures of the field.")]
    public class UpdateFieldMeasures : Update<FieldMeasures, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UpdateFieldMeasures() { }
        /// <summary>
        /// UpdateFieldMeasuresHandler replaces the stored measures with this whole body, and the
        /// next frame's vision data carries them.
        /// </summary>
        public UpdateFieldMeasures(FieldMeasures body) : base(body) { }
    }

    /// <summary>
    /// Send notifications regarding detection of a colored object.
    /// </summary>
    [Description("Indicates that a colored object has been detected.")]
    public class NotifyObjectDetection : Update<ObjectResult, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public NotifyObjectDetection() { }
        /// <summary>
        /// FrameHandler posts this to the service's own port when ObjectFound is true.
        /// NotifyObjectDetectionHandler then forwards it to the subscribers and replies.
        /// </summary>
        public NotifyObjectDetection(ObjectResult body) : base(body) { }
    }
}
