/*
 * Defines the message contract for a stack service: request and response types for push, pop,
 * peek, count, clear, contains and fetching the underlying stack object, the port set that accepts
 * them, and the DSS operation classes that pair each request with its reply. Every operation
 * except Clear is a Submit that replies with a typed body or a Fault. Clear is an Update answered
 * with DefaultUpdateResponseType. Values travel as strings, and Push replies with a CountResponse
 * rather than a value.
 */
using System;
using System.Collections;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace BrataRo.Utils.Stack
{
    /// <summary>
    /// BrataRo (Util) Stack Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The BrataRo (Util) Stack DSS contract.
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.stack.html";
    }

    #region State

    /// <summary>
    /// Has no fields, so a state lookup returns nothing about the stack's contents.
    /// </summary>
    [DataContract]
    public class StackState
    {
    }
    
    [DataContract]
    public class PushRequest
    {
        [DataMember]
        public String Value = String.Empty;
    }
    
    [DataContract]
    public class PopRequest
    {
    }
    
    [DataContract]
    public class PeekRequest
    {
    }
    
    [DataContract]
    public class ValueResponse
    {
        [DataMember]
        public String Value = String.Empty;
    }
    
    [DataContract]
    public class CountRequest
    {
    }
    
    [DataContract]
    public class CountResponse
    {
        /// <summary>
        /// Defaults to zero when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public int Count;
    }
    
    [DataContract]
    public class ClearRequest
    {
    }
    
    [DataContract]
    public class ContainsRequest
    {
        [DataMember]
        public String Value = String.Empty;
    }
    
    [DataContract]
    public class BoolResponse
    {
        /// <summary>
        /// Defaults to false when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public bool Result;
    }
    
    [DataContract]
    public class GetInstanceRequest
    {
    }
    
    [DataContract]
    public class GetInstanceResponse
    {
        /// <summary>
        /// A System.Collections.Stack holds object references, so unlike the string-typed requests
        /// its elements are not limited to strings.
        /// </summary>
        [DataMember]
        public System.Collections.Stack Instance;
    }
    
    #endregion

    #region Ports

    /// <summary>
    /// Stack Main Port
    /// </summary>
    [ServicePort]
    public class StackOperations : PortSet<
        DsspDefaultLookup,
        DsspDefaultDrop,
        Subscribe,
        Push,
        Pop,
        Peek,
        Count,
        Clear,
        Contains,
        GetInstance
        >
    {
    }

    #endregion

    #region Operation Port Type Definition
    
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }
    
    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
    {
        /// <summary>
        /// The parameterless constructors in these operation classes leave Body to be filled in
        /// later; the body constructors pass the request to the base operation.
        /// </summary>
        public GetInstance()
        {
        }

        public GetInstance(GetInstanceRequest body)
            : base(body)
        {
        }
    }
    
    /// <summary>
    /// Shares CountResponse with Count, so a push reply carries a number, not the pushed value.
    /// </summary>
    public class Push : Submit<PushRequest, PortSet<CountResponse, Fault>>
    {
        public Push()
        {
        }

        public Push(PushRequest body)
            : base(body)
        {
        }
    }
    
    /// <summary>
    /// Pop and Peek share ValueResponse, whose Value is empty by default; the only other reply is a
    /// Fault.
    /// </summary>
    public class Pop : Submit<PopRequest, PortSet<ValueResponse, Fault>>
    {
        public Pop()
        {
        }

        public Pop(PopRequest body)
            : base(body)
        {
        }
    }
    
    public class Peek : Submit<PeekRequest, PortSet<ValueResponse, Fault>>
    {
        public Peek()
        {
        }

        public Peek(PeekRequest body)
            : base(body)
        {
        }
    }
    
    public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>>
    {
        public Count()
        {
        }

        public Count(CountRequest body)
            : base(body)
        {
        }
    }
    
    /// <summary>
    /// Declared as an Update rather than a Submit, marking it as the one state-changing operation
    /// here with no typed reply body.
    /// </summary>
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Clear()
        {
        }

        public Clear(ClearRequest body)
            : base(body)
        {
        }
    }
    
    /// <summary>
    /// Answers with a BoolResponse, whose Result is false unless the sender sets it.
    /// </summary>
    public class Contains : Submit<ContainsRequest, PortSet<BoolResponse, Fault>>
    {
        public Contains()
        {
        }

        public Contains(ContainsRequest body)
            : base(body)
        {
        }
    }

    #endregion
}
