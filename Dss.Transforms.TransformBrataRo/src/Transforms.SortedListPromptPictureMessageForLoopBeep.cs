/*
 * Converts messages and state objects between the BrataRo.Utils service types and their matching
 * Proxy types, with one static method for each direction of each type pair. Most methods create a
 * new target object, cast the incoming object to the expected source type, and then copy the
 * fields across by assignment. The SortedList instance, the Bitmap and the bitmap byte array are
 * the exceptions: they are cloned or copied, so the result holds its own SortedList, Bitmap and
 * array rather than the source's. Some methods do not read their argument at all and instead
 * return a static _cachedInstance field. Apart from those fields the methods keep no state, so
 * they can be called in any order.
 */
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Transforms;
using BrataRo.Utils.SortedList.Proxy;
using BrataRo.Utils.SortedList;
using BrataRo.Utils.PromptDialog.Proxy;
using BrataRo.Utils.PromptDialog;
using BrataRo.Utils.PictureBox.Proxy;
using BrataRo.Utils.PictureBox;
using BrataRo.Utils.MessageBox.Proxy;
using BrataRo.Utils.MessageBox;
using BrataRo.Utils.ForLoopHelper.Proxy;
using BrataRo.Utils.ForLoopHelper;
using BrataRo.Utils.Beep.Proxy;
using BrataRo.Utils.Beep;

namespace Dss.Transforms.TransformBrataRo
{
	public partial class Transforms : TransformBase
	{
		/// <summary>
		/// Turns a Proxy ValueRequest into a service ValueRequest. The target is built first and
		/// the argument is cast afterwards. A wrong argument type throws InvalidCastException, and
		/// the new target is simply dropped. A null argument passes the cast and then throws
		/// NullReferenceException when Key is read.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_ValueRequest_TO_BrataRo_Utils_SortedList_ValueRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.ValueRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.ValueRequest();
			BrataRo.Utils.SortedList.Proxy.ValueRequest typedPartnerObject;
			// The cast is the only type check in the method, so the caller must pass the Proxy
			// form of this exact type.
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.ValueRequest)transformFrom;
			// Key is copied by plain assignment with no Clone call, unlike the SortedList and
			// Bitmap fields further down. Whatever object Key refers to is therefore the same one
			// in source and target.
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// The mirror of the method above, turning a service ValueRequest back into the Proxy form.
		/// It follows the same order and the same single-field copy, so a round trip through both
		/// methods leaves Key as it was.
		/// </summary>
		public static object BrataRo_Utils_SortedList_ValueRequest_TO_BrataRo_Utils_SortedList_Proxy_ValueRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.ValueRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.ValueRequest();
			BrataRo.Utils.SortedList.ValueRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.ValueRequest)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Carries the looked-up Value from a Proxy response into a service response. Value is
		/// assigned rather than cloned, so source and target refer to the same Value.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_ValueResponse_TO_BrataRo_Utils_SortedList_ValueResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.ValueResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.ValueResponse();
			BrataRo.Utils.SortedList.Proxy.ValueResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.ValueResponse)transformFrom;
			transformTo.Value = typedPartnerObject.Value;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the ValueResponse conversion above, with the same one-field copy.
		/// </summary>
		public static object BrataRo_Utils_SortedList_ValueResponse_TO_BrataRo_Utils_SortedList_Proxy_ValueResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.ValueResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.ValueResponse();
			BrataRo.Utils.SortedList.ValueResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.ValueResponse)transformFrom;
			transformTo.Value = typedPartnerObject.Value;
			return transformTo;
		}
		
		/// <summary>
		/// Copies Index as it stands. No range check happens here, so an index of -1 or one past
		/// the end reaches the target unchanged, and any bounds error surfaces wherever the request
		/// is handled.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_GetKeyByIndexRequest_TO_BrataRo_Utils_SortedList_GetKeyByIndexRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.GetKeyByIndexRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.GetKeyByIndexRequest();
			BrataRo.Utils.SortedList.Proxy.GetKeyByIndexRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.GetKeyByIndexRequest)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			return transformTo;
		}
		
		/// <summary>
		/// Service-to-Proxy direction of GetKeyByIndexRequest; only Index is carried over.
		/// </summary>
		public static object BrataRo_Utils_SortedList_GetKeyByIndexRequest_TO_BrataRo_Utils_SortedList_Proxy_GetKeyByIndexRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.GetKeyByIndexRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.GetKeyByIndexRequest();
			BrataRo.Utils.SortedList.GetKeyByIndexRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.GetKeyByIndexRequest)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			return transformTo;
		}
		
		/// <summary>
		/// Moves the Key returned for an index lookup into a service KeyResponse by assignment.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_KeyResponse_TO_BrataRo_Utils_SortedList_KeyResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.KeyResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.KeyResponse();
			BrataRo.Utils.SortedList.Proxy.KeyResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.KeyResponse)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the KeyResponse conversion, copying Key the same way.
		/// </summary>
		public static object BrataRo_Utils_SortedList_KeyResponse_TO_BrataRo_Utils_SortedList_Proxy_KeyResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.KeyResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.KeyResponse();
			BrataRo.Utils.SortedList.KeyResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.KeyResponse)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Same shape as the key-by-index conversion: Index passes through with no bounds check.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_GetValueByIndexRequest_TO_BrataRo_Utils_SortedList_GetValueByIndexRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.GetValueByIndexRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.GetValueByIndexRequest();
			BrataRo.Utils.SortedList.Proxy.GetValueByIndexRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.GetValueByIndexRequest)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			return transformTo;
		}
		
		/// <summary>
		/// Service-to-Proxy direction of GetValueByIndexRequest, copying only Index.
		/// </summary>
		public static object BrataRo_Utils_SortedList_GetValueByIndexRequest_TO_BrataRo_Utils_SortedList_Proxy_GetValueByIndexRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.GetValueByIndexRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.GetValueByIndexRequest();
			BrataRo.Utils.SortedList.GetValueByIndexRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.GetValueByIndexRequest)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			return transformTo;
		}
		
		/// <summary>
		/// Copies the Key that the index is searched for. The search itself is not done here.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_IndexOfKeyRequest_TO_BrataRo_Utils_SortedList_IndexOfKeyRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.IndexOfKeyRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.IndexOfKeyRequest();
			BrataRo.Utils.SortedList.Proxy.IndexOfKeyRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.IndexOfKeyRequest)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the IndexOfKeyRequest conversion.
		/// </summary>
		public static object BrataRo_Utils_SortedList_IndexOfKeyRequest_TO_BrataRo_Utils_SortedList_Proxy_IndexOfKeyRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.IndexOfKeyRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.IndexOfKeyRequest();
			BrataRo.Utils.SortedList.IndexOfKeyRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.IndexOfKeyRequest)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Passes Index through exactly, so a negative result stays negative after conversion.
		/// Callers on the far side see the same number that was produced.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_IndexResponse_TO_BrataRo_Utils_SortedList_IndexResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.IndexResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.IndexResponse();
			BrataRo.Utils.SortedList.Proxy.IndexResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.IndexResponse)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the IndexResponse conversion, with the same unchanged Index.
		/// </summary>
		public static object BrataRo_Utils_SortedList_IndexResponse_TO_BrataRo_Utils_SortedList_Proxy_IndexResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.IndexResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.IndexResponse();
			BrataRo.Utils.SortedList.IndexResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.IndexResponse)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			return transformTo;
		}
		
		/// <summary>
		/// Copies the Value to look up into a service IndexOfValueRequest.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_IndexOfValueRequest_TO_BrataRo_Utils_SortedList_IndexOfValueRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.IndexOfValueRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.IndexOfValueRequest();
			BrataRo.Utils.SortedList.Proxy.IndexOfValueRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.IndexOfValueRequest)transformFrom;
			transformTo.Value = typedPartnerObject.Value;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the IndexOfValueRequest conversion.
		/// </summary>
		public static object BrataRo_Utils_SortedList_IndexOfValueRequest_TO_BrataRo_Utils_SortedList_Proxy_IndexOfValueRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.IndexOfValueRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.IndexOfValueRequest();
			BrataRo.Utils.SortedList.IndexOfValueRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.IndexOfValueRequest)transformFrom;
			transformTo.Value = typedPartnerObject.Value;
			return transformTo;
		}
		
		/// <summary>
		/// Copies the Key whose presence is asked about.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_ContainsKeyRequest_TO_BrataRo_Utils_SortedList_ContainsKeyRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.ContainsKeyRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.ContainsKeyRequest();
			BrataRo.Utils.SortedList.Proxy.ContainsKeyRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.ContainsKeyRequest)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the ContainsKeyRequest conversion.
		/// </summary>
		public static object BrataRo_Utils_SortedList_ContainsKeyRequest_TO_BrataRo_Utils_SortedList_Proxy_ContainsKeyRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.ContainsKeyRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.ContainsKeyRequest();
			BrataRo.Utils.SortedList.ContainsKeyRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.ContainsKeyRequest)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Result is the only field of BoolResponse, so the converted object answers exactly as the
		/// source did.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_BoolResponse_TO_BrataRo_Utils_SortedList_BoolResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.BoolResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.BoolResponse();
			BrataRo.Utils.SortedList.Proxy.BoolResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.BoolResponse)transformFrom;
			transformTo.Result = typedPartnerObject.Result;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the BoolResponse conversion.
		/// </summary>
		public static object BrataRo_Utils_SortedList_BoolResponse_TO_BrataRo_Utils_SortedList_Proxy_BoolResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.BoolResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.BoolResponse();
			BrataRo.Utils.SortedList.BoolResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.BoolResponse)transformFrom;
			transformTo.Result = typedPartnerObject.Result;
			return transformTo;
		}
		
		/// <summary>
		/// Copies the Value whose presence is asked about into a service ContainsValueRequest.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_ContainsValueRequest_TO_BrataRo_Utils_SortedList_ContainsValueRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.ContainsValueRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.ContainsValueRequest();
			BrataRo.Utils.SortedList.Proxy.ContainsValueRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.ContainsValueRequest)transformFrom;
			transformTo.Value = typedPartnerObject.Value;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the ContainsValueRequest conversion.
		/// </summary>
		public static object BrataRo_Utils_SortedList_ContainsValueRequest_TO_BrataRo_Utils_SortedList_Proxy_ContainsValueRequest(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.ContainsValueRequest transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.ContainsValueRequest();
			BrataRo.Utils.SortedList.ContainsValueRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.ContainsValueRequest)transformFrom;
			transformTo.Value = typedPartnerObject.Value;
			return transformTo;
		}
		
		/// <summary>
		/// Unlike the copying methods, this one neither casts nor reads transformFrom, so a null or
		/// wrong-typed argument goes unnoticed here. Each call returns whatever _cachedInstance31
		/// holds at that moment. As long as that field is not reassigned, every caller receives the
		/// same object, so a change a caller makes to it is seen by later callers.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_CountRequest_TO_BrataRo_Utils_SortedList_CountRequest(
				object transformFrom)
		{
			return _cachedInstance31;
		}
		
		/// <summary>
		/// Returns _cachedInstance32 and ignores transformFrom, in the same way as the CountRequest
		/// method above.
		/// </summary>
		public static object BrataRo_Utils_SortedList_CountRequest_TO_BrataRo_Utils_SortedList_Proxy_CountRequest(
				object transformFrom)
		{
			return _cachedInstance32;
		}
		
		/// <summary>
		/// ClearRequest conversion: returns _cachedInstance33 without looking at transformFrom.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_ClearRequest_TO_BrataRo_Utils_SortedList_ClearRequest(
				object transformFrom)
		{
			return _cachedInstance33;
		}
		
		/// <summary>
		/// Reverse ClearRequest conversion, returning _cachedInstance34 regardless of the argument.
		/// </summary>
		public static object BrataRo_Utils_SortedList_ClearRequest_TO_BrataRo_Utils_SortedList_Proxy_ClearRequest(
				object transformFrom)
		{
			return _cachedInstance34;
		}
		
		/// <summary>
		/// Returns _cachedInstance35 and reads nothing from the incoming EnumerateKeyRequest.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_EnumerateKeyRequest_TO_BrataRo_Utils_SortedList_EnumerateKeyRequest(
				object transformFrom)
		{
			return _cachedInstance35;
		}
		
		/// <summary>
		/// Reverse direction, returning _cachedInstance36 and ignoring transformFrom.
		/// </summary>
		public static object BrataRo_Utils_SortedList_EnumerateKeyRequest_TO_BrataRo_Utils_SortedList_Proxy_EnumerateKeyRequest(
				object transformFrom)
		{
			return _cachedInstance36;
		}
		
		/// <summary>
		/// EnumerateKeyResponse does carry data, so unlike its request it is built new each time,
		/// with Key copied across.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_EnumerateKeyResponse_TO_BrataRo_Utils_SortedList_EnumerateKeyResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.EnumerateKeyResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.EnumerateKeyResponse();
			BrataRo.Utils.SortedList.Proxy.EnumerateKeyResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.EnumerateKeyResponse)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the EnumerateKeyResponse conversion.
		/// </summary>
		public static object BrataRo_Utils_SortedList_EnumerateKeyResponse_TO_BrataRo_Utils_SortedList_Proxy_EnumerateKeyResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.EnumerateKeyResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.EnumerateKeyResponse();
			BrataRo.Utils.SortedList.EnumerateKeyResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.EnumerateKeyResponse)transformFrom;
			transformTo.Key = typedPartnerObject.Key;
			return transformTo;
		}
		
		/// <summary>
		/// Returns _cachedInstance37. The incoming EnumerateValueRequest is not read or cast.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_EnumerateValueRequest_TO_BrataRo_Utils_SortedList_EnumerateValueRequest(
				object transformFrom)
		{
			return _cachedInstance37;
		}
		
		/// <summary>
		/// Reverse direction, returning _cachedInstance38.
		/// </summary>
		public static object BrataRo_Utils_SortedList_EnumerateValueRequest_TO_BrataRo_Utils_SortedList_Proxy_EnumerateValueRequest(
				object transformFrom)
		{
			return _cachedInstance38;
		}
		
		/// <summary>
		/// Returns _cachedInstance39 for a GetInstanceRequest and ignores the argument.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_GetInstanceRequest_TO_BrataRo_Utils_SortedList_GetInstanceRequest(
				object transformFrom)
		{
			return _cachedInstance39;
		}
		
		/// <summary>
		/// Reverse direction, returning _cachedInstance40.
		/// </summary>
		public static object BrataRo_Utils_SortedList_GetInstanceRequest_TO_BrataRo_Utils_SortedList_Proxy_GetInstanceRequest(
				object transformFrom)
		{
			return _cachedInstance40;
		}
		
		/// <summary>
		/// Hands over the whole SortedList as a copy rather than the caller's own object. Later Add
		/// or Remove calls on either list therefore do not change the other.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_GetInstanceResponse_TO_BrataRo_Utils_SortedList_GetInstanceResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.GetInstanceResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.GetInstanceResponse();
			BrataRo.Utils.SortedList.Proxy.GetInstanceResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.Proxy.GetInstanceResponse)transformFrom;
			// The null test guards the Clone call, which would otherwise throw
			// NullReferenceException on a missing Instance.
			if ((typedPartnerObject.Instance != null))
			{
				// System.Collections.SortedList.Clone makes a shallow copy. The list structure is
				// new, but its keys and values are the same objects as in the source. For example,
				// a source holding 3 entries yields a separate list of 3 entries that point at the
				// same key and value objects.
				transformTo.Instance = ((System.Collections.SortedList)(typedPartnerObject.Instance.Clone()));
			}
			else
			{
				// A null Instance is carried over explicitly as null, whatever the constructor may
				// have set.
				transformTo.Instance = null;
			}
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the GetInstanceResponse conversion, with the same shallow Clone of the
		/// SortedList.
		/// </summary>
		public static object BrataRo_Utils_SortedList_GetInstanceResponse_TO_BrataRo_Utils_SortedList_Proxy_GetInstanceResponse(
				object transformFrom)
		{
			BrataRo.Utils.SortedList.Proxy.GetInstanceResponse transformTo;
			transformTo = new BrataRo.Utils.SortedList.Proxy.GetInstanceResponse();
			BrataRo.Utils.SortedList.GetInstanceResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.SortedList.GetInstanceResponse)transformFrom;
			// This direction has no else branch. A null source Instance leaves the target's
			// Instance as the Proxy constructor set it, rather than forcing it to null.
			if ((typedPartnerObject.Instance != null))
			{
				transformTo.Instance = ((System.Collections.SortedList)(typedPartnerObject.Instance.Clone()));
			}
			return transformTo;
		}
		
		/// <summary>
		/// The SortedListState conversion does not copy any state fields: it returns
		/// _cachedInstance41 and never reads transformFrom.
		/// </summary>
		public static object BrataRo_Utils_SortedList_Proxy_SortedListState_TO_BrataRo_Utils_SortedList_SortedListState(
				object transformFrom)
		{
			return _cachedInstance41;
		}
		
		/// <summary>
		/// Reverse SortedListState conversion, returning _cachedInstance42 regardless of the
		/// argument.
		/// </summary>
		public static object BrataRo_Utils_SortedList_SortedListState_TO_BrataRo_Utils_SortedList_Proxy_SortedListState(
				object transformFrom)
		{
			return _cachedInstance42;
		}
		
		/// <summary>
		/// Copies both fields of the prompt state. PromptText and DefaultValue are independent, and
		/// neither is checked or defaulted here.
		/// </summary>
		public static object BrataRo_Utils_PromptDialog_Proxy_PromptDialogState_TO_BrataRo_Utils_PromptDialog_PromptDialogState(
				object transformFrom)
		{
			BrataRo.Utils.PromptDialog.PromptDialogState transformTo;
			transformTo = new BrataRo.Utils.PromptDialog.PromptDialogState();
			BrataRo.Utils.PromptDialog.Proxy.PromptDialogState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PromptDialog.Proxy.PromptDialogState)transformFrom;
			transformTo.PromptText = typedPartnerObject.PromptText;
			transformTo.DefaultValue = typedPartnerObject.DefaultValue;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the PromptDialogState conversion, copying the same two fields.
		/// </summary>
		public static object BrataRo_Utils_PromptDialog_PromptDialogState_TO_BrataRo_Utils_PromptDialog_Proxy_PromptDialogState(
				object transformFrom)
		{
			BrataRo.Utils.PromptDialog.Proxy.PromptDialogState transformTo;
			transformTo = new BrataRo.Utils.PromptDialog.Proxy.PromptDialogState();
			BrataRo.Utils.PromptDialog.PromptDialogState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PromptDialog.PromptDialogState)transformFrom;
			transformTo.PromptText = typedPartnerObject.PromptText;
			transformTo.DefaultValue = typedPartnerObject.DefaultValue;
			return transformTo;
		}
		
		/// <summary>
		/// Carries the text the user entered, InputValue, unchanged, including a null or empty
		/// value.
		/// </summary>
		public static object BrataRo_Utils_PromptDialog_Proxy_PromptResponse_TO_BrataRo_Utils_PromptDialog_PromptResponse(
				object transformFrom)
		{
			BrataRo.Utils.PromptDialog.PromptResponse transformTo;
			transformTo = new BrataRo.Utils.PromptDialog.PromptResponse();
			BrataRo.Utils.PromptDialog.Proxy.PromptResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PromptDialog.Proxy.PromptResponse)transformFrom;
			transformTo.InputValue = typedPartnerObject.InputValue;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the PromptResponse conversion.
		/// </summary>
		public static object BrataRo_Utils_PromptDialog_PromptResponse_TO_BrataRo_Utils_PromptDialog_Proxy_PromptResponse(
				object transformFrom)
		{
			BrataRo.Utils.PromptDialog.Proxy.PromptResponse transformTo;
			transformTo = new BrataRo.Utils.PromptDialog.Proxy.PromptResponse();
			BrataRo.Utils.PromptDialog.PromptResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PromptDialog.PromptResponse)transformFrom;
			transformTo.InputValue = typedPartnerObject.InputValue;
			return transformTo;
		}
		
		/// <summary>
		/// FileName is copied as given. Nothing here checks that the file exists.
		/// </summary>
		public static object BrataRo_Utils_PictureBox_Proxy_PictureBoxDialogState_TO_BrataRo_Utils_PictureBox_PictureBoxDialogState(
				object transformFrom)
		{
			BrataRo.Utils.PictureBox.PictureBoxDialogState transformTo;
			transformTo = new BrataRo.Utils.PictureBox.PictureBoxDialogState();
			BrataRo.Utils.PictureBox.Proxy.PictureBoxDialogState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PictureBox.Proxy.PictureBoxDialogState)transformFrom;
			transformTo.FileName = typedPartnerObject.FileName;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the PictureBoxDialogState conversion.
		/// </summary>
		public static object BrataRo_Utils_PictureBox_PictureBoxDialogState_TO_BrataRo_Utils_PictureBox_Proxy_PictureBoxDialogState(
				object transformFrom)
		{
			BrataRo.Utils.PictureBox.Proxy.PictureBoxDialogState transformTo;
			transformTo = new BrataRo.Utils.PictureBox.Proxy.PictureBoxDialogState();
			BrataRo.Utils.PictureBox.PictureBoxDialogState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PictureBox.PictureBoxDialogState)transformFrom;
			transformTo.FileName = typedPartnerObject.FileName;
			return transformTo;
		}
		
		/// <summary>
		/// Builds a service ShowBitmapRequest that owns its own bitmap and byte buffer. Disposing
		/// or editing the source's image afterwards therefore does not affect the target. Bmp and
		/// BmpBytes are handled separately, so either one, both or neither can be present.
		/// </summary>
		public static object BrataRo_Utils_PictureBox_Proxy_ShowBitmapRequest_TO_BrataRo_Utils_PictureBox_ShowBitmapRequest(
				object transformFrom)
		{
			BrataRo.Utils.PictureBox.ShowBitmapRequest transformTo;
			transformTo = new BrataRo.Utils.PictureBox.ShowBitmapRequest();
			BrataRo.Utils.PictureBox.Proxy.ShowBitmapRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PictureBox.Proxy.ShowBitmapRequest)transformFrom;
			if ((typedPartnerObject.Bmp != null))
			{
				// Image.Clone returns an object, so the result is cast back to Bitmap. The target
				// gets a separate Bitmap instance, not a second reference to the source's.
				transformTo.Bmp = ((System.Drawing.Bitmap)(typedPartnerObject.Bmp.Clone()));
			}
			else
			{
				// A null Bmp is set to null explicitly on the target.
				transformTo.Bmp = null;
			}
			// BmpBytes gets a fresh array of the same length, so later writes to the source buffer
			// do not reach the target. For example, a 1024-byte source gives a new byte[1024], and
			// BlockCopy fills all 1024 bytes. An empty array gives an empty array and copies
			// nothing.
			if ((typedPartnerObject.BmpBytes != null))
			{
				int lenvar;
				lenvar = typedPartnerObject.BmpBytes.Length;
				byte[] byteVar;
				byteVar = new byte[lenvar];
				// For a byte array, Buffer.ByteLength equals Length, so the count matches the
				// array just allocated and the copy cannot overrun it.
				System.Buffer.BlockCopy(typedPartnerObject.BmpBytes, 0, byteVar, 0, System.Buffer.ByteLength(typedPartnerObject.BmpBytes));
				transformTo.BmpBytes = byteVar;
			}
			else
			{
				// As with Bmp, a missing byte buffer is stored as null rather than as an empty
				// array.
				transformTo.BmpBytes = null;
			}
			// Width and Height are copied separately from the image data. They are not compared
			// with the Bitmap's own size, so the two can differ.
			transformTo.Width = typedPartnerObject.Width;
			transformTo.Height = typedPartnerObject.Height;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the ShowBitmapRequest conversion, with the same clone of the Bitmap and copy
		/// of the byte array.
		/// </summary>
		public static object BrataRo_Utils_PictureBox_ShowBitmapRequest_TO_BrataRo_Utils_PictureBox_Proxy_ShowBitmapRequest(
				object transformFrom)
		{
			BrataRo.Utils.PictureBox.Proxy.ShowBitmapRequest transformTo;
			transformTo = new BrataRo.Utils.PictureBox.Proxy.ShowBitmapRequest();
			BrataRo.Utils.PictureBox.ShowBitmapRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PictureBox.ShowBitmapRequest)transformFrom;
			// In this direction neither null check has an else branch. A missing Bmp or BmpBytes
			// leaves the target field as the Proxy constructor set it.
			if ((typedPartnerObject.Bmp != null))
			{
				transformTo.Bmp = ((System.Drawing.Bitmap)(typedPartnerObject.Bmp.Clone()));
			}
			if ((typedPartnerObject.BmpBytes != null))
			{
				int lenvar;
				lenvar = typedPartnerObject.BmpBytes.Length;
				byte[] byteVar;
				byteVar = new byte[lenvar];
				// Copies every byte into the new buffer, so the Proxy object does not share its
				// array with the service request.
				System.Buffer.BlockCopy(typedPartnerObject.BmpBytes, 0, byteVar, 0, System.Buffer.ByteLength(typedPartnerObject.BmpBytes));
				transformTo.BmpBytes = byteVar;
			}
			transformTo.Width = typedPartnerObject.Width;
			transformTo.Height = typedPartnerObject.Height;
			return transformTo;
		}
		
		/// <summary>
		/// Title is the only field and is copied unchanged, including a null value.
		/// </summary>
		public static object BrataRo_Utils_PictureBox_Proxy_SetTitleRequest_TO_BrataRo_Utils_PictureBox_SetTitleRequest(
				object transformFrom)
		{
			BrataRo.Utils.PictureBox.SetTitleRequest transformTo;
			transformTo = new BrataRo.Utils.PictureBox.SetTitleRequest();
			BrataRo.Utils.PictureBox.Proxy.SetTitleRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PictureBox.Proxy.SetTitleRequest)transformFrom;
			transformTo.Title = typedPartnerObject.Title;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the SetTitleRequest conversion.
		/// </summary>
		public static object BrataRo_Utils_PictureBox_SetTitleRequest_TO_BrataRo_Utils_PictureBox_Proxy_SetTitleRequest(
				object transformFrom)
		{
			BrataRo.Utils.PictureBox.Proxy.SetTitleRequest transformTo;
			transformTo = new BrataRo.Utils.PictureBox.Proxy.SetTitleRequest();
			BrataRo.Utils.PictureBox.SetTitleRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.PictureBox.SetTitleRequest)transformFrom;
			transformTo.Title = typedPartnerObject.Title;
			return transformTo;
		}
		
		/// <summary>
		/// The message box state consists only of Message, which is copied by assignment.
		/// </summary>
		public static object BrataRo_Utils_MessageBox_Proxy_MessageBoxState_TO_BrataRo_Utils_MessageBox_MessageBoxState(
				object transformFrom)
		{
			BrataRo.Utils.MessageBox.MessageBoxState transformTo;
			transformTo = new BrataRo.Utils.MessageBox.MessageBoxState();
			BrataRo.Utils.MessageBox.Proxy.MessageBoxState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.MessageBox.Proxy.MessageBoxState)transformFrom;
			transformTo.Message = typedPartnerObject.Message;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the MessageBoxState conversion.
		/// </summary>
		public static object BrataRo_Utils_MessageBox_MessageBoxState_TO_BrataRo_Utils_MessageBox_Proxy_MessageBoxState(
				object transformFrom)
		{
			BrataRo.Utils.MessageBox.Proxy.MessageBoxState transformTo;
			transformTo = new BrataRo.Utils.MessageBox.Proxy.MessageBoxState();
			BrataRo.Utils.MessageBox.MessageBoxState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.MessageBox.MessageBoxState)transformFrom;
			transformTo.Message = typedPartnerObject.Message;
			return transformTo;
		}
		
		/// <summary>
		/// Copies all three loop settings. StartIndex and EndIndex are copied without being
		/// compared, so a start greater than the end passes through unchanged.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_Proxy_LoopRequest_TO_BrataRo_Utils_ForLoopHelper_LoopRequest(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.LoopRequest transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.LoopRequest();
			BrataRo.Utils.ForLoopHelper.Proxy.LoopRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.Proxy.LoopRequest)transformFrom;
			transformTo.StartIndex = typedPartnerObject.StartIndex;
			transformTo.EndIndex = typedPartnerObject.EndIndex;
			// StartEndString is copied as raw text, and nothing here parses it or checks it
			// against StartIndex and EndIndex.
			transformTo.StartEndString = typedPartnerObject.StartEndString;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the LoopRequest conversion, with the same three fields in the same order.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_LoopRequest_TO_BrataRo_Utils_ForLoopHelper_Proxy_LoopRequest(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.Proxy.LoopRequest transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.Proxy.LoopRequest();
			BrataRo.Utils.ForLoopHelper.LoopRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.LoopRequest)transformFrom;
			transformTo.StartIndex = typedPartnerObject.StartIndex;
			transformTo.EndIndex = typedPartnerObject.EndIndex;
			transformTo.StartEndString = typedPartnerObject.StartEndString;
			return transformTo;
		}
		
		/// <summary>
		/// Copies the five StartEndString fields one by one, each unparsed, including any that are
		/// null or empty.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopRequest_TO_BrataRo_Utils_ForLoopHelper_MultiLoopRequest(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.MultiLoopRequest transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.MultiLoopRequest();
			BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopRequest)transformFrom;
			transformTo.StartEndString1 = typedPartnerObject.StartEndString1;
			transformTo.StartEndString2 = typedPartnerObject.StartEndString2;
			transformTo.StartEndString3 = typedPartnerObject.StartEndString3;
			transformTo.StartEndString4 = typedPartnerObject.StartEndString4;
			transformTo.StartEndString5 = typedPartnerObject.StartEndString5;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the MultiLoopRequest conversion. Field 1 maps to field 1, and so on up to
		/// field 5.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_MultiLoopRequest_TO_BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopRequest(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopRequest transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopRequest();
			BrataRo.Utils.ForLoopHelper.MultiLoopRequest typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.MultiLoopRequest)transformFrom;
			transformTo.StartEndString1 = typedPartnerObject.StartEndString1;
			transformTo.StartEndString2 = typedPartnerObject.StartEndString2;
			transformTo.StartEndString3 = typedPartnerObject.StartEndString3;
			transformTo.StartEndString4 = typedPartnerObject.StartEndString4;
			transformTo.StartEndString5 = typedPartnerObject.StartEndString5;
			return transformTo;
		}
		
		/// <summary>
		/// Copies the current Index together with the IsEnded flag, so the receiver sees both
		/// values exactly as they were sent.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_Proxy_LoopResponse_TO_BrataRo_Utils_ForLoopHelper_LoopResponse(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.LoopResponse transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.LoopResponse();
			BrataRo.Utils.ForLoopHelper.Proxy.LoopResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.Proxy.LoopResponse)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			transformTo.IsEnded = typedPartnerObject.IsEnded;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the LoopResponse conversion.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_LoopResponse_TO_BrataRo_Utils_ForLoopHelper_Proxy_LoopResponse(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.Proxy.LoopResponse transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.Proxy.LoopResponse();
			BrataRo.Utils.ForLoopHelper.LoopResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.LoopResponse)transformFrom;
			transformTo.Index = typedPartnerObject.Index;
			transformTo.IsEnded = typedPartnerObject.IsEnded;
			return transformTo;
		}
		
		/// <summary>
		/// Index1 to Index5 are copied in step with StartEndString1 to StartEndString5 of the
		/// request, one field each.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopResponse_TO_BrataRo_Utils_ForLoopHelper_MultiLoopResponse(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.MultiLoopResponse transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.MultiLoopResponse();
			BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopResponse)transformFrom;
			transformTo.Index1 = typedPartnerObject.Index1;
			transformTo.Index2 = typedPartnerObject.Index2;
			transformTo.Index3 = typedPartnerObject.Index3;
			transformTo.Index4 = typedPartnerObject.Index4;
			transformTo.Index5 = typedPartnerObject.Index5;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the MultiLoopResponse conversion.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_MultiLoopResponse_TO_BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopResponse(
				object transformFrom)
		{
			BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopResponse transformTo;
			transformTo = new BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopResponse();
			BrataRo.Utils.ForLoopHelper.MultiLoopResponse typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.ForLoopHelper.MultiLoopResponse)transformFrom;
			transformTo.Index1 = typedPartnerObject.Index1;
			transformTo.Index2 = typedPartnerObject.Index2;
			transformTo.Index3 = typedPartnerObject.Index3;
			transformTo.Index4 = typedPartnerObject.Index4;
			transformTo.Index5 = typedPartnerObject.Index5;
			return transformTo;
		}
		
		/// <summary>
		/// NextRequest carries nothing from its argument. The method returns _cachedInstance43 and
		/// never reads transformFrom.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_Proxy_NextRequest_TO_BrataRo_Utils_ForLoopHelper_NextRequest(
				object transformFrom)
		{
			return _cachedInstance43;
		}
		
		/// <summary>
		/// Reverse NextRequest conversion, returning _cachedInstance44.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_NextRequest_TO_BrataRo_Utils_ForLoopHelper_Proxy_NextRequest(
				object transformFrom)
		{
			return _cachedInstance44;
		}
		
		/// <summary>
		/// ForLoopHelperState is not copied field by field. The method returns _cachedInstance45
		/// and ignores the incoming state.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_Proxy_ForLoopHelperState_TO_BrataRo_Utils_ForLoopHelper_ForLoopHelperState(
				object transformFrom)
		{
			return _cachedInstance45;
		}
		
		/// <summary>
		/// Reverse ForLoopHelperState conversion, returning _cachedInstance46.
		/// </summary>
		public static object BrataRo_Utils_ForLoopHelper_ForLoopHelperState_TO_BrataRo_Utils_ForLoopHelper_Proxy_ForLoopHelperState(
				object transformFrom)
		{
			return _cachedInstance46;
		}
		
		/// <summary>
		/// Copies all seven beep settings. No value is range-checked, so a zero or negative
		/// Frequency, Duration, Delay or RepeatCount reaches the target unchanged.
		/// </summary>
		public static object BrataRo_Utils_Beep_Proxy_BeepState_TO_BrataRo_Utils_Beep_BeepState(
				object transformFrom)
		{
			BrataRo.Utils.Beep.BeepState transformTo;
			transformTo = new BrataRo.Utils.Beep.BeepState();
			BrataRo.Utils.Beep.Proxy.BeepState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.Beep.Proxy.BeepState)transformFrom;
			transformTo.Frequency = typedPartnerObject.Frequency;
			transformTo.Duration = typedPartnerObject.Duration;
			transformTo.Delay = typedPartnerObject.Delay;
			transformTo.RepeatCount = typedPartnerObject.RepeatCount;
			// The three combined fields are copied as they stand and are not built from Frequency,
			// Duration, Delay and RepeatCount. If they disagree with those fields, the target
			// keeps the same disagreement.
			transformTo.FrequencyDuration = typedPartnerObject.FrequencyDuration;
			transformTo.FrequencyDurationDelay = typedPartnerObject.FrequencyDurationDelay;
			transformTo.FrequencyDurationDelayRepeat = typedPartnerObject.FrequencyDurationDelayRepeat;
			return transformTo;
		}
		
		/// <summary>
		/// Reverse of the BeepState conversion, copying the same seven fields in the same order.
		/// </summary>
		public static object BrataRo_Utils_Beep_BeepState_TO_BrataRo_Utils_Beep_Proxy_BeepState(
				object transformFrom)
		{
			BrataRo.Utils.Beep.Proxy.BeepState transformTo;
			transformTo = new BrataRo.Utils.Beep.Proxy.BeepState();
			BrataRo.Utils.Beep.BeepState typedPartnerObject;
			typedPartnerObject = (BrataRo.Utils.Beep.BeepState)transformFrom;
			transformTo.Frequency = typedPartnerObject.Frequency;
			transformTo.Duration = typedPartnerObject.Duration;
			transformTo.Delay = typedPartnerObject.Delay;
			transformTo.RepeatCount = typedPartnerObject.RepeatCount;
			transformTo.FrequencyDuration = typedPartnerObject.FrequencyDuration;
			transformTo.FrequencyDurationDelay = typedPartnerObject.FrequencyDurationDelay;
			transformTo.FrequencyDurationDelayRepeat = typedPartnerObject.FrequencyDurationDelayRepeat;
			return transformTo;
		}
	}
}
