/*
 * Converts message and state objects between service-side BrataRo.Utils types and their Proxy
 * counterparts, with one static method for each direction of each type, in the partial Transforms
 * class derived from TransformBase. Each converting method takes its input as object, casts it to
 * the expected source type, builds a fresh target instance, copies the fields across and hands the
 * result back as object. The four lists in ArrayListState are copied into new List instances sized
 * to the source count, while every other field is assigned directly. Types whose transforms copy
 * no fields are not rebuilt: their methods return a _cachedInstance field and never look at the
 * input.
 */
using System;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Dss.Core.Attributes;
using ds = Microsoft.Dss.Core.DsspHttp;
using BrataRo.Utils.BrataRo.VPL.Proxy;
using BrataRo.Utils.BrataRo.VPL;
using BrataRo.Utils.ConsoleDialog.Proxy;
using BrataRo.Utils.ConsoleDialog;
using BrataRo.Utils.UI.Proxy;
using BrataRo.Utils.UI;
using BrataRo.Utils.SortedList.Proxy;
using BrataRo.Utils.SortedList;

namespace Dss.Transforms.TransformBrataRo
{
    public partial class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        /// <summary>
        /// Transform from BrataRo.Utils.BrataRo.VPL.Proxy.ArrayListState to BrataRo.Utils.BrataRo.VPL.ArrayListState
        /// </summary>
        public static object BrataRo_Utils_BrataRo_VPL_Proxy_ArrayListState_TO_BrataRo_Utils_BrataRo_VPL_ArrayListState(object transformFrom)
        {
            // The target is built before the input is cast, so if the cast throws, the new object
            // is simply dropped and nothing is returned.
            BrataRo.Utils.BrataRo.VPL.ArrayListState transformTo = new BrataRo.Utils.BrataRo.VPL.ArrayListState();
            // The input arrives as object and must really be the proxy ArrayListState; any other
            // type makes this cast throw InvalidCastException. A null input gets past a
            // reference-type cast but then fails with NullReferenceException at the first list
            // read below.
            BrataRo.Utils.BrataRo.VPL.Proxy.ArrayListState transformFromType = (BrataRo.Utils.BrataRo.VPL.Proxy.ArrayListState)transformFrom;

            // StringArrayList is of type System.Collections.Generic.List`1[System.String]
            if (transformFromType.StringArrayList != null)
            {
                // The source count becomes the initial capacity, so the copy needs no regrowth: a
                // source of 3 strings gives a list with capacity 3 that AddRange fills exactly.
                int count = transformFromType.StringArrayList.Count;
                System.Collections.Generic.List<System.String> list = new System.Collections.Generic.List<System.String>(count);
                // AddRange copies the elements in source order into a list of its own, so adding
                // to or removing from either list later leaves the other list's length and order
                // unchanged.
                list.AddRange(transformFromType.StringArrayList);
                // Only the field on the new target is set here; the source object keeps its own
                // list reference.
                transformTo.StringArrayList = list;
            }
            else
            {
                // A null source list stays null instead of turning into an empty list, so a
                // receiver can still tell a missing list from one with zero items.
                transformTo.StringArrayList = null;
            }

            // DoubleArrayList is of type System.Collections.Generic.List`1[System.Double]
            if (transformFromType.DoubleArrayList != null)
            {
                // The double list follows the same steps as the string list: capacity from the
                // count, then an element copy, so a source of 5 values yields a new list of 5
                // values in the same order.
                int count = transformFromType.DoubleArrayList.Count;
                System.Collections.Generic.List<System.Double> list = new System.Collections.Generic.List<System.Double>(count);
                // Doubles are copied as values, so special values such as NaN or infinity pass
                // through unchanged and unchecked.
                list.AddRange(transformFromType.DoubleArrayList);
                transformTo.DoubleArrayList = list;
            }
            else
            {
                // As with the string list, null is kept as null and not replaced by an empty list.
                transformTo.DoubleArrayList = null;
            }

            // IntArrayList is of type System.Collections.Generic.List`1[System.Int32]
            if (transformFromType.IntArrayList != null)
            {
                // The int list goes through the same capacity-then-AddRange copy; an empty source
                // gives a new empty list of capacity 0, not null.
                int count = transformFromType.IntArrayList.Count;
                System.Collections.Generic.List<System.Int32> list = new System.Collections.Generic.List<System.Int32>(count);
                list.AddRange(transformFromType.IntArrayList);
                transformTo.IntArrayList = list;
            }
            else
            {
                // A null int list is passed on as null.
                transformTo.IntArrayList = null;
            }

            // FloatArrayList is of type System.Collections.Generic.List`1[System.Single]
            if (transformFromType.FloatArrayList != null)
            {
                // The float list is the last of the four lists and is copied the same way as the
                // other three.
                int count = transformFromType.FloatArrayList.Count;
                System.Collections.Generic.List<System.Single> list = new System.Collections.Generic.List<System.Single>(count);
                list.AddRange(transformFromType.FloatArrayList);
                transformTo.FloatArrayList = list;
            }
            else
            {
                // A null float list is written as null on the target.
                transformTo.FloatArrayList = null;
            }

            // The result comes back typed as object, so the caller must cast it to the
            // service-side ArrayListState before using it.
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.BrataRo.VPL.ArrayListState to BrataRo.Utils.BrataRo.VPL.Proxy.ArrayListState
        /// </summary>
        public static object BrataRo_Utils_BrataRo_VPL_ArrayListState_TO_BrataRo_Utils_BrataRo_VPL_Proxy_ArrayListState(object transformFrom)
        {
            // Mirror of the proxy-to-service ArrayListState transform: a new proxy state is built
            // first and then filled from the service-side state.
            BrataRo.Utils.BrataRo.VPL.Proxy.ArrayListState transformTo = new BrataRo.Utils.BrataRo.VPL.Proxy.ArrayListState();
            // A service-side ArrayListState is expected; a proxy instance or any other type makes
            // this cast throw.
            BrataRo.Utils.BrataRo.VPL.ArrayListState transformFromType = (BrataRo.Utils.BrataRo.VPL.ArrayListState)transformFrom;

            // StringArrayList is of type System.Collections.Generic.List`1[System.String]
            if (transformFromType.StringArrayList != null)
            {
                // A non-null string list is copied into a new list sized to its count, so the
                // proxy never holds the same list instance as the service state.
                int count = transformFromType.StringArrayList.Count;
                System.Collections.Generic.List<System.String> list = new System.Collections.Generic.List<System.String>(count);
                list.AddRange(transformFromType.StringArrayList);
                // When the source list is null no branch runs, and the proxy field keeps whatever
                // value the freshly constructed proxy state gave it; the other direction writes
                // null explicitly.
                transformTo.StringArrayList = list;
            }

            // DoubleArrayList is of type System.Collections.Generic.List`1[System.Double]
            if (transformFromType.DoubleArrayList != null)
            {
                // The double list is copied the same way; a null source again leaves the proxy
                // field at its constructed value.
                int count = transformFromType.DoubleArrayList.Count;
                System.Collections.Generic.List<System.Double> list = new System.Collections.Generic.List<System.Double>(count);
                list.AddRange(transformFromType.DoubleArrayList);
                transformTo.DoubleArrayList = list;
            }

            // IntArrayList is of type System.Collections.Generic.List`1[System.Int32]
            if (transformFromType.IntArrayList != null)
            {
                // The int list gets the same treatment: a new list of the same count and order
                // when present, no write when null.
                int count = transformFromType.IntArrayList.Count;
                System.Collections.Generic.List<System.Int32> list = new System.Collections.Generic.List<System.Int32>(count);
                list.AddRange(transformFromType.IntArrayList);
                transformTo.IntArrayList = list;
            }

            // FloatArrayList is of type System.Collections.Generic.List`1[System.Single]
            if (transformFromType.FloatArrayList != null)
            {
                // The float list is copied in the same way as the other three, and the four lists
                // are handled independently, so a null in one does not affect the others.
                int count = transformFromType.FloatArrayList.Count;
                System.Collections.Generic.List<System.Single> list = new System.Collections.Generic.List<System.Single>(count);
                list.AddRange(transformFromType.FloatArrayList);
                transformTo.FloatArrayList = list;
            }

            // Returned as object for the caller to cast to the proxy ArrayListState.
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.BrataRo.VPL.Proxy.EachDataState to BrataRo.Utils.BrataRo.VPL.EachDataState
        /// </summary>
        public static object BrataRo_Utils_BrataRo_VPL_Proxy_EachDataState_TO_BrataRo_Utils_BrataRo_VPL_EachDataState(object transformFrom)
        {
            // EachDataState carries a single field, EachData, so building the target needs only
            // one assignment.
            BrataRo.Utils.BrataRo.VPL.EachDataState transformTo = new BrataRo.Utils.BrataRo.VPL.EachDataState();
            // Any input that is not a proxy EachDataState fails this cast.
            BrataRo.Utils.BrataRo.VPL.Proxy.EachDataState transformFromType = (BrataRo.Utils.BrataRo.VPL.Proxy.EachDataState)transformFrom;

            // EachData is assigned directly, with no new collection or object built for it as is
            // done for the ArrayListState lists.
            transformTo.EachData = transformFromType.EachData;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.BrataRo.VPL.EachDataState to BrataRo.Utils.BrataRo.VPL.Proxy.EachDataState
        /// </summary>
        public static object BrataRo_Utils_BrataRo_VPL_EachDataState_TO_BrataRo_Utils_BrataRo_VPL_Proxy_EachDataState(object transformFrom)
        {
            // Reverse of the proxy-to-service EachDataState transform, with the same single-field
            // copy.
            BrataRo.Utils.BrataRo.VPL.Proxy.EachDataState transformTo = new BrataRo.Utils.BrataRo.VPL.Proxy.EachDataState();
            BrataRo.Utils.BrataRo.VPL.EachDataState transformFromType = (BrataRo.Utils.BrataRo.VPL.EachDataState)transformFrom;

            // EachData is passed straight through, null included.
            transformTo.EachData = transformFromType.EachData;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.BrataRo.VPL.Proxy.TextDataState to BrataRo.Utils.BrataRo.VPL.TextDataState
        /// </summary>
        public static object BrataRo_Utils_BrataRo_VPL_Proxy_TextDataState_TO_BrataRo_Utils_BrataRo_VPL_TextDataState(object transformFrom)
        {
            // TextDataState also carries one field, TextData, copied the same way as EachData.
            BrataRo.Utils.BrataRo.VPL.TextDataState transformTo = new BrataRo.Utils.BrataRo.VPL.TextDataState();
            BrataRo.Utils.BrataRo.VPL.Proxy.TextDataState transformFromType = (BrataRo.Utils.BrataRo.VPL.Proxy.TextDataState)transformFrom;

            // TextData is assigned as is; no trimming, checking or conversion takes place.
            transformTo.TextData = transformFromType.TextData;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.BrataRo.VPL.TextDataState to BrataRo.Utils.BrataRo.VPL.Proxy.TextDataState
        /// </summary>
        public static object BrataRo_Utils_BrataRo_VPL_TextDataState_TO_BrataRo_Utils_BrataRo_VPL_Proxy_TextDataState(object transformFrom)
        {
            // Reverse TextDataState transform; the input must be the service-side type.
            BrataRo.Utils.BrataRo.VPL.Proxy.TextDataState transformTo = new BrataRo.Utils.BrataRo.VPL.Proxy.TextDataState();
            BrataRo.Utils.BrataRo.VPL.TextDataState transformFromType = (BrataRo.Utils.BrataRo.VPL.TextDataState)transformFrom;

            // TextData moves to the proxy unchanged.
            transformTo.TextData = transformFromType.TextData;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.WriteRequest to BrataRo.Utils.ConsoleDialog.WriteRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_WriteRequest_TO_BrataRo_Utils_ConsoleDialog_WriteRequest(object transformFrom)
        {
            // WriteRequest holds one field, Value, which is the only thing this transform copies.
            BrataRo.Utils.ConsoleDialog.WriteRequest transformTo = new BrataRo.Utils.ConsoleDialog.WriteRequest();
            BrataRo.Utils.ConsoleDialog.Proxy.WriteRequest transformFromType = (BrataRo.Utils.ConsoleDialog.Proxy.WriteRequest)transformFrom;

            // Value is copied with no null check or conversion, so a null Value arrives as null.
            transformTo.Value = transformFromType.Value;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.WriteRequest to BrataRo.Utils.ConsoleDialog.Proxy.WriteRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_WriteRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_WriteRequest(object transformFrom)
        {
            // Reverse WriteRequest transform with the same one-field copy.
            BrataRo.Utils.ConsoleDialog.Proxy.WriteRequest transformTo = new BrataRo.Utils.ConsoleDialog.Proxy.WriteRequest();
            BrataRo.Utils.ConsoleDialog.WriteRequest transformFromType = (BrataRo.Utils.ConsoleDialog.WriteRequest)transformFrom;

            // Value is copied as is into the proxy request.
            transformTo.Value = transformFromType.Value;
            return transformTo;
        }

        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ReadRequest to BrataRo.Utils.ConsoleDialog.ReadRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ReadRequest_TO_BrataRo_Utils_ConsoleDialog_ReadRequest(object transformFrom)
        {
            // Nothing is read from or cast on the input, so even a null or wrongly typed argument
            // returns normally. Every call hands back the value held in _cachedInstance19 instead
            // of a new object, so a change one caller makes to the returned object is seen by
            // every later call while the field keeps that value.
            return _cachedInstance19;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ReadRequest to BrataRo.Utils.ConsoleDialog.Proxy.ReadRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ReadRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadRequest(object transformFrom)
        {
            // Same pattern in the reverse direction: the input is ignored and _cachedInstance20 is
            // returned, not a fresh proxy ReadRequest.
            return _cachedInstance20;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ReadResult to BrataRo.Utils.ConsoleDialog.ReadResult
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ReadResult_TO_BrataRo_Utils_ConsoleDialog_ReadResult(object transformFrom)
        {
            // ReadResult carries a single string, Value; a new target is created on every call,
            // unlike the cached ReadRequest transforms.
            BrataRo.Utils.ConsoleDialog.ReadResult transformTo = new BrataRo.Utils.ConsoleDialog.ReadResult();
            // The input must be a proxy ReadResult for this cast to succeed.
            BrataRo.Utils.ConsoleDialog.Proxy.ReadResult transformFromType = (BrataRo.Utils.ConsoleDialog.Proxy.ReadResult)transformFrom;

            // Value is of type System.String
            if (transformFromType.Value != null)
            {
                // A non-null string is assigned directly; .NET strings are immutable, so sharing
                // the reference cannot change either side.
                transformTo.Value = transformFromType.Value;
            }
            else
            {
                // This branch writes null, the same value the source held, so both branches leave
                // the target's Value equal to the source's; the check only spells out the null
                // case.
                transformTo.Value = null;
            }

            // Returned as object for the caller to cast to ReadResult.
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ReadResult to BrataRo.Utils.ConsoleDialog.Proxy.ReadResult
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ReadResult_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadResult(object transformFrom)
        {
            // Reverse ReadResult transform, building a new proxy result on each call.
            BrataRo.Utils.ConsoleDialog.Proxy.ReadResult transformTo = new BrataRo.Utils.ConsoleDialog.Proxy.ReadResult();
            BrataRo.Utils.ConsoleDialog.ReadResult transformFromType = (BrataRo.Utils.ConsoleDialog.ReadResult)transformFrom;

            // Value is of type System.String
            if (transformFromType.Value != null)
            {
                // A non-null Value is carried over unchanged, with no trimming or length limit.
                transformTo.Value = transformFromType.Value;
            }
            else
            {
                // A null Value is written as null, so the proxy matches the source here as well.
                transformTo.Value = null;
            }

            return transformTo;
        }

        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ReadLineRequest to BrataRo.Utils.ConsoleDialog.ReadLineRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ReadLineRequest_TO_BrataRo_Utils_ConsoleDialog_ReadLineRequest(object transformFrom)
        {
            // ReadLineRequest is not rebuilt: the input is ignored and _cachedInstance21 is
            // returned on every call.
            return _cachedInstance21;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ReadLineRequest to BrataRo.Utils.ConsoleDialog.Proxy.ReadLineRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ReadLineRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadLineRequest(object transformFrom)
        {
            // Reverse ReadLineRequest transform, returning _cachedInstance22 whatever the argument
            // is, null included.
            return _cachedInstance22;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ReadLineResult to BrataRo.Utils.ConsoleDialog.ReadLineResult
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ReadLineResult_TO_BrataRo_Utils_ConsoleDialog_ReadLineResult(object transformFrom)
        {
            // ReadLineResult mirrors ReadResult: one string field, Value, copied into a new object
            // on each call.
            BrataRo.Utils.ConsoleDialog.ReadLineResult transformTo = new BrataRo.Utils.ConsoleDialog.ReadLineResult();
            BrataRo.Utils.ConsoleDialog.Proxy.ReadLineResult transformFromType = (BrataRo.Utils.ConsoleDialog.Proxy.ReadLineResult)transformFrom;

            // Value is of type System.String
            if (transformFromType.Value != null)
            {
                // An empty string counts as non-null and is copied as an empty string.
                transformTo.Value = transformFromType.Value;
            }
            else
            {
                // The null branch gives the same result a plain assignment would; Value ends up
                // null on the target.
                transformTo.Value = null;
            }

            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ReadLineResult to BrataRo.Utils.ConsoleDialog.Proxy.ReadLineResult
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ReadLineResult_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadLineResult(object transformFrom)
        {
            // Reverse ReadLineResult transform; a service-side ReadLineResult is required.
            BrataRo.Utils.ConsoleDialog.Proxy.ReadLineResult transformTo = new BrataRo.Utils.ConsoleDialog.Proxy.ReadLineResult();
            BrataRo.Utils.ConsoleDialog.ReadLineResult transformFromType = (BrataRo.Utils.ConsoleDialog.ReadLineResult)transformFrom;

            // Value is of type System.String
            if (transformFromType.Value != null)
            {
                // A non-null Value is assigned straight across.
                transformTo.Value = transformFromType.Value;
            }
            else
            {
                // A null source Value leaves the proxy Value null.
                transformTo.Value = null;
            }

            return transformTo;
        }

        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ClearRequest to BrataRo.Utils.ConsoleDialog.ClearRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ClearRequest_TO_BrataRo_Utils_ConsoleDialog_ClearRequest(object transformFrom)
        {
            // ClearRequest is returned from _cachedInstance23 without reading the input, so a call
            // never fails on its argument.
            return _cachedInstance23;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ClearRequest to BrataRo.Utils.ConsoleDialog.Proxy.ClearRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ClearRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ClearRequest(object transformFrom)
        {
            // The reverse ClearRequest transform likewise returns _cachedInstance24 and ignores
            // the input.
            return _cachedInstance24;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ChangeColorRequest to BrataRo.Utils.ConsoleDialog.ChangeColorRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ChangeColorRequest_TO_BrataRo_Utils_ConsoleDialog_ChangeColorRequest(object transformFrom)
        {
            // ChangeColorRequest carries one field, ColorName, copied into a new object on each
            // call.
            BrataRo.Utils.ConsoleDialog.ChangeColorRequest transformTo = new BrataRo.Utils.ConsoleDialog.ChangeColorRequest();
            BrataRo.Utils.ConsoleDialog.Proxy.ChangeColorRequest transformFromType = (BrataRo.Utils.ConsoleDialog.Proxy.ChangeColorRequest)transformFrom;

            // ColorName is copied unchecked; whether the name is a real color is not tested here.
            transformTo.ColorName = transformFromType.ColorName;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ChangeColorRequest to BrataRo.Utils.ConsoleDialog.Proxy.ChangeColorRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ChangeColorRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ChangeColorRequest(object transformFrom)
        {
            // Reverse ChangeColorRequest transform with the same single-field copy.
            BrataRo.Utils.ConsoleDialog.Proxy.ChangeColorRequest transformTo = new BrataRo.Utils.ConsoleDialog.Proxy.ChangeColorRequest();
            BrataRo.Utils.ConsoleDialog.ChangeColorRequest transformFromType = (BrataRo.Utils.ConsoleDialog.ChangeColorRequest)transformFrom;

            // ColorName passes to the proxy exactly as held, casing and spacing included.
            transformTo.ColorName = transformFromType.ColorName;
            return transformTo;
        }

        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ReadKeyRequest to BrataRo.Utils.ConsoleDialog.ReadKeyRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ReadKeyRequest_TO_BrataRo_Utils_ConsoleDialog_ReadKeyRequest(object transformFrom)
        {
            // ReadKeyRequest uses the cached pattern: _cachedInstance25 is returned and the input
            // goes unused.
            return _cachedInstance25;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ReadKeyRequest to BrataRo.Utils.ConsoleDialog.Proxy.ReadKeyRequest
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ReadKeyRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadKeyRequest(object transformFrom)
        {
            // Reverse ReadKeyRequest transform, returning _cachedInstance26 on every call.
            return _cachedInstance26;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.Proxy.ConsoleDialogState to BrataRo.Utils.ConsoleDialog.ConsoleDialogState
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_Proxy_ConsoleDialogState_TO_BrataRo_Utils_ConsoleDialog_ConsoleDialogState(object transformFrom)
        {
            // ConsoleDialogState is not rebuilt from the input either; _cachedInstance27 is
            // returned as is, so every caller gets that same object.
            return _cachedInstance27;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.ConsoleDialog.ConsoleDialogState to BrataRo.Utils.ConsoleDialog.Proxy.ConsoleDialogState
        /// </summary>
        public static object BrataRo_Utils_ConsoleDialog_ConsoleDialogState_TO_BrataRo_Utils_ConsoleDialog_Proxy_ConsoleDialogState(object transformFrom)
        {
            // The reverse ConsoleDialogState transform returns _cachedInstance28, again ignoring
            // the argument.
            return _cachedInstance28;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.ExecuteScriptRequest to BrataRo.Utils.UI.ExecuteScriptRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_ExecuteScriptRequest_TO_BrataRo_Utils_UI_ExecuteScriptRequest(object transformFrom)
        {
            // ExecuteScriptRequest carries two fields, FileName and CommandScript, both copied
            // into a new request.
            BrataRo.Utils.UI.ExecuteScriptRequest transformTo = new BrataRo.Utils.UI.ExecuteScriptRequest();
            BrataRo.Utils.UI.Proxy.ExecuteScriptRequest transformFromType = (BrataRo.Utils.UI.Proxy.ExecuteScriptRequest)transformFrom;

            // FileName and CommandScript are copied independently; this method does not check
            // whether one, both or neither is set.
            transformTo.FileName = transformFromType.FileName;
            transformTo.CommandScript = transformFromType.CommandScript;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.ExecuteScriptRequest to BrataRo.Utils.UI.Proxy.ExecuteScriptRequest
        /// </summary>
        public static object BrataRo_Utils_UI_ExecuteScriptRequest_TO_BrataRo_Utils_UI_Proxy_ExecuteScriptRequest(object transformFrom)
        {
            // Reverse ExecuteScriptRequest transform, copying the same two fields onto a new proxy
            // request.
            BrataRo.Utils.UI.Proxy.ExecuteScriptRequest transformTo = new BrataRo.Utils.UI.Proxy.ExecuteScriptRequest();
            BrataRo.Utils.UI.ExecuteScriptRequest transformFromType = (BrataRo.Utils.UI.ExecuteScriptRequest)transformFrom;

            // Both fields pass through unchanged, so an empty or null value on one side arrives
            // the same way on the other.
            transformTo.FileName = transformFromType.FileName;
            transformTo.CommandScript = transformFromType.CommandScript;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.SetWinFormSizeRequest to BrataRo.Utils.UI.SetWinFormSizeRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_SetWinFormSizeRequest_TO_BrataRo_Utils_UI_SetWinFormSizeRequest(object transformFrom)
        {
            // SetWinFormSizeRequest has three fields: Width, Height and WidthHeight.
            BrataRo.Utils.UI.SetWinFormSizeRequest transformTo = new BrataRo.Utils.UI.SetWinFormSizeRequest();
            BrataRo.Utils.UI.Proxy.SetWinFormSizeRequest transformFromType = (BrataRo.Utils.UI.Proxy.SetWinFormSizeRequest)transformFrom;

            // No range check happens here, so a zero or negative Width or Height reaches the
            // target unchanged.
            transformTo.Width = transformFromType.Width;
            transformTo.Height = transformFromType.Height;
            // WidthHeight is copied as its own field; this method neither builds it from Width and
            // Height nor checks it against them.
            transformTo.WidthHeight = transformFromType.WidthHeight;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.SetWinFormSizeRequest to BrataRo.Utils.UI.Proxy.SetWinFormSizeRequest
        /// </summary>
        public static object BrataRo_Utils_UI_SetWinFormSizeRequest_TO_BrataRo_Utils_UI_Proxy_SetWinFormSizeRequest(object transformFrom)
        {
            // Reverse SetWinFormSizeRequest transform with the same three-field copy.
            BrataRo.Utils.UI.Proxy.SetWinFormSizeRequest transformTo = new BrataRo.Utils.UI.Proxy.SetWinFormSizeRequest();
            BrataRo.Utils.UI.SetWinFormSizeRequest transformFromType = (BrataRo.Utils.UI.SetWinFormSizeRequest)transformFrom;

            // The size values are copied one to one, so the proxy holds exactly the numbers the
            // service request held.
            transformTo.Width = transformFromType.Width;
            transformTo.Height = transformFromType.Height;
            transformTo.WidthHeight = transformFromType.WidthHeight;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddLabelRequest to BrataRo.Utils.UI.AddLabelRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddLabelRequest_TO_BrataRo_Utils_UI_AddLabelRequest(object transformFrom)
        {
            // AddLabelRequest copies six fields: Name, Text, Left, Top, Width and
            // NameTextLeftTopWidth.
            BrataRo.Utils.UI.AddLabelRequest transformTo = new BrataRo.Utils.UI.AddLabelRequest();
            BrataRo.Utils.UI.Proxy.AddLabelRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddLabelRequest)transformFrom;

            // The fields are copied one by one in declaration order; the order has no effect
            // because no field is derived from another.
            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            // NameTextLeftTopWidth is copied as is; it is not assembled from or compared with the
            // five separate fields above.
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddLabelRequest to BrataRo.Utils.UI.Proxy.AddLabelRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddLabelRequest_TO_BrataRo_Utils_UI_Proxy_AddLabelRequest(object transformFrom)
        {
            // Reverse AddLabelRequest transform with the same six fields.
            BrataRo.Utils.UI.Proxy.AddLabelRequest transformTo = new BrataRo.Utils.UI.Proxy.AddLabelRequest();
            BrataRo.Utils.UI.AddLabelRequest transformFromType = (BrataRo.Utils.UI.AddLabelRequest)transformFrom;

            // Position and size values are passed through without bounds checks, so a negative
            // Left or Top arrives unchanged.
            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddButtonRequest to BrataRo.Utils.UI.AddButtonRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddButtonRequest_TO_BrataRo_Utils_UI_AddButtonRequest(object transformFrom)
        {
            // AddButtonRequest has the same six fields as AddLabelRequest and is copied the same
            // way.
            BrataRo.Utils.UI.AddButtonRequest transformTo = new BrataRo.Utils.UI.AddButtonRequest();
            BrataRo.Utils.UI.Proxy.AddButtonRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddButtonRequest)transformFrom;

            // Name is copied like every other field; uniqueness among controls is not enforced
            // here.
            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            // NameTextLeftTopWidth stays a separate copy; a mismatch between it and the separate
            // fields survives the transform.
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddButtonRequest to BrataRo.Utils.UI.Proxy.AddButtonRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddButtonRequest_TO_BrataRo_Utils_UI_Proxy_AddButtonRequest(object transformFrom)
        {
            // Reverse AddButtonRequest transform; a new proxy request is built and filled from the
            // service-side one.
            BrataRo.Utils.UI.Proxy.AddButtonRequest transformTo = new BrataRo.Utils.UI.Proxy.AddButtonRequest();
            BrataRo.Utils.UI.AddButtonRequest transformFromType = (BrataRo.Utils.UI.AddButtonRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddTextBoxRequest to BrataRo.Utils.UI.AddTextBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddTextBoxRequest_TO_BrataRo_Utils_UI_AddTextBoxRequest(object transformFrom)
        {
            // AddTextBoxRequest carries the same six fields as the label and button requests.
            BrataRo.Utils.UI.AddTextBoxRequest transformTo = new BrataRo.Utils.UI.AddTextBoxRequest();
            BrataRo.Utils.UI.Proxy.AddTextBoxRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddTextBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddTextBoxRequest to BrataRo.Utils.UI.Proxy.AddTextBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddTextBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddTextBoxRequest(object transformFrom)
        {
            // Reverse AddTextBoxRequest transform with the same field-by-field copy.
            BrataRo.Utils.UI.Proxy.AddTextBoxRequest transformTo = new BrataRo.Utils.UI.Proxy.AddTextBoxRequest();
            BrataRo.Utils.UI.AddTextBoxRequest transformFromType = (BrataRo.Utils.UI.AddTextBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.SetTextRequest to BrataRo.Utils.UI.SetTextRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_SetTextRequest_TO_BrataRo_Utils_UI_SetTextRequest(object transformFrom)
        {
            // SetTextRequest has three fields: Name, Text and NameText.
            BrataRo.Utils.UI.SetTextRequest transformTo = new BrataRo.Utils.UI.SetTextRequest();
            BrataRo.Utils.UI.Proxy.SetTextRequest transformFromType = (BrataRo.Utils.UI.Proxy.SetTextRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            // NameText is copied on its own and is not built from Name and Text here.
            transformTo.NameText = transformFromType.NameText;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.SetTextRequest to BrataRo.Utils.UI.Proxy.SetTextRequest
        /// </summary>
        public static object BrataRo_Utils_UI_SetTextRequest_TO_BrataRo_Utils_UI_Proxy_SetTextRequest(object transformFrom)
        {
            // Reverse SetTextRequest transform, copying the same three fields.
            BrataRo.Utils.UI.Proxy.SetTextRequest transformTo = new BrataRo.Utils.UI.Proxy.SetTextRequest();
            BrataRo.Utils.UI.SetTextRequest transformFromType = (BrataRo.Utils.UI.SetTextRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.NameText = transformFromType.NameText;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddCheckBoxRequest to BrataRo.Utils.UI.AddCheckBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddCheckBoxRequest_TO_BrataRo_Utils_UI_AddCheckBoxRequest(object transformFrom)
        {
            // AddCheckBoxRequest uses the six-field layout shared with the label, button and text
            // box requests.
            BrataRo.Utils.UI.AddCheckBoxRequest transformTo = new BrataRo.Utils.UI.AddCheckBoxRequest();
            BrataRo.Utils.UI.Proxy.AddCheckBoxRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddCheckBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddCheckBoxRequest to BrataRo.Utils.UI.Proxy.AddCheckBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddCheckBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddCheckBoxRequest(object transformFrom)
        {
            // Reverse AddCheckBoxRequest transform with the same six copies.
            BrataRo.Utils.UI.Proxy.AddCheckBoxRequest transformTo = new BrataRo.Utils.UI.Proxy.AddCheckBoxRequest();
            BrataRo.Utils.UI.AddCheckBoxRequest transformFromType = (BrataRo.Utils.UI.AddCheckBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.NameTextLeftTopWidth = transformFromType.NameTextLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddComboBoxRequest to BrataRo.Utils.UI.AddComboBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddComboBoxRequest_TO_BrataRo_Utils_UI_AddComboBoxRequest(object transformFrom)
        {
            // AddComboBoxRequest has no Text field; it copies Name, Left, Top, Width and
            // NameLeftTopWidth.
            BrataRo.Utils.UI.AddComboBoxRequest transformTo = new BrataRo.Utils.UI.AddComboBoxRequest();
            BrataRo.Utils.UI.Proxy.AddComboBoxRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddComboBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            // NameLeftTopWidth is copied directly and is not derived from the four fields above.
            transformTo.NameLeftTopWidth = transformFromType.NameLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddComboBoxRequest to BrataRo.Utils.UI.Proxy.AddComboBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddComboBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddComboBoxRequest(object transformFrom)
        {
            // Reverse AddComboBoxRequest transform with the same five fields.
            BrataRo.Utils.UI.Proxy.AddComboBoxRequest transformTo = new BrataRo.Utils.UI.Proxy.AddComboBoxRequest();
            BrataRo.Utils.UI.AddComboBoxRequest transformFromType = (BrataRo.Utils.UI.AddComboBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.NameLeftTopWidth = transformFromType.NameLeftTopWidth;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddComboBoxTextRequest to BrataRo.Utils.UI.AddComboBoxTextRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddComboBoxTextRequest_TO_BrataRo_Utils_UI_AddComboBoxTextRequest(object transformFrom)
        {
            // AddComboBoxTextRequest uses the Name, Text and NameText layout seen in
            // SetTextRequest.
            BrataRo.Utils.UI.AddComboBoxTextRequest transformTo = new BrataRo.Utils.UI.AddComboBoxTextRequest();
            BrataRo.Utils.UI.Proxy.AddComboBoxTextRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddComboBoxTextRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.NameText = transformFromType.NameText;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddComboBoxTextRequest to BrataRo.Utils.UI.Proxy.AddComboBoxTextRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddComboBoxTextRequest_TO_BrataRo_Utils_UI_Proxy_AddComboBoxTextRequest(object transformFrom)
        {
            // Reverse AddComboBoxTextRequest transform; the three fields move across unchanged.
            BrataRo.Utils.UI.Proxy.AddComboBoxTextRequest transformTo = new BrataRo.Utils.UI.Proxy.AddComboBoxTextRequest();
            BrataRo.Utils.UI.AddComboBoxTextRequest transformFromType = (BrataRo.Utils.UI.AddComboBoxTextRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.NameText = transformFromType.NameText;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddListBoxRequest to BrataRo.Utils.UI.AddListBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddListBoxRequest_TO_BrataRo_Utils_UI_AddListBoxRequest(object transformFrom)
        {
            // AddListBoxRequest adds Height to the combo box fields: Name, Left, Top, Width,
            // Height and NameLeftTopWidthHeight.
            BrataRo.Utils.UI.AddListBoxRequest transformTo = new BrataRo.Utils.UI.AddListBoxRequest();
            BrataRo.Utils.UI.Proxy.AddListBoxRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddListBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.Height = transformFromType.Height;
            // NameLeftTopWidthHeight is copied as a separate value, with no check that it agrees
            // with the individual fields.
            transformTo.NameLeftTopWidthHeight = transformFromType.NameLeftTopWidthHeight;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddListBoxRequest to BrataRo.Utils.UI.Proxy.AddListBoxRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddListBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddListBoxRequest(object transformFrom)
        {
            // Reverse AddListBoxRequest transform with the same six fields.
            BrataRo.Utils.UI.Proxy.AddListBoxRequest transformTo = new BrataRo.Utils.UI.Proxy.AddListBoxRequest();
            BrataRo.Utils.UI.AddListBoxRequest transformFromType = (BrataRo.Utils.UI.AddListBoxRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Left = transformFromType.Left;
            transformTo.Top = transformFromType.Top;
            transformTo.Width = transformFromType.Width;
            transformTo.Height = transformFromType.Height;
            transformTo.NameLeftTopWidthHeight = transformFromType.NameLeftTopWidthHeight;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.AddListBoxTextRequest to BrataRo.Utils.UI.AddListBoxTextRequest
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_AddListBoxTextRequest_TO_BrataRo_Utils_UI_AddListBoxTextRequest(object transformFrom)
        {
            // AddListBoxTextRequest follows the Name, Text and NameText layout.
            BrataRo.Utils.UI.AddListBoxTextRequest transformTo = new BrataRo.Utils.UI.AddListBoxTextRequest();
            BrataRo.Utils.UI.Proxy.AddListBoxTextRequest transformFromType = (BrataRo.Utils.UI.Proxy.AddListBoxTextRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.NameText = transformFromType.NameText;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.AddListBoxTextRequest to BrataRo.Utils.UI.Proxy.AddListBoxTextRequest
        /// </summary>
        public static object BrataRo_Utils_UI_AddListBoxTextRequest_TO_BrataRo_Utils_UI_Proxy_AddListBoxTextRequest(object transformFrom)
        {
            // Reverse AddListBoxTextRequest transform with the same three copies.
            BrataRo.Utils.UI.Proxy.AddListBoxTextRequest transformTo = new BrataRo.Utils.UI.Proxy.AddListBoxTextRequest();
            BrataRo.Utils.UI.AddListBoxTextRequest transformFromType = (BrataRo.Utils.UI.AddListBoxTextRequest)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Text = transformFromType.Text;
            transformTo.NameText = transformFromType.NameText;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.UINotifyResponse to BrataRo.Utils.UI.UINotifyResponse
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_UINotifyResponse_TO_BrataRo_Utils_UI_UINotifyResponse(object transformFrom)
        {
            // UINotifyResponse carries Name, Value and NameValueList, copied into a new response
            // on each call.
            BrataRo.Utils.UI.UINotifyResponse transformTo = new BrataRo.Utils.UI.UINotifyResponse();
            BrataRo.Utils.UI.Proxy.UINotifyResponse transformFromType = (BrataRo.Utils.UI.Proxy.UINotifyResponse)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Value = transformFromType.Value;
            // NameValueList is assigned directly; no new collection is built for it, unlike the
            // lists in ArrayListState.
            transformTo.NameValueList = transformFromType.NameValueList;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.UINotifyResponse to BrataRo.Utils.UI.Proxy.UINotifyResponse
        /// </summary>
        public static object BrataRo_Utils_UI_UINotifyResponse_TO_BrataRo_Utils_UI_Proxy_UINotifyResponse(object transformFrom)
        {
            // Reverse UINotifyResponse transform, copying the same three fields onto a new proxy
            // response.
            BrataRo.Utils.UI.Proxy.UINotifyResponse transformTo = new BrataRo.Utils.UI.Proxy.UINotifyResponse();
            BrataRo.Utils.UI.UINotifyResponse transformFromType = (BrataRo.Utils.UI.UINotifyResponse)transformFrom;

            transformTo.Name = transformFromType.Name;
            transformTo.Value = transformFromType.Value;
            transformTo.NameValueList = transformFromType.NameValueList;
            return transformTo;
        }

        /// <summary>
        /// Transform from BrataRo.Utils.UI.Proxy.UIState to BrataRo.Utils.UI.UIState
        /// </summary>
        public static object BrataRo_Utils_UI_Proxy_UIState_TO_BrataRo_Utils_UI_UIState(object transformFrom)
        {
            // UIState is not rebuilt: the input is ignored and _cachedInstance29 is returned, so
            // any change to that object is seen by all later callers.
            return _cachedInstance29;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.UI.UIState to BrataRo.Utils.UI.Proxy.UIState
        /// </summary>
        public static object BrataRo_Utils_UI_UIState_TO_BrataRo_Utils_UI_Proxy_UIState(object transformFrom)
        {
            // The reverse UIState transform returns _cachedInstance30 without looking at its
            // argument.
            return _cachedInstance30;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.Proxy.AddRequest to BrataRo.Utils.SortedList.AddRequest
        /// </summary>
        public static object BrataRo_Utils_SortedList_Proxy_AddRequest_TO_BrataRo_Utils_SortedList_AddRequest(object transformFrom)
        {
            // AddRequest carries a Key and a Value, both copied into a new request.
            BrataRo.Utils.SortedList.AddRequest transformTo = new BrataRo.Utils.SortedList.AddRequest();
            BrataRo.Utils.SortedList.Proxy.AddRequest transformFromType = (BrataRo.Utils.SortedList.Proxy.AddRequest)transformFrom;

            // The key is copied unchecked; whether it already exists in the list is not tested
            // here.
            transformTo.Key = transformFromType.Key;
            transformTo.Value = transformFromType.Value;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.AddRequest to BrataRo.Utils.SortedList.Proxy.AddRequest
        /// </summary>
        public static object BrataRo_Utils_SortedList_AddRequest_TO_BrataRo_Utils_SortedList_Proxy_AddRequest(object transformFrom)
        {
            // Reverse AddRequest transform with the same Key and Value copy.
            BrataRo.Utils.SortedList.Proxy.AddRequest transformTo = new BrataRo.Utils.SortedList.Proxy.AddRequest();
            BrataRo.Utils.SortedList.AddRequest transformFromType = (BrataRo.Utils.SortedList.AddRequest)transformFrom;

            transformTo.Key = transformFromType.Key;
            transformTo.Value = transformFromType.Value;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.Proxy.CountResponse to BrataRo.Utils.SortedList.CountResponse
        /// </summary>
        public static object BrataRo_Utils_SortedList_Proxy_CountResponse_TO_BrataRo_Utils_SortedList_CountResponse(object transformFrom)
        {
            // CountResponse holds one field, Count, copied into a new response.
            BrataRo.Utils.SortedList.CountResponse transformTo = new BrataRo.Utils.SortedList.CountResponse();
            BrataRo.Utils.SortedList.Proxy.CountResponse transformFromType = (BrataRo.Utils.SortedList.Proxy.CountResponse)transformFrom;

            // Count is copied unchanged and is not checked against any list, so the target holds
            // exactly the source number.
            transformTo.Count = transformFromType.Count;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.CountResponse to BrataRo.Utils.SortedList.Proxy.CountResponse
        /// </summary>
        public static object BrataRo_Utils_SortedList_CountResponse_TO_BrataRo_Utils_SortedList_Proxy_CountResponse(object transformFrom)
        {
            // Reverse CountResponse transform; the single Count field is carried over.
            BrataRo.Utils.SortedList.Proxy.CountResponse transformTo = new BrataRo.Utils.SortedList.Proxy.CountResponse();
            BrataRo.Utils.SortedList.CountResponse transformFromType = (BrataRo.Utils.SortedList.CountResponse)transformFrom;

            transformTo.Count = transformFromType.Count;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.Proxy.RemoveRequest to BrataRo.Utils.SortedList.RemoveRequest
        /// </summary>
        public static object BrataRo_Utils_SortedList_Proxy_RemoveRequest_TO_BrataRo_Utils_SortedList_RemoveRequest(object transformFrom)
        {
            // RemoveRequest carries only a Key, which is copied to the new request.
            BrataRo.Utils.SortedList.RemoveRequest transformTo = new BrataRo.Utils.SortedList.RemoveRequest();
            BrataRo.Utils.SortedList.Proxy.RemoveRequest transformFromType = (BrataRo.Utils.SortedList.Proxy.RemoveRequest)transformFrom;

            // The key passes through as is; whether it exists is not tested here.
            transformTo.Key = transformFromType.Key;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.RemoveRequest to BrataRo.Utils.SortedList.Proxy.RemoveRequest
        /// </summary>
        public static object BrataRo_Utils_SortedList_RemoveRequest_TO_BrataRo_Utils_SortedList_Proxy_RemoveRequest(object transformFrom)
        {
            // Reverse RemoveRequest transform with the same single-field copy.
            BrataRo.Utils.SortedList.Proxy.RemoveRequest transformTo = new BrataRo.Utils.SortedList.Proxy.RemoveRequest();
            BrataRo.Utils.SortedList.RemoveRequest transformFromType = (BrataRo.Utils.SortedList.RemoveRequest)transformFrom;

            transformTo.Key = transformFromType.Key;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.Proxy.RemoveAtRequest to BrataRo.Utils.SortedList.RemoveAtRequest
        /// </summary>
        public static object BrataRo_Utils_SortedList_Proxy_RemoveAtRequest_TO_BrataRo_Utils_SortedList_RemoveAtRequest(object transformFrom)
        {
            // RemoveAtRequest carries only an Index, which is copied to the new request.
            BrataRo.Utils.SortedList.RemoveAtRequest transformTo = new BrataRo.Utils.SortedList.RemoveAtRequest();
            BrataRo.Utils.SortedList.Proxy.RemoveAtRequest transformFromType = (BrataRo.Utils.SortedList.Proxy.RemoveAtRequest)transformFrom;

            // No bounds check is done, so an Index of -1 or one past the end reaches the target
            // unchanged.
            transformTo.Index = transformFromType.Index;
            return transformTo;
        }


        /// <summary>
        /// Transform from BrataRo.Utils.SortedList.RemoveAtRequest to BrataRo.Utils.SortedList.Proxy.RemoveAtRequest
        /// </summary>
        public static object BrataRo_Utils_SortedList_RemoveAtRequest_TO_BrataRo_Utils_SortedList_Proxy_RemoveAtRequest(object transformFrom)
        {
            // Reverse RemoveAtRequest transform, the last pair in the file; it builds a new proxy
            // request from the service-side one.
            BrataRo.Utils.SortedList.Proxy.RemoveAtRequest transformTo = new BrataRo.Utils.SortedList.Proxy.RemoveAtRequest();
            BrataRo.Utils.SortedList.RemoveAtRequest transformFromType = (BrataRo.Utils.SortedList.RemoveAtRequest)transformFrom;

            // The index is copied one to one, so the proxy request names the same position as the
            // source.
            transformTo.Index = transformFromType.Index;
            return transformTo;
        }
    }
}
