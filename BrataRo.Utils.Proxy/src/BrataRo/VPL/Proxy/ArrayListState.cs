/*
 * Carries four nullable lists of strings, doubles, ints and floats as a DSS data contract, with
 * hand-written copy and binary round-trip. Clone makes a fresh instance and fills it through
 * CopyTo, which gives each non-null list its own new List holding the same elements. Serialize and
 * Deserialize must stay in step: both walk the lists in the fixed order string, double, int,
 * float, and write or read each list as a presence byte, then an Int32 count, then its elements.
 * That byte is what tells a null list apart from an empty one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Dss.Core.Attributes;


namespace BrataRo.Utils.BrataRo.VPL.Proxy
{
	[System.Xml.Serialization.XmlRoot(
        Namespace = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html", 
        ElementName = "ArrayListState")]
	[DataContract(Namespace = "http://schemas.brataro.com/2008/04/brataro.utils.arrayinput.html")]
    public class ArrayListState : Microsoft.Dss.Core.IDssSerializable, ICloneable
{
        
        private List<System.String> _StringArrayList;
        
        private List<System.Double> _DoubleArrayList;
        
        private List<System.Int32> _IntArrayList;
        
        private List<System.Single> _FloatArrayList;
        
        public ArrayListState()
        {
        }
        
        [DataMember(Order=-1)]
        public List<System.String> StringArrayList{
            get {
                return _StringArrayList;
            }
            set {
                _StringArrayList = value;
            }
        }
        
        [DataMember(Order=-1)]
        public List<System.Double> DoubleArrayList{
            get {
                return _DoubleArrayList;
            }
            set {
                _DoubleArrayList = value;
            }
        }
        
        [DataMember(Order=-1)]
        public List<System.Int32> IntArrayList{
            get {
                return _IntArrayList;
            }
            set {
                _IntArrayList = value;
            }
        }
        
        [DataMember(Order=-1)]
        public List<System.Single> FloatArrayList{
            get {
                return _FloatArrayList;
            }
            set {
                _FloatArrayList = value;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if target is not an ArrayListState. A null source
        /// list leaves the target's list untouched rather than clearing it, so copying onto an
        /// existing instance can keep its old lists.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            ArrayListState _target = ((ArrayListState)(target));
            if (_StringArrayList != null) {
                int count = _StringArrayList.Count;
                // A new List keeps later Add or Remove calls on one instance from showing in the
                // other; the elements are immutable strings or value types, so sharing them needs
                // no deeper copy.
                List<System.String> clonedList = new global::System.Collections.Generic.List<System.String>(count);
                clonedList.AddRange(_StringArrayList);
                _target.StringArrayList = clonedList;
            }
            if (_DoubleArrayList != null) {
                int count = _DoubleArrayList.Count;
                List<System.Double> clonedList = new global::System.Collections.Generic.List<System.Double>(count);
                clonedList.AddRange(_DoubleArrayList);
                _target.DoubleArrayList = clonedList;
            }
            if (_IntArrayList != null) {
                int count = _IntArrayList.Count;
                List<System.Int32> clonedList = new global::System.Collections.Generic.List<System.Int32>(count);
                clonedList.AddRange(_IntArrayList);
                _target.IntArrayList = clonedList;
            }
            if (_FloatArrayList != null) {
                int count = _FloatArrayList.Count;
                List<System.Single> clonedList = new global::System.Collections.Generic.List<System.Single>(count);
                clonedList.AddRange(_FloatArrayList);
                _target.FloatArrayList = clonedList;
            }
        }
        
        public virtual object Clone() {
            ArrayListState new_instance = new ArrayListState();
            CopyTo(new_instance);
            return new_instance;
        }
        
        public virtual void Serialize(BinaryWriter writer) {
            // Worked example for the string list ["a", null]: byte 1, Int32 2, then byte 1 and "a"
            // as a length-prefixed string, then byte 0 for the null entry.
            if (_StringArrayList == null) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_StringArrayList.Count);
                for (int i = 0; (i < _StringArrayList.Count); i = (i + 1)) {
                    // Strings can be null one by one, so each gets its own presence byte; the
                    // numeric lists need none.
                    if (_StringArrayList[i] == null) {
                        writer.Write(((byte)(0)));
                    }
                    else {
                        writer.Write(((byte)(1)));
                        writer.Write(_StringArrayList[i]);
                    }
                }
            }
            if (_DoubleArrayList == null) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_DoubleArrayList.Count);
                for (int i = 0; (i < _DoubleArrayList.Count); i = (i + 1)) {
                    writer.Write(_DoubleArrayList[i]);
                }
            }
            if (_IntArrayList == null) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                // Example: IntArrayList [5, 7] writes byte 1, Int32 2, Int32 5, Int32 7, 13 bytes
                // in all; doubles take 8 bytes each and floats 4.
                writer.Write(_IntArrayList.Count);
                for (int i = 0; (i < _IntArrayList.Count); i = (i + 1)) {
                    writer.Write(_IntArrayList[i]);
                }
            }
            if (_FloatArrayList == null) {
                writer.Write(((byte)(0)));
                return;
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(_FloatArrayList.Count);
                for (int i = 0; (i < _FloatArrayList.Count); i = (i + 1)) {
                    writer.Write(_FloatArrayList[i]);
                }
                return;
            }
        }
        
        public virtual object Deserialize(BinaryReader reader) {
            // A presence byte of 0 leaves the matching field as it was instead of setting it to
            // null, so deserializing into a reused instance keeps its old list.
            if ((reader.ReadByte() != 0)) {
                int stringArrayListCount = reader.ReadInt32();
                // The count read from the stream becomes the list's initial capacity; a negative
                // count makes the List constructor throw.
                _StringArrayList = new global::System.Collections.Generic.List<System.String>(stringArrayListCount);
                for (int i = 0; (i < stringArrayListCount); i = (i + 1)) {
                    // A null placeholder is added first and replaced only when the entry's
                    // presence byte is non-zero, so absent entries stay null at their index.
                    this._StringArrayList.Add(null);
                    if ((reader.ReadByte() != 0)) {
                        _StringArrayList[i] = reader.ReadString();
                    }
                }
            }
            if ((reader.ReadByte() != 0)) {
                int doubleArrayListCount = reader.ReadInt32();
                _DoubleArrayList = new global::System.Collections.Generic.List<System.Double>(doubleArrayListCount);
                for (int i = 0; (i < doubleArrayListCount); i = (i + 1)) {
                    // Each element is appended as 0 and then overwritten with the value read,
                    // giving exactly one entry per counted item.
                    this._DoubleArrayList.Add(0);
                    _DoubleArrayList[i] = reader.ReadDouble();
                }
            }
            if ((reader.ReadByte() != 0)) {
                int intArrayListCount = reader.ReadInt32();
                _IntArrayList = new global::System.Collections.Generic.List<System.Int32>(intArrayListCount);
                for (int i = 0; (i < intArrayListCount); i = (i + 1)) {
                    this._IntArrayList.Add(0);
                    _IntArrayList[i] = reader.ReadInt32();
                }
            }
            if ((reader.ReadByte() != 0)) {
                int floatArrayListCount = reader.ReadInt32();
                _FloatArrayList = new global::System.Collections.Generic.List<System.Single>(floatArrayListCount);
                for (int i = 0; (i < floatArrayListCount); i = (i + 1)) {
                    this._FloatArrayList.Add(0);
                    _FloatArrayList[i] = reader.ReadSingle();
                }
            }
            // Returns this same instance, now filled, rather than a new object.
            return this;
        }
    }
}
