/*
 * Holds the message payload types that carry UI commands and one notification between DSS
 * services: resizing a form, adding labels, buttons, text boxes, check boxes, combo boxes and list
 * boxes, setting control text, adding items to combo and list boxes, and reporting a named value
 * back. Each type keeps private fields behind plain get/set properties and implements
 * IDssSerializable and ICloneable. Clone builds a new instance and fills it through CopyTo.
 * Serialize and Deserialize write and read the fields in one fixed order, so the two methods of a
 * type must change together. Strings and the collection are preceded by a presence byte, 0 for
 * null and 1 for present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using W3C.Soap;
using Microsoft.Dss.ServiceModel.Dssp;
using dssp = Microsoft.Dss.ServiceModel.Dssp;
using BrataRo.Utils.UI.Proxy;

namespace BrataRo.Utils.UI.Proxy
{
    /// <summary>
    /// Request to size a form, carrying a width, a height and a separate WidthHeight string.
    /// Nothing shown sets WidthHeight from the two integers or checks that they agree, so a sender
    /// must fill each member it wants the receiver to see. The DataContract and XmlRoot attributes
    /// use the same namespace as every other type in this file, and the XML root element is named
    /// after the class.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="SetWinFormSizeRequest")]
    public class SetWinFormSizeRequest: IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// Both int fields default to 0 on a new instance and accept any int, including negatives,
        /// because no setter validates.
        /// </summary>
        private int _Width;
        
        private int _Height;
        
        /// <summary>
        /// Unlike the ints, this field may be null, and the binary format keeps the difference
        /// between null and empty through its presence byte.
        /// </summary>
        private string _WidthHeight;
        
        /// <summary>
        /// A public parameterless constructor is required here: Clone calls it directly, and the
        /// XML attributes on the class also need one to build instances.
        /// </summary>
        public SetWinFormSizeRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string WidthHeight
        {
            get
            {
                return this._WidthHeight;
            }
            set
            {
                this._WidthHeight = value;
            }
        }
        
        /// <summary>
        /// Copies all three fields straight into the target's private fields, bypassing the
        /// property setters. The cast throws InvalidCastException if the target is another
        /// IDssSerializable type, and a null target fails with NullReferenceException at the first
        /// assignment. Strings are shared by reference, which is harmless because .NET strings are
        /// immutable.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            SetWinFormSizeRequest typedTarget;
            typedTarget = ((SetWinFormSizeRequest)(target));
            typedTarget._Width = this._Width;
            typedTarget._Height = this._Height;
            typedTarget._WidthHeight = this._WidthHeight;
        }
        
        /// <summary>
        /// Returns object, so callers must cast the result back to SetWinFormSizeRequest. The copy
        /// is independent of this instance for every field, since two are value types and the third
        /// is an immutable string.
        /// </summary>
        public virtual object Clone()
        {
            SetWinFormSizeRequest _newObject;
            _newObject = new SetWinFormSizeRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Layout: Width as 4 little-endian bytes, Height as 4 bytes, then a presence byte and, if
        /// present, the string in BinaryWriter's length-prefixed form. Example with a UTF-8 writer,
        /// Width 800, Height 600 and WidthHeight null: 4 + 4 + 1 = 9 bytes. With WidthHeight "ab":
        /// 4 + 4 + 1 + 1 length byte + 2 = 12 bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(this._Width);
            writer.Write(this._Height);
            // BinaryWriter.Write(string) throws on null, so the flag byte is what lets a null
            // string be sent at all. An empty string takes the else branch and goes out as 1
            // followed by a zero length byte, so it comes back as empty, not null.
            if ((this._WidthHeight == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._WidthHeight);
            }
        }
        
        /// <summary>
        /// Reads in exactly the order Serialize writes: two Int32 values, then the flag. If the
        /// stream is shorter than expected, BinaryReader throws EndOfStreamException and the object
        /// is left partly filled.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            this._Width = reader.ReadInt32();
            this._Height = reader.ReadInt32();
            // A zero flag skips the assignment rather than writing null, so the field keeps
            // whatever it held before; on a freshly constructed instance that is null. Any nonzero
            // byte, not only 1, counts as present.
            if ((reader.ReadByte() != 0))
            {
                this._WidthHeight = reader.ReadString();
            }
            // Returns the same instance it filled, so a caller can deserialize into a new object
            // and use the return value directly.
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a label with a name, text, left and top position and width, plus a separate
    /// NameTextLeftTopWidth string. The combined string is stored and sent on its own; nothing here
    /// builds it from the other members or keeps it in step with them.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddLabelRequest")]
    public class AddLabelRequest: IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// Name, Text and the combined string may be null, and each gets its own presence byte when
        /// serialized.
        /// </summary>
        private string _Name;
        
        private string _Text;
        
        private int _Left;
        
        private int _Top;
        
        private int _Width;
        
        /// <summary>
        /// Set and read only through its property; CopyTo, Serialize and Deserialize treat it like
        /// any other string member.
        /// </summary>
        private string _NameTextLeftTopWidth;
        
        /// <summary>
        /// Needed by Clone, and by the XML attribute on the class to create instances during
        /// deserialization.
        /// </summary>
        public AddLabelRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Top
        {
            get
            {
                return this._Top;
            }
            set
            {
                this._Top = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameTextLeftTopWidth
        {
            get
            {
                return this._NameTextLeftTopWidth;
            }
            set
            {
                this._NameTextLeftTopWidth = value;
            }
        }
        
        /// <summary>
        /// Copies the six fields directly into the target, three strings by reference and three
        /// ints by value. Passing a different request type, even one with the same fields such as
        /// AddButtonRequest, throws InvalidCastException because the cast names this exact class.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddLabelRequest typedTarget;
            typedTarget = ((AddLabelRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Text = this._Text;
            typedTarget._Left = this._Left;
            typedTarget._Top = this._Top;
            typedTarget._Width = this._Width;
            typedTarget._NameTextLeftTopWidth = this._NameTextLeftTopWidth;
        }
        
        /// <summary>
        /// Creates a new instance with the parameterless constructor, fills it through CopyTo, and
        /// returns it as object; callers cast.
        /// </summary>
        public virtual object Clone()
        {
            AddLabelRequest _newObject;
            _newObject = new AddLabelRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Order on the wire: Name flag and string, Text flag and string, Left, Top, Width as 4
        /// bytes each, then the combined-string flag and string. The three ints have no flag
        /// because they cannot be null, so they always take exactly 12 bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            if ((this._Text == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Text);
            }
            // These writes sit between the second and third strings, and Deserialize must read the
            // three Int32 values at this same point; moving a field in one method without the
            // other shifts every later read.
            writer.Write(this._Left);
            writer.Write(this._Top);
            writer.Write(this._Width);
            if ((this._NameTextLeftTopWidth == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameTextLeftTopWidth);
            }
        }
        
        /// <summary>
        /// Mirrors Serialize field for field. Example stream 1, 2, 'h', 'i', 0, then 12 bytes for
        /// 5, 10, 80, then 0 gives Name "hi", Text left unchanged, Left 5, Top 10, Width 80 and the
        /// combined string left unchanged.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Text = reader.ReadString();
            }
            this._Left = reader.ReadInt32();
            this._Top = reader.ReadInt32();
            this._Width = reader.ReadInt32();
            // The final flag is read even when every earlier string was present, because Serialize
            // always writes it.
            if ((reader.ReadByte() != 0))
            {
                this._NameTextLeftTopWidth = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a button, with the same six members, field order and binary layout as
    /// AddLabelRequest. A stream written by one type's Serialize therefore reads cleanly with the
    /// other's Deserialize; the receiver learns which control to create from the message type, not
    /// from the bytes.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddButtonRequest")]
    public class AddButtonRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private string _Text;
        
        private int _Left;
        
        private int _Top;
        
        private int _Width;
        
        /// <summary>
        /// Kept separately from Name, Text, Left, Top and Width; setting those does not change it.
        /// </summary>
        private string _NameTextLeftTopWidth;
        
        public AddButtonRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Top
        {
            get
            {
                return this._Top;
            }
            set
            {
                this._Top = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameTextLeftTopWidth
        {
            get
            {
                return this._NameTextLeftTopWidth;
            }
            set
            {
                this._NameTextLeftTopWidth = value;
            }
        }
        
        /// <summary>
        /// Direct field copy into the target; a target of any other type throws on the cast before
        /// anything is copied.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddButtonRequest typedTarget;
            typedTarget = ((AddButtonRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Text = this._Text;
            typedTarget._Left = this._Left;
            typedTarget._Top = this._Top;
            typedTarget._Width = this._Width;
            typedTarget._NameTextLeftTopWidth = this._NameTextLeftTopWidth;
        }
        
        /// <summary>
        /// Returns a new AddButtonRequest as object, filled through CopyTo.
        /// </summary>
        public virtual object Clone()
        {
            AddButtonRequest _newObject;
            _newObject = new AddButtonRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Two flagged strings, three unflagged ints, one flagged string. Example with a UTF-8
        /// writer, Name "ok", Text "OK", Left 0, Top 0, Width 75 and the combined string null:
        /// (1+1+2) + (1+1+2) + 12 + 1 = 21 bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            if ((this._Text == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Text);
            }
            writer.Write(this._Left);
            writer.Write(this._Top);
            writer.Write(this._Width);
            if ((this._NameTextLeftTopWidth == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameTextLeftTopWidth);
            }
        }
        
        /// <summary>
        /// Must consume bytes in the order Serialize wrote them; any mismatch misreads every later
        /// field rather than failing at once.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Text = reader.ReadString();
            }
            this._Left = reader.ReadInt32();
            this._Top = reader.ReadInt32();
            this._Width = reader.ReadInt32();
            if ((reader.ReadByte() != 0))
            {
                this._NameTextLeftTopWidth = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a text box, with the same members and binary layout as the label and button
    /// requests. Text carries the box's content string and may be null, as it may in the other
    /// requests.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddTextBoxRequest")]
    public class AddTextBoxRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private string _Text;
        
        private int _Left;
        
        private int _Top;
        
        private int _Width;
        
        /// <summary>
        /// Carried alongside the individual members, independent of them; it may be null even when
        /// they are set.
        /// </summary>
        private string _NameTextLeftTopWidth;
        
        public AddTextBoxRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Top
        {
            get
            {
                return this._Top;
            }
            set
            {
                this._Top = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameTextLeftTopWidth
        {
            get
            {
                return this._NameTextLeftTopWidth;
            }
            set
            {
                this._NameTextLeftTopWidth = value;
            }
        }
        
        /// <summary>
        /// Copies each field into the target's private storage, so no property setter runs on the
        /// copy.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddTextBoxRequest typedTarget;
            typedTarget = ((AddTextBoxRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Text = this._Text;
            typedTarget._Left = this._Left;
            typedTarget._Top = this._Top;
            typedTarget._Width = this._Width;
            typedTarget._NameTextLeftTopWidth = this._NameTextLeftTopWidth;
        }
        
        /// <summary>
        /// The clone shares string instances with the source, which cannot be observed because
        /// strings are immutable.
        /// </summary>
        public virtual object Clone()
        {
            AddTextBoxRequest _newObject;
            _newObject = new AddTextBoxRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Example with a UTF-8 writer, Name "t1", Text null, Left 10, Top 20, Width 100 and the
        /// combined string null: 1 + 1 + 2 for Name, 1 for the Text flag, 12 for the ints, 1 for
        /// the last flag, 18 bytes in all.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            // A null Text writes only the single 0 byte and no length prefix, which is why
            // Deserialize checks the flag before calling ReadString.
            if ((this._Text == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Text);
            }
            writer.Write(this._Left);
            writer.Write(this._Top);
            writer.Write(this._Width);
            if ((this._NameTextLeftTopWidth == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameTextLeftTopWidth);
            }
        }
        
        /// <summary>
        /// Reads the Name flag, then Text, three Int32 values, and the last flag. Flags of 0 leave
        /// the matching field unchanged.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Text = reader.ReadString();
            }
            this._Left = reader.ReadInt32();
            this._Top = reader.ReadInt32();
            this._Width = reader.ReadInt32();
            if ((reader.ReadByte() != 0))
            {
                this._NameTextLeftTopWidth = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to change the text of a named control, carrying Name, Text and a separate NameText
    /// string. It has no numeric members, so every field has a presence byte on the wire.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="SetTextRequest")]
    public class SetTextRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private string _Text;
        
        /// <summary>
        /// Not derived from Name and Text in any shown code; the sender fills it or leaves it null.
        /// </summary>
        private string _NameText;
        
        public SetTextRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameText
        {
            get
            {
                return this._NameText;
            }
            set
            {
                this._NameText = value;
            }
        }
        
        /// <summary>
        /// Copies the three string references; the target ends up with the same values, including
        /// nulls.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            SetTextRequest typedTarget;
            typedTarget = ((SetTextRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Text = this._Text;
            typedTarget._NameText = this._NameText;
        }
        
        /// <summary>
        /// Returns a new SetTextRequest as object; callers cast.
        /// </summary>
        public virtual object Clone()
        {
            SetTextRequest _newObject;
            _newObject = new SetTextRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Always writes three flag bytes, one per string. Example with all fields null: bytes 0,
        /// 0, 0, 3 bytes in total. With Name "a", Text "" and NameText null: 1, 1, 'a', 1, 0, 0, 6
        /// bytes, and the empty Text comes back empty, not null.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            if ((this._Text == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Text);
            }
            if ((this._NameText == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameText);
            }
        }
        
        /// <summary>
        /// The three checks run in the order Name, Text, NameText, matching Serialize; a zero flag
        /// consumes only that one byte.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Text = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._NameText = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a check box, with the same six members and binary layout as the label, button
    /// and text box requests. As in those types, nothing here checks the positions or width.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddCheckBoxRequest")]
    public class AddCheckBoxRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private string _Text;
        
        private int _Left;
        
        private int _Top;
        
        private int _Width;
        
        /// <summary>
        /// Stored and sent separately from the other members.
        /// </summary>
        private string _NameTextLeftTopWidth;
        
        public AddCheckBoxRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Top
        {
            get
            {
                return this._Top;
            }
            set
            {
                this._Top = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameTextLeftTopWidth
        {
            get
            {
                return this._NameTextLeftTopWidth;
            }
            set
            {
                this._NameTextLeftTopWidth = value;
            }
        }
        
        /// <summary>
        /// Field-by-field copy into a target that must be an AddCheckBoxRequest; a null target
        /// fails at the first assignment.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddCheckBoxRequest typedTarget;
            typedTarget = ((AddCheckBoxRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Text = this._Text;
            typedTarget._Left = this._Left;
            typedTarget._Top = this._Top;
            typedTarget._Width = this._Width;
            typedTarget._NameTextLeftTopWidth = this._NameTextLeftTopWidth;
        }
        
        /// <summary>
        /// Builds the copy through the parameterless constructor and CopyTo; the returned object is
        /// independent of this one.
        /// </summary>
        public virtual object Clone()
        {
            AddCheckBoxRequest _newObject;
            _newObject = new AddCheckBoxRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Same layout as the other control requests: flagged Name, flagged Text, Left, Top, Width,
        /// flagged combined string. Minimum size is 15 bytes when all three strings are null: three
        /// flag bytes plus 12 for the ints.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            if ((this._Text == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Text);
            }
            writer.Write(this._Left);
            writer.Write(this._Top);
            writer.Write(this._Width);
            if ((this._NameTextLeftTopWidth == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameTextLeftTopWidth);
            }
        }
        
        /// <summary>
        /// Reads back in the same order. Because flags of 0 skip the assignment, deserializing into
        /// an instance that already holds values can leave stale strings in it.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Text = reader.ReadString();
            }
            this._Left = reader.ReadInt32();
            this._Top = reader.ReadInt32();
            this._Width = reader.ReadInt32();
            if ((reader.ReadByte() != 0))
            {
                this._NameTextLeftTopWidth = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a combo box, carrying Name, Left, Top, Width and a separate NameLeftTopWidth
    /// string. There is no Text member, so its binary layout differs from the label-style requests
    /// and cannot be read with their Deserialize methods.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddComboBoxRequest")]
    public class AddComboBoxRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private int _Left;
        
        private int _Top;
        
        private int _Width;
        
        /// <summary>
        /// Stored on its own; the individual position and size members do not update it.
        /// </summary>
        private string _NameLeftTopWidth;
        
        public AddComboBoxRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Top
        {
            get
            {
                return this._Top;
            }
            set
            {
                this._Top = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameLeftTopWidth
        {
            get
            {
                return this._NameLeftTopWidth;
            }
            set
            {
                this._NameLeftTopWidth = value;
            }
        }
        
        /// <summary>
        /// Copies five fields: two strings by reference and three ints by value.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddComboBoxRequest typedTarget;
            typedTarget = ((AddComboBoxRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Left = this._Left;
            typedTarget._Top = this._Top;
            typedTarget._Width = this._Width;
            typedTarget._NameLeftTopWidth = this._NameLeftTopWidth;
        }
        
        /// <summary>
        /// Returns a new AddComboBoxRequest as object, filled through CopyTo.
        /// </summary>
        public virtual object Clone()
        {
            AddComboBoxRequest _newObject;
            _newObject = new AddComboBoxRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Layout: flagged Name, then Left, Top and Width as 4 bytes each, then the flagged
        /// combined string. Example with a UTF-8 writer, Name "cb", Left 10, Top 40, Width 120 and
        /// the combined string null: 1 + 1 + 2 + 12 + 1 = 17 bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            writer.Write(this._Left);
            writer.Write(this._Top);
            writer.Write(this._Width);
            if ((this._NameLeftTopWidth == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameLeftTopWidth);
            }
        }
        
        /// <summary>
        /// The three Int32 reads follow directly on Name, with no Text flag between them, matching
        /// this type's Serialize only.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            this._Left = reader.ReadInt32();
            this._Top = reader.ReadInt32();
            this._Width = reader.ReadInt32();
            if ((reader.ReadByte() != 0))
            {
                this._NameLeftTopWidth = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a text item to a named combo box. It has the same three string members and
    /// byte layout as SetTextRequest, and differs only in type and XML root name.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddComboBoxTextRequest")]
    public class AddComboBoxTextRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private string _Text;
        
        /// <summary>
        /// Independent of Name and Text; may be null while they are set.
        /// </summary>
        private string _NameText;
        
        public AddComboBoxTextRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameText
        {
            get
            {
                return this._NameText;
            }
            set
            {
                this._NameText = value;
            }
        }
        
        /// <summary>
        /// Copies the three string references into the target; the cast must name exactly this
        /// class.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddComboBoxTextRequest typedTarget;
            typedTarget = ((AddComboBoxTextRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Text = this._Text;
            typedTarget._NameText = this._NameText;
        }
        
        /// <summary>
        /// Returns a new AddComboBoxTextRequest as object; callers cast.
        /// </summary>
        public virtual object Clone()
        {
            AddComboBoxTextRequest _newObject;
            _newObject = new AddComboBoxTextRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Writes a presence byte and, when present, the string, for Name, Text and NameText in
        /// that order. With all three present, each costs 1 flag byte, a length prefix and the
        /// encoded characters.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            if ((this._Text == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Text);
            }
            if ((this._NameText == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameText);
            }
        }
        
        /// <summary>
        /// Mirrors Serialize. A stream holding only 0, 0, 0 leaves all three fields as they were.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Text = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._NameText = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a list box, carrying Name, Left, Top, Width, Height and a separate
    /// NameLeftTopWidthHeight string. It is the only control request here with a Height, so its
    /// layout has four ints between the two strings.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddListBoxRequest")]
    public class AddListBoxRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private int _Left;
        
        private int _Top;
        
        private int _Width;
        
        private int _Height;
        
        /// <summary>
        /// Kept separately from the individual position and size members and not computed from
        /// them.
        /// </summary>
        private string _NameLeftTopWidthHeight;
        
        public AddListBoxRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Top
        {
            get
            {
                return this._Top;
            }
            set
            {
                this._Top = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this._Width = value;
            }
        }
        
        [DataMember(Order=-1)]
        public int Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameLeftTopWidthHeight
        {
            get
            {
                return this._NameLeftTopWidthHeight;
            }
            set
            {
                this._NameLeftTopWidthHeight = value;
            }
        }
        
        /// <summary>
        /// Copies all six fields directly; Height is included, so a clone keeps the list box's full
        /// size.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddListBoxRequest typedTarget;
            typedTarget = ((AddListBoxRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Left = this._Left;
            typedTarget._Top = this._Top;
            typedTarget._Width = this._Width;
            typedTarget._Height = this._Height;
            typedTarget._NameLeftTopWidthHeight = this._NameLeftTopWidthHeight;
        }
        
        /// <summary>
        /// Returns a new AddListBoxRequest as object, filled through CopyTo.
        /// </summary>
        public virtual object Clone()
        {
            AddListBoxRequest _newObject;
            _newObject = new AddListBoxRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Example with a UTF-8 writer, Name "lb", Left 0, Top 0, Width 200, Height 150 and the
        /// combined string null: 1 + 1 + 2 for Name, 16 for the four ints, 1 for the last flag, 21
        /// bytes.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            writer.Write(this._Left);
            writer.Write(this._Top);
            writer.Write(this._Width);
            writer.Write(this._Height);
            if ((this._NameLeftTopWidthHeight == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameLeftTopWidthHeight);
            }
        }
        
        /// <summary>
        /// Reads Height right after Width, the order Serialize writes them; swapping either side
        /// would exchange the two sizes without any error.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            this._Left = reader.ReadInt32();
            this._Top = reader.ReadInt32();
            this._Width = reader.ReadInt32();
            this._Height = reader.ReadInt32();
            if ((reader.ReadByte() != 0))
            {
                this._NameLeftTopWidthHeight = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Request to add a text item to a named list box, with the same three string members and byte
    /// layout as SetTextRequest and AddComboBoxTextRequest.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="AddListBoxTextRequest")]
    public class AddListBoxTextRequest: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private string _Text;
        
        /// <summary>
        /// Carried alongside Name and Text and filled separately by the sender.
        /// </summary>
        private string _NameText;
        
        public AddListBoxTextRequest()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string NameText
        {
            get
            {
                return this._NameText;
            }
            set
            {
                this._NameText = value;
            }
        }
        
        /// <summary>
        /// Copies the three string references into a target that must be an AddListBoxTextRequest.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            AddListBoxTextRequest typedTarget;
            typedTarget = ((AddListBoxTextRequest)(target));
            typedTarget._Name = this._Name;
            typedTarget._Text = this._Text;
            typedTarget._NameText = this._NameText;
        }
        
        /// <summary>
        /// Returns a new AddListBoxTextRequest as object; callers cast.
        /// </summary>
        public virtual object Clone()
        {
            AddListBoxTextRequest _newObject;
            _newObject = new AddListBoxTextRequest();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Three flagged strings in the order Name, Text, NameText; an all-null request serializes
        /// to the 3 bytes 0, 0, 0.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            if ((this._Text == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Text);
            }
            if ((this._NameText == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._NameText);
            }
        }
        
        /// <summary>
        /// Reads each flag and, if it is nonzero, the string after it, keeping the same order as
        /// Serialize.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Text = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._NameText = reader.ReadString();
            }
            return this;
        }
    }
    
    /// <summary>
    /// Message in the other direction, reporting a name, a value and an optional collection of
    /// name/value pairs. Its strings use the same presence-byte format as the requests, while the
    /// collection goes through the DSS serialization helper's XML path.
    /// </summary>
    [DataContract(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html")]
    [XmlRoot(Namespace="http://schemas.brataro.com/2009/01/brataro.utils.ui.html", ElementName="UINotifyResponse")]
    public class UINotifyResponse: IDssSerializable, ICloneable
    {
        
        private string _Name;
        
        private string _Value;
        
        /// <summary>
        /// A reference-type collection, so unlike the strings it is mutable, and anything that
        /// shares the instance sees later changes to it.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection _NameValueList;
        
        public UINotifyResponse()
        {
        }
        
        [DataMember(Order=-1)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        
        [DataMember(Order=-1)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }
        
        [DataMember(Order=-1)]
        public System.Collections.Specialized.NameValueCollection NameValueList
        {
            get
            {
                return this._NameValueList;
            }
            set
            {
                this._NameValueList = value;
            }
        }
        
        /// <summary>
        /// Assigns the collection reference, so the target and this object share one
        /// NameValueCollection; adding or removing pairs through either changes both. The strings
        /// are shared too, but cannot change.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            UINotifyResponse typedTarget;
            typedTarget = ((UINotifyResponse)(target));
            typedTarget._Name = this._Name;
            typedTarget._Value = this._Value;
            typedTarget._NameValueList = this._NameValueList;
        }
        
        /// <summary>
        /// Because CopyTo shares the collection, the clone is independent for Name and Value only,
        /// not for NameValueList.
        /// </summary>
        public virtual object Clone()
        {
            UINotifyResponse _newObject;
            _newObject = new UINotifyResponse();
            this.CopyTo(_newObject);
            return _newObject;
        }
        
        /// <summary>
        /// Name and Value are written like the requests' strings. The collection gets its own
        /// presence byte, and only a non-null collection is handed to the helper.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((this._Name == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            if ((this._Value == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                writer.Write(this._Value);
            }
            if ((this._NameValueList == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                // The collection is written through the DSS helper's XML path rather than with
                // BinaryWriter calls, so its size on the wire depends on the helper's output.
                Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, this._NameValueList);
            }
        }
        
        /// <summary>
        /// Reads the two strings, then the collection flag, in the order Serialize wrote them. A
        /// zero flag leaves the current collection reference in place.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                this._Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                this._Value = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                // DeserializeXml returns object and is told the expected type; the cast then
                // throws InvalidCastException if the result is not a NameValueCollection.
                this._NameValueList = ((System.Collections.Specialized.NameValueCollection)(Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(System.Collections.Specialized.NameValueCollection))));
            }
            return this;
        }
    }
}
