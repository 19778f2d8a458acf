/*
 * Holds the client-side message and data types for a DSS service. FieldDataClass holds eight
 * optional Position values. It can deep-copy itself, and it writes and reads itself in a compact
 * binary form, with one presence byte before each value. SetColor, GameDataUpdate, Get and
 * Subscribe each pair a request body with a response PortSet, which receives either the result
 * type or a W3C.Soap.Fault. Serialize and Deserialize must visit the eight values in the same
 * fixed order, or the stream shifts and later values are read from the wrong bytes. Clone relies
 * on CopyTo being applied to a fresh, empty instance.
 */
namespace LORRALOR.Robotics.SelsaFen.Proxy { 
    
    
    /// <summary>
    /// These namespace and element names set how FieldDataClass appears in XML and in the data
    /// contract, so both ends of a message must use the same names for it to match.
    /// </summary>
    [global::Microsoft.Dss.Core.Attributes.DataContractAttribute(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="FieldDataClass")]
    public class FieldDataClass : global::Microsoft.Dss.Core.IDssSerializable, System.ICloneable {
        
        /// <summary>
        /// Each of the eight Position fields starts as null and means "not set" while null; CopyTo
        /// skips null fields, and Serialize writes them as a single zero byte.
        /// </summary>
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _LeftUpper;
        
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _RightUpper;
        
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _LeftLower;
        
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _RightLower;
        
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _LeftGoalUpper;
        
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _LeftGoalLower;
        
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _RightGoalUpper;
        
        private global::LORRALOR.Robotics.SelsaFen.Proxy.Position _RightGoalLower;
        
        /// <summary>
        /// All eight properties carry the same DataMember Order value, so the attribute gives none
        /// of them a priority over another; the binary order comes only from the fixed sequence in
        /// Serialize and Deserialize.
        /// </summary>
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position LeftUpper {
            get {
                return _LeftUpper;
            }
            set {
                // The setter keeps the caller's Position reference as it is, without copying it,
                // so two objects assigned the same Position share it and see each other's changes;
                // use Clone when an independent copy is needed.
                _LeftUpper = value;
            }
        }
        
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position RightUpper {
            get {
                return _RightUpper;
            }
            set {
                _RightUpper = value;
            }
        }
        
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position LeftLower {
            get {
                return _LeftLower;
            }
            set {
                _LeftLower = value;
            }
        }
        
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position RightLower {
            get {
                return _RightLower;
            }
            set {
                _RightLower = value;
            }
        }
        
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position LeftGoalUpper {
            get {
                return _LeftGoalUpper;
            }
            set {
                _LeftGoalUpper = value;
            }
        }
        
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position LeftGoalLower {
            get {
                return _LeftGoalLower;
            }
            set {
                _LeftGoalLower = value;
            }
        }
        
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position RightGoalUpper {
            get {
                return _RightGoalUpper;
            }
            set {
                _RightGoalUpper = value;
            }
        }
        
        [global::Microsoft.Dss.Core.Attributes.DataMemberAttribute(Order=-1)]
        public Position RightGoalLower {
            get {
                return _RightGoalLower;
            }
            set {
                _RightGoalLower = value;
            }
        }
        
        /// <summary>
        /// Custom proxy method for MemberwiseClone support.
        ///  This is implementation for efficient deep copy of IDssSerializable objects.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            
            // The cast throws InvalidCastException if the target is not a FieldDataClass. If the
            // target is null, the cast passes, and the first non-null field to copy then causes a
            // NullReferenceException.
            LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass targetTyped = (LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass)target;
            // A null source field leaves the target's field untouched rather than setting it to
            // null, so copying into a target that already holds values keeps those values wherever
            // this object has none.
            if ((this._LeftUpper != null)) {
                // The target gets its own new Position, filled through Position's own CopyTo, so a
                // later change to either object's Position does not affect the other; the same
                // pattern repeats for every field below.
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue0 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._LeftUpper)).CopyTo(tmpValue0);
                targetTyped._LeftUpper = tmpValue0;
            }
            if ((this._RightUpper != null)) {
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue1 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._RightUpper)).CopyTo(tmpValue1);
                targetTyped._RightUpper = tmpValue1;
            }
            if ((this._LeftLower != null)) {
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue2 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._LeftLower)).CopyTo(tmpValue2);
                targetTyped._LeftLower = tmpValue2;
            }
            if ((this._RightLower != null)) {
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue3 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._RightLower)).CopyTo(tmpValue3);
                targetTyped._RightLower = tmpValue3;
            }
            if ((this._LeftGoalUpper != null)) {
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue4 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._LeftGoalUpper)).CopyTo(tmpValue4);
                targetTyped._LeftGoalUpper = tmpValue4;
            }
            if ((this._LeftGoalLower != null)) {
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue5 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._LeftGoalLower)).CopyTo(tmpValue5);
                targetTyped._LeftGoalLower = tmpValue5;
            }
            if ((this._RightGoalUpper != null)) {
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue6 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._RightGoalUpper)).CopyTo(tmpValue6);
                targetTyped._RightGoalUpper = tmpValue6;
            }
            if ((this._RightGoalLower != null)) {
                LORRALOR.Robotics.SelsaFen.Proxy.Position tmpValue7 = new LORRALOR.Robotics.SelsaFen.Proxy.Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._RightGoalLower)).CopyTo(tmpValue7);
                targetTyped._RightGoalLower = tmpValue7;
            }
        }
        
        /// <summary>
        /// Custom proxy method for MemberwiseClone support.
        ///  This is implementation for efficient deep copy of IDssSerializable objects.
        /// </summary>
        public virtual object Clone() {
            // A new instance has all eight fields null, so after CopyTo the clone's null fields
            // match the source's null fields exactly. The result is typed as object, and callers
            // cast it back to FieldDataClass.
            LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass tmp = new FieldDataClass();
            this.CopyTo(tmp);
            return tmp;
        }
        
        /// <summary>
        /// Custom proxy method for efficient serialization.
        /// This is an implementation of IDssSerializable interface.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer) {
            // Each field is written as one marker byte, 0 when null and 1 when set; a set field is
            // followed by the bytes of its Position. For example, if all eight are null the output
            // is eight zero bytes, and if only LeftUpper is set it is 1, then the LeftUpper bytes,
            // then seven zeros.
            if ((this._LeftUpper == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._LeftUpper)).Serialize(writer);
            }
            // The field order here is LeftUpper, RightUpper, LeftLower, RightLower, LeftGoalUpper,
            // LeftGoalLower, RightGoalUpper, RightGoalLower. Deserialize reads in this same order,
            // so adding, removing or reordering a field must be done in both methods together.
            if ((this._RightUpper == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._RightUpper)).Serialize(writer);
            }
            if ((this._LeftLower == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._LeftLower)).Serialize(writer);
            }
            if ((this._RightLower == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._RightLower)).Serialize(writer);
            }
            if ((this._LeftGoalUpper == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._LeftGoalUpper)).Serialize(writer);
            }
            if ((this._LeftGoalLower == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._LeftGoalLower)).Serialize(writer);
            }
            if ((this._RightGoalUpper == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._RightGoalUpper)).Serialize(writer);
            }
            if ((this._RightGoalLower == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                ((global::Microsoft.Dss.Core.IDssSerializable)(this._RightGoalLower)).Serialize(writer);
            }
        }
        
        /// <summary>
        ///  Custom proxy method for efficient deserialization.
        ///  This is an implementation of IDssSerializable interface.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader) {
            // Any non-zero marker byte counts as "present", not just 1. A zero marker leaves the
            // existing field value in place, so deserializing into a reused instance keeps old
            // values for the fields that were absent in the stream. Running out of bytes makes
            // BinaryReader throw EndOfStreamException.
            if ((reader.ReadByte() != 0)) {
                // A fresh Position consumes its own bytes from the same reader, which leaves the
                // reader positioned at the next marker byte. The object returned by Position's
                // Deserialize is cast to Position before it is stored.
                this._LeftUpper = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            if ((reader.ReadByte() != 0)) {
                this._RightUpper = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            if ((reader.ReadByte() != 0)) {
                this._LeftLower = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            if ((reader.ReadByte() != 0)) {
                this._RightLower = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            if ((reader.ReadByte() != 0)) {
                this._LeftGoalUpper = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            if ((reader.ReadByte() != 0)) {
                this._LeftGoalLower = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            if ((reader.ReadByte() != 0)) {
                this._RightGoalUpper = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            if ((reader.ReadByte() != 0)) {
                this._RightGoalLower = ((LORRALOR.Robotics.SelsaFen.Proxy.Position)(((global::Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            // Returning this lets a caller write new FieldDataClass().Deserialize(reader) and cast
            // the result in one expression.
            return this;
        }
    }
    
    /// <summary>
    /// Client interface port description for SetColor operation
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public class SetColor : Microsoft.Dss.ServiceModel.Dssp.Update<SetColorRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>> {
        
        /// <summary>
        /// Default SetColor constructor
        /// </summary>
        public SetColor() {
        }
        
        /// <summary>
        /// Create a SetColor operation request.
        /// </summary>
        public SetColor(SetColorRequest body) : 
                base(body) {
        }
        
        /// <summary>
        /// Create a SetColor operation request, specifying the service specific response port.
        /// </summary>
        public SetColor(SetColorRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Update Data declaration
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public class GameDataUpdate : Microsoft.Dss.ServiceModel.Dssp.Update<GameDataUpdateRequest, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>> {
        
        /// <summary>
        /// Default GameDataUpdate constructor
        /// </summary>
        public GameDataUpdate() {
        }
        
        /// <summary>
        /// Create a GameDataUpdate operation request.
        /// </summary>
        public GameDataUpdate(GameDataUpdateRequest body) : 
                base(body) {
        }
        
        /// <summary>
        /// Create a GameDataUpdate operation request, specifying the service specific response port.
        /// </summary>
        public GameDataUpdate(GameDataUpdateRequest body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Reads the service state; the reply is a SelsaFenState or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<Microsoft.Dss.ServiceModel.Dssp.GetRequestType, Microsoft.Ccr.Core.PortSet<SelsaFenState, W3C.Soap.Fault>> {
        
        /// <summary>
        /// The parameterless form sets neither body nor response port here and leaves both to the
        /// Dssp Get base class.
        /// </summary>
        public Get() {
        }
        
        /// <summary>
        /// Only the GetRequestType body is passed on; the base class handles the response port.
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) : 
                base(body) {
        }
        
        /// <summary>
        /// With a caller-supplied PortSet, the reply arrives on that port as either a SelsaFenState
        /// or a Fault, so the receiver has to handle both outcomes.
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, Microsoft.Ccr.Core.PortSet<SelsaFenState, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Registers for game data notifications; the reply is a SubscribeResponseType or a Fault.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault>> {
        
        /// <summary>
        /// The parameterless form sets neither body nor response port here and leaves both to the
        /// Dssp Subscribe base class.
        /// </summary>
        public Subscribe() {
        }
        
        /// <summary>
        /// Only the SubscribeRequestType body is passed on; the base class handles the response
        /// port.
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body) : 
                base(body) {
        }
        
        /// <summary>
        /// With a caller-supplied PortSet, the reply to the subscription arrives on that port as
        /// either a SubscribeResponseType or a Fault, and the receiver should handle both outcomes.
        /// </summary>
        public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
}
