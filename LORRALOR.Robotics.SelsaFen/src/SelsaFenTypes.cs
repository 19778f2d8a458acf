/*
 * Declares two enums marked with the DSS DataContract attribute: game states and the two teams.
 */
using Microsoft.Dss.Core.Attributes;

namespace LORRALOR.Robotics.SelsaFen
{
    [DataContract]
    public enum GameState
    {
        /// <summary>
        /// Values number from zero in declared order.
        /// </summary>
        Init,
        WaitingForPlayers,
        ReadyForGame,
        Playing,
        ResetGame
    }

    [DataContract]
    public enum Team
    {
        Blue,
        Yellow
    }
}
