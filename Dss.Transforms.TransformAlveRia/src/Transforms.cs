/*
 * Converts values between the service's own data types and their proxy counterparts, in both
 * directions, so that the DSS runtime can swap one representation for the other. The static
 * constructor calls Register, which hands each converter to the TransformBase registry:
 * AddProxyTransform is keyed on a proxy type and AddSourceTransform on a service type. Each
 * converter takes an untyped object and casts it to the type it expects. It then builds a fresh
 * target instance and copies the members across one by one. The AlveRiaState converters do not
 * copy their nested ColorVector members as references; they call the matching ColorVector
 * converter directly, so no object is shared between the source and the result.
 */
namespace Dss.Transforms.TransformAlveRia
{
	using Microsoft.Dss.Core.Attributes;
	using Microsoft.Dss.Core.Transforms;
	using Proxy = LORRALOR.Robotics.AlveRia.Proxy;
	using AlveRia = LORRALOR.Robotics.AlveRia;

	/// <summary>
	/// Transforms
	/// </summary>
	public class Transforms : TransformBase
	{
		/// <summary>
		/// The runtime runs a static constructor once, before the first use of the class, so
		/// registration happens as soon as anything touches Transforms and before any converter is
		/// looked up.
		/// </summary>
		static Transforms()
		{
			// Register is also public and static, so it can be called directly; this call makes
			// sure the table is filled even if nobody else calls it.
			Register();
		}
		
		/// <summary>
		/// This is the Register Function
		/// </summary>
		public static void Register()
		{
			// Each type gets a pair of lines: the proxy-to-service converter is registered under
			// the proxy type, and the service-to-proxy converter under the service type, so the
			// type of the object being converted picks the direction.
			AddProxyTransform(typeof(Proxy.AlveRiaState), new Transform(LORRALOR_Robotics_AlveRia_Proxy_AlveRiaState_TO_LORRALOR_Robotics_AlveRia_AlveRiaState));
			AddSourceTransform(typeof(AlveRia.AlveRiaState), new Transform(LORRALOR_Robotics_AlveRia_AlveRiaState_TO_LORRALOR_Robotics_AlveRia_Proxy_AlveRiaState));
			AddProxyTransform(typeof(AlveRia.Proxy.ColorVector), new Transform(LORRALOR_Robotics_AlveRia_Proxy_ColorVector_TO_LORRALOR_Robotics_AlveRia_ColorVector));
			AddSourceTransform(typeof(LORRALOR.Robotics.AlveRia.ColorVector), new Transform(LORRALOR_Robotics_AlveRia_ColorVector_TO_LORRALOR_Robotics_AlveRia_Proxy_ColorVector));
			AddProxyTransform(typeof(AlveRia.Proxy.FieldMeasures), new Transform(LORRALOR_Robotics_AlveRia_Proxy_FieldMeasures_TO_LORRALOR_Robotics_AlveRia_FieldMeasures));
			AddSourceTransform(typeof(LORRALOR.Robotics.AlveRia.FieldMeasures), new Transform(LORRALOR_Robotics_AlveRia_FieldMeasures_TO_LORRALOR_Robotics_AlveRia_Proxy_FieldMeasures));
			AddProxyTransform(typeof(AlveRia.Proxy.ObjectResult), new Transform(LORRALOR_Robotics_AlveRia_Proxy_ObjectResult_TO_LORRALOR_Robotics_AlveRia_ObjectResult));
			AddSourceTransform(typeof(LORRALOR.Robotics.AlveRia.ObjectResult), new Transform(LORRALOR_Robotics_AlveRia_ObjectResult_TO_LORRALOR_Robotics_AlveRia_Proxy_ObjectResult));
			// The point, rectangle and tracks types are registered in the same paired way as the
			// types above.
			AddProxyTransform(typeof(AlveRia.Proxy.PointType), new Transform(LORRALOR_Robotics_AlveRia_Proxy_PointType_TO_LORRALOR_Robotics_AlveRia_PointType));
			AddSourceTransform(typeof(LORRALOR.Robotics.AlveRia.PointType), new Transform(LORRALOR_Robotics_AlveRia_PointType_TO_LORRALOR_Robotics_AlveRia_Proxy_PointType));
			AddProxyTransform(typeof(AlveRia.Proxy.RectangleType), new Transform(LORRALOR_Robotics_AlveRia_Proxy_RectangleType_TO_LORRALOR_Robotics_AlveRia_RectangleType));
			AddSourceTransform(typeof(LORRALOR.Robotics.AlveRia.RectangleType), new Transform(LORRALOR_Robotics_AlveRia_RectangleType_TO_LORRALOR_Robotics_AlveRia_Proxy_RectangleType));
			AddProxyTransform(typeof(AlveRia.Proxy.BotTracksType), new Transform(LORRALOR_Robotics_AlveRia_Proxy_BotTracksType_TO_LORRALOR_Robotics_AlveRia_BotTracksType));
			AddSourceTransform(typeof(LORRALOR.Robotics.AlveRia.BotTracksType), new Transform(LORRALOR_Robotics_AlveRia_BotTracksType_TO_LORRALOR_Robotics_AlveRia_Proxy_BotTracksType));
		}
		
		/// <summary>
		/// This is the Transform Function for the AlveRiaState
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_Proxy_AlveRiaState_TO_LORRALOR_Robotics_AlveRia_AlveRiaState(object transformFrom)
		{
			// A new target is built on every call, so changing the returned state never reaches
			// the proxy object that was passed in.
			LORRALOR.Robotics.AlveRia.AlveRiaState transformTo = new LORRALOR.Robotics.AlveRia.AlveRiaState();
			// If transformFrom is of another type, this cast throws InvalidCastException. If it is
			// null, the cast succeeds but the next line throws NullReferenceException, so callers
			// must pass a non-null Proxy.AlveRiaState.
			Proxy.AlveRiaState cast = (Proxy.AlveRiaState)transformFrom;
			transformTo.WebCamPollingIntervalInMs = cast.WebCamPollingIntervalInMs;
			// Each of the four tracking colors is handled the same way: a non-null color is
			// converted through the ColorVector converter, and the result is cast back from
			// object.
			if( cast.TrackingObjectColorBall != null ) {
				transformTo.TrackingObjectColorBall = (LORRALOR.Robotics.AlveRia.ColorVector)LORRALOR_Robotics_AlveRia_Proxy_ColorVector_TO_LORRALOR_Robotics_AlveRia_ColorVector(cast.TrackingObjectColorBall);
			} else {
				// Setting null here means a missing color in the source stays missing in the
				// result, even if the AlveRiaState constructor gave the field a default value.
				transformTo.TrackingObjectColorBall = null;
			}
			if( cast.TrackingObjectColorYellow != null ) {
				transformTo.TrackingObjectColorYellow = (LORRALOR.Robotics.AlveRia.ColorVector)LORRALOR_Robotics_AlveRia_Proxy_ColorVector_TO_LORRALOR_Robotics_AlveRia_ColorVector(cast.TrackingObjectColorYellow);
			} else {
				transformTo.TrackingObjectColorYellow = null;
			}
			if( cast.TrackingObjectColorBlue != null ) {
				transformTo.TrackingObjectColorBlue = (LORRALOR.Robotics.AlveRia.ColorVector)LORRALOR_Robotics_AlveRia_Proxy_ColorVector_TO_LORRALOR_Robotics_AlveRia_ColorVector(cast.TrackingObjectColorBlue);
			} else {
				transformTo.TrackingObjectColorBlue = null;
			}
			if( cast.TrackingObjectColorPink != null ) {
				transformTo.TrackingObjectColorPink = (LORRALOR.Robotics.AlveRia.ColorVector)LORRALOR_Robotics_AlveRia_Proxy_ColorVector_TO_LORRALOR_Robotics_AlveRia_ColorVector(cast.TrackingObjectColorPink);
			} else {
				transformTo.TrackingObjectColorPink = null;
			}
			// ColorAreaThreshold is copied without any range check, so whatever value the proxy
			// carries reaches the service state unchanged.
			transformTo.ColorAreaThreshold = cast.ColorAreaThreshold;
			return transformTo;
		}
		
		/// <summary>
		/// This is the Transform Function for the AlveRiaState
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_AlveRiaState_TO_LORRALOR_Robotics_AlveRia_Proxy_AlveRiaState(object transformFrom)
		{
			// This is the reverse of the converter above, and it follows the same cast rules: the
			// wrong type throws InvalidCastException, and null throws on the first member read.
			Proxy.AlveRiaState transformTo = new Proxy.AlveRiaState();
			LORRALOR.Robotics.AlveRia.AlveRiaState cast = (LORRALOR.Robotics.AlveRia.AlveRiaState)transformFrom;
			transformTo.WebCamPollingIntervalInMs = cast.WebCamPollingIntervalInMs;
			// Each color is read once into a local, and the null check and the conversion both use
			// that same reference.
			LORRALOR.Robotics.AlveRia.ColorVector trackingObjectColorBallManaged = cast.TrackingObjectColorBall;
			// Unlike the proxy-to-service direction, there is no else branch here. A null source
			// color leaves the target field at whatever the Proxy.AlveRiaState constructor set,
			// which is not necessarily null.
			if( trackingObjectColorBallManaged != null ) {
				transformTo.TrackingObjectColorBall = (Proxy.ColorVector)LORRALOR_Robotics_AlveRia_ColorVector_TO_LORRALOR_Robotics_AlveRia_Proxy_ColorVector(trackingObjectColorBallManaged);
			}
			LORRALOR.Robotics.AlveRia.ColorVector trackingObjectColorYellowManaged = cast.TrackingObjectColorYellow;
			if( trackingObjectColorYellowManaged != null ) {
				transformTo.TrackingObjectColorYellow = (Proxy.ColorVector)LORRALOR_Robotics_AlveRia_ColorVector_TO_LORRALOR_Robotics_AlveRia_Proxy_ColorVector(trackingObjectColorYellowManaged);
			}
			LORRALOR.Robotics.AlveRia.ColorVector trackingObjectColorBlueManaged = cast.TrackingObjectColorBlue;
			if( trackingObjectColorBlueManaged != null ) {
				transformTo.TrackingObjectColorBlue = (Proxy.ColorVector)LORRALOR_Robotics_AlveRia_ColorVector_TO_LORRALOR_Robotics_AlveRia_Proxy_ColorVector(trackingObjectColorBlueManaged);
			}
			LORRALOR.Robotics.AlveRia.ColorVector trackingObjectColorPinkManaged = cast.TrackingObjectColorPink;
			if( trackingObjectColorPinkManaged != null ) {
				transformTo.TrackingObjectColorPink = (Proxy.ColorVector)LORRALOR_Robotics_AlveRia_ColorVector_TO_LORRALOR_Robotics_AlveRia_Proxy_ColorVector(trackingObjectColorPinkManaged);
			}
			// The threshold and the polling interval are copied directly, so their values pass
			// both ways unchanged.
			transformTo.ColorAreaThreshold = cast.ColorAreaThreshold;
			return transformTo;
		}
		
		/// <summary>
		/// This is the Transform Function for the ColorVector
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_Proxy_ColorVector_TO_LORRALOR_Robotics_AlveRia_ColorVector(object transformFrom)
		{
			LORRALOR.Robotics.AlveRia.ColorVector transformTo = new LORRALOR.Robotics.AlveRia.ColorVector();
			// Both AlveRiaState converters call this method for each non-null color. It can also
			// be reached on its own through the registry.
			Proxy.ColorVector cast = (Proxy.ColorVector)transformFrom;
			// Name is cast between the two sides' TrackingColor enums, which hold the same values.
			// Red, Green, Blue and SimilarityMeasure are copied by value.
			transformTo.Name = (LORRALOR.Robotics.AlveRia.ColorVector.TrackingColor)cast.Name;
			transformTo.Red = cast.Red;
			transformTo.Green = cast.Green;
			transformTo.Blue = cast.Blue;
			transformTo.SimilarityMeasure = cast.SimilarityMeasure;
			return transformTo;
		}
		
		/// <summary>
		/// This is the Transform Function for the ColorVector
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_ColorVector_TO_LORRALOR_Robotics_AlveRia_Proxy_ColorVector(object transformFrom)
		{
			Proxy.ColorVector transformTo = new Proxy.ColorVector();
			LORRALOR.Robotics.AlveRia.ColorVector cast = (LORRALOR.Robotics.AlveRia.ColorVector)transformFrom;
			// An enum cast works on the underlying number and does no checking. For example, if
			// cast.Name holds underlying value 2, the proxy's Name also holds 2, whatever member
			// that number names on the proxy side. An undefined value passes through unchanged
			// instead of throwing.
			transformTo.Name = (Proxy.ColorVector.TrackingColor)cast.Name;
			// The color channels and the similarity measure are plain value copies, with no
			// scaling or clamping in either direction.
			transformTo.Red = cast.Red;
			transformTo.Green = cast.Green;
			transformTo.Blue = cast.Blue;
			transformTo.SimilarityMeasure = cast.SimilarityMeasure;
			return transformTo;
		}
		
		/// <summary>
		/// This is the Transform Function for the FieldMeasures
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_Proxy_FieldMeasures_TO_LORRALOR_Robotics_AlveRia_FieldMeasures(object transformFrom)
		{
			// FieldMeasures holds no references, so this direction and its reverse are plain
			// member-by-member copies and the conversion round-trips exactly.
			LORRALOR.Robotics.AlveRia.FieldMeasures transformTo = new LORRALOR.Robotics.AlveRia.FieldMeasures();
			Proxy.FieldMeasures cast = (Proxy.FieldMeasures)transformFrom;
			// The timestamp is copied as-is, so a converted measurement keeps the time of the
			// original rather than the time of the conversion.
			transformTo.TimeStamp = cast.TimeStamp;
			// The eight X coordinates come first: the four corners, then the upper and lower ends
			// of the left and right goals. The Y coordinates below follow the same order. No
			// assignment depends on another, so the order does not matter.
			transformTo.TopLeftX = cast.TopLeftX;
			transformTo.TopRightX = cast.TopRightX;
			transformTo.BottomLeftX = cast.BottomLeftX;
			transformTo.BottomRightX = cast.BottomRightX;
			transformTo.LeftGoalUpperX = cast.LeftGoalUpperX;
			transformTo.LeftGoalLowerX = cast.LeftGoalLowerX;
			transformTo.RightGoalUpperX = cast.RightGoalUpperX;
			transformTo.RightGoalLowerX = cast.RightGoalLowerX;
			// Each Y value is paired by name with the X value above it; a coordinate added on one
			// side must be added to both lists and to both converters.
			transformTo.TopLeftY = cast.TopLeftY;
			transformTo.TopRightY = cast.TopRightY;
			transformTo.BottomLeftY = cast.BottomLeftY;
			transformTo.BottomRightY = cast.BottomRightY;
			transformTo.LeftGoalUpperY = cast.LeftGoalUpperY;
			transformTo.LeftGoalLowerY = cast.LeftGoalLowerY;
			transformTo.RightGoalUpperY = cast.RightGoalUpperY;
			transformTo.RightGoalLowerY = cast.RightGoalLowerY;
			return transformTo;
		}
		
		/// <summary>
		/// This is the Transform Function for the FieldMeasures
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_FieldMeasures_TO_LORRALOR_Robotics_AlveRia_Proxy_FieldMeasures(object transformFrom)
		{
			// This mirrors the proxy-to-service copy field for field. A member missing from either
			// converter would silently keep the default on the target side after a round trip.
			Proxy.FieldMeasures transformTo = new Proxy.FieldMeasures();
			LORRALOR.Robotics.AlveRia.FieldMeasures cast = (LORRALOR.Robotics.AlveRia.FieldMeasures)transformFrom;
			transformTo.TimeStamp = cast.TimeStamp;
			transformTo.TopLeftX = cast.TopLeftX;
			transformTo.TopRightX = cast.TopRightX;
			transformTo.BottomLeftX = cast.BottomLeftX;
			transformTo.BottomRightX = cast.BottomRightX;
			transformTo.LeftGoalUpperX = cast.LeftGoalUpperX;
			transformTo.LeftGoalLowerX = cast.LeftGoalLowerX;
			transformTo.RightGoalUpperX = cast.RightGoalUpperX;
			transformTo.RightGoalLowerX = cast.RightGoalLowerX;
			transformTo.TopLeftY = cast.TopLeftY;
			transformTo.TopRightY = cast.TopRightY;
			transformTo.BottomLeftY = cast.BottomLeftY;
			transformTo.BottomRightY = cast.BottomRightY;
			transformTo.LeftGoalUpperY = cast.LeftGoalUpperY;
			transformTo.LeftGoalLowerY = cast.LeftGoalLowerY;
			transformTo.RightGoalUpperY = cast.RightGoalUpperY;
			transformTo.RightGoalLowerY = cast.RightGoalLowerY;
			return transformTo;
		}
		
		/// <summary>
		/// This is the Transform Function for the ObjectResult
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_Proxy_ObjectResult_TO_LORRALOR_Robotics_AlveRia_ObjectResult(object transformFrom)
		{
			// ObjectResult is copied flatly as well: the detection flag, the mean position, the
			// area, the spread, and then the motion fields.
			LORRALOR.Robotics.AlveRia.ObjectResult transformTo = new LORRALOR.Robotics.AlveRia.ObjectResult();
			Proxy.ObjectResult cast = (Proxy.ObjectResult)transformFrom;
			// ObjectFound and MotionFound are copied independently of the values they describe.
			// XMean, Area, XMotion and the rest are copied even when their flag is false, so the
			// receiver must check the flag itself.
			transformTo.ObjectFound = cast.ObjectFound;
			transformTo.XMean = cast.XMean;
			transformTo.YMean = cast.YMean;
			transformTo.Area = cast.Area;
			transformTo.XStdDev = cast.XStdDev;
			transformTo.YStdDev = cast.YStdDev;
			// The motion block (MotionFound, XMotion, YMotion, MotionSize) is copied after the
			// object statistics and is unaffected by whether an object was found.
			transformTo.MotionFound = cast.MotionFound;
			transformTo.XMotion = cast.XMotion;
			transformTo.YMotion = cast.YMotion;
			transformTo.MotionSize = cast.MotionSize;
			return transformTo;
		}
		
		/// <summary>
		/// This is the Transform Function for the ObjectResult
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_ObjectResult_TO_LORRALOR_Robotics_AlveRia_Proxy_ObjectResult(object transformFrom)
		{
			// This is the service-to-proxy counterpart of the ObjectResult copy above, with the
			// same ten members in the same order, so a result survives a round trip unchanged.
			Proxy.ObjectResult transformTo = new Proxy.ObjectResult();
			// As in every converter here, the cast throws InvalidCastException on the wrong type,
			// and a null input fails at the first member read.
			LORRALOR.Robotics.AlveRia.ObjectResult cast = (LORRALOR.Robotics.AlveRia.ObjectResult)transformFrom;
			transformTo.ObjectFound = cast.ObjectFound;
			transformTo.XMean = cast.XMean;
			transformTo.YMean = cast.YMean;
			transformTo.Area = cast.Area;
			transformTo.XStdDev = cast.XStdDev;
			transformTo.YStdDev = cast.YStdDev;
			transformTo.MotionFound = cast.MotionFound;
			transformTo.XMotion = cast.XMotion;
			transformTo.YMotion = cast.YMotion;
			transformTo.MotionSize = cast.MotionSize;
			return transformTo;
		}
		
		static LORRALOR.Robotics.AlveRia.Proxy.PointType _cachedInstance0 = default(LORRALOR.Robotics.AlveRia.Proxy.PointType);
		
		static LORRALOR.Robotics.AlveRia.PointType _cachedInstance = default(LORRALOR.Robotics.AlveRia.PointType);
		
		/// <summary>
		/// This is the Transform Function for the PointType
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_Proxy_PointType_TO_LORRALOR_Robotics_AlveRia_PointType(object transformFrom)
		{
			// stub for type: LORRALOR.Robotics.AlveRia.PointType
			return _cachedInstance;
		}
		
		/// <summary>
		/// This is the Transform Function for the PointType
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_PointType_TO_LORRALOR_Robotics_AlveRia_Proxy_PointType(object transformFrom)
		{
			// stub for type: LORRALOR.Robotics.AlveRia.Proxy.PointType
			return _cachedInstance0;
		}
		
		static LORRALOR.Robotics.AlveRia.Proxy.RectangleType _cachedInstance2 = default(LORRALOR.Robotics.AlveRia.Proxy.RectangleType);
		
		static LORRALOR.Robotics.AlveRia.RectangleType _cachedInstance1 = default(LORRALOR.Robotics.AlveRia.RectangleType);
		
		/// <summary>
		/// This is the Transform Function for the RectangleType
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_Proxy_RectangleType_TO_LORRALOR_Robotics_AlveRia_RectangleType(object transformFrom)
		{
			// stub for type: LORRALOR.Robotics.AlveRia.RectangleType
			return _cachedInstance1;
		}
		
		/// <summary>
		/// This is the Transform Function for the RectangleType
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_RectangleType_TO_LORRALOR_Robotics_AlveRia_Proxy_RectangleType(object transformFrom)
		{
			// stub for type: LORRALOR.Robotics.AlveRia.Proxy.RectangleType
			return _cachedInstance2;
		}
		
		static LORRALOR.Robotics.AlveRia.Proxy.BotTracksType _cachedInstance4 = default(LORRALOR.Robotics.AlveRia.Proxy.BotTracksType);
		
		static LORRALOR.Robotics.AlveRia.BotTracksType _cachedInstance3 = default(LORRALOR.Robotics.AlveRia.BotTracksType);
		
		/// <summary>
		/// This is the Transform Function for the BotTracksType
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_Proxy_BotTracksType_TO_LORRALOR_Robotics_AlveRia_BotTracksType(object transformFrom)
		{
			// stub for type: LORRALOR.Robotics.AlveRia.BotTracksType
			return _cachedInstance3;
		}
		
		/// <summary>
		/// This is the Transform Function for the BotTracksType
		/// </summary>
		public static object LORRALOR_Robotics_AlveRia_BotTracksType_TO_LORRALOR_Robotics_AlveRia_Proxy_BotTracksType(object transformFrom)
		{
			// stub for type: LORRALOR.Robotics.AlveRia.Proxy.BotTracksType
			return _cachedInstance4;
		}
	}
}
