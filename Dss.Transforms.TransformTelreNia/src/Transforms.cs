/*
 * Converts the TelreNia service's state, vision-data update request and vision data between their
 * proxy types and their service-side types, in both directions. The static constructor runs
 * Register, which hands each conversion method to the DSS TransformBase as a delegate keyed by the
 * type it converts from. Proxy types go in through AddProxyTransform and service-side types
 * through AddSourceTransform. The request conversions hand their nested Data payload to the
 * VisionData conversions, which copy each field across one by one. The two state conversions
 * ignore their input and return one of two static objects shared by every caller.
 */
using Dss.Transforms.TransformTelreNia;
using LORRALOR.Robotics.Services.TelreNia;
using LORRALOR.Robotics.Services.TelreNia.Proxy;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;

namespace Dss.Transforms.TransformTelreNia
{
    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        /// <summary>
        /// Returned by the service-to-proxy state conversion. It is built once, when the class is
        /// initialised, so every caller of that conversion gets this same object.
        /// </summary>
        private static LORRALOR.Robotics.Services.TelreNia.Proxy.TelreNiaState _cachedInstance0 = new LORRALOR.Robotics.Services.TelreNia.Proxy.TelreNiaState();
        /// <summary>
        /// Returned by the proxy-to-service state conversion. It is built once and shared in the
        /// same way, so a change made by one caller is seen by every later caller.
        /// </summary>
        private static LORRALOR.Robotics.Services.TelreNia.TelreNiaState _cachedInstance = new LORRALOR.Robotics.Services.TelreNia.TelreNiaState();
        
        /// <summary>
        /// Runs before the first use of any static member of the class, so the conversions are
        /// registered as soon as the class is touched.
        /// </summary>
        static Transforms()
        {
            Register();
        }
        
        /// <summary>
        /// Public, so it can also be called directly. A direct call runs the six registrations
        /// again after the static constructor has already run them once.
        /// </summary>
        public static void Register()
        {
            // The registrations come in pairs, one for each direction. The delegate for the proxy
            // type produces the service-side type, and the delegate for the service-side type
            // produces the proxy type.
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.Services.TelreNia.Proxy.TelreNiaState), new Microsoft.Dss.Core.Attributes.Transform(LORRALOR_Robotics_Services_TelreNia_Proxy_TelreNiaState_TO_LORRALOR_Robotics_Services_TelreNia_TelreNiaState));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.Services.TelreNia.TelreNiaState), new Microsoft.Dss.Core.Attributes.Transform(LORRALOR_Robotics_Services_TelreNia_TelreNiaState_TO_LORRALOR_Robotics_Services_TelreNia_Proxy_TelreNiaState));
            // The request conversions call the VisionData conversions registered just below. Each
            // method is named directly, so the order of registration does not matter to them.
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest), new Microsoft.Dss.Core.Attributes.Transform(LORRALOR_Robotics_Services_TelreNia_Proxy_VisionDataUpdateRequest_TO_LORRALOR_Robotics_Services_TelreNia_VisionDataUpdateRequest));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.Services.TelreNia.VisionDataUpdateRequest), new Microsoft.Dss.Core.Attributes.Transform(LORRALOR_Robotics_Services_TelreNia_VisionDataUpdateRequest_TO_LORRALOR_Robotics_Services_TelreNia_Proxy_VisionDataUpdateRequest));
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData), new Microsoft.Dss.Core.Attributes.Transform(LORRALOR_Robotics_Services_TelreNia_Proxy_VisionData_TO_LORRALOR_Robotics_Services_TelreNia_VisionData));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(LORRALOR.Robotics.Services.TelreNia.VisionData), new Microsoft.Dss.Core.Attributes.Transform(LORRALOR_Robotics_Services_TelreNia_VisionData_TO_LORRALOR_Robotics_Services_TelreNia_Proxy_VisionData));
        }
        
        /// <summary>
        /// transformFrom is never read. The result is always the shared _cachedInstance, not a copy
        /// of the incoming state.
        /// </summary>
        public static object LORRALOR_Robotics_Services_TelreNia_Proxy_TelreNiaState_TO_LORRALOR_Robotics_Services_TelreNia_TelreNiaState(object transformFrom)
        {
            return _cachedInstance;
        }
        
        /// <summary>
        /// Mirrors the method above. It ignores its input and always returns the shared
        /// _cachedInstance0.
        /// </summary>
        public static object LORRALOR_Robotics_Services_TelreNia_TelreNiaState_TO_LORRALOR_Robotics_Services_TelreNia_Proxy_TelreNiaState(object transformFrom)
        {
            return _cachedInstance0;
        }
        
        public static object LORRALOR_Robotics_Services_TelreNia_Proxy_VisionDataUpdateRequest_TO_LORRALOR_Robotics_Services_TelreNia_VisionDataUpdateRequest(object transformFrom)
        {
            LORRALOR.Robotics.Services.TelreNia.VisionDataUpdateRequest transformTo = new LORRALOR.Robotics.Services.TelreNia.VisionDataUpdateRequest();
            // A null transformFrom passes this cast but fails on the next line when Data is read.
            // An object of any other type throws InvalidCastException here.
            LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest from_ = ((LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest)(transformFrom));
            // Data is converted only when present. The nested result is a new VisionData, so the
            // two requests share no payload object.
            if ((from_.Data != null))
            {
                transformTo.Data = ((LORRALOR.Robotics.Services.TelreNia.VisionData)(LORRALOR_Robotics_Services_TelreNia_Proxy_VisionData_TO_LORRALOR_Robotics_Services_TelreNia_VisionData(from_.Data)));
            }
            else
            {
                // The null case is written out explicitly, so a missing payload gives a request
                // with Data set to null.
                transformTo.Data = null;
            }
            return transformTo;
        }
        
        public static object LORRALOR_Robotics_Services_TelreNia_VisionDataUpdateRequest_TO_LORRALOR_Robotics_Services_TelreNia_Proxy_VisionDataUpdateRequest(object transformFrom)
        {
            LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest transformTo = new LORRALOR.Robotics.Services.TelreNia.Proxy.VisionDataUpdateRequest();
            LORRALOR.Robotics.Services.TelreNia.VisionDataUpdateRequest from_ = ((LORRALOR.Robotics.Services.TelreNia.VisionDataUpdateRequest)(transformFrom));
            // Data is read once into a local, which is then tested and passed on.
            LORRALOR.Robotics.Services.TelreNia.VisionData valueData2 = from_.Data;
            // Unlike the opposite direction, there is no else branch. When the source Data is
            // null, transformTo.Data keeps whatever value a freshly built proxy request holds.
            if ((valueData2 != null))
            {
                transformTo.Data = ((LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData)(LORRALOR_Robotics_Services_TelreNia_VisionData_TO_LORRALOR_Robotics_Services_TelreNia_Proxy_VisionData(valueData2)));
            }
            return transformTo;
        }
        
        public static object LORRALOR_Robotics_Services_TelreNia_Proxy_VisionData_TO_LORRALOR_Robotics_Services_TelreNia_VisionData(object transformFrom)
        {
            // Builds a new target object and fills it by plain assignment, so the copy keeps the
            // source values exactly, with no scaling or range check.
            LORRALOR.Robotics.Services.TelreNia.VisionData transformTo = new LORRALOR.Robotics.Services.TelreNia.VisionData();
            LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData from_ = ((LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData)(transformFrom));
            // The X coordinates are copied as a group first, then the Y coordinates in the same
            // corner-and-goal order. For example, TopLeftX is copied here and TopLeftY further
            // down.
            transformTo.TimeStamp = from_.TimeStamp;
            transformTo.TopLeftX = from_.TopLeftX;
            transformTo.TopRightX = from_.TopRightX;
            transformTo.BottomLeftX = from_.BottomLeftX;
            transformTo.BottomRightX = from_.BottomRightX;
            transformTo.LeftGoalUpperX = from_.LeftGoalUpperX;
            transformTo.LeftGoalLowerX = from_.LeftGoalLowerX;
            transformTo.RightGoalUpperX = from_.RightGoalUpperX;
            transformTo.RightGoalLowerX = from_.RightGoalLowerX;
            transformTo.TopLeftY = from_.TopLeftY;
            transformTo.TopRightY = from_.TopRightY;
            transformTo.BottomLeftY = from_.BottomLeftY;
            transformTo.BottomRightY = from_.BottomRightY;
            transformTo.LeftGoalUpperY = from_.LeftGoalUpperY;
            transformTo.LeftGoalLowerY = from_.LeftGoalLowerY;
            transformTo.RightGoalUpperY = from_.RightGoalUpperY;
            transformTo.RightGoalLowerY = from_.RightGoalLowerY;
            // The ball and the four players follow. Each player has X, Y and H copied in that
            // order, for example BluePlayer1X, BluePlayer1Y and then BluePlayer1H.
            transformTo.BallX = from_.BallX;
            transformTo.BallY = from_.BallY;
            transformTo.BluePlayer1X = from_.BluePlayer1X;
            transformTo.BluePlayer1Y = from_.BluePlayer1Y;
            transformTo.BluePlayer1H = from_.BluePlayer1H;
            transformTo.BluePlayer2X = from_.BluePlayer2X;
            transformTo.BluePlayer2Y = from_.BluePlayer2Y;
            transformTo.BluePlayer2H = from_.BluePlayer2H;
            transformTo.YellowPlayer1X = from_.YellowPlayer1X;
            transformTo.YellowPlayer1Y = from_.YellowPlayer1Y;
            transformTo.YellowPlayer1H = from_.YellowPlayer1H;
            transformTo.YellowPlayer2X = from_.YellowPlayer2X;
            transformTo.YellowPlayer2Y = from_.YellowPlayer2Y;
            transformTo.YellowPlayer2H = from_.YellowPlayer2H;
            // Valid is copied as it stands. No field is checked against it, so the conversion
            // copies the data whether or not it is marked valid.
            transformTo.Valid = from_.Valid;
            return transformTo;
        }
        
        public static object LORRALOR_Robotics_Services_TelreNia_VisionData_TO_LORRALOR_Robotics_Services_TelreNia_Proxy_VisionData(object transformFrom)
        {
            // The field-by-field reverse of the proxy-to-service copy above. A field added to
            // VisionData must be added to both methods, or it is lost in one direction.
            LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData transformTo = new LORRALOR.Robotics.Services.TelreNia.Proxy.VisionData();
            // As with the other conversions, a null or wrongly typed transformFrom fails here or
            // on the first field read.
            LORRALOR.Robotics.Services.TelreNia.VisionData from_ = ((LORRALOR.Robotics.Services.TelreNia.VisionData)(transformFrom));
            transformTo.TimeStamp = from_.TimeStamp;
            transformTo.TopLeftX = from_.TopLeftX;
            transformTo.TopRightX = from_.TopRightX;
            transformTo.BottomLeftX = from_.BottomLeftX;
            transformTo.BottomRightX = from_.BottomRightX;
            transformTo.LeftGoalUpperX = from_.LeftGoalUpperX;
            transformTo.LeftGoalLowerX = from_.LeftGoalLowerX;
            transformTo.RightGoalUpperX = from_.RightGoalUpperX;
            transformTo.RightGoalLowerX = from_.RightGoalLowerX;
            transformTo.TopLeftY = from_.TopLeftY;
            transformTo.TopRightY = from_.TopRightY;
            transformTo.BottomLeftY = from_.BottomLeftY;
            transformTo.BottomRightY = from_.BottomRightY;
            transformTo.LeftGoalUpperY = from_.LeftGoalUpperY;
            transformTo.LeftGoalLowerY = from_.LeftGoalLowerY;
            transformTo.RightGoalUpperY = from_.RightGoalUpperY;
            transformTo.RightGoalLowerY = from_.RightGoalLowerY;
            transformTo.BallX = from_.BallX;
            transformTo.BallY = from_.BallY;
            transformTo.BluePlayer1X = from_.BluePlayer1X;
            transformTo.BluePlayer1Y = from_.BluePlayer1Y;
            transformTo.BluePlayer1H = from_.BluePlayer1H;
            transformTo.BluePlayer2X = from_.BluePlayer2X;
            transformTo.BluePlayer2Y = from_.BluePlayer2Y;
            transformTo.BluePlayer2H = from_.BluePlayer2H;
            transformTo.YellowPlayer1X = from_.YellowPlayer1X;
            transformTo.YellowPlayer1Y = from_.YellowPlayer1Y;
            transformTo.YellowPlayer1H = from_.YellowPlayer1H;
            transformTo.YellowPlayer2X = from_.YellowPlayer2X;
            transformTo.YellowPlayer2Y = from_.YellowPlayer2Y;
            transformTo.YellowPlayer2H = from_.YellowPlayer2H;
            // Valid is the last field copied in both directions, so the two methods can be
            // compared line by line.
            transformTo.Valid = from_.Valid;
            return transformTo;
        }
    }
}
