/*
 * Declares the state type and the operation message classes for a DSS service. A client builds one
 * of these messages and posts it to the service's port. Each operation pairs a request body type
 * with a response PortSet: Subscribe answers with SubscribeResponseType or Fault, and every other
 * class is an Update answering with DefaultUpdateResponseType or Fault. Every operation class has
 * the same three constructors: no arguments, a body, or a body plus a response port the caller
 * supplies, all passed straight to the base operation. XmlType(IncludeInSchema = false) keeps
 * these wrapper classes out of the generated XML schema, so the schema describes the request types
 * rather than the envelopes. UIState holds no data, so its copy, clone and serialization members
 * move nothing.
 */
namespace BrataRo.Utils.UI.Proxy
{
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel;
    using Microsoft.Dss.ServiceModel.Dssp;
    using System;
    using System.IO;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using W3C.Soap;


    #region Base and Helper Classes

    #region Service State
    /// <summary>
    /// XmlRoot and DataContract put UIState in the same XML namespace, so XML and DSS serialization
    /// agree on the element's identity. The class declares no fields or properties, so a serialized
    /// UIState is an empty UIState element. IDssSerializable supplies the CopyTo, Serialize and
    /// Deserialize members, and ICloneable supplies Clone; all of them are virtual, so a derived
    /// state type can extend them.
    /// </summary>
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="UIState")]
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    public class UIState : IDssSerializable, ICloneable
    {
        /// <summary>
        /// A public parameterless constructor is required by XmlSerializer, and Clone also calls
        /// it. It sets nothing because the type has no members to initialise.
        /// </summary>
        public UIState()
        {
        }

        /// <summary>
        /// Copies this instance's data into target. With no fields there is nothing to copy, so its
        /// only effect is the cast below. A target that is not a UIState throws
        /// InvalidCastException. A null target passes, because casting null to a reference type
        /// yields null.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The typed reference is never used afterwards. The cast works only as a type check on
            // target.
            UIState typedTarget=(UIState) target;
        }

        /// <summary>
        /// Builds the copy by creating a fresh instance and then delegating to CopyTo, so whatever
        /// CopyTo transfers is exactly what the clone contains. The instance is always created with
        /// new UIState(), so calling this on a derived type that does not override Clone returns a
        /// plain UIState, not the derived type.
        /// </summary>
        public virtual object Clone()
        {
            // A new instance starts in the same state as any other UIState, because the
            // constructor sets nothing.
            UIState newObject=new UIState();
            // Goes through the virtual CopyTo, so an override of CopyTo in a derived class runs
            // here. The cast inside CopyTo succeeds because newObject is a UIState.
            CopyTo(newObject);
            // Returned as object to satisfy ICloneable, so callers must cast the result back to
            // UIState.
            return newObject;
        }

        /// <summary>
        /// Custom serialization
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(BinaryWriter writer)
        {
            
        }

        /// <summary>
        /// Custom deserialization
        /// </summary>
        /// <param name="reader"></param>
        public virtual object Deserialize(BinaryReader reader)
        {
            // Reads nothing from reader and leaves its position unchanged. This matches Serialize,
            // which writes zero bytes, so a round trip stays aligned with any data that follows in
            // the stream. It returns the same instance rather than a new one, so the caller
            // receives the object this was called on.
            return this;
        }
    }
    #endregion // Service State

    #region Operations
    

    
    /// <summary>
    /// Operations.Subscribe
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Subscribe
        /// </summary>
        public Subscribe() : 
        base()
            {
            }
                    /// <summary>
        /// Subscribe
        /// </summary>
        public Subscribe(SubscribeRequestType body) : 
                base(body)
        {
        }

        /// <summary>
        /// SubscribeResponsePort Constructor
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.ExecuteScript
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class ExecuteScript : Update<ExecuteScriptRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// ExecuteScript
        /// </summary>
        public ExecuteScript() : 
        base()
            {
            }
                    /// <summary>
        /// ExecuteScript
        /// </summary>
        public ExecuteScript(ExecuteScriptRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// ExecuteScriptResponsePort Constructor
        /// </summary>
        public ExecuteScript(ExecuteScriptRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.SetWinFormSize
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class SetWinFormSize : Update<SetWinFormSizeRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// SetWinFormSize
        /// </summary>
        public SetWinFormSize() : 
        base()
            {
            }
                    /// <summary>
        /// SetWinFormSize
        /// </summary>
        public SetWinFormSize(SetWinFormSizeRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// SetWinFormSizeResponsePort Constructor
        /// </summary>
        public SetWinFormSize(SetWinFormSizeRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.AddLabel
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddLabel : Update<AddLabelRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddLabel
        /// </summary>
        public AddLabel() : 
        base()
            {
            }
                    /// <summary>
        /// AddLabel
        /// </summary>
        public AddLabel(AddLabelRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddLabelResponsePort Constructor
        /// </summary>
        public AddLabel(AddLabelRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.AddButton
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddButton : Update<AddButtonRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddButton
        /// </summary>
        public AddButton() : 
        base()
            {
            }
                    /// <summary>
        /// AddButton
        /// </summary>
        public AddButton(AddButtonRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddButtonResponsePort Constructor
        /// </summary>
        public AddButton(AddButtonRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.AddTextBox
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddTextBox : Update<AddTextBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddTextBox
        /// </summary>
        public AddTextBox() : 
        base()
            {
            }
                    /// <summary>
        /// AddTextBox
        /// </summary>
        public AddTextBox(AddTextBoxRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddTextBoxResponsePort Constructor
        /// </summary>
        public AddTextBox(AddTextBoxRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.SetTextBox
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class SetTextBox : Update<SetTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// SetTextBox
        /// </summary>
        public SetTextBox() : 
        base()
            {
            }
                    /// <summary>
        /// SetTextBox
        /// </summary>
        public SetTextBox(SetTextRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// SetTextBoxResponsePort Constructor
        /// </summary>
        public SetTextBox(SetTextRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Operations.AddCheckBox
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddCheckBox : Update<AddCheckBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddCheckBox
        /// </summary>
        public AddCheckBox() : 
        base()
            {
            }
                    /// <summary>
        /// AddCheckBox
        /// </summary>
        public AddCheckBox(AddCheckBoxRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddCheckBoxResponsePort Constructor
        /// </summary>
        public AddCheckBox(AddCheckBoxRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.AddComboBox
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddComboBox : Update<AddComboBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddComboBox
        /// </summary>
        public AddComboBox() : 
        base()
            {
            }
                    /// <summary>
        /// AddComboBox
        /// </summary>
        public AddComboBox(AddComboBoxRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddComboBoxResponsePort Constructor
        /// </summary>
        public AddComboBox(AddComboBoxRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.AddComboBoxText
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddComboBoxText : Update<AddComboBoxTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddComboBoxText
        /// </summary>
        public AddComboBoxText() : 
        base()
            {
            }
                    /// <summary>
        /// AddComboBoxText
        /// </summary>
        public AddComboBoxText(AddComboBoxTextRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddComboBoxTextResponsePort Constructor
        /// </summary>
        public AddComboBoxText(AddComboBoxTextRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.AddListBox
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddListBox : Update<AddListBoxRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddListBox
        /// </summary>
        public AddListBox() : 
        base()
            {
            }
                    /// <summary>
        /// AddListBox
        /// </summary>
        public AddListBox(AddListBoxRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddListBoxResponsePort Constructor
        /// </summary>
        public AddListBox(AddListBoxRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.AddListBoxText
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class AddListBoxText : Update<AddListBoxTextRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// AddListBoxText
        /// </summary>
        public AddListBoxText() : 
        base()
            {
            }
                    /// <summary>
        /// AddListBoxText
        /// </summary>
        public AddListBoxText(AddListBoxTextRequest body) : 
                base(body)
        {
        }

        /// <summary>
        /// AddListBoxTextResponsePort Constructor
        /// </summary>
        public AddListBoxText(AddListBoxTextRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    
	 
    
    /// <summary>
    /// Operations.UINotify
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class UINotify : Update<UINotifyResponse, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// UINotify
        /// </summary>
        public UINotify() : 
        base()
            {
            }
                    /// <summary>
        /// UINotify
        /// </summary>
        public UINotify(UINotifyResponse body) : 
                base(body)
        {
        }

        /// <summary>
        /// UINotifyResponsePort Constructor
        /// </summary>
        public UINotify(UINotifyResponse body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
        {
        }
    }
    #endregion
	#endregion
}
