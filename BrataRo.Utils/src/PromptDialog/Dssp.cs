using System;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace BrataRo.Utils.PromptDialog
{
    #region Contract class

    /// <summary>
    /// BrataRo (Util) Prompt Dialog Contract
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the service
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.example/2008/12/brataro.utils.promptdialog.html";
    }

    #endregion

    #region State

    /// <summary>
    /// BrataRo (Util) Prompt Dialog class state
    /// </summary>
    [DataContract]
    public class PromptDialogState
    {
        /// <summary>
        /// Text shown in the prompt
        /// </summary>
        [DataMember]
        public String PromptText;

        /// <summary>
        /// Value the input starts with
        /// </summary>
        [DataMember]
        public String DefaultValue;
    }
    #endregion

    #region Service Operations

    /// <summary>
    /// BrataRo (Util) Prompt Dialog service operations (main port)
    /// </summary>
    [ServicePort]
    public class PromptDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, PromptDialog>
    {
    }

    #endregion

    #region Service Messages

    /// <summary>
    /// PromptDialog input
    /// </summary>
    public class PromptDialog : Submit<PromptDialogState, PortSet<PromptResponse, Fault>>
    {
    }

    #endregion

}
