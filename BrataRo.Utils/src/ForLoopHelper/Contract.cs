using Microsoft.Dss.Core.DsspHttp;
using System;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using W3C.Soap;
 
namespace BrataRo.Utils.ForLoopHelper
{
    /// <summary>
    /// BrataRo.Utils.ForLoopHelper Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS Contract Identifier for BrataRo.Utils.ForLoopHelper
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html"; 
    }
}
