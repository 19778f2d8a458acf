/*
 * Defines the messages and the port set a client uses to talk to a DSS stopwatch service.
 * StopWatchState is an empty body, and ElapsedTimeState carries three 64-bit values and an
 * optional string, with matching binary serialization. Start and ElapsedTime travel as Update
 * operations, Stop as a Replace, and Subscribe registers a notification port. The helper methods
 * on StopWatchOperations all follow one pattern: build or default a body, wrap it in an operation,
 * post it to this port set, and hand back that operation's response port. The caller then waits on
 * that port for a success response or a Fault.
 */
#pragma warning disable 1591

namespace BrataRo.Utils.StopWatch.Proxy
{
    using W3C.Soap;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using System;
    using System.IO;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using submgr = Microsoft.Dss.Services.Subscriptions;
    
    /// <summary>
    /// StopWatch state
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stopwatch.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stopwatch.html", ElementName="StopWatchState")]
    public class StopWatchState : IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public StopWatchState()
        {
        }
        
        /// <summary>
        /// CopyTo
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // StopWatchState has no fields, so nothing is copied. The cast still requires the
            // target to be a StopWatchState; any other IDssSerializable throws
            // InvalidCastException here.
            StopWatchState typedTarget = (StopWatchState)target;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            // Cloning goes through CopyTo on a new instance, so any field later added to this
            // class must also be copied in CopyTo or clones will silently lose it.
            StopWatchState target = new StopWatchState();
            CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // No bytes are read, matching Serialize, which writes none. This keeps a surrounding
            // stream positioned correctly for whatever follows this body.
            return this;
        }
    }
    
    /// <summary>
    /// ElapsedTime state
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stopwatch.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stopwatch.html", ElementName="ElapsedTimeState")]
    public class ElapsedTimeState : IDssSerializable, ICloneable
    {
        /// <summary>
        /// These backing fields are only stored and copied. Nothing in this class computes
        /// _ElapsedTime from the two tick values or formats _ElapsedTimeString; whoever fills the
        /// object must keep them consistent.
        /// </summary>
        private Int64 _StartTicks;
        private Int64 _EndTicks;
        private Int64 _ElapsedTime;
        /// <summary>
        /// May be null. Serialize and Deserialize carry that case with a separate marker byte,
        /// because BinaryWriter cannot write a null string.
        /// </summary>
        private System.String _ElapsedTimeString;
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ElapsedTimeState()
        {
        }
        
        /// <summary>
        /// StartTicks
        /// <summary>
        [DataMember(Order=-1)]
        public Int64 StartTicks
        {
            get { return _StartTicks; }
            set { _StartTicks = value; }
        }
        
        /// <summary>
        /// EndTicks
        /// <summary>
        [DataMember(Order=-1)]
        public Int64 EndTicks
        {
            get { return _EndTicks; }
            set { _EndTicks = value; }
        }
        
        /// <summary>
        /// ElapsedTime
        /// <summary>
        [DataMember(Order=-1)]
        public Int64 ElapsedTime
        {
            get { return _ElapsedTime; }
            set { _ElapsedTime = value; }
        }
        
        /// <summary>
        /// ElapsedTimeString
        /// <summary>
        [DataMember(Order=-1)]
        public System.String ElapsedTimeString
        {
            // A null value here is legal and round-trips through the binary format as a zero
            // marker byte with no string following.
            get { return _ElapsedTimeString; }
            set { _ElapsedTimeString = value; }
        }
        
        /// <summary>
        /// CopyTo
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Throws InvalidCastException if the target is another type. All four fields are
            // assigned, and the string reference is shared, which is harmless because .NET strings
            // are immutable.
            ElapsedTimeState typedTarget = (ElapsedTimeState)target;
            typedTarget._StartTicks = _StartTicks;
            typedTarget._EndTicks = _EndTicks;
            typedTarget._ElapsedTime = _ElapsedTime;
            typedTarget._ElapsedTimeString = _ElapsedTimeString;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
            // The clone is independent of this instance: changing its tick values afterwards does
            // not affect the original.
            ElapsedTimeState target = new ElapsedTimeState();
            CopyTo(target);
            return target;
        }
        
        /// <summary>
        /// Serialize
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // The write order is StartTicks, EndTicks, ElapsedTime, marker, then string, and
            // Deserialize must read in exactly that order. Each Int64 takes 8 little-endian bytes,
            // so a null string gives 25 bytes in all. The string "ab" gives 24 + 1 + 3 = 28 bytes:
            // a one-byte length prefix plus two UTF-8 bytes.
            writer.Write(_StartTicks);
            writer.Write(_EndTicks);
            writer.Write(_ElapsedTime);
            // The marker byte is 0 for a null string and 1 otherwise. Only the non-null case is
            // followed by length-prefixed string data.
            if (_ElapsedTimeString == null)
            {
                writer.Write((Byte)0);
            }
            else
            {
                writer.Write((Byte)1);
                writer.Write(_ElapsedTimeString);
            }
        }
        
        /// <summary>
        /// Deserialize
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads mirror Serialize field for field. A stream shorter than 24 bytes here makes
            // ReadInt64 throw EndOfStreamException, leaving the fields partly overwritten.
            _StartTicks = reader.ReadInt64(); 
            _EndTicks = reader.ReadInt64(); 
            _ElapsedTime = reader.ReadInt64(); 
            // Any non-zero marker means a string follows. On a zero marker the field is left as it
            // was: a freshly constructed instance keeps null, but a reused instance keeps its
            // earlier string.
            if (reader.ReadByte() != 0)
            {
                _ElapsedTimeString = reader.ReadString(); 
            }
            // Returns this same instance filled in place rather than a new object.
            return this;
        }
    }
    
    /// <summary>
    /// Subscribe
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Subscribe
        /// </summary>
        public Subscribe()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Subscribe
        /// </summary>
        public Subscribe(SubscribeRequestType body)
            : 
                base(body)
        {
        }
        
        /// <summary>
        /// Subscribe
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort)
            : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Start
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Start : Update<StopWatchState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Start
        /// </summary>
        public Start()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Start
        /// </summary>
        public Start(StopWatchState body)
            : 
                base(body)
        {
        }
        
        /// <summary>
        /// Start
        /// </summary>
        public Start(StopWatchState body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Stop
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Stop : Replace<StopWatchState, PortSet<DefaultReplaceResponseType, Fault>>
    {
        /// <summary>
        /// Stop
        /// </summary>
        public Stop()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Stop
        /// </summary>
        public Stop(StopWatchState body)
            : 
                base(body)
        {
        }
        
        /// <summary>
        /// Stop
        /// </summary>
        public Stop(StopWatchState body, PortSet<DefaultReplaceResponseType, Fault> responsePort)
            : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// ElapsedTime
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class ElapsedTime : Update<ElapsedTimeState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// ElapsedTime
        /// </summary>
        public ElapsedTime()
            : 
                base()
        {
        }
        
        /// <summary>
        /// ElapsedTime
        /// </summary>
        public ElapsedTime(ElapsedTimeState body)
            : 
                base(body)
        {
        }
        
        /// <summary>
        /// ElapsedTime
        /// </summary>
        public ElapsedTime(ElapsedTimeState body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
            : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// StopWatch Operations Port
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class StopWatchOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Start, Stop, ElapsedTime>
    {
        /// <summary>
        /// Implicit constructor for arbitrary port array
        /// </summary>
        public StopWatchOperations()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            // The request body is always a new default LookupRequestType. The caller waits on the
            // returned port for either a LookupResponse or a Fault.
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            // This variant also hands back the posted operation through the out parameter, so the
            // caller can inspect it later. The explicit cast turns the two-port response set into
            // a CCR Choice, which fires on whichever of the response or the Fault arrives.
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is replaced by a default one, so the operation posted never carries a
            // null body.
            if (body == null)
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if (body == null)
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            // Follows the same pattern as lookup, but posts a DsspDefaultDrop. The reply is
            // DefaultDropResponseType or Fault.
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            // Like the lookup Choice variant, the out parameter exposes the posted drop operation
            // and the response port is returned as a Choice.
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null body falls back to a default DropRequestType before posting.
            if (body == null)
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            // The subscribe request always starts with a new body. The notification port is
            // attached to the operation itself, not to the body.
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            // Calling with no trailing types still passes an empty array, because params yields an
            // empty array rather than null. In that case TypeFilter becomes a zero-length array.
            // Only an explicit null leaves TypeFilter unset.
            if (types != null)
            {
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    // Filter descriptions keep the same order and count as the types passed. For
                    // example, two types give a TypeFilter of length 2, with index 0 describing
                    // the first type.
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            // Posting happens only after the notification port and filters are set, so the
            // operation is complete when the receiving side handles it.
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types)
        {
            // With a caller-supplied body, an existing TypeFilter is overwritten whenever types is
            // non-null, including the empty array from calling with no types. It survives only
            // when types is null.
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                // The new array replaces any filter the supplied body already had rather than
                // adding to it.
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            // Same null-body fallback and filter handling as the overload above. It additionally
            // returns the operation through the out parameter and the response port as a Choice.
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new String[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> Start()
        {
            // Because StopWatchState has no fields, the Update carries an empty body. The reply is
            // DefaultUpdateResponseType or Fault.
            StopWatchState body = new StopWatchState();
            Start operation = new Start(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice Start(out Start operation)
        {
            // Same empty body as the parameterless Start. The posted operation is also returned
            // through the out parameter.
            StopWatchState body = new StopWatchState();
            operation = new Start(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> Start(StopWatchState body)
        {
            // A null body is replaced by a new StopWatchState. Since that type has no data, a
            // supplied body and the default one serialize the same way.
            if (body == null)
            {
                body = new StopWatchState();
            }
            Start operation = new Start(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice Start(StopWatchState body, out Start operation)
        {
            if (body == null)
            {
                body = new StopWatchState();
            }
            operation = new Start(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> Stop()
        {
            // Stop is posted as a Replace carrying an empty StopWatchState. Its reply type is
            // DefaultReplaceResponseType, not the update response that Start uses.
            StopWatchState body = new StopWatchState();
            Stop operation = new Stop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice Stop(out Stop operation)
        {
            StopWatchState body = new StopWatchState();
            operation = new Stop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> Stop(StopWatchState body)
        {
            // A null body falls back to a new StopWatchState, as with Start.
            if (body == null)
            {
                body = new StopWatchState();
            }
            Stop operation = new Stop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice Stop(StopWatchState body, out Stop operation)
        {
            if (body == null)
            {
                body = new StopWatchState();
            }
            operation = new Stop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ElapsedTime()
        {
            // The default body has all three tick values at 0 and a null string. The reply is only
            // DefaultUpdateResponseType or Fault; it does not carry an ElapsedTimeState.
            ElapsedTimeState body = new ElapsedTimeState();
            ElapsedTime operation = new ElapsedTime(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice ElapsedTime(out ElapsedTime operation)
        {
            ElapsedTimeState body = new ElapsedTimeState();
            operation = new ElapsedTime(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ElapsedTime(ElapsedTimeState body)
        {
            // A null body falls back to a default ElapsedTimeState. Otherwise the caller's object
            // is the one placed in the operation.
            if (body == null)
            {
                body = new ElapsedTimeState();
            }
            ElapsedTime operation = new ElapsedTime(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        /// <summary>
        /// Post a message returning a choice instance
        /// </summary>
        public virtual Choice ElapsedTime(ElapsedTimeState body, out ElapsedTime operation)
        {
            // Same null handling as the overload above. The operation is also exposed through the
            // out parameter, and the response port is cast to a Choice.
            if (body == null)
            {
                body = new ElapsedTimeState();
            }
            operation = new ElapsedTime(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
            
    }
}
