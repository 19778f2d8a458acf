/*
 * Converts DSS messages and state objects between the BrataRo.Utils Hashtable, ArrayList and Queue
 * types and their Proxy counterparts, with one static method per type and direction. Every method
 * takes and returns object, so callers pass and receive untyped values. Messages with fields are
 * rebuilt: the input is cast to the source type, a fresh target is constructed and each field is
 * copied by assignment. For the other request and state types, the method never reads its input
 * and returns a _cachedInstance field of this partial class, so all callers share whatever object
 * that field holds. Only the GetInstance responses duplicate their payload, cloning the wrapped
 * System.Collections object so the input and the result never hold the same collection.
 */
using Microsoft.Dss.Core.Transforms;
using BrataRo.Utils.Hashtable.Proxy;
using BrataRo.Utils.Hashtable;
using BrataRo.Utils.ArrayList.Proxy;
using BrataRo.Utils.ArrayList;
using BrataRo.Utils.Queue.Proxy;
using BrataRo.Utils.Queue;
namespace Dss.Transforms.TransformBrataRo
{
	
	public partial class Transforms: TransformBase
	{ 
		
		/// <summary>
		/// Rebuilds a proxy EnumerateKeyResponse as the local type by copying Key. The explicit
		/// cast throws InvalidCastException for any other input type, and a null input fails at the
		/// cast or at the Key read, so callers must pass a non-null instance of exactly the proxy
		/// type.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_Proxy_EnumerateKeyResponse_TO_BrataRo_Utils_Hashtable_EnumerateKeyResponse(
			object transformFrom)
		{
			BrataRo.Utils.Hashtable.EnumerateKeyResponse returnVar = 
				new BrataRo.Utils.Hashtable.EnumerateKeyResponse();
			
			BrataRo.Utils.Hashtable.Proxy.EnumerateKeyResponse tempVar = 
				(BrataRo.Utils.Hashtable.Proxy.EnumerateKeyResponse)transformFrom;
			
			// Plain assignment: if Key is a reference type, the new response shares the input's
			// object instead of getting a copy.
			returnVar.Key = tempVar.Key;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse of the transform above; running both in turn gives a third object whose Key
		/// equals the first one's.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_EnumerateKeyResponse_TO_BrataRo_Utils_Hashtable_Proxy_EnumerateKeyResponse(
			object transformFrom)
		{
			BrataRo.Utils.Hashtable.Proxy.EnumerateKeyResponse returnVar = 
				new BrataRo.Utils.Hashtable.Proxy.EnumerateKeyResponse();
			
			BrataRo.Utils.Hashtable.EnumerateKeyResponse tempVar = 
				(BrataRo.Utils.Hashtable.EnumerateKeyResponse)transformFrom;
			
			returnVar.Key = tempVar.Key;
			return returnVar;
		}
		
		/// <summary>
		/// Never touches transformFrom, so null or a wrong-typed argument still succeeds; the
		/// result is whatever _cachedInstance81 holds at call time, the same reference on every
		/// call while that field is unchanged.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_Proxy_EnumerateValueRequest_TO_BrataRo_Utils_Hashtable_EnumerateValueRequest(
			object transformFrom)
		{
			return _cachedInstance81;
		}
		
		/// <summary>
		/// Same pattern in the other direction, backed by a separate field, _cachedInstance82,
		/// rather than the one used for proxy to local.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_EnumerateValueRequest_TO_BrataRo_Utils_Hashtable_Proxy_EnumerateValueRequest(
			object transformFrom)
		{
			return _cachedInstance82;
		}
		
		/// <summary>
		/// Returns the shared _cachedInstance83 without casting or reading the input, so no fields
		/// of the incoming request reach the result.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_Proxy_GetInstanceRequest_TO_BrataRo_Utils_Hashtable_GetInstanceRequest(
			object transformFrom)
		{
			return _cachedInstance83;
		}
		
		/// <summary>
		/// Reverse of the GetInstanceRequest transform above, again returning a shared field
		/// instead of a new object.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_GetInstanceRequest_TO_BrataRo_Utils_Hashtable_Proxy_GetInstanceRequest(
			object transformFrom)
		{
			return _cachedInstance84;
		}
		
		/// <summary>
		/// Unlike the field-copying transforms, this one duplicates its payload. The wrapped
		/// Hashtable is cloned through ICloneable, and Hashtable.Clone makes a shallow copy. Later
		/// Add or Remove calls on either table do not show in the other, but both tables still
		/// point at the same key and value objects.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_Proxy_GetInstanceResponse_TO_BrataRo_Utils_Hashtable_GetInstanceResponse(
			object transformFrom)
		{

			BrataRo.Utils.Hashtable.GetInstanceResponse returnVar = 
				new BrataRo.Utils.Hashtable.GetInstanceResponse();
			
			BrataRo.Utils.Hashtable.Proxy.GetInstanceResponse tempVar = 
				(BrataRo.Utils.Hashtable.Proxy.GetInstanceResponse)transformFrom;
			
			// Calling Clone on a null Instance would throw NullReferenceException, so null is
			// checked first and carried over as a null Instance.
			if(tempVar.Instance != null)
			{
				// Clone returns object, hence the cast back to Hashtable; for a table with two
				// entries, the result is a new table holding the same two key/value references.
				returnVar.Instance = 
					(System.Collections.Hashtable)((System.ICloneable)tempVar.Instance).Clone();
			}
			else
			{
				returnVar.Instance = null;
			}
			return returnVar;
		}
		
		/// <summary>
		/// Reverse direction of the clone above. Here a null Instance takes no branch, so the
		/// result keeps whatever Instance the proxy response's constructor gave it rather than
		/// being set to null explicitly.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_GetInstanceResponse_TO_BrataRo_Utils_Hashtable_Proxy_GetInstanceResponse(
			object transformFrom)
		{
			BrataRo.Utils.Hashtable.Proxy.GetInstanceResponse returnVar = 
				new BrataRo.Utils.Hashtable.Proxy.GetInstanceResponse();
			
			BrataRo.Utils.Hashtable.GetInstanceResponse tempVar = 
				(BrataRo.Utils.Hashtable.GetInstanceResponse)transformFrom;
			
			// Read once into a local, so the null check and the Clone call work on the same
			// reference.
			System.Collections.Hashtable transformFromVar = tempVar.Instance;
			if(transformFromVar != null)
			{
				returnVar.Instance = 
					(System.Collections.Hashtable)((System.ICloneable)transformFromVar).Clone();
			}
			return returnVar;
		}
		
		/// <summary>
		/// The table's contents are not carried through state conversion either; the result is
		/// _cachedInstance85 whatever the input is.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_Proxy_HashtableState_TO_BrataRo_Utils_Hashtable_HashtableState(
			object transformFrom)
		{
			return _cachedInstance85;
		}
		
		/// <summary>
		/// Returns _cachedInstance86 and ignores the input, in the same way as the proxy-to-local
		/// state transform.
		/// </summary>
		public static object BrataRo_Utils_Hashtable_HashtableState_TO_BrataRo_Utils_Hashtable_Proxy_HashtableState(
			object transformFrom)
		{
			return _cachedInstance86;
		}
		
		/// <summary>
		/// Copies only the element to add; a null Value is copied like any other value, with no
		/// check in this transform.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_AddRequest_TO_BrataRo_Utils_ArrayList_AddRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.AddRequest returnVar = 
				new BrataRo.Utils.ArrayList.AddRequest();
			
			BrataRo.Utils.ArrayList.Proxy.AddRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.AddRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse of the AddRequest transform above, with the same by-assignment copy of Value.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_AddRequest_TO_BrataRo_Utils_ArrayList_Proxy_AddRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.AddRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.AddRequest();
			
			BrataRo.Utils.ArrayList.AddRequest tempVar = 
				(BrataRo.Utils.ArrayList.AddRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Count is copied as-is with no range check, so 0 or any other value passes through
		/// unchanged.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_CountResponse_TO_BrataRo_Utils_ArrayList_CountResponse(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.CountResponse returnVar = 
				new BrataRo.Utils.ArrayList.CountResponse();
			
			BrataRo.Utils.ArrayList.Proxy.CountResponse tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.CountResponse)transformFrom;
			
			returnVar.Count = tempVar.Count;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse of the ArrayList count transform; the Count value crosses unchanged in both
		/// directions.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_CountResponse_TO_BrataRo_Utils_ArrayList_Proxy_CountResponse(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.CountResponse returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.CountResponse();
			
			BrataRo.Utils.ArrayList.CountResponse tempVar = 
				(BrataRo.Utils.ArrayList.CountResponse)transformFrom;
			
			returnVar.Count = tempVar.Count;
			return returnVar;
		}
		
		/// <summary>
		/// Carries both the position and the element. Index is not range-checked here, so an index
		/// past the end is copied just like a valid one.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_InsertRequest_TO_BrataRo_Utils_ArrayList_InsertRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.InsertRequest returnVar = 
				new BrataRo.Utils.ArrayList.InsertRequest();
			
			BrataRo.Utils.ArrayList.Proxy.InsertRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.InsertRequest)transformFrom;
			
			returnVar.Index = tempVar.Index;
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse InsertRequest transform; as above, the order of the two assignments does not
		/// matter because they write separate fields.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_InsertRequest_TO_BrataRo_Utils_ArrayList_Proxy_InsertRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.InsertRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.InsertRequest();
			
			BrataRo.Utils.ArrayList.InsertRequest tempVar = 
				(BrataRo.Utils.ArrayList.InsertRequest)transformFrom;
			
			returnVar.Index = tempVar.Index;
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Removal by value: only Value is carried, while RemoveAtRequest below carries only Index,
		/// so each request keeps exactly one selector.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_RemoveRequest_TO_BrataRo_Utils_ArrayList_RemoveRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.RemoveRequest returnVar = 
				new BrataRo.Utils.ArrayList.RemoveRequest();
			
			BrataRo.Utils.ArrayList.Proxy.RemoveRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.RemoveRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse RemoveRequest transform, copying the single Value field.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_RemoveRequest_TO_BrataRo_Utils_ArrayList_Proxy_RemoveRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.RemoveRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.RemoveRequest();
			
			BrataRo.Utils.ArrayList.RemoveRequest tempVar = 
				(BrataRo.Utils.ArrayList.RemoveRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Copies the numeric Index and nothing else; a negative or too-large index is passed
		/// through without any check.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_RemoveAtRequest_TO_BrataRo_Utils_ArrayList_RemoveAtRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.RemoveAtRequest returnVar = 
				new BrataRo.Utils.ArrayList.RemoveAtRequest();
			
			BrataRo.Utils.ArrayList.Proxy.RemoveAtRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.RemoveAtRequest)transformFrom;
			
			returnVar.Index = tempVar.Index;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse of the RemoveAtRequest transform, copying Index back to the proxy type.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_RemoveAtRequest_TO_BrataRo_Utils_ArrayList_Proxy_RemoveAtRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.RemoveAtRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.RemoveAtRequest();
			
			BrataRo.Utils.ArrayList.RemoveAtRequest tempVar = 
				(BrataRo.Utils.ArrayList.RemoveAtRequest)transformFrom;
			
			returnVar.Index = tempVar.Index;
			return returnVar;
		}
		
		/// <summary>
		/// Carries only Index, the same single field as RemoveAtRequest, but into a different
		/// request type.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_ValueRequest_TO_BrataRo_Utils_ArrayList_ValueRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.ValueRequest returnVar = 
				new BrataRo.Utils.ArrayList.ValueRequest();
			
			BrataRo.Utils.ArrayList.Proxy.ValueRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.ValueRequest)transformFrom;
			
			returnVar.Index = tempVar.Index;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse ValueRequest transform; Index is copied unchanged.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_ValueRequest_TO_BrataRo_Utils_ArrayList_Proxy_ValueRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.ValueRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.ValueRequest();
			
			BrataRo.Utils.ArrayList.ValueRequest tempVar = 
				(BrataRo.Utils.ArrayList.ValueRequest)transformFrom;
			
			returnVar.Index = tempVar.Index;
			return returnVar;
		}
		
		/// <summary>
		/// Copies the element held in Value by assignment, so a reference-typed element is shared
		/// rather than duplicated.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_ValueResponse_TO_BrataRo_Utils_ArrayList_ValueResponse(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.ValueResponse returnVar = 
				new BrataRo.Utils.ArrayList.ValueResponse();
			
			BrataRo.Utils.ArrayList.Proxy.ValueResponse tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.ValueResponse)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse ValueResponse transform with the same shared-reference copy.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_ValueResponse_TO_BrataRo_Utils_ArrayList_Proxy_ValueResponse(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.ValueResponse returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.ValueResponse();
			
			BrataRo.Utils.ArrayList.ValueResponse tempVar = 
				(BrataRo.Utils.ArrayList.ValueResponse)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Copies the Value to look for; whatever equality the list uses, it is not applied here.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_ContainsRequest_TO_BrataRo_Utils_ArrayList_ContainsRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.ContainsRequest returnVar = 
				new BrataRo.Utils.ArrayList.ContainsRequest();
			
			BrataRo.Utils.ArrayList.Proxy.ContainsRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.ContainsRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse ContainsRequest transform, copying Value unchanged.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_ContainsRequest_TO_BrataRo_Utils_ArrayList_Proxy_ContainsRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.ContainsRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.ContainsRequest();
			
			BrataRo.Utils.ArrayList.ContainsRequest tempVar = 
				(BrataRo.Utils.ArrayList.ContainsRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Result is copied unchanged, so a true stays true and a false stays false in the rebuilt
		/// response.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_BoolResponse_TO_BrataRo_Utils_ArrayList_BoolResponse(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.BoolResponse returnVar = 
				new BrataRo.Utils.ArrayList.BoolResponse();
			
			BrataRo.Utils.ArrayList.Proxy.BoolResponse tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.BoolResponse)transformFrom;
			
			returnVar.Result = tempVar.Result;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse BoolResponse transform for the ArrayList namespace.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_BoolResponse_TO_BrataRo_Utils_ArrayList_Proxy_BoolResponse(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.BoolResponse returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.BoolResponse();
			
			BrataRo.Utils.ArrayList.BoolResponse tempVar = 
				(BrataRo.Utils.ArrayList.BoolResponse)transformFrom;
			
			returnVar.Result = tempVar.Result;
			return returnVar;
		}
		
		/// <summary>
		/// Only Value is copied; this transform neither sorts anything nor checks that the list is
		/// sorted.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_BinarySearchRequest_TO_BrataRo_Utils_ArrayList_BinarySearchRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.BinarySearchRequest returnVar = 
				new BrataRo.Utils.ArrayList.BinarySearchRequest();
			
			BrataRo.Utils.ArrayList.Proxy.BinarySearchRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.BinarySearchRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse BinarySearchRequest transform, copying Value.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_BinarySearchRequest_TO_BrataRo_Utils_ArrayList_Proxy_BinarySearchRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.BinarySearchRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.BinarySearchRequest();
			
			BrataRo.Utils.ArrayList.BinarySearchRequest tempVar = 
				(BrataRo.Utils.ArrayList.BinarySearchRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Index is copied unchanged, including any negative value, which this transform does not
		/// interpret.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_IndexResponse_TO_BrataRo_Utils_ArrayList_IndexResponse(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.IndexResponse returnVar = 
				new BrataRo.Utils.ArrayList.IndexResponse();
			
			BrataRo.Utils.ArrayList.Proxy.IndexResponse tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.IndexResponse)transformFrom;
			
			returnVar.Index = tempVar.Index;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse IndexResponse transform.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_IndexResponse_TO_BrataRo_Utils_ArrayList_Proxy_IndexResponse(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.IndexResponse returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.IndexResponse();
			
			BrataRo.Utils.ArrayList.IndexResponse tempVar = 
				(BrataRo.Utils.ArrayList.IndexResponse)transformFrom;
			
			returnVar.Index = tempVar.Index;
			return returnVar;
		}
		
		/// <summary>
		/// Copies the Value whose position is sought; only that one field exists in the copy.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_IndexOfRequest_TO_BrataRo_Utils_ArrayList_IndexOfRequest(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.IndexOfRequest returnVar = 
				new BrataRo.Utils.ArrayList.IndexOfRequest();
			
			BrataRo.Utils.ArrayList.Proxy.IndexOfRequest tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.IndexOfRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse IndexOfRequest transform.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_IndexOfRequest_TO_BrataRo_Utils_ArrayList_Proxy_IndexOfRequest(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.IndexOfRequest returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.IndexOfRequest();
			
			BrataRo.Utils.ArrayList.IndexOfRequest tempVar = 
				(BrataRo.Utils.ArrayList.IndexOfRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Field-less conversion: returns the shared _cachedInstance87 and ignores the argument,
		/// like the other request transforms that follow.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_CountRequest_TO_BrataRo_Utils_ArrayList_CountRequest(
			object transformFrom)
		{
			return _cachedInstance87;
		}
		
		public static object BrataRo_Utils_ArrayList_CountRequest_TO_BrataRo_Utils_ArrayList_Proxy_CountRequest(
			object transformFrom)
		{
			return _cachedInstance88;
		}
		
		/// <summary>
		/// SortRequest carries nothing across, since the method returns _cachedInstance89 without
		/// looking at its input.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_SortRequest_TO_BrataRo_Utils_ArrayList_SortRequest(
			object transformFrom)
		{
			return _cachedInstance89;
		}
		
		public static object BrataRo_Utils_ArrayList_SortRequest_TO_BrataRo_Utils_ArrayList_Proxy_SortRequest(
			object transformFrom)
		{
			return _cachedInstance90;
		}
		
		/// <summary>
		/// ReverseRequest is handled the same way, returning _cachedInstance91 in this direction
		/// and _cachedInstance92 in the other.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_ReverseRequest_TO_BrataRo_Utils_ArrayList_ReverseRequest(
			object transformFrom)
		{
			return _cachedInstance91;
		}
		
		public static object BrataRo_Utils_ArrayList_ReverseRequest_TO_BrataRo_Utils_ArrayList_Proxy_ReverseRequest(
			object transformFrom)
		{
			return _cachedInstance92;
		}
		
		/// <summary>
		/// ClearRequest likewise maps to a shared field, so every caller receives the same object
		/// while _cachedInstance93 is unchanged.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_ClearRequest_TO_BrataRo_Utils_ArrayList_ClearRequest(
			object transformFrom)
		{
			return _cachedInstance93;
		}
		
		public static object BrataRo_Utils_ArrayList_ClearRequest_TO_BrataRo_Utils_ArrayList_Proxy_ClearRequest(
			object transformFrom)
		{
			return _cachedInstance94;
		}
		
		/// <summary>
		/// EnumerateRequest returns _cachedInstance95 and never casts the input, so even a null
		/// argument succeeds.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_EnumerateRequest_TO_BrataRo_Utils_ArrayList_EnumerateRequest(
			object transformFrom)
		{
			return _cachedInstance95;
		}
		
		public static object BrataRo_Utils_ArrayList_EnumerateRequest_TO_BrataRo_Utils_ArrayList_Proxy_EnumerateRequest(
			object transformFrom)
		{
			return _cachedInstance96;
		}
		
		
		/// <summary>
		/// Index and Value are copied together, so each element stays paired with its position in
		/// the rebuilt response.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_EnumerateResponse_TO_BrataRo_Utils_ArrayList_EnumerateResponse(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.EnumerateResponse returnVar = 
				new BrataRo.Utils.ArrayList.EnumerateResponse();
			
			BrataRo.Utils.ArrayList.Proxy.EnumerateResponse tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.EnumerateResponse)transformFrom;
			
			returnVar.Index = tempVar.Index;
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse EnumerateResponse transform, copying the same Index and Value pair.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_EnumerateResponse_TO_BrataRo_Utils_ArrayList_Proxy_EnumerateResponse(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.EnumerateResponse returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.EnumerateResponse();
			
			BrataRo.Utils.ArrayList.EnumerateResponse tempVar = 
				(BrataRo.Utils.ArrayList.EnumerateResponse)transformFrom;
			
			returnVar.Index = tempVar.Index;
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Returns _cachedInstance97 without reading the request, matching the Hashtable
		/// GetInstanceRequest transform.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_GetInstanceRequest_TO_BrataRo_Utils_ArrayList_GetInstanceRequest(
			object transformFrom)
		{
			return _cachedInstance97;
		}
		
		public static object BrataRo_Utils_ArrayList_GetInstanceRequest_TO_BrataRo_Utils_ArrayList_Proxy_GetInstanceRequest(
			object transformFrom)
		{
			return _cachedInstance98;
		}
		
		/// <summary>
		/// Clones the wrapped ArrayList through ICloneable. ArrayList.Clone is a shallow copy: for
		/// a list holding three items, the result is a new list of the same three references, so
		/// adding to or removing from one list leaves the other unchanged.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_GetInstanceResponse_TO_BrataRo_Utils_ArrayList_GetInstanceResponse(
			object transformFrom)
		{

			BrataRo.Utils.ArrayList.GetInstanceResponse returnVar = 
				new BrataRo.Utils.ArrayList.GetInstanceResponse();
			
			BrataRo.Utils.ArrayList.Proxy.GetInstanceResponse tempVar = 
				(BrataRo.Utils.ArrayList.Proxy.GetInstanceResponse)transformFrom;
			
			// The null check keeps Clone from being called on a missing list; a null Instance is
			// carried over as null.
			if(tempVar.Instance != null)
			{
				returnVar.Instance = 
					(System.Collections.ArrayList)((System.ICloneable)tempVar.Instance).Clone();
			}
			else
			{
				returnVar.Instance = null;
			}
			return returnVar;
		}
		
		/// <summary>
		/// Reverse of the ArrayList clone. A null Instance skips the branch, leaving the proxy
		/// response's Instance at whatever its constructor set.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_GetInstanceResponse_TO_BrataRo_Utils_ArrayList_Proxy_GetInstanceResponse(
			object transformFrom)
		{
			BrataRo.Utils.ArrayList.Proxy.GetInstanceResponse returnVar = 
				new BrataRo.Utils.ArrayList.Proxy.GetInstanceResponse();
			
			BrataRo.Utils.ArrayList.GetInstanceResponse tempVar = 
				(BrataRo.Utils.ArrayList.GetInstanceResponse)transformFrom;
			
			// Read once so that the null check and the Clone call see the same list.
			System.Collections.ArrayList transformFromVar = tempVar.Instance;
			if(transformFromVar != null)
			{
				returnVar.Instance = 
					(System.Collections.ArrayList)((System.ICloneable)transformFromVar).Clone();
			}
			return returnVar;
		}
		
		/// <summary>
		/// ArrayList state conversion does not carry the list; the result is _cachedInstance99
		/// regardless of the input.
		/// </summary>
		public static object BrataRo_Utils_ArrayList_Proxy_ArrayListState_TO_BrataRo_Utils_ArrayList_ArrayListState(
			object transformFrom)
		{
			return _cachedInstance99;
		}
		
		public static object BrataRo_Utils_ArrayList_ArrayListState_TO_BrataRo_Utils_ArrayList_Proxy_ArrayListState(
			object transformFrom)
		{
			return _cachedInstance100;
		}
		
		/// <summary>
		/// Copies the element to enqueue by assignment; the queue itself is not touched here.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_EnqueueRequest_TO_BrataRo_Utils_Queue_EnqueueRequest(
			object transformFrom)
		{

			BrataRo.Utils.Queue.EnqueueRequest returnVar = 
				new BrataRo.Utils.Queue.EnqueueRequest();
			
			BrataRo.Utils.Queue.Proxy.EnqueueRequest tempVar = 
				(BrataRo.Utils.Queue.Proxy.EnqueueRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse EnqueueRequest transform.
		/// </summary>
		public static object BrataRo_Utils_Queue_EnqueueRequest_TO_BrataRo_Utils_Queue_Proxy_EnqueueRequest(
			object transformFrom)
		{
			BrataRo.Utils.Queue.Proxy.EnqueueRequest returnVar = 
				new BrataRo.Utils.Queue.Proxy.EnqueueRequest();
			
			BrataRo.Utils.Queue.EnqueueRequest tempVar = 
				(BrataRo.Utils.Queue.EnqueueRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Works like the ArrayList CountResponse transform, but on the Queue namespace types,
		/// which are distinct types; passing the ArrayList one here fails the cast.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_CountResponse_TO_BrataRo_Utils_Queue_CountResponse(
			object transformFrom)
		{

			BrataRo.Utils.Queue.CountResponse returnVar = 
				new BrataRo.Utils.Queue.CountResponse();
			
			BrataRo.Utils.Queue.Proxy.CountResponse tempVar = 
				(BrataRo.Utils.Queue.Proxy.CountResponse)transformFrom;
			
			returnVar.Count = tempVar.Count;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse Queue count transform, copying Count unchanged.
		/// </summary>
		public static object BrataRo_Utils_Queue_CountResponse_TO_BrataRo_Utils_Queue_Proxy_CountResponse(
			object transformFrom)
		{
			BrataRo.Utils.Queue.Proxy.CountResponse returnVar = 
				new BrataRo.Utils.Queue.Proxy.CountResponse();
			
			BrataRo.Utils.Queue.CountResponse tempVar = 
				(BrataRo.Utils.Queue.CountResponse)transformFrom;
			
			returnVar.Count = tempVar.Count;
			return returnVar;
		}
		
		/// <summary>
		/// DequeueRequest carries no data: the method returns _cachedInstance101 and ignores its
		/// input.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_DequeueRequest_TO_BrataRo_Utils_Queue_DequeueRequest(
			object transformFrom)
		{
			return _cachedInstance101;
		}
		
		public static object BrataRo_Utils_Queue_DequeueRequest_TO_BrataRo_Utils_Queue_Proxy_DequeueRequest(
			object transformFrom)
		{
			return _cachedInstance102;
		}
		
		/// <summary>
		/// Copies Value by assignment, so a reference-typed element is shared between the input and
		/// the result.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_ValueResponse_TO_BrataRo_Utils_Queue_ValueResponse(
			object transformFrom)
		{

			BrataRo.Utils.Queue.ValueResponse returnVar = 
				new BrataRo.Utils.Queue.ValueResponse();
			
			BrataRo.Utils.Queue.Proxy.ValueResponse tempVar = 
				(BrataRo.Utils.Queue.Proxy.ValueResponse)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse Queue ValueResponse transform.
		/// </summary>
		public static object BrataRo_Utils_Queue_ValueResponse_TO_BrataRo_Utils_Queue_Proxy_ValueResponse(
			object transformFrom)
		{
			BrataRo.Utils.Queue.Proxy.ValueResponse returnVar = 
				new BrataRo.Utils.Queue.Proxy.ValueResponse();
			
			BrataRo.Utils.Queue.ValueResponse tempVar = 
				(BrataRo.Utils.Queue.ValueResponse)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// PeekRequest returns the shared _cachedInstance103, and _cachedInstance104 in the other
		/// direction.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_PeekRequest_TO_BrataRo_Utils_Queue_PeekRequest(
			object transformFrom)
		{
			return _cachedInstance103;
		}
		
		public static object BrataRo_Utils_Queue_PeekRequest_TO_BrataRo_Utils_Queue_Proxy_PeekRequest(
			object transformFrom)
		{
			return _cachedInstance104;
		}
		
		/// <summary>
		/// Queue CountRequest uses its own fields, _cachedInstance105 and _cachedInstance106, which
		/// are separate from the ArrayList ones.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_CountRequest_TO_BrataRo_Utils_Queue_CountRequest(
			object transformFrom)
		{
			return _cachedInstance105;
		}
		
		public static object BrataRo_Utils_Queue_CountRequest_TO_BrataRo_Utils_Queue_Proxy_CountRequest(
			object transformFrom)
		{
			return _cachedInstance106;
		}
		
		/// <summary>
		/// ClearRequest for the queue returns _cachedInstance107 without reading transformFrom.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_ClearRequest_TO_BrataRo_Utils_Queue_ClearRequest(
			object transformFrom)
		{
			return _cachedInstance107;
		}
		
		public static object BrataRo_Utils_Queue_ClearRequest_TO_BrataRo_Utils_Queue_Proxy_ClearRequest(
			object transformFrom)
		{
			return _cachedInstance108;
		}
		
		/// <summary>
		/// Copies the Value to search for; no comparison is done in this transform.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_ContainsRequest_TO_BrataRo_Utils_Queue_ContainsRequest(
			object transformFrom)
		{

			BrataRo.Utils.Queue.ContainsRequest returnVar = 
				new BrataRo.Utils.Queue.ContainsRequest();
			
			BrataRo.Utils.Queue.Proxy.ContainsRequest tempVar = 
				(BrataRo.Utils.Queue.Proxy.ContainsRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Reverse Queue ContainsRequest transform.
		/// </summary>
		public static object BrataRo_Utils_Queue_ContainsRequest_TO_BrataRo_Utils_Queue_Proxy_ContainsRequest(
			object transformFrom)
		{
			BrataRo.Utils.Queue.Proxy.ContainsRequest returnVar = 
				new BrataRo.Utils.Queue.Proxy.ContainsRequest();
			
			BrataRo.Utils.Queue.ContainsRequest tempVar = 
				(BrataRo.Utils.Queue.ContainsRequest)transformFrom;
			
			returnVar.Value = tempVar.Value;
			return returnVar;
		}
		
		/// <summary>
		/// Result is copied unchanged into the Queue namespace response.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_BoolResponse_TO_BrataRo_Utils_Queue_BoolResponse(
			object transformFrom)
		{

			BrataRo.Utils.Queue.BoolResponse returnVar = 
				new BrataRo.Utils.Queue.BoolResponse();
			
			BrataRo.Utils.Queue.Proxy.BoolResponse tempVar = 
				(BrataRo.Utils.Queue.Proxy.BoolResponse)transformFrom;
			
			returnVar.Result = tempVar.Result;
			return returnVar;
		}
		
		/// <summary>
		/// Inverse Queue BoolResponse transform.
		/// </summary>
		public static object BrataRo_Utils_Queue_BoolResponse_TO_BrataRo_Utils_Queue_Proxy_BoolResponse(
			object transformFrom)
		{
			BrataRo.Utils.Queue.Proxy.BoolResponse returnVar = 
				new BrataRo.Utils.Queue.Proxy.BoolResponse();
			
			BrataRo.Utils.Queue.BoolResponse tempVar = 
				(BrataRo.Utils.Queue.BoolResponse)transformFrom;
			
			returnVar.Result = tempVar.Result;
			return returnVar;
		}
		
		/// <summary>
		/// Returns _cachedInstance109 and ignores the request, like the other GetInstanceRequest
		/// transforms.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_GetInstanceRequest_TO_BrataRo_Utils_Queue_GetInstanceRequest(
			object transformFrom)
		{
			return _cachedInstance109;
		}
		
		public static object BrataRo_Utils_Queue_GetInstanceRequest_TO_BrataRo_Utils_Queue_Proxy_GetInstanceRequest(
			object transformFrom)
		{
			return _cachedInstance110;
		}
		
		/// <summary>
		/// Clones the wrapped Queue through ICloneable. Queue.Clone is a shallow copy that keeps
		/// the order, so if the queue holds A then B, both copies dequeue A first, and dequeuing
		/// from one does not shorten the other.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_GetInstanceResponse_TO_BrataRo_Utils_Queue_GetInstanceResponse(
			object transformFrom)
		{

			BrataRo.Utils.Queue.GetInstanceResponse returnVar = 
				new BrataRo.Utils.Queue.GetInstanceResponse();
			
			BrataRo.Utils.Queue.Proxy.GetInstanceResponse tempVar = 
				(BrataRo.Utils.Queue.Proxy.GetInstanceResponse)transformFrom;
			
			// A null Instance is mapped to null instead of reaching Clone, which would throw on
			// it.
			if(tempVar.Instance != null)
			{
				returnVar.Instance = 
					(System.Collections.Queue)((System.ICloneable)tempVar.Instance).Clone();
			}
			else
			{
				returnVar.Instance = null;
			}
			return returnVar;
		}
		
		/// <summary>
		/// Reverse of the Queue clone. A null Instance leaves the proxy response's Instance at its
		/// constructed value, with no explicit null assignment.
		/// </summary>
		public static object BrataRo_Utils_Queue_GetInstanceResponse_TO_BrataRo_Utils_Queue_Proxy_GetInstanceResponse(
			object transformFrom)
		{
			BrataRo.Utils.Queue.Proxy.GetInstanceResponse returnVar = 
				new BrataRo.Utils.Queue.Proxy.GetInstanceResponse();
			
			BrataRo.Utils.Queue.GetInstanceResponse tempVar = 
				(BrataRo.Utils.Queue.GetInstanceResponse)transformFrom;
			
			// Read once so that the null check and the Clone call see the same queue.
			System.Collections.Queue transformFromVar = tempVar.Instance;
			if(transformFromVar != null)
			{
				returnVar.Instance = 
					(System.Collections.Queue)((System.ICloneable)transformFromVar).Clone();
			}
			return returnVar;
		}
		
		/// <summary>
		/// Queue state conversion returns _cachedInstance111 and does not read the input, so no
		/// queue contents cross this transform.
		/// </summary>
		public static object BrataRo_Utils_Queue_Proxy_QueueState_TO_BrataRo_Utils_Queue_QueueState(
			object transformFrom)
		{
			return _cachedInstance111;
		}
		
		/// <summary>
		/// Returns _cachedInstance112 in the local-to-proxy direction, completing the pair of state
		/// transforms for the queue.
		/// </summary>
		public static object BrataRo_Utils_Queue_QueueState_TO_BrataRo_Utils_Queue_Proxy_QueueState(
			object transformFrom)
		{
			return _cachedInstance112;
		}
	}
}
