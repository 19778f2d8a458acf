/*
 * Client-side contract for a prompt dialog service. PromptDialogState carries the prompt text and
 * a default value, and PromptResponse carries the entered value; both follow the same copy, clone
 * and flag-prefixed binary serialization pattern. PromptDialog is a Submit message that answers
 * with PromptResponse or Fault. PromptDialogOperations accepts lookup, drop and prompt messages,
 * and each helper builds a message, Posts it and returns its response port for the caller to wait
 * on. Contract.CreateService asks a constructor service to create an instance by the contract
 * identifier, and CombinedOperationsPort registers the operations port under that same identifier.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using BrataRo.Utils.PromptDialog;

namespace BrataRo.Utils.PromptDialog.Proxy
{
	[DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.promptdialog.html")]
	[System.Xml.Serialization.XmlRoot(ElementName="PromptDialogState", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.promptdialog.html")]
	public class PromptDialogState : IDssSerializable, ICloneable
	{
		public PromptDialogState()
		{
		}
		
		string _PromptText;
		[DataMember(Order = -1)]
		public string PromptText
		{
			get { return _PromptText; }
			set { _PromptText = value; }
		}
		
		string _DefaultValue;
		[DataMember(Order = -1)]
		public string DefaultValue
		{
			get { return _DefaultValue; }
			set { _DefaultValue = value; }
		}
		
		/// <summary>
		/// Both strings are shared by reference; a target of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			PromptDialogState typedTarget = (PromptDialogState)target;
			typedTarget._PromptText = _PromptText;
			typedTarget._DefaultValue = _DefaultValue;
		}
		
		public virtual object Clone()
		{
			PromptDialogState cloneTarget = new PromptDialogState();
			CopyTo(cloneTarget);
			return cloneTarget;
		}
		
		/// <summary>
		/// Writes PromptText first and DefaultValue second, each as a flag byte followed by the
		/// string when present; e.g. prompt "Name?" with a null default writes 1, the string, then
		/// 0.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_PromptText != null)
			{
				writer.Write((byte)1);
				// argument: global::System.String
				writer.Write(_PromptText);
			}
			else
			{
				writer.Write((byte)0);
			}
			if (_DefaultValue != null)
			{
				writer.Write((byte)1);
				// argument: global::System.String
				writer.Write(_DefaultValue);
			}
			else
			{
				writer.Write((byte)0);
			}
		}
		
		/// <summary>
		/// Reads both flags in the same order Serialize wrote them; a 0 flag leaves that field's
		/// current value untouched.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != (byte)0)
			{
				_PromptText = reader.ReadString();
			}
			if (reader.ReadByte() != (byte)0)
			{
				_DefaultValue = reader.ReadString();
			}
			return this;
		}
		
	}
	
	[DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.promptdialog.html")]
	[System.Xml.Serialization.XmlRoot(ElementName="PromptResponse", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.promptdialog.html")]
	public class PromptResponse : IDssSerializable, ICloneable
	{
		public PromptResponse()
		{
		}
		
		string _InputValue;
		[DataMember(Order = -1)]
		public string InputValue
		{
			get { return _InputValue; }
			set { _InputValue = value; }
		}
		
		public virtual void CopyTo(IDssSerializable target)
		{
			PromptResponse typedTarget = (PromptResponse)target;
			typedTarget._InputValue = _InputValue;
		}
		
		public virtual object Clone()
		{
			PromptResponse cloneTarget = new PromptResponse();
			CopyTo(cloneTarget);
			return cloneTarget;
		}
		
		/// <summary>
		/// Single flagged string: 1 plus InputValue, or 0 when it is null.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_InputValue != null)
			{
				writer.Write((byte)1);
				// argument: global::System.String
				writer.Write(_InputValue);
			}
			else
			{
				writer.Write((byte)0);
			}
		}
		
		/// <summary>
		/// A 0 flag keeps any existing _InputValue.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != (byte)0)
			{
				_InputValue = reader.ReadString();
			}
			return this;
		}
		
	}
	
	[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
	public class PromptDialog : Submit<PromptDialogState, PortSet<PromptResponse, Fault>>
	{
		public PromptDialog()
		{
		}
		public PromptDialog(PromptDialogState body) : base(body)
		{
		}
		public PromptDialog(PromptDialogState body, PortSet<PromptResponse, Fault> responsePort) : base(body, responsePort)
		{
		}
	}
	
	[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
	public class PromptDialogOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, PromptDialog>
	{
		
		/// <summary>
		/// Posts a lookup with a fresh default body and hands back the port where the
		/// LookupResponse or Fault will arrive.
		/// </summary>
		public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
		{
			LookupRequestType body = new LookupRequestType();
			DsspDefaultLookup operation = new DsspDefaultLookup(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		/// <summary>
		/// Returns the same response port as a Choice for use in a receive arbiter, and the out
		/// parameter gives the caller the posted message itself.
		/// </summary>
		public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
		{
			LookupRequestType body = new LookupRequestType();
			operation = new DsspDefaultLookup(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
		{
			// A null body is replaced with a new default one, so the posted message never carries
			// a null body.
			if (body == null) body = new LookupRequestType();
			DsspDefaultLookup operation = new DsspDefaultLookup(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
		{
			if (body == null) body = new LookupRequestType();
			operation = new DsspDefaultLookup(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		/// <summary>
		/// Drop helpers follow the same pattern, replying with DefaultDropResponseType or Fault.
		/// </summary>
		public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
		{
			DropRequestType body = new DropRequestType();
			DsspDefaultDrop operation = new DsspDefaultDrop(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
		{
			DropRequestType body = new DropRequestType();
			operation = new DsspDefaultDrop(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
		{
			if (body == null) body = new DropRequestType();
			DsspDefaultDrop operation = new DsspDefaultDrop(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
		{
			if (body == null) body = new DropRequestType();
			operation = new DsspDefaultDrop(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		/// <summary>
		/// Sends an empty state, so both PromptText and DefaultValue are null and Serialize would
		/// write two 0 bytes.
		/// </summary>
		public virtual PortSet<PromptResponse, Fault> PromptDialog()
		{
			PromptDialogState body = new PromptDialogState();
			PromptDialog operation = new PromptDialog(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual Choice PromptDialog(out PromptDialog operation)
		{
			PromptDialogState body = new PromptDialogState();
			operation = new PromptDialog(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual PortSet<PromptResponse, Fault> PromptDialog(PromptDialogState body)
		{
			// A null body becomes an empty state with both strings null.
			if (body == null) body = new PromptDialogState();
			PromptDialog operation = new PromptDialog(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
		public virtual Choice PromptDialog(PromptDialogState body, out PromptDialog operation)
		{
			if (body == null) body = new PromptDialogState();
			operation = new PromptDialog(body);
			Post(operation);
			return operation.ResponsePort;
		}
		
	}
	
	[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
	[System.ComponentModel.DisplayName("BrataRo (Util) Prompt Dialog")]
	[System.ComponentModel.Description("BrataRo (Util) Prompt Dialog service (no description provided)")]
	public class Contract
	{
		/// <summary>
		/// DSS Contract Identifier for BrataRo (Util) Prompt Dialog
		/// </summary>
		public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.promptdialog.html";
		
		/// <summary>
		/// Builds a ServiceInfoType from the contract identifier and the given service string,
		/// posts a Create to the constructor port, and returns the port on which CreateResponse or
		/// a fault arrives. Calling with no partners gives an empty params array, not null, so
		/// PartnerList becomes an empty list; only an explicit null skips setting it.
		/// </summary>
		public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
		{
			DsspResponsePort<CreateResponse> createResponsePort = new DsspResponsePort<CreateResponse>();
			ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier, service);
			if (partners != null)
				serviceInfo.PartnerList = new List<PartnerType>(partners);
			Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponsePort);
			constructorServicePort.Post(createRequest);
			return createResponsePort;
		}
		
		/// <summary>
		/// Same as the overload above, but the ServiceInfoType is built from the contract
		/// identifier alone.
		/// </summary>
		public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
		{
			DsspResponsePort<CreateResponse> createResponsePort = new DsspResponsePort<CreateResponse>();
			ServiceInfoType serviceInfo = new ServiceInfoType(Contract.Identifier);
			if (partners != null)
				serviceInfo.PartnerList = new List<PartnerType>(partners);
			Microsoft.Dss.Services.Constructor.Create createRequest = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, createResponsePort);
			constructorServicePort.Post(createRequest);
			return createResponsePort;
		}
		
	}
	
	public class CombinedOperationsPort : DssCombinedOperationsPort
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this port already exists when
		/// Initialize receives it.
		/// </summary>
		public PromptDialogOperations PromptDialogOperations = new PromptDialogOperations();
		
		public CombinedOperationsPort()
		{
			// Registers the operations port with the contract identifier and the name
			// "PromptDialogOperations"; the port must be created before this call.
			Initialize(new DssOperationsPortMetadata[] {
				new DssOperationsPortMetadata(PromptDialogOperations, Contract.Identifier, "PromptDialogOperations", "")	,
			});
		}
	}
}
