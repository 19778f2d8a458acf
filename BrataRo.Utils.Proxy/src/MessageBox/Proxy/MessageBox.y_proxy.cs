/*
 * Sends requests to a message box service through a CCR port set. Each helper on
 * MessageBoxOperations builds a request body, wraps it in a DSSP operation, posts that operation
 * to the port set itself and returns the operation's response port, where a success reply or a
 * Fault arrives later. Show carries a MessageBoxState, whose single Message string is the data
 * travelling with the request. MessageBoxState copies itself field by field for Clone, and it
 * writes a one-byte null flag before the string in its binary form, so Serialize and Deserialize
 * must stay in step.
 */
namespace BrataRo.Utils.MessageBox.Proxy
{
	using System;
	using System.Xml;
	using System.Xml.XPath;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Microsoft.Dss.Core.Attributes;
	using W3C.Soap;


	#region OPERATIONS
	/// <summary>
	/// The port set accepts exactly three message types (lookup, drop and Show), and Post routes
	/// each message by its type; posting any other type is not accepted by this set.
	/// </summary>
	[XmlType(IncludeInSchema=false)]
	public class MessageBoxOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Show>
	{
		public MessageBoxOperations() : base()
		{}


		/// <summary>
		/// Fire-and-forget style: the caller gets only the response port and must attach a receiver
		/// to it to learn whether the lookup succeeded or faulted.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
		{
			Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		/// <summary>
		/// Returns the same response port as a Choice, so it can go straight into an arbiter, while
		/// the out parameter keeps the posted operation available to the caller.
		/// </summary>
		public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
		{
			Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body)
		{
			// A null body is replaced with an empty request, so the posted operation never carries
			// a null body.
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			}

			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation)
		{
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			}
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// Same pattern as the lookup helpers, but the reply on success is a drop response instead
		/// of a lookup result.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
		{
			Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
		{
			Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body)
		{
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			}

			Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop dsspOperation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation)
		{
			if (body == null)
			{
				body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			}
			operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
			base.Post(operation);
			return operation.ResponsePort;
		}


		/// <summary>
		/// With no argument, Show posts a MessageBoxState whose Message is null.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Show()
		{
			MessageBoxState body = new MessageBoxState();
			Show dsspOperation = new Show(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice Show(out Show operation)
		{
			MessageBoxState body = new MessageBoxState();
			operation = new Show(body);
			base.Post(operation);
			return operation.ResponsePort;
		}

		/// <summary>
		/// Passing null behaves like the parameterless overload: a fresh state with a null Message
		/// is sent.
		/// </summary>
		public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> Show(MessageBoxState body)
		{
			if (body == null)
			{
				body = new MessageBoxState();
			}

			Show dsspOperation = new Show(body);
			base.Post(dsspOperation);
			return dsspOperation.ResponsePort;
		}

		public virtual Microsoft.Ccr.Core.Choice Show(MessageBoxState body, out Show operation)
		{
			if (body == null)
			{
				body = new MessageBoxState();
			}
			operation = new Show(body);
			base.Post(operation);
			return operation.ResponsePort;
		}
	}
	#endregion


	#region DSSPOPERATIONS
	/// <summary>
	/// An Update operation whose body is a MessageBoxState and whose response port takes either an
	/// update response or a Fault.
	/// </summary>
	[System.Xml.Serialization.XmlType(IncludeInSchema=false)]
	public class Show : Microsoft.Dss.ServiceModel.Dssp.Update<MessageBoxState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
	{
		public Show() : base()
		{}

		public Show(MessageBoxState body) : base(body)
		{}

		/// <summary>
		/// Lets the caller supply its own response port instead of the one the base class creates.
		/// </summary>
		public Show(MessageBoxState body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : base(body, responsePort)
		{}
	}
	#endregion


	#region STATE
	/// <summary>
	/// Holds the data carried by Show; the data contract and XML root attributes fix the namespace
	/// and element name used when it is serialized.
	/// </summary>
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.messagebox.html")]
	[XmlRoot(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.messagebox.html", ElementName="MessageBoxState")]
	public class MessageBoxState : Microsoft.Dss.Core.IDssSerializable, ICloneable
	{
		private String _Message;

		public MessageBoxState()
		{}

		[DataMember(Order = -1)]
		public String Message
		{
			get { return _Message; }
			set { _Message = value; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if target is not a MessageBoxState. The string
		/// reference is shared, which is harmless because strings are immutable.
		/// </summary>
		public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
		{
			MessageBoxState theTarget = (MessageBoxState)target;
			theTarget._Message = this._Message;
		}

		/// <summary>
		/// Builds a fresh instance and fills it through CopyTo, so any field added later needs to
		/// be copied there for Clone to include it.
		/// </summary>
		public virtual Object Clone()
		{
			MessageBoxState theClone = new MessageBoxState();
			this.CopyTo(theClone);
			return theClone;
		}

		/// <summary>
		/// Example: Message "hi" is written as byte 1 followed by the writer's length-prefixed
		/// string; a null Message is written as a single 0 byte.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (this._Message != null)
			{
				writer.Write((byte)1);
				writer.Write(this._Message);
			}
			else
			{
				writer.Write((byte)0);
			}
		}

		public virtual Object Deserialize(System.IO.BinaryReader reader)
		{
			// Always start with the null/not-null flag
			byte isThisFieldNotNull = reader.ReadByte();
			// A zero flag reads no string and leaves _Message as it was, which on a fresh instance
			// is null.
			if (isThisFieldNotNull != 0)
			{
				this._Message = reader.ReadString();
			}
			// Returns the same instance it filled, not a new one.
			return this;
		}
	}
	#endregion
}
