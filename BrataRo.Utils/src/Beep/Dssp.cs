using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace BrataRo.Utils.Beep
{
    #region Contract class

    /// <summary>
    /// BrataRo (Util) Beep Contract
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the service
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.beep.html";
    }

    #endregion

    #region State

    /// <summary>
    /// BrataRo (Util) Beep class state
    /// </summary>
    [DataContract]
    public class BeepState
    {
        /// <summary>
        /// Beep's Frequency (Hz) [For most Windows-based systems, this parameter can range from 37 through 32,767.]
        /// </summary>
        [DataMember]
        public Int32 Frequency;
        /// <summary>
        /// Beep's Duration (Milliseconds)
        /// </summary>
        [DataMember]
        public Int32 Duration;

        /// <summary>
        /// Number of Milliseconds to wait before playing another Beep
        /// </summary>
        [DataMember]
        public Int32 Delay;

        /// <summary>
        /// The number of times to repeat the Beep
        /// </summary>
        [DataMember]
        public Int32 RepeatCount = 1;

        /// <summary>
        /// A String representation of the Beep's frequency and duration (Frequency,Duration)
        /// </summary>
        [DataMember]
        public String FrequencyDuration = String.Empty;

        /// <summary>
        /// A String representation of the Beep's frequency, duration and delay in milliseconds between repeats  (Frequency,Duration,Delay)
        /// </summary>
        [DataMember]
        public String FrequencyDurationDelay = String.Empty;

        /// <summary>
        /// A String representation of the Beep's frequency, duration, delay between repeats and number of repeats (Frequency,Duration,Delay,RepeatCount)
        /// </summary>
        [DataMember]
        public String FrequencyDurationDelayRepeat = String.Empty;
    }
    #endregion

    #region Service Operations

    /// <summary>
    /// BrataRo (Util) Beep service operations (main port)
    /// </summary>
    [ServicePort]
    public class BeepOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Beep>
    {
    }

    #endregion

    #region Service Messages

    /// <summary>
    /// Beep input
    /// </summary>
    public class Beep : Update<BeepState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Beep()
        {
        }

        public Beep(BeepState body)
            : base(body)
        {
        }
    }

    #endregion
}
