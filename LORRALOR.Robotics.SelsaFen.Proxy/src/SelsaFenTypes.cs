/*
 * Defines the message and state types exchanged with the SelsaFen service: a game configuration, a
 * full game snapshot (players, ball, active flags, field data) and the requests that carry them.
 * Each class follows the same contract. CopyTo copies field by field and gives every non-null
 * nested object its own fresh copy. Clone builds a new instance and fills it through CopyTo.
 * Serialize and Deserialize write and read a fixed binary layout in declaration order. Each
 * reference field is preceded by a one-byte presence flag, so the two methods of a class must
 * change together or every later field is misread.
 */
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using dssp = Microsoft.Dss.Core.DsspHttp;

namespace LORRALOR.Robotics.SelsaFen.Proxy
{
 	/// <summary>
	/// SelsaFen Proxy state
	/// </summary>
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="SelsaFenState")]
    [DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    public class SelsaFenState : IDssSerializable, ICloneable
    {
		/// <summary>
		/// The one piece of state carried by the service, held by reference and replaced wholesale
		/// by the setter.
		/// </summary>
		private GameConfig _Configuration;
        [DataMemberAttribute(Order=-1)]
        public GameConfig Configuration
        {
			get { return _Configuration; }
			set { _Configuration = value; }
		}

        /// <summary>
        /// Throws InvalidCastException if target is not a SelsaFenState. A null configuration
        /// leaves the target's configuration as it was.
        /// </summary>
        virtual public void CopyTo(IDssSerializable target)
        {
			// The cast comes before any work, so a wrong target type fails before the target is
			// touched.
			SelsaFenState _target = (SelsaFenState) target;
			if (_Configuration != null)
			{
				// A new GameConfig is filled rather than the reference shared, so later edits to
				// this state never show through the copy.
				GameConfig _targetConfiguration = new GameConfig();
				_Configuration.CopyTo(_targetConfiguration);
				_target._Configuration = _targetConfiguration;
			}
		}

        /// <summary>
        /// Clone starts from an empty state and relies on CopyTo, so a null configuration yields a
        /// clone whose configuration is also null.
        /// </summary>
        virtual public object Clone()
		{
			SelsaFenState _state = new SelsaFenState();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// The layout is one flag byte, then the GameConfig bytes when the flag is 1. A null
        /// configuration serializes to a single zero byte.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
            if(_Configuration == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_Configuration.Serialize(writer);
			}
		}

        /// <summary>
        /// Reads the layout Serialize writes and returns this same instance, which callers cast
        /// back to SelsaFenState.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
            byte GameConfigEncodedIsNull = reader.ReadByte();
            // Any non-zero flag counts as present. A zero flag reads nothing further, so a fresh
            // instance keeps a null configuration.
            if (GameConfigEncodedIsNull != 0)
			{
				_Configuration = (GameConfig)new LORRALOR.Robotics.SelsaFen.Proxy.GameConfig().Deserialize(reader);
			}
            return this;
        }
    }

 	/// <summary>
	/// SelsaFen Game Configuration
	/// </summary>
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="GameConfig")]
    [DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    public class GameConfig : IDssSerializable, ICloneable
    {
		private int _FirstHalfTime;
        [DataMemberAttribute(Order=-1)]
        public int FirstHalfTime
        {
			get { return _FirstHalfTime; }
			set { _FirstHalfTime = value; }
		}

		private int _HalfTime;
        [DataMemberAttribute(Order=-1)]
        public int HalfTime
        {
			get { return _HalfTime; }
			set { _HalfTime = value; }
		}

		private int _SecondHalfTime;
        [DataMemberAttribute(Order=-1)]
        public int SecondHalfTime
        {
			get { return _SecondHalfTime; }
			set { _SecondHalfTime = value; }
		}

		private int _YellowCardTime;
        [DataMemberAttribute(Order=-1)]
        public int YellowCardTime
        {
			get { return _YellowCardTime; }
			set { _YellowCardTime = value; }
		}

		private int _TimeoutLimit;
        [DataMemberAttribute(Order=-1)]
        public int TimeoutLimit
        {
			get { return _TimeoutLimit; }
			set { _TimeoutLimit = value; }
		}

		private int _NumberOfTimeouts;
        [DataMemberAttribute(Order=-1)]
        public int NumberOfTimeouts
        {
			get { return _NumberOfTimeouts; }
			set { _NumberOfTimeouts = value; }
		}

		/// <summary>
		/// The only reference field in GameConfig. The six integers above need no null handling.
		/// </summary>
		private string _Version;
        [DataMemberAttribute(Order=-1)]
        public string Version
        {
			get { return _Version; }
			set { _Version = value; }
		}
					
        /// <summary>
        /// A straight field-for-field copy with no null checks. The Version string reference is
        /// shared, which is harmless because .NET strings are immutable.
        /// </summary>
        virtual public void CopyTo(IDssSerializable target)
        {
			GameConfig _target = (GameConfig) target;
			_target._FirstHalfTime = this._FirstHalfTime;
			_target._HalfTime = this._HalfTime;
			_target._SecondHalfTime = this._SecondHalfTime;
			_target._YellowCardTime = this._YellowCardTime;
			_target._TimeoutLimit = this._TimeoutLimit;
			_target._NumberOfTimeouts = this._NumberOfTimeouts;
			_target._Version = this._Version;
		}

        virtual public object Clone()
		{
			GameConfig _state = new GameConfig();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// The six integers take 4 bytes each, then a flag byte, then the string. For example,
        /// Version "v1" adds a 1-byte length prefix and 2 UTF-8 bytes, giving 24 + 1 + 3 = 28 bytes
        /// in total. A null Version gives 25 bytes.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
			writer.Write(_FirstHalfTime);
			writer.Write(_HalfTime);
			writer.Write(_SecondHalfTime);
			writer.Write(_YellowCardTime);
			writer.Write(_TimeoutLimit);
			writer.Write(_NumberOfTimeouts);
            if(_Version == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				writer.Write(_Version);
			}
		}

        /// <summary>
        /// The integers must be read in the same order Serialize wrote them. Swapping any two reads
        /// swaps those settings without any error.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
			_FirstHalfTime = reader.ReadInt32();
			_HalfTime = reader.ReadInt32();
			_SecondHalfTime = reader.ReadInt32();
			_YellowCardTime = reader.ReadInt32();
			_TimeoutLimit = reader.ReadInt32();
			_NumberOfTimeouts = reader.ReadInt32();
            byte VersionEncodedIsNull = reader.ReadByte();
            if (VersionEncodedIsNull != 0)
			{
				// ReadString consumes the length prefix written by BinaryWriter.Write(string) and
				// then exactly that many bytes.
				_Version = reader.ReadString();
			}
            return this;
        }
    }

 	/// <summary>
	/// SelsaFen SetColor Request
	/// </summary>
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="SetColorRequest")]
    [DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    public class SetColorRequest : IDssSerializable, ICloneable
    {
        /// <summary>
        /// The parameterless constructor is what Clone uses before copying the team across.
        /// </summary>
        public SetColorRequest()
        {
        }

        /// <summary>
        /// Sets the team directly, for callers building a request in one step.
        /// </summary>
        public SetColorRequest(
				Team team
            )
        {
			this._Team = team;
		}

		private Team _Team;
        [DataMemberAttribute(Order=-1)][DataMemberConstructor(Order=1)]
        public Team Team
        {
			get { return _Team; }
			set { _Team = value; }
		}

        virtual public void CopyTo(IDssSerializable target)
        {
			SetColorRequest _target = (SetColorRequest) target;
			_target._Team = this._Team;
		}

        virtual public object Clone()
		{
			SetColorRequest _state = new SetColorRequest();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// The team travels as its 32-bit integer value, always 4 bytes, with no presence flag
        /// because it cannot be null.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
			writer.Write((System.Int32) _Team);
		}

        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
			// Any 32-bit value is cast back without a range check, so a number with no named Team
			// member still round-trips unchanged.
			_Team = (Team) reader.ReadInt32();
            return this;
        }
    }


 	/// <summary>
	/// SelsaFen GameDataUpdateRequest Request
	/// </summary>
	[DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="GameDataUpdateRequest")]
    public class GameDataUpdateRequest : IDssSerializable, ICloneable
    {
		/// <summary>
		/// The payload of the update request. It may be null, in which case the request serializes
		/// to one zero byte.
		/// </summary>
		private GameData _Data;
        [DataMemberAttribute(Order=-1)]
        public GameData Data
        {
			get { return _Data; }
			set { _Data = value; }
		}

        virtual public void CopyTo(IDssSerializable target)
        {
			GameDataUpdateRequest _target = (GameDataUpdateRequest) target;
			// A null payload leaves the target's Data untouched rather than clearing it.
			if (_Data != null)
			{
				GameData _targetData = new GameData();
				_Data.CopyTo(_targetData);
				_target._Data = _targetData;
			}
		}

        virtual public object Clone()
		{
			GameDataUpdateRequest _state = new GameDataUpdateRequest();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// The layout is one flag byte, then the complete GameData layout when Data is present.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
            if(_Data == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_Data.Serialize(writer);
			}
		}

        /// <summary>
        /// Reads the flag and, if set, builds a new GameData from the stream, which consumes all of
        /// that object's nested flags and fields.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
            byte DataEncodedIsNull = reader.ReadByte();
            if (DataEncodedIsNull != 0)
			{
				_Data = (GameData)new LORRALOR.Robotics.SelsaFen.Proxy.GameData().Deserialize(reader);
			}
            return this;
        }
    }

 	/// <summary>
	/// SelsaFen GameData
	/// </summary>
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="GameData")]
    [DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    public class GameData : IDssSerializable, ICloneable
    {
		/// <summary>
		/// A value type, so it is always written, even when left at its default.
		/// </summary>
		private System.DateTime _TimeStamp;
        [DataMemberAttribute(Order=-1)]
        public System.DateTime TimeStamp
        {
			get { return _TimeStamp; }
			set { _TimeStamp = value; }
		}

		private GameConfig _Config;
        [DataMemberAttribute(Order=-1)]
        public GameConfig Config
        {
			get { return _Config; }
			set { _Config = value; }
		}

		private PlayerData _Players;
        [DataMemberAttribute(Order=-1)]
        public PlayerData Players
        {
			get { return _Players; }
			set { _Players = value; }
		}

		private BallData _Ball;
        [DataMemberAttribute(Order=-1)]
        public BallData Ball
        {
			get { return _Ball; }
			set { _Ball = value; }
		}

		private GameStateDataClass _State;
        [DataMemberAttribute(Order=-1)]
        public GameStateDataClass State
        {
			get { return _State; }
			set { _State = value; }
		}

		private FieldDataClass _FieldData;
        [DataMemberAttribute(Order=-1)]
        public FieldDataClass FieldData
        {
			get { return _FieldData; }
			set { _FieldData = value; }
		}
					
        /// <summary>
        /// TimeStamp is assigned unconditionally. Each of the five reference members is deep-copied
        /// only when non-null, and a null source member leaves the target's member as it was.
        /// </summary>
        virtual public void CopyTo(IDssSerializable target)
        {
			GameData _target = (GameData) target;
			_target._TimeStamp = this._TimeStamp;
			if (_Config != null)
			{
				GameConfig _targetConfig = new GameConfig();
				_Config.CopyTo(_targetConfig);
				_target._Config = _targetConfig;
			}
			if (_Players != null)
			{
				PlayerData _targetPlayers = new PlayerData();
				_Players.CopyTo(_targetPlayers);
				_target._Players = _targetPlayers;
			}
			if (_Ball != null)
			{
				BallData _targetBall = new BallData();
				_Ball.CopyTo(_targetBall);
				_target._Ball = _targetBall;
			}
			if (_State != null)
			{
				GameStateDataClass _targetState = new GameStateDataClass();
				_State.CopyTo(_targetState);
				_target._State = _targetState;
			}
			if (_FieldData != null)
			{
				FieldDataClass _targetFieldData = new FieldDataClass();
				_FieldData.CopyTo(_targetFieldData);
				_target._FieldData = _targetFieldData;
			}
		}

        virtual public object Clone()
		{
			GameData _state = new GameData();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// The layout is the timestamp, then flag-plus-body pairs for Config, Players, Ball, State
        /// and FieldData, in that order. Deserialize below reads the same sequence.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
			
			// The DSS binary helper writes the DateTime, and its counterpart DeserializeDateTime
			// must read it back at the same position.
			Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeDateTime(_TimeStamp, writer);
            if(_Config == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_Config.Serialize(writer);
			}
            if(_Players == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_Players.Serialize(writer);
			}
            if(_Ball == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_Ball.Serialize(writer);
			}
            if(_State == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_State.Serialize(writer);
			}
            if(_FieldData == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_FieldData.Serialize(writer);
			}
		}

        /// <summary>
        /// Each flag decides whether the matching object's bytes follow. Reading Ball before
        /// Players, for example, would treat player bytes as ball bytes.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
			_TimeStamp = Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeDateTime(reader);
            byte ConfigEncodedIsNull = reader.ReadByte();
            if (ConfigEncodedIsNull != 0)
			{
				_Config = (GameConfig)new LORRALOR.Robotics.SelsaFen.Proxy.GameConfig().Deserialize(reader);
			}
            byte PlayersEncodedIsNull = reader.ReadByte();
            if (PlayersEncodedIsNull != 0)
			{
				_Players = (PlayerData)new LORRALOR.Robotics.SelsaFen.Proxy.PlayerData().Deserialize(reader);
			}
            byte BallEncodedIsNull = reader.ReadByte();
            if (BallEncodedIsNull != 0)
			{
				_Ball = (BallData)new LORRALOR.Robotics.SelsaFen.Proxy.BallData().Deserialize(reader);
			}
            byte StateEncodedIsNull = reader.ReadByte();
            if (StateEncodedIsNull != 0)
			{
				_State = (GameStateDataClass)new LORRALOR.Robotics.SelsaFen.Proxy.GameStateDataClass().Deserialize(reader);
			}
            byte FieldDataEncodedIsNull = reader.ReadByte();
            if (FieldDataEncodedIsNull != 0)
			{
				// FieldDataClass reads its own layout here, so its Serialize and Deserialize must
				// agree for the flags after it to line up.
				_FieldData = (FieldDataClass)new LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass().Deserialize(reader);
			}
            return this;
        }
    }

 	/// <summary>
	/// SelsaFen PlayerData
	/// </summary>
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="PlayerData")]
    [DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
    public class PlayerData : IDssSerializable, ICloneable
    {
		/// <summary>
		/// The four player positions are nullable references, each guarded by its own flag in the
		/// binary layout. The headings and the half flag are plain values.
		/// </summary>
		private Position _BluePlayer1;
        [DataMemberAttribute(Order=-1)]
        public Position BluePlayer1
        {
			get { return _BluePlayer1; }
			set { _BluePlayer1 = value; }
		}

		private Position _BluePlayer2;
        [DataMemberAttribute(Order=-1)]
        public Position BluePlayer2
        {
			get { return _BluePlayer2; }
			set { _BluePlayer2 = value; }
		}

		/// <summary>
		/// Headings are plain integers written as 4 bytes each, between the blue positions and the
		/// yellow positions.
		/// </summary>
		private int _BluePlayer1Heading;
        [DataMemberAttribute(Order=-1)]
        public int BluePlayer1Heading
        {
			get { return _BluePlayer1Heading; }
			set { _BluePlayer1Heading = value; }
		}

		private int _BluePlayer2Heading;
        [DataMemberAttribute(Order=-1)]
        public int BluePlayer2Heading
        {
			get { return _BluePlayer2Heading; }
			set { _BluePlayer2Heading = value; }
		}

		private Position _YellowPlayer1;
        [DataMemberAttribute(Order=-1)]
        public Position YellowPlayer1
        {
			get { return _YellowPlayer1; }
			set { _YellowPlayer1 = value; }
		}

		private Position _YellowPlayer2;
        [DataMemberAttribute(Order=-1)]
        public Position YellowPlayer2
        {
			get { return _YellowPlayer2; }
			set { _YellowPlayer2 = value; }
		}

		private int _YellowPlayer1Heading;
        [DataMemberAttribute(Order=-1)]
        public int YellowPlayer1Heading
        {
			get { return _YellowPlayer1Heading; }
			set { _YellowPlayer1Heading = value; }
		}

		private int _YellowPlayer2Heading;
        [DataMemberAttribute(Order=-1)]
        public int YellowPlayer2Heading
        {
			get { return _YellowPlayer2Heading; }
			set { _YellowPlayer2Heading = value; }
		}

		private bool _IsFirstHalf;
        [DataMemberAttribute(Order=-1)]
        public bool IsFirstHalf
        {
			get { return _IsFirstHalf; }
			set { _IsFirstHalf = value; }
		}
					
        /// <summary>
        /// The positions get fresh Position copies when non-null. Headings and IsFirstHalf are
        /// always assigned.
        /// </summary>
        virtual public void CopyTo(IDssSerializable target)
        {
			PlayerData _target = (PlayerData) target;
			if (_BluePlayer1 != null)
			{
				Position _targetBluePlayer1 = new Position();
				_BluePlayer1.CopyTo(_targetBluePlayer1);
				_target._BluePlayer1 = _targetBluePlayer1;
			}
			if (_BluePlayer2 != null)
			{
				Position _targetBluePlayer2 = new Position();
				_BluePlayer2.CopyTo(_targetBluePlayer2);
				_target._BluePlayer2 = _targetBluePlayer2;
			}
			// Copied whether or not the matching position exists, so a heading can be present with
			// a null position.
			_target._BluePlayer1Heading = this._BluePlayer1Heading;
			_target._BluePlayer2Heading = this._BluePlayer2Heading;
			if (_YellowPlayer1 != null)
			{
				Position _targetYellowPlayer1 = new Position();
				_YellowPlayer1.CopyTo(_targetYellowPlayer1);
				_target._YellowPlayer1 = _targetYellowPlayer1;
			}
			if (_YellowPlayer2 != null)
			{
				Position _targetYellowPlayer2 = new Position();
				_YellowPlayer2.CopyTo(_targetYellowPlayer2);
				_target._YellowPlayer2 = _targetYellowPlayer2;
			}
			_target._YellowPlayer1Heading = this._YellowPlayer1Heading;
			_target._YellowPlayer2Heading = this._YellowPlayer2Heading;
			_target._IsFirstHalf = this._IsFirstHalf;
		}

        virtual public object Clone()
		{
			PlayerData _state = new PlayerData();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// With all four positions present, the size is 4 × (1 flag + 8) = 36 bytes, plus 4
        /// headings × 4 = 16 bytes, plus 1 bool byte, for 53 bytes in total. Each missing position
        /// saves 8 bytes.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
            if(_BluePlayer1 == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_BluePlayer1.Serialize(writer);
			}
            if(_BluePlayer2 == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_BluePlayer2.Serialize(writer);
			}
			writer.Write(_BluePlayer1Heading);
			writer.Write(_BluePlayer2Heading);
            if(_YellowPlayer1 == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_YellowPlayer1.Serialize(writer);
			}
            if(_YellowPlayer2 == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_YellowPlayer2.Serialize(writer);
			}
			writer.Write(_YellowPlayer1Heading);
			writer.Write(_YellowPlayer2Heading);
			// BinaryWriter writes a bool as one byte, and ReadBoolean treats any non-zero byte as
			// true.
			writer.Write(_IsFirstHalf);
		}

        /// <summary>
        /// Mirrors Serialize exactly, with the blue pair, blue headings, yellow pair, yellow
        /// headings, then the half flag.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
            byte BluePlayer1EncodedIsNull = reader.ReadByte();
            if (BluePlayer1EncodedIsNull != 0)
			{
				_BluePlayer1 = (Position)new LORRALOR.Robotics.SelsaFen.Proxy.Position().Deserialize(reader);
			}
            byte BluePlayer2EncodedIsNull = reader.ReadByte();
            if (BluePlayer2EncodedIsNull != 0)
			{
				_BluePlayer2 = (Position)new LORRALOR.Robotics.SelsaFen.Proxy.Position().Deserialize(reader);
			}
			_BluePlayer1Heading = reader.ReadInt32();
			_BluePlayer2Heading = reader.ReadInt32();
            byte YellowPlayer1EncodedIsNull = reader.ReadByte();
            if (YellowPlayer1EncodedIsNull != 0)
			{
				_YellowPlayer1 = (Position)new LORRALOR.Robotics.SelsaFen.Proxy.Position().Deserialize(reader);
			}
            byte YellowPlayer2EncodedIsNull = reader.ReadByte();
            if (YellowPlayer2EncodedIsNull != 0)
			{
				_YellowPlayer2 = (Position)new LORRALOR.Robotics.SelsaFen.Proxy.Position().Deserialize(reader);
			}
			_YellowPlayer1Heading = reader.ReadInt32();
			_YellowPlayer2Heading = reader.ReadInt32();
			// This is the last field read, so a stream that ends earlier raises an
			// EndOfStreamException from the reader.
			_IsFirstHalf = reader.ReadBoolean();
            return this;
        }
    }

 	/// <summary>
	/// SelsaFen Position
	/// </summary>
	[DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="Position")]
    public class Position : IDssSerializable, ICloneable
    {
		/// <summary>
		/// Both coordinates are plain 32-bit integers, so a Position always occupies 8 bytes and
		/// needs no presence flag of its own.
		/// </summary>
		private System.Int32 _X;
        [DataMemberAttribute(Order=-1)]
        public System.Int32 X
        {
			get { return _X; }
			set { _X = value; }
		}

		private System.Int32 _Y;
        [DataMemberAttribute(Order=-1)]
        public System.Int32 Y
        {
			get { return _Y; }
			set { _Y = value; }
		}

        /// <summary>
        /// A Position holds only values, so this copy is already complete and shares nothing with
        /// the source.
        /// </summary>
        virtual public void CopyTo(IDssSerializable target)
        {
			Position _target = (Position) target;
			_target._X = this._X;
			_target._Y = this._Y;
		}

        virtual public object Clone()
		{
			Position _state = new Position();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// X is written before Y, and Deserialize reads them in that order.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
			writer.Write(_X);
			writer.Write(_Y);
		}

        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
			_X = reader.ReadInt32();
			_Y = reader.ReadInt32();
            return this;
        }
    }

 	/// <summary>
	/// SelsaFen BallData
	/// </summary>
	[DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="BallData")]
    public class BallData : IDssSerializable, ICloneable
    {
		/// <summary>
		/// The ball's location wrapped in a class of its own. It may be null, giving a 1-byte
		/// encoding instead of 9 bytes.
		/// </summary>
		private Position _Ball;
        [DataMemberAttribute(Order=-1)]
        public Position Ball
        {
			get { return _Ball; }
			set { _Ball = value; }
		}

        /// <summary>
        /// A null ball leaves the target's ball unchanged. Otherwise the target gets its own
        /// Position.
        /// </summary>
        virtual public void CopyTo(IDssSerializable target)
        {
			BallData _target = (BallData) target;
			if (_Ball != null)
			{
				Position _targetBall = new Position();
				_Ball.CopyTo(_targetBall);
				_target._Ball = _targetBall;
			}
		}

        virtual public object Clone()
		{
			BallData _state = new BallData();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// The layout is a flag byte, then the 8 Position bytes when present.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
            if(_Ball == null)
            {
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				_Ball.Serialize(writer);
			}
		}

        /// <summary>
        /// A zero flag reads no further bytes, so the stream position lands directly on whatever
        /// follows this object.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
            byte BallEncodedIsNull = reader.ReadByte();
            if (BallEncodedIsNull != 0)
			{
				_Ball = (Position)new LORRALOR.Robotics.SelsaFen.Proxy.Position().Deserialize(reader);
			}
            return this;
        }
    }

 	/// <summary>
	/// SelsaFen GameStateDataClass
	/// </summary>
	[DataContract(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html")]
	[XmlRoot(Namespace="http://www.hccrobotica.nl/2011/09/selsafen.html", ElementName="GameStateDataClass")]
    public class GameStateDataClass : IDssSerializable, ICloneable
    {
		/// <summary>
		/// The four active flags for the two players on each side, carried as plain booleans.
		/// </summary>
		private bool _BluePlayer1Active;
        [DataMemberAttribute(Order=-1)]
        public bool BluePlayer1Active
        {
			get { return _BluePlayer1Active; }
			set { _BluePlayer1Active = value; }
		}

		private bool _BluePlayer2Active;
        [DataMemberAttribute(Order=-1)]
        public bool BluePlayer2Active
        {
			get { return _BluePlayer2Active; }
			set { _BluePlayer2Active = value; }
		}

		private bool _YellowPlayer1Active;
        [DataMemberAttribute(Order=-1)]
        public bool YellowPlayer1Active
        {
			get { return _YellowPlayer1Active; }
			set { _YellowPlayer1Active = value; }
		}

		private bool _YellowPlayer2Active;
        [DataMemberAttribute(Order=-1)]
        public bool YellowPlayer2Active
        {
			get { return _YellowPlayer2Active; }
			set { _YellowPlayer2Active = value; }
		}

        /// <summary>
        /// All four flags are values, so the copy is complete after these assignments.
        /// </summary>
        virtual public void CopyTo(IDssSerializable target)
        {
			GameStateDataClass _target = (GameStateDataClass) target;
			_target._BluePlayer1Active = this._BluePlayer1Active;
			_target._BluePlayer2Active = this._BluePlayer2Active;
			_target._YellowPlayer1Active = this._YellowPlayer1Active;
			_target._YellowPlayer2Active = this._YellowPlayer2Active;
		}

        virtual public object Clone()
		{
			GameStateDataClass _state = new GameStateDataClass();
			CopyTo(_state);
			return _state;
		}

        /// <summary>
        /// The layout is four bytes, blue 1, blue 2, yellow 1, yellow 2, with no presence flags.
        /// </summary>
        virtual public void Serialize(System.IO.BinaryWriter writer)
        {
			writer.Write(_BluePlayer1Active);
			writer.Write(_BluePlayer2Active);
			writer.Write(_YellowPlayer1Active);
			writer.Write(_YellowPlayer2Active);
		}

        /// <summary>
        /// The read order must match the write order above, or the active flags land on the wrong
        /// players.
        /// </summary>
        virtual public object Deserialize(System.IO.BinaryReader reader)
        {
			_BluePlayer1Active = reader.ReadBoolean();
			_BluePlayer2Active = reader.ReadBoolean();
			_YellowPlayer1Active = reader.ReadBoolean();
			_YellowPlayer2Active = reader.ReadBoolean();
            return this;
        }
    }


}
