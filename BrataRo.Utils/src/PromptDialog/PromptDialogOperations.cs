/*
 * Declares a DSS service port that accepts lookup, drop and PromptDialog submits; each
 * PromptDialog carries a PromptDialogState and is answered with a PromptResponse or a Fault.
 */
using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;
using dssp = Microsoft.Dss.ServiceModel.Dssp;

namespace BrataRo.Utils.PromptDialog
{
    [ServicePort()]
    public class PromptDialogOperations:
        PortSet<dssp.DsspDefaultLookup, dssp.DsspDefaultDrop, PromptDialog>
    {
    }
    
    public class PromptDialog:
        dssp.Submit<PromptDialogState, PortSet<PromptResponse, Fault>>
    {

        public PromptDialog() : base() { }
        /// <summary>
        /// Uses the given state as the message body.
        /// </summary>
        public PromptDialog(PromptDialogState body) : base(body) { }
    }
}
