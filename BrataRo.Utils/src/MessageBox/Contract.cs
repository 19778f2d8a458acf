using Microsoft.Dss.Core.DsspHttp;
using System;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using W3C.Soap;
 

namespace BrataRo.Utils.MessageBox
{
    /// <summary>
    /// BrataRo MessageBox Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS Contract Identifier for BrataRo MessageBox
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.messagebox.html"; 
    }
}
