/*
 * Defines the message bodies and operation types for a console dialog service built on DSS.
 * Request and result bodies carry at most one string. Operation classes bind each body to a DSSP
 * verb (Update, Replace or Submit) and to a response port set that receives either a success
 * message or a Fault. Every body implements IDssSerializable through four members: CopyTo copies
 * fields, Clone builds a blank instance and fills it through CopyTo, and Serialize and Deserialize
 * are a binary pair that must read exactly what the other writes. String-carrying bodies write a
 * one-byte presence marker before the string, and bodies with no fields write nothing.
 */
using System;
using W3C.Soap;
using System.Xml.Serialization;

using dssp = Microsoft.Dss.ServiceModel.Dssp;
using drsop = Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;

namespace BrataRo.Utils.ConsoleDialog.Proxy
{
    #region Public Types

    #region Write request/response types

    /// <summary>
    /// Write State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "WriteRequest")]
    public class WriteRequest : IDssSerializable, ICloneable
    {
        #region Fields

        /// <summary>
        /// Backing store for Value. Null is a legal value, and binary serialization carries it as a
        /// marker byte rather than as an empty string.
        /// </summary>
        private string _Value;

        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public WriteRequest()
        {
        }

        /// <summary>
        /// Exposes the text to data contract serialization. CopyTo and the binary methods read and
        /// write _Value directly, so any logic added to this accessor is bypassed by them.
        /// </summary>
        [DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// The cast means any target that is not a WriteRequest throws InvalidCastException.
        /// Copying the string reference is enough because strings are immutable.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            WriteRequest t = (WriteRequest)target;
            t._Value = _Value;
        }

        /// <summary>
        /// Builds a blank instance and lets CopyTo fill it. A field added later only reaches clones
        /// if CopyTo copies it.
        /// </summary>
        public virtual object Clone()
        {
            WriteRequest cloned = new WriteRequest();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// The layout is byte 0 for null, or byte 1 followed by BinaryWriter's length-prefixed
        /// string. For example, "hi" is written as the bytes 01 02 68 69.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The marker is required because BinaryWriter.Write(string) throws on null, so null is
            // never passed to it.
            if (_Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Any nonzero marker counts as present, not only 1. A zero marker leaves _Value as it
            // was, which is null only when deserializing into a fresh instance.
            if (reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }            
            // Returns this same instance, now populated, so the caller can use the return value as
            // the deserialized object.
            return this;
        }

        #endregion
    }

    #endregion

    #region Read request/response types

    /// <summary>
    /// Read State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ReadRequest")]
    public class ReadRequest : IDssSerializable, ICloneable
    {
        #region Fields


        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ReadRequest()
        {
        }

        /// <summary>
        /// With no fields, CopyTo does nothing beyond checking by cast that the target is a
        /// ReadRequest.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ReadRequest t = (ReadRequest)target;
        }

        public virtual object Clone()
        {
            ReadRequest cloned = new ReadRequest();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// Nothing is written here, and Deserialize reads nothing, which keeps the two in step for
        /// a body with no fields.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {            
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
                                    
            return this;
        }

        #endregion
    }

    #endregion

    #region Read result request/response types

    /// <summary>
    /// Read Result State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ReadResult")]
    public class ReadResult : IDssSerializable, ICloneable
    {
        #region Fields

        /// <summary>
        /// Holds the text returned by both the Read and the ReadKey operations, since both name
        /// ReadResult as their success reply.
        /// </summary>
        private string _Value;

        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ReadResult()
        {
        }

        [DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Copies the single string field, following the same rules as WriteRequest.CopyTo.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ReadResult t = (ReadResult)target;
            t._Value = _Value;
        }

        public virtual object Clone()
        {
            ReadResult cloned = new ReadResult();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// Uses the same marker-then-string layout as WriteRequest, so a null result survives the
        /// round trip as null.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if (_Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
        }

        /// <summary>
        /// A nonzero marker means a string follows. If the marker is zero, nothing else is read and
        /// Value keeps its current content.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }

        #endregion
    }

    #endregion

    #region ReadLine request/response types

    /// <summary>
    /// Read line State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ReadLineRequest")]
    public class ReadLineRequest : IDssSerializable, ICloneable
    {
        #region Fields


        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ReadLineRequest()
        {
        }

        /// <summary>
        /// Only a type check. The request carries no data, because the operation itself says what
        /// to do.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ReadLineRequest t = (ReadLineRequest)target;
        }

        public virtual object Clone()
        {
            ReadLineRequest cloned = new ReadLineRequest();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// An empty body, so the serialized form is zero bytes long.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {

            return this;
        }

        #endregion
    }

    #endregion

    #region Read line result request/response types

    /// <summary>
    /// Read Line Result State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ReadLineResult")]
    public class ReadLineResult : IDssSerializable, ICloneable
    {
        #region Fields

        /// <summary>
        /// The reply body for ReadLine. It is a separate type from ReadResult even though both
        /// carry one string, so each operation's port receives its own type.
        /// </summary>
        private string _Value;

        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ReadLineResult()
        {
        }

        [DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public virtual void CopyTo(IDssSerializable target)
        {
            ReadLineResult t = (ReadLineResult)target;
            t._Value = _Value;
        }

        public virtual object Clone()
        {
            ReadLineResult cloned = new ReadLineResult();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// Writes marker 0 for a null line, or marker 1 followed by the string.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if (_Value == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
            }
        }

        /// <summary>
        /// Reads the marker before the string. Reading the string without first consuming the
        /// marker would misalign every later read.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                _Value = reader.ReadString();
            }
            return this;
        }

        #endregion
    }

    #endregion

    #region Clear request/response types

    /// <summary>
    /// Clear State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ClearRequest")]
    public class ClearRequest : IDssSerializable, ICloneable
    {
        #region Fields


        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ClearRequest()
        {
        }

        public virtual void CopyTo(IDssSerializable target)
        {
            ClearRequest t = (ClearRequest)target;
        }

        public virtual object Clone()
        {
            ClearRequest cloned = new ClearRequest();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// ClearRequest has no fields, so it writes nothing.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {

            return this;
        }

        #endregion
    }

    #endregion

    #region ChangeColor request/response types

    /// <summary>
    /// Change Color State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ChangeColorRequest")]
    public class ChangeColorRequest : IDssSerializable, ICloneable
    {
        #region Fields

        /// <summary>
        /// The color is carried as a plain name string. Nothing in this type checks that it names a
        /// real color, so any string, including null, is passed through unchanged.
        /// </summary>
        private string _ColorName;

        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ChangeColorRequest()
        {
        }

        /// <summary>
        /// Exposes ColorName to data contract serialization, while the binary path uses _ColorName
        /// directly.
        /// </summary>
        [DataMember(Order=-1)]
        public string ColorName
        {
            get { return _ColorName; }
            set { _ColorName = value; }
        }

        /// <summary>
        /// Copies the color name reference from this request to the target, which must be a
        /// ChangeColorRequest.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ChangeColorRequest t = (ChangeColorRequest)target;
            t._ColorName = _ColorName;
        }

        public virtual object Clone()
        {
            ChangeColorRequest cloned = new ChangeColorRequest();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// Null and present names are told apart by the leading byte, using the same layout as the
        /// other string bodies.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if (_ColorName == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_ColorName);
            }
        }

        /// <summary>
        /// Reads the marker and then, only if it is nonzero, the color name.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                _ColorName = reader.ReadString();
            }
            return this;
        }

        #endregion
    }

    #endregion

    #region ReadKey request/response types

    /// <summary>
    /// Read Key State
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ReadKeyRequest")]
    public class ReadKeyRequest : IDssSerializable, ICloneable
    {
        #region Fields

        #endregion

        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ReadKeyRequest()
        {
        }


        public virtual void CopyTo(IDssSerializable target)
        {
            ReadKeyRequest t = (ReadKeyRequest)target;
        }

        public virtual object Clone()
        {
            ReadKeyRequest cloned = new ReadKeyRequest();
            CopyTo(cloned);
            return cloned;
        }

        /// <summary>
        /// ReadKeyRequest is an empty body with no bytes on the wire. Any field added later needs
        /// matching writes here and reads in Deserialize.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// ConsoleDialog State.
    /// </summary>
    [DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html")]
    [XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", ElementName = "ConsoleDialogState")]
    public class ConsoleDialogState : IDssSerializable, ICloneable
    {
        #region Public Methods

        /// <summary>
        /// Default public constructor.
        /// </summary>
        public ConsoleDialogState()
        {
        }

        /// <summary>
        /// The service state has no fields, so copying, cloning and serializing it move no data.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            ConsoleDialogState t = (ConsoleDialogState)target;
        }

        public virtual object Clone()
        {
            ConsoleDialogState cloned = new ConsoleDialogState();
            CopyTo(cloned);
            return cloned;
        }

        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
        
            return this;
        }

        #endregion
    }

    #endregion

    #region Operations
    #region Sub-Opeations

    /// <summary>
    /// Write Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Write : dssp.Update<WriteRequest, PortSet<dssp.DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Update verb. The response port receives DefaultUpdateResponseType on success or a Fault.
        /// </summary>
        public Write()
        : base() { }

        public Write(WriteRequest body)
        : base(body) { }

        public Write(WriteRequest body, PortSet<dssp.DefaultUpdateResponseType, Fault> responsePort)
        : base(body, responsePort) { }
    }

    /// <summary>
    /// Write Line Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class WriteLine : dssp.Replace<WriteRequest, PortSet<dssp.DefaultReplaceResponseType, Fault>>
    {
        /// <summary>
        /// Carries the same WriteRequest body as Write but uses the Replace verb. A handler must
        /// therefore answer with DefaultReplaceResponseType, not the Update response.
        /// </summary>
        public WriteLine()
        : base() { }

        public WriteLine(WriteRequest body)
        : base(body) { }

        public WriteLine(WriteRequest body, PortSet<dssp.DefaultReplaceResponseType, Fault> responsePort)
        : base(body, responsePort) { }
    }

    /// <summary>
    /// Read Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Read : dssp.Submit<ReadRequest, PortSet<ReadResult, Fault>>
    {
        /// <summary>
        /// Submit verb. Success is posted as a ReadResult holding the text read; failure is posted
        /// as a Fault.
        /// </summary>
        public Read()
        : base() { }

        public Read(ReadRequest body)
        : base(body) { }

        public Read(ReadRequest body, PortSet<ReadResult, Fault> responsePort)
        : base(body, responsePort) { }
    }

    /// <summary>
    /// Read Line Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class ReadLine : dssp.Submit<ReadLineRequest, PortSet<ReadLineResult, Fault>>
    {
        /// <summary>
        /// Answered with ReadLineResult, not ReadResult, so callers must wait on the ReadLineResult
        /// branch of the port set.
        /// </summary>
        public ReadLine()
        : base() { }

        public ReadLine(ReadLineRequest body)
        : base(body) { }

        public ReadLine(ReadLineRequest body, PortSet<ReadLineResult, Fault> responsePort)
        : base(body, responsePort) { }
    }

    /// <summary>
    /// Clear Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Clear : dssp.Update<ClearRequest, PortSet<dssp.DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Update verb with an empty ClearRequest body. Success is reported with
        /// DefaultUpdateResponseType.
        /// </summary>
        public Clear()
        : base() { }

        public Clear(ClearRequest body)
        : base(body) { }

        public Clear(ClearRequest body, PortSet<dssp.DefaultUpdateResponseType, Fault> responsePort)
        : base(body, responsePort) { }
    }

    /// <summary>
    /// ForegroundColor Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class ForegroundColor : dssp.Update<ChangeColorRequest, PortSet<dssp.DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Sends a ChangeColorRequest through the Update verb, so it is acknowledged with
        /// DefaultUpdateResponseType.
        /// </summary>
        public ForegroundColor()
        : base() { }

        public ForegroundColor(ChangeColorRequest body)
        : base(body) { }

        public ForegroundColor(ChangeColorRequest body, PortSet<dssp.DefaultUpdateResponseType, Fault> responsePort)
        : base(body, responsePort) { }
    }

    /// <summary>
    /// BackgroundColor Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class BackgroundColor : dssp.Replace<ChangeColorRequest, PortSet<dssp.DefaultReplaceResponseType, Fault>>
    {
        /// <summary>
        /// Shares ChangeColorRequest with ForegroundColor but uses the Replace verb, so the two
        /// color operations expect different success response types.
        /// </summary>
        public BackgroundColor()
        : base() { }

        public BackgroundColor(ChangeColorRequest body)
        : base(body) { }

        public BackgroundColor(ChangeColorRequest body, PortSet<dssp.DefaultReplaceResponseType, Fault> responsePort)
        : base(body, responsePort) { }
    }

    /// <summary>
    /// ReadKey Operation (with Param)
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class ReadKey : dssp.Submit<ReadKeyRequest, PortSet<ReadResult, Fault>>
    {
        /// <summary>
        /// Reuses ReadResult as its reply rather than a key-specific type, so the key arrives as a
        /// string in Value.
        /// </summary>
        public ReadKey()
        : base() { }

        public ReadKey(ReadKeyRequest body)
        : base(body) { }

        /// <summary>
        /// The caller supplies the port set where either the ReadResult or a Fault will be posted.
        /// </summary>
        public ReadKey(ReadKeyRequest body, PortSet<ReadResult, Fault> responsePort)
        : base(body, responsePort) { }
    }
    #endregion        
    #endregion
}
