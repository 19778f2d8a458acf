/*
 * Carries the text that the message box service shows; Message starts empty rather than null.
 */
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;



namespace BrataRo.Utils.MessageBox
{
    /// <summary>
    /// BrataRo MessageBox State
    /// </summary>
    [DataContract]
    public class MessageBoxState
    {
        [DataMember]
        public string Message = string.Empty;
    }
}
