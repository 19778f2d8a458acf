/*
 * Client-side proxy for a DSS service that is driven only by posting messages to ports.
 * ForLoopHelperOperations is a port set over nine operation types. Each of its helper methods
 * builds a request body, wraps it in the matching operation, posts it to the port set and returns
 * that operation's response port, or a Choice over it, for the caller to receive on. Contract
 * holds the contract identifier and posts Create requests for the service to a constructor port.
 * CombinedOperationsPort creates one ForLoopHelperOperations and registers it under that same
 * identifier, so the two identifier strings must stay equal.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Serialization;
using W3C.Soap;
using xml = System.Xml;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using lu = Microsoft.Dss.Services.Directory;
using ps = global::BrataRo.Utils.ForLoopHelper.Proxy;

namespace BrataRo.Utils.ForLoopHelper.Proxy
{
    /// <summary>
    /// The type arguments fix which operation types the port set accepts, and posting an operation
    /// routes it to the sub-port for its type. IncludeInSchema=false keeps this class out of
    /// generated XML schema. None of the methods wait for a reply: each one returns right after
    /// Post, and the caller must receive on the returned port to get the result or a Fault.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class ForLoopHelperOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, StartLoop, StartConcurrentLoop, StartMultiLoop, LoopNotify, MultiLoopNotify, Next>
    {
        /// <summary>
        /// Nothing to set up here, because the PortSet base constructor creates the sub-ports.
        /// </summary>
        public ForLoopHelperOperations()
        {
        }

        /// <summary>
        /// Sends a lookup with a new, empty request. The returned port later gets either a
        /// LookupResponse or a Fault from the service.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            LookupRequestType req = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(req);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Same post as above, but it returns a Choice made from the response port, for use with
        /// arbiters or in iterator handlers. The out parameter hands back the posted operation so
        /// the caller can reach it afterwards.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType req = new LookupRequestType();
            operation = new DsspDefaultLookup(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body is replaced by a default LookupRequestType, so the posted operation never
        /// carries a null body.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            if(body == null)
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if(body == null)
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Posts a default drop request. The reply is a DefaultDropResponseType or a Fault.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            DropRequestType req = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(req);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType req = new DropRequestType();
            operation = new DsspDefaultDrop(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body is replaced by a new DropRequestType before posting, the same as in the
        /// other overloads that take a body.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            if(body == null)
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if(body == null)
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// The notification port is where the service's notifications are delivered. The types are
        /// turned into filter strings one by one with GetTypeFilterDescription. Because types is a
        /// params array, calling with no types gives an empty array, not null, so TypeFilter
        /// becomes a zero-length array. For example, passing two types gives a TypeFilter of length
        /// 2. Only an explicit null leaves TypeFilter unset.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            SubscribeRequestType req = new SubscribeRequestType();
            Subscribe op = new Subscribe(req);
            op.NotificationPort = notificationPort;
            if(types != null)
            {
                req.TypeFilter = new string[types.Length];
                for(int i=0;i<types.Length;i++)
                {
                    req.TypeFilter[i] =  DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Builds the same subscription as the overload above and also returns the posted operation
        /// through the out parameter.
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            SubscribeRequestType req = new SubscribeRequestType();
            operation = new Subscribe(req);
            operation.NotificationPort = notificationPort;
            if(types != null)
            {
                req.TypeFilter = new string[types.Length];
                for(int i=0;i<types.Length;i++)
                {
                    req.TypeFilter[i] =  DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// The caller's body object is changed in place. Whenever types is non-null, its TypeFilter
        /// is replaced, and that includes the empty array produced when no types are passed. For
        /// example, Subscribe(body, port) overwrites any filter already on body with an empty one.
        /// Passing null for types keeps body.TypeFilter as it was.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types)
        {
            if(body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            if(types != null)
            {
                body.TypeFilter = new string[types.Length];
                for(int i=0;i<types.Length;i++)
                {
                    body.TypeFilter[i] =  DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Same rules as the overload above: a null body becomes a new request, and a non-null
        /// types array replaces body.TypeFilter.
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            if(body == null)
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if(types != null)
            {
                body.TypeFilter = new string[types.Length];
                for(int i=0;i<types.Length;i++)
                {
                    body.TypeFilter[i] =  DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Posts a LoopRequest with default values. The reply type is DefaultUpdateResponseType.
        /// The concurrent and multi-loop variants reply with DefaultReplaceResponseType instead, so
        /// receivers must match on the right type.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartLoop()
        {
            LoopRequest req = new LoopRequest();
            StartLoop op = new StartLoop(req);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice StartLoop(out StartLoop operation)
        {
            LoopRequest req = new LoopRequest();
            operation = new StartLoop(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body becomes a default LoopRequest, so a request is always posted.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartLoop(LoopRequest body)
        {
            if(body == null)
            {
                body = new LoopRequest();
            }
            StartLoop op = new StartLoop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice StartLoop(LoopRequest body, out StartLoop operation)
        {
            if(body == null)
            {
                body = new LoopRequest();
            }
            operation = new StartLoop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Takes the same LoopRequest body as StartLoop. Only the operation type and the reply type
        /// differ: this one replies with DefaultReplaceResponseType or Fault.
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> StartConcurrentLoop()
        {
            LoopRequest req = new LoopRequest();
            StartConcurrentLoop op = new StartConcurrentLoop(req);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice StartConcurrentLoop(out StartConcurrentLoop operation)
        {
            LoopRequest req = new LoopRequest();
            operation = new StartConcurrentLoop(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body is replaced by a new LoopRequest, just as in StartLoop.
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> StartConcurrentLoop(LoopRequest body)
        {
            if(body == null)
            {
                body = new LoopRequest();
            }
            StartConcurrentLoop op = new StartConcurrentLoop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice StartConcurrentLoop(LoopRequest body, out StartConcurrentLoop operation)
        {
            if(body == null)
            {
                body = new LoopRequest();
            }
            operation = new StartConcurrentLoop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Uses MultiLoopRequest rather than LoopRequest, and the reply is
        /// DefaultReplaceResponseType or Fault.
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> StartMultiLoop()
        {
            MultiLoopRequest req = new MultiLoopRequest();
            StartMultiLoop op = new StartMultiLoop(req);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice StartMultiLoop(out StartMultiLoop operation)
        {
            MultiLoopRequest req = new MultiLoopRequest();
            operation = new StartMultiLoop(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body becomes a default MultiLoopRequest before posting.
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> StartMultiLoop(MultiLoopRequest body)
        {
            if(body == null)
            {
                body = new MultiLoopRequest();
            }
            StartMultiLoop op = new StartMultiLoop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice StartMultiLoop(MultiLoopRequest body, out StartMultiLoop operation)
        {
            if(body == null)
            {
                body = new MultiLoopRequest();
            }
            operation = new StartMultiLoop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// The body here has type LoopResponse, not a request type. It is still posted as an
        /// operation on this port set, and the reply is DefaultUpdateResponseType or Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> LoopNotify()
        {
            LoopResponse req = new LoopResponse();
            LoopNotify op = new LoopNotify(req);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice LoopNotify(out LoopNotify operation)
        {
            LoopResponse req = new LoopResponse();
            operation = new LoopNotify(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body becomes a new LoopResponse, so the operation always carries an object.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> LoopNotify(LoopResponse body)
        {
            if(body == null)
            {
                body = new LoopResponse();
            }
            LoopNotify op = new LoopNotify(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice LoopNotify(LoopResponse body, out LoopNotify operation)
        {
            if(body == null)
            {
                body = new LoopResponse();
            }
            operation = new LoopNotify(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Mirrors LoopNotify, but carries a MultiLoopResponse body.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> MultiLoopNotify()
        {
            MultiLoopResponse req = new MultiLoopResponse();
            MultiLoopNotify op = new MultiLoopNotify(req);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice MultiLoopNotify(out MultiLoopNotify operation)
        {
            MultiLoopResponse req = new MultiLoopResponse();
            operation = new MultiLoopNotify(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body is replaced by a default MultiLoopResponse.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> MultiLoopNotify(MultiLoopResponse body)
        {
            if(body == null)
            {
                body = new MultiLoopResponse();
            }
            MultiLoopNotify op = new MultiLoopNotify(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice MultiLoopNotify(MultiLoopResponse body, out MultiLoopNotify operation)
        {
            if(body == null)
            {
                body = new MultiLoopResponse();
            }
            operation = new MultiLoopNotify(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Posts a NextRequest with default values. The reply is DefaultUpdateResponseType or
        /// Fault.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> Next()
        {
            NextRequest req = new NextRequest();
            Next op = new Next(req);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice Next(out Next operation)
        {
            NextRequest req = new NextRequest();
            operation = new Next(req);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body becomes a new NextRequest before the operation is built.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> Next(NextRequest body)
        {
            if(body == null)
            {
                body = new NextRequest();
            }
            Next op = new Next(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice Next(NextRequest body, out Next operation)
        {
            if(body == null)
            {
                body = new NextRequest();
            }
            operation = new Next(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
    }

    [Description("BrataRo ForLoop service (no description provided)")]
    [DisplayName("BrataRo ForLoop")]
    [XmlType(IncludeInSchema=false)]
    public class Contract
    {
        /// <summary>
        /// This contract identifier is used when building the Create request below, and the same
        /// string is repeated in the CombinedOperationsPort metadata. Changing one without the
        /// other makes them disagree.
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html";

        /// <summary>
        /// Builds a ServiceInfoType from the contract identifier and the given service argument. It
        /// copies partners into a new list, so later changes to the caller's array do not reach the
        /// request. A null partners array leaves PartnerList as ServiceInfoType set it. The method
        /// posts Create to the constructor port and returns at once. The returned port later gets a
        /// CreateResponse or a Fault.
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType createInfo = new ServiceInfoType(Identifier, service);
            if (partners != null)
            {
                createInfo.PartnerList = new List<PartnerType>(partners);
            }
            constructorServicePort.Post(new Create(createInfo, response));
            return response;
        }

        /// <summary>
        /// Same as the overload above, except that it passes null as the service argument to
        /// ServiceInfoType.
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType createInfo = new ServiceInfoType(Identifier, null);
            if (partners != null)
            {
                createInfo.PartnerList = new List<PartnerType>(partners);
            }
            constructorServicePort.Post(new Create(createInfo, response));
            return response;
        }
    }

    /// <summary>
    /// Gives the combined DSS operations port a named field holding this contract's operations
    /// port.
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        public ForLoopHelperOperations ForLoopHelperOperations;
        public CombinedOperationsPort()
        {
            ForLoopHelperOperations =  new ForLoopHelperOperations();
            // This metadata ties the operations port instance to the contract identifier and to
            // the name string "ForLoopHelperOperations", which matches the field name. The last
            // argument is an empty string.
            DssOperationsPortMetadata[] metadata = new DssOperationsPortMetadata[]{
                new DssOperationsPortMetadata(ForLoopHelperOperations, @"http://schemas.brataro.com/2009/02/brataro.utils.forloophelper.html", @"ForLoopHelperOperations", @""),
                };
            // Runs after the port is created and put into the metadata array, because Initialize
            // receives that metadata and the metadata refers to the port.
            Initialize(metadata);
       }
    }
}
