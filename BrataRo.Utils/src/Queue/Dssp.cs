using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using system = System;

namespace BrataRo.Utils.Queue
{
    #region Contract class

    /// <summary>
    /// BrataRo Queue Contract
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the service
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.queue.html";
    }

    #endregion

    #region State

    /// <summary>
    /// BrataRo Queue class state
    /// </summary>
    [DataContract]
    public class QueueState
    {
    }

    #region Request Classes
    /// <summary>
    /// EnqueueRequest
    /// </summary>
    [DataContract]
    public class EnqueueRequest
    {
        /// <summary>
        /// Value
        /// </summary>
        [DataMember]
        public string Value = string.Empty;
    }

    /// <summary>
    /// DequeueRequest
    /// </summary>
    [DataContract]
    public class DequeueRequest
    {
    }

    /// <summary>
    /// PeekRequest
    /// </summary>
    [DataContract]
    public class PeekRequest
    {
    }
    #endregion

    #region ValueResponse class
    /// <summary>
    /// ValueResponse
    /// </summary>
    [DataContract]
    public class ValueResponse
    {
        /// <summary>
        /// Value
        /// </summary>
        [DataMember]
        public string Value = string.Empty;
    }
    #endregion

    #region Count Classes
    /// <summary>
    /// CountRequest
    /// </summary>
    [DataContract]
    public class CountRequest
    {
    }

    /// <summary>
    /// CountResponse
    /// </summary>
    [DataContract]
    public class CountResponse
    {
        /// <summary>
        /// Count
        /// </summary>
        [DataMember]
        public int Count;
    }
    #endregion

    #region Clear Classes
    /// <summary>
    /// ClearRequest
    /// </summary>
    [DataContract]
    public class ClearRequest
    {
    }
    #endregion

    #region Contains Classes
    /// <summary>
    /// ContainsRequest
    /// </summary>
    [DataContract]
    public class ContainsRequest
    {
        /// <summary>
        /// Value
        /// </summary>
        [DataMember]
        public string Value = string.Empty;
    }

    /// <summary>
    /// BoolResponse
    /// </summary>
    [DataContract]
    public class BoolResponse
    {
        /// <summary>
        /// Result
        /// </summary>
        [DataMember]
        public bool Result;
    }
    #endregion
    #region GetInstance Classes
    /// <summary>
    /// GetInstanceRequest
    /// </summary>
    [DataContract]
    public class GetInstanceRequest
    {
    }
    /// <summary>
    /// GetInstanceResponse
    /// </summary>
    [DataContract]
    public class GetInstanceResponse
    {
        /// <summary>
        /// Instance
        /// </summary>
        [DataMember]
        public system.Collections.Queue Instance;
    }
    #endregion
    #endregion

    #region Service Operations

    /// <summary>
    /// BrataRo Queue service operations (main port)
    /// </summary>
    [ServicePort]
    public class QueueOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Enqueue, Dequeue, Peek, Count, Clear, Contains, GetInstance>
    {
    }

    #endregion

    #region Service Messages

    /// <summary>
    /// Subscribe request message type
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }

    /// <summary>
    /// get the instance
    /// </summary>
    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
    {
        public GetInstance()
        {
        }

        public GetInstance(GetInstanceRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// add a value to the end of the queue
    /// </summary>
    public class Enqueue : Submit<EnqueueRequest, PortSet<CountResponse, Fault>>
    {
        public Enqueue()
        {
        }

        public Enqueue(EnqueueRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// remove the value at the head of the queue
    /// </summary>
    public class Dequeue : Submit<DequeueRequest, PortSet<ValueResponse, Fault>>
    {
        public Dequeue()
        {
        }

        public Dequeue(DequeueRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// get the value at the head of the queue
    /// </summary>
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

    /// <summary>
    /// how many values there are in the queue
    /// </summary>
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
    /// Clear the queue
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
    /// Contains 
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
