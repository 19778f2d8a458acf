/*
 * Message contract for a while-loop helper service, made up of three operations plus the DSS
 * defaults. StartWhileLoop carries an empty LoopRequest. LoopNotify carries a LoopResponse with a
 * Count. Next carries a NextRequest with a SleepTime. All three are Updates, so each replies with
 * DefaultUpdateResponseType.
 */
using System;
using Microsoft.Dss.Core.Attributes;
using ServiceModel = Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using dssphttp = Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Utilities;

namespace BrataRo.Utils.WhileLoopHelper
{
    public sealed class Contract
    {
        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2009/02/brataro.utils.whileloophelper.html";
    }

    /// <summary>
    /// Declares no members, so the service's state serializes as an empty object.
    /// </summary>
    [DataContract()]
    public class WhileLoopHelperState
    {
    }

    /// <summary>
    /// Has no members; a StartWhileLoop request carries no data beyond the message type itself.
    /// </summary>
    [DataContract()]
    public class LoopRequest
    {
    }

    [DataContract()]
    public class LoopResponse
    {
        /// <summary>
        /// Declared as a double rather than an integer type, so a reader that needs a whole number
        /// must convert it.
        /// </summary>
        [DataMember()]
        public double Count;
    }

    [DataContract()]
    public class NextRequest
    {
        /// <summary>
        /// Plain int with no default other than 0; a NextRequest sent without setting it carries 0.
        /// </summary>
        [DataMember()]
        public int SleepTime;
    }


    /// <summary>
    /// The port accepts only the message types listed here, so a new operation must be added to
    /// this list.
    /// </summary>
    [ServicePort()]
    public class WhileLoopHelperOperations : PortSet<ServiceModel.DsspDefaultLookup, ServiceModel.DsspDefaultDrop, Subscribe, StartWhileLoop, LoopNotify, Next>
    {
    }

    public class Subscribe : ServiceModel.Subscribe<ServiceModel.SubscribeRequestType, PortSet<ServiceModel.SubscribeResponseType, Fault>>
    {
    }

    public class StartWhileLoop : ServiceModel.Update<LoopRequest, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public StartWhileLoop()
        {
        }

        public StartWhileLoop(LoopRequest body)
            : base(body)
        {
        }
    }

    public class LoopNotify : ServiceModel.Update<LoopResponse, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public LoopNotify()
        {
        }

        public LoopNotify(LoopResponse body)
            : base(body)
        {
        }
    }

    public class Next : ServiceModel.Update<NextRequest, PortSet<ServiceModel.DefaultUpdateResponseType, Fault>>
    {
        public Next()
        {
        }

        public Next(NextRequest body)
            : base(body)
        {
        }
    }
}
