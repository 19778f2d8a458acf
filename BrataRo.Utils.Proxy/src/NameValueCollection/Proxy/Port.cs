namespace BrataRo.Utils.NameValueCollection.Proxy
{
    using System.Xml.Schema;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Services.Serializer;
    using System.Xml.Serialization;
	using W3C.Soap;
	    

	/// <summary>
	/// NameValueCollection Subscribe Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class Subscribe : Subscribe<SubscribeRequestType,Microsoft.Ccr.Core.PortSet<SubscribeResponseType, Fault>>
	{
	    /// <summary>
        /// Subscribe constructor.
        /// </summary>
	    public Subscribe() : 
				base() 
		{
		}
		
		/// <summary>
        /// Subscribe constructor.
        /// </summary>
		/// <param name="body"></param>
		public Subscribe(SubscribeRequestType body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// Subscribe constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public Subscribe(SubscribeRequestType body, Microsoft.Ccr.Core.PortSet<SubscribeResponseType, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection Add Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class Add : Submit<AddRequest,Microsoft.Ccr.Core.PortSet<CountResponse, Fault>>
	{
	    /// <summary>
        /// Add constructor.
        /// </summary>
	    public Add() : 
				base() 
		{
		}
		
		/// <summary>
        /// Add constructor.
        /// </summary>
		/// <param name="body"></param>
		public Add(AddRequest body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// Add constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public Add(AddRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection Remove Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class Remove : Submit<RemoveRequest,Microsoft.Ccr.Core.PortSet<CountResponse, Fault>>
	{
	    /// <summary>
        /// Remove constructor.
        /// </summary>
	    public Remove() : 
				base() 
		{
		}
		
		/// <summary>
        /// Remove constructor.
        /// </summary>
		/// <param name="body"></param>
		public Remove(RemoveRequest body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// Remove constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public Remove(RemoveRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection Value Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class Value : Submit<ValueRequest,Microsoft.Ccr.Core.PortSet<ValueResponse, Fault>>
	{
	    /// <summary>
        /// Value constructor.
        /// </summary>
	    public Value() : 
				base() 
		{
		}
		
		/// <summary>
        /// Value constructor.
        /// </summary>
		/// <param name="body"></param>
		public Value(ValueRequest body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// Value constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public Value(ValueRequest body, Microsoft.Ccr.Core.PortSet<ValueResponse, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection Count Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class Count : Submit<CountRequest,Microsoft.Ccr.Core.PortSet<CountResponse, Fault>>
	{
	    /// <summary>
        /// Count constructor.
        /// </summary>
	    public Count() : 
				base() 
		{
		}
		
		/// <summary>
        /// Count constructor.
        /// </summary>
		/// <param name="body"></param>
		public Count(CountRequest body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// Count constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public Count(CountRequest body, Microsoft.Ccr.Core.PortSet<CountResponse, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection Clear Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class Clear : Update<ClearRequest,Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
	{
	    /// <summary>
        /// Clear constructor.
        /// </summary>
	    public Clear() : 
				base() 
		{
		}
		
		/// <summary>
        /// Clear constructor.
        /// </summary>
		/// <param name="body"></param>
		public Clear(ClearRequest body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// Clear constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public Clear(ClearRequest body, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection EnumerateKey Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class EnumerateKey : Update<EnumerateKeyRequest,Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
	{
	    /// <summary>
        /// EnumerateKey constructor.
        /// </summary>
	    public EnumerateKey() : 
				base() 
		{
		}
		
		/// <summary>
        /// EnumerateKey constructor.
        /// </summary>
		/// <param name="body"></param>
		public EnumerateKey(EnumerateKeyRequest body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// EnumerateKey constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public EnumerateKey(EnumerateKeyRequest body, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection EnumerateKeyNotify Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class EnumerateKeyNotify : Update<EnumerateKeyResponse,Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault>>
	{
	    /// <summary>
        /// EnumerateKeyNotify constructor.
        /// </summary>
	    public EnumerateKeyNotify() : 
				base() 
		{
		}
		
		/// <summary>
        /// EnumerateKeyNotify constructor.
        /// </summary>
		/// <param name="body"></param>
		public EnumerateKeyNotify(EnumerateKeyResponse body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// EnumerateKeyNotify constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public EnumerateKeyNotify(EnumerateKeyResponse body, Microsoft.Ccr.Core.PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}

	/// <summary>
	/// NameValueCollection GetInstance Port
	/// </summary>
	[XmlType(IncludeInSchema = false)]
	public class GetInstance : Submit<GetInstanceRequest,Microsoft.Ccr.Core.PortSet<GetInstanceResponse, Fault>>
	{
	    /// <summary>
        /// GetInstance constructor.
        /// </summary>
	    public GetInstance() : 
				base() 
		{
		}
		
		/// <summary>
        /// GetInstance constructor.
        /// </summary>
		/// <param name="body"></param>
		public GetInstance(GetInstanceRequest body) : 
				base(body)
		{
		}
		
		/// <summary>
        /// GetInstance constructor.
        /// </summary>
		/// <param name="body"></param>
		/// <param name="responsePort"></param>
		public GetInstance(GetInstanceRequest body, Microsoft.Ccr.Core.PortSet<GetInstanceResponse, Fault> responsePort) : 
				base(body, responsePort)
		{
		}
		
	}
	
}
