using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap; 

namespace BrataRo.Utils.ForLoopHelper
{
    /// <summary>
    /// BrataRo.Utils.ForLoopHelper Main Operations Port
    /// </summary>
    [ServicePort]
    public class ForLoopHelperOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, StartLoop, StartConcurrentLoop, StartMultiLoop, LoopNotify, MultiLoopNotify, Next> 
    {}

    /// <summary>
    /// Standard DSS subscribe, needed so LoopNotify and MultiLoopNotify can reach subscribers.
    /// </summary>
    public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        public Subscribe(){}
    }

    /// <summary>
    /// Update semantics, unlike StartConcurrentLoop, which uses Replace, so the two can be told
    /// apart on the same port.
    /// </summary>
    public class StartLoop : Update<LoopRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public StartLoop(){}

        /// <summary>
        /// Constructor that takes a LoopRequest
        /// </summary>
        /// <param name="body">new LoopRequest</param>
        public StartLoop(LoopRequest body) : base(body){}
    }

    /// <summary>
    /// Same LoopRequest body as StartLoop but a separate message type, which lets its handler be
    /// given different concurrency.
    /// </summary>
    public class StartConcurrentLoop : Replace<LoopRequest, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public StartConcurrentLoop(){}

        /// <summary>
        /// Constructor that takes a LoopRequest
        /// </summary>
        /// <param name="body">new LoopRequest</param>
        public StartConcurrentLoop(LoopRequest body) : base(body){}
    }

    /// <summary>
    /// Takes five range strings in one request rather than one loop per request.
    /// </summary>
    public class StartMultiLoop : Replace<MultiLoopRequest, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public StartMultiLoop(){}

        /// <summary>
        /// Constructor that takes a MultiLoopRequest
        /// </summary>
        /// <param name="body">new MultiLoopRequest</param>
        public StartMultiLoop(MultiLoopRequest body) : base(body){}
    }

    /// <summary>
    /// Notification carrying a single loop's current index.
    /// </summary>
    public class LoopNotify : Update<LoopResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public LoopNotify() { }

        /// <summary>
        /// Constructor that takes a LoopResponse
        /// </summary>
        /// <param name="body">new LoopResponse</param>
        public LoopNotify(LoopResponse body) : base(body) { }
    }

    /// <summary>
    /// Notification carrying all five indexes of a multi-loop step.
    /// </summary>
    public class MultiLoopNotify : Update<MultiLoopResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public MultiLoopNotify() { }

        /// <summary>
        /// Constructor that takes a MultiLoopResponse
        /// </summary>
        /// <param name="body">new MultiLoopResponse</param>
        public MultiLoopNotify(MultiLoopResponse body) : base(body) { }
    }

    /// <summary>
    /// Message type for requesting the next step of a loop.
    /// </summary>
    public class Next : Update<NextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Next() { }

        /// <summary>
        /// Constructor that takes a NextRequest
        /// </summary>
        /// <param name="body">new NextRequest</param>
        public Next(NextRequest body) : base(body) { }
    }
}
