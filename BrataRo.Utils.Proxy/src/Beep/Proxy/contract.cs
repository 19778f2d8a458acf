/*
 * Defines the messages a client uses to talk to the Beep service over DSS. These are a Beep update
 * that carries a BeepState body, the BeepOperations port set that accepts lookup, drop and Beep
 * messages, and factory methods that ask the constructor service to start an instance. Every
 * helper on BeepOperations follows one pattern: build a request body, wrap it in an operation,
 * post it to this port set, and return that operation's response port. The caller then waits on
 * that port for success or a Fault. The overloads with an out parameter also hand back the posted
 * operation and return a Choice over the same response port.
 */
namespace BrataRo.Utils.Beep.Proxy
{
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using W3C.Soap;


    /// <summary>
    /// Beep
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Beep : Microsoft.Dss.ServiceModel.Dssp.Update<BeepState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Leaves the body and response port as the base Update constructor sets them.
        /// </summary>
        public Beep()
        {
        }
        
        /// <summary>
        /// Wraps the given state as the update body and leaves the response port to the base
        /// constructor.
        /// </summary>
        public Beep(BeepState body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Lets the caller supply the port on which the DefaultUpdateResponseType or Fault reply
        /// will arrive, rather than one chosen by the base type.
        /// </summary>
        public Beep(BeepState body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Beep Main Port
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class BeepOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Beep>
    {
        
        /// <summary>
        /// The generic arguments fix the only three message types this port set accepts: default
        /// lookup, default drop and Beep.
        /// </summary>
        public BeepOperations()
        {
        }

        /// <summary>
        /// Dssp Default Lookup
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, Fault> DsspDefaultLookup()
        {
            // A default lookup carries no caller data, so a new empty request body is enough.
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body3 = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op4 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body3);
            // The request is already posted when the caller receives the port, and the caller then
            // waits on it for a LookupResponse or a Fault.
            base.Post(op4);
            return op4.ResponsePort;
        }
        
        /// <summary>
        /// Works like the parameterless lookup but also returns the posted operation through the
        /// out parameter and exposes the reply as a Choice, so the caller can branch on success or
        /// Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
        {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body5 = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body5);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body)
        {
            // A null body is replaced with an empty request instead of being posted as null, so
            // the operation always carries a body.
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op6 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(op6);
            return op6.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
        {
            // The same null substitution as the overload above, so the out operation never holds a
            // null body.
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Dssp Default Drop
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            // An empty DropRequestType is enough to ask the service to shut down, since nothing
            // else needs setting.
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body3 = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op4 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body3);
            base.Post(op4);
            return op4.ResponsePort;
        }
        
        /// <summary>
        /// Works like the parameterless drop but also returns the posted drop operation through the
        /// out parameter.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
        {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body5 = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body5);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body)
        {
            // A null body becomes an empty drop request, the same as calling the parameterless
            // overload.
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op6 = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(op6);
            return op6.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Beep
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> Beep()
        {
            // A new BeepState has all four integers at zero and all three strings null, so this
            // posts a beep whose settings are all defaults.
            BeepState body3 = new BeepState();
            Beep op4 = new Beep(body3);
            base.Post(op4);
            // Reads the response port through the base Update type, whose ResponsePort is typed to
            // DefaultUpdateResponseType or Fault, matching this method's return type.
            return ((Microsoft.Dss.ServiceModel.Dssp.Update<global::BrataRo.Utils.Beep.Proxy.BeepState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)(op4)).ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice Beep(out Beep operation)
        {
            BeepState body5 = new BeepState();
            operation = new Beep(body5);
            base.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Passing null gives the same all-default beep as the parameterless overload.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault> Beep(BeepState body)
        {
            if ((body == null))
            {
                body = new BeepState();
            }
            Beep op6 = new Beep(body);
            base.Post(op6);
            return ((Microsoft.Dss.ServiceModel.Dssp.Update<global::BrataRo.Utils.Beep.Proxy.BeepState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, Fault>>)(op6)).ResponsePort;
        }
        
        /// <summary>
        /// Also hands back the posted Beep through the out parameter, for example so the caller can
        /// inspect its body after the reply.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Beep(BeepState body, out Beep operation)
        {
            if ((body == null))
            {
                body = new BeepState();
            }
            operation = new Beep(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
    }
    
    /// <summary>
    /// Contract class
    /// </summary>
    [DisplayName("BrataRo Beep")]
    [Description("BrataRo Beep")]
    [XmlType(IncludeInSchema=false)]
    public class Contract
    {
        
        /// <summary>
        /// DSS Contract Identifier
        /// </summary>
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.beep.html";
        
        /// <summary>
        /// Factory method for creating new service instances
        /// </summary>
        /// <param name="constructorServicePort">The constructor service port.</param>
        /// <param name="service">Optional prefix for the service creation URI. Typically the name of the service e.g. "mynode"</param>
        ///  <param name="partners">Optional Partners defining initial Partnerships with other services </param>
        ///  <returns></returns>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            // The response port is created here and returned, and the caller waits on it for a
            // CreateResponse or a Fault once the constructor service handles the request.
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            // Ties the request to this contract's identifier so the constructor knows which
            // service to start, and passes the service prefix through unchanged.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType si = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, service);
            // An explicit null array leaves PartnerList unset. Copying into a new List means later
            // changes to the caller's array are not seen by the request.
            if (partners != null)
            {
                si.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(si, response);
            // Posting is asynchronous, so the port is returned before the service has necessarily
            // been created.
            constructorServicePort.Post(create);
            return response;
        }

        /// <summary>
        /// Factory method for creating new service instances
        /// </summary>
        /// <param name="constructorServicePort">The constructor service port.</param>
        ///  <param name="partners">Optional Partners defining initial Partnerships with other services </param>
        ///  <returns></returns>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            // Identical to the overload above except that no service prefix is passed.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType si = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
            if (partners != null)
            {
                si.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(si, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
}
