/*
 * Declares the state, payloads and operations of a player service that talks to a referee. The
 * state holds only a RefereeConfig. Each of the four update operations carries one payload wrapped
 * in its own request class, and their typed constructors build that wrapper, so callers pass the
 * bare BallPosition, PlayersPositions, FieldDataClass or StateDataClass. Get answers with the
 * whole WelraRaState, and it shares WelraRaOperations with Subscribe and HttpGet.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using LORRALOR.Robotics.SelsaFen.Proxy;

namespace LORRALOR.Robotics.WelraRa
{
/// <summary>
/// Player module state
/// </summary>
[DataContract()]
public class WelraRaState
{
    /// <summary>
    /// This stays null until a configuration is set; nothing in these types supplies a default.
    /// </summary>
    private RefereeConfig _configuration;

    [DataMember]
    public RefereeConfig Configuration
    {
        get {return this._configuration;}
        set {this._configuration = value;}
    }
}

/// <summary>
/// Where the referee's node is found (Host, Port) and the colour this player claims.
/// </summary>
[DataContract()]
public class RefereeConfig
{
    /// <summary>
    /// Port and Host are stored exactly as given, with no range check on the port and no format
    /// check on the host.
    /// </summary>
    private int _port;
    private String _host;
    private Team _teamColor;
    /// <summary>
    /// A plain string; nothing here parses or compares it.
    /// </summary>
    private String _version;

    [DataMember]
    public int Port
    {
        get {return this._port;}
        set {this._port = value;}
    }

    [DataMember]
    public String Host
    {
        get {return this._host;}
        set {this._host = value;}
    }

    [DataMember]
    public Team TeamColor
    {
        get {return this._teamColor;}
        set {this._teamColor = value;}
    }

    [DataMember]
    public String Version
    {
        get {return this._version;}
        set {this._version = value;}
    }
}

[DataContract()]
public class BallPosition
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
}

[DataContract()]
public class PlayerPosition
{
    private int _x;
    private int _y;
    /// <summary>
    /// An int like X and Y, with no unit or range enforced here.
    /// </summary>
    private int _heading;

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

    [DataMember]
    public int Heading
    {
        get {return this._heading;}
        set {this._heading = value;}
    }
}

/// <summary>
/// Player1/Player2 are this player's team, Oponent1/Oponent2 the other colour.
/// </summary>
[DataContract()]
public class PlayersPositions
{
    /// <summary>
    /// Each of the four slots starts null, so a reader must handle a position that was never set.
    /// </summary>
    private PlayerPosition _player1;
    private PlayerPosition _player2;
    private PlayerPosition _oponent1;
    private PlayerPosition _oponent2;

    [DataMember]
    public PlayerPosition Player1
    {
        get {return this._player1;}
        set {this._player1 = value;}
    }

    [DataMember]
    public PlayerPosition Player2
    {
        get {return this._player2;}
        set {this._player2 = value;}
    }

    [DataMember]
    public PlayerPosition Oponent1
    {
        get {return this._oponent1;}
        set {this._oponent1 = value;}
    }

    [DataMember]
    public PlayerPosition Oponent2
    {
        get {return this._oponent2;}
        set {this._oponent2 = value;}
    }
}

/// <summary>
/// All five flags start false in a new instance.
/// </summary>
[DataContract()]
public class StateDataClass
{
    private bool _player1Active;
    private bool _player2Active;
    private bool _oponent1Active;
    private bool _oponent2Active;
    private bool _scoreInRightGoal;

    [DataMember]
    public bool Player1Active
    {
        get {return this._player1Active;}
        set {this._player1Active = value;}
    }

    [DataMember]
    public bool Player2Active
    {
        get {return this._player2Active;}
        set {this._player2Active = value;}
    }

    [DataMember]
    public bool Oponent1Active
    {
        get {return this._oponent1Active;}
        set {this._oponent1Active = value;}
    }

    [DataMember]
    public bool Oponent2Active
    {
        get {return this._oponent2Active;}
        set {this._oponent2Active = value;}
    }

    [DataMember]
    public bool ScoreInRightGoal
    {
        get {return this._scoreInRightGoal;}
        set {this._scoreInRightGoal = value;}
    }
}

/// <summary>
/// Wraps a BallPosition as the body of BallPositionUpdate; the three request classes below do the
/// same for their own payloads.
/// </summary>
[DataContract()]
public class BallPositionUpdateRequest
{
    private BallPosition _ballPosition;

    /// <summary>
    /// Leaves BallPosition null, so a request built this way carries no position.
    /// </summary>
    public BallPositionUpdateRequest()
    {
    }

    /// <summary>
    /// Keeps the given reference. A null argument gives the same empty request as the parameterless
    /// constructor.
    /// </summary>
    public BallPositionUpdateRequest(BallPosition ballPosition)
    {
        BallPosition = ballPosition;
    }

    [DataMember]
    public BallPosition BallPosition
    {
        get { return _ballPosition; }
        set { _ballPosition = value; }
    }
}

[DataContract()]
public class PlayersPositionsUpdateRequest
{
    private PlayersPositions _playersPositions;

    public PlayersPositionsUpdateRequest()
    {
    }

    public PlayersPositionsUpdateRequest(PlayersPositions playersPositions)
    {
        PlayersPositions = playersPositions;
    }

    [DataMember]
    public PlayersPositions PlayersPositions
    {
        get { return _playersPositions; }
        set { _playersPositions = value; }
    }
}

[DataContract()]
public class FieldDataUpdateRequest
{
    private FieldDataClass _fieldData;

    public FieldDataUpdateRequest()
    {
    }

    public FieldDataUpdateRequest(FieldDataClass fieldData)
    {
        FieldData = fieldData;
    }

    [DataMember]
    public FieldDataClass FieldData
    {
        get { return _fieldData; }
        set { _fieldData = value; }
    }
}

[DataContract()]
public class StateDataUpdateRequest
{
    private StateDataClass _gameStateData;

    public StateDataUpdateRequest()
    {
    }

    public StateDataUpdateRequest(StateDataClass gameStateData)
    {
        GameStateData = gameStateData;
    }

    [DataMember]
    public StateDataClass GameStateData
    {
        get { return _gameStateData; }
        set { _gameStateData = value; }
    }
}

/// <summary>
/// Port definition for WelraRa
/// </summary>
[ServicePort()]
public class WelraRaOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop,
                                                  Get,
                                                  HttpGet,
                                                  Subscribe,
                                                  BallPositionUpdate,
                                                  PlayersPositionsUpdate,
                                                  FieldDataUpdate,
                                                  StateDataUpdate>
{
}

/// <summary>
/// Replies with the whole WelraRaState, or with a Fault.
/// </summary>
public class Get : Get<GetRequestType, PortSet<WelraRaState, Fault>>
{
    public Get() : base()
    {
    }

    public Get(GetRequestType body)
        : base(body)
    {
    }
}

public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
{
    public Subscribe() : base()
    {
    }

    public Subscribe(SubscribeRequestType body)
        : base(body)
    {
    }
}

/// <summary>
/// The reply is DefaultUpdateResponseType on success, or a Fault.
/// </summary>
public class BallPositionUpdate : Update<BallPositionUpdateRequest, PortSet<DefaultUpdateResponseType, Fault>>
{
    public BallPositionUpdate() : base()
    {
    }

    /// <summary>
    /// Always wraps the data in a new request, even when the data is null, so on this path the body
    /// itself is never null.
    /// </summary>
    public BallPositionUpdate(BallPosition data)
        : base(new BallPositionUpdateRequest(data))
    {
    }
}

public class PlayersPositionsUpdate : Update<PlayersPositionsUpdateRequest, PortSet<DefaultUpdateResponseType, Fault>>
{
    public PlayersPositionsUpdate() : base()
    {
    }

    /// <summary>
    /// Wraps the data the same way as BallPositionUpdate does, and FieldDataUpdate and
    /// StateDataUpdate below do likewise.
    /// </summary>
    public PlayersPositionsUpdate(PlayersPositions data)
        : base(new PlayersPositionsUpdateRequest(data))
    {
    }
}

public class FieldDataUpdate : Update<FieldDataUpdateRequest, PortSet<DefaultUpdateResponseType, Fault>>
{
    public FieldDataUpdate() : base()
    {
    }

    public FieldDataUpdate(FieldDataClass data)
        : base(new FieldDataUpdateRequest(data))
    {
    }
}

public class StateDataUpdate : Update<StateDataUpdateRequest, PortSet<DefaultUpdateResponseType, Fault>>
{
    public StateDataUpdate() : base()
    {
    }

    public StateDataUpdate(StateDataClass data)
        : base(new StateDataUpdateRequest(data))
    {
    }
}

}
