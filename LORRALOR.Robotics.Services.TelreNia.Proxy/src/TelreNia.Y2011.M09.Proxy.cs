/*
 * Defines the data and message types a vision service exchanges over DSS: an empty state, a
 * VisionData snapshot holding a timestamp, thirty integer coordinates and a validity flag, a
 * request wrapper holding one VisionData, and Get, Subscribe and VisionDataUpdate operation
 * messages. Each data type implements CopyTo, Clone, Serialize and Deserialize in the same way:
 * Clone builds a fresh instance and fills it through CopyTo, and each Deserialize must read fields
 * in exactly the order its Serialize writes them. VisionDataUpdateRequest nests VisionData's
 * binary form behind a one-byte presence flag. The operation classes only bind a request body type
 * to the pair of reply types their response port accepts.
 */
namespace LORRALOR.Robotics.Services.TelreNia.Proxy {
    /// <summary>
    /// The state has no data members, so its XML form is an empty element and its binary form is
    /// zero bytes long.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://www.visionmodule.example/2011/09/telrenia.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.visionmodule.example/2011/09/telrenia.html", ElementName="TelreNiaState")]
    public class TelreNiaState : Microsoft.Dss.Core.IDssSerializable, System.ICloneable {
        public TelreNiaState() {
        }
        /// <summary>
        /// TelreNiaState has no fields, so there is nothing to copy; the cast still throws if the
        /// target is not a TelreNiaState.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            TelreNiaState targetTyped = ((TelreNiaState)(target));
        }
        /// <summary>
        /// Because CopyTo copies nothing, the clone is indistinguishable from a newly constructed
        /// state; it is still a distinct object, so reference comparisons with the original return
        /// false.
        /// </summary>
        public virtual object Clone() {
            TelreNiaState cloneTyped = new TelreNiaState();
            this.CopyTo(cloneTyped);
            return cloneTyped;
        }
        /// <summary>
        /// Writes nothing, so whatever is serialized next in the same stream starts at the writer's
        /// current position with no separator or marker.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer) {
        }
        /// <summary>
        /// Returns the same instance without reading, mirroring the empty Serialize; reading even
        /// one byte here would shift every later read in a shared stream.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader) {
            return this;
        }
    }
    
    /// <summary>
    /// Body type for the VisionDataUpdate operation, wrapping a single VisionData that may be null;
    /// the binary form records which of the two cases holds.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://www.visionmodule.example/2011/09/telrenia.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.visionmodule.example/2011/09/telrenia.html", ElementName="VisionDataUpdateRequest")]
    public class VisionDataUpdateRequest : Microsoft.Dss.Core.IDssSerializable, System.ICloneable {
        /// <summary>
        /// Null is a legal value here and is encoded as a lone zero byte by Serialize, so consumers
        /// of Data must expect null after deserialization.
        /// </summary>
        private VisionData _Data;
        public VisionDataUpdateRequest() {
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public VisionData Data {
            get {
                return this._Data;
            }
            set {
                this._Data = value;
            }
        }
        /// <summary>
        /// When this._Data is null nothing is assigned, so a target that already holds Data keeps
        /// it rather than being cleared; Clone is unaffected because its target starts with null
        /// Data. A target of another type throws InvalidCastException at the cast.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            VisionDataUpdateRequest targetTyped = ((VisionDataUpdateRequest)(target));
            if ((this._Data != null)) {
                // A new VisionData is filled instead of assigning the reference, so later edits to
                // the copy's Data do not reach the source's Data and the reverse holds too.
                LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData _DataCopy = new LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData();
                ((Microsoft.Dss.Core.IDssSerializable)(this._Data)).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(_DataCopy)));
                targetTyped._Data = _DataCopy;
            }
        }
        /// <summary>
        /// Returns a separate request whose Data, when present, is a separate VisionData with equal
        /// values, because CopyTo allocates a fresh VisionData.
        /// </summary>
        public virtual object Clone() {
            VisionDataUpdateRequest cloneTyped = new VisionDataUpdateRequest();
            this.CopyTo(cloneTyped);
            return cloneTyped;
        }
        /// <summary>
        /// Binary layout is one flag byte, then the nested object only if present. With Data null
        /// the output is the single byte 0; with Data set it is 1 followed by VisionData's
        /// timestamp, thirty four-byte integers and one boolean byte.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer) {
            if ((this._Data == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((Microsoft.Dss.Core.IDssSerializable)(this._Data)).Serialize(writer);
            }
        }
        /// <summary>
        /// Any non-zero flag byte counts as present, not only 1. On a zero flag _Data is left
        /// unchanged, so on a fresh instance it stays null, but on a reused instance an earlier
        /// value survives.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                // VisionData.Deserialize returns the instance it filled, so the cast back to
                // VisionData always matches the object just created here.
                this._Data = ((LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData)(((Microsoft.Dss.Core.IDssSerializable)(new LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData())).Deserialize(reader)));
            }
            return this;
        }
    }
    
    /// <summary>
    /// Holds one snapshot: a timestamp, eight X values followed by eight matching Y values for
    /// named points, a ball position, an X, Y and H triple for each of four players, and a validity
    /// flag. Every field is a value type, so copies never share state.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://www.visionmodule.example/2011/09/telrenia.html")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.visionmodule.example/2011/09/telrenia.html", ElementName="VisionData")]
    public class VisionData : Microsoft.Dss.Core.IDssSerializable, System.ICloneable {
        /// <summary>
        /// Serialized through BinarySerializationHelper because BinaryWriter has no DateTime
        /// overload; Deserialize reads it back through the matching helper method, and that pairing
        /// must be kept.
        /// </summary>
        private System.DateTime _TimeStamp;
        private int _TopLeftX;
        private int _TopRightX;
        private int _BottomLeftX;
        private int _BottomRightX;
        private int _LeftGoalUpperX;
        private int _LeftGoalLowerX;
        private int _RightGoalUpperX;
        private int _RightGoalLowerX;
        private int _TopLeftY;
        private int _TopRightY;
        private int _BottomLeftY;
        private int _BottomRightY;
        private int _LeftGoalUpperY;
        private int _LeftGoalLowerY;
        private int _RightGoalUpperY;
        private int _RightGoalLowerY;
        private int _BallX;
        private int _BallY;
        private int _BluePlayer1X;
        private int _BluePlayer1Y;
        private int _BluePlayer1H;
        private int _BluePlayer2X;
        private int _BluePlayer2Y;
        private int _BluePlayer2H;
        private int _YellowPlayer1X;
        private int _YellowPlayer1Y;
        private int _YellowPlayer1H;
        private int _YellowPlayer2X;
        private int _YellowPlayer2Y;
        private int _YellowPlayer2H;
        /// <summary>
        /// The only boolean field and the last value in the binary layout; a default-constructed
        /// instance has it false.
        /// </summary>
        private bool _Valid;
        public VisionData() {
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public System.DateTime TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                this._TimeStamp = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int TopLeftX {
            get {
                return this._TopLeftX;
            }
            set {
                this._TopLeftX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int TopRightX {
            get {
                return this._TopRightX;
            }
            set {
                this._TopRightX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BottomLeftX {
            get {
                return this._BottomLeftX;
            }
            set {
                this._BottomLeftX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BottomRightX {
            get {
                return this._BottomRightX;
            }
            set {
                this._BottomRightX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int LeftGoalUpperX {
            get {
                return this._LeftGoalUpperX;
            }
            set {
                this._LeftGoalUpperX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int LeftGoalLowerX {
            get {
                return this._LeftGoalLowerX;
            }
            set {
                this._LeftGoalLowerX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int RightGoalUpperX {
            get {
                return this._RightGoalUpperX;
            }
            set {
                this._RightGoalUpperX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int RightGoalLowerX {
            get {
                return this._RightGoalLowerX;
            }
            set {
                this._RightGoalLowerX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int TopLeftY {
            get {
                return this._TopLeftY;
            }
            set {
                this._TopLeftY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int TopRightY {
            get {
                return this._TopRightY;
            }
            set {
                this._TopRightY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BottomLeftY {
            get {
                return this._BottomLeftY;
            }
            set {
                this._BottomLeftY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BottomRightY {
            get {
                return this._BottomRightY;
            }
            set {
                this._BottomRightY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int LeftGoalUpperY {
            get {
                return this._LeftGoalUpperY;
            }
            set {
                this._LeftGoalUpperY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int LeftGoalLowerY {
            get {
                return this._LeftGoalLowerY;
            }
            set {
                this._LeftGoalLowerY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int RightGoalUpperY {
            get {
                return this._RightGoalUpperY;
            }
            set {
                this._RightGoalUpperY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int RightGoalLowerY {
            get {
                return this._RightGoalLowerY;
            }
            set {
                this._RightGoalLowerY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BallX {
            get {
                return this._BallX;
            }
            set {
                this._BallX = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BallY {
            get {
                return this._BallY;
            }
            set {
                this._BallY = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BluePlayer1X {
            get {
                return this._BluePlayer1X;
            }
            set {
                this._BluePlayer1X = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BluePlayer1Y {
            get {
                return this._BluePlayer1Y;
            }
            set {
                this._BluePlayer1Y = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BluePlayer1H {
            get {
                return this._BluePlayer1H;
            }
            set {
                this._BluePlayer1H = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BluePlayer2X {
            get {
                return this._BluePlayer2X;
            }
            set {
                this._BluePlayer2X = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BluePlayer2Y {
            get {
                return this._BluePlayer2Y;
            }
            set {
                this._BluePlayer2Y = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int BluePlayer2H {
            get {
                return this._BluePlayer2H;
            }
            set {
                this._BluePlayer2H = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int YellowPlayer1X {
            get {
                return this._YellowPlayer1X;
            }
            set {
                this._YellowPlayer1X = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int YellowPlayer1Y {
            get {
                return this._YellowPlayer1Y;
            }
            set {
                this._YellowPlayer1Y = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int YellowPlayer1H {
            get {
                return this._YellowPlayer1H;
            }
            set {
                this._YellowPlayer1H = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int YellowPlayer2X {
            get {
                return this._YellowPlayer2X;
            }
            set {
                this._YellowPlayer2X = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int YellowPlayer2Y {
            get {
                return this._YellowPlayer2Y;
            }
            set {
                this._YellowPlayer2Y = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public int YellowPlayer2H {
            get {
                return this._YellowPlayer2H;
            }
            set {
                this._YellowPlayer2H = value;
            }
        }
        [Microsoft.Dss.Core.Attributes.DataMember()]
        public bool Valid {
            get {
                return this._Valid;
            }
            set {
                this._Valid = value;
            }
        }
        /// <summary>
        /// Copies all thirty-two fields one by one; all are value types, so the target ends up
        /// fully independent of the source. A null target passes the cast and then throws
        /// NullReferenceException at the first assignment; a target of another type throws
        /// InvalidCastException. A new field must be added here as well as in both binary methods.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            VisionData targetTyped = ((VisionData)(target));
            targetTyped._TimeStamp = this._TimeStamp;
            targetTyped._TopLeftX = this._TopLeftX;
            targetTyped._TopRightX = this._TopRightX;
            targetTyped._BottomLeftX = this._BottomLeftX;
            targetTyped._BottomRightX = this._BottomRightX;
            targetTyped._LeftGoalUpperX = this._LeftGoalUpperX;
            targetTyped._LeftGoalLowerX = this._LeftGoalLowerX;
            targetTyped._RightGoalUpperX = this._RightGoalUpperX;
            targetTyped._RightGoalLowerX = this._RightGoalLowerX;
            targetTyped._TopLeftY = this._TopLeftY;
            targetTyped._TopRightY = this._TopRightY;
            targetTyped._BottomLeftY = this._BottomLeftY;
            targetTyped._BottomRightY = this._BottomRightY;
            targetTyped._LeftGoalUpperY = this._LeftGoalUpperY;
            targetTyped._LeftGoalLowerY = this._LeftGoalLowerY;
            targetTyped._RightGoalUpperY = this._RightGoalUpperY;
            targetTyped._RightGoalLowerY = this._RightGoalLowerY;
            targetTyped._BallX = this._BallX;
            targetTyped._BallY = this._BallY;
            targetTyped._BluePlayer1X = this._BluePlayer1X;
            targetTyped._BluePlayer1Y = this._BluePlayer1Y;
            targetTyped._BluePlayer1H = this._BluePlayer1H;
            targetTyped._BluePlayer2X = this._BluePlayer2X;
            targetTyped._BluePlayer2Y = this._BluePlayer2Y;
            targetTyped._BluePlayer2H = this._BluePlayer2H;
            targetTyped._YellowPlayer1X = this._YellowPlayer1X;
            targetTyped._YellowPlayer1Y = this._YellowPlayer1Y;
            targetTyped._YellowPlayer1H = this._YellowPlayer1H;
            targetTyped._YellowPlayer2X = this._YellowPlayer2X;
            targetTyped._YellowPlayer2Y = this._YellowPlayer2Y;
            targetTyped._YellowPlayer2H = this._YellowPlayer2H;
            targetTyped._Valid = this._Valid;
        }
        /// <summary>
        /// Creates a new instance and fills it through CopyTo, so the clone has every field equal
        /// to the source and shares no storage with it.
        /// </summary>
        public virtual object Clone() {
            VisionData cloneTyped = new VisionData();
            this.CopyTo(cloneTyped);
            return cloneTyped;
        }
        /// <summary>
        /// Writes a fixed-length record: the timestamp, then thirty 32-bit integers of four bytes
        /// each, 120 bytes in total, then Valid as one byte. There is no length prefix or version
        /// marker, so adding, removing or reordering a field changes the format and must be
        /// mirrored in Deserialize.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer) {
            Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeDateTime(this._TimeStamp, writer);
            // The eight X values come first as one group, in the same point order the Y group
            // repeats below; X and Y are not written pair by pair.
            writer.Write(this._TopLeftX);
            writer.Write(this._TopRightX);
            writer.Write(this._BottomLeftX);
            writer.Write(this._BottomRightX);
            writer.Write(this._LeftGoalUpperX);
            writer.Write(this._LeftGoalLowerX);
            writer.Write(this._RightGoalUpperX);
            writer.Write(this._RightGoalLowerX);
            // The Y group starts only after all eight X values have been written, in the same
            // point order, so the first Y value sits 32 bytes after the first X value.
            writer.Write(this._TopLeftY);
            writer.Write(this._TopRightY);
            writer.Write(this._BottomLeftY);
            writer.Write(this._BottomRightY);
            writer.Write(this._LeftGoalUpperY);
            writer.Write(this._LeftGoalLowerY);
            writer.Write(this._RightGoalUpperY);
            writer.Write(this._RightGoalLowerY);
            // The ball's X and Y are the only coordinate pair written adjacently before the player
            // triples.
            writer.Write(this._BallX);
            writer.Write(this._BallY);
            // Players are written as X, Y, H triples in the order blue 1, blue 2, yellow 1, yellow
            // 2, twelve integers in all; Deserialize reads them back in that same sequence.
            writer.Write(this._BluePlayer1X);
            writer.Write(this._BluePlayer1Y);
            writer.Write(this._BluePlayer1H);
            writer.Write(this._BluePlayer2X);
            writer.Write(this._BluePlayer2Y);
            writer.Write(this._BluePlayer2H);
            writer.Write(this._YellowPlayer1X);
            writer.Write(this._YellowPlayer1Y);
            writer.Write(this._YellowPlayer1H);
            writer.Write(this._YellowPlayer2X);
            writer.Write(this._YellowPlayer2Y);
            writer.Write(this._YellowPlayer2H);
            // BinaryWriter stores a bool as one byte, 1 for true and 0 for false, which
            // ReadBoolean turns back into the matching value.
            writer.Write(this._Valid);
        }
        /// <summary>
        /// Overwrites every field of this instance in write order and returns it. If the stream
        /// ends early, BinaryReader throws EndOfStreamException and the fields read before that
        /// point keep their new values.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader) {
            // Must be read first because Serialize wrote it first; reading an integer here instead
            // would misalign all thirty-one values that follow.
            this._TimeStamp = Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeDateTime(reader);
            this._TopLeftX = reader.ReadInt32();
            this._TopRightX = reader.ReadInt32();
            this._BottomLeftX = reader.ReadInt32();
            this._BottomRightX = reader.ReadInt32();
            this._LeftGoalUpperX = reader.ReadInt32();
            this._LeftGoalLowerX = reader.ReadInt32();
            this._RightGoalUpperX = reader.ReadInt32();
            this._RightGoalLowerX = reader.ReadInt32();
            this._TopLeftY = reader.ReadInt32();
            this._TopRightY = reader.ReadInt32();
            this._BottomLeftY = reader.ReadInt32();
            this._BottomRightY = reader.ReadInt32();
            this._LeftGoalUpperY = reader.ReadInt32();
            this._LeftGoalLowerY = reader.ReadInt32();
            this._RightGoalUpperY = reader.ReadInt32();
            this._RightGoalLowerY = reader.ReadInt32();
            // Read after all sixteen named-point values; the ball's X and Y are the seventeenth
            // and eighteenth integers in the record.
            this._BallX = reader.ReadInt32();
            this._BallY = reader.ReadInt32();
            // The player triples follow the same blue 1, blue 2, yellow 1, yellow 2 order and X,
            // Y, H order within each player as in Serialize.
            this._BluePlayer1X = reader.ReadInt32();
            this._BluePlayer1Y = reader.ReadInt32();
            this._BluePlayer1H = reader.ReadInt32();
            this._BluePlayer2X = reader.ReadInt32();
            this._BluePlayer2Y = reader.ReadInt32();
            this._BluePlayer2H = reader.ReadInt32();
            this._YellowPlayer1X = reader.ReadInt32();
            this._YellowPlayer1Y = reader.ReadInt32();
            this._YellowPlayer1H = reader.ReadInt32();
            this._YellowPlayer2X = reader.ReadInt32();
            this._YellowPlayer2Y = reader.ReadInt32();
            this._YellowPlayer2H = reader.ReadInt32();
            // ReadBoolean treats any non-zero byte as true, so a value written as 1 round-trips
            // exactly.
            this._Valid = reader.ReadBoolean();
            return this;
        }
    }
    
    /// <summary>
    /// Reads the service state; the reply arrives on the response port as either a TelreNiaState or
    /// a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<Microsoft.Dss.ServiceModel.Dssp.GetRequestType, Microsoft.Ccr.Core.PortSet<LORRALOR.Robotics.Services.TelreNia.Proxy.TelreNiaState, W3C.Soap.Fault>> {
        public Get() {
        }
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) : 
                base(body) {
        }
        /// <summary>
        /// The caller supplies the port on which the reply is posted; it receives either the
        /// service's TelreNiaState or a Fault, never both for one request.
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, Microsoft.Ccr.Core.PortSet<LORRALOR.Robotics.Services.TelreNia.Proxy.TelreNiaState, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Subscribe request whose success reply is a SubscribeResponseType and whose failure reply is
    /// a Fault; IncludeInSchema=false leaves this message type out of the generated XML schema.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault>> {
        public Subscribe() {
        }
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body) : 
                base(body) {
        }
        /// <summary>
        /// The supplied response port receives either the subscription confirmation or a Fault,
        /// never both for one request.
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Update operation whose body is a VisionDataUpdateRequest; success is signalled with a
    /// DefaultUpdateResponseType and failure with a Fault on the response port. It is also kept out
    /// of the XML schema.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class VisionDataUpdate : Microsoft.Dss.ServiceModel.Dssp.Update<LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>> {
        public VisionDataUpdate() {
        }
        /// <summary>
        /// The body's Data may be null; serializing such a body produces a single zero byte for it,
        /// and the receiver then sees null Data.
        /// </summary>
        public VisionDataUpdate(LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest body) : 
                base(body) {
        }
        /// <summary>
        /// The caller passes the port that receives either the default update response or a Fault,
        /// so it can wait for one of the two outcomes.
        /// </summary>
        public VisionDataUpdate(LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
}
