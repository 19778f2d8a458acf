/*
 * Defines the data types and messages of a color-tracking vision service built on the DSS and CCR
 * libraries. The data types are a state with four tracked color vectors, a polling interval and a
 * pixel-area threshold, plus a color vector, playing-field coordinates, a per-color detection
 * result and three empty structs. The messages are Get, Subscribe and three Update operations that
 * carry these types as bodies. Each data class follows one pattern: CopyTo assigns fields into a
 * target of the same type, Clone builds a new instance and calls CopyTo, and Serialize writes
 * fields to a BinaryWriter in a fixed order that Deserialize reads back into the same instance.
 * The binary layout is purely positional, so both methods must list the same fields in the same
 * order and width.
 */
using System;

using System.ComponentModel;

using Microsoft.Ccr.Core;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;

using Microsoft.Dss.Services.Serializer;
using W3C.Soap;

using xml = System.Xml;
using xmlSchema = System.Xml.Schema;
using dssphttp = Microsoft.Dss.Core.DsspHttp;




namespace LORRALOR.Robotics.AlveRia.Proxy {


    #region Service State

    
    /// <summary>
    /// AlveRia State
    /// This is the main data structure for this service.
    /// </summary>
    [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "AlveRiaState")]
    public class AlveRiaState
        : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Specifies the image width.
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies the image width." )]
        public const int ImageWidth = 640;

        /// <summary>
        /// Specifies the image height.
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies the image height." )]
        public const int ImageHeight = 480;

        /// <summary>
        /// Specifies maximum number of regions for segmentation.
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies maximum number of regions for segmentation." )]
        public const int MaxRegions = 100;

        /// <summary>
        /// Specifies maximum number of bots to be tracked.
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies maximum number of bots to be tracked." )]
        public const int MaxBotTracks = 6;

        /// <summary>
        /// Polling interval in milliseconds; Serialize writes it first, as a 4-byte int, and
        /// Deserialize reads it first.
        /// </summary>
        private int _WebCamPollingIntervalInMs;

        /// <summary>
        /// First of the four color vectors. It may be null: Serialize then writes only a 0 flag
        /// byte, and CopyTo assigns nothing to the target for it.
        /// </summary>
        private ColorVector _TrackingObjectColorBall;

        /// <summary>
        /// Second color vector in the binary layout, after the ball vector; the same null handling
        /// applies.
        /// </summary>
        private ColorVector _TrackingObjectColorYellow;

        /// <summary>
        /// Third color vector in the binary layout; the same null handling applies.
        /// </summary>
        private ColorVector _TrackingObjectColorBlue;

        /// <summary>
        /// Fourth and last color vector in the binary layout; the same null handling applies.
        /// </summary>
        private ColorVector _TrackingObjectColorPink;

        /// <summary>
        /// Minimum pixel area, written last as a 4-byte int after the four optional color vectors.
        /// </summary>
        private int _ColorAreaThreshold;
        
        /// <summary>
        /// Constructor for AlveRiaState
        /// </summary>
        public AlveRiaState()
        {
        }

        /// <summary>
        /// Indicates the polling interval for the webcam service (in ms).
        /// </summary>
        [DataMember(Order = -1)]
        [Description("Indicates the polling interval for the webcam service (in ms).")]
        public int WebCamPollingIntervalInMs
        {
            get { return _WebCamPollingIntervalInMs; }
            // Stored exactly as given; zero or negative values are accepted here with no range
            // check.
            set { _WebCamPollingIntervalInMs = value; }
        }

        /// <summary>
        /// Specifies the color to be tracked (RGB and similarity threshold).
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies the color to be tracked (RGB and similarity threshold)." )]
        public ColorVector TrackingObjectColorBall
        {
            // Returns the stored reference, not a copy, so a caller that edits the returned vector
            // edits this state's vector too.
            get { return _TrackingObjectColorBall; }
            // Stores the caller's reference as is; a later edit to that object by the caller shows
            // up in this state.
            set { _TrackingObjectColorBall = value; }
        }

        /// <summary>
        /// Specifies the color to be tracked (RGB and similarity threshold).
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies the color to be tracked (RGB and similarity threshold)." )]
        public ColorVector TrackingObjectColorYellow
        {
            get { return _TrackingObjectColorYellow; }
            // Stores the caller's reference directly, as the ball setter does.
            set { _TrackingObjectColorYellow = value; }
        }

        /// <summary>
        /// Specifies the color to be tracked (RGB and similarity threshold).
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies the color to be tracked (RGB and similarity threshold)." )]
        public ColorVector TrackingObjectColorBlue
        {
            get { return _TrackingObjectColorBlue; }
            // Stores the caller's reference directly, as the ball setter does.
            set { _TrackingObjectColorBlue = value; }
        }

        /// <summary>
        /// Specifies the color to be tracked (RGB and similarity threshold).
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies the color to be tracked (RGB and similarity threshold)." )]
        public ColorVector TrackingObjectColorPink
        {
            get { return _TrackingObjectColorPink; }
            // Stores the caller's reference directly, as the ball setter does.
            set { _TrackingObjectColorPink = value; }
        }

        /// <summary>
        /// Specifies the color object detection area threshold (minimum number of pixels).
        ///(Default value = 200, typical range = 50-5000)
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Specifies the color object detection area threshold (minimum number of pixels).\n(Default value = 200, typical range = 50-5000)" )]
        public int ColorAreaThreshold
        {
            get { return _ColorAreaThreshold; }
            // No range check; the value is kept as given.
            set { _ColorAreaThreshold = value; }
        }
        
        /// <summary>
        /// Copy all properties
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException if target is not a AlveRiaState. Callers must
            // pass this exact type or a subclass.
            AlveRiaState theCopy = (AlveRiaState)target;
            // Integers are assigned directly. The four vectors below each get a fresh ColorVector,
            // so the copy never shares a vector object with the source.
            theCopy._WebCamPollingIntervalInMs = _WebCamPollingIntervalInMs;
            // If the source vector is null, nothing is assigned, and a reused target keeps
            // whatever vector it already had. Clone avoids this because its new target starts with
            // all vectors null.
            if(_TrackingObjectColorBall != null)
            {
                // The new instance is filled by ColorVector.CopyTo. Changing the copy's red value
                // later leaves the source's ball vector unchanged.
                ColorVector bCopy = new ColorVector();
                _TrackingObjectColorBall.CopyTo(bCopy);
                theCopy._TrackingObjectColorBall=bCopy;
            }
            // Same presence check and fresh-instance copy as the ball vector, for the yellow
            // vector.
            if(_TrackingObjectColorYellow != null)
            {
                ColorVector bCopy = new ColorVector();
                _TrackingObjectColorYellow.CopyTo(bCopy);
                theCopy._TrackingObjectColorYellow=bCopy;
            }
            // Same presence check and fresh-instance copy, for the blue vector.
            if(_TrackingObjectColorBlue != null)
            {
                ColorVector bCopy = new ColorVector();
                _TrackingObjectColorBlue.CopyTo(bCopy);
                theCopy._TrackingObjectColorBlue=bCopy;
            }
            // Same presence check and fresh-instance copy, for the pink vector.
            if(_TrackingObjectColorPink != null)
            {
                ColorVector bCopy = new ColorVector();
                _TrackingObjectColorPink.CopyTo(bCopy);
                theCopy._TrackingObjectColorPink=bCopy;
            }
            // The threshold is an int, so plain assignment is enough.
            theCopy._ColorAreaThreshold = _ColorAreaThreshold;
        }

        /// <summary>
        /// Make a copy of AlveRiaState
        /// </summary>
        /// <returns>A deep copy of AlveRiaState</returns>
        public virtual object Clone()
        {
            // A new state has zero integers and null vectors, so any null vector in the source
            // stays null in the clone.
            AlveRiaState retVal = new AlveRiaState();
            // CopyTo does all the field work; Clone only supplies a target of the exact type, so
            // the cast inside CopyTo succeeds.
            this.CopyTo(retVal);
            return retVal;
        }

        /// <summary>
        /// Serializes AlveRiaState object
        /// </summary>
        /// <param name="writer">binary writer</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Layout: int32 interval (4 bytes), then for the ball, yellow, blue and pink vectors a
            // flag byte plus an optional 36-byte ColorVector body, then int32 threshold. Example:
            // all four present gives 4 + 4 × (1 + 36) + 4 = 156 bytes; all null gives 4 + 4 + 4 =
            // 12 bytes.
            writer.Write(_WebCamPollingIntervalInMs);
            // A 0 flag marks an absent vector. Deserialize reads this byte to decide whether a
            // vector body follows.
            if (_TrackingObjectColorBall == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                // A 1 flag is written before the body so the reader knows 36 bytes of vector data
                // come next.
                writer.Write((byte)1);
                _TrackingObjectColorBall.Serialize(writer);
            }
            // Same flag-then-body pattern for the yellow vector; its position after the ball
            // vector must match Deserialize.
            if (_TrackingObjectColorYellow == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                _TrackingObjectColorYellow.Serialize(writer);
            }
            // Same flag-then-body pattern for the blue vector.
            if (_TrackingObjectColorBlue == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                _TrackingObjectColorBlue.Serialize(writer);
            }
            // Same flag-then-body pattern for the pink vector.
            if (_TrackingObjectColorPink == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                _TrackingObjectColorPink.Serialize(writer);
            }
            // The threshold comes after all four flags, so its offset depends on how many vectors
            // were present.
            writer.Write(_ColorAreaThreshold);
        }

        /// <summary>
        /// Deserializes and builds a AlveRiaState object
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <returns>AlveRiaState deserialized from the reader</returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads in exactly the order Serialize writes. Reordering any read shifts every later
            // field and yields wrong values.
            _WebCamPollingIntervalInMs = reader.ReadInt32();
            // Any nonzero flag means a vector body follows. On 0, no body bytes are consumed and
            // the field is not assigned, so it keeps its current value (null on a fresh instance).
            if (reader.ReadByte() != 0)
            {
                // A new ColorVector reads its own 36 bytes and returns itself; the cast restores
                // the static type.
                _TrackingObjectColorBall = ((ColorVector)(new ColorVector()).Deserialize(reader));
            }
            // Second flag, for the yellow vector.
            if (reader.ReadByte() != 0)
            {
                _TrackingObjectColorYellow = ((ColorVector)(new ColorVector()).Deserialize(reader));
            }
            // Third flag, for the blue vector.
            if (reader.ReadByte() != 0)
            {
                _TrackingObjectColorBlue = ((ColorVector)(new ColorVector()).Deserialize(reader));
            }
            // Fourth flag, for the pink vector.
            if (reader.ReadByte() != 0)
            {
                _TrackingObjectColorPink = ((ColorVector)(new ColorVector()).Deserialize(reader));
            }
            // The final int32 is read only after all four flags and bodies have been consumed.
            _ColorAreaThreshold = reader.ReadInt32();
            // Returns this same instance, now filled, rather than a new object.
            return this;
        }
    }

    /// <summary>
    /// Color Vector
    /// </summary>
    [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "ColorVector")]
    public class ColorVector
        : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// The Name this ColorVector represents
        /// </summary>
        [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
        [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "TrackingColor")]
        public enum TrackingColor
        {
            /// <summary>
            /// Ball
            /// </summary>
            Ball = 0,
            /// <summary>
            /// Yellow
            /// </summary>
            Yellow = 1,
            /// <summary>
            /// Blue
            /// </summary>
            Blue = 2,
            /// <summary>
            /// Pink
            /// </summary>
            Pink = 3,
            /// <summary>
            /// None
            /// </summary>
            None = 4,
        }

        /// <summary>
        /// Enum tag for the vector. It is serialized as its int32 value; on read, the cast accepts
        /// any int, including values outside 0–4.
        /// </summary>
        private TrackingColor _Name;

        /// <summary>
        /// Normalized red share. Example: a pixel of (200, 100, 100) gives 200 / 400 = 0.5 red,
        /// with green and blue 0.25 each.
        /// </summary>
        private double _Red;

        /// <summary>
        /// Normalized green share; with the red, green and blue shares described, the three add up
        /// to 1.0 for a nonblack pixel.
        /// </summary>
        private double _Green;

        /// <summary>
        /// Normalized blue share, stored as a double like the other components.
        /// </summary>
        private double _Blue;

        /// <summary>
        /// Threshold used when comparing colors. This class only stores, copies and serializes it
        /// and does no comparison itself.
        /// </summary>
        private double _SimilarityMeasure;
        
        /// <summary>
        /// Constructor for ColorVector
        /// </summary>
        public ColorVector()
        {
        }

        /// <summary>
        /// The Name this ColorVector represents
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "The Name this ColorVector represents" )]
        public TrackingColor Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Indicates the normalized Red value = Red/(Red+Green+Blue).
        ///(Range = 0.0-1.0)
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Indicates the normalized Red value = Red/(Red+Green+Blue).\n(Range = 0.0-1.0)" )]
        public double Red
        {
            get { return _Red; }
            // No clamping to the 0.0–1.0 range described; out-of-range values are stored as given.
            set { _Red = value; }
        }

        /// <summary>
        /// Indicates the normalized Green value = Green/(Red+Green+Blue).
        ///(Range = 0.0-1.0)
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Indicates the normalized Green value = Green/(Red+Green+Blue).\n(Range = 0.0-1.0)" )]
        public double Green
        {
            get { return _Green; }
            set { _Green = value; }
        }

        /// <summary>
        /// Indicates the normalized Blue value = Blue/(Red+Green+Blue).
        ///(Range = 0.0-1.0)
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Indicates the normalized Blue value = Blue/(Red+Green+Blue).\n(Range = 0.0-1.0)" )]
        public double Blue
        {
            get { return _Blue; }
            set { _Blue = value; }
        }

        /// <summary>
        /// Indicates the similarity threshold value; comparing two color vectors.
        ///(Typical range = 0.9~1.0)
        /// </summary>
        [DataMember( Order = -1 )]
        [Description( "Indicates the similarity threshold value; comparing two color vectors.\n(Typical range = 0.9~1.0)" )]
        public double SimilarityMeasure
        {
            get { return _SimilarityMeasure; }
            set { _SimilarityMeasure = value; }
        }
        
        /// <summary>
        /// Copy all properties
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Every field is an enum or double, so plain assignment leaves the target fully
            // independent of the source.
            ColorVector theCopy = (ColorVector)target;
            theCopy._Name = _Name;
            theCopy._Red = _Red;
            theCopy._Green = _Green;
            theCopy._Blue = _Blue;
            theCopy._SimilarityMeasure = _SimilarityMeasure;
        }

        /// <summary>
        /// Make a copy of ColorVector
        /// </summary>
        /// <returns>A deep copy of ColorVector</returns>
        public virtual object Clone()
        {
            // A fresh instance filled by CopyTo; this is the same path AlveRiaState.CopyTo uses
            // for its nested vectors.
            ColorVector retVal = new ColorVector();
            this.CopyTo(retVal);
            return retVal;
        }

        /// <summary>
        /// Serializes ColorVector object
        /// </summary>
        /// <param name="writer">binary writer</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Fixed 36-byte layout: int32 name, then four 8-byte doubles for red, green, blue and
            // similarity. AlveRiaState's layout relies on this size and order.
            writer.Write((int)_Name);
            writer.Write(_Red);
            writer.Write(_Green);
            writer.Write(_Blue);
            writer.Write(_SimilarityMeasure);
        }

        /// <summary>
        /// Deserializes and builds a ColorVector object
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <returns>ColorVector deserialized from the reader</returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the same five fields in the same order and widths as Serialize.
            _Name = (TrackingColor)reader.ReadInt32();
            _Red = reader.ReadDouble();
            _Green = reader.ReadDouble();
            _Blue = reader.ReadDouble();
            _SimilarityMeasure = reader.ReadDouble();
            // Returns this, so callers can construct, deserialize and cast in a single expression.
            return this;
        }
    }

    /// <summary>
    /// Distance measures of the playing field
    /// </summary>
    [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "FieldMeasures")]
    public class FieldMeasures
        : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Timestamp, serialized through BinarySerializationHelper rather than written directly
        /// like the int fields.
        /// </summary>
        private DateTime _TimeStamp;

        /// <summary>
        /// X image coordinates of the field corners. Each point is split across an X field and a
        /// matching Y field further down.
        /// </summary>
        private int _TopLeftX;

        private int _TopRightX;

        private int _BottomLeftX;

        private int _BottomRightX;

        /// <summary>
        /// X coordinates of the goal ends, left goal then right goal, each with an upper and lower
        /// value.
        /// </summary>
        private int _LeftGoalUpperX;

        private int _LeftGoalLowerX;

        private int _RightGoalUpperX;

        private int _RightGoalLowerX;

        /// <summary>
        /// Y coordinates, declared in the same point order as the X fields above, so TopLeftX pairs
        /// with TopLeftY.
        /// </summary>
        private int _TopLeftY;

        private int _TopRightY;

        private int _BottomLeftY;

        private int _BottomRightY;

        private int _LeftGoalUpperY;

        private int _LeftGoalLowerY;

        private int _RightGoalUpperY;

        private int _RightGoalLowerY;
        
        /// <summary>
        /// Constructor for FieldMeasures
        /// </summary>
        public FieldMeasures()
        {
        }

        /// <summary>
        /// A DataMember without a Description attribute, unlike the properties of the state and
        /// color vector classes.
        /// </summary>
        [DataMember (Order = -1)]
        public DateTime TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

        [DataMember (Order = -1)]
        public int TopLeftX
        {
            get { return _TopLeftX; }
            set { _TopLeftX = value; }
        }

        [DataMember (Order = -1)]
        public int TopRightX
        {
            get { return _TopRightX; }
            set { _TopRightX = value; }
        }

        [DataMember (Order = -1)]
        public int BottomLeftX
        {
            get { return _BottomLeftX; }
            set { _BottomLeftX = value; }
        }

        [DataMember (Order = -1)]
        public int BottomRightX
        {
            get { return _BottomRightX; }
            set { _BottomRightX = value; }
        }

        [DataMember (Order = -1)]
        public int LeftGoalUpperX
        {
            get { return _LeftGoalUpperX; }
            set { _LeftGoalUpperX = value; }
        }

        [DataMember (Order = -1)]
        public int LeftGoalLowerX
        {
            get { return _LeftGoalLowerX; }
            set { _LeftGoalLowerX = value; }
        }

        [DataMember (Order = -1)]
        public int RightGoalUpperX
        {
            get { return _RightGoalUpperX; }
            set { _RightGoalUpperX = value; }
        }

        [DataMember (Order = -1)]
        public int RightGoalLowerX
        {
            get { return _RightGoalLowerX; }
            set { _RightGoalLowerX = value; }
        }

        [DataMember (Order = -1)]
        public int TopLeftY
        {
            get { return _TopLeftY; }
            set { _TopLeftY = value; }
        }

        [DataMember (Order = -1)]
        public int TopRightY
        {
            get { return _TopRightY; }
            set { _TopRightY = value; }
        }

        [DataMember (Order = -1)]
        public int BottomLeftY
        {
            get { return _BottomLeftY; }
            set { _BottomLeftY = value; }
        }

        [DataMember (Order = -1)]
        public int BottomRightY
        {
            get { return _BottomRightY; }
            set { _BottomRightY = value; }
        }

        [DataMember (Order = -1)]
        public int LeftGoalUpperY
        {
            get { return _LeftGoalUpperY; }
            set { _LeftGoalUpperY = value; }
        }

        [DataMember (Order = -1)]
        public int LeftGoalLowerY
        {
            get { return _LeftGoalLowerY; }
            set { _LeftGoalLowerY = value; }
        }

        [DataMember (Order = -1)]
        public int RightGoalUpperY
        {
            get { return _RightGoalUpperY; }
            set { _RightGoalUpperY = value; }
        }

        [DataMember (Order = -1)]
        public int RightGoalLowerY
        {
            get { return _RightGoalLowerY; }
            set { _RightGoalLowerY = value; }
        }
        
        /// <summary>
        /// Copy all properties
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            FieldMeasures theCopy = (FieldMeasures)target;
            // All fields are value types (DateTime and int), so assignment produces an independent
            // copy.
            theCopy._TimeStamp = _TimeStamp;
            theCopy._TopLeftX = _TopLeftX;
            theCopy._TopRightX = _TopRightX;
            theCopy._BottomLeftX = _BottomLeftX;
            theCopy._BottomRightX = _BottomRightX;
            theCopy._LeftGoalUpperX = _LeftGoalUpperX;
            theCopy._LeftGoalLowerX = _LeftGoalLowerX;
            theCopy._RightGoalUpperX = _RightGoalUpperX;
            theCopy._RightGoalLowerX = _RightGoalLowerX;
            theCopy._TopLeftY = _TopLeftY;
            theCopy._TopRightY = _TopRightY;
            theCopy._BottomLeftY = _BottomLeftY;
            theCopy._BottomRightY = _BottomRightY;
            theCopy._LeftGoalUpperY = _LeftGoalUpperY;
            theCopy._LeftGoalLowerY = _LeftGoalLowerY;
            theCopy._RightGoalUpperY = _RightGoalUpperY;
            theCopy._RightGoalLowerY = _RightGoalLowerY;
        }

        /// <summary>
        /// Make a copy of FieldMeasures
        /// </summary>
        /// <returns>A deep copy of FieldMeasures</returns>
        public virtual object Clone()
        {
            FieldMeasures retVal = new FieldMeasures();
            this.CopyTo(retVal);
            return retVal;
        }

        /// <summary>
        /// Serializes FieldMeasures object
        /// </summary>
        /// <param name="writer">binary writer</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Layout: the timestamp through the helper, then 16 int32 values (the eight X values,
            // then the eight Y values), which is 64 bytes after the timestamp.
            BinarySerializationHelper.SerializeDateTime(_TimeStamp, writer);
            // The X block starts here in the order corners, then left goal, then right goal;
            // Deserialize repeats this order.
            writer.Write(_TopLeftX);
            writer.Write(_TopRightX);
            writer.Write(_BottomLeftX);
            writer.Write(_BottomRightX);
            writer.Write(_LeftGoalUpperX);
            writer.Write(_LeftGoalLowerX);
            writer.Write(_RightGoalUpperX);
            writer.Write(_RightGoalLowerX);
            // The Y block follows in the same point order as the X block.
            writer.Write(_TopLeftY);
            writer.Write(_TopRightY);
            writer.Write(_BottomLeftY);
            writer.Write(_BottomRightY);
            writer.Write(_LeftGoalUpperY);
            writer.Write(_LeftGoalLowerY);
            writer.Write(_RightGoalUpperY);
            writer.Write(_RightGoalLowerY);
        }

        /// <summary>
        /// Deserializes and builds a FieldMeasures object
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <returns>FieldMeasures deserialized from the reader</returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the timestamp through the matching helper before any int, mirroring Serialize.
            _TimeStamp = BinarySerializationHelper.DeserializeDateTime(reader);
            _TopLeftX = reader.ReadInt32();
            _TopRightX = reader.ReadInt32();
            _BottomLeftX = reader.ReadInt32();
            _BottomRightX = reader.ReadInt32();
            _LeftGoalUpperX = reader.ReadInt32();
            _LeftGoalLowerX = reader.ReadInt32();
            _RightGoalUpperX = reader.ReadInt32();
            _RightGoalLowerX = reader.ReadInt32();
            // The Y values start after all eight X values, as in Serialize.
            _TopLeftY = reader.ReadInt32();
            _TopRightY = reader.ReadInt32();
            _BottomLeftY = reader.ReadInt32();
            _BottomRightY = reader.ReadInt32();
            _LeftGoalUpperY = reader.ReadInt32();
            _LeftGoalLowerY = reader.ReadInt32();
            _RightGoalUpperY = reader.ReadInt32();
            _RightGoalLowerY = reader.ReadInt32();
            // Returns this same instance, now holding the deserialized values.
            return this;
        }
    }

    /// <summary>
    /// Result of tracking one colour in a frame: where its pixels lie and how they moved since the
    /// last frame
    /// </summary>
    [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "ObjectResult")]
    public class ObjectResult
        : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Detection flag; the detection logic that sets it is not in this class, which only holds
        /// and transfers the value.
        /// </summary>
        private bool _ObjectFound;

        /// <summary>
        /// Mean pixel positions are stored as ints, so any fraction from averaging is not kept
        /// here.
        /// </summary>
        private int _XMean;

        private int _YMean;

        private int _Area;

        /// <summary>
        /// Spreads of the pixel positions, stored as doubles, unlike the integer means.
        /// </summary>
        private double _XStdDev;

        private double _YStdDev;

        /// <summary>
        /// The motion fields form a second group, independent of the color fields; either group can
        /// be set while the other is not.
        /// </summary>
        private bool _MotionFound;

        private int _XMotion;

        private int _YMotion;

        private int _MotionSize;

        /// <summary>
        /// Constructor for ObjectResult
        /// </summary>
        public ObjectResult()
        {
        }

        [DataMember (Order = -1)]
        [Description( "Indicates whether the colored object was found (Area reaches the area threshold)." )]
        public bool ObjectFound
        {
            get { return _ObjectFound; }
            set { _ObjectFound = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the mean X position of the object's pixels." )]
        public int XMean
        {
            get { return _XMean; }
            set { _XMean = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the mean Y position of the object's pixels." )]
        public int YMean
        {
            get { return _YMean; }
            set { _YMean = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the number of the object's pixels." )]
        public int Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the standard deviation of the X positions of the object's pixels." )]
        public double XStdDev
        {
            get { return _XStdDev; }
            set { _XStdDev = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the standard deviation of the Y positions of the object's pixels." )]
        public double YStdDev
        {
            get { return _YStdDev; }
            set { _YStdDev = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates whether the object moved since the last frame." )]
        public bool MotionFound
        {
            get { return _MotionFound; }
            set { _MotionFound = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the mean X position of the pixels that changed since the last frame." )]
        public int XMotion
        {
            get { return _XMotion; }
            set { _XMotion = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the mean Y position of the pixels that changed since the last frame." )]
        public int YMotion
        {
            get { return _YMotion; }
            set { _YMotion = value; }
        }

        [DataMember (Order = -1)]
        [Description( "Indicates the number of pixels that changed since the last frame." )]
        public int MotionSize
        {
            get { return _MotionSize; }
            set { _MotionSize = value; }
        }

        /// <summary>
        /// Copy all properties
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            ObjectResult theCopy = (ObjectResult)target;
            // All fields are bool, int or double, so assignment gives a fully independent copy.
            theCopy._ObjectFound = _ObjectFound;
            theCopy._XMean = _XMean;
            theCopy._YMean = _YMean;
            theCopy._Area = _Area;
            theCopy._XStdDev = _XStdDev;
            theCopy._YStdDev = _YStdDev;
            theCopy._MotionFound = _MotionFound;
            theCopy._XMotion = _XMotion;
            theCopy._YMotion = _YMotion;
            theCopy._MotionSize = _MotionSize;
        }

        /// <summary>
        /// Make a copy of ObjectResult
        /// </summary>
        /// <returns>A deep copy of ObjectResult</returns>
        public virtual object Clone()
        {
            ObjectResult retVal = new ObjectResult();
            this.CopyTo(retVal);
            return retVal;
        }

        /// <summary>
        /// Serializes ObjectResult object
        /// </summary>
        /// <param name="writer">binary writer</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Layout of 42 bytes: bool (1), three int32 (12), two doubles (16), bool (1), three
            // int32 (12).
            writer.Write(_ObjectFound);
            writer.Write(_XMean);
            writer.Write(_YMean);
            writer.Write(_Area);
            writer.Write(_XStdDev);
            writer.Write(_YStdDev);
            writer.Write(_MotionFound);
            writer.Write(_XMotion);
            writer.Write(_YMotion);
            writer.Write(_MotionSize);
        }

        /// <summary>
        /// Deserializes and builds a ObjectResult object
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <returns>ObjectResult deserialized from the reader</returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the same fields in the same order and widths; a change to either method must
            // be made in both.
            _ObjectFound = reader.ReadBoolean();
            _XMean = reader.ReadInt32();
            _YMean = reader.ReadInt32();
            _Area = reader.ReadInt32();
            _XStdDev = reader.ReadDouble();
            _YStdDev = reader.ReadDouble();
            _MotionFound = reader.ReadBoolean();
            _XMotion = reader.ReadInt32();
            _YMotion = reader.ReadInt32();
            _MotionSize = reader.ReadInt32();
            // Returns this same instance, filled from the stream.
            return this;
        }
    }

    /// <summary>
    /// A struct with no fields. Its Serialize writes nothing and its Deserialize reads nothing, so
    /// it takes no bytes in a stream.
    /// </summary>
    [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "PointType")]
    public struct PointType
        : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Always throws, so copies of this struct must come from Clone or plain assignment.
        /// </summary>
        public void CopyTo (IDssSerializable target)
        {
            throw new System.InvalidOperationException( "CopyTo() is not valid for structs!" );
        }

        /// <summary>
        /// Make a copy of PointType
        /// </summary>
        /// <returns>A deep copy of PointType</returns>
        public object Clone()
        {
            // Assigning a struct copies it by value; returning it as object boxes that copy.
            PointType retVal = this;
            return retVal;
        }

        /// <summary>
        /// Serializes PointType object
        /// </summary>
        /// <param name="writer">binary writer</param>
        public void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserializes and builds a PointType object
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <returns>PointType deserialized from the reader</returns>
        public object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes nothing from the reader and returns a boxed copy of this value.
            return this;
        }
    }

    /// <summary>
    /// The same empty-struct pattern as PointType: no fields, nothing written, nothing read.
    /// </summary>
    [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "RectangleType")]
    public struct RectangleType
        : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Always throws; use Clone or assignment to copy.
        /// </summary>
        public void CopyTo (IDssSerializable target)
        {
            throw new System.InvalidOperationException( "CopyTo() is not valid for structs!" );
        }

        /// <summary>
        /// Make a copy of RectangleType
        /// </summary>
        /// <returns>A deep copy of RectangleType</returns>
        public object Clone()
        {
            // The value copy is boxed on return.
            RectangleType retVal = this;
            return retVal;
        }

        /// <summary>
        /// Serializes RectangleType object
        /// </summary>
        /// <param name="writer">binary writer</param>
        public void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserializes and builds a RectangleType object
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <returns>RectangleType deserialized from the reader</returns>
        public object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads no bytes; the reader's position is unchanged.
            return this;
        }
    }


    /// <summary>
    /// The same empty-struct pattern as PointType and RectangleType.
    /// </summary>
    [DataContract(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.robotclub.example/2011/09/simplevisionmodule.html", ElementName = "BotTracksType")]
    public struct BotTracksType
        : IDssSerializable, System.ICloneable
    {
        /// <summary>
        /// Always throws, as in the other two structs.
        /// </summary>
        public void CopyTo (IDssSerializable target)
        {
            throw new System.InvalidOperationException( "CopyTo() is not valid for structs!" );
        }

        /// <summary>
        /// Make a copy of BotTracksType
        /// </summary>
        /// <returns>A deep copy of BotTracksType</returns>
        public object Clone()
        {
            // Returns a boxed copy of the value.
            BotTracksType retVal = this;
            return retVal;
        }

        /// <summary>
        /// Serializes BotTracksType object
        /// </summary>
        /// <param name="writer">binary writer</param>
        public void Serialize(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Deserializes and builds a BotTracksType object
        /// </summary>
        /// <param name="reader">binary reader</param>
        /// <returns>BotTracksType deserialized from the reader</returns>
        public object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads no bytes and returns a boxed copy of this value.
            return this;
        }
    }

    #endregion


    #region Service Operations Port

    #region Get Operation

    /// <summary>
    /// Get Operation
    /// </summary>
    [System.Xml.Serialization.XmlType (IncludeInSchema = false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<GetRequestType, PortSet<AlveRiaState, Fault>>
    {
        /// <summary>
        /// Get Operation
        /// </summary>
        public Get()
        {
        }
        
        /// <summary>
        /// Get Operation with HttpGet support
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) : base (body)
        {
        }


        /// <summary>
        /// Get Operation
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, PortSet<AlveRiaState, Fault> responsePort) : base (body, responsePort)
        {
        }

        
    }
    #endregion

    #region Subscribe
    
    /// <summary>
    /// Subscribe to any changes of the vision module service state.
    /// </summary>
    [System.Xml.Serialization.XmlType (IncludeInSchema = false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Subscribe Operation
        /// </summary>
        public Subscribe()
        {
        }
        
        /// <summary>
        /// Subscribe Operation
        /// </summary>
        public Subscribe(SubscribeRequestType body) : base(body)
        {
        }
        
        /// <summary>
        /// Subscribe Operation
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    #endregion
    #region SetObjectTrackingColor
    
    /// <summary>
    /// Sets the color vector to be tracked.
    /// </summary>
[Description("Sets the object tracking color.")]
[System.Xml.Serialization.XmlType (IncludeInSchema = false)]
    public class SetObjectTrackingColor : Microsoft.Dss.ServiceModel.Dssp.Update<ColorVector, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// SetObjectTrackingColor Operation
        /// </summary>
        public SetObjectTrackingColor()
        {
        }

        /// <summary>
        /// SetObjectTrackingColor Operation
        /// </summary>
        public SetObjectTrackingColor(ColorVector body) : base(body)
        {
        }

        /// <summary>
        /// SetObjectTrackingColor Operation
        /// </summary>
        public SetObjectTrackingColor(ColorVector body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    #endregion
    #region UpdateFieldMeasures
    
    /// <summary>
    /// Sets the field measures.
    /// </summary>
[Description("Updates the measures of the field.")]
[System.Xml.Serialization.XmlType (IncludeInSchema = false)]
    public class UpdateFieldMeasures : Microsoft.Dss.ServiceModel.Dssp.Update<FieldMeasures, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// UpdateFieldMeasures Operation
        /// </summary>
        public UpdateFieldMeasures()
        {
        }

        /// <summary>
        /// UpdateFieldMeasures Operation
        /// </summary>
        public UpdateFieldMeasures(FieldMeasures body) : base(body)
        {
        }

        /// <summary>
        /// UpdateFieldMeasures Operation
        /// </summary>
        public UpdateFieldMeasures(FieldMeasures body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
        #endregion
        #region NotifyObjectDetection
    
    /// <summary>
    /// Send notifications regarding detection of a colored object.
    /// </summary>
[DisplayName("DetectColoredObject")]
[Description("Indicates that a colored object has been detected.")]
[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public class NotifyObjectDetection : Microsoft.Dss.ServiceModel.Dssp.Update<ObjectResult, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// NotifyObjectDetection Operation
        /// </summary>
        public NotifyObjectDetection()
        {
        }

        /// <summary>
        /// NotifyObjectDetection Operation
        /// </summary>
        public NotifyObjectDetection(ObjectResult body) : base(body)
        {
        }

        /// <summary>
        /// NotifyObjectDetection Operation
        /// </summary>
        public NotifyObjectDetection(ObjectResult body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    #endregion
    #endregion
}
