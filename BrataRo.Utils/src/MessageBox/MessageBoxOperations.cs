using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp; 
using W3C.Soap;


namespace BrataRo.Utils.MessageBox
{
    /// <summary>
    /// BrataRo MessageBox Main Operations Port
    /// </summary>
    [ServicePort]
    public class MessageBoxOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Show>
    {
    }
    
    /// <summary>
    /// BrataRo MessageBox Show Operation
    /// </summary>
    public class Show : Update<MessageBoxState, PortSet<DefaultUpdateResponseType,Fault>>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Show() : base() {}

        /// <summary>
        /// Constructor that takes a MessageBoxState
        /// </summary>
        /// <param name="body">new MessageBoxState: Service State</param>
        public Show(MessageBoxState body) : base(body) {}
    }

}
