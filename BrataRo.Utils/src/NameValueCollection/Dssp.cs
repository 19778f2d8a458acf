using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using System.Collections.Specialized;
using W3C.Soap;
using submgr = Microsoft.Dss.Services.SubscriptionManager;

namespace BrataRo.Utils.NameValueCollection
{
    #region Contract class

    /// <summary>
    /// BrataRo NameValueCollection  Contract
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the service
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.brataro.example/2008/12/brataro.utils.namevaluecollection.html";
    }

    #endregion

    #region State

    /// <summary>
    /// BrataRo NameValueCollection class state
    /// </summary>
    [DataContract]
    public class NameValueCollectionState
    {
    }
    #endregion

    #region Service Operations

    /// <summary>
    /// BrataRo NameValueCollection service operations (main port)
    /// </summary>
    [ServicePort]
    public class NameValueCollectionOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, Add, Remove, Value, Count, Clear, EnumerateKey, GetInstance>
    {
    }

    #endregion

    #region Service Messages

    /// <summary>
    /// Subscribe request message type
    /// </summary>
    public class Subscribe : submgr.Subscribe
    {
    }

    /// <summary>
    /// get the instance
    /// </summary>
    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
    {
    }

    /// <summary>
    /// add a name value pair
    /// </summary>
    public class Add : Submit<AddRequest, PortSet<CountResponse, Fault>>
    {
    }

    /// <summary>
    /// remove a name value pair
    /// </summary>
    public class Remove : Submit<RemoveRequest, PortSet<CountResponse, Fault>>
    {
    }

    /// <summary>
    /// get the value from a name value pair
    /// </summary>
    public class Value : Submit<ValueRequest, PortSet<ValueResponse, Fault>>
    {
    }

    /// <summary>
    /// how many name value pairs thare are
    /// </summary>
    public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>>
    {
    }

    /// <summary>
    /// Clear the name value pairs
    /// </summary>
    public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }

    /// <summary>
    /// Enumerate all keys in the collection
    /// </summary>
    public class EnumerateKey : Update<EnumerateKeyRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
    }
    #endregion
}
