/*
 * Declares the PelsaTec contract identifier and the port type that carries form messages to the
 * service.
 */
using Microsoft.Dss.Core.Attributes;

namespace LORRALOR.Robotics.PelsaTec
{
    public sealed class Contract
    {
        [DataMember]
        public const string Identifier = "http://www.hccrobotica.nl/2011/09/pelsatec.html";
    }

    public class FromWinformEvents : Microsoft.Ccr.Core.Port<FromWinformMsg> { }
}
