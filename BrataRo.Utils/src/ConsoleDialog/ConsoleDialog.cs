using System;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace BrataRo.Utils.ConsoleDialog
{
    /// <summary>
    /// BrataRo ConsoleDialog Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS service contract
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html";
    }

    /// <summary>
    /// ConsoleDialog State
    /// </summary>
    [DataContract]
    public class ConsoleDialogState
    {
    }

    /// <summary>
    /// ConsoleDialog Write Request Object
    /// </summary>
    [DataContract]
    public class WriteRequest
    {
        /// <summary>
        /// Text string to write to the console
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ConsoleDialog Read Request Object
    /// </summary>
    [DataContract]
    public class ReadRequest
    {
    }

    /// <summary>
    /// ConsoleDialog ReadKey Request Object
    /// </summary>
    [DataContract]
    public class ReadKeyRequest
    {
    }

    /// <summary>
    /// ConsoleDialog Read Result Object
    /// </summary>
    [DataContract]
    public class ReadResult
    {
        /// <summary>
        /// Text string read from the console
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ConsoleDialog ReadLine Request Object
    /// </summary>
    [DataContract]
    public class ReadLineRequest
    {
    }

    /// <summary>
    /// ConsoleDialog ReadLine Result Object
    /// </summary>
    [DataContract]
    public class ReadLineResult
    {
        /// <summary>
        /// Text string read from the console
        /// </summary>
        [DataMember]
        public String Value = String.Empty;
    }

    /// <summary>
    /// ConsoleDialog Clear Request Object
    /// </summary>
    [DataContract]
    public class ClearRequest
    {
    }

    /// <summary>
    /// ConsoleDialog Change Foreground Color and Background Color Request Object
    /// </summary>
    [DataContract]
    public class ChangeColorRequest
    {
        /// <summary>
        /// The name of the new color which matches the enumeration
        /// </summary>
        [DataMember]
        public String ColorName = String.Empty;
    }


    /// <summary>
    /// ConsoleDialog Operations
    /// </summary>
    [ServicePort]
    public class ConsoleDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop,
                        Write, WriteLine, Read, ReadLine, Clear, ForegroundColor, BackgroundColor, ReadKey>
    {
    }

    /// <summary>
    /// Changes the Console ForegroundColor
    /// </summary>
    public class ForegroundColor : Update<ChangeColorRequest, PortSet<DefaultUpdateResponseType, Fault>> { public ForegroundColor() { } public ForegroundColor(ChangeColorRequest body) : base(body) { } }

    /// <summary>
    /// Changes the Console BackgroundColor
    /// </summary>
    public class BackgroundColor : Replace<ChangeColorRequest, PortSet<DefaultReplaceResponseType, Fault>> { public BackgroundColor() { } public BackgroundColor(ChangeColorRequest body) : base(body) { } }

    /// <summary>
    /// Writes Text to the console
    /// </summary>
    public class Write : Update<WriteRequest, PortSet<DefaultUpdateResponseType, Fault>> { public Write() { } public Write(WriteRequest body) : base(body) { } }

    /// <summary>
    /// Writes Text and a new line to the console
    /// </summary>
    public class WriteLine : Replace<WriteRequest, PortSet<DefaultReplaceResponseType, Fault>> { public WriteLine() { } public WriteLine(WriteRequest body) : base(body) { } }

    /// <summary>
    /// Read method
    /// </summary>
    public class Read : Submit<ReadRequest, PortSet<ReadResult, Fault>> { public Read() { } public Read(ReadRequest body) : base(body) { } }

    /// <summary>
    /// ReadKey method
    /// </summary>
    public class ReadKey : Submit<ReadKeyRequest, PortSet<ReadResult, Fault>> { public ReadKey() { } public ReadKey(ReadKeyRequest body) : base(body) { } }

    /// <summary>
    /// ReadLine method
    /// </summary>
    public class ReadLine : Submit<ReadLineRequest, PortSet<ReadLineResult, Fault>> { public ReadLine() { } public ReadLine(ReadLineRequest body) : base(body) { } }

    /// <summary>
    /// Clear method
    /// </summary>
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>> { public Clear() { } public Clear(ClearRequest body) : base(body) { } }
}
