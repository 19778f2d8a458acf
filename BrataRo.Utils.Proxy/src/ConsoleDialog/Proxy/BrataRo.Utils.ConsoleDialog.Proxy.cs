/*
 * Client-side message plumbing for a DSS console-dialog service. ConsoleDialogOperations is a CCR
 * port set that accepts the service's operations. Each of its helpers builds a request body, wraps
 * it in an operation message, posts that message to the port set, and hands back the operation's
 * response port, where either a success reply or a Fault later arrives. Posting does not wait for
 * that reply, so the caller must receive on the returned port to learn the outcome. Contract holds
 * the contract identifier and posts Create requests to a constructor service to start an instance.
 * CombinedOperationsPort registers the operation port set under that same identifier for the DSS
 * runtime.
 */
namespace BrataRo.Utils.ConsoleDialog.Proxy
{
    using System;
    using System.ComponentModel;
    using W3C.Soap;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core;
    using Microsoft.Xml.Schema;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core.Transforms;
    using Microsoft.Dss.Core.DsspHttp;
    using dssp = Microsoft.Dss.ServiceModel.Dssp;
    
    
    /// <summary>
    /// Only the ten message types in the PortSet parameter list can be posted here. Every operation
    /// has four helper overloads: with or without an explicit body, and with or without an out
    /// parameter that also returns the posted operation. The success reply type differs per
    /// operation, so a receiver must listen for the exact type named in each helper's return type.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class ConsoleDialogOperations : PortSet<dssp.DsspDefaultLookup, dssp.DsspDefaultDrop, Write, WriteLine, Read, ReadLine, Clear, ForegroundColor, BackgroundColor, ReadKey>
    {
        
        public ConsoleDialogOperations()
        {
        }
        
        /// <summary>
        /// Posts a lookup with an empty LookupRequestType. The returned port receives a
        /// LookupResponse or a Fault.
        /// </summary>
        public virtual PortSet<dssp.LookupResponse, Fault> DsspDefaultLookup()
        {
            dssp.LookupRequestType body = new dssp.LookupRequestType();
            dssp.DsspDefaultLookup op = new dssp.DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// The out parameter gives the caller the posted operation itself, for example to inspect
        /// its body later. Its response port is returned converted to a CCR Choice, for use where a
        /// Choice-based receive is wanted instead of the raw port set.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out dssp.DsspDefaultLookup operation)
        {
            dssp.LookupRequestType body = new dssp.LookupRequestType();
            operation = new dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<dssp.LookupResponse, Fault> DsspDefaultLookup(dssp.LookupRequestType body)
        {
            // A null body is replaced by a default request, so passing null gives the same result
            // as the parameterless overload.
            if ((body == null))
            {
                body = new dssp.LookupRequestType();
            }
            dssp.DsspDefaultLookup op = new dssp.DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice DsspDefaultLookup(dssp.LookupRequestType body, out dssp.DsspDefaultLookup operation)
        {
            if ((body == null))
            {
                body = new dssp.LookupRequestType();
            }
            operation = new dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a DSSP Drop, which asks the service instance to shut down. The port receives
        /// DefaultDropResponseType on success or a Fault.
        /// </summary>
        public virtual PortSet<dssp.DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            dssp.DropRequestType body = new dssp.DropRequestType();
            dssp.DsspDefaultDrop op = new dssp.DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice DsspDefaultDrop(out dssp.DsspDefaultDrop operation)
        {
            dssp.DropRequestType body = new dssp.DropRequestType();
            operation = new dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<dssp.DefaultDropResponseType, Fault> DsspDefaultDrop(dssp.DropRequestType body)
        {
            if ((body == null))
            {
                body = new dssp.DropRequestType();
            }
            dssp.DsspDefaultDrop op = new dssp.DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice DsspDefaultDrop(dssp.DropRequestType body, out dssp.DsspDefaultDrop operation)
        {
            if ((body == null))
            {
                body = new dssp.DropRequestType();
            }
            operation = new dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// The parameterless form posts a WriteRequest with nothing set on it. To send content,
        /// build the body and use the overload that takes it. Success is reported as
        /// DefaultUpdateResponseType.
        /// </summary>
        public virtual PortSet<dssp.DefaultUpdateResponseType, Fault> Write()
        {
            WriteRequest body = new WriteRequest();
            Write op = new Write(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Write(out Write operation)
        {
            WriteRequest body = new WriteRequest();
            operation = new Write(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<dssp.DefaultUpdateResponseType, Fault> Write(WriteRequest body)
        {
            if ((body == null))
            {
                body = new WriteRequest();
            }
            Write op = new Write(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Write(WriteRequest body, out Write operation)
        {
            if ((body == null))
            {
                body = new WriteRequest();
            }
            operation = new Write(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// WriteLine uses the same WriteRequest body as Write, but its success reply is
        /// DefaultReplaceResponseType. A handler written for Write's reply type will therefore not
        /// match here.
        /// </summary>
        public virtual PortSet<dssp.DefaultReplaceResponseType, Fault> WriteLine()
        {
            WriteRequest body = new WriteRequest();
            WriteLine op = new WriteLine(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice WriteLine(out WriteLine operation)
        {
            WriteRequest body = new WriteRequest();
            operation = new WriteLine(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Null bodies become an empty WriteRequest, the same as in the parameterless WriteLine.
        /// </summary>
        public virtual PortSet<dssp.DefaultReplaceResponseType, Fault> WriteLine(WriteRequest body)
        {
            if ((body == null))
            {
                body = new WriteRequest();
            }
            WriteLine op = new WriteLine(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice WriteLine(WriteRequest body, out WriteLine operation)
        {
            if ((body == null))
            {
                body = new WriteRequest();
            }
            operation = new WriteLine(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a Read request, whose success reply is a ReadResult carried on the returned port.
        /// </summary>
        public virtual PortSet<ReadResult, Fault> Read()
        {
            ReadRequest body = new ReadRequest();
            Read op = new Read(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Read(out Read operation)
        {
            ReadRequest body = new ReadRequest();
            operation = new Read(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<ReadResult, Fault> Read(ReadRequest body)
        {
            if ((body == null))
            {
                body = new ReadRequest();
            }
            Read op = new Read(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Read(ReadRequest body, out Read operation)
        {
            if ((body == null))
            {
                body = new ReadRequest();
            }
            operation = new Read(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// ReadLine replies with ReadLineResult, a different type from Read's ReadResult, so the
        /// two need separate receivers.
        /// </summary>
        public virtual PortSet<ReadLineResult, Fault> ReadLine()
        {
            ReadLineRequest body = new ReadLineRequest();
            ReadLine op = new ReadLine(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ReadLine(out ReadLine operation)
        {
            ReadLineRequest body = new ReadLineRequest();
            operation = new ReadLine(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<ReadLineResult, Fault> ReadLine(ReadLineRequest body)
        {
            if ((body == null))
            {
                body = new ReadLineRequest();
            }
            ReadLine op = new ReadLine(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ReadLine(ReadLineRequest body, out ReadLine operation)
        {
            if ((body == null))
            {
                body = new ReadLineRequest();
            }
            operation = new ReadLine(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a Clear request with an empty ClearRequest body. The reply type is
        /// DefaultUpdateResponseType.
        /// </summary>
        public virtual PortSet<dssp.DefaultUpdateResponseType, Fault> Clear()
        {
            ClearRequest body = new ClearRequest();
            Clear op = new Clear(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Clear(out Clear operation)
        {
            ClearRequest body = new ClearRequest();
            operation = new Clear(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<dssp.DefaultUpdateResponseType, Fault> Clear(ClearRequest body)
        {
            if ((body == null))
            {
                body = new ClearRequest();
            }
            Clear op = new Clear(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice Clear(ClearRequest body, out Clear operation)
        {
            if ((body == null))
            {
                body = new ClearRequest();
            }
            operation = new Clear(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// ForegroundColor and BackgroundColor both send a ChangeColorRequest. Here the success
        /// reply is DefaultUpdateResponseType, whereas BackgroundColor replies with
        /// DefaultReplaceResponseType. The parameterless form sends the request with no color set.
        /// </summary>
        public virtual PortSet<dssp.DefaultUpdateResponseType, Fault> ForegroundColor()
        {
            ChangeColorRequest body = new ChangeColorRequest();
            ForegroundColor op = new ForegroundColor(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ForegroundColor(out ForegroundColor operation)
        {
            ChangeColorRequest body = new ChangeColorRequest();
            operation = new ForegroundColor(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<dssp.DefaultUpdateResponseType, Fault> ForegroundColor(ChangeColorRequest body)
        {
            if ((body == null))
            {
                body = new ChangeColorRequest();
            }
            ForegroundColor op = new ForegroundColor(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ForegroundColor(ChangeColorRequest body, out ForegroundColor operation)
        {
            if ((body == null))
            {
                body = new ChangeColorRequest();
            }
            operation = new ForegroundColor(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// BackgroundColor's success type is DefaultReplaceResponseType, unlike ForegroundColor.
        /// Receivers must match it exactly.
        /// </summary>
        public virtual PortSet<dssp.DefaultReplaceResponseType, Fault> BackgroundColor()
        {
            ChangeColorRequest body = new ChangeColorRequest();
            BackgroundColor op = new BackgroundColor(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice BackgroundColor(out BackgroundColor operation)
        {
            ChangeColorRequest body = new ChangeColorRequest();
            operation = new BackgroundColor(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        public virtual PortSet<dssp.DefaultReplaceResponseType, Fault> BackgroundColor(ChangeColorRequest body)
        {
            if ((body == null))
            {
                body = new ChangeColorRequest();
            }
            BackgroundColor op = new BackgroundColor(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice BackgroundColor(ChangeColorRequest body, out BackgroundColor operation)
        {
            if ((body == null))
            {
                body = new ChangeColorRequest();
            }
            operation = new BackgroundColor(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// ReadKey replies with ReadResult, the same type Read uses, so one ReadResult handler fits
        /// both operations.
        /// </summary>
        public virtual PortSet<ReadResult, Fault> ReadKey()
        {
            ReadKeyRequest body = new ReadKeyRequest();
            ReadKey op = new ReadKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ReadKey(out ReadKey operation)
        {
            ReadKeyRequest body = new ReadKeyRequest();
            operation = new ReadKey(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
        
        /// <summary>
        /// As elsewhere, a null body becomes a fresh ReadKeyRequest before posting.
        /// </summary>
        public virtual PortSet<ReadResult, Fault> ReadKey(ReadKeyRequest body)
        {
            if ((body == null))
            {
                body = new ReadKeyRequest();
            }
            ReadKey op = new ReadKey(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ReadKey(ReadKeyRequest body, out ReadKey operation)
        {
            if ((body == null))
            {
                body = new ReadKeyRequest();
            }
            operation = new ReadKey(body);
            this.Post(operation);
            return (Choice)operation.ResponsePort;
        }
    }
    
    /// <summary>
    /// Static helpers for starting an instance of this service through a DSS constructor service.
    /// </summary>
    [System.ComponentModel.DisplayName("BrataRo Console")]
    [System.ComponentModel.Description("BrataRo Console")]
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Contract
    {
        /// <summary>
        /// The contract identifier. ServiceInfoType uses it to select which service to create, and
        /// the registration string in CombinedOperationsPort must stay identical to it.
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html";
        
        /// <summary>
        /// Builds a ServiceInfoType from the contract identifier and the given service argument. It
        /// then wraps that in a constructor Create message together with a new response port and
        /// posts it. The caller receives a CreateResponse or a Fault on the returned port.
        /// </summary>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, String service, params dssp.PartnerType[] partners)
        {
            dssp.DsspResponsePort<dssp.CreateResponse> response = new dssp.DsspResponsePort<dssp.CreateResponse>();
            dssp.ServiceInfoType serviceInfoType = new dssp.ServiceInfoType(Identifier, service);
            // Because partners is a params array, calling with no partners passes an empty array,
            // so PartnerList becomes an empty list. The list stays unset only when null is passed
            // explicitly.
            if ((partners != null))
            {
                serviceInfoType.PartnerList = new List<dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfoType, response);
            constructorServicePort.Post(create);
            return response;
        }
        
        /// <summary>
        /// Same as the overload above, except that null is given as the second ServiceInfoType
        /// argument instead of a caller-supplied value.
        /// </summary>
        public static dssp.DsspResponsePort<dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params dssp.PartnerType[] partners)
        {
            dssp.DsspResponsePort<dssp.CreateResponse> response = new dssp.DsspResponsePort<dssp.CreateResponse>();
            dssp.ServiceInfoType serviceInfoType = new dssp.ServiceInfoType(Identifier, null);
            if ((partners != null))
            {
                serviceInfoType.PartnerList = new List<dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfoType, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
    
    /// <summary>
    /// Combines the console-dialog operation port set with DSS's standard operations so the runtime
    /// can route messages by contract.
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        public ConsoleDialogOperations ConsoleDialogOperations;
        public CombinedOperationsPort() {
            // The port set must exist before Initialize runs, because Initialize receives it
            // inside the metadata array.
            this.ConsoleDialogOperations = new ConsoleDialogOperations();
            // Registers the port set under the contract identifier and the name
            // "ConsoleDialogOperations". The identifier string repeats Contract.Identifier
            // literally, so changing one without the other breaks the match.
            this.Initialize(new DssOperationsPortMetadata[] {
                        new DssOperationsPortMetadata(this.ConsoleDialogOperations, "http://schemas.brataro.com/2008/12/brataro.utils.consoledialog.html", "ConsoleDialogOperations", "")});
        }
    }
}
