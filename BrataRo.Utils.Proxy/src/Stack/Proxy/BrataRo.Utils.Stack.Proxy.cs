namespace BrataRo.Utils.Stack.Proxy
{
	using Microsoft.Dss.ServiceModel.Dssp;
	using Microsoft.Dss.Core.Attributes;
	using System;
	using System.IO;
	using System.Security.Permissions;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using submgr=Microsoft.Dss.Services.SubscriptionManager;
	using Microsoft.Dss.Core;
	using Microsoft.Dss.Core.DsspHttp;
	using Microsoft.Dss.Core.Transactions;
	using Microsoft.Ccr.Core;
	using W3C.Soap;
	
	/// <summary>
    /// PushRequest
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="PushRequest")]
		public class PushRequest : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// PushRequest Constructor
        /// </summary>
        public PushRequest()
        {}
		
		#region PublicFields

		string _Value;
	    [DataMember(Order=-1)]
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
		#endregion		
		
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        PushRequest casted = (PushRequest)target;
            casted._Value = _Value;

        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        PushRequest target = new PushRequest();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	        // Null and empty strings are kept distinct on the wire: a leading 0 byte means null, 1
	        // means a length-prefixed string follows. Deserialize must read the flag in the same
	        // order.
	        if(_Value == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
		    }
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        // When the flag is 0 the field is left unchanged rather than set to null, so reusing
	        // an instance that already holds a value keeps that value.
	        if(reader.ReadByte()!=0)
            {
                _Value = reader.ReadString();
		    }
            return this;
        }
		#endregion
	}
	    /// <summary>
    /// CountResponse
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="CountResponse")]
		public class CountResponse : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// CountResponse Constructor
        /// </summary>
        public CountResponse()
        {}
		
		#region PublicFields

		Int32 _Count;
	    [DataMember(Order=-1)]
		public Int32 Count
		{
			get { return _Count; }
			set { _Count = value; }
		}
		#endregion		
		
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        CountResponse casted = (CountResponse)target;
            casted._Count = _Count;

        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        CountResponse target = new CountResponse();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	        // Four little-endian bytes with no presence flag, since an Int32 cannot be null; for
	        // example Count 3 is written as 03 00 00 00.
	        writer.Write(_Count);

        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        _Count = reader.ReadInt32();
	        return this;
        }
		#endregion
	}
	    /// <summary>
    /// PopRequest
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="PopRequest")]
		public class PopRequest : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// PopRequest Constructor
        /// </summary>
        public PopRequest()
        {}
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        // There are no fields to copy; the cast only enforces that the target is a PopRequest
	        // and throws InvalidCastException otherwise.
	        PopRequest casted = (PopRequest)target;
        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        PopRequest target = new PopRequest();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        return this;
        }
		#endregion
	}
	    /// <summary>
    /// ValueResponse
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="ValueResponse")]
		public class ValueResponse : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// ValueResponse Constructor
        /// </summary>
        public ValueResponse()
        {}
		
		#region PublicFields

		string _Value;
	    [DataMember(Order=-1)]
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
		#endregion		
		
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        ValueResponse casted = (ValueResponse)target;
            casted._Value = _Value;

        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        ValueResponse target = new ValueResponse();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	        // Same null flag layout as PushRequest: one byte, then the string only when the byte
	        // is 1.
	        if(_Value == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
		    }
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        // A 0 flag leaves the current value unchanged, so a reused instance is not cleared to
	        // null.
	        if(reader.ReadByte()!=0)
            {
                _Value = reader.ReadString();
		    }
            return this;
        }
		#endregion
	}
	    /// <summary>
    /// PeekRequest
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="PeekRequest")]
		public class PeekRequest : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// PeekRequest Constructor
        /// </summary>
        public PeekRequest()
        {}
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        // No fields to copy; the cast only checks the target type.
	        PeekRequest casted = (PeekRequest)target;
        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        PeekRequest target = new PeekRequest();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        return this;
        }
		#endregion
	}
	    /// <summary>
    /// CountRequest
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="CountRequest")]
		public class CountRequest : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// CountRequest Constructor
        /// </summary>
        public CountRequest()
        {}
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        // No fields to copy; the cast only checks the target type.
	        CountRequest casted = (CountRequest)target;
        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        CountRequest target = new CountRequest();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        return this;
        }
		#endregion
	}
	    /// <summary>
    /// ClearRequest
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="ClearRequest")]
		public class ClearRequest : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// ClearRequest Constructor
        /// </summary>
        public ClearRequest()
        {}
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        // No fields to copy; the cast only checks the target type.
	        ClearRequest casted = (ClearRequest)target;
        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        ClearRequest target = new ClearRequest();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        return this;
        }
		#endregion
	}
	    /// <summary>
    /// ContainsRequest
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="ContainsRequest")]
		public class ContainsRequest : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// ContainsRequest Constructor
        /// </summary>
        public ContainsRequest()
        {}
		
		#region PublicFields

		string _Value;
	    [DataMember(Order=-1)]
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
		#endregion		
		
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        ContainsRequest casted = (ContainsRequest)target;
            casted._Value = _Value;

        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        ContainsRequest target = new ContainsRequest();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	        // One flag byte, then the string only when it is non-null; the reader must consume the
	        // flag first.
	        if(_Value == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
                writer.Write(_Value);
		    }
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        // A 0 flag leaves the previous value in place instead of resetting it.
	        if(reader.ReadByte()!=0)
            {
                _Value = reader.ReadString();
		    }
            return this;
        }
		#endregion
	}
	    /// <summary>
    /// BoolResponse
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="BoolResponse")]
		public class BoolResponse : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// BoolResponse Constructor
        /// </summary>
        public BoolResponse()
        {}
		
		#region PublicFields

		Boolean _Result;
	    [DataMember(Order=-1)]
		public Boolean Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		#endregion		
		
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        BoolResponse casted = (BoolResponse)target;
            casted._Result = _Result;

        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        BoolResponse target = new BoolResponse();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	        // A Boolean is written as a single byte, 1 for true and 0 for false, with no presence
	        // flag.
	        writer.Write(_Result);

        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        _Result = reader.ReadBoolean();
	        return this;
        }
		#endregion
	}
	    /// <summary>
    /// GetInstanceRequest
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="GetInstanceRequest")]
		public class GetInstanceRequest : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// GetInstanceRequest Constructor
        /// </summary>
        public GetInstanceRequest()
        {}
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        // No fields to copy; the cast only checks the target type.
	        GetInstanceRequest casted = (GetInstanceRequest)target;
        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        GetInstanceRequest target = new GetInstanceRequest();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        return this;
        }
		#endregion
	}
	    /// <summary>
    /// GetInstanceResponse
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="GetInstanceResponse")]
		public class GetInstanceResponse : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// GetInstanceResponse Constructor
        /// </summary>
        public GetInstanceResponse()
        {}
		
		#region PublicFields

		System.Collections.Stack _Instance;
	    [DataMember(Order=-1)]
		public System.Collections.Stack Instance
		{
			get { return _Instance; }
			set { _Instance = value; }
		}
		#endregion		
		
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        GetInstanceResponse casted = (GetInstanceResponse)target;
            // Stack.Clone is shallow: the copy gets its own stack, but the elements are shared
            // references. A null source leaves the target's existing stack untouched.
            if(_Instance != null){
                casted._Instance = (System.Collections.Stack)_Instance.Clone();}

        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        GetInstanceResponse target = new GetInstanceResponse();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	        if(_Instance == null)
                writer.Write((byte)0);
            else
            {
                writer.Write((byte)1);
				// A non-generic Stack has no fixed binary layout here, so after the flag byte it
				// is written as XML through the helper. Deserialize must use the matching XML
				// reader with the same type.
				Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, _Instance);
		    }
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        if(reader.ReadByte()!=0) {
                // The XML is read back as System.Collections.Stack. Anything written in another
                // shape makes the cast fail. A 0 flag leaves the current instance unchanged.
                _Instance = (System.Collections.Stack)Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader,typeof(System.Collections.Stack));
            }
            return this;
        }
		#endregion
	}
	    /// <summary>
    /// StackState
    /// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.stack.html", ElementName="StackState")]
		public class StackState : IDssSerializable, ICloneable
	{		
		/// <summary>
        /// StackState Constructor
        /// </summary>
        public StackState()
        {}
		#region ExtensionMethods
		
		
		
		/// <summary>
        /// Copy To
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
	        // StackState has no fields, so copying and serializing carry no data; the cast only
	        // checks the target type.
	        StackState casted = (StackState)target;
        }

		/// <summary>
        /// Clone
        /// </summary>
        public virtual object Clone()
        {
	        StackState target = new StackState();
            CopyTo(target);
            return target;
        }

		/// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
	
        }

		/// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
	        return this;
        }
		#endregion
	}
	
	
	#region PortTypes
	
	
	
				/// <summary>
		/// Subscribe
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public Subscribe()		
			{
			}

			/// <summary>
			/// Subscribe constructor
			/// </summary>
			/// <param name="body"></param>
			public Subscribe(SubscribeRequestType body)
				: base(body)
			{
			}

			/// <summary>
			/// Subscribe constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
		
				/// <summary>
		/// Push
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class Push : Submit<PushRequest, PortSet<CountResponse, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public Push()		
			{
			}

			/// <summary>
			/// Push constructor
			/// </summary>
			/// <param name="body"></param>
			public Push(PushRequest body)
				: base(body)
			{
			}

			/// <summary>
			/// Push constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public Push(PushRequest body, PortSet<CountResponse, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
		
				/// <summary>
		/// Pop
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class Pop : Submit<PopRequest, PortSet<ValueResponse, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public Pop()		
			{
			}

			/// <summary>
			/// Pop constructor
			/// </summary>
			/// <param name="body"></param>
			public Pop(PopRequest body)
				: base(body)
			{
			}

			/// <summary>
			/// Pop constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public Pop(PopRequest body, PortSet<ValueResponse, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
		
				/// <summary>
		/// Peek
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class Peek : Submit<PeekRequest, PortSet<ValueResponse, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public Peek()		
			{
			}

			/// <summary>
			/// Peek constructor
			/// </summary>
			/// <param name="body"></param>
			public Peek(PeekRequest body)
				: base(body)
			{
			}

			/// <summary>
			/// Peek constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public Peek(PeekRequest body, PortSet<ValueResponse, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
		
				/// <summary>
		/// Count
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class Count : Submit<CountRequest, PortSet<CountResponse, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public Count()		
			{
			}

			/// <summary>
			/// Count constructor
			/// </summary>
			/// <param name="body"></param>
			public Count(CountRequest body)
				: base(body)
			{
			}

			/// <summary>
			/// Count constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public Count(CountRequest body, PortSet<CountResponse, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
		
				/// <summary>
		/// Clear
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class Clear : Update<ClearRequest, PortSet<DefaultUpdateResponseType, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public Clear()		
			{
			}

			/// <summary>
			/// Clear constructor
			/// </summary>
			/// <param name="body"></param>
			public Clear(ClearRequest body)
				: base(body)
			{
			}

			/// <summary>
			/// Clear constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public Clear(ClearRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
		
				/// <summary>
		/// Contains
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class Contains : Submit<ContainsRequest, PortSet<BoolResponse, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public Contains()		
			{
			}

			/// <summary>
			/// Contains constructor
			/// </summary>
			/// <param name="body"></param>
			public Contains(ContainsRequest body)
				: base(body)
			{
			}

			/// <summary>
			/// Contains constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public Contains(ContainsRequest body, PortSet<BoolResponse, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
		
				/// <summary>
		/// GetInstance
		/// </summary>
		[XmlTypeAttribute(IncludeInSchema=false)]
		public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
		{

			/// <summary>	
			/// Default constructor.
			/// Creates a new empty response port and 
			///	initializes the Body to new instance.
			/// </summary>
			public GetInstance()		
			{
			}

			/// <summary>
			/// GetInstance constructor
			/// </summary>
			/// <param name="body"></param>
			public GetInstance(GetInstanceRequest body)
				: base(body)
			{
			}

			/// <summary>
			/// GetInstance constructor
			/// </summary>
			/// <param name="body"></param>
			/// <param name="responsePort"></param>
			public GetInstance(GetInstanceRequest body, PortSet<GetInstanceResponse, Fault> responsePort)
				: base(body, responsePort)
			{
			}
		}
		
	#endregion
}
