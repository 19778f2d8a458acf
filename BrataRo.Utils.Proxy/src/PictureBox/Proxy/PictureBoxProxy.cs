/*
 * Defines the message bodies and update operations for a picture-box dialog service. There are
 * three bodies: a state holding a file name, a bitmap request carrying an image object with raw
 * bytes and a width and height, and a title request. Each body supports CopyTo, Clone, Serialize
 * and Deserialize, and Clone always builds a new instance and fills it through CopyTo. The binary
 * format writes a presence byte before each reference field, so Deserialize must read fields in
 * exactly the order Serialize wrote them. ShowImageFile, ShowBitmap and SetTitle wrap these bodies
 * as Update messages that answer with DefaultUpdateResponseType or Fault.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using BrataRo.Utils.PictureBox;

namespace BrataRo.Utils.PictureBox.Proxy
{
	[DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html")]
	[System.Xml.Serialization.XmlRoot(ElementName="PictureBoxDialogState", Namespace="http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html")]
	public class PictureBoxDialogState : IDssSerializable, ICloneable
	{
		public PictureBoxDialogState()
		{
		}
		
		string _FileName;
		[DataMember(Order = -1)]
		public string FileName
		{
			get { return _FileName; }
			set { _FileName = value; }
		}
		
		/// <summary>
		/// Casts the target to this type, so passing any other IDssSerializable throws
		/// InvalidCastException; the string is shared by reference, which is harmless because
		/// strings are immutable.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			PictureBoxDialogState typedTarget = (PictureBoxDialogState)target;
			typedTarget._FileName = _FileName;
		}
		
		public virtual object Clone()
		{
			PictureBoxDialogState cloneTarget = new PictureBoxDialogState();
			CopyTo(cloneTarget);
			return cloneTarget;
		}
		
		/// <summary>
		/// Wire layout is one flag byte, 1 followed by the length-prefixed string when FileName is
		/// set, or a lone 0 when it is null; for example, a null name produces a single byte.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_FileName != null)
			{
				writer.Write((byte)1);
				// argument: global::System.String
				writer.Write(_FileName);
			}
			else
			{
				writer.Write((byte)0);
			}
		}
		
		/// <summary>
		/// Any nonzero flag counts as present; a 0 flag leaves _FileName as it was rather than
		/// resetting it to null, and the method returns this instance so callers can chain the
		/// result.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != (byte)0)
			{
				_FileName = reader.ReadString();
			}
			return this;
		}
		
	}
	
	[DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html")]
	[System.Xml.Serialization.XmlRoot(ElementName="ShowBitmapRequest", Namespace="http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html")]
	public class ShowBitmapRequest : IDssSerializable, ICloneable
	{
		public ShowBitmapRequest()
		{
		}
		
		global::System.Drawing.Bitmap _Bmp;
		[DataMember(Order = -1)]
		public global::System.Drawing.Bitmap Bmp
		{
			get { return _Bmp; }
			set { _Bmp = value; }
		}
		
		byte[] _BmpBytes;
		[DataMember(Order = -1)]
		public byte[] BmpBytes
		{
			get { return _BmpBytes; }
			set { _BmpBytes = value; }
		}
		
		int _Width;
		[DataMember(Order = -1)]
		public int Width
		{
			get { return _Width; }
			set { _Width = value; }
		}
		
		int _Height;
		[DataMember(Order = -1)]
		public int Height
		{
			get { return _Height; }
			set { _Height = value; }
		}
		
		/// <summary>
		/// Gives the target its own Bitmap clone and its own byte array, so later changes to either
		/// object do not show through the other; when a source field is null the target's field is
		/// left unchanged, not cleared.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			ShowBitmapRequest typedTarget = (ShowBitmapRequest)target;
			if (_Bmp != null)
				typedTarget._Bmp = (global::System.Drawing.Bitmap)_Bmp.Clone();
			if (_BmpBytes != null)
			{
				int count = _BmpBytes.Length;
				byte[] copyData = new byte[count];
				// For a byte array Buffer.ByteLength equals Length, so the whole array is copied,
				// e.g. 3 bytes for a 3-element array.
				Buffer.BlockCopy(_BmpBytes, 0, copyData, 0, Buffer.ByteLength(_BmpBytes));
				typedTarget._BmpBytes = copyData;
			}
			typedTarget._Width = _Width;
			typedTarget._Height = _Height;
		}
		
		public virtual object Clone()
		{
			ShowBitmapRequest cloneTarget = new ShowBitmapRequest();
			CopyTo(cloneTarget);
			return cloneTarget;
		}
		
		/// <summary>
		/// Order is Bmp flag plus its XML form, then BmpBytes flag plus an Int32 count and the raw
		/// bytes, then Width and Height with no flag; e.g. null Bmp, 3 bytes, 640 by 480 gives
		/// 1+1+4+3+4+4 = 17 bytes.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_Bmp != null)
			{
				writer.Write((byte)1);
				// argument: global::System.Drawing.Bitmap
				Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeAsXml(writer, _Bmp);
			}
			else
			{
				writer.Write((byte)0);
			}
			if (_BmpBytes != null)
			{
				writer.Write((byte)1);
				// argument: global::System.Byte[]
				writer.Write(_BmpBytes.Length);
				writer.Write(_BmpBytes);
			}
			else
			{
				writer.Write((byte)0);
			}
			writer.Write(_Width);
			writer.Write(_Height);
		}
		
		/// <summary>
		/// Mirrors Serialize step by step; reading out of order would misread every later field,
		/// and absent reference fields keep their previous values.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != (byte)0)
			{
				_Bmp = (global::System.Drawing.Bitmap)Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeXml(reader, typeof(global::System.Drawing.Bitmap));
			}
			if (reader.ReadByte() != (byte)0)
			{
				System.Int32 countOfBmpBytes = 0;
				// Count comes from the Int32 prefix written by Serialize and sets how many bytes
				// ReadBytes consumes before Width is read.
				countOfBmpBytes = reader.ReadInt32();
				_BmpBytes = reader.ReadBytes(countOfBmpBytes);
			}
			// Width and Height carry no presence flag, so they are always read, even when both
			// reference fields were absent.
			_Width = reader.ReadInt32();
			_Height = reader.ReadInt32();
			return this;
		}
		
	}
	
	[DataContract(Namespace = "http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html")]
	[System.Xml.Serialization.XmlRoot(ElementName="SetTitleRequest", Namespace="http://schemas.brataro.com/2009/01/brataro.utils.pictureboxdialog.html")]
	public class SetTitleRequest : IDssSerializable, ICloneable
	{
		public SetTitleRequest()
		{
		}
		
		string _Title;
		[DataMember(Order = -1)]
		public string Title
		{
			get { return _Title; }
			set { _Title = value; }
		}
		
		public virtual void CopyTo(IDssSerializable target)
		{
			SetTitleRequest typedTarget = (SetTitleRequest)target;
			typedTarget._Title = _Title;
		}
		
		public virtual object Clone()
		{
			SetTitleRequest cloneTarget = new SetTitleRequest();
			CopyTo(cloneTarget);
			return cloneTarget;
		}
		
		/// <summary>
		/// Same one-flag-byte layout as PictureBoxDialogState: 1 plus the string, or 0 when Title
		/// is null.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (_Title != null)
			{
				writer.Write((byte)1);
				// argument: global::System.String
				writer.Write(_Title);
			}
			else
			{
				writer.Write((byte)0);
			}
		}
		
		/// <summary>
		/// A 0 flag leaves any existing _Title in place.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != (byte)0)
			{
				_Title = reader.ReadString();
			}
			return this;
		}
		
	}
	
	[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
	public class ShowImageFile : Update<PictureBoxDialogState, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public ShowImageFile()
		{
		}
		public ShowImageFile(PictureBoxDialogState body) : base(body)
		{
		}
		/// <summary>
		/// Lets the caller supply the response port it will listen on instead of relying on the
		/// base class.
		/// </summary>
		public ShowImageFile(PictureBoxDialogState body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
		{
		}
	}
	
	[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
	public class ShowBitmap : Update<ShowBitmapRequest, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public ShowBitmap()
		{
		}
		public ShowBitmap(ShowBitmapRequest body) : base(body)
		{
		}
		public ShowBitmap(ShowBitmapRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
		{
		}
	}
	
	[System.Xml.Serialization.XmlType(IncludeInSchema = false)]
	public class SetTitle : Update<SetTitleRequest, PortSet<DefaultUpdateResponseType, Fault>>
	{
		public SetTitle()
		{
		}
		public SetTitle(SetTitleRequest body) : base(body)
		{
		}
		public SetTitle(SetTitleRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort)
		{
		}
	}
}
