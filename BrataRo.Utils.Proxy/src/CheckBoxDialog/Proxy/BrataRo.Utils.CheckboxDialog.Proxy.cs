/*
 * Gives callers a typed way to create and talk to a check-box dialog service by posting messages.
 * Contract holds the contract identifier and two factory methods that post a Create request to a
 * constructor port and return the port on which the creation result arrives.
 * CheckBoxDialogOperations is a port set accepting eight operation types. Each helper builds a
 * request body, wraps it in its operation, posts it to this same port set and returns the
 * operation's response port, either typed or as a Choice with the posted operation passed out.
 * CombinedOperationsPort builds one such port set and registers it with its metadata.
 */
using System;
using System.ComponentModel;

namespace BrataRo.Utils.CheckBoxDialog.Proxy
{
    
    
    /// <summary>
    ///     Contract for BrataRo (Util) CheckBox Dialog 
    /// </summary>
    [DisplayName("BrataRo (Util) CheckBox Dialog")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    [Description("BrataRo (Util) CheckBox Dialog service (no description provided)")]
    public class Contract
    {
        /// <summary>
        ///     DSS Service Contract
        /// </summary>
        public const String Identifier = "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html";
        
        /// <summary>
        ///     Factory method for creating a service instance
        /// </summary>
        /// <param name="constructorServicePort"></param>
        /// <param name="service"></param>
        /// <param name="partners"></param>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, System.String service, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            // A new response port is made on every call, so replies to separate creation requests
            // never share a port; the caller must receive on the returned port to learn whether
            // creation succeeded or faulted.
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> responsePort = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            // The request names this service's contract identifier together with the caller's
            // service string.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, service);
            // Because partners is a params array, a call with no partner arguments passes an empty
            // array, not null, so the list is then set but empty; it stays unset only when null is
            // passed explicitly.
            if ((partners != null))
            {
                // The elements are copied into a new list, so changing the caller's array
                // afterwards does not alter this request.
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create createOp = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
            // Posting only queues the Create request; the method returns at once without waiting
            // for the constructor to act.
            constructorServicePort.Post(createOp);
            return responsePort;
        }
        
        /// <summary>
        ///     Factory method for creating a service instance, using default service alias
        /// </summary>
        /// <param name="constructorServicePort"></param>
        /// <param name="partners"></param>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> responsePort = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            // Identical to the overload above except that null is passed as the service string
            // instead of a caller value.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
            if ((partners != null))
            {
                serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            Microsoft.Dss.Services.Constructor.Create createOp = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
            constructorServicePort.Post(createOp);
            return responsePort;
        }
    }
    
    /// <summary>
    ///     CheckBoxDialog Operations Port
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class CheckBoxDialogOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Subscribe, SetText, NotifyCheckBoxChanged, AddCheckBoxVertical, AddCheckBoxHorizontal, Get>
    {
        /// <summary>
        /// Sends a lookup with a default request body; the returned port later receives either a
        /// LookupResponse or a Fault once the message has been handled.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            // Post queues the operation on this port set and does not wait, so the response port
            // may still be empty when it is returned.
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        /// <summary>
        /// Same post as the parameterless form, but it returns a Choice for use in a receive and
        /// hands out the posted operation so the caller can keep both the request and its response
        /// port.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
        {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null body is replaced with a new default body, so passing null behaves the same as
        /// calling the parameterless overload.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        /// <summary>
        /// Combines the null-body default with the Choice and out-operation form; the operation is
        /// assigned before posting, so it is always set when the method returns.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Drop follows the same four-overload pattern as lookup; its reply port carries a
        /// DefaultDropResponseType or a Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
        {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
        {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null drop body is swapped for a new default one before the operation is built.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop oper = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            base.Post(oper);
            return oper.ResponsePort;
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
        /// The notification port is stored on the operation before posting; the reply port itself
        /// only carries the subscription result, a SubscribeResponseType or a Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Ccr.Core.IPort notificationPort, params System.Type[] types)
        {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            Subscribe oper = new Subscribe(body);
            oper.NotificationPort = notificationPort;
            // Because types is a params array, calling with no type arguments passes an empty
            // array, which sets TypeFilter to a zero-length array; only an explicit null leaves
            // TypeFilter as the new body set it.
            if ((types != null))
            {
                System.Int32 i_types = 0;
                body.TypeFilter = new String[types.Length];
                for (i_types = 0; (i_types < types.Length); i_types = (i_types + 1))
                {
                    // Each type becomes one filter string in the same order; with two types
                    // passed, TypeFilter has two entries, index 0 for the first type and index 1
                    // for the second.
                    body.TypeFilter[i_types] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i_types]);
                }
            }
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        /// <summary>
        /// Same filter building as the overload above; the operation is passed out so the caller
        /// can reach its notification port and response port later.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null))
            {
                System.Int32 i_types = 0;
                body.TypeFilter = new String[types.Length];
                for (i_types = 0; (i_types < types.Length); i_types = (i_types + 1))
                {
                    body.TypeFilter[i_types] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i_types]);
                }
            }
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A caller-supplied body has its TypeFilter overwritten whenever types is not null,
        /// including the empty params case, so a filter preset on the body survives only when null
        /// is passed for types.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, params System.Type[] types)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            Subscribe oper = new Subscribe(body);
            oper.NotificationPort = notificationPort;
            if ((types != null))
            {
                System.Int32 i_types = 0;
                body.TypeFilter = new String[types.Length];
                for (i_types = 0; (i_types < types.Length); i_types = (i_types + 1))
                {
                    body.TypeFilter[i_types] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i_types]);
                }
            }
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        /// <summary>
        /// Combines the body, filter and out-operation handling of the overloads above; a null body
        /// is first replaced with a default one so the filter loop always has a body to write into.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null))
            {
                System.Int32 i_types = 0;
                body.TypeFilter = new String[types.Length];
                for (i_types = 0; (i_types < types.Length); i_types = (i_types + 1))
                {
                    body.TypeFilter[i_types] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i_types]);
                }
            }
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// SetText posts a SetTextRequest; the parameterless forms send an empty default request,
        /// and the reply is a DefaultUpdateResponseType or a Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SetText()
        {
            SetTextRequest body = new SetTextRequest();
            SetText oper = new SetText(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice SetText(out SetText operation)
        {
            SetTextRequest body = new SetTextRequest();
            operation = new SetText(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null request is replaced with a new empty SetTextRequest before posting.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SetText(SetTextRequest body)
        {
            if ((body == null))
            {
                body = new SetTextRequest();
            }
            SetText oper = new SetText(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice SetText(SetTextRequest body, out SetText operation)
        {
            if ((body == null))
            {
                body = new SetTextRequest();
            }
            operation = new SetText(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// NotifyCheckBoxChanged carries a ClickResponse as its body, and its reply port carries a
        /// DefaultReplaceResponseType or a Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> NotifyCheckBoxChanged()
        {
            ClickResponse body = new ClickResponse();
            NotifyCheckBoxChanged oper = new NotifyCheckBoxChanged(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice NotifyCheckBoxChanged(out NotifyCheckBoxChanged operation)
        {
            ClickResponse body = new ClickResponse();
            operation = new NotifyCheckBoxChanged(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null ClickResponse is swapped for a new default one before the operation is built.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> NotifyCheckBoxChanged(ClickResponse body)
        {
            if ((body == null))
            {
                body = new ClickResponse();
            }
            NotifyCheckBoxChanged oper = new NotifyCheckBoxChanged(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice NotifyCheckBoxChanged(ClickResponse body, out NotifyCheckBoxChanged operation)
        {
            if ((body == null))
            {
                body = new ClickResponse();
            }
            operation = new NotifyCheckBoxChanged(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// AddCheckBoxVertical posts an AddRequest, with a new default one when none is given, and
        /// replies with a DefaultUpdateResponseType or a Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> AddCheckBoxVertical()
        {
            AddRequest body = new AddRequest();
            AddCheckBoxVertical oper = new AddCheckBoxVertical(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice AddCheckBoxVertical(out AddCheckBoxVertical operation)
        {
            AddRequest body = new AddRequest();
            operation = new AddCheckBoxVertical(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> AddCheckBoxVertical(AddRequest body)
        {
            if ((body == null))
            {
                body = new AddRequest();
            }
            AddCheckBoxVertical oper = new AddCheckBoxVertical(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice AddCheckBoxVertical(AddRequest body, out AddCheckBoxVertical operation)
        {
            if ((body == null))
            {
                body = new AddRequest();
            }
            operation = new AddCheckBoxVertical(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// AddCheckBoxHorizontal takes the same AddRequest body as the vertical form, but its reply
        /// port carries a DefaultReplaceResponseType, so a receive written for the vertical reply
        /// type does not match it.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> AddCheckBoxHorizontal()
        {
            AddRequest body = new AddRequest();
            AddCheckBoxHorizontal oper = new AddCheckBoxHorizontal(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice AddCheckBoxHorizontal(out AddCheckBoxHorizontal operation)
        {
            AddRequest body = new AddRequest();
            operation = new AddCheckBoxHorizontal(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null AddRequest is replaced with a new default one before posting.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> AddCheckBoxHorizontal(AddRequest body)
        {
            if ((body == null))
            {
                body = new AddRequest();
            }
            AddCheckBoxHorizontal oper = new AddCheckBoxHorizontal(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice AddCheckBoxHorizontal(AddRequest body, out AddCheckBoxHorizontal operation)
        {
            if ((body == null))
            {
                body = new AddRequest();
            }
            operation = new AddCheckBoxHorizontal(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Get sends a default GetRequestType, and its reply port carries the service's
        /// CheckBoxDialogState on success or a Fault otherwise.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CheckBoxDialogState, W3C.Soap.Fault> Get()
        {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            Get oper = new Get(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice Get(out Get operation)
        {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            operation = new Get(body);
            base.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null GetRequestType is replaced with a new default one, so this matches the
        /// parameterless form when given null.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<CheckBoxDialogState, W3C.Soap.Fault> Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            Get oper = new Get(body);
            base.Post(oper);
            return oper.ResponsePort;
        }
        
        /// <summary>
        /// The operation is assigned before posting, so the caller always gets it back through the
        /// out parameter together with the Choice.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, out Get operation)
        {
            if ((body == null))
            {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            operation = new Get(body);
            base.Post(operation);
            return operation.ResponsePort;
        }
    }
    
    
    /// <summary>
    ///     Operations Port
    /// </summary>
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
    {

        /// <summary>
        ///     Initialize the combined ports
        /// </summary>
        public CheckBoxDialogOperations CheckBoxDialogOperations;
        
        /// <summary>
        ///     Constructor
        /// </summary>
        public CombinedOperationsPort()
        {
            // The port set must exist before the metadata entry below refers to it.
            this.CheckBoxDialogOperations = new CheckBoxDialogOperations();
            // A single entry, because this combined port exposes exactly one operations port set.
            Microsoft.Dss.Core.DssOperationsPortMetadata[] ops = new Microsoft.Dss.Core.DssOperationsPortMetadata[1];
            // The identifier literal here equals Contract.Identifier and must be kept equal to it
            // if either changes; base.Initialize runs only after the array has been filled.
            ops[0] = new Microsoft.Dss.Core.DssOperationsPortMetadata(CheckBoxDialogOperations, "http://schemas.brataro.com/2009/01/brataro.utils.checkboxdialog.html", "CheckBoxDialogOperations", "")
            ;base.Initialize(ops);
        }
    }
}
