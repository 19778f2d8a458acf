/*
 * Declares the message contract of a DSS service, organised around a stream of game snapshots.
 * Each snapshot is a GameData object that groups the match settings (GameConfig), player positions
 * and headings (PlayerData), the ball (BallData), which players are active (GameStateDataClass)
 * and the field corners and goal posts (FieldDataClass), all built from the Position class. A
 * GameDataUpdate carries a snapshot inside a GameDataUpdateRequest. Get, Subscribe, SetColor and
 * GameDataUpdate are posted through the SelsaFenOperations port set, where DSS sends each message
 * to its handler by its type. FromWinformMsg values travel on a separate CCR port,
 * FromWinformEvents.
 */
using System;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Description;
using Microsoft.Ccr.Core;
using W3C.Soap;
using System.Windows.Forms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using LORRALOR.Robotics.SelsaFen;

namespace LORRALOR.Robotics.SelsaFen
{
/// <summary>
/// SelsaFenContract class 
/// </summary>
public sealed class Contract
{
    /// <summary>
    /// DSS Contract Identifier for SelsaFen
    /// </summary>
    [DataMember]
    public const String Identifier = "http://www.hccrobotica.nl/2011/09/selsafen.html";
}

/// <summary>
/// Referee module state
/// </summary>
[DataContract()]
public class SelsaFenState
{
    /// <summary>
    /// Only Configuration is marked DataMember, so GameState, TotalPlayers, Blue and Yellow are not
    /// part of the serialized state that Get returns.
    /// </summary>
    private GameConfig _configuration;    
    private GameState  _gameState;
    private int        _totalPlayers;
    private bool       _blue;
    private bool       _yellow;

    /// <summary>
    /// Current game configuration
    /// </summary>
    [DataMember]
    public GameConfig Configuration
    {
        get {return this._configuration;}
        set {this._configuration = value;}
    }
    
    public GameState GameState
    {
        get {return this._gameState;}
        set {this._gameState = value;}
    }
    
    public int TotalPlayers
    {
        get {return this._totalPlayers;}
        set {this._totalPlayers = value;}
    }
    
    public bool Blue
    {
        get {return this._blue;}
        set {this._blue = value;}
    }
    
    public bool Yellow
    {
        get {return this._yellow;}
        set {this._yellow = value;}
    }
}

/// <summary>
/// Holds the timing and timeout settings of a match; each GameData carries one in Config. Every
/// integer starts at zero until it is set.
/// </summary>
[DataContract()]
public class GameConfig
{
    private String _version = "1.0.0";
    private int _firstHalfTime;
    private int _halfTime;
    private int _secondHalfTime;
    private int _yellowCardTime;
    private int _timeoutLimit;
    private int _numberOfTimeouts;

    [DataMember]
    public int FirstHalfTime
    {
        get {return this._firstHalfTime;}
        set {this._firstHalfTime = value;}
    }
    
    [DataMember]
    public int HalfTime
    {
        get {return this._halfTime;}
        set {this._halfTime = value;}
    }

    [DataMember]
    public int SecondHalfTime
    {
        get {return this._secondHalfTime;}
        set {this._secondHalfTime = value;}
    }

    [DataMember]
    public int YellowCardTime
    {
        get {return this._yellowCardTime;}
        set {this._yellowCardTime = value;}
    }

    [DataMember]
    public int TimeoutLimit
    {
        get {return this._timeoutLimit;}
        set {this._timeoutLimit = value;}
    }

    [DataMember]
    public int NumberOfTimeouts
    {
        get {return this._numberOfTimeouts;}
        set {this._numberOfTimeouts = value;}
    }

    [DataMember]
    public String Version
    {
        get {return this._version;}
        set {this._version = "1.0.0";}
    }
}






/// <summary>
/// Blue positions and headings sit in the _bluePlayer fields and yellow ones in the _yellowPlayer
/// fields; the public names are what goes over the wire.
/// </summary>
[DataContract()]
public class PlayerData
{
    /// <summary>
    /// The eight player fields follow one pattern: for each team, two Position slots and two
    /// integer headings, numbered 1 and 2. Position fields stay null until assigned.
    /// </summary>
    private Position _bluePlayer1;
    private Position _bluePlayer2;
    private int      _bluePlayer1Heading;
    private int      _bluePlayer2Heading;
    private Position _yellowPlayer1;
    private Position _yellowPlayer2;
    private int      _yellowPlayer1Heading;
    private int      _yellowPlayer2Heading;
    /// <summary>
    /// The half flag is sent in the same object as the positions, so each snapshot says which half
    /// it belongs to.
    /// </summary>
    private bool     _isFirstHalf;

    [DataMember]
    public Position BluePlayer1
    {
        get {return this._bluePlayer1;}
        set {this._bluePlayer1 = value;}
    }
    
    [DataMember]
    public Position BluePlayer2
    {
        get {return this._bluePlayer2;}
        set {this._bluePlayer2 = value;}
    }

    [DataMember]
    public int BluePlayer1Heading
    {
        get {return this._bluePlayer1Heading;}
        set {this._bluePlayer1Heading = value;}
    }

    [DataMember]
    public int BluePlayer2Heading
    {
        get {return this._bluePlayer2Heading;}
        set {this._bluePlayer2Heading = value;}
    }

    [DataMember]
    public Position YellowPlayer1
    {
        get {return this._yellowPlayer1;}
        set {this._yellowPlayer1 = value;}
    }

    [DataMember]
    public Position YellowPlayer2
    {
        get {return this._yellowPlayer2;}
        set {this._yellowPlayer2 = value;}
    }

    [DataMember]
    public int YellowPlayer1Heading
    {
        get {return this._yellowPlayer1Heading;}
        set {this._yellowPlayer1Heading = value;}
    }

    [DataMember]
    public int YellowPlayer2Heading
    {
        get {return this._yellowPlayer2Heading;}
        set {this._yellowPlayer2Heading = value;}
    }

    [DataMember]
    public bool IsFirstHalf
    {
        get {return this._isFirstHalf;}
        set {this._isFirstHalf = value;}
    }
}

[DataContract()]
public class BallData
{
    /// <summary>
    /// Wraps one Position so the ball is its own member of GameData. It is null until set.
    /// </summary>
    private Position _ball;

    [DataMember]
    public Position Ball
    {
        get {return this._ball;}
        set {this._ball = value;}
    }
}
/// <summary>
/// Integer X and Y coordinates. This is a reference type, so two fields that are given the same
/// Position share later changes to it.
/// </summary>
[DataContract()]
public class Position
{
    private int _x;
    private int _y;

    [DataMember]
    public int X
    {
        get {return this._x;}
        set {this._x = value;}
    }

    [DataMember]
    public int Y
    {
        get {return this._y;}
        set {this._y = value;}
    }

    /// <summary>
    /// Assigns through the properties, so it stores the same values as setting X and Y one by one.
    /// </summary>
    public Position(int x, int y)
    {
        this.X = x;
        this.Y = y;
    } 

    /// <summary>
    /// This parameterless constructor lets the serializer create an instance before it fills in X
    /// and Y. It leaves both at zero.
    /// </summary>
    public Position()
    {
    }
}

/// <summary>
/// Eight named points: four field corners, plus an upper and a lower post for each goal. Each one
/// is null until assigned.
/// </summary>
[DataContract()]
public class FieldDataClass
{
    private Position _leftUpper;
    private Position _rightUpper;
    private Position _leftLower;
    private Position _rightLower;
    private Position _leftGoalUpper;
    private Position _leftGoalLower;
    private Position _rightGoalUpper;
    private Position _rightGoalLower;


    [DataMember]
    public Position LeftUpper
    {
        get {return this._leftUpper;}
        set {this._leftUpper= value;}
    }

    [DataMember]
    public Position RightUpper
    {
        get {return this._rightUpper;}
        set {this._rightUpper = value;}
    }

    [DataMember]
    public Position LeftLower
    {
        get {return this._leftLower;}
        set {this._leftLower = value;}
    }

    [DataMember]
    public Position RightLower
    {
        get {return this._rightLower;}
        set {this._rightLower = value;}
    }

    [DataMember]
    public Position LeftGoalUpper
    {
        get {return this._leftGoalUpper;}
        set {this._leftGoalUpper = value;}
    }

    [DataMember]
    public Position LeftGoalLower
    {
        get {return this._leftGoalLower;}
        set {this._leftGoalLower= value;}
    }

    [DataMember]
    public Position RightGoalUpper
    {
        get {return this._rightGoalUpper;}
        set {this._rightGoalUpper = value;}
    }

    [DataMember]
    public Position RightGoalLower
    {
        get {return this._rightGoalLower;}
        set {this._rightGoalLower = value;}
    }
}

/// <summary>
/// One active flag per player slot, matching the four slots in PlayerData. Every flag is false by
/// default.
/// </summary>
[DataContract()]
public class GameStateDataClass
{
    private bool _bluePlayer1Active;
    private bool _bluePlayer2Active;
    private bool _yellowPlayer1Active;
    private bool _yellowPlayer2Active;

    [DataMember]
    public bool BluePlayer1Active
    {
        get {return this._bluePlayer1Active;}
        set {this._bluePlayer1Active = value;}
    }
    
    [DataMember]
    public bool BluePlayer2Active
    {
        get {return this._bluePlayer2Active;}
        set {this._bluePlayer2Active = value;}
    }

    [DataMember]
    public bool YellowPlayer1Active
    {
        get {return this._yellowPlayer1Active;}
        set {this._yellowPlayer1Active = value;}
    }

    [DataMember]
    public bool YellowPlayer2Active
    {
        get {return this._yellowPlayer2Active;}
        set {this._yellowPlayer2Active = value;}
    }
}

/// <summary>
/// Port definition for SelsaFen
/// </summary>
[ServicePort()]
public class SelsaFenOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, 
                                                  Get,
                                                  Microsoft.Dss.Core.DsspHttp.HttpGet,
                                                  Subscribe,
                                                  SetColor,
                                                  GameDataUpdate>
{
}

/// <summary>
/// Reads the referee state.
/// </summary>
public class Get : Get<GetRequestType, PortSet<SelsaFenState, Fault>>
{
    /// <summary>
    /// The parameterless form leaves the request body to the DSS base class. The other form passes
    /// the caller's GetRequestType through.
    /// </summary>
    public Get() : base()
    {
    }

    public Get(GetRequestType body)
        : base(body)
    {
    }
}

/// <summary>
/// Registers a player for game data notifications.
/// </summary>
public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
{
    /// <summary>
    /// Like Get, this either lets the base class supply the body or forwards a SubscribeRequestType
    /// unchanged.
    /// </summary>
    public Subscribe() : base()
    {
    }

    public Subscribe(SubscribeRequestType body)
        : base(body)
    {
    }
}

/// <summary>
/// Sets the team color to use.
/// </summary>
/// <see cref="SetColorRequest"/>
public class SetColor : Update<SetColorRequest, PortSet<DefaultUpdateResponseType, Fault>>
{
    /// <summary>
    /// The body constructor wraps a SetColorRequest, whose Team member holds the chosen color.
    /// </summary>
    public SetColor() : base()
    {
    }

    public SetColor(SetColorRequest body)
        : base(body)
    {
    }	
}

/// <summary>
/// Pushes a game snapshot to the service as an update. Its reply port gives either a default update
/// response or a Fault.
/// </summary>
public class GameDataUpdate : Update<GameDataUpdateRequest, PortSet<DefaultUpdateResponseType, Fault>>
{
    public GameDataUpdate()
        : base()
    {
    }

    /// <summary>
    /// Builds the GameDataUpdateRequest from the given GameData, so callers can post a snapshot
    /// without creating the request themselves.
    /// </summary>
    public GameDataUpdate(GameData data)
        : base(new GameDataUpdateRequest(data))
    {
    }
}

[DataContract()]
public class GameDataUpdateRequest
{
    private GameData _data;
    /// <summary>
    /// Leaves Data null. This constructor is the one a deserializer uses before it sets the member.
    /// </summary>
    public GameDataUpdateRequest()
    {
    }

    public GameDataUpdateRequest(GameData data)
    {
        Data = data;
    }

    [DataMember]
    public global::LORRALOR.Robotics.SelsaFen.GameData Data
    {
        get { return _data; }
        set { _data = value; }
    }

    
}

/// <summary>
/// Each snapshot groups five parts plus a time stamp. All references are null, and TimeStamp is
/// DateTime.MinValue, until they are set.
/// </summary>
[DataContract()]
public class GameData
{
    private DateTime _timeStamp;
    private GameConfig _config;
    private PlayerData _players;
    private BallData _ball;
    private GameStateDataClass _state;
    private FieldDataClass _fielddata;

    [DataMember]
    public DateTime TimeStamp
    {
        get { return _timeStamp; }
        set { _timeStamp = value; }
    }

    [DataMember]
    public GameConfig Config
    {
        get { return _config; }
        set { _config = value; }
    }

    [DataMember]
    public PlayerData Players
    {
        get { return _players; }
        set { _players = value; }
    }

    [DataMember]
    public BallData Ball
    {
        get { return _ball; }
        set { _ball = value; }
    }

    [DataMember]
    public GameStateDataClass State
    {
        get { return _state; }
        set { _state = value; }
    }

    [DataMember]
    public FieldDataClass FieldData
    {
        get { return _fielddata; }
        set { _fielddata = value; }
    }
}

/// <summary>
/// Set color request.
/// </summary>
[DataContract()]
[DataMemberConstructor()]
public class SetColorRequest
{
    private Team _team;

    /// <summary>
    /// Leaves Team at its default value. The serializer needs this constructor; code should
    /// normally call the Team overload.
    /// </summary>
    public SetColorRequest()
    {
    }

    public SetColorRequest(Team Team)
    {
        _team = Team;
    }

    [DataMember]
    public Team Team
    {
        get { return _team; }
        set { _team = value; }
    }
}


/// <summary>
/// A CCR port that carries FromWinformMsg values. Handlers attached to it receive each message
/// posted from the forms side.
/// </summary>
public class FromWinformEvents : Port<FromWinformMsg>
{
}

public class FromWinformMsg
{
    /// <summary>
    /// Parameters and Object carry whatever a command needs. Their meaning for each command is
    /// decided by the code that reads the message.
    /// </summary>
    public String[] Parameters { get; set; }
    public MsgEnum Command { get; set; }
    public Object Object { get; set; }

    /// <summary>
    /// Object stays null with this overload. Use the three-argument form when the command needs an
    /// object.
    /// </summary>
    public FromWinformMsg(MsgEnum command, string[] parameters)
    {
        this.Command = command;
        this.Parameters = parameters;
    } 

    public FromWinformMsg(MsgEnum command, string[] parameters, object objectParam)
    {
        this.Command = command;
        this.Parameters = parameters;
        this.Object = objectParam;
    }

    /// <summary>
    /// Four commands are defined. A handler that switches on Command will see only these values
    /// unless the list is extended.
    /// </summary>
    public enum MsgEnum
    {
        Loaded,
        UpdateGameState,
        ActivePlayers,
        Exit
    }
}

}
