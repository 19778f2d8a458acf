/*
 * Defines the message bodies for the for-loop helper service; the service state itself holds no
 * data.
 */
using Microsoft.Dss.Core.DsspHttp;
using System;
using W3C.Soap;
using Microsoft.Dss.Core.Attributes;

namespace BrataRo.Utils.ForLoopHelper
{
    /// <summary>
    /// BrataRo.Utils.ForLoopHelper State
    /// </summary>
    [DataContract]
    public class ForLoopHelperState
    {}

    /// <summary>
    /// Body of StartLoop and StartConcurrentLoop requests.
    /// </summary>
    [DataContract]
    public class LoopRequest
    {
        [DataMember]
        public int StartIndex { get; set; }

        [DataMember]
        public int EndIndex { get; set; }
        
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        [DataMember]
        public string StartEndString = string.Empty;
    }

    /// <summary>
    /// Body of StartMultiLoop; it holds five StartEndString fields, each starting empty.
    /// </summary>
    [DataContract]
    public class MultiLoopRequest
    {
        [DataMember]
        public string StartEndString1 = string.Empty;
        [DataMember]
        public string StartEndString2 = string.Empty;
        [DataMember]
        public string StartEndString3 = string.Empty;
        [DataMember]
        public string StartEndString4 = string.Empty;
        [DataMember]
        public string StartEndString5 = string.Empty;
    }

    /// <summary>
    /// Body of LoopNotify, reporting one loop's current index.
    /// </summary>
    [DataContract]
    public class LoopResponse
    {
        [DataMember]
        public int Index { get; set; }
        [DataMember]
        public bool IsEnded { get; set; }
    }

    /// <summary>
    /// Body of MultiLoopNotify, with five index fields.
    /// </summary>
    [DataContract]
    public class MultiLoopResponse
    {
        [DataMember]
        public int Index1 { get; set; }
        [DataMember]
        public int Index2 { get; set; }
        [DataMember]
        public int Index3 { get; set; }
        [DataMember]
        public int Index4 { get; set; }
        [DataMember]
        public int Index5 { get; set; }
    }

    /// <summary>
    /// Body of Next requests; it has no fields.
    /// </summary>
    [DataContract]
    public class NextRequest { }
} 
