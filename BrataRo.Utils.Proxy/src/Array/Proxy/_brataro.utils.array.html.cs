/*
 * Defines three message types: a request with a name, a type, three dimension sizes, three string
 * descriptors and twenty-one value strings; a response that can carry up to eight typed lists; and
 * a request that addresses one value by three indices. Each type has the same four operations.
 * CopyTo copies every field into another instance of the same type, and Clone builds a new
 * instance and fills it through CopyTo. Serialize and Deserialize write and read a binary layout
 * in one fixed field order. Strings and lists carry a one-byte presence flag (0 for null, 1
 * otherwise), while long fields are written raw, so Deserialize must read fields in exactly the
 * order Serialize writes them.
 */
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace BrataRo.Utils.Array.Proxy {
	/// <summary>
	/// CreateArrayAsListRequest
	/// </summary>
	[XmlRoot(ElementName="CreateArrayAsListRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.array.html")]
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.array.html")]
	public class CreateArrayAsListRequest : IDssSerializable, System.ICloneable
	{
		/// <summary>
		/// CreateArrayAsListRequest constructor
		/// </summary>
		public CreateArrayAsListRequest()
		{
		}
	
		string _Name;
		[DataMember(Order=-1)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
	
		string _Type;
		[DataMember(Order=-1)]
		public string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
	
		/// <summary>
		/// The three dimension sizes are plain longs. They default to 0 when never set, and in the
		/// binary layout they always take 8 bytes each with no presence flag.
		/// </summary>
		long _Dimension1_Size;
		[DataMember(Order=-1)]
		public long Dimension1_Size
		{
			get { return _Dimension1_Size; }
			set { _Dimension1_Size = value; }
		}
	
		long _Dimension2_Size;
		[DataMember(Order=-1)]
		public long Dimension2_Size
		{
			get { return _Dimension2_Size; }
			set { _Dimension2_Size = value; }
		}
	
		long _Dimension3_Size;
		[DataMember(Order=-1)]
		public long Dimension3_Size
		{
			get { return _Dimension3_Size; }
			set { _Dimension3_Size = value; }
		}
	
		/// <summary>
		/// Three more nullable strings. On the wire they come straight after the three dimension
		/// sizes, in declaration order.
		/// </summary>
		string _NameTypeDim1;
		[DataMember(Order=-1)]
		public string NameTypeDim1
		{
			get { return _NameTypeDim1; }
			set { _NameTypeDim1 = value; }
		}
	
		string _NameTypeDim1Dim2;
		[DataMember(Order=-1)]
		public string NameTypeDim1Dim2
		{
			get { return _NameTypeDim1Dim2; }
			set { _NameTypeDim1Dim2 = value; }
		}
	
		string _NameTypeDim1Dim2Dim3;
		[DataMember(Order=-1)]
		public string NameTypeDim1Dim2Dim3
		{
			get { return _NameTypeDim1Dim2Dim3; }
			set { _NameTypeDim1Dim2Dim3 = value; }
		}
	
		/// <summary>
		/// ValueString and Value1 through Value20 are independent nullable strings. Any subset may
		/// be null, and each gets its own presence byte in Serialize, so unused slots cost one byte
		/// apiece.
		/// </summary>
		string _ValueString;
		[DataMember(Order=-1)]
		public string ValueString
		{
			get { return _ValueString; }
			set { _ValueString = value; }
		}
	
		string _Value1;
		[DataMember(Order=-1)]
		public string Value1
		{
			get { return _Value1; }
			set { _Value1 = value; }
		}
	
		string _Value2;
		[DataMember(Order=-1)]
		public string Value2
		{
			get { return _Value2; }
			set { _Value2 = value; }
		}
	
		string _Value3;
		[DataMember(Order=-1)]
		public string Value3
		{
			get { return _Value3; }
			set { _Value3 = value; }
		}
	
		string _Value4;
		[DataMember(Order=-1)]
		public string Value4
		{
			get { return _Value4; }
			set { _Value4 = value; }
		}
	
		string _Value5;
		[DataMember(Order=-1)]
		public string Value5
		{
			get { return _Value5; }
			set { _Value5 = value; }
		}
	
		string _Value6;
		[DataMember(Order=-1)]
		public string Value6
		{
			get { return _Value6; }
			set { _Value6 = value; }
		}
	
		string _Value7;
		[DataMember(Order=-1)]
		public string Value7
		{
			get { return _Value7; }
			set { _Value7 = value; }
		}
	
		string _Value8;
		[DataMember(Order=-1)]
		public string Value8
		{
			get { return _Value8; }
			set { _Value8 = value; }
		}
	
		string _Value9;
		[DataMember(Order=-1)]
		public string Value9
		{
			get { return _Value9; }
			set { _Value9 = value; }
		}
	
		string _Value10;
		[DataMember(Order=-1)]
		public string Value10
		{
			get { return _Value10; }
			set { _Value10 = value; }
		}
	
		string _Value11;
		[DataMember(Order=-1)]
		public string Value11
		{
			get { return _Value11; }
			set { _Value11 = value; }
		}
	
		string _Value12;
		[DataMember(Order=-1)]
		public string Value12
		{
			get { return _Value12; }
			set { _Value12 = value; }
		}
	
		string _Value13;
		[DataMember(Order=-1)]
		public string Value13
		{
			get { return _Value13; }
			set { _Value13 = value; }
		}
	
		string _Value14;
		[DataMember(Order=-1)]
		public string Value14
		{
			get { return _Value14; }
			set { _Value14 = value; }
		}
	
		string _Value15;
		[DataMember(Order=-1)]
		public string Value15
		{
			get { return _Value15; }
			set { _Value15 = value; }
		}
	
		string _Value16;
		[DataMember(Order=-1)]
		public string Value16
		{
			get { return _Value16; }
			set { _Value16 = value; }
		}
	
		string _Value17;
		[DataMember(Order=-1)]
		public string Value17
		{
			get { return _Value17; }
			set { _Value17 = value; }
		}
	
		string _Value18;
		[DataMember(Order=-1)]
		public string Value18
		{
			get { return _Value18; }
			set { _Value18 = value; }
		}
	
		string _Value19;
		[DataMember(Order=-1)]
		public string Value19
		{
			get { return _Value19; }
			set { _Value19 = value; }
		}
	
		string _Value20;
		[DataMember(Order=-1)]
		public string Value20
		{
			get { return _Value20; }
			set { _Value20 = value; }
		}
	

		/// <summary>
		/// Overwrites every field of the target, nulls included, so nothing from the target's
		/// previous state survives. The target must be this exact type or a subclass: any other
		/// type fails the cast with InvalidCastException. A null target passes the cast and then
		/// fails on the first assignment. Strings are immutable, so sharing the references leaves
		/// source and target independent.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			CreateArrayAsListRequest theTarget = (CreateArrayAsListRequest)target;
			theTarget._Name = this._Name;
			theTarget._Type = this._Type;
			theTarget._Dimension1_Size = this._Dimension1_Size;
			theTarget._Dimension2_Size = this._Dimension2_Size;
			theTarget._Dimension3_Size = this._Dimension3_Size;
			theTarget._NameTypeDim1 = this._NameTypeDim1;
			theTarget._NameTypeDim1Dim2 = this._NameTypeDim1Dim2;
			theTarget._NameTypeDim1Dim2Dim3 = this._NameTypeDim1Dim2Dim3;
			theTarget._ValueString = this._ValueString;
			theTarget._Value1 = this._Value1;
			theTarget._Value2 = this._Value2;
			theTarget._Value3 = this._Value3;
			theTarget._Value4 = this._Value4;
			theTarget._Value5 = this._Value5;
			theTarget._Value6 = this._Value6;
			theTarget._Value7 = this._Value7;
			theTarget._Value8 = this._Value8;
			theTarget._Value9 = this._Value9;
			theTarget._Value10 = this._Value10;
			theTarget._Value11 = this._Value11;
			theTarget._Value12 = this._Value12;
			theTarget._Value13 = this._Value13;
			theTarget._Value14 = this._Value14;
			theTarget._Value15 = this._Value15;
			theTarget._Value16 = this._Value16;
			theTarget._Value17 = this._Value17;
			theTarget._Value18 = this._Value18;
			theTarget._Value19 = this._Value19;
			theTarget._Value20 = this._Value20;
		}

		/// <summary>
		/// Returns a new CreateArrayAsListRequest holding the same values, filled through the
		/// virtual CopyTo.
		/// </summary>
		public virtual object Clone()
		{
			CreateArrayAsListRequest retValue = new CreateArrayAsListRequest();
			this.CopyTo(retValue);
			return retValue;
		}
	
		/// <summary>
		/// Writes Name and Type, then the three sizes, then the three descriptors, ValueString and
		/// Value1 to Value20. Each string is a flag byte followed, when the flag is 1, by
		/// BinaryWriter's length-prefixed string. Example with a UTF-8 writer, Name "a", everything
		/// else null and all sizes 0: Name takes 3 bytes (flag, length prefix, 'a'), Type takes 1,
		/// the sizes take 24 and the 24 remaining null strings take 24, for 52 bytes in all.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			// Null writes only a 0 byte, while an empty string writes 1 and a zero length, so null
			// and "" stay distinct after a round trip.
			if (_Name == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Name);
			}
			if (_Type == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Type);
			}
			// The sizes sit between Type and NameTypeDim1 with no flag. Deserialize reads three
			// Int64 values at this same point, so moving these writes would corrupt every read
			// after them.
			writer.Write(_Dimension1_Size);
			writer.Write(_Dimension2_Size);
			writer.Write(_Dimension3_Size);
			if (_NameTypeDim1 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_NameTypeDim1);
			}
			if (_NameTypeDim1Dim2 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_NameTypeDim1Dim2);
			}
			if (_NameTypeDim1Dim2Dim3 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_NameTypeDim1Dim2Dim3);
			}
			if (_ValueString == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_ValueString);
			}
			if (_Value1 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value1);
			}
			if (_Value2 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value2);
			}
			if (_Value3 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value3);
			}
			if (_Value4 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value4);
			}
			if (_Value5 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value5);
			}
			if (_Value6 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value6);
			}
			if (_Value7 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value7);
			}
			if (_Value8 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value8);
			}
			if (_Value9 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value9);
			}
			if (_Value10 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value10);
			}
			if (_Value11 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value11);
			}
			if (_Value12 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value12);
			}
			if (_Value13 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value13);
			}
			if (_Value14 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value14);
			}
			if (_Value15 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value15);
			}
			if (_Value16 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value16);
			}
			if (_Value17 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value17);
			}
			if (_Value18 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value18);
			}
			if (_Value19 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value19);
			}
			if (_Value20 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value20);
			}
		}

		/// <summary>
		/// Fills this instance in place and returns it. Any nonzero flag counts as present. When a
		/// flag is 0, the field is left as it was rather than set to null, so an instance that
		/// already holds values keeps them for fields that arrive absent. A stream that ends early
		/// makes BinaryReader throw EndOfStreamException partway, leaving earlier fields already
		/// assigned.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != 0)
			{
				_Name = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Type = reader.ReadString();
			}
			// These must be read as Int64 at exactly this position to match the three unflagged
			// longs written by Serialize.
			_Dimension1_Size = reader.ReadInt64();
			_Dimension2_Size = reader.ReadInt64();
			_Dimension3_Size = reader.ReadInt64();
			if (reader.ReadByte() != 0)
			{
				_NameTypeDim1 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_NameTypeDim1Dim2 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_NameTypeDim1Dim2Dim3 = reader.ReadString();
			}
			// From here the remaining twenty-one strings follow, each as a flag byte and an
			// optional string, in the same order they are written.
			if (reader.ReadByte() != 0)
			{
				_ValueString = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value1 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value2 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value3 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value4 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value5 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value6 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value7 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value8 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value9 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value10 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value11 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value12 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value13 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value14 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value15 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value16 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value17 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value18 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value19 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value20 = reader.ReadString();
			}
			// Returns this same object rather than a new one, so callers that use the return value
			// and callers that keep their reference see the same data.
			return this;
		}

	}

	/// <summary>
	/// GetArrayAsListResponse
	/// </summary>
	[XmlRoot(ElementName="GetArrayAsListResponse", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.array.html")]
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.array.html")]
	public class GetArrayAsListResponse : IDssSerializable, System.ICloneable
	{
		/// <summary>
		/// GetArrayAsListResponse constructor
		/// </summary>
		public GetArrayAsListResponse()
		{
		}
	
		/// <summary>
		/// Each list is nullable, and null differs from empty on the wire: null writes a single 0
		/// byte, while an empty list writes flag 1 and a count of 0.
		/// </summary>
		List<Int32> _ListOfInt;
		[DataMember(Order=-1)]
		public List<Int32> ListOfInt
		{
			get { return _ListOfInt; }
			set { _ListOfInt = value; }
		}
	
		List<Int64> _ListOfLong;
		[DataMember(Order=-1)]
		public List<Int64> ListOfLong
		{
			get { return _ListOfLong; }
			set { _ListOfLong = value; }
		}
	
		List<Byte> _ListOfByte;
		[DataMember(Order=-1)]
		public List<Byte> ListOfByte
		{
			get { return _ListOfByte; }
			set { _ListOfByte = value; }
		}
	
		List<Char> _ListOfChar;
		[DataMember(Order=-1)]
		public List<Char> ListOfChar
		{
			get { return _ListOfChar; }
			set { _ListOfChar = value; }
		}
	
		List<Single> _ListOfFloat;
		[DataMember(Order=-1)]
		public List<Single> ListOfFloat
		{
			get { return _ListOfFloat; }
			set { _ListOfFloat = value; }
		}
	
		List<Double> _ListOfDouble;
		[DataMember(Order=-1)]
		public List<Double> ListOfDouble
		{
			get { return _ListOfDouble; }
			set { _ListOfDouble = value; }
		}
	
		List<String> _ListOfString;
		[DataMember(Order=-1)]
		public List<String> ListOfString
		{
			get { return _ListOfString; }
			set { _ListOfString = value; }
		}
	
		List<Boolean> _ListOfBool;
		[DataMember(Order=-1)]
		public List<Boolean> ListOfBool
		{
			get { return _ListOfBool; }
			set { _ListOfBool = value; }
		}
	

		/// <summary>
		/// Copies each non-null list into a new List, so later changes to the source lists do not
		/// show up in the target. Element types are value types or immutable strings, so copying
		/// the elements is enough. When a source list is null, that field of the target is skipped
		/// and keeps whatever it held. Through Clone the target is new, so those fields stay null
		/// there.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetArrayAsListResponse theTarget = (GetArrayAsListResponse)target;
			if (this._ListOfInt != null)
			{
				int arrayLength = this._ListOfInt.Count;
				// Presetting capacity to the source count lets AddRange fill the list without
				// regrowing it.
				List<Int32> tempArray = new List<Int32>(arrayLength);
				tempArray.AddRange(this._ListOfInt);
	
				theTarget._ListOfInt = tempArray;
			}
			if (this._ListOfLong != null)
			{
				int arrayLength = this._ListOfLong.Count;
				List<Int64> tempArray = new List<Int64>(arrayLength);
				tempArray.AddRange(this._ListOfLong);
	
				theTarget._ListOfLong = tempArray;
			}
			if (this._ListOfByte != null)
			{
				int arrayLength = this._ListOfByte.Count;
				List<Byte> tempArray = new List<Byte>(arrayLength);
				tempArray.AddRange(this._ListOfByte);
	
				theTarget._ListOfByte = tempArray;
			}
			if (this._ListOfChar != null)
			{
				int arrayLength = this._ListOfChar.Count;
				List<Char> tempArray = new List<Char>(arrayLength);
				tempArray.AddRange(this._ListOfChar);
	
				theTarget._ListOfChar = tempArray;
			}
			if (this._ListOfFloat != null)
			{
				int arrayLength = this._ListOfFloat.Count;
				List<Single> tempArray = new List<Single>(arrayLength);
				tempArray.AddRange(this._ListOfFloat);
	
				theTarget._ListOfFloat = tempArray;
			}
			if (this._ListOfDouble != null)
			{
				int arrayLength = this._ListOfDouble.Count;
				List<Double> tempArray = new List<Double>(arrayLength);
				tempArray.AddRange(this._ListOfDouble);
	
				theTarget._ListOfDouble = tempArray;
			}
			if (this._ListOfString != null)
			{
				int arrayLength = this._ListOfString.Count;
				List<String> tempArray = new List<String>(arrayLength);
				tempArray.AddRange(this._ListOfString);
	
				theTarget._ListOfString = tempArray;
			}
			if (this._ListOfBool != null)
			{
				int arrayLength = this._ListOfBool.Count;
				List<Boolean> tempArray = new List<Boolean>(arrayLength);
				tempArray.AddRange(this._ListOfBool);
	
				theTarget._ListOfBool = tempArray;
			}
		}

		public virtual object Clone()
		{
			GetArrayAsListResponse retValue = new GetArrayAsListResponse();
			this.CopyTo(retValue);
			return retValue;
		}
	
		/// <summary>
		/// For each list in declaration order, writes a flag byte, then when present an Int32 count
		/// and the elements in BinaryWriter's binary form. That is 4 bytes per int, 8 per long, 1
		/// per byte, 4 per float, 8 per double and 1 per bool; chars use the writer's encoding.
		/// Example: ListOfInt = [5, 7] with the other seven lists null gives 1 + 4 + 8 + 7 = 20
		/// bytes.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_ListOfInt == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfIntSize = (int) this._ListOfInt.Count;
					writer.Write(_ListOfIntSize);
					for (int i = 0; i < this._ListOfInt.Count; ++i)
					{
						writer.Write(_ListOfInt[i]);
					}
				}
			}
			if (_ListOfLong == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfLongSize = (int) this._ListOfLong.Count;
					writer.Write(_ListOfLongSize);
					for (int i = 0; i < this._ListOfLong.Count; ++i)
					{
						writer.Write(_ListOfLong[i]);
					}
				}
			}
			if (_ListOfByte == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfByteSize = (int) this._ListOfByte.Count;
					writer.Write(_ListOfByteSize);
					for (int i = 0; i < this._ListOfByte.Count; ++i)
					{
						writer.Write(_ListOfByte[i]);
					}
				}
			}
			if (_ListOfChar == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfCharSize = (int) this._ListOfChar.Count;
					writer.Write(_ListOfCharSize);
					for (int i = 0; i < this._ListOfChar.Count; ++i)
					{
						// Write(char) emits the character in the writer's text encoding, so its
						// byte length can vary. ReadChar on the reading side decodes it only if
						// the reader uses the same encoding.
						writer.Write(_ListOfChar[i]);
					}
				}
			}
			if (_ListOfFloat == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfFloatSize = (int) this._ListOfFloat.Count;
					writer.Write(_ListOfFloatSize);
					for (int i = 0; i < this._ListOfFloat.Count; ++i)
					{
						writer.Write(_ListOfFloat[i]);
					}
				}
			}
			if (_ListOfDouble == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfDoubleSize = (int) this._ListOfDouble.Count;
					writer.Write(_ListOfDoubleSize);
					for (int i = 0; i < this._ListOfDouble.Count; ++i)
					{
						writer.Write(_ListOfDouble[i]);
					}
				}
			}
			if (_ListOfString == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfStringSize = (int) this._ListOfString.Count;
					writer.Write(_ListOfStringSize);
					for (int i = 0; i < this._ListOfString.Count; ++i)
					{
						// Individual entries may be null, so every string element carries its own
						// flag byte after the count.
						if (_ListOfString[i] == null)
						{
							writer.Write((byte) 0);
						}
						else
						{
							writer.Write((byte) 1);
							writer.Write(_ListOfString[i]);
						}
					}
				}
			}
			if (_ListOfBool == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				{
					int _ListOfBoolSize = (int) this._ListOfBool.Count;
					writer.Write(_ListOfBoolSize);
					for (int i = 0; i < this._ListOfBool.Count; ++i)
					{
						writer.Write(_ListOfBool[i]);
					}
				}
			}
		}

		/// <summary>
		/// Reads the eight lists in the order Serialize writes them. A list whose flag is 0 keeps
		/// its current value instead of becoming null. For a present list, the Int32 count sets the
		/// initial capacity and the number of elements read. A negative count makes the List
		/// constructor throw ArgumentOutOfRangeException, and a count larger than the data left
		/// ends in EndOfStreamException.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != 0)
			{
				int _ListOfIntSize = (int) reader.ReadInt32();
				_ListOfInt = new List<Int32>(_ListOfIntSize);
				for (int i = 0; i < _ListOfIntSize; i++)
				{
					// Adds a placeholder and then assigns through the indexer. Right after the
					// Add, index i is the last slot, so the read value replaces the placeholder,
					// and the result is the same as adding the read value directly.
					_ListOfInt.Add(0);
					_ListOfInt[i] = reader.ReadInt32();
				}
			}
			if (reader.ReadByte() != 0)
			{
				int _ListOfLongSize = (int) reader.ReadInt32();
				_ListOfLong = new List<Int64>(_ListOfLongSize);
				for (int i = 0; i < _ListOfLongSize; i++)
				{
					_ListOfLong.Add(0);
					_ListOfLong[i] = reader.ReadInt64();
				}
			}
			if (reader.ReadByte() != 0)
			{
				int _ListOfByteSize = (int) reader.ReadInt32();
				_ListOfByte = new List<Byte>(_ListOfByteSize);
				for (int i = 0; i < _ListOfByteSize; i++)
				{
					_ListOfByte.Add(0);
					_ListOfByte[i] = reader.ReadByte();
				}
			}
			if (reader.ReadByte() != 0)
			{
				int _ListOfCharSize = (int) reader.ReadInt32();
				_ListOfChar = new List<Char>(_ListOfCharSize);
				for (int i = 0; i < _ListOfCharSize; i++)
				{
					_ListOfChar.Add((char)0);
					_ListOfChar[i] = reader.ReadChar();
				}
			}
			if (reader.ReadByte() != 0)
			{
				int _ListOfFloatSize = (int) reader.ReadInt32();
				_ListOfFloat = new List<Single>(_ListOfFloatSize);
				for (int i = 0; i < _ListOfFloatSize; i++)
				{
					_ListOfFloat.Add(0);
					_ListOfFloat[i] = reader.ReadSingle();
				}
			}
			if (reader.ReadByte() != 0)
			{
				int _ListOfDoubleSize = (int) reader.ReadInt32();
				_ListOfDouble = new List<Double>(_ListOfDoubleSize);
				for (int i = 0; i < _ListOfDoubleSize; i++)
				{
					_ListOfDouble.Add(0);
					_ListOfDouble[i] = reader.ReadDouble();
				}
			}
			if (reader.ReadByte() != 0)
			{
				int _ListOfStringSize = (int) reader.ReadInt32();
				_ListOfString = new List<String>(_ListOfStringSize);
				for (int i = 0; i < _ListOfStringSize; i++)
				{
					// The null placeholder stays when the element's flag is 0, which brings back
					// null entries at their original positions.
					_ListOfString.Add(null);
					if (reader.ReadByte() != 0)
					{
						_ListOfString[i] = reader.ReadString();
					}
				}
			}
			if (reader.ReadByte() != 0)
			{
				int _ListOfBoolSize = (int) reader.ReadInt32();
				_ListOfBool = new List<Boolean>(_ListOfBoolSize);
				for (int i = 0; i < _ListOfBoolSize; i++)
				{
					_ListOfBool.Add(false);
					_ListOfBool[i] = reader.ReadBoolean();
				}
			}
			// Returns the same instance that was filled.
			return this;
		}

	}

	/// <summary>
	/// SetValueRequest
	/// </summary>
	[XmlRoot(ElementName="SetValueRequest", Namespace="http://schemas.brataro.com/2008/12/brataro.utils.array.html")]
	[DataContract(Namespace="http://schemas.brataro.com/2008/12/brataro.utils.array.html")]
	public class SetValueRequest : IDssSerializable, System.ICloneable
	{
		/// <summary>
		/// SetValueRequest constructor
		/// </summary>
		public SetValueRequest()
		{
		}
	
		string _Name;
		[DataMember(Order=-1)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
	
		/// <summary>
		/// The value is carried as a string regardless of the element type, like the values in
		/// CreateArrayAsListRequest.
		/// </summary>
		string _Value;
		[DataMember(Order=-1)]
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
	
		/// <summary>
		/// Three long indices, written raw with no flag and 0 when never set.
		/// </summary>
		long _Dimension1;
		[DataMember(Order=-1)]
		public long Dimension1
		{
			get { return _Dimension1; }
			set { _Dimension1 = value; }
		}
	
		long _Dimension2;
		[DataMember(Order=-1)]
		public long Dimension2
		{
			get { return _Dimension2; }
			set { _Dimension2 = value; }
		}
	
		long _Dimension3;
		[DataMember(Order=-1)]
		public long Dimension3
		{
			get { return _Dimension3; }
			set { _Dimension3 = value; }
		}
	
		/// <summary>
		/// Three nullable strings that go on the wire after the indices, in declaration order.
		/// </summary>
		string _NameValueDim1;
		[DataMember(Order=-1)]
		public string NameValueDim1
		{
			get { return _NameValueDim1; }
			set { _NameValueDim1 = value; }
		}
	
		string _NameValueDim1Dim2;
		[DataMember(Order=-1)]
		public string NameValueDim1Dim2
		{
			get { return _NameValueDim1Dim2; }
			set { _NameValueDim1Dim2 = value; }
		}
	
		string _NameValueDim1Dim2Dim3;
		[DataMember(Order=-1)]
		public string NameValueDim1Dim2Dim3
		{
			get { return _NameValueDim1Dim2Dim3; }
			set { _NameValueDim1Dim2Dim3 = value; }
		}
	

		/// <summary>
		/// Assigns all eight fields, nulls included, into a target that must be a SetValueRequest;
		/// any other type fails the cast.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetValueRequest theTarget = (SetValueRequest)target;
			theTarget._Name = this._Name;
			theTarget._Value = this._Value;
			theTarget._Dimension1 = this._Dimension1;
			theTarget._Dimension2 = this._Dimension2;
			theTarget._Dimension3 = this._Dimension3;
			theTarget._NameValueDim1 = this._NameValueDim1;
			theTarget._NameValueDim1Dim2 = this._NameValueDim1Dim2;
			theTarget._NameValueDim1Dim2Dim3 = this._NameValueDim1Dim2Dim3;
		}

		/// <summary>
		/// Returns a new SetValueRequest with the same eight values, filled through CopyTo.
		/// </summary>
		public virtual object Clone()
		{
			SetValueRequest retValue = new SetValueRequest();
			this.CopyTo(retValue);
			return retValue;
		}
	
		/// <summary>
		/// Layout: Name and Value as flagged strings, then three Int64 indices, then the three
		/// flagged strings. Example with a UTF-8 writer, Name "n", Value "5", indices 1, 2, 3 and
		/// the rest null: 3 + 3 + 24 + 3 = 33 bytes.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_Name == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Name);
			}
			if (_Value == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_Value);
			}
			writer.Write(_Dimension1);
			writer.Write(_Dimension2);
			writer.Write(_Dimension3);
			if (_NameValueDim1 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_NameValueDim1);
			}
			if (_NameValueDim1Dim2 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_NameValueDim1Dim2);
			}
			if (_NameValueDim1Dim2Dim3 == null)
			{
				writer.Write((byte) 0);
			}
			else
			{
				writer.Write((byte) 1);
				writer.Write(_NameValueDim1Dim2Dim3);
			}
		}

		/// <summary>
		/// Reads in the same order Serialize writes. A 0 flag leaves that string unchanged, and the
		/// three indices are always overwritten.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != 0)
			{
				_Name = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_Value = reader.ReadString();
			}
			// These reads must stay between Value and NameValueDim1 to match the unflagged longs
			// that Serialize writes there.
			_Dimension1 = reader.ReadInt64();
			_Dimension2 = reader.ReadInt64();
			_Dimension3 = reader.ReadInt64();
			if (reader.ReadByte() != 0)
			{
				_NameValueDim1 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_NameValueDim1Dim2 = reader.ReadString();
			}
			if (reader.ReadByte() != 0)
			{
				_NameValueDim1Dim2Dim3 = reader.ReadString();
			}
			// Returns this same instance, now populated from the reader.
			return this;
		}

	}

}
