/*
 * Declares the message contract for a stopwatch service: an empty StopWatchState, an
 * ElapsedTimeState carrying start and end tick counts plus an elapsed value and its text form, the
 * main port set, and three operations. Start is an Update and Stop is a Replace, both carrying the
 * empty StopWatchState. ElapsedTime is an Update whose body is ElapsedTimeState, so elapsed
 * figures travel in the request body rather than in a reply. Each operation answers only with a
 * default response or a Fault.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace BrataRo.Utils.StopWatch
{
    /// <summary>
    /// Utils StopWatch Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The Utils StopWatch DSS contract.
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.stopwatch.html";
    }

    #region State

    [DataContract]
    public class StopWatchState
    {
    }

    [DataContract]
    public class ElapsedTimeState
    {
        [DataMember]
        public long StartTicks;
        [DataMember]
        public long EndTicks;
        [DataMember]
        public long ElapsedTime;
        /// <summary>
        /// Starts empty, so an unset value arrives as an empty string rather than null.
        /// </summary>
        [DataMember]
        public string ElapsedTimeString = "";
    }

    #endregion
    
    #region Ports

    /// <summary>
    /// StopWatch Main Port
    /// </summary>
    [ServicePort]
    public class StopWatchOperations : PortSet<
        DsspDefaultLookup,
        DsspDefaultDrop,
        Subscribe,
        Start,
        Stop,
        ElapsedTime
        >
    {
    }

    #endregion
    
    #region Operation Port Type Definition

    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }

    public class Start : Update<StopWatchState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Start()
        {
        }

        public Start(StopWatchState body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// As a Replace, Stop answers with DefaultReplaceResponseType, unlike the two Update
    /// operations.
    /// </summary>
    public class Stop : Replace<StopWatchState, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public Stop()
        {
        }

        public Stop(StopWatchState body)
            : base(body)
        {
        }
    }

    public class ElapsedTime : Update<ElapsedTimeState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ElapsedTime()
        {
        }

        public ElapsedTime(ElapsedTimeState body)
            : base(body)
        {
        }
    }

    #endregion
}
