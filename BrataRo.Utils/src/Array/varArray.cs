/*
 * Declares the message contract for an array service on the DSS/CCR runtime. It holds
 * data-contract request and response bodies, operation classes that each bind a body to a response
 * port, and the port set of operations the service accepts. A caller builds a body, wraps it in
 * the matching operation, posts it to an ArrayOperations port and waits on that operation's
 * response port for either the typed response or a Fault. CreateArray and GetArrayInstance reply
 * with a System.Array, while CreateArrayAsList and GetArrayAsList reply with typed lists. SetValue
 * is an Update, so its success reply is the DSS default update response.
 */
namespace BrataRo.Utils.Array
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Ccr.Core;
    using W3C.Soap;

    /// <summary>
    /// Declares no members, so state serialized from this type carries no array contents.
    /// </summary>
    [DataContract]
    public class ArrayState
    {
    }


    /// <summary>
    /// Body for CreateArray; every member has an initializer of 0 or an empty string, so a body
    /// built with new has no null strings and all three sizes start at 0.
    /// </summary>
    [DataContract]
    public class CreateRequest
    {
        [DataMember]
        public long Dimension1_Size = 0;
        [DataMember]
        public long Dimension2_Size = 0;
        [DataMember]
        public long Dimension3_Size = 0;

        [DataMember]
        public string Name = string.Empty;
        [DataMember]
        public string Type = string.Empty;
        [DataMember]
        public string NameTypeDim1 = string.Empty;
        [DataMember]
        public string NameTypeDim1Dim2 = string.Empty;
        [DataMember]
        public string NameTypeDim1Dim2Dim3 = string.Empty;
        [DataMember]
        public string ValueString = string.Empty;
        /// <summary>
        /// Initial values travel as twenty separate string fields rather than a collection, so one
        /// request can carry at most twenty of them besides ValueString.
        /// </summary>
        [DataMember]
        public string Value1 = string.Empty;
        [DataMember]
        public string Value2 = string.Empty;
        [DataMember]
        public string Value3 = string.Empty;
        [DataMember]
        public string Value4 = string.Empty;
        [DataMember]
        public string Value5 = string.Empty;
        [DataMember]
        public string Value6 = string.Empty;
        [DataMember]
        public string Value7 = string.Empty;
        [DataMember]
        public string Value8 = string.Empty;
        [DataMember]
        public string Value9 = string.Empty;
        [DataMember]
        public string Value10 = string.Empty;
        [DataMember]
        public string Value11 = string.Empty;
        [DataMember]
        public string Value12 = string.Empty;
        [DataMember]
        public string Value13 = string.Empty;
        [DataMember]
        public string Value14 = string.Empty;
        [DataMember]
        public string Value15 = string.Empty;
        [DataMember]
        public string Value16 = string.Empty;
        [DataMember]
        public string Value17 = string.Empty;
        [DataMember]
        public string Value18 = string.Empty;
        [DataMember]
        public string Value19 = string.Empty;
        [DataMember]
        public string Value20 = string.Empty;
    }


    /// <summary>
    /// Has the same members as CreateRequest; only the operation it is bound to differs, and that
    /// operation answers with typed lists instead of a System.Array.
    /// </summary>
    [DataContract]
    public class CreateArrayAsListRequest
    {
        [DataMember]
        public long Dimension1_Size = 0;
        [DataMember]
        public long Dimension2_Size = 0;
        [DataMember]
        public long Dimension3_Size = 0;

        [DataMember]
        public string Name = string.Empty;
        [DataMember]
        public string Type = string.Empty;
        [DataMember]
        public string NameTypeDim1 = string.Empty;
        [DataMember]
        public string NameTypeDim1Dim2 = string.Empty;
        [DataMember]
        public string NameTypeDim1Dim2Dim3 = string.Empty;
        [DataMember]
        public string ValueString = string.Empty;
        [DataMember]
        public string Value1 = string.Empty;
        [DataMember]
        public string Value2 = string.Empty;
        [DataMember]
        public string Value3 = string.Empty;
        [DataMember]
        public string Value4 = string.Empty;
        [DataMember]
        public string Value5 = string.Empty;
        [DataMember]
        public string Value6 = string.Empty;
        [DataMember]
        public string Value7 = string.Empty;
        [DataMember]
        public string Value8 = string.Empty;
        [DataMember]
        public string Value9 = string.Empty;
        [DataMember]
        public string Value10 = string.Empty;
        [DataMember]
        public string Value11 = string.Empty;
        [DataMember]
        public string Value12 = string.Empty;
        [DataMember]
        public string Value13 = string.Empty;
        [DataMember]
        public string Value14 = string.Empty;
        [DataMember]
        public string Value15 = string.Empty;
        [DataMember]
        public string Value16 = string.Empty;
        [DataMember]
        public string Value17 = string.Empty;
        [DataMember]
        public string Value18 = string.Empty;
        [DataMember]
        public string Value19 = string.Empty;
        [DataMember]
        public string Value20 = string.Empty;
    }


    /// <summary>
    /// Addresses one element by up to three indices, which default to 0, and carries the new value
    /// as a string whatever the element type.
    /// </summary>
    [DataContract]
    public class SetValueRequest
    {
        [DataMember]
        public long Dimension1 = 0;
        [DataMember]
        public long Dimension2 = 0;
        [DataMember]
        public long Dimension3 = 0;
        [DataMember]
        public string Name = string.Empty;
        [DataMember]
        public string Value = string.Empty;
        [DataMember]
        public string NameValueDim1 = string.Empty;
        [DataMember]
        public string NameValueDim1Dim2 = string.Empty;
        [DataMember]
        public string NameValueDim1Dim2Dim3 = string.Empty;
    }


    /// <summary>
    /// Mirrors SetValueRequest without a value; the answer comes back in GetValueResponse.
    /// </summary>
    [DataContract]
    public class GetValueRequest
    {
        [DataMember]
        public long Dimension1 = 0;
        [DataMember]
        public long Dimension2 = 0;
        [DataMember]
        public long Dimension3 = 0;
        [DataMember]
        public string Name = string.Empty;
        [DataMember]
        public string NameDim1 = string.Empty;
        [DataMember]
        public string NameDim1Dim2 = string.Empty;
        [DataMember]
        public string NameDim1Dim2Dim3 = string.Empty;
    }




    /// <summary>
    /// The element value is returned as a string, so the caller converts it back to the element's
    /// type.
    /// </summary>
    [DataContract]
    public class GetValueResponse
    {
        [DataMember]
        public string Value = string.Empty;
    }


    [DataContract]
    public class GetArrayInstanceRequest
    {
        [DataMember]
        public string Name = string.Empty;
    }


    /// <summary>
    /// Instance has no initializer, so it stays null until a sender assigns it.
    /// </summary>
    [DataContract]
    public class GetArrayInstanceResponse
    {
        [DataMember]
        public System.Array Instance;
    }



    [DataContract]
    public class GetArrayAsListRequest
    {
        [DataMember]
        public string Name = string.Empty;
    }


    /// <summary>
    /// Holds one list per element type, and each list is created empty, so a response built with
    /// new can have any list enumerated without a null check.
    /// </summary>
    [DataContract]
    public class GetArrayAsListResponse
    {
        [DataMember]
        public List<Int32> ListOfInt = new List<Int32>();

        [DataMember]
        public List<Int64> ListOfLong = new List<Int64>();

        [DataMember]
        public List<Byte> ListOfByte = new List<Byte>();

        [DataMember]
        public List<Char> ListOfChar = new List<Char>();

        [DataMember]
        public List<Single> ListOfFloat = new List<Single>();

        [DataMember]
        public List<Double> ListOfDouble = new List<Double>();

        [DataMember]
        public List<String> ListOfString = new List<String>();

        [DataMember]
        public List<Boolean> ListOfBool = new List<Boolean>();
    }


    /// <summary>
    /// Lists the eight message types an array service port accepts; lookup and drop use the
    /// standard DSS message types.
    /// </summary>
    [ServicePort]
    public class ArrayOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, CreateArray, CreateArrayAsList, SetValue, GetValue, GetArrayInstance, GetArrayAsList>
    {
    }


    /// <summary>
    /// Posting this returns either a GetArrayInstanceResponse or a Fault on its response port.
    /// </summary>
    public class CreateArray : Submit<CreateRequest, PortSet<GetArrayInstanceResponse, Fault>>
    {
        public CreateArray()
            : base()
        {
        }


        public CreateArray(CreateRequest body)
            : base(body)
        {
        }
    }



    /// <summary>
    /// Same request shape as CreateArray but answered with GetArrayAsListResponse.
    /// </summary>
    public class CreateArrayAsList : Submit<CreateArrayAsListRequest, PortSet<GetArrayAsListResponse, Fault>>
    {
        public CreateArrayAsList()
            : base()
        {
        }


        public CreateArrayAsList(CreateArrayAsListRequest body)
            : base(body)
        {
        }
    }


    /// <summary>
    /// An Update rather than a Submit, so success is acknowledged with DefaultUpdateResponseType
    /// and carries no value back.
    /// </summary>
    public class SetValue : Update<SetValueRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetValue()
            : base()
        {
        }


        public SetValue(SetValueRequest body)
            : base(body)
        {
        }
    }


    /// <summary>
    /// The answer to this operation is GetValueResponse or a Fault.
    /// </summary>
    public class GetValue : Submit<GetValueRequest, PortSet<GetValueResponse, Fault>>
    {
        public GetValue()
            : base()
        {
        }


        public GetValue(GetValueRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Shares its response type with CreateArray, so both deliver the array as a System.Array.
    /// </summary>
    public class GetArrayInstance : Submit<GetArrayInstanceRequest, PortSet<GetArrayInstanceResponse, Fault>>
    {
        public GetArrayInstance()
            : base()
        {
        }


        public GetArrayInstance(GetArrayInstanceRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Shares its response type with CreateArrayAsList.
    /// </summary>
    public class GetArrayAsList : Submit<GetArrayAsListRequest, PortSet<GetArrayAsListResponse, Fault>>
    {
        public GetArrayAsList()
            : base()
        {
        }


        public GetArrayAsList(GetArrayAsListRequest body)
            : base(body)
        {
        }
    }
}
