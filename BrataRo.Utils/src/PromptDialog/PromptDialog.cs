/*
 * Declares the DSS contract identifier and the two data types a prompt-dialog service exchanges:
 * PromptDialogState, holding the prompt text and a default value, and PromptResponse, holding the
 * entered value. Every string field starts as an empty string rather than null.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using System.ComponentModel;
using Microsoft.Ccr.Adapters.WinForms;
using W3C.Soap;
using submgrproxy = Microsoft.Dss.Services.SubscriptionManager;
using System.Windows.Forms;

namespace BrataRo.Utils.PromptDialog
{
    /// <summary>
    /// BrataRo (Util) PromptDialog Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The BrataRo (Util) PromptDialog DSS contract.
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.promptdialog.html";
    }

    #region State

    [DataContract]
    public class PromptDialogState
    {
        [DataMember]
        public String PromptText = "";
        [DataMember]
        public String DefaultValue = "";
    }

    [DataContract]
    public class PromptResponse
    {
        /// <summary>
        /// Starts empty, so a response sent without input still carries a non-null string.
        /// </summary>
        [DataMember]
        public String InputValue = "";
    }

    #endregion

}
