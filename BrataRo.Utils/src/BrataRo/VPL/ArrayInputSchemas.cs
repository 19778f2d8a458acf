/*
 * Declares the message contract of an array-input service: three serializable state shapes, an
 * update message that carries each one, and the port set through which the service accepts lookup,
 * drop, subscribe and those three notifications. Each Notify type is an Update whose response port
 * yields either a default update response or a Fault, so a sender learns whether the message was
 * handled.
 */
using System.Collections.Generic;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using W3C.Soap;

namespace BrataRo.Utils.BrataRo.VPL
{
    /// <summary>
    /// Holds the identifier string that ties the types below to one DSS contract namespace.
    /// </summary>
    public sealed class Contract
    {
        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html";
    }

    [DataContract]
    public class ArrayListState
    {
        /// <summary>
        /// Four separate lists, one per element type; each starts empty rather than null.
        /// </summary>
        [DataMember]
        public List<string> StringArrayList = new List<string>();
        [DataMember]
        public List<double> DoubleArrayList = new List<double>();
        [DataMember]
        public List<int> IntArrayList = new List<int>();
        [DataMember]
        public List<float> FloatArrayList = new List<float>();
    }

    [DataContract]
    public class EachDataState
    {
        [DataMember]
        public string EachData = "";
    }

    [DataContract]
    public class TextDataState
    {
        [DataMember]
        public string TextData = "";
    }

    [ServicePort]
    public class ArrayInputOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, NotifyArrayList, NotifyEachData, NotifyTextData>
    {
    }

    /// <summary>
    /// Update message carrying a whole ArrayListState; NotifyEachData and NotifyTextData below
    /// follow the same shape for their own states.
    /// </summary>
    public class NotifyArrayList : Update<ArrayListState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public NotifyArrayList()
        {
        }

        public NotifyArrayList(ArrayListState body) : base(body)
        {
        }
    }

    public class NotifyEachData : Update<EachDataState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public NotifyEachData()
        {
        }

        public NotifyEachData(EachDataState body) : base(body)
        {
        }
    }

    public class NotifyTextData : Update<TextDataState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public NotifyTextData()
        {
        }

        public NotifyTextData(TextDataState body) : base(body)
        {
        }
    }

    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }
}
