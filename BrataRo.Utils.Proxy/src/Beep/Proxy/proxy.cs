/*
 * Holds the data sent with a Beep request and the port bundle a client uses to reach the service.
 * BeepState carries four integers and three optional strings as plain get/set properties marked
 * for DSS data contracts. It also implements copying, cloning and a compact binary format. CopyTo
 * is the one place that lists every field, and Clone reuses it, while Serialize and Deserialize
 * must stay in step field by field because the stream carries no field names.
 * CombinedOperationsPort creates one BeepOperations port set and registers it with the DSS runtime
 * under the contract identifier.
 */
namespace BrataRo.Utils.Beep.Proxy
{
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;
    using W3C.Soap;


    /// <summary>
    /// Beep State
    /// </summary>
    [DataContract(Namespace=Contract.Identifier)]
    [XmlRoot(Namespace=Contract.Identifier, ElementName="BeepState")]
    public class BeepState: IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// Frequency
        /// </summary>
        private int _Frequency;
        
        /// <summary>
        /// A pass-through property with no range check, so zero or negative values reach the
        /// service unchanged.
        /// </summary>
        [DataMember(Order=-1)]
        public int Frequency
        {
            get
            {
                return this._Frequency;
            }
            set
            {
                this._Frequency = value;
            }
        }

        /// <summary>
        /// Duration
        /// </summary>
        private int _Duration;
        
        /// <summary>
        /// Stored as given with no validation, like the other integers, and written second in the
        /// binary format.
        /// </summary>
        [DataMember(Order=-1)]
        public int Duration
        {
            get
            {
                return this._Duration;
            }
            set
            {
                this._Duration = value;
            }
        }

        /// <summary>
        /// Delay
        /// </summary>
        private int _Delay;
        
        /// <summary>
        /// Written third in the binary format, a position that Serialize and Deserialize must both
        /// keep.
        /// </summary>
        [DataMember(Order=-1)]
        public int Delay
        {
            get
            {
                return this._Delay;
            }
            set
            {
                this._Delay = value;
            }
        }

        /// <summary>
        /// RepeatCount
        /// </summary>
        private int _RepeatCount;
        
        /// <summary>
        /// The last of the four fixed-width integers in the binary format, each written as four
        /// bytes.
        /// </summary>
        [DataMember(Order=-1)]
        public int RepeatCount
        {
            get
            {
                return this._RepeatCount;
            }
            set
            {
                this._RepeatCount = value;
            }
        }

        /// <summary>
        /// FrequencyDuration
        /// </summary>
        private string _FrequencyDuration;
        
        /// <summary>
        /// Unlike the integers, this may be null, and the binary format records that with a marker
        /// byte before the text.
        /// </summary>
        [DataMember(Order=-1)]
        public string FrequencyDuration
        {
            get
            {
                return this._FrequencyDuration;
            }
            set
            {
                this._FrequencyDuration = value;
            }
        }
        
        /// <summary>
        /// FrequencyDurationDelay
        /// </summary>
        private string _FrequencyDurationDelay;
        
        [DataMember(Order=-1)]
        public string FrequencyDurationDelay
        {
            get
            {
                return this._FrequencyDurationDelay;
            }
            set
            {
                this._FrequencyDurationDelay = value;
            }
        }
        
        /// <summary>
        /// FrequencyDurationDelayRepeat
        /// </summary>
        private string _FrequencyDurationDelayRepeat;
        
        [DataMember(Order=-1)]
        public string FrequencyDurationDelayRepeat
        {
            get
            {
                return this._FrequencyDurationDelayRepeat;
            }
            set
            {
                this._FrequencyDurationDelayRepeat = value;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if target is not a BeepState. Strings are
        /// immutable, so sharing their references still leaves the target's values independent of
        /// this instance.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            global::BrataRo.Utils.Beep.Proxy.BeepState targetTyped = (global::BrataRo.Utils.Beep.Proxy.BeepState)target;
            targetTyped._Frequency = this._Frequency;
            targetTyped._Duration = this._Duration;
            targetTyped._Delay = this._Delay;
            targetTyped._RepeatCount = this._RepeatCount;
            targetTyped._FrequencyDuration = this._FrequencyDuration;
            targetTyped._FrequencyDurationDelay = this._FrequencyDurationDelay;
            targetTyped._FrequencyDurationDelayRepeat = this._FrequencyDurationDelayRepeat;
        }
        
        /// <summary>
        /// Builds a fresh instance and fills it through CopyTo, so any field added to CopyTo is
        /// cloned as well.
        /// </summary>
        public virtual object Clone()
        {
            global::BrataRo.Utils.Beep.Proxy.BeepState cloneInstance = new global::BrataRo.Utils.Beep.Proxy.BeepState();
            this.CopyTo(cloneInstance);
            return cloneInstance;
        }

        /// <summary>
        /// The layout is four 32-bit integers in field order, then for each string either a 0 byte
        /// for null or a 1 byte followed by the string in BinaryWriter's length-prefixed form. For
        /// example, all integers zero and all strings null gives 16 zero bytes, then three 0 bytes,
        /// for 19 bytes in all.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // serialize object._Frequency
            writer.Write(_Frequency);
            // serialize object._Duration
            writer.Write(_Duration);
            // serialize object._Delay
            writer.Write(_Delay);
            // serialize object._RepeatCount
            writer.Write(_RepeatCount);
            // serialize object._FrequencyDuration
            if ((null == _FrequencyDuration))
            {
                // A null string is written as a lone 0 byte with no text, which keeps null
                // distinct from an empty string, since an empty string is written as 1 followed by
                // a zero length.
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_FrequencyDuration);
            }
            // serialize object._FrequencyDurationDelay
            if ((null == _FrequencyDurationDelay))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_FrequencyDurationDelay);
            }
            // serialize object._FrequencyDurationDelayRepeat
            if ((null == _FrequencyDurationDelayRepeat))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(_FrequencyDurationDelayRepeat);
            }
        }

        /// <summary>
        /// Reads in exactly the order Serialize writes, and a stream that ends early makes
        /// BinaryReader throw EndOfStreamException. It fills this instance in place and returns it.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // start deserialize object._Frequency
            _Frequency = reader.ReadInt32();
            // start deserialize object._Duration
            _Duration = reader.ReadInt32();
            // start deserialize object._Delay
            _Delay = reader.ReadInt32();
            // start deserialize object._RepeatCount
            _RepeatCount = reader.ReadInt32();
            // start deserialize object._FrequencyDuration
            if ((reader.ReadByte() != 0))
            {
                // Any nonzero marker counts as present. When the marker is 0 this assignment is
                // skipped and the field keeps its current value, which on a new instance is null.
                _FrequencyDuration = reader.ReadString();
            }
            // start deserialize object._FrequencyDurationDelay
            if ((reader.ReadByte() != 0))
            {
                _FrequencyDurationDelay = reader.ReadString();
            }
            // start deserialize object._FrequencyDurationDelayRepeat
            if ((reader.ReadByte() != 0))
            {
                _FrequencyDurationDelayRepeat = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Beep Operations Port
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        
        /// <summary>
        /// A public field holding the one operations port set through which clients post Beep,
        /// lookup and drop messages.
        /// </summary>
        public BeepOperations BeepOperations;
        
        public CombinedOperationsPort()
        {
            this.BeepOperations = new BeepOperations();
            // The array holds one metadata entry because this combined port wraps a single port
            // set.
            Microsoft.Dss.Core.DssOperationsPortMetadata[] operationsMetadata18 = new Microsoft.Dss.Core.DssOperationsPortMetadata[1];
            operationsMetadata18[0] = new Microsoft.Dss.Core.DssOperationsPortMetadata(this.BeepOperations, Contract.Identifier, "BeepOperations", "");
            // BeepOperations must be created before this call, because its instance is stored in
            // the metadata that Initialize hands to the base DssCombinedOperationsPort.
            this.Initialize(operationsMetadata18);
        }
    }
}
