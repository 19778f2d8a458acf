/*
 * Defines the message contract for a DSS service whose state is a single name string. The port
 * accepts lookup, drop, subscribe, GoTo and GoToNotify. GoTo is an Update and GoToNotify a
 * Replace; both carry a GoToState and reply with a default update response or a Fault.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;
using System.Resources;

namespace BrataRo.Utils.GoTo
{
    [DataContract()]
    public class GoToState
    {
        [DataMember()]
        public string GoToName=string.Empty;
    }
    public sealed class Contract
    {
        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.goto.html";
    }

    [ServicePort()]
    public class GoToOperations :
        PortSet<DsspDefaultLookup, DsspDefaultDrop,
                Subscribe, GoTo, GoToNotify>
    {
    }

    public class GoTo : Update<GoToState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public GoTo() : base() { }
        public GoTo(GoToState body) : base(body) { }
    }

    public class GoToNotify : Replace<GoToState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public GoToNotify() : base() { }
        public GoToNotify(GoToState body) : base(body) { }
    }

    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }

}
