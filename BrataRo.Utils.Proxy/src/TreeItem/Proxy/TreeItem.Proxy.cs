using store = global::BrataRo.Utils.TreeItem.Proxy;
using xml = global::System.Xml.Serialization;
using dssp = global::Microsoft.Dss.ServiceModel.Dssp;
using dss = global::Microsoft.Dss.Core.Attributes;
using ds = global::Microsoft.Dss.Core;
using ccrcore = global::Microsoft.Ccr.Core;
using System;
using System.IO;
using System.Collections.Generic;
using drawing = System.Drawing;

namespace BrataRo.Utils.TreeItem.Proxy
{
    #region AddChildRequest
    /// <summary>
    /// Request body that carries one node to add as a child. On the wire it is a presence byte,
    /// followed by the node's own bytes only when a node is set.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "AddChildRequest")]
    public class AddChildRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// May be null. Null is written as a single zero byte and read back as null.
                /// </summary>
                private store::TreeItem _Child;
        /// <summary>
        /// Child
        /// </summary>
        [dss::DataMember(Order = -1)]
        public store::TreeItem Child
        {
            get { return _Child; }
            set { _Child = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// AddChildRequest()
        /// </summary>
        public AddChildRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not an AddChildRequest.
            AddChildRequest targetTyped = (AddChildRequest)target;
            // A null source leaves the target's field as it was. Clone starts from a fresh
            // instance, so a clone of a request without a child also has none.
            if (this._Child != null)
            {
                store::TreeItem typedTemp;
                // The copy goes into a new node so the target never shares the node instance with
                // this request.
                typedTemp = new store::TreeItem();
                ((ds::IDssSerializable)this._Child).CopyTo((ds::IDssSerializable)typedTemp);
                targetTyped._Child = (store::TreeItem)typedTemp;
            }
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            AddChildRequest newCopy = new AddChildRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // This presence byte must come first. Deserialize reads it before deciding whether
            // node bytes follow.
            if (this._Child == null)
            {
                writer.Write(global::System.Byte.MinValue);
            }
            else
            {
                // Only 1 is written, but the reader treats any nonzero byte as present.
                writer.Write((byte)1);
                ((ds::IDssSerializable)this._Child).Serialize(writer);
            }
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {

            // Any nonzero byte means a node follows. A zero byte leaves the field untouched, so a
            // reused instance keeps any node it already held.
            if (reader.ReadByte() != global::System.Byte.MinValue)
            {
                // A new node is built and filled from the stream instead of reusing the current
                // one. Its Deserialize returns the same instance, so the cast always succeeds.
                this._Child = (store::TreeItem)((ds::IDssSerializable)new store::TreeItem()).Deserialize(reader);
            }
            // Returns this instance, which has been filled in place, so callers can chain or cast
            // the result.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region TreeItem
    /// <summary>
    /// Tree node that holds a text value, a parent and children. The wire order is always Value,
    /// then Parent, then Childs. Serialize and Deserialize must keep the same order, or every later
    /// field is read from the wrong bytes.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "TreeItem")]
    public class TreeItem : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// May be null, and null differs from an empty string on the wire. Null is a single
                /// zero byte. An empty string is flag 1 followed by a length of 0.
                /// </summary>
                private string _Value;
        /// <summary>
        /// Value
        /// </summary>
        [dss::DataMember(Order = -1)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    
                /// <summary>
                /// The parent is written as a full nested node, including the parent's own parent
                /// and children, unless it was already written on this pass. It is not written as
                /// a reference.
                /// </summary>
                private store::TreeItem _Parent;
        /// <summary>
        /// Parent
        /// </summary>
        [dss::DataMember(Order = -1)]
        public store::TreeItem Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
    
                /// <summary>
                /// May be null, and a null list differs from an empty one. The list may also hold
                /// null entries, and each entry keeps its position across copy and serialization.
                /// </summary>
                private List<store::TreeItem> _Childs;
        /// <summary>
        /// Childs
        /// </summary>
        [dss::DataMember(Order = -1)]
        public List<store::TreeItem> Childs
        {
            get { return _Childs; }
            set { _Childs = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// TreeItem()
        /// </summary>
        public TreeItem()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            CopyTo(target, new Dictionary<store::TreeItem, store::TreeItem>());
        }

        /// <summary>
        /// Copy each field into the target, reusing the copy already made for a node met earlier.
        /// </summary>
        private void CopyTo(ds::IDssSerializable target, Dictionary<store::TreeItem, store::TreeItem> copies)
        {
            // The cast throws InvalidCastException when the target is not a TreeItem.
            TreeItem targetTyped = (TreeItem)target;
            copies[this] = targetTyped;
            // Strings are immutable, so copying the reference is enough for a deep copy.
            targetTyped._Value = this._Value;
            // The parent is deep copied like any other node, so the copy gets its own parent
            // instance, separate from the source's.
            if (this._Parent != null)
            {
                store::TreeItem typedTemp;
                if (!copies.TryGetValue(this._Parent, out typedTemp))
                {
                    typedTemp = new store::TreeItem();
                    this._Parent.CopyTo(typedTemp, copies);
                }
                targetTyped._Parent = (store::TreeItem)typedTemp;
            }
            // A null list leaves the target's list as it was. A non-null list is always replaced
            // by a new list, never merged into the target's existing one.
            if (this._Childs != null)
            {
                // The count is read once, and the new list is sized to it so it does not grow
                // while filling.
                int listCount = this._Childs.Count;
                List<store::TreeItem> typedTemp;
                typedTemp = new List<store::TreeItem>(listCount);
                for (int i = 0; i < listCount; i++)
                {
                    store::TreeItem typedTemp2;
                    // A null entry stays null at the same index. With children [A, null, B], the
                    // copy is [A', null, B'].
                    typedTemp2 = null;
                    if (this._Childs[i] != null)
                    {
                        store::TreeItem typedTemp3;
                        if (!copies.TryGetValue(this._Childs[i], out typedTemp3))
                        {
                            typedTemp3 = new store::TreeItem();
                            this._Childs[i].CopyTo(typedTemp3, copies);
                        }
                        typedTemp2 = (store::TreeItem)typedTemp3;
                    }
                    // Every index is added, including nulls, so the copy always has the same Count
                    // as the source.
                    typedTemp.Add(typedTemp2);
                }
                targetTyped._Childs = typedTemp;
            }
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            // Builds a fresh node and deep copies into it, so nothing reachable from the clone is
            // shared with this node.
            TreeItem newCopy = new TreeItem();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            Serialize(writer, new HashSet<store::TreeItem>());
        }

        /// <summary>
        /// Write object bytes, writing a node already written on this pass as absent.
        /// </summary>
        private void Serialize(System.IO.BinaryWriter writer, HashSet<store::TreeItem> written)
        {
            written.Add(this);
            // Value block: one presence byte, then, if present, the string in BinaryWriter's
            // format. That format is a 7-bit encoded byte length followed by UTF-8 bytes. For
            // example, "abc" takes 1 + 1 + 3 = 5 bytes.
            if (this._Value == null)
            {
                writer.Write(global::System.Byte.MinValue);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(this._Value);
            }
            // Parent block: one presence byte, then the parent's full nested bytes. The length of
            // this block grows with the parent's whole subtree.
            if (this._Parent == null || written.Contains(this._Parent))
            {
                writer.Write(global::System.Byte.MinValue);
            }
            else
            {
                writer.Write((byte)1);
                this._Parent.Serialize(writer, written);
            }
            // Childs block: one presence byte, then a 4-byte little-endian Int32 count, then for
            // each entry a presence byte and the child's bytes. For example, [A, null] is written
            // as 1, count 2, 1, A's bytes, 0.
            if (this._Childs == null)
            {
                writer.Write(global::System.Byte.MinValue);
            }
            else
            {
                writer.Write((byte)1);
                // The count is written before any entry so the reader can size the list and knows
                // exactly how many entry flags to read.
                writer.Write(this._Childs.Count);
                for (int i = 0; i < this._Childs.Count; i++)
                {
                    // A null entry, or one already written, costs only its zero flag byte, with no
                    // body after it.
                    if (this._Childs[i] == null || written.Contains(this._Childs[i]))
                    {
                        writer.Write(global::System.Byte.MinValue);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        this._Childs[i].Serialize(writer, written);
                    }
                }
            }
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {

            // Reads the blocks in the same order Serialize writes them. A zero flag leaves that
            // field's current value on this instance.
            if (reader.ReadByte() != global::System.Byte.MinValue)
            {
                // ReadString expects the same length-prefixed UTF-8 format that
                // BinaryWriter.Write(string) produces. It throws EndOfStreamException when the
                // stream runs short.
                this._Value = reader.ReadString();
            }

            if (reader.ReadByte() != global::System.Byte.MinValue)
            {
                // The parent is rebuilt as a new, separate node from its nested bytes.
                this._Parent = (store::TreeItem)((ds::IDssSerializable)new store::TreeItem()).Deserialize(reader);
            }

            if (reader.ReadByte() != global::System.Byte.MinValue)
            {
                // A negative count makes the List constructor throw ArgumentOutOfRangeException. A
                // count of zero gives an empty, non-null list.
                int listCount = reader.ReadInt32();
                // A present block always replaces any existing list with a new one.
                this._Childs = new List<store::TreeItem>(listCount);
                for (int i = 0; i < listCount; i++)
                {
                    // A null placeholder is added first so index i exists before it may be
                    // assigned. It stays null when the entry flag is zero.
                    this._Childs.Add((store::TreeItem)(null));
                    if (reader.ReadByte() != global::System.Byte.MinValue)
                    {
                        // Each present entry is read recursively, using the same layout this
                        // method reads.
                        this._Childs[i] = (store::TreeItem)((ds::IDssSerializable)new store::TreeItem()).Deserialize(reader);
                    }
                }
            }
            // Returns this instance, which has been filled in place.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region GetTreeItemRequest
    /// <summary>
    /// Request with no fields. It writes and reads zero bytes, and copying changes nothing.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "GetTreeItemRequest")]
    public class GetTreeItemRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Ctors and Cloner
        /// <summary>
        /// GetTreeItemRequest()
        /// </summary>
        public GetTreeItemRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast still throws InvalidCastException when the target has the wrong type, even
            // though there is nothing to copy.
            GetTreeItemRequest targetTyped = (GetTreeItemRequest)target;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            GetTreeItemRequest newCopy = new GetTreeItemRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read, so the stream position does not change.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region NodeResponse
    /// <summary>
    /// Response that carries a single node, or null. Its layout is a presence byte followed by the
    /// node's bytes.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "NodeResponse")]
    public class NodeResponse : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// May be null, for example when there is no node to return.
                /// </summary>
                private store::TreeItem _Node;
        /// <summary>
        /// Node
        /// </summary>
        [dss::DataMember(Order = -1)]
        public store::TreeItem Node
        {
            get { return _Node; }
            set { _Node = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// NodeResponse()
        /// </summary>
        public NodeResponse()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a NodeResponse.
            NodeResponse targetTyped = (NodeResponse)target;
            // A null source leaves the target's node as it was.
            if (this._Node != null)
            {
                store::TreeItem typedTemp;
                // The new node receives a deep copy, so the response and its copy never share the
                // node.
                typedTemp = new store::TreeItem();
                ((ds::IDssSerializable)this._Node).CopyTo((ds::IDssSerializable)typedTemp);
                targetTyped._Node = (store::TreeItem)typedTemp;
            }
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            NodeResponse newCopy = new NodeResponse();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The presence byte comes first, and Deserialize depends on that order.
            if (this._Node == null)
            {
                writer.Write(global::System.Byte.MinValue);
            }
            else
            {
                writer.Write((byte)1);
                ((ds::IDssSerializable)this._Node).Serialize(writer);
            }
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {

            // Any nonzero byte means a node follows. A zero byte leaves the field unchanged.
            if (reader.ReadByte() != global::System.Byte.MinValue)
            {
                // A new node is built and filled from the stream. Its Deserialize returns the same
                // instance, so the cast holds.
                this._Node = (store::TreeItem)((ds::IDssSerializable)new store::TreeItem()).Deserialize(reader);
            }
            // Returns this instance, which has been filled in place.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region SetTreeItemRequest
    /// <summary>
    /// Request that carries the node to set. Despite the member name, Value holds a whole node, not
    /// a string.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "SetTreeItemRequest")]
    public class SetTreeItemRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// May be null. It is written as a presence byte, followed by the node's bytes only
                /// when set.
                /// </summary>
                private store::TreeItem _Value;
        /// <summary>
        /// Value
        /// </summary>
        [dss::DataMember(Order = -1)]
        public store::TreeItem Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// SetTreeItemRequest()
        /// </summary>
        public SetTreeItemRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a SetTreeItemRequest.
            SetTreeItemRequest targetTyped = (SetTreeItemRequest)target;
            // A null source leaves the target's Value as it was.
            if (this._Value != null)
            {
                store::TreeItem typedTemp;
                // The copy goes into a new node, so the request and its copy never share the node.
                typedTemp = new store::TreeItem();
                ((ds::IDssSerializable)this._Value).CopyTo((ds::IDssSerializable)typedTemp);
                targetTyped._Value = (store::TreeItem)typedTemp;
            }
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            SetTreeItemRequest newCopy = new SetTreeItemRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The presence byte must be written before the node, matching the read order.
            if (this._Value == null)
            {
                writer.Write(global::System.Byte.MinValue);
            }
            else
            {
                writer.Write((byte)1);
                ((ds::IDssSerializable)this._Value).Serialize(writer);
            }
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {

            // Any nonzero byte means a node follows. A zero byte leaves the field unchanged.
            if (reader.ReadByte() != global::System.Byte.MinValue)
            {
                // A new node is built and filled from the stream.
                this._Value = (store::TreeItem)((ds::IDssSerializable)new store::TreeItem()).Deserialize(reader);
            }
            // Returns this instance, which has been filled in place.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region MoveChildRequest
    /// <summary>
    /// Request carrying a single Int32 index.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "MoveChildRequest")]
    public class MoveChildRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// A plain Int32 with no presence flag, so it is always exactly 4 bytes on the
                /// wire. Zero is a real value, not "unset".
                /// </summary>
                private int _Index;
        /// <summary>
        /// Index
        /// </summary>
        [dss::DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// MoveChildRequest()
        /// </summary>
        public MoveChildRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a MoveChildRequest.
            MoveChildRequest targetTyped = (MoveChildRequest)target;
            // A value type, so assigning it is already a full copy.
            targetTyped._Index = this._Index;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            MoveChildRequest newCopy = new MoveChildRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Written as 4 little-endian bytes. The reader must read exactly one Int32.
            writer.Write(this._Index);
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Throws EndOfStreamException when fewer than 4 bytes remain.
            this._Index = reader.ReadInt32();
            // Returns this instance, which has been filled in place.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region GetChildRequest
    /// <summary>
    /// Request carrying the index of the child to fetch. It is exactly 4 bytes on the wire.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "GetChildRequest")]
    public class GetChildRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// No range check is made here. Any Int32, including negative values, is copied and
                /// serialized as it is.
                /// </summary>
                private int _Index;
        /// <summary>
        /// Index
        /// </summary>
        [dss::DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// GetChildRequest()
        /// </summary>
        public GetChildRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a GetChildRequest.
            GetChildRequest targetTyped = (GetChildRequest)target;
            targetTyped._Index = this._Index;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            GetChildRequest newCopy = new GetChildRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Written as 4 little-endian bytes.
            writer.Write(this._Index);
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads exactly 4 bytes, and throws EndOfStreamException if they are not there.
            this._Index = reader.ReadInt32();
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region GetParentRequest
    /// <summary>
    /// Request with no fields. It writes and reads zero bytes.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "GetParentRequest")]
    public class GetParentRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Ctors and Cloner
        /// <summary>
        /// GetParentRequest()
        /// </summary>
        public GetParentRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast still throws InvalidCastException for a target of another type.
            GetParentRequest targetTyped = (GetParentRequest)target;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            GetParentRequest newCopy = new GetParentRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read, so the stream position does not change.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region RemoveChildRequest
    /// <summary>
    /// Request carrying the index of the child to remove. It is exactly 4 bytes on the wire.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "RemoveChildRequest")]
    public class RemoveChildRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// No range check is made here. The value is passed on as it is.
                /// </summary>
                private int _Index;
        /// <summary>
        /// Index
        /// </summary>
        [dss::DataMember(Order = -1)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// RemoveChildRequest()
        /// </summary>
        public RemoveChildRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a RemoveChildRequest.
            RemoveChildRequest targetTyped = (RemoveChildRequest)target;
            targetTyped._Index = this._Index;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            RemoveChildRequest newCopy = new RemoveChildRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Written as 4 little-endian bytes.
            writer.Write(this._Index);
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads exactly 4 bytes, and throws EndOfStreamException if they are not there.
            this._Index = reader.ReadInt32();
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region CountResponse
    /// <summary>
    /// Response carrying one Int32 count. It is exactly 4 bytes on the wire. RemoveChild,
    /// ClearChild and ChildCount all reply with it.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "CountResponse")]
    public class CountResponse : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// Zero is a real count here, not an absent value, because there is no presence
                /// flag.
                /// </summary>
                private int _Count;
        /// <summary>
        /// Count
        /// </summary>
        [dss::DataMember(Order = -1)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// CountResponse()
        /// </summary>
        public CountResponse()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a CountResponse.
            CountResponse targetTyped = (CountResponse)target;
            targetTyped._Count = this._Count;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            CountResponse newCopy = new CountResponse();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Written as 4 little-endian bytes.
            writer.Write(this._Count);
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads exactly 4 bytes, and throws EndOfStreamException if they are not there.
            this._Count = reader.ReadInt32();
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region ClearChildRequest
    /// <summary>
    /// Request with no fields. It writes and reads zero bytes.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "ClearChildRequest")]
    public class ClearChildRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Ctors and Cloner
        /// <summary>
        /// ClearChildRequest()
        /// </summary>
        public ClearChildRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast still throws InvalidCastException for a target of another type.
            ClearChildRequest targetTyped = (ClearChildRequest)target;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            ClearChildRequest newCopy = new ClearChildRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read, so the stream position does not change.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region ChildCountRequest
    /// <summary>
    /// Request with no fields. It writes and reads zero bytes.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "ChildCountRequest")]
    public class ChildCountRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Ctors and Cloner
        /// <summary>
        /// ChildCountRequest()
        /// </summary>
        public ChildCountRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast still throws InvalidCastException for a target of another type.
            ChildCountRequest targetTyped = (ChildCountRequest)target;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            ChildCountRequest newCopy = new ChildCountRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read, so the stream position does not change.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region GetInstanceRequest
    /// <summary>
    /// Request with no fields. It writes and reads zero bytes.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "GetInstanceRequest")]
    public class GetInstanceRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Ctors and Cloner
        /// <summary>
        /// GetInstanceRequest()
        /// </summary>
        public GetInstanceRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast still throws InvalidCastException for a target of another type.
            GetInstanceRequest targetTyped = (GetInstanceRequest)target;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            GetInstanceRequest newCopy = new GetInstanceRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read, so the stream position does not change.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region GetInstanceResponse
    /// <summary>
    /// Response carrying one node as Instance. It uses the same presence-byte layout as
    /// NodeResponse.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "GetInstanceResponse")]
    public class GetInstanceResponse : ds::IDssSerializable, System.ICloneable
    {
        #region Public Members
    
                /// <summary>
                /// May be null. Null is written as a single zero byte.
                /// </summary>
                private store::TreeItem _Instance;
        /// <summary>
        /// Instance
        /// </summary>
        [dss::DataMember(Order = -1)]
        public store::TreeItem Instance
        {
            get { return _Instance; }
            set { _Instance = value; }
        }
        #endregion
        
        #region Ctors and Cloner
        /// <summary>
        /// GetInstanceResponse()
        /// </summary>
        public GetInstanceResponse()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast throws InvalidCastException when the target is not a GetInstanceResponse.
            GetInstanceResponse targetTyped = (GetInstanceResponse)target;
            // A null source leaves the target's Instance as it was.
            if (this._Instance != null)
            {
                store::TreeItem typedTemp;
                // The copy goes into a new node, so the response and its copy never share the
                // node.
                typedTemp = new store::TreeItem();
                ((ds::IDssSerializable)this._Instance).CopyTo((ds::IDssSerializable)typedTemp);
                targetTyped._Instance = (store::TreeItem)typedTemp;
            }
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            GetInstanceResponse newCopy = new GetInstanceResponse();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // The presence byte comes first, matching the read order.
            if (this._Instance == null)
            {
                writer.Write(global::System.Byte.MinValue);
            }
            else
            {
                writer.Write((byte)1);
                ((ds::IDssSerializable)this._Instance).Serialize(writer);
            }
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {

            // Any nonzero byte means a node follows. A zero byte leaves the field unchanged.
            if (reader.ReadByte() != global::System.Byte.MinValue)
            {
                // A new node is built and filled from the stream.
                this._Instance = (store::TreeItem)((ds::IDssSerializable)new store::TreeItem()).Deserialize(reader);
            }
            // Returns this instance, which has been filled in place.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region TreeItemState
    /// <summary>
    /// Service state with no fields. It writes and reads zero bytes, and copying changes nothing.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "TreeItemState")]
    public class TreeItemState : ds::IDssSerializable, System.ICloneable
    {
        #region Ctors and Cloner
        /// <summary>
        /// TreeItemState()
        /// </summary>
        public TreeItemState()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast still throws InvalidCastException for a target of another type.
            TreeItemState targetTyped = (TreeItemState)target;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            TreeItemState newCopy = new TreeItemState();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read, so the stream position does not change.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region MoveParentRequest
    /// <summary>
    /// Request type with no fields, the body of MoveParent. It writes and reads zero bytes.
    /// </summary>
    [dss::DataContract(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html")]
    [xml::XmlRoot(Namespace = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html", ElementName = "MoveParentRequest")]
    public class MoveParentRequest : ds::IDssSerializable, System.ICloneable
    {
        #region Ctors and Cloner
        /// <summary>
        /// MoveParentRequest()
        /// </summary>
        public MoveParentRequest()
        {
        }

        /// <summary>
        /// Copy each field of this object into the target.
        /// </summary>
        /// <remarks>Deep copy implementation</remarks>
        public virtual void CopyTo(ds::IDssSerializable target)
        {
            // The cast still throws InvalidCastException for a target of another type.
            MoveParentRequest targetTyped = (MoveParentRequest)target;
        }

        /// <summary>
        /// Create a clone of this instance
        /// </summary>
        public virtual object Clone()
        {
            MoveParentRequest newCopy = new MoveParentRequest();
            CopyTo(newCopy);
            return newCopy;
        }
        #endregion
        #region Serialize/Deserialize

        /// <summary>
        /// Write object bytes to BinaryWriter
        /// </summary>
        /// <param name="writer">BinaryWriter to write to</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        /// <summary>
        /// Read bytes into object from stream
        /// </summary>
        /// <param name="reader">BinaryReader to read from</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Nothing is read, so the stream position does not change.
            return this;
        }
        #endregion Serialize/Deserialize
    }
    #endregion

    #region Contract

        /// <summary>
        /// Subscribe operation. The reply port receives either a SubscribeResponseType or a Fault.
        /// It is left out of the XML schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class Subscribe : dssp::Subscribe<dssp::SubscribeRequestType, ccrcore::PortSet<dssp::SubscribeResponseType, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// Subscribe
            /// </summary>
            public Subscribe()
            {
            }

            /// <summary>
            /// Subscribe
            /// </summary>
            public Subscribe(dssp::SubscribeRequestType body)
                : base(body)
            {
            }

            /// <summary>
            /// Subscribe
            /// </summary>
            public Subscribe(dssp::SubscribeRequestType body, ccrcore::PortSet<dssp::SubscribeResponseType, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation that replies on a port of ValueResponse or Fault. Both body and reply
        /// types are used by name only here.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class SetValue : dssp::Submit<SetValueRequest, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// SetValue
            /// </summary>
            public SetValue()
            {
            }

            /// <summary>
            /// SetValue
            /// </summary>
            public SetValue(SetValueRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// SetValue
            /// </summary>
            public SetValue(SetValueRequest body, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation whose body is a ValueRequest. It replies with ValueResponse or Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class Value : dssp::Submit<ValueRequest, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// Value
            /// </summary>
            public Value()
            {
            }

            /// <summary>
            /// Value
            /// </summary>
            public Value(ValueRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// Value
            /// </summary>
            public Value(ValueRequest body, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation whose body is an AddNewChildRequest. It replies with IndexResponse or
        /// Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class AddNewChild : dssp::Submit<AddNewChildRequest, ccrcore::PortSet<IndexResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// AddNewChild
            /// </summary>
            public AddNewChild()
            {
            }

            /// <summary>
            /// AddNewChild
            /// </summary>
            public AddNewChild(AddNewChildRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// AddNewChild
            /// </summary>
            public AddNewChild(AddNewChildRequest body, ccrcore::PortSet<IndexResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation carrying an AddChildRequest. The child node inside is serialized in
        /// full, subtree included. It replies with IndexResponse or Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class AddChild : dssp::Submit<AddChildRequest, ccrcore::PortSet<IndexResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// AddChild
            /// </summary>
            public AddChild()
            {
            }

            /// <summary>
            /// AddChild
            /// </summary>
            public AddChild(AddChildRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// AddChild
            /// </summary>
            public AddChild(AddChildRequest body, ccrcore::PortSet<IndexResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation with an empty body. It replies with a NodeResponse or a Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class GetTreeItem : dssp::Submit<GetTreeItemRequest, ccrcore::PortSet<NodeResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// GetTreeItem
            /// </summary>
            public GetTreeItem()
            {
            }

            /// <summary>
            /// GetTreeItem
            /// </summary>
            public GetTreeItem(GetTreeItemRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// GetTreeItem
            /// </summary>
            public GetTreeItem(GetTreeItemRequest body, ccrcore::PortSet<NodeResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation carrying a whole node in SetTreeItemRequest. It replies with
        /// ValueResponse or Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class SetTreeItem : dssp::Submit<SetTreeItemRequest, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// SetTreeItem
            /// </summary>
            public SetTreeItem()
            {
            }

            /// <summary>
            /// SetTreeItem
            /// </summary>
            public SetTreeItem(SetTreeItemRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// SetTreeItem
            /// </summary>
            public SetTreeItem(SetTreeItemRequest body, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation carrying a 4-byte index. It replies with ValueResponse or Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class MoveChild : dssp::Submit<MoveChildRequest, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// MoveChild
            /// </summary>
            public MoveChild()
            {
            }

            /// <summary>
            /// MoveChild
            /// </summary>
            public MoveChild(MoveChildRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// MoveChild
            /// </summary>
            public MoveChild(MoveChildRequest body, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation carrying a 4-byte index. It replies with a NodeResponse, whose node may
        /// be null, or a Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class GetChild : dssp::Submit<GetChildRequest, ccrcore::PortSet<NodeResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// GetChild
            /// </summary>
            public GetChild()
            {
            }

            /// <summary>
            /// GetChild
            /// </summary>
            public GetChild(GetChildRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// GetChild
            /// </summary>
            public GetChild(GetChildRequest body, ccrcore::PortSet<NodeResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Uses MoveParentRequest as its body. It replies with ValueResponse or Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class MoveParent : dssp::Submit<MoveParentRequest, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// MoveParent
            /// </summary>
            public MoveParent()
            {
            }

            /// <summary>
            /// MoveParent
            /// </summary>
            public MoveParent(MoveParentRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// MoveParent
            /// </summary>
            public MoveParent(MoveParentRequest body, ccrcore::PortSet<ValueResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation with an empty body. It replies with a NodeResponse or a Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class GetParent : dssp::Submit<GetParentRequest, ccrcore::PortSet<NodeResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// GetParent
            /// </summary>
            public GetParent()
            {
            }

            /// <summary>
            /// GetParent
            /// </summary>
            public GetParent(GetParentRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// GetParent
            /// </summary>
            public GetParent(GetParentRequest body, ccrcore::PortSet<NodeResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation carrying a 4-byte index. It replies with a CountResponse or a Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class RemoveChild : dssp::Submit<RemoveChildRequest, ccrcore::PortSet<CountResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// RemoveChild
            /// </summary>
            public RemoveChild()
            {
            }

            /// <summary>
            /// RemoveChild
            /// </summary>
            public RemoveChild(RemoveChildRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// RemoveChild
            /// </summary>
            public RemoveChild(RemoveChildRequest body, ccrcore::PortSet<CountResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation with an empty body. It replies with a CountResponse or a Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class ClearChild : dssp::Submit<ClearChildRequest, ccrcore::PortSet<CountResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// ClearChild
            /// </summary>
            public ClearChild()
            {
            }

            /// <summary>
            /// ClearChild
            /// </summary>
            public ClearChild(ClearChildRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// ClearChild
            /// </summary>
            public ClearChild(ClearChildRequest body, ccrcore::PortSet<CountResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation with an empty body. It replies with a CountResponse or a Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class ChildCount : dssp::Submit<ChildCountRequest, ccrcore::PortSet<CountResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// ChildCount
            /// </summary>
            public ChildCount()
            {
            }

            /// <summary>
            /// ChildCount
            /// </summary>
            public ChildCount(ChildCountRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// ChildCount
            /// </summary>
            public ChildCount(ChildCountRequest body, ccrcore::PortSet<CountResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation with an empty body. It replies with a GetInstanceResponse or a Fault.
        /// </summary>
        [global::System.Xml.Serialization.XmlType(IncludeInSchema = false)]
        public class GetInstance : dssp::Submit<GetInstanceRequest, ccrcore::PortSet<GetInstanceResponse, global::W3C.Soap.Fault>>
        {
            /// <summary>
            /// GetInstance
            /// </summary>
            public GetInstance()
            {
            }

            /// <summary>
            /// GetInstance
            /// </summary>
            public GetInstance(GetInstanceRequest body)
                : base(body)
            {
            }

            /// <summary>
            /// GetInstance
            /// </summary>
            public GetInstance(GetInstanceRequest body, ccrcore::PortSet<GetInstanceResponse, global::W3C.Soap.Fault> responsePort)
                : base(body, responsePort)
            {
            }
        }
    #endregion
}
