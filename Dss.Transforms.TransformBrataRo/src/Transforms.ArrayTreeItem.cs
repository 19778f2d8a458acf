/*
 * Converts the BrataRo Array and TreeItem message types between their proxy form and their service
 * form, with one static method for each direction, each taking and returning a plain object. Each
 * method casts its input to the expected source type, creates a new target and copies the fields
 * across. Arrays and lists are copied into new containers, so the result does not share them with
 * the source. Tree items are converted recursively, and nested calls on one thread share the
 * thread-static _treeItemsConverted map. Four of the shown conversions return a stored
 * _cachedInstance field instead of copying anything.
 */
using System;
using System.Collections.Generic;

using W3C.Soap;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.Core.Utility;


using DsspServiceParam = Microsoft.Dss.Services.Constructor.ServiceConstructionParameters;

namespace Dss.Transforms.TransformBrataRo
{
    public partial class Transforms : TransformBase
    {
	/// <summary>
	/// Copies every field of a proxy CreateRequest into a new service CreateRequest: the name, the
	/// type, the three dimension sizes, the three NameType fields, ValueString and Value1 to
	/// Value20, one plain assignment each. The cast throws InvalidCastException for an object of
	/// any other type. A null input passes the cast, then throws NullReferenceException at the
	/// first field read.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_CreateRequest_TO_BrataRo_Utils_Array_CreateRequest(object transformFrom) {
		BrataRo.Utils.Array.CreateRequest transformTo_ = new BrataRo.Utils.Array.CreateRequest();
		BrataRo.Utils.Array.Proxy.CreateRequest transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.CreateRequest)(transformFrom));
        	// Each field is assigned directly, so a reference-type value ends up shared by both
        	// requests rather than duplicated.
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Type = transformFromTyped_.Type;
        	transformTo_.Dimension1_Size = transformFromTyped_.Dimension1_Size;
        	transformTo_.Dimension2_Size = transformFromTyped_.Dimension2_Size;
        	transformTo_.Dimension3_Size = transformFromTyped_.Dimension3_Size;
        	transformTo_.NameTypeDim1 = transformFromTyped_.NameTypeDim1;
        	transformTo_.NameTypeDim1Dim2 = transformFromTyped_.NameTypeDim1Dim2;
        	transformTo_.NameTypeDim1Dim2Dim3 = transformFromTyped_.NameTypeDim1Dim2Dim3;
        	transformTo_.ValueString = transformFromTyped_.ValueString;
        	transformTo_.Value1 = transformFromTyped_.Value1;
        	transformTo_.Value2 = transformFromTyped_.Value2;
        	transformTo_.Value3 = transformFromTyped_.Value3;
        	transformTo_.Value4 = transformFromTyped_.Value4;
        	transformTo_.Value5 = transformFromTyped_.Value5;
        	transformTo_.Value6 = transformFromTyped_.Value6;
        	transformTo_.Value7 = transformFromTyped_.Value7;
        	transformTo_.Value8 = transformFromTyped_.Value8;
        	transformTo_.Value9 = transformFromTyped_.Value9;
        	transformTo_.Value10 = transformFromTyped_.Value10;
        	transformTo_.Value11 = transformFromTyped_.Value11;
        	transformTo_.Value12 = transformFromTyped_.Value12;
        	transformTo_.Value13 = transformFromTyped_.Value13;
        	transformTo_.Value14 = transformFromTyped_.Value14;
        	transformTo_.Value15 = transformFromTyped_.Value15;
        	transformTo_.Value16 = transformFromTyped_.Value16;
        	transformTo_.Value17 = transformFromTyped_.Value17;
        	transformTo_.Value18 = transformFromTyped_.Value18;
        	transformTo_.Value19 = transformFromTyped_.Value19;
        	transformTo_.Value20 = transformFromTyped_.Value20;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the proxy-to-service CreateRequest copy, with the same fields in the
	/// same order. A field added to only one of the two classes must be added to both methods, or
	/// it is silently dropped in one direction.
	/// </summary>
	public static object BrataRo_Utils_Array_CreateRequest_TO_BrataRo_Utils_Array_Proxy_CreateRequest(object transformFrom) {
		BrataRo.Utils.Array.Proxy.CreateRequest transformTo_ = new BrataRo.Utils.Array.Proxy.CreateRequest();
		BrataRo.Utils.Array.CreateRequest transformFromTyped_ = ((BrataRo.Utils.Array.CreateRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Type = transformFromTyped_.Type;
        	transformTo_.Dimension1_Size = transformFromTyped_.Dimension1_Size;
        	transformTo_.Dimension2_Size = transformFromTyped_.Dimension2_Size;
        	transformTo_.Dimension3_Size = transformFromTyped_.Dimension3_Size;
        	transformTo_.NameTypeDim1 = transformFromTyped_.NameTypeDim1;
        	transformTo_.NameTypeDim1Dim2 = transformFromTyped_.NameTypeDim1Dim2;
        	transformTo_.NameTypeDim1Dim2Dim3 = transformFromTyped_.NameTypeDim1Dim2Dim3;
        	transformTo_.ValueString = transformFromTyped_.ValueString;
        	transformTo_.Value1 = transformFromTyped_.Value1;
        	transformTo_.Value2 = transformFromTyped_.Value2;
        	transformTo_.Value3 = transformFromTyped_.Value3;
        	transformTo_.Value4 = transformFromTyped_.Value4;
        	transformTo_.Value5 = transformFromTyped_.Value5;
        	transformTo_.Value6 = transformFromTyped_.Value6;
        	transformTo_.Value7 = transformFromTyped_.Value7;
        	transformTo_.Value8 = transformFromTyped_.Value8;
        	transformTo_.Value9 = transformFromTyped_.Value9;
        	transformTo_.Value10 = transformFromTyped_.Value10;
        	transformTo_.Value11 = transformFromTyped_.Value11;
        	transformTo_.Value12 = transformFromTyped_.Value12;
        	transformTo_.Value13 = transformFromTyped_.Value13;
        	transformTo_.Value14 = transformFromTyped_.Value14;
        	transformTo_.Value15 = transformFromTyped_.Value15;
        	transformTo_.Value16 = transformFromTyped_.Value16;
        	transformTo_.Value17 = transformFromTyped_.Value17;
        	transformTo_.Value18 = transformFromTyped_.Value18;
        	transformTo_.Value19 = transformFromTyped_.Value19;
        	transformTo_.Value20 = transformFromTyped_.Value20;
        	return transformTo_;}
	/// <summary>
	/// Builds a service GetArrayInstanceResponse whose Instance is a clone of the proxy's array, or
	/// null when the proxy has none.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_GetArrayInstanceResponse_TO_BrataRo_Utils_Array_GetArrayInstanceResponse(object transformFrom) {
		BrataRo.Utils.Array.GetArrayInstanceResponse transformTo_ = new BrataRo.Utils.Array.GetArrayInstanceResponse();
		BrataRo.Utils.Array.Proxy.GetArrayInstanceResponse transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.GetArrayInstanceResponse)(transformFrom));
        	if ((transformFromTyped_.Instance != null))
	{
		// Array.Clone makes a shallow copy of the same length and element type. Value elements are
		// duplicated, but reference elements still point to the same objects as the source array.
		transformTo_.Instance = ((System.Array)(transformFromTyped_.Instance).Clone());
	}
	else
	{
		transformTo_.Instance = null;
	}
		return transformTo_;}
	/// <summary>
	/// This is the reverse of the GetArrayInstanceResponse conversion. When the source Instance is
	/// null, nothing is assigned, and the target keeps whatever Instance its constructor gave it.
	/// </summary>
	public static object BrataRo_Utils_Array_GetArrayInstanceResponse_TO_BrataRo_Utils_Array_Proxy_GetArrayInstanceResponse(object transformFrom) {
		BrataRo.Utils.Array.Proxy.GetArrayInstanceResponse transformTo_ = new BrataRo.Utils.Array.Proxy.GetArrayInstanceResponse();
		BrataRo.Utils.Array.GetArrayInstanceResponse transformFromTyped_ = ((BrataRo.Utils.Array.GetArrayInstanceResponse)(transformFrom));
        	// The array is read into a local once, so the null test and the clone both see the
        	// same reference.
        	System.Array Instance = transformFromTyped_.Instance;
        	if ((Instance != null))
	{
		transformTo_.Instance = ((System.Array)(Instance.Clone()));
	}
		return transformTo_;}
	/// <summary>
	/// Copies a proxy CreateArrayAsListRequest field by field into the service type. The fields are
	/// the same as in CreateRequest, so a change to one set of fields usually needs the same change
	/// here.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_CreateArrayAsListRequest_TO_BrataRo_Utils_Array_CreateArrayAsListRequest(object transformFrom) {
		BrataRo.Utils.Array.CreateArrayAsListRequest transformTo_ = new BrataRo.Utils.Array.CreateArrayAsListRequest();
		BrataRo.Utils.Array.Proxy.CreateArrayAsListRequest transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.CreateArrayAsListRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Type = transformFromTyped_.Type;
        	transformTo_.Dimension1_Size = transformFromTyped_.Dimension1_Size;
        	transformTo_.Dimension2_Size = transformFromTyped_.Dimension2_Size;
        	transformTo_.Dimension3_Size = transformFromTyped_.Dimension3_Size;
        	transformTo_.NameTypeDim1 = transformFromTyped_.NameTypeDim1;
        	transformTo_.NameTypeDim1Dim2 = transformFromTyped_.NameTypeDim1Dim2;
        	transformTo_.NameTypeDim1Dim2Dim3 = transformFromTyped_.NameTypeDim1Dim2Dim3;
        	transformTo_.ValueString = transformFromTyped_.ValueString;
        	transformTo_.Value1 = transformFromTyped_.Value1;
        	transformTo_.Value2 = transformFromTyped_.Value2;
        	transformTo_.Value3 = transformFromTyped_.Value3;
        	transformTo_.Value4 = transformFromTyped_.Value4;
        	transformTo_.Value5 = transformFromTyped_.Value5;
        	transformTo_.Value6 = transformFromTyped_.Value6;
        	transformTo_.Value7 = transformFromTyped_.Value7;
        	transformTo_.Value8 = transformFromTyped_.Value8;
        	transformTo_.Value9 = transformFromTyped_.Value9;
        	transformTo_.Value10 = transformFromTyped_.Value10;
        	transformTo_.Value11 = transformFromTyped_.Value11;
        	transformTo_.Value12 = transformFromTyped_.Value12;
        	transformTo_.Value13 = transformFromTyped_.Value13;
        	transformTo_.Value14 = transformFromTyped_.Value14;
        	transformTo_.Value15 = transformFromTyped_.Value15;
        	transformTo_.Value16 = transformFromTyped_.Value16;
        	transformTo_.Value17 = transformFromTyped_.Value17;
        	transformTo_.Value18 = transformFromTyped_.Value18;
        	transformTo_.Value19 = transformFromTyped_.Value19;
        	transformTo_.Value20 = transformFromTyped_.Value20;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the CreateArrayAsListRequest copy. Every field is assigned
	/// unconditionally, so null values carry over as null.
	/// </summary>
	public static object BrataRo_Utils_Array_CreateArrayAsListRequest_TO_BrataRo_Utils_Array_Proxy_CreateArrayAsListRequest(object transformFrom) {
		BrataRo.Utils.Array.Proxy.CreateArrayAsListRequest transformTo_ = new BrataRo.Utils.Array.Proxy.CreateArrayAsListRequest();
		BrataRo.Utils.Array.CreateArrayAsListRequest transformFromTyped_ = ((BrataRo.Utils.Array.CreateArrayAsListRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Type = transformFromTyped_.Type;
        	transformTo_.Dimension1_Size = transformFromTyped_.Dimension1_Size;
        	transformTo_.Dimension2_Size = transformFromTyped_.Dimension2_Size;
        	transformTo_.Dimension3_Size = transformFromTyped_.Dimension3_Size;
        	transformTo_.NameTypeDim1 = transformFromTyped_.NameTypeDim1;
        	transformTo_.NameTypeDim1Dim2 = transformFromTyped_.NameTypeDim1Dim2;
        	transformTo_.NameTypeDim1Dim2Dim3 = transformFromTyped_.NameTypeDim1Dim2Dim3;
        	transformTo_.ValueString = transformFromTyped_.ValueString;
        	transformTo_.Value1 = transformFromTyped_.Value1;
        	transformTo_.Value2 = transformFromTyped_.Value2;
        	transformTo_.Value3 = transformFromTyped_.Value3;
        	transformTo_.Value4 = transformFromTyped_.Value4;
        	transformTo_.Value5 = transformFromTyped_.Value5;
        	transformTo_.Value6 = transformFromTyped_.Value6;
        	transformTo_.Value7 = transformFromTyped_.Value7;
        	transformTo_.Value8 = transformFromTyped_.Value8;
        	transformTo_.Value9 = transformFromTyped_.Value9;
        	transformTo_.Value10 = transformFromTyped_.Value10;
        	transformTo_.Value11 = transformFromTyped_.Value11;
        	transformTo_.Value12 = transformFromTyped_.Value12;
        	transformTo_.Value13 = transformFromTyped_.Value13;
        	transformTo_.Value14 = transformFromTyped_.Value14;
        	transformTo_.Value15 = transformFromTyped_.Value15;
        	transformTo_.Value16 = transformFromTyped_.Value16;
        	transformTo_.Value17 = transformFromTyped_.Value17;
        	transformTo_.Value18 = transformFromTyped_.Value18;
        	transformTo_.Value19 = transformFromTyped_.Value19;
        	transformTo_.Value20 = transformFromTyped_.Value20;
        	return transformTo_;}
	/// <summary>
	/// Builds a service GetArrayAsListResponse by copying each of the eight typed lists (int, long,
	/// byte, char, float, double, string, bool) into a new List. The result can be changed without
	/// touching the proxy's lists, and a null list stays null.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_GetArrayAsListResponse_TO_BrataRo_Utils_Array_GetArrayAsListResponse(object transformFrom) {
		BrataRo.Utils.Array.GetArrayAsListResponse transformTo_ = new BrataRo.Utils.Array.GetArrayAsListResponse();
		BrataRo.Utils.Array.Proxy.GetArrayAsListResponse transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.GetArrayAsListResponse)(transformFrom));
        	if ((transformFromTyped_.ListOfInt != null))
	{
		// The new list is sized to the source Count before AddRange, so filling it never regrows
		// the buffer. For example, a 5-element ListOfInt gives a capacity-5 list holding the same
		// 5 values in order.
		int count = transformFromTyped_.ListOfInt.Count;
		System.Collections.Generic.List<int> tmp = new System.Collections.Generic.List<int>(count);
		tmp.AddRange(transformFromTyped_.ListOfInt);
		transformTo_.ListOfInt = tmp;
	}
	else
	{
		// The target field is set to null explicitly, so a null source list always gives a null
		// target list, whatever the constructor set.
		transformTo_.ListOfInt = null;
	}
        	if ((transformFromTyped_.ListOfLong != null))
	{
		int count1 = transformFromTyped_.ListOfLong.Count;
		System.Collections.Generic.List<long> tmp1 = new System.Collections.Generic.List<long>(count1);
		tmp1.AddRange(transformFromTyped_.ListOfLong);
		transformTo_.ListOfLong = tmp1;
	}
	else
	{
		transformTo_.ListOfLong = null;
	}
        	if ((transformFromTyped_.ListOfByte != null))
	{
		int count2 = transformFromTyped_.ListOfByte.Count;
		System.Collections.Generic.List<byte> tmp2 = new System.Collections.Generic.List<byte>(count2);
		tmp2.AddRange(transformFromTyped_.ListOfByte);
		transformTo_.ListOfByte = tmp2;
	}
	else
	{
		transformTo_.ListOfByte = null;
	}
        	if ((transformFromTyped_.ListOfChar != null))
	{
		int count3 = transformFromTyped_.ListOfChar.Count;
		System.Collections.Generic.List<char> tmp3 = new System.Collections.Generic.List<char>(count3);
		tmp3.AddRange(transformFromTyped_.ListOfChar);
		transformTo_.ListOfChar = tmp3;
	}
	else
	{
		transformTo_.ListOfChar = null;
	}
        	if ((transformFromTyped_.ListOfFloat != null))
	{
		int count4 = transformFromTyped_.ListOfFloat.Count;
		System.Collections.Generic.List<float> tmp4 = new System.Collections.Generic.List<float>(count4);
		tmp4.AddRange(transformFromTyped_.ListOfFloat);
		transformTo_.ListOfFloat = tmp4;
	}
	else
	{
		transformTo_.ListOfFloat = null;
	}
        	if ((transformFromTyped_.ListOfDouble != null))
	{
		int count5 = transformFromTyped_.ListOfDouble.Count;
		System.Collections.Generic.List<double> tmp5 = new System.Collections.Generic.List<double>(count5);
		tmp5.AddRange(transformFromTyped_.ListOfDouble);
		transformTo_.ListOfDouble = tmp5;
	}
	else
	{
		transformTo_.ListOfDouble = null;
	}
        	if ((transformFromTyped_.ListOfString != null))
	{
		int count6 = transformFromTyped_.ListOfString.Count;
		System.Collections.Generic.List<string> tmp6 = new System.Collections.Generic.List<string>(count6);
		// The strings themselves are not copied, only the references to them. Strings are
		// immutable, so sharing them cannot let one list change the other's contents.
		tmp6.AddRange(transformFromTyped_.ListOfString);
		transformTo_.ListOfString = tmp6;
	}
	else
	{
		transformTo_.ListOfString = null;
	}
        	if ((transformFromTyped_.ListOfBool != null))
	{
		int count7 = transformFromTyped_.ListOfBool.Count;
		System.Collections.Generic.List<bool> tmp7 = new System.Collections.Generic.List<bool>(count7);
		tmp7.AddRange(transformFromTyped_.ListOfBool);
		transformTo_.ListOfBool = tmp7;
	}
	else
	{
		transformTo_.ListOfBool = null;
	}
		return transformTo_;}
	/// <summary>
	/// This is the reverse of the GetArrayAsListResponse conversion, copying each non-null typed
	/// list into a fresh List of the same element type. A null source list is skipped rather than
	/// assigned, so that target field keeps the value the proxy constructor gave it.
	/// </summary>
	public static object BrataRo_Utils_Array_GetArrayAsListResponse_TO_BrataRo_Utils_Array_Proxy_GetArrayAsListResponse(object transformFrom) {
		BrataRo.Utils.Array.Proxy.GetArrayAsListResponse transformTo_ = new BrataRo.Utils.Array.Proxy.GetArrayAsListResponse();
		BrataRo.Utils.Array.GetArrayAsListResponse transformFromTyped_ = ((BrataRo.Utils.Array.GetArrayAsListResponse)(transformFrom));
        	// Each list is read once into a local, so the null check, Count and AddRange all work
        	// on the same reference.
        	System.Collections.Generic.List<int> ListOfInt = transformFromTyped_.ListOfInt;
        	if ((ListOfInt != null))
	{
		int count8 = ListOfInt.Count;
		System.Collections.Generic.List<int> tmp8 = new System.Collections.Generic.List<int>(count8);
		tmp8.AddRange(ListOfInt);
		transformTo_.ListOfInt = tmp8;
	}
        	System.Collections.Generic.List<long> ListOfLong = transformFromTyped_.ListOfLong;
        	if ((ListOfLong != null))
	{
		int count9 = ListOfLong.Count;
		System.Collections.Generic.List<long> tmp9 = new System.Collections.Generic.List<long>(count9);
		tmp9.AddRange(ListOfLong);
		transformTo_.ListOfLong = tmp9;
	}
        	System.Collections.Generic.List<byte> ListOfByte = transformFromTyped_.ListOfByte;
        	if ((ListOfByte != null))
	{
		int count10 = ListOfByte.Count;
		System.Collections.Generic.List<byte> tmp10 = new System.Collections.Generic.List<byte>(count10);
		tmp10.AddRange(ListOfByte);
		transformTo_.ListOfByte = tmp10;
	}
        	System.Collections.Generic.List<char> ListOfChar = transformFromTyped_.ListOfChar;
        	if ((ListOfChar != null))
	{
		int count11 = ListOfChar.Count;
		System.Collections.Generic.List<char> tmp11 = new System.Collections.Generic.List<char>(count11);
		tmp11.AddRange(ListOfChar);
		transformTo_.ListOfChar = tmp11;
	}
        	System.Collections.Generic.List<float> ListOfFloat = transformFromTyped_.ListOfFloat;
        	if ((ListOfFloat != null))
	{
		int count12 = ListOfFloat.Count;
		System.Collections.Generic.List<float> tmp12 = new System.Collections.Generic.List<float>(count12);
		tmp12.AddRange(ListOfFloat);
		transformTo_.ListOfFloat = tmp12;
	}
        	System.Collections.Generic.List<double> ListOfDouble = transformFromTyped_.ListOfDouble;
        	if ((ListOfDouble != null))
	{
		int count13 = ListOfDouble.Count;
		System.Collections.Generic.List<double> tmp13 = new System.Collections.Generic.List<double>(count13);
		tmp13.AddRange(ListOfDouble);
		transformTo_.ListOfDouble = tmp13;
	}
        	System.Collections.Generic.List<string> ListOfString = transformFromTyped_.ListOfString;
        	if ((ListOfString != null))
	{
		int count14 = ListOfString.Count;
		System.Collections.Generic.List<string> tmp14 = new System.Collections.Generic.List<string>(count14);
		tmp14.AddRange(ListOfString);
		transformTo_.ListOfString = tmp14;
	}
        	System.Collections.Generic.List<bool> ListOfBool = transformFromTyped_.ListOfBool;
        	if ((ListOfBool != null))
	{
		int count15 = ListOfBool.Count;
		System.Collections.Generic.List<bool> tmp15 = new System.Collections.Generic.List<bool>(count15);
		tmp15.AddRange(ListOfBool);
		transformTo_.ListOfBool = tmp15;
	}
		return transformTo_;}
	/// <summary>
	/// Copies a proxy SetValueRequest into a service SetValueRequest: the name, the value, the
	/// three dimension indices and the three NameValue fields. No value is checked or converted;
	/// each is assigned as it is.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_SetValueRequest_TO_BrataRo_Utils_Array_SetValueRequest(object transformFrom) {
		BrataRo.Utils.Array.SetValueRequest transformTo_ = new BrataRo.Utils.Array.SetValueRequest();
		BrataRo.Utils.Array.Proxy.SetValueRequest transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.SetValueRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Value = transformFromTyped_.Value;
        	transformTo_.Dimension1 = transformFromTyped_.Dimension1;
        	transformTo_.Dimension2 = transformFromTyped_.Dimension2;
        	transformTo_.Dimension3 = transformFromTyped_.Dimension3;
        	transformTo_.NameValueDim1 = transformFromTyped_.NameValueDim1;
        	transformTo_.NameValueDim1Dim2 = transformFromTyped_.NameValueDim1Dim2;
        	transformTo_.NameValueDim1Dim2Dim3 = transformFromTyped_.NameValueDim1Dim2Dim3;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the SetValueRequest copy, with the same eight fields and the same
	/// direct assignments.
	/// </summary>
	public static object BrataRo_Utils_Array_SetValueRequest_TO_BrataRo_Utils_Array_Proxy_SetValueRequest(object transformFrom) {
		BrataRo.Utils.Array.Proxy.SetValueRequest transformTo_ = new BrataRo.Utils.Array.Proxy.SetValueRequest();
		BrataRo.Utils.Array.SetValueRequest transformFromTyped_ = ((BrataRo.Utils.Array.SetValueRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Value = transformFromTyped_.Value;
        	transformTo_.Dimension1 = transformFromTyped_.Dimension1;
        	transformTo_.Dimension2 = transformFromTyped_.Dimension2;
        	transformTo_.Dimension3 = transformFromTyped_.Dimension3;
        	transformTo_.NameValueDim1 = transformFromTyped_.NameValueDim1;
        	transformTo_.NameValueDim1Dim2 = transformFromTyped_.NameValueDim1Dim2;
        	transformTo_.NameValueDim1Dim2Dim3 = transformFromTyped_.NameValueDim1Dim2Dim3;
        	return transformTo_;}
	/// <summary>
	/// Copies a proxy GetValueRequest (name, three dimension indices and the three NameDim fields)
	/// into the service type without any checks.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_GetValueRequest_TO_BrataRo_Utils_Array_GetValueRequest(object transformFrom) {
		BrataRo.Utils.Array.GetValueRequest transformTo_ = new BrataRo.Utils.Array.GetValueRequest();
		BrataRo.Utils.Array.Proxy.GetValueRequest transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.GetValueRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Dimension1 = transformFromTyped_.Dimension1;
        	transformTo_.Dimension2 = transformFromTyped_.Dimension2;
        	transformTo_.Dimension3 = transformFromTyped_.Dimension3;
        	transformTo_.NameDim1 = transformFromTyped_.NameDim1;
        	transformTo_.NameDim1Dim2 = transformFromTyped_.NameDim1Dim2;
        	transformTo_.NameDim1Dim2Dim3 = transformFromTyped_.NameDim1Dim2Dim3;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the GetValueRequest copy.
	/// </summary>
	public static object BrataRo_Utils_Array_GetValueRequest_TO_BrataRo_Utils_Array_Proxy_GetValueRequest(object transformFrom) {
		BrataRo.Utils.Array.Proxy.GetValueRequest transformTo_ = new BrataRo.Utils.Array.Proxy.GetValueRequest();
		BrataRo.Utils.Array.GetValueRequest transformFromTyped_ = ((BrataRo.Utils.Array.GetValueRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	transformTo_.Dimension1 = transformFromTyped_.Dimension1;
        	transformTo_.Dimension2 = transformFromTyped_.Dimension2;
        	transformTo_.Dimension3 = transformFromTyped_.Dimension3;
        	transformTo_.NameDim1 = transformFromTyped_.NameDim1;
        	transformTo_.NameDim1Dim2 = transformFromTyped_.NameDim1Dim2;
        	transformTo_.NameDim1Dim2Dim3 = transformFromTyped_.NameDim1Dim2Dim3;
        	return transformTo_;}
	/// <summary>
	/// Carries the single Value field from the proxy GetValueResponse to a new service response. If
	/// Value is a reference, both responses then point to the same object.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_GetValueResponse_TO_BrataRo_Utils_Array_GetValueResponse(object transformFrom) {
		BrataRo.Utils.Array.GetValueResponse transformTo_ = new BrataRo.Utils.Array.GetValueResponse();
		BrataRo.Utils.Array.Proxy.GetValueResponse transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.GetValueResponse)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the GetValueResponse conversion, copying only Value.
	/// </summary>
	public static object BrataRo_Utils_Array_GetValueResponse_TO_BrataRo_Utils_Array_Proxy_GetValueResponse(object transformFrom) {
		BrataRo.Utils.Array.Proxy.GetValueResponse transformTo_ = new BrataRo.Utils.Array.Proxy.GetValueResponse();
		BrataRo.Utils.Array.GetValueResponse transformFromTyped_ = ((BrataRo.Utils.Array.GetValueResponse)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// Only Name is carried across, since Name is the only field this request copies.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_GetArrayInstanceRequest_TO_BrataRo_Utils_Array_GetArrayInstanceRequest(object transformFrom) {
		BrataRo.Utils.Array.GetArrayInstanceRequest transformTo_ = new BrataRo.Utils.Array.GetArrayInstanceRequest();
		BrataRo.Utils.Array.Proxy.GetArrayInstanceRequest transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.GetArrayInstanceRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the GetArrayInstanceRequest conversion, again copying only Name.
	/// </summary>
	public static object BrataRo_Utils_Array_GetArrayInstanceRequest_TO_BrataRo_Utils_Array_Proxy_GetArrayInstanceRequest(object transformFrom) {
		BrataRo.Utils.Array.Proxy.GetArrayInstanceRequest transformTo_ = new BrataRo.Utils.Array.Proxy.GetArrayInstanceRequest();
		BrataRo.Utils.Array.GetArrayInstanceRequest transformFromTyped_ = ((BrataRo.Utils.Array.GetArrayInstanceRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	return transformTo_;}
	/// <summary>
	/// Copies just the Name of a proxy GetArrayAsListRequest into a new service request.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_GetArrayAsListRequest_TO_BrataRo_Utils_Array_GetArrayAsListRequest(object transformFrom) {
		BrataRo.Utils.Array.GetArrayAsListRequest transformTo_ = new BrataRo.Utils.Array.GetArrayAsListRequest();
		BrataRo.Utils.Array.Proxy.GetArrayAsListRequest transformFromTyped_ = ((BrataRo.Utils.Array.Proxy.GetArrayAsListRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the GetArrayAsListRequest conversion.
	/// </summary>
	public static object BrataRo_Utils_Array_GetArrayAsListRequest_TO_BrataRo_Utils_Array_Proxy_GetArrayAsListRequest(object transformFrom) {
		BrataRo.Utils.Array.Proxy.GetArrayAsListRequest transformTo_ = new BrataRo.Utils.Array.Proxy.GetArrayAsListRequest();
		BrataRo.Utils.Array.GetArrayAsListRequest transformFromTyped_ = ((BrataRo.Utils.Array.GetArrayAsListRequest)(transformFrom));
        	transformTo_.Name = transformFromTyped_.Name;
        	return transformTo_;}
	/// <summary>
	/// The input is not read at all. Every call returns whatever _cachedInstance47 holds, so all
	/// callers receive the same object while that field is unchanged, and a change made to it by
	/// one caller is seen by later ones.
	/// </summary>
	public static object BrataRo_Utils_Array_Proxy_ArrayState_TO_BrataRo_Utils_Array_ArrayState(object transformFrom) {
		return _cachedInstance47;
    	}
	/// <summary>
	/// Like the proxy-to-service ArrayState conversion, this ignores transformFrom and returns the
	/// object held in _cachedInstance48.
	/// </summary>
	public static object BrataRo_Utils_Array_ArrayState_TO_BrataRo_Utils_Array_Proxy_ArrayState(object transformFrom) {
		return _cachedInstance48;
    	}
	/// <summary>
	/// Copies the Value of a proxy TreeItem SetValueRequest into a new service request. This
	/// request holds no tree item, so no recursion or tracking is involved.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_SetValueRequest_TO_BrataRo_Utils_TreeItem_SetValueRequest(object transformFrom) {
		BrataRo.Utils.TreeItem.SetValueRequest transformTo_ = new BrataRo.Utils.TreeItem.SetValueRequest();
		BrataRo.Utils.TreeItem.Proxy.SetValueRequest transformFromTyped_ = ((BrataRo.Utils.TreeItem.Proxy.SetValueRequest)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the TreeItem SetValueRequest conversion.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_SetValueRequest_TO_BrataRo_Utils_TreeItem_Proxy_SetValueRequest(object transformFrom) {
		BrataRo.Utils.TreeItem.Proxy.SetValueRequest transformTo_ = new BrataRo.Utils.TreeItem.Proxy.SetValueRequest();
		BrataRo.Utils.TreeItem.SetValueRequest transformFromTyped_ = ((BrataRo.Utils.TreeItem.SetValueRequest)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// Carries Value from the proxy ValueResponse to the service ValueResponse.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_ValueResponse_TO_BrataRo_Utils_TreeItem_ValueResponse(object transformFrom) {
		BrataRo.Utils.TreeItem.ValueResponse transformTo_ = new BrataRo.Utils.TreeItem.ValueResponse();
		BrataRo.Utils.TreeItem.Proxy.ValueResponse transformFromTyped_ = ((BrataRo.Utils.TreeItem.Proxy.ValueResponse)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the ValueResponse conversion.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_ValueResponse_TO_BrataRo_Utils_TreeItem_Proxy_ValueResponse(object transformFrom) {
		BrataRo.Utils.TreeItem.Proxy.ValueResponse transformTo_ = new BrataRo.Utils.TreeItem.Proxy.ValueResponse();
		BrataRo.Utils.TreeItem.ValueResponse transformFromTyped_ = ((BrataRo.Utils.TreeItem.ValueResponse)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// Returns the object held in _cachedInstance49 and never reads transformFrom, so a null input
	/// is accepted here without error.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_ValueRequest_TO_BrataRo_Utils_TreeItem_ValueRequest(object transformFrom) {
		return _cachedInstance49;
    	}
	/// <summary>
	/// Returns the object held in _cachedInstance50 in the same way, without reading the input.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_ValueRequest_TO_BrataRo_Utils_TreeItem_Proxy_ValueRequest(object transformFrom) {
		return _cachedInstance50;
    	}
	/// <summary>
	/// Copies only the Value of a proxy AddNewChildRequest. The request carries a value rather than
	/// a tree item, so no tree is converted.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_AddNewChildRequest_TO_BrataRo_Utils_TreeItem_AddNewChildRequest(object transformFrom) {
		BrataRo.Utils.TreeItem.AddNewChildRequest transformTo_ = new BrataRo.Utils.TreeItem.AddNewChildRequest();
		BrataRo.Utils.TreeItem.Proxy.AddNewChildRequest transformFromTyped_ = ((BrataRo.Utils.TreeItem.Proxy.AddNewChildRequest)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the AddNewChildRequest conversion.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_AddNewChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_AddNewChildRequest(object transformFrom) {
		BrataRo.Utils.TreeItem.Proxy.AddNewChildRequest transformTo_ = new BrataRo.Utils.TreeItem.Proxy.AddNewChildRequest();
		BrataRo.Utils.TreeItem.AddNewChildRequest transformFromTyped_ = ((BrataRo.Utils.TreeItem.AddNewChildRequest)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	return transformTo_;}
	/// <summary>
	/// Copies the Index of a proxy IndexResponse into a new service IndexResponse.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_IndexResponse_TO_BrataRo_Utils_TreeItem_IndexResponse(object transformFrom) {
		BrataRo.Utils.TreeItem.IndexResponse transformTo_ = new BrataRo.Utils.TreeItem.IndexResponse();
		BrataRo.Utils.TreeItem.Proxy.IndexResponse transformFromTyped_ = ((BrataRo.Utils.TreeItem.Proxy.IndexResponse)(transformFrom));
        	transformTo_.Index = transformFromTyped_.Index;
        	return transformTo_;}
	/// <summary>
	/// This is the reverse of the IndexResponse conversion.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_IndexResponse_TO_BrataRo_Utils_TreeItem_Proxy_IndexResponse(object transformFrom) {
		BrataRo.Utils.TreeItem.Proxy.IndexResponse transformTo_ = new BrataRo.Utils.TreeItem.Proxy.IndexResponse();
		BrataRo.Utils.TreeItem.IndexResponse transformFromTyped_ = ((BrataRo.Utils.TreeItem.IndexResponse)(transformFrom));
        	transformTo_.Index = transformFromTyped_.Index;
        	return transformTo_;}
	/// <summary>
	/// Converts a proxy AddChildRequest by running its Child through the full tree-item conversion.
	/// The result is therefore a new service item, together with its whole reachable parent and
	/// child graph, rather than a shared reference.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_AddChildRequest_TO_BrataRo_Utils_TreeItem_AddChildRequest(object transformFrom) {
		BrataRo.Utils.TreeItem.AddChildRequest transformTo_ = new BrataRo.Utils.TreeItem.AddChildRequest();
		BrataRo.Utils.TreeItem.Proxy.AddChildRequest transformFromTyped_ = ((BrataRo.Utils.TreeItem.Proxy.AddChildRequest)(transformFrom));
        	if ((transformFromTyped_.Child != null))
	{
		// This call starts a fresh tracking map, because _treeItemsConverted is null at this point
		// on the thread. Items converted here are therefore never matched with items from another
		// request.
		transformTo_.Child = ((BrataRo.Utils.TreeItem.TreeItem)(BrataRo_Utils_TreeItem_Proxy_TreeItem_TO_BrataRo_Utils_TreeItem_TreeItem(transformFromTyped_.Child)));
	}
	else
	{
		transformTo_.Child = null;
	}
		return transformTo_;}
	/// <summary>
	/// This is the reverse of the AddChildRequest conversion. A null Child is not assigned, so the
	/// proxy keeps the constructor's Child.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_AddChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_AddChildRequest(object transformFrom) {
		BrataRo.Utils.TreeItem.Proxy.AddChildRequest transformTo_ = new BrataRo.Utils.TreeItem.Proxy.AddChildRequest();
		BrataRo.Utils.TreeItem.AddChildRequest transformFromTyped_ = ((BrataRo.Utils.TreeItem.AddChildRequest)(transformFrom));
        	BrataRo.Utils.TreeItem.TreeItem tmp16 = transformFromTyped_.Child;
        	if ((tmp16 != null))
	{
		transformTo_.Child = ((BrataRo.Utils.TreeItem.Proxy.TreeItem)(BrataRo_Utils_TreeItem_TreeItem_TO_BrataRo_Utils_TreeItem_Proxy_TreeItem(tmp16)));
	}
		return transformTo_;}
	/// <summary>
	/// The tree items met so far in the tree conversion under way on this thread, each with its
	/// new item, so that a Parent or child met again (a child's Parent links back) is the item
	/// already built, not a conversion that never ends.
	/// </summary>
	[System.ThreadStatic]
	static Dictionary<object, object> _treeItemsConverted;

	/// <summary>
	/// This builds a new service tree item from a proxy item. It recurses into both Parent and
	/// Childs; an item already met in this conversion gives the item already built for it.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_TreeItem_TO_BrataRo_Utils_TreeItem_TreeItem(object transformFrom) {
		// The lookup comes first, so an item reached again through Parent or Childs returns the
		// object already being built instead of starting another copy. This is the step that makes
		// a cycle end.
		object converted;
		if (_treeItemsConverted != null && _treeItemsConverted.TryGetValue(transformFrom, out converted))
			return converted;
		// Only the call that finds no map is the outermost one. It alone creates the map and, in
		// the finally block, clears it again, so every nested recursive call shares the same map.
		bool outermost = _treeItemsConverted == null;
		if (outermost)
			_treeItemsConverted = new Dictionary<object, object>();
		try {
		BrataRo.Utils.TreeItem.TreeItem transformTo_ = new BrataRo.Utils.TreeItem.TreeItem();
		// The new item is stored before Parent and Childs are converted. Suppose root R has child
		// C whose Parent is R. Converting R stores R then R', converts C to C', then finds R
		// already in the map, so C'.Parent becomes R' and R'.Childs becomes [C'].
		_treeItemsConverted[transformFrom] = transformTo_;
		// The cast comes after the map entry is written, so a wrong input type leaves a stray
		// entry. The finally block discards it when this is the outermost call.
		BrataRo.Utils.TreeItem.Proxy.TreeItem transformFromTyped_ = ((BrataRo.Utils.TreeItem.Proxy.TreeItem)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	if ((transformFromTyped_.Parent != null))
	{
		// The parent is converted by a recursive call, which in turn converts that parent's own
		// parent and children, or is the item already built for it in this call.
		transformTo_.Parent = ((BrataRo.Utils.TreeItem.TreeItem)(BrataRo_Utils_TreeItem_Proxy_TreeItem_TO_BrataRo_Utils_TreeItem_TreeItem(transformFromTyped_.Parent)));
	}
	else
	{
		transformTo_.Parent = null;
	}
        	// Childs is copied in index order, and the new list has the same count. A null entry
        	// stays null at its position; for example, [A, null, B] becomes [A', null, B'].
        	if ((transformFromTyped_.Childs != null))
	{
		int count16 = transformFromTyped_.Childs.Count;
		System.Collections.Generic.List<BrataRo.Utils.TreeItem.TreeItem> tmp17 = new System.Collections.Generic.List<BrataRo.Utils.TreeItem.TreeItem>(count16);
		for (int i1 = 0; (i1 < count16); i1 = (i1 + 1))
		{
			BrataRo.Utils.TreeItem.TreeItem tmp18 = null;
			if ((transformFromTyped_.Childs[i1] != null))
			{
				// A child already met, for instance one also reachable through another parent,
				// maps to the same converted object. Shared subtrees therefore stay shared in the
				// result instead of being duplicated.
				tmp18 = ((BrataRo.Utils.TreeItem.TreeItem)(BrataRo_Utils_TreeItem_Proxy_TreeItem_TO_BrataRo_Utils_TreeItem_TreeItem(transformFromTyped_.Childs[i1])));
			}
			else
			{
				tmp18 = null;
			}
			tmp17.Add(tmp18);
		}
		transformTo_.Childs = tmp17;
	}
	else
	{
		transformTo_.Childs = null;
	}
		// Even when this item is complete, items deeper in the graph may still point back to it
		// through the map. The map is dropped only when the outermost call unwinds.
		return transformTo_;
		} finally {
			// The map is cleared inside finally, so an exception thrown partway through a
			// conversion cannot leave a stale map behind. A stale map would make the next
			// conversion on this thread return items from the failed one.
			if (outermost)
				_treeItemsConverted = null;
		}}
	/// <summary>
	/// This is the reverse of the proxy-to-service tree conversion, with the same recursion into
	/// Parent and Childs and the same tracking of the items met.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_TreeItem_TO_BrataRo_Utils_TreeItem_Proxy_TreeItem(object transformFrom) {
		// The lookup into the shared thread-static map happens before any new object is created,
		// exactly as in the proxy-to-service direction.
		object converted;
		if (_treeItemsConverted != null && _treeItemsConverted.TryGetValue(transformFrom, out converted))
			return converted;
		// Both directions use the same _treeItemsConverted field. The outermost call of either
		// direction owns the map and clears it when it finishes.
		bool outermost = _treeItemsConverted == null;
		if (outermost)
			_treeItemsConverted = new Dictionary<object, object>();
		try {
		BrataRo.Utils.TreeItem.Proxy.TreeItem transformTo_ = new BrataRo.Utils.TreeItem.Proxy.TreeItem();
		// Registering the proxy item before reading Parent and Childs lets a child whose Parent
		// points back to this item resolve to it without recursing again.
		_treeItemsConverted[transformFrom] = transformTo_;
		BrataRo.Utils.TreeItem.TreeItem transformFromTyped_ = ((BrataRo.Utils.TreeItem.TreeItem)(transformFrom));
        	transformTo_.Value = transformFromTyped_.Value;
        	// A null Parent is skipped rather than assigned, so the proxy item keeps the Parent
        	// its constructor set.
        	BrataRo.Utils.TreeItem.TreeItem tmp19 = transformFromTyped_.Parent;
        	if ((tmp19 != null))
	{
		transformTo_.Parent = ((BrataRo.Utils.TreeItem.Proxy.TreeItem)(BrataRo_Utils_TreeItem_TreeItem_TO_BrataRo_Utils_TreeItem_Proxy_TreeItem(tmp19)));
	}
        	// Childs is read once into a local. The loop count comes from Count before iterating,
        	// so the loop runs exactly that many times over the list as it was when read.
        	System.Collections.Generic.List<BrataRo.Utils.TreeItem.TreeItem> Childs = transformFromTyped_.Childs;
        	if ((Childs != null))
	{
		int count17 = Childs.Count;
		System.Collections.Generic.List<BrataRo.Utils.TreeItem.Proxy.TreeItem> tmp20 = new System.Collections.Generic.List<BrataRo.Utils.TreeItem.Proxy.TreeItem>(count17);
		for (int i2 = 0; (i2 < count17); i2 = (i2 + 1))
		{
			// tmp21 starts as null, so a null source child appends a null entry and keeps the
			// indices of the other children unchanged.
			BrataRo.Utils.TreeItem.Proxy.TreeItem tmp21 = null;
			BrataRo.Utils.TreeItem.TreeItem tmp22 = Childs[i2];
			if ((tmp22 != null))
			{
				tmp21 = ((BrataRo.Utils.TreeItem.Proxy.TreeItem)(BrataRo_Utils_TreeItem_TreeItem_TO_BrataRo_Utils_TreeItem_Proxy_TreeItem(tmp22)));
			}
			tmp20.Add(tmp21);
		}
		transformTo_.Childs = tmp20;
	}
		return transformTo_;
		} finally {
			if (outermost)
				_treeItemsConverted = null;
		}}
	/// <summary>
	/// Returns the object held in _cachedInstance51 and never reads the input.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_GetTreeItemRequest_TO_BrataRo_Utils_TreeItem_GetTreeItemRequest(object transformFrom) {
		return _cachedInstance51;
    	}
	/// <summary>
	/// Returns the object held in _cachedInstance52, again ignoring transformFrom.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_GetTreeItemRequest_TO_BrataRo_Utils_TreeItem_Proxy_GetTreeItemRequest(object transformFrom) {
		return _cachedInstance52;
    	}
	/// <summary>
	/// Converts a proxy NodeResponse by running its Node through the full tree-item conversion, so
	/// the response gets its own copy of every item reachable from that node.
	/// </summary>
	public static object BrataRo_Utils_TreeItem_Proxy_NodeResponse_TO_BrataRo_Utils_TreeItem_NodeResponse(object transformFrom) {
		BrataRo.Utils.TreeItem.NodeResponse transformTo_ = new BrataRo.Utils.TreeItem.NodeResponse();
		BrataRo.Utils.TreeItem.Proxy.NodeResponse transformFromTyped_ = ((BrataRo.Utils.TreeItem.Proxy.NodeResponse)(transformFrom));
        	// A null Node gives a null result directly, without entering the tree conversion or
        	// creating a tracking map.
        	if ((transformFromTyped_.Node != null))
	{
		transformTo_.Node = ((BrataRo.Utils.TreeItem.TreeItem)(BrataRo_Utils_TreeItem_Proxy_TreeItem_TO_BrataRo_Utils_TreeItem_TreeItem(transformFromTyped_.Node)));
	}
	else
	{
		transformTo_.Node = null;
	}
		return transformTo_;}
}
}
