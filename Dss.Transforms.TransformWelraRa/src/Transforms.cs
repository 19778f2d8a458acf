/*
 * Converts WelraRa state and message objects between their service-side types and the matching
 * Proxy types, in both directions, and registers those converters with the DSS TransformBase. Each
 * converter casts its object argument to the expected source type and builds a new target object.
 * Scalar fields are assigned directly, and nested WelraRa objects are converted by calling the
 * sibling converter for the nested type, so converting a WelraRaState also builds a new
 * RefereeConfig, and converting a players update builds up to four new PlayerPosition objects.
 * FieldData is the exception: it is copied through CopyTo into a fresh SelsaFen proxy
 * FieldDataClass. Registration runs from the static constructor, and the class keeps no fields of
 * its own.
 */
using System;

using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Transforms;

using xml = System.Xml;

namespace Dss.Transforms.TransformWelraRa
{
    /// <summary>
    /// Holds only static members: the registration entry points and twenty converter methods, one
    /// per direction for each of ten WelraRa types.
    /// </summary>
    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
    /// <summary>
    /// Runs once, before the first access to any static member of Transforms, so touching the class
    /// is enough to get every converter registered without calling Register explicitly.
    /// </summary>
    static Transforms()
    {
        Register();
    }
    /// <summary>
    /// Makes twenty registrations: two for each of ten types. Nested conversions call the sibling
    /// methods directly rather than going through TransformBase, so the order of these calls does
    /// not affect the results. Calling Register explicitly first triggers the static constructor,
    /// so the registrations then run a second time.
    /// </summary>
    public static void Register()
    {
        // AddProxyTransform is keyed by the Proxy type and is given the converter that produces
        // the service type. AddSourceTransform, on the next line, is keyed by the service type and
        // is given the reverse converter. Every pair below follows this same split.
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.WelraRaState), new Transform(LORRALOR_Robotics_WelraRa_Proxy_WelraRaState_TO_LORRALOR_Robotics_WelraRa_WelraRaState));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.WelraRaState), new Transform(LORRALOR_Robotics_WelraRa_WelraRaState_TO_LORRALOR_Robotics_WelraRa_Proxy_WelraRaState));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.RefereeConfig), new Transform(LORRALOR_Robotics_WelraRa_Proxy_RefereeConfig_TO_LORRALOR_Robotics_WelraRa_RefereeConfig));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.RefereeConfig), new Transform(LORRALOR_Robotics_WelraRa_RefereeConfig_TO_LORRALOR_Robotics_WelraRa_Proxy_RefereeConfig));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_Proxy_BallPositionUpdateRequest_TO_LORRALOR_Robotics_WelraRa_BallPositionUpdateRequest));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.BallPositionUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_BallPositionUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_BallPositionUpdateRequest));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.BallPosition), new Transform(LORRALOR_Robotics_WelraRa_Proxy_BallPosition_TO_LORRALOR_Robotics_WelraRa_BallPosition));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.BallPosition), new Transform(LORRALOR_Robotics_WelraRa_BallPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_BallPosition));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_Proxy_PlayersPositionsUpdateRequest_TO_LORRALOR_Robotics_WelraRa_PlayersPositionsUpdateRequest));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.PlayersPositionsUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_PlayersPositionsUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayersPositionsUpdateRequest));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.PlayersPositions), new Transform(LORRALOR_Robotics_WelraRa_Proxy_PlayersPositions_TO_LORRALOR_Robotics_WelraRa_PlayersPositions));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.PlayersPositions), new Transform(LORRALOR_Robotics_WelraRa_PlayersPositions_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayersPositions));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition), new Transform(LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_PlayerPosition));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.PlayerPosition), new Transform(LORRALOR_Robotics_WelraRa_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_Proxy_FieldDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_FieldDataUpdateRequest));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.FieldDataUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_FieldDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_FieldDataUpdateRequest));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_Proxy_StateDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_StateDataUpdateRequest));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.StateDataUpdateRequest), new Transform(LORRALOR_Robotics_WelraRa_StateDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_StateDataUpdateRequest));
        TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.WelraRa.Proxy.StateDataClass), new Transform(LORRALOR_Robotics_WelraRa_Proxy_StateDataClass_TO_LORRALOR_Robotics_WelraRa_StateDataClass));
        TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.WelraRa.StateDataClass), new Transform(LORRALOR_Robotics_WelraRa_StateDataClass_TO_LORRALOR_Robotics_WelraRa_Proxy_StateDataClass));
    }
    /// <summary>
    /// Converts a proxy WelraRaState into a new service WelraRaState, copying only Configuration.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_WelraRaState_TO_LORRALOR_Robotics_WelraRa_WelraRaState(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.WelraRaState transformTo = new LORRALOR.Robotics.WelraRa.WelraRaState();

        // The same cast opens every converter. An argument of any other type throws
        // InvalidCastException. A null argument passes the cast, then throws
        // NullReferenceException at the first member read.
        LORRALOR.Robotics.WelraRa.Proxy.WelraRaState iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.WelraRaState)transformFrom;
        // A null Configuration is written out as null. A non-null one becomes a new RefereeConfig
        // built by the converter below, so the result never shares that object with its source.
        if (iv_transformFrom.Configuration != null)
            transformTo.Configuration = (LORRALOR.Robotics.WelraRa.RefereeConfig)(LORRALOR_Robotics_WelraRa_Proxy_RefereeConfig_TO_LORRALOR_Robotics_WelraRa_RefereeConfig(iv_transformFrom.Configuration));
        else transformTo.Configuration = (LORRALOR.Robotics.WelraRa.RefereeConfig)null;

        return transformTo;
    }

    /// <summary>
    /// Reverse of the converter above. Only a non-null Configuration is assigned, so with a null
    /// source the proxy field keeps whatever value the proxy WelraRaState constructor gives it. The
    /// proxy-to-service direction writes null explicitly instead.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_WelraRaState_TO_LORRALOR_Robotics_WelraRa_Proxy_WelraRaState(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.WelraRaState transformTo = new LORRALOR.Robotics.WelraRa.Proxy.WelraRaState();

        LORRALOR.Robotics.WelraRa.WelraRaState iv_transformFrom = (LORRALOR.Robotics.WelraRa.WelraRaState)transformFrom;
        if (iv_transformFrom.Configuration != null)
             transformTo.Configuration = (LORRALOR.Robotics.WelraRa.Proxy.RefereeConfig)(LORRALOR_Robotics_WelraRa_RefereeConfig_TO_LORRALOR_Robotics_WelraRa_Proxy_RefereeConfig(iv_transformFrom.Configuration));
        return transformTo;
    }

    /// <summary>
    /// Leaf converter in the WelraRaState chain: four fields are copied one-to-one and no further
    /// converter is called.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_RefereeConfig_TO_LORRALOR_Robotics_WelraRa_RefereeConfig(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.RefereeConfig transformTo = new LORRALOR.Robotics.WelraRa.RefereeConfig();

        LORRALOR.Robotics.WelraRa.Proxy.RefereeConfig iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.RefereeConfig)transformFrom;
        // These assignments copy value types. A reference-typed value would be shared between
        // source and target rather than cloned. The reverse method assigns the same four fields,
        // so a round trip returns Port, Host, TeamColor and Version unchanged.
        transformTo.Port = iv_transformFrom.Port; /* base type */
        transformTo.Host = iv_transformFrom.Host; /* base type */
        transformTo.TeamColor = iv_transformFrom.TeamColor; /* base type */
        transformTo.Version = iv_transformFrom.Version; /* base type */

        return transformTo;
    }

    /// <summary>
    /// Mirror of the proxy-to-service RefereeConfig converter. It writes the same four fields to a
    /// new proxy RefereeConfig.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_RefereeConfig_TO_LORRALOR_Robotics_WelraRa_Proxy_RefereeConfig(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.RefereeConfig transformTo = new LORRALOR.Robotics.WelraRa.Proxy.RefereeConfig();

        LORRALOR.Robotics.WelraRa.RefereeConfig iv_transformFrom = (LORRALOR.Robotics.WelraRa.RefereeConfig)transformFrom;
        transformTo.Port = iv_transformFrom.Port; /* base type */
        transformTo.Host = iv_transformFrom.Host; /* base type */
        transformTo.TeamColor = iv_transformFrom.TeamColor; /* base type */
        transformTo.Version = iv_transformFrom.Version; /* base type */

        return transformTo;
    }

    /// <summary>
    /// Converts the request wrapper around a single BallPosition. Only the nested object needs
    /// work, and that work is passed to the BallPosition converter.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_BallPositionUpdateRequest_TO_LORRALOR_Robotics_WelraRa_BallPositionUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.BallPositionUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.BallPositionUpdateRequest();

        LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest)transformFrom;
        // A null position is written as null. A non-null one becomes a new service BallPosition.
        // For example, a proxy position of X=3, Y=4 yields a separate service object that also
        // holds X=3, Y=4.
        if (iv_transformFrom.BallPosition != null)
            transformTo.BallPosition = (LORRALOR.Robotics.WelraRa.BallPosition)(LORRALOR_Robotics_WelraRa_Proxy_BallPosition_TO_LORRALOR_Robotics_WelraRa_BallPosition(iv_transformFrom.BallPosition));
        else transformTo.BallPosition = (LORRALOR.Robotics.WelraRa.BallPosition)null;

        return transformTo;
    }

    /// <summary>
    /// Service-to-proxy side of the ball update. A null BallPosition is skipped, leaving the proxy
    /// request's own initial value in place.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_BallPositionUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_BallPositionUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.Proxy.BallPositionUpdateRequest();

        LORRALOR.Robotics.WelraRa.BallPositionUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.BallPositionUpdateRequest)transformFrom;
        if (iv_transformFrom.BallPosition != null)
             transformTo.BallPosition = (LORRALOR.Robotics.WelraRa.Proxy.BallPosition)(LORRALOR_Robotics_WelraRa_BallPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_BallPosition(iv_transformFrom.BallPosition));
        return transformTo;
    }

    /// <summary>
    /// Copies X and Y unchanged. No range check or unit conversion is done here, so any value,
    /// including a negative or out-of-field one, passes through as is.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_BallPosition_TO_LORRALOR_Robotics_WelraRa_BallPosition(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.BallPosition transformTo = new LORRALOR.Robotics.WelraRa.BallPosition();

        LORRALOR.Robotics.WelraRa.Proxy.BallPosition iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.BallPosition)transformFrom;
        transformTo.X = iv_transformFrom.X; /* base type */
        transformTo.Y = iv_transformFrom.Y; /* base type */

        return transformTo;
    }

    /// <summary>
    /// Reverse of the proxy-to-service BallPosition converter, field for field. Converting a
    /// position to proxy and back gives equal X and Y in a new object.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_BallPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_BallPosition(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.BallPosition transformTo = new LORRALOR.Robotics.WelraRa.Proxy.BallPosition();

        LORRALOR.Robotics.WelraRa.BallPosition iv_transformFrom = (LORRALOR.Robotics.WelraRa.BallPosition)transformFrom;
        transformTo.X = iv_transformFrom.X; /* base type */
        transformTo.Y = iv_transformFrom.Y; /* base type */

        return transformTo;
    }

    /// <summary>
    /// Converts the players update request. The only field, PlayersPositions, is passed to the
    /// PlayersPositions converter, which in turn calls the PlayerPosition converter once per
    /// non-null slot.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_PlayersPositionsUpdateRequest_TO_LORRALOR_Robotics_WelraRa_PlayersPositionsUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.PlayersPositionsUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.PlayersPositionsUpdateRequest();

        LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest)transformFrom;
        if (iv_transformFrom.PlayersPositions != null)
            transformTo.PlayersPositions = (LORRALOR.Robotics.WelraRa.PlayersPositions)(LORRALOR_Robotics_WelraRa_Proxy_PlayersPositions_TO_LORRALOR_Robotics_WelraRa_PlayersPositions(iv_transformFrom.PlayersPositions));
        else transformTo.PlayersPositions = (LORRALOR.Robotics.WelraRa.PlayersPositions)null;

        return transformTo;
    }

    /// <summary>
    /// Service-to-proxy side of the players update. A null PlayersPositions is not assigned, so the
    /// proxy request keeps its constructor default for that field.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_PlayersPositionsUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayersPositionsUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.Proxy.PlayersPositionsUpdateRequest();

        LORRALOR.Robotics.WelraRa.PlayersPositionsUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.PlayersPositionsUpdateRequest)transformFrom;
        if (iv_transformFrom.PlayersPositions != null)
             transformTo.PlayersPositions = (LORRALOR.Robotics.WelraRa.Proxy.PlayersPositions)(LORRALOR_Robotics_WelraRa_PlayersPositions_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayersPositions(iv_transformFrom.PlayersPositions));
        return transformTo;
    }

    /// <summary>
    /// Handles four independent slots: Player1, Player2, Oponent1 and Oponent2. Each slot gets its
    /// own null check and its own new PlayerPosition.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_PlayersPositions_TO_LORRALOR_Robotics_WelraRa_PlayersPositions(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.PlayersPositions transformTo = new LORRALOR.Robotics.WelraRa.PlayersPositions();

        LORRALOR.Robotics.WelraRa.Proxy.PlayersPositions iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.PlayersPositions)transformFrom;
        // Each slot is decided on its own. For example, with Player1 set and Oponent2 null, the
        // result holds a new copy of Player1, and Oponent2 is explicitly null; the other slots do
        // not affect this.
        if (iv_transformFrom.Player1 != null)
            transformTo.Player1 = (LORRALOR.Robotics.WelraRa.PlayerPosition)(LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_PlayerPosition(iv_transformFrom.Player1));
        else transformTo.Player1 = (LORRALOR.Robotics.WelraRa.PlayerPosition)null;

        if (iv_transformFrom.Player2 != null)
            transformTo.Player2 = (LORRALOR.Robotics.WelraRa.PlayerPosition)(LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_PlayerPosition(iv_transformFrom.Player2));
        else transformTo.Player2 = (LORRALOR.Robotics.WelraRa.PlayerPosition)null;

        // Same pattern for the first opponent slot: a new copy when present, an explicit null when
        // absent.
        if (iv_transformFrom.Oponent1 != null)
            transformTo.Oponent1 = (LORRALOR.Robotics.WelraRa.PlayerPosition)(LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_PlayerPosition(iv_transformFrom.Oponent1));
        else transformTo.Oponent1 = (LORRALOR.Robotics.WelraRa.PlayerPosition)null;

        if (iv_transformFrom.Oponent2 != null)
            transformTo.Oponent2 = (LORRALOR.Robotics.WelraRa.PlayerPosition)(LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_PlayerPosition(iv_transformFrom.Oponent2));
        else transformTo.Oponent2 = (LORRALOR.Robotics.WelraRa.PlayerPosition)null;

        return transformTo;
    }

    /// <summary>
    /// Service-to-proxy side of the four-slot conversion. Null slots are skipped rather than
    /// written, so they keep the values the new proxy PlayersPositions starts with.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_PlayersPositions_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayersPositions(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.PlayersPositions transformTo = new LORRALOR.Robotics.WelraRa.Proxy.PlayersPositions();

        LORRALOR.Robotics.WelraRa.PlayersPositions iv_transformFrom = (LORRALOR.Robotics.WelraRa.PlayersPositions)transformFrom;
        // Each non-null slot gets its own proxy PlayerPosition. Two slots that refer to the same
        // source object therefore end up as two distinct proxy objects with equal values.
        if (iv_transformFrom.Player1 != null)
             transformTo.Player1 = (LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition)(LORRALOR_Robotics_WelraRa_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition(iv_transformFrom.Player1));

        if (iv_transformFrom.Player2 != null)
             transformTo.Player2 = (LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition)(LORRALOR_Robotics_WelraRa_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition(iv_transformFrom.Player2));

        if (iv_transformFrom.Oponent1 != null)
             transformTo.Oponent1 = (LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition)(LORRALOR_Robotics_WelraRa_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition(iv_transformFrom.Oponent1));

        if (iv_transformFrom.Oponent2 != null)
             transformTo.Oponent2 = (LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition)(LORRALOR_Robotics_WelraRa_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition(iv_transformFrom.Oponent2));
        return transformTo;
    }

    /// <summary>
    /// Leaf converter for a single player: Heading, X and Y are copied as they are. No
    /// normalisation of Heading is done, so its range is whatever the source carries.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_PlayerPosition(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.PlayerPosition transformTo = new LORRALOR.Robotics.WelraRa.PlayerPosition();

        LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition)transformFrom;
        transformTo.Heading = iv_transformFrom.Heading; /* base type */
        transformTo.X = iv_transformFrom.X; /* base type */
        transformTo.Y = iv_transformFrom.Y; /* base type */

        return transformTo;
    }

    /// <summary>
    /// Reverse of the proxy-to-service PlayerPosition converter. It writes the same three fields to
    /// a new proxy PlayerPosition.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_PlayerPosition_TO_LORRALOR_Robotics_WelraRa_Proxy_PlayerPosition(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition transformTo = new LORRALOR.Robotics.WelraRa.Proxy.PlayerPosition();

        LORRALOR.Robotics.WelraRa.PlayerPosition iv_transformFrom = (LORRALOR.Robotics.WelraRa.PlayerPosition)transformFrom;
        transformTo.Heading = iv_transformFrom.Heading; /* base type */
        transformTo.X = iv_transformFrom.X; /* base type */
        transformTo.Y = iv_transformFrom.Y; /* base type */

        return transformTo;
    }

    /// <summary>
    /// FieldData does not go through a sibling converter. The target field on the service request
    /// accepts a SelsaFen proxy FieldDataClass, so a new instance of that type is created and
    /// filled from the source.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_FieldDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_FieldDataUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.FieldDataUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.FieldDataUpdateRequest();

        LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest)transformFrom;
        // The braces keep the creation, the copy and the assignment together under the non-null
        // branch. A null FieldData goes to the else branch and is written as null.
        if (iv_transformFrom.FieldData != null) {
            LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass transformTo1 = new LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass();
            // The source's CopyTo fills the freshly created object. The target request then holds
            // this new instance rather than the source's own FieldData reference.
            iv_transformFrom.FieldData.CopyTo(transformTo1);
            transformTo.FieldData = transformTo1;
        }
        else transformTo.FieldData = (LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass)null;

        return transformTo;
    }

    /// <summary>
    /// Same CopyTo scheme in the service-to-proxy direction, again producing a SelsaFen proxy
    /// FieldDataClass. Without the null branch, a null FieldData leaves the proxy request's initial
    /// value in place.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_FieldDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_FieldDataUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.Proxy.FieldDataUpdateRequest();

        LORRALOR.Robotics.WelraRa.FieldDataUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.FieldDataUpdateRequest)transformFrom;
        if (iv_transformFrom.FieldData != null) {
            LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass transformTo1 = new LORRALOR.Robotics.SelsaFen.Proxy.FieldDataClass();
            iv_transformFrom.FieldData.CopyTo(transformTo1);
             transformTo.FieldData = transformTo1;
        }
        return transformTo;
    }

    /// <summary>
    /// Converts the state update request by passing its GameStateData to the StateDataClass
    /// converter. The source request itself is not modified.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_StateDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_StateDataUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.StateDataUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.StateDataUpdateRequest();

        LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest)transformFrom;
        // A null GameStateData is written as null. Otherwise the target gets a new StateDataClass
        // holding the five copied values.
        if (iv_transformFrom.GameStateData != null)
            transformTo.GameStateData = (LORRALOR.Robotics.WelraRa.StateDataClass)(LORRALOR_Robotics_WelraRa_Proxy_StateDataClass_TO_LORRALOR_Robotics_WelraRa_StateDataClass(iv_transformFrom.GameStateData));
        else transformTo.GameStateData = (LORRALOR.Robotics.WelraRa.StateDataClass)null;

        return transformTo;
    }

    /// <summary>
    /// Service-to-proxy side of the state update. A null GameStateData is skipped, unlike in the
    /// reverse direction.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_StateDataUpdateRequest_TO_LORRALOR_Robotics_WelraRa_Proxy_StateDataUpdateRequest(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest transformTo = new LORRALOR.Robotics.WelraRa.Proxy.StateDataUpdateRequest();

        LORRALOR.Robotics.WelraRa.StateDataUpdateRequest iv_transformFrom = (LORRALOR.Robotics.WelraRa.StateDataUpdateRequest)transformFrom;
        if (iv_transformFrom.GameStateData != null)
             transformTo.GameStateData = (LORRALOR.Robotics.WelraRa.Proxy.StateDataClass)(LORRALOR_Robotics_WelraRa_StateDataClass_TO_LORRALOR_Robotics_WelraRa_Proxy_StateDataClass(iv_transformFrom.GameStateData));
        return transformTo;
    }

    /// <summary>
    /// Leaf converter for game state: four Active fields and ScoreInRightGoal are copied
    /// one-to-one, with no nested objects.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_Proxy_StateDataClass_TO_LORRALOR_Robotics_WelraRa_StateDataClass(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.StateDataClass transformTo = new LORRALOR.Robotics.WelraRa.StateDataClass();

        LORRALOR.Robotics.WelraRa.Proxy.StateDataClass iv_transformFrom = (LORRALOR.Robotics.WelraRa.Proxy.StateDataClass)transformFrom;
        // The values are copied as they are, with no checks. For example, a source with
        // Player1Active set and the other three cleared yields a target with exactly the same
        // pattern.
        transformTo.Player1Active = iv_transformFrom.Player1Active; /* base type */
        transformTo.Player2Active = iv_transformFrom.Player2Active; /* base type */
        transformTo.Oponent1Active = iv_transformFrom.Oponent1Active; /* base type */
        transformTo.Oponent2Active = iv_transformFrom.Oponent2Active; /* base type */
        transformTo.ScoreInRightGoal = iv_transformFrom.ScoreInRightGoal; /* base type */

        return transformTo;
    }

    /// <summary>
    /// Reverse of the proxy-to-service StateDataClass converter. It writes the same five fields to
    /// a new proxy StateDataClass, so a round trip keeps every Active flag and ScoreInRightGoal
    /// unchanged.
    /// </summary>
    public static object LORRALOR_Robotics_WelraRa_StateDataClass_TO_LORRALOR_Robotics_WelraRa_Proxy_StateDataClass(object transformFrom)
    {
        LORRALOR.Robotics.WelraRa.Proxy.StateDataClass transformTo = new LORRALOR.Robotics.WelraRa.Proxy.StateDataClass();

        LORRALOR.Robotics.WelraRa.StateDataClass iv_transformFrom = (LORRALOR.Robotics.WelraRa.StateDataClass)transformFrom;
        transformTo.Player1Active = iv_transformFrom.Player1Active; /* base type */
        transformTo.Player2Active = iv_transformFrom.Player2Active; /* base type */
        transformTo.Oponent1Active = iv_transformFrom.Oponent1Active; /* base type */
        transformTo.Oponent2Active = iv_transformFrom.Oponent2Active; /* base type */
        transformTo.ScoreInRightGoal = iv_transformFrom.ScoreInRightGoal; /* base type */

        return transformTo;
    }

    }
}
