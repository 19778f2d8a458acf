/*
 * Defines the client-side message contract for a DSS service identified by Contract.Identifier. It
 * has four data bodies, an operation class wrapping each body, a PortSet of typed posting helpers,
 * and factory methods that ask a constructor service to create an instance. A caller posts through
 * WhileLoopHelperOperations: each helper takes or builds a body, wraps it in an operation, posts
 * the operation to the port itself and returns that operation's response port, where a reply or a
 * Fault arrives. Every body keeps Clone, CopyTo, Serialize and Deserialize in step with its
 * fields. CombinedOperationsPort registers one WhileLoopHelperOperations port under the contract
 * identifier.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using System.ComponentModel;
using W3C.Soap;

namespace BrataRo.Utils.WhileLoopHelper.Proxy
{
    #region Contract



    /// <summary>
    /// WhileLoopHelper State
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = Contract.Identifier, ElementName = "WhileLoopHelperState")]

    [DataContract(Namespace = "http://schemas.brataro.com/2009/02/brataro.utils.whileloophelper.html")]
    public class WhileLoopHelperState : IDssSerializable, ICloneable
    {

        /// <summary>
        /// WhileLoopHelperState has no fields, so construction, cloning and binary serialization
        /// all carry no data.
        /// </summary>
        public WhileLoopHelperState()
            {
            }

            public virtual object Clone()
            {
                // Clone only allocates; copying is delegated to CopyTo, so a field added later
                // needs handling in CopyTo alone for Clone to copy it.
                WhileLoopHelperState result = new WhileLoopHelperState();
                this.CopyTo(result);
                return result;
            }

            public virtual void CopyTo(IDssSerializable target)
            {
                // The cast throws InvalidCastException when target is not a WhileLoopHelperState
                // or a subclass; with no fields there is nothing to copy after it.
                WhileLoopHelperState typedTarget = (WhileLoopHelperState)target;
            }

            /// <summary>
            /// Writes nothing, matching Deserialize which reads nothing; any field added must be
            /// written here and read there in the same order, or later reads from the stream go out
            /// of alignment.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
            }

            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Deserialize fills the existing instance in place and returns it, instead of
                // creating a new object.
                return this;
            }
    }

    /// <summary>
    /// LoopRequest is the body of StartWhileLoop and, like the state class, carries no data, so its
    /// copy and binary methods are empty.
    /// </summary>
    [DataContract(Namespace = Contract.Identifier)]
    [System.Xml.Serialization.XmlRoot(Namespace = Contract.Identifier, ElementName="LoopRequest")]
    public class LoopRequest: IDssSerializable, ICloneable
    {

        public LoopRequest()
            {
            }

            public virtual object Clone()
            {
                LoopRequest result = new LoopRequest();
                this.CopyTo(result);
                return result;
            }

            public virtual void CopyTo(IDssSerializable target)
            {
                // The cast only validates the target type; there are no fields to transfer.
                LoopRequest typedTarget = (LoopRequest)target;
            }

            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
            }

            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                return this;
            }
    }

    [DataContract(Namespace = Contract.Identifier)]
    [System.Xml.Serialization.XmlRoot(Namespace = Contract.Identifier, ElementName="NextRequest")]
    public class NextRequest: IDssSerializable, ICloneable
    {
        /// <summary>
        /// _SleepTime is the only field of NextRequest, so CopyTo, Serialize and Deserialize each
        /// handle exactly this one value.
        /// </summary>
        private int _SleepTime;

        /// <summary>
        /// DataMember exposes SleepTime to DSS data-contract serialization; the binary methods
        /// below write the backing field directly instead.
        /// </summary>
        [DataMember(Order=-1)]
        public int SleepTime
        {
            get { return _SleepTime; }
            set { _SleepTime = value; }
        }
        public virtual object Clone()
        {
            NextRequest result = new NextRequest();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Implements Clone operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException if target is not a NextRequest or a subclass.
            NextRequest typedTarget = (NextRequest)target;
            // Assigns the backing field directly, so the copy bypasses the property setter.
            typedTarget._SleepTime = _SleepTime;
        }
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // BinaryWriter.Write(int) emits four little-endian bytes, for example 250 becomes FA
            // 00 00 00; Deserialize must read them back with ReadInt32 in the same position.
            writer.Write(_SleepTime);
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes exactly four bytes; a stream holding fewer makes BinaryReader throw
            // EndOfStreamException.
            _SleepTime = reader.ReadInt32();
            return this;
        }



    }

    [DataContract(Namespace = Contract.Identifier)]
    [System.Xml.Serialization.XmlRoot(Namespace = Contract.Identifier, ElementName="LoopResponse")]
    public class LoopResponse: IDssSerializable, ICloneable
    {
        /// <summary>
        /// _Count is a double, so a value such as 3 travels as an eight-byte IEEE 754 number, both
        /// in CopyTo and on the binary stream.
        /// </summary>
        private double _Count;

        [DataMember(Order=-1)]
        public double Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        public virtual object Clone()
        {
            LoopResponse result = new LoopResponse();
            this.CopyTo(result);
            return result;
        }

        /// <summary>
        /// Implements Clone operation
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException if target is not a LoopResponse or a subclass.
            LoopResponse typedTarget = (LoopResponse)target;
            typedTarget._Count = _Count;
        }
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // BinaryWriter.Write(double) emits eight bytes, which must be read back with
            // ReadDouble, not ReadInt32.
            writer.Write(_Count);
        }

        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads the eight bytes written by Serialize and overwrites this instance's count
            // before returning it.
            _Count = reader.ReadDouble();
            return this;
        }



    }




    /// <summary>
    /// WhileLoopHelper Subscribe Port
    /// </summary>
    [System.Xml.Serialization.XmlType( IncludeInSchema = false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
         /// <summary>
         /// A Subscribe operation pairs a SubscribeRequestType body with a response port that
         /// receives either a SubscribeResponseType or a Fault.
         /// </summary>
         public Subscribe()
         {}
         
          public Subscribe(SubscribeRequestType body) 
                  : base(body) {}
    
          /// <summary>
          /// This overload lets the caller supply the response port, so the reply lands on a port
          /// it already listens to.
          /// </summary>
          public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) 
                  : base(body, responsePort) {}
    }

    /// <summary>
    /// WhileLoopHelper StartWhileLoop Operation
    /// </summary>
    [System.Xml.Serialization.XmlType( IncludeInSchema = false)]
    public class StartWhileLoop : Update<LoopRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
         /// <summary>
         /// StartWhileLoop is an Update operation whose body is the empty LoopRequest; its reply is
         /// DefaultUpdateResponseType or Fault.
         /// </summary>
         public StartWhileLoop()
         {}
         
          public StartWhileLoop(LoopRequest body) 
                  : base(body) {}
    
          public StartWhileLoop(LoopRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) 
                  : base(body, responsePort) {}
    }

    /// <summary>
    /// WhileLoopHelper LoopNotify Operation
    /// </summary>
    [System.Xml.Serialization.XmlType( IncludeInSchema = false)]
    public class LoopNotify : Update<LoopResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
         /// <summary>
         /// LoopNotify is an Update operation carrying a LoopResponse, whose only content is Count.
         /// </summary>
         public LoopNotify()
         {}
         
          public LoopNotify(LoopResponse body) 
                  : base(body) {}
    
          public LoopNotify(LoopResponse body, PortSet<DefaultUpdateResponseType, Fault> responsePort) 
                  : base(body, responsePort) {}
    }

    /// <summary>
    /// WhileLoopHelper Next Operation
    /// </summary>
    [System.Xml.Serialization.XmlType( IncludeInSchema = false)]
    public class Next : Update<NextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
         /// <summary>
         /// Next is an Update operation carrying a NextRequest, whose only content is SleepTime.
         /// </summary>
         public Next()
         {}
         
          public Next(NextRequest body) 
                  : base(body) {}
    
          public Next(NextRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) 
                  : base(body, responsePort) {}
    }

    /// <summary>
    /// Port for posting requests to WhileLoopHelper Service
    /// </summary>
    [System.Xml.Serialization.XmlType( IncludeInSchema = false)]
    public class WhileLoopHelperOperations: 
        PortSet<DsspDefaultLookup,
                DsspDefaultDrop,
                Subscribe,
                StartWhileLoop,
                LoopNotify,
                Next>{
    
    
    
        //===================================
        // Base class method overloads
        //===================================
        public virtual PortSet<LookupResponse,W3C.Soap.Fault> DsspDefaultLookup()
        {
            // Builds an empty lookup request, posts it to this port and returns the response port
            // where a LookupResponse or Fault will arrive.
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
          
        /// <summary>
        /// The Choice overloads return the same response port typed as a Choice, for use with CCR
        /// arbiters, and hand the posted operation back through the out parameter.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup( body);
            this.Post(operation);
            return operation.ResponsePort;
        }
                        
        public virtual PortSet<LookupResponse,W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
         // A null body is replaced with an empty request, so the posted operation always carries a
         // body.
         if(body == null)
             body = new LookupRequestType();
         DsspDefaultLookup operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
          
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
         if(body == null)
             body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
            
        public virtual PortSet<DefaultDropResponseType,W3C.Soap.Fault> DsspDefaultDrop()
        {
            // Posts a drop request with a fresh empty body; the reply is DefaultDropResponseType
            // or Fault.
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
          
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop( body);
            this.Post(operation);
            return operation.ResponsePort;
        }
                        
        public virtual PortSet<DefaultDropResponseType,W3C.Soap.Fault> DsspDefaultDrop(DropRequestType body)
        {
         // As with lookup, a null drop body is swapped for an empty one before posting.
         if(body == null)
             body = new DropRequestType();
         DsspDefaultDrop operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
          
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
         if(body == null)
             body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
    
    
    
    
    
    
        //===================================
        // Contract method overloads 
        //===================================
    
        /// <summary>
        /// Subscribe Operation 
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(
                                            IPort notificationPort,
                                            params System.Type[] types)
        {
            // Builds a fresh subscribe request and attaches the caller's notification port before
            // posting, so notifications have somewhere to go once the subscription is accepted.
            SubscribeRequestType body = new SubscribeRequestType ();
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            // Because types is a params array, calling with no types passes an empty array, not
            // null, and TypeFilter becomes an empty string array; only an explicit null leaves
            // TypeFilter unset.
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    // Each type becomes one filter entry, in order: Subscribe(port,
                    // typeof(LoopNotify), typeof(Next)) produces a two-element TypeFilter.
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Subscribe Operation 
        /// </summary>
        public virtual Choice Subscribe(
                                            IPort notificationPort,
                                            out Subscribe operation,
                                            params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType ();
            operation = new Subscribe(body);
            // Same flow as the overload above, but the posted Subscribe is also returned through
            // the out parameter.
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            Post(operation);
            return operation.ResponsePort;
        }


        /// <summary>
        /// Subscribe Operation 
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(
                                            SubscribeRequestType body,
                                            IPort notificationPort,
                                            params System.Type[] types)
        {
            // A supplied body keeps its own settings unless types is non-null, in which case its
            // TypeFilter is overwritten, including with an empty array when no types are passed.
            if (body == null)
                body = new SubscribeRequestType ();
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Subscribe Operation 
        /// </summary>
        public virtual Choice Subscribe(
                                            SubscribeRequestType body,
                                            IPort notificationPort,
                                            out Subscribe operation,
                                            params System.Type[] types)
        {
            if (body == null)
                body = new SubscribeRequestType ();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            Post(operation);
            return operation.ResponsePort;
        }
    
        /// <summary>
        /// StartWhileLoop Operation 
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartWhileLoop()
        {
            // LoopRequest has no fields, so this parameterless overload posts the same empty body
            // a caller could supply.
            LoopRequest body = new LoopRequest ();
            StartWhileLoop op = new StartWhileLoop(body);
            Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// StartWhileLoop Operation 
        /// </summary>
        public virtual Choice StartWhileLoop(
                                            out StartWhileLoop operation)
        {
            LoopRequest body = new LoopRequest ();
            operation = new StartWhileLoop(body);
            Post(operation);
            return operation.ResponsePort;
        }


        /// <summary>
        /// StartWhileLoop Operation 
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartWhileLoop(
                                            LoopRequest body)
        {
            // A null LoopRequest is replaced with an empty one before the operation is built and
            // posted.
            if (body == null)
                body = new LoopRequest ();
            StartWhileLoop op = new StartWhileLoop(body);
            Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// StartWhileLoop Operation 
        /// </summary>
        public virtual Choice StartWhileLoop(
                                            LoopRequest body, 
                                            out StartWhileLoop operation)
        {
            if (body == null)
                body = new LoopRequest ();
            operation = new StartWhileLoop(body);
            Post(operation);
            return operation.ResponsePort;
        }
    
        /// <summary>
        /// LoopNotify Operation 
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> LoopNotify()
        {
            // The parameterless LoopNotify posts a LoopResponse with Count left at its default of
            // 0.
            LoopResponse body = new LoopResponse ();
            LoopNotify op = new LoopNotify(body);
            Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// LoopNotify Operation 
        /// </summary>
        public virtual Choice LoopNotify(
                                            out LoopNotify operation)
        {
            LoopResponse body = new LoopResponse ();
            operation = new LoopNotify(body);
            Post(operation);
            return operation.ResponsePort;
        }


        /// <summary>
        /// LoopNotify Operation 
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> LoopNotify(
                                            LoopResponse body)
        {
            // A null body becomes a new LoopResponse, so the posted count is 0 in that case too.
            if (body == null)
                body = new LoopResponse ();
            LoopNotify op = new LoopNotify(body);
            Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// LoopNotify Operation 
        /// </summary>
        public virtual Choice LoopNotify(
                                            LoopResponse body, 
                                            out LoopNotify operation)
        {
            if (body == null)
                body = new LoopResponse ();
            operation = new LoopNotify(body);
            Post(operation);
            return operation.ResponsePort;
        }
    
        /// <summary>
        /// Next Operation 
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> Next()
        {
            // The parameterless Next posts a NextRequest with SleepTime left at its default of 0.
            NextRequest body = new NextRequest ();
            Next op = new Next(body);
            Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// Next Operation 
        /// </summary>
        public virtual Choice Next(
                                            out Next operation)
        {
            NextRequest body = new NextRequest ();
            operation = new Next(body);
            Post(operation);
            return operation.ResponsePort;
        }


        /// <summary>
        /// Next Operation 
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> Next(
                                            NextRequest body)
        {
            // A null NextRequest is replaced with one whose SleepTime is 0 before posting.
            if (body == null)
                body = new NextRequest ();
            Next op = new Next(body);
            Post(op);
            return op.ResponsePort;
        }
        /// <summary>
        /// Next Operation 
        /// </summary>
        public virtual Choice Next(
                                            NextRequest body, 
                                            out Next operation)
        {
            if (body == null)
                body = new NextRequest ();
            operation = new Next(body);
            Post(operation);
            return operation.ResponsePort;
        }
    
    }


    /// <summary>
    /// WhileLoopHelper Contract Class
    /// </summary>
    [DisplayName("BrataRo WhileLoop")]
    [Description("BrataRo WhileLoop service (no description provided)")]
    [System.Xml.Serialization.XmlType( IncludeInSchema = false)]
    public class Contract
    {
        /// <summary>
        /// WhileLoopHelper Service Contract Identifier
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2009/02/brataro.utils.whileloophelper.html";
        
        /// <summary>
        /// WhileLoopHelper Factory method to create new service instance
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort,
            String service,
            params PartnerType[] partners)
        {
            // The caller receives this response port immediately; the CreateResponse or Fault
            // arrives on it after the constructor service handles the Create message.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // The service argument goes into ServiceInfoType alongside the contract identifier;
            // the overload without it passes null there.
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, service);
            // With no partners passed, params yields an empty array and PartnerList becomes an
            // empty list; only an explicit null leaves PartnerList as ServiceInfoType set it.
            if (partners != null)
            {
                // The partners are copied into a new List, so later changes to the caller's array
                // do not reach the posted request.
                info.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create create = new Create(info, response);
            // Posting to the constructor port is asynchronous; the method returns before the
            // service exists.
            constructorServicePort.Post(create);
            return response;
        }

        /// <summary>
        /// WhileLoopHelper Factory method to create new default service instance
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort,
            params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // Passing null as the service argument is the only difference from the overload above.
            ServiceInfoType createInfo = new ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                createInfo.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            Create create = new Create(createInfo, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
    #endregion
    
    #region Combined Operations class
    /// <summary>
    /// WhileLoopHelper Combined Operations Port Class
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the Initialize call below
        /// always receives a non-null port.
        /// </summary>
        public WhileLoopHelperOperations WhileLoopHelperOperations = new WhileLoopHelperOperations();
                  
        /// <summary>
        /// Constructor
        /// </summary>
        public CombinedOperationsPort()
        {
            // Registers the operations port with its contract identifier and the name
            // "WhileLoopHelperOperations", so DssCombinedOperationsPort can associate this port
            // with the contract.
            base.Initialize( new DssOperationsPortMetadata[] 
            {
                new DssOperationsPortMetadata(WhileLoopHelperOperations, Contract.Identifier, "WhileLoopHelperOperations", ""),
                });
        }
    }
    #endregion
    
}
