/*
 * Converts WhileLoopHelper, TextBoxDialog, ListBoxDialog, CheckBoxDialog, ButtonDialog, StopWatch
 * and Stack message and state objects to and from their Proxy counterparts, with one method for
 * each direction of each pair. Every method takes and returns object, so the caller chooses the
 * method by source and target type and must pass an instance of the source type. Most methods
 * allocate a new target, cast the input and copy each member across by assignment. The rest ignore
 * their input and return a static _cachedInstance field. ListData and Stack Instance are the only
 * members duplicated rather than assigned, and the static fields are the only state the methods
 * share.
 */
using Microsoft.Dss.Core.Transforms;

namespace Dss.Transforms.TransformBrataRo
{
    /// <summary>
    /// Each function must be: static public object x(object y).
    /// </summary>
    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Never reads or casts transformFrom, so null or an object of any type gives the same
        /// result: the current value of the static _cachedInstance field, the same reference for
        /// every caller.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_Proxy_LoopRequest_TO_BrataRo_Utils_WhileLoopHelper_LoopRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance;
        }

        /// <summary>
        /// Reverse of the method above. It reads a separate field, _cachedInstance0, so changing
        /// what one direction returns means changing its own field, not the other's.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_LoopRequest_TO_BrataRo_Utils_WhileLoopHelper_Proxy_LoopRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance0;
        }

        /// <summary>
        /// Builds a fresh LoopResponse instead of reusing the input, so reassigning Count on either
        /// object afterwards leaves the other unchanged.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_Proxy_LoopResponse_TO_BrataRo_Utils_WhileLoopHelper_LoopResponse(object transformFrom)
        {
            global::BrataRo.Utils.WhileLoopHelper.LoopResponse transformToType = new global::BrataRo.Utils.WhileLoopHelper.LoopResponse();
            // The cast runs after the new object is created. A wrong input type throws
            // InvalidCastException and a null input throws NullReferenceException, and the
            // half-built target is then discarded; each copying method below behaves the same way.
            global::BrataRo.Utils.WhileLoopHelper.Proxy.LoopResponse transformFromType = (global::BrataRo.Utils.WhileLoopHelper.Proxy.LoopResponse)transformFrom;
            // Count is the only member carried across. Anything else the target declares keeps the
            // value its parameterless constructor gave it.
            transformToType.Count = transformFromType.Count;
            return transformToType;
        }

        /// <summary>
        /// Mirror of the previous method. Count is assigned as-is, with no range check or
        /// conversion call on the way.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_LoopResponse_TO_BrataRo_Utils_WhileLoopHelper_Proxy_LoopResponse(object transformFrom)
        {
            global::BrataRo.Utils.WhileLoopHelper.Proxy.LoopResponse transformToType = new global::BrataRo.Utils.WhileLoopHelper.Proxy.LoopResponse();
            global::BrataRo.Utils.WhileLoopHelper.LoopResponse transformFromType = (global::BrataRo.Utils.WhileLoopHelper.LoopResponse)transformFrom;
            transformToType.Count = transformFromType.Count;
            return transformToType;
        }

        /// <summary>
        /// Copies SleepTime from the proxy NextRequest into a new actual NextRequest. No check is
        /// made on the value, so zero or a negative value passes through unchanged.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_Proxy_NextRequest_TO_BrataRo_Utils_WhileLoopHelper_NextRequest(object transformFrom)
        {
            global::BrataRo.Utils.WhileLoopHelper.NextRequest transformToType = new global::BrataRo.Utils.WhileLoopHelper.NextRequest();
            global::BrataRo.Utils.WhileLoopHelper.Proxy.NextRequest transformFromType = (global::BrataRo.Utils.WhileLoopHelper.Proxy.NextRequest)transformFrom;
            transformToType.SleepTime = transformFromType.SleepTime;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the SleepTime copy. The pair keeps SleepTime identical in both directions
        /// because both use plain assignment.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_NextRequest_TO_BrataRo_Utils_WhileLoopHelper_Proxy_NextRequest(object transformFrom)
        {
            global::BrataRo.Utils.WhileLoopHelper.Proxy.NextRequest transformToType = new global::BrataRo.Utils.WhileLoopHelper.Proxy.NextRequest();
            global::BrataRo.Utils.WhileLoopHelper.NextRequest transformFromType = (global::BrataRo.Utils.WhileLoopHelper.NextRequest)transformFrom;
            transformToType.SleepTime = transformFromType.SleepTime;
            return transformToType;
        }

        /// <summary>
        /// Returns _cachedInstance1 without looking at the argument. Unlike the copying methods, a
        /// wrong-typed or null argument raises no exception here.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_Proxy_WhileLoopHelperState_TO_BrataRo_Utils_WhileLoopHelper_WhileLoopHelperState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance1;
        }

        /// <summary>
        /// Reverse direction for the same state type, reading _cachedInstance2. Callers that mutate
        /// the returned object share that change with every later caller.
        /// </summary>
        public static object BrataRo_Utils_WhileLoopHelper_WhileLoopHelperState_TO_BrataRo_Utils_WhileLoopHelper_Proxy_WhileLoopHelperState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance2;
        }

        /// <summary>
        /// Copies Text into a new actual TextBoxDialogState. A null Text stays null and an empty
        /// one stays empty, since nothing normalises it.
        /// </summary>
        public static object BrataRo_Utils_TextBoxDialog_Proxy_TextBoxDialogState_TO_BrataRo_Utils_TextBoxDialog_TextBoxDialogState(object transformFrom)
        {
            global::BrataRo.Utils.TextBoxDialog.TextBoxDialogState transformToType = new global::BrataRo.Utils.TextBoxDialog.TextBoxDialogState();
            global::BrataRo.Utils.TextBoxDialog.Proxy.TextBoxDialogState transformFromType = (global::BrataRo.Utils.TextBoxDialog.Proxy.TextBoxDialogState)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the Text copy. Text is the only member moved, so any other member of the
        /// proxy state keeps its constructor value.
        /// </summary>
        public static object BrataRo_Utils_TextBoxDialog_TextBoxDialogState_TO_BrataRo_Utils_TextBoxDialog_Proxy_TextBoxDialogState(object transformFrom)
        {
            global::BrataRo.Utils.TextBoxDialog.Proxy.TextBoxDialogState transformToType = new global::BrataRo.Utils.TextBoxDialog.Proxy.TextBoxDialogState();
            global::BrataRo.Utils.TextBoxDialog.TextBoxDialogState transformFromType = (global::BrataRo.Utils.TextBoxDialog.TextBoxDialogState)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Same single-member pattern as the state transform, applied to TextResponse. The two
        /// types are converted independently, even though both carry only Text.
        /// </summary>
        public static object BrataRo_Utils_TextBoxDialog_Proxy_TextResponse_TO_BrataRo_Utils_TextBoxDialog_TextResponse(object transformFrom)
        {
            global::BrataRo.Utils.TextBoxDialog.TextResponse transformToType = new global::BrataRo.Utils.TextBoxDialog.TextResponse();
            global::BrataRo.Utils.TextBoxDialog.Proxy.TextResponse transformFromType = (global::BrataRo.Utils.TextBoxDialog.Proxy.TextResponse)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the TextResponse copy. Text is assigned directly, with no conversion in
        /// between.
        /// </summary>
        public static object BrataRo_Utils_TextBoxDialog_TextResponse_TO_BrataRo_Utils_TextBoxDialog_Proxy_TextResponse(object transformFrom)
        {
            global::BrataRo.Utils.TextBoxDialog.Proxy.TextResponse transformToType = new global::BrataRo.Utils.TextBoxDialog.Proxy.TextResponse();
            global::BrataRo.Utils.TextBoxDialog.TextResponse transformFromType = (global::BrataRo.Utils.TextBoxDialog.TextResponse)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Copies KeyCode and the IsShiftKey, IsCtrlKey and IsAltKey flags one assignment each. A
        /// member missing from this list is not carried across and keeps the target's constructor
        /// value.
        /// </summary>
        public static object BrataRo_Utils_TextBoxDialog_Proxy_KeyboardEventResult_TO_BrataRo_Utils_TextBoxDialog_KeyboardEventResult(object transformFrom)
        {
            global::BrataRo.Utils.TextBoxDialog.KeyboardEventResult transformToType = new global::BrataRo.Utils.TextBoxDialog.KeyboardEventResult();
            global::BrataRo.Utils.TextBoxDialog.Proxy.KeyboardEventResult transformFromType = (global::BrataRo.Utils.TextBoxDialog.Proxy.KeyboardEventResult)transformFrom;
            // KeyCode is copied without mapping or validation. The target receives exactly the
            // source's code, whatever it is.
            transformToType.KeyCode = transformFromType.KeyCode;
            transformToType.IsShiftKey = transformFromType.IsShiftKey;
            transformToType.IsCtrlKey = transformFromType.IsCtrlKey;
            transformToType.IsAltKey = transformFromType.IsAltKey;
            return transformToType;
        }

        /// <summary>
        /// Mirror of the proxy-to-actual keyboard transform. The four assignments appear in the
        /// same order in both, which makes a missed member easy to spot when editing one side.
        /// </summary>
        public static object BrataRo_Utils_TextBoxDialog_KeyboardEventResult_TO_BrataRo_Utils_TextBoxDialog_Proxy_KeyboardEventResult(object transformFrom)
        {
            global::BrataRo.Utils.TextBoxDialog.Proxy.KeyboardEventResult transformToType = new global::BrataRo.Utils.TextBoxDialog.Proxy.KeyboardEventResult();
            global::BrataRo.Utils.TextBoxDialog.KeyboardEventResult transformFromType = (global::BrataRo.Utils.TextBoxDialog.KeyboardEventResult)transformFrom;
            transformToType.KeyCode = transformFromType.KeyCode;
            transformToType.IsShiftKey = transformFromType.IsShiftKey;
            transformToType.IsCtrlKey = transformFromType.IsCtrlKey;
            transformToType.IsAltKey = transformFromType.IsAltKey;
            return transformToType;
        }

        /// <summary>
        /// Returns _cachedInstance3 and never touches transformFrom, so no InvalidCastException is
        /// possible for this pair.
        /// </summary>
        public static object BrataRo_Utils_StopWatch_Proxy_StopWatchState_TO_BrataRo_Utils_StopWatch_StopWatchState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance3;
        }

        /// <summary>
        /// Reverse direction reading _cachedInstance4. Each call sees whatever that field holds at
        /// the moment of the call.
        /// </summary>
        public static object BrataRo_Utils_StopWatch_StopWatchState_TO_BrataRo_Utils_StopWatch_Proxy_StopWatchState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance4;
        }

        /// <summary>
        /// Copies the four ElapsedTimeState members independently. Nothing recomputes ElapsedTime
        /// or ElapsedTimeString from StartTicks and EndTicks, so the target holds exactly the
        /// source's values even if they do not agree with each other.
        /// </summary>
        public static object BrataRo_Utils_StopWatch_Proxy_ElapsedTimeState_TO_BrataRo_Utils_StopWatch_ElapsedTimeState(object transformFrom)
        {
            global::BrataRo.Utils.StopWatch.ElapsedTimeState transformToType = new global::BrataRo.Utils.StopWatch.ElapsedTimeState();
            global::BrataRo.Utils.StopWatch.Proxy.ElapsedTimeState transformFromType = (global::BrataRo.Utils.StopWatch.Proxy.ElapsedTimeState)transformFrom;
            transformToType.StartTicks = transformFromType.StartTicks;
            transformToType.EndTicks = transformFromType.EndTicks;
            transformToType.ElapsedTime = transformFromType.ElapsedTime;
            // ElapsedTimeString is copied as it stands rather than rebuilt from ElapsedTime, so
            // its format is whatever the source produced.
            transformToType.ElapsedTimeString = transformFromType.ElapsedTimeString;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the ElapsedTimeState copy, with the same four members in the same order.
        /// </summary>
        public static object BrataRo_Utils_StopWatch_ElapsedTimeState_TO_BrataRo_Utils_StopWatch_Proxy_ElapsedTimeState(object transformFrom)
        {
            global::BrataRo.Utils.StopWatch.Proxy.ElapsedTimeState transformToType = new global::BrataRo.Utils.StopWatch.Proxy.ElapsedTimeState();
            global::BrataRo.Utils.StopWatch.ElapsedTimeState transformFromType = (global::BrataRo.Utils.StopWatch.ElapsedTimeState)transformFrom;
            transformToType.StartTicks = transformFromType.StartTicks;
            transformToType.EndTicks = transformFromType.EndTicks;
            transformToType.ElapsedTime = transformFromType.ElapsedTime;
            transformToType.ElapsedTimeString = transformFromType.ElapsedTimeString;
            return transformToType;
        }

        /// <summary>
        /// Unlike the single-member transforms, this one duplicates ListData into a new
        /// List&lt;string&gt;. The target's list is a separate list object from the source's.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_Proxy_ListBoxListState_TO_BrataRo_Utils_ListBoxDialog_ListBoxListState(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.ListBoxListState transformToType = new global::BrataRo.Utils.ListBoxDialog.ListBoxListState();
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxListState transformFromType = (global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxListState)transformFrom;
            // Checked first because reading Count on a null ListData would throw. The null case is
            // handled in the else branch.
            if (null != transformFromType.ListData)
            {
              int ListData_cnt;
              ListData_cnt = transformFromType.ListData.Count;
              // Preallocates capacity equal to the source count so AddRange does not have to grow
              // the list. For example, a source of 3 strings gives a list with capacity 3, and
              // AddRange fills exactly those 3 slots.
              System.Collections.Generic.List<System.String> ListData_list = new System.Collections.Generic.List<System.String>(ListData_cnt);
              // AddRange copies element references in order. Adding to or removing from the new
              // list later does not change the source list, but both lists point to the same
              // string objects.
              ListData_list.AddRange(transformFromType.ListData);
              transformToType.ListData = ListData_list;
            }
            else
            {
                // A null source list is passed on as an explicit null, not replaced with an empty
                // list, so callers must still handle a null ListData.
                transformToType.ListData = null;
            }
            return transformToType;
        }

        /// <summary>
        /// Reverse ListData copy. It builds its own List&lt;string&gt; the same way as the method
        /// above.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_ListBoxListState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxListState(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxListState transformToType = new global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxListState();
            global::BrataRo.Utils.ListBoxDialog.ListBoxListState transformFromType = (global::BrataRo.Utils.ListBoxDialog.ListBoxListState)transformFrom;
            // There is no else branch here. When the source ListData is null, the proxy's ListData
            // keeps whatever its constructor set.
            if (null != transformFromType.ListData)
            {
              int ListData_cnt;
              ListData_cnt = transformFromType.ListData.Count;
              // Capacity matches the count read on the line above. An empty source gives a
              // capacity-0 list, which AddRange leaves empty.
              System.Collections.Generic.List<System.String> ListData_list = new System.Collections.Generic.List<System.String>(ListData_cnt);
              ListData_list.AddRange(transformFromType.ListData);
              transformToType.ListData = ListData_list;
            }
            return transformToType;
        }

        /// <summary>
        /// Copies only Text for ListBoxDialogState. The list contents travel separately through
        /// ListBoxListState.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_Proxy_ListBoxDialogState_TO_BrataRo_Utils_ListBoxDialog_ListBoxDialogState(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.ListBoxDialogState transformToType = new global::BrataRo.Utils.ListBoxDialog.ListBoxDialogState();
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxDialogState transformFromType = (global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxDialogState)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the ListBoxDialogState Text copy.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_ListBoxDialogState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxDialogState(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxDialogState transformToType = new global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxDialogState();
            global::BrataRo.Utils.ListBoxDialog.ListBoxDialogState transformFromType = (global::BrataRo.Utils.ListBoxDialog.ListBoxDialogState)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Copies Title into a new ListBoxTitleRequest. Title is the only member moved.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_Proxy_ListBoxTitleRequest_TO_BrataRo_Utils_ListBoxDialog_ListBoxTitleRequest(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.ListBoxTitleRequest transformToType = new global::BrataRo.Utils.ListBoxDialog.ListBoxTitleRequest();
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxTitleRequest transformFromType = (global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxTitleRequest)transformFrom;
            transformToType.Title = transformFromType.Title;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the Title copy, using plain assignment.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_ListBoxTitleRequest_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxTitleRequest(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxTitleRequest transformToType = new global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxTitleRequest();
            global::BrataRo.Utils.ListBoxDialog.ListBoxTitleRequest transformFromType = (global::BrataRo.Utils.ListBoxDialog.ListBoxTitleRequest)transformFrom;
            transformToType.Title = transformFromType.Title;
            return transformToType;
        }

        /// <summary>
        /// Index is copied with no check against any list's length. An index past the end, or a
        /// negative one, arrives unchanged.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_Proxy_ListBoxIndexState_TO_BrataRo_Utils_ListBoxDialog_ListBoxIndexState(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.ListBoxIndexState transformToType = new global::BrataRo.Utils.ListBoxDialog.ListBoxIndexState();
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxIndexState transformFromType = (global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxIndexState)transformFrom;
            transformToType.Index = transformFromType.Index;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the Index copy. The same absence of bounds checking applies.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_ListBoxIndexState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxIndexState(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxIndexState transformToType = new global::BrataRo.Utils.ListBoxDialog.Proxy.ListBoxIndexState();
            global::BrataRo.Utils.ListBoxDialog.ListBoxIndexState transformFromType = (global::BrataRo.Utils.ListBoxDialog.ListBoxIndexState)transformFrom;
            transformToType.Index = transformFromType.Index;
            return transformToType;
        }

        /// <summary>
        /// Returns _cachedInstance5 and ignores its argument.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_Proxy_ListBoxBlankState_TO_BrataRo_Utils_ListBoxDialog_ListBoxBlankState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance5;
        }

        /// <summary>
        /// Returns _cachedInstance6. Together with the method above, no ListBoxBlankState instance
        /// is ever built or cast in either direction.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_ListBoxBlankState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxBlankState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance6;
        }

        /// <summary>
        /// Copies Index and Value as two independent assignments. Nothing checks that Value matches
        /// the item at Index.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_Proxy_ClickNotifyRequest_TO_BrataRo_Utils_ListBoxDialog_ClickNotifyRequest(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.ClickNotifyRequest transformToType = new global::BrataRo.Utils.ListBoxDialog.ClickNotifyRequest();
            global::BrataRo.Utils.ListBoxDialog.Proxy.ClickNotifyRequest transformFromType = (global::BrataRo.Utils.ListBoxDialog.Proxy.ClickNotifyRequest)transformFrom;
            transformToType.Index = transformFromType.Index;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the ClickNotifyRequest copy, with the same two members.
        /// </summary>
        public static object BrataRo_Utils_ListBoxDialog_ClickNotifyRequest_TO_BrataRo_Utils_ListBoxDialog_Proxy_ClickNotifyRequest(object transformFrom)
        {
            global::BrataRo.Utils.ListBoxDialog.Proxy.ClickNotifyRequest transformToType = new global::BrataRo.Utils.ListBoxDialog.Proxy.ClickNotifyRequest();
            global::BrataRo.Utils.ListBoxDialog.ClickNotifyRequest transformFromType = (global::BrataRo.Utils.ListBoxDialog.ClickNotifyRequest)transformFrom;
            transformToType.Index = transformFromType.Index;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Copies Text and Checked together, so the target reflects both members as the source had
        /// them.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_Proxy_SetTextRequest_TO_BrataRo_Utils_CheckBoxDialog_SetTextRequest(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.SetTextRequest transformToType = new global::BrataRo.Utils.CheckBoxDialog.SetTextRequest();
            global::BrataRo.Utils.CheckBoxDialog.Proxy.SetTextRequest transformFromType = (global::BrataRo.Utils.CheckBoxDialog.Proxy.SetTextRequest)transformFrom;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the SetTextRequest copy.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_SetTextRequest_TO_BrataRo_Utils_CheckBoxDialog_Proxy_SetTextRequest(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.Proxy.SetTextRequest transformToType = new global::BrataRo.Utils.CheckBoxDialog.Proxy.SetTextRequest();
            global::BrataRo.Utils.CheckBoxDialog.SetTextRequest transformFromType = (global::BrataRo.Utils.CheckBoxDialog.SetTextRequest)transformFrom;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            return transformToType;
        }

        /// <summary>
        /// Copies Name, Text and Checked of a CheckBoxDialog ClickResponse. This type is converted
        /// separately from ButtonDialog's ClickResponse, which has no Checked member.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_Proxy_ClickResponse_TO_BrataRo_Utils_CheckBoxDialog_ClickResponse(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.ClickResponse transformToType = new global::BrataRo.Utils.CheckBoxDialog.ClickResponse();
            global::BrataRo.Utils.CheckBoxDialog.Proxy.ClickResponse transformFromType = (global::BrataRo.Utils.CheckBoxDialog.Proxy.ClickResponse)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the check-box click copy, with the same three members.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_ClickResponse_TO_BrataRo_Utils_CheckBoxDialog_Proxy_ClickResponse(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.Proxy.ClickResponse transformToType = new global::BrataRo.Utils.CheckBoxDialog.Proxy.ClickResponse();
            global::BrataRo.Utils.CheckBoxDialog.ClickResponse transformFromType = (global::BrataRo.Utils.CheckBoxDialog.ClickResponse)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            return transformToType;
        }

        /// <summary>
        /// Copies four members, including NameTextString as its own value. NameTextString is not
        /// rebuilt from Name and Text, so the target keeps the source's string even if it differs
        /// from those two.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_Proxy_AddRequest_TO_BrataRo_Utils_CheckBoxDialog_AddRequest(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.AddRequest transformToType = new global::BrataRo.Utils.CheckBoxDialog.AddRequest();
            global::BrataRo.Utils.CheckBoxDialog.Proxy.AddRequest transformFromType = (global::BrataRo.Utils.CheckBoxDialog.Proxy.AddRequest)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            transformToType.NameTextString = transformFromType.NameTextString;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the CheckBoxDialog AddRequest copy, moving the same four members.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_AddRequest_TO_BrataRo_Utils_CheckBoxDialog_Proxy_AddRequest(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.Proxy.AddRequest transformToType = new global::BrataRo.Utils.CheckBoxDialog.Proxy.AddRequest();
            global::BrataRo.Utils.CheckBoxDialog.AddRequest transformFromType = (global::BrataRo.Utils.CheckBoxDialog.AddRequest)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            transformToType.NameTextString = transformFromType.NameTextString;
            return transformToType;
        }

        /// <summary>
        /// Copies Name, Text and Checked into a new CheckBoxDialogState, the same member set as the
        /// check-box ClickResponse.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_Proxy_CheckBoxDialogState_TO_BrataRo_Utils_CheckBoxDialog_CheckBoxDialogState(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.CheckBoxDialogState transformToType = new global::BrataRo.Utils.CheckBoxDialog.CheckBoxDialogState();
            global::BrataRo.Utils.CheckBoxDialog.Proxy.CheckBoxDialogState transformFromType = (global::BrataRo.Utils.CheckBoxDialog.Proxy.CheckBoxDialogState)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the CheckBoxDialogState copy.
        /// </summary>
        public static object BrataRo_Utils_CheckBoxDialog_CheckBoxDialogState_TO_BrataRo_Utils_CheckBoxDialog_Proxy_CheckBoxDialogState(object transformFrom)
        {
            global::BrataRo.Utils.CheckBoxDialog.Proxy.CheckBoxDialogState transformToType = new global::BrataRo.Utils.CheckBoxDialog.Proxy.CheckBoxDialogState();
            global::BrataRo.Utils.CheckBoxDialog.CheckBoxDialogState transformFromType = (global::BrataRo.Utils.CheckBoxDialog.CheckBoxDialogState)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.Checked = transformFromType.Checked;
            return transformToType;
        }

        /// <summary>
        /// ButtonDialogState carries only Text, so that is the only member moved.
        /// </summary>
        public static object BrataRo_Utils_ButtonDialog_Proxy_ButtonDialogState_TO_BrataRo_Utils_ButtonDialog_ButtonDialogState(object transformFrom)
        {
            global::BrataRo.Utils.ButtonDialog.ButtonDialogState transformToType = new global::BrataRo.Utils.ButtonDialog.ButtonDialogState();
            global::BrataRo.Utils.ButtonDialog.Proxy.ButtonDialogState transformFromType = (global::BrataRo.Utils.ButtonDialog.Proxy.ButtonDialogState)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the ButtonDialogState Text copy.
        /// </summary>
        public static object BrataRo_Utils_ButtonDialog_ButtonDialogState_TO_BrataRo_Utils_ButtonDialog_Proxy_ButtonDialogState(object transformFrom)
        {
            global::BrataRo.Utils.ButtonDialog.Proxy.ButtonDialogState transformToType = new global::BrataRo.Utils.ButtonDialog.Proxy.ButtonDialogState();
            global::BrataRo.Utils.ButtonDialog.ButtonDialogState transformFromType = (global::BrataRo.Utils.ButtonDialog.ButtonDialogState)transformFrom;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Copies Name, Text and NameTextString. Unlike the CheckBoxDialog AddRequest there is no
        /// Checked member to carry.
        /// </summary>
        public static object BrataRo_Utils_ButtonDialog_Proxy_AddRequest_TO_BrataRo_Utils_ButtonDialog_AddRequest(object transformFrom)
        {
            global::BrataRo.Utils.ButtonDialog.AddRequest transformToType = new global::BrataRo.Utils.ButtonDialog.AddRequest();
            global::BrataRo.Utils.ButtonDialog.Proxy.AddRequest transformFromType = (global::BrataRo.Utils.ButtonDialog.Proxy.AddRequest)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.NameTextString = transformFromType.NameTextString;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the ButtonDialog AddRequest copy, with the same three members in the same
        /// order.
        /// </summary>
        public static object BrataRo_Utils_ButtonDialog_AddRequest_TO_BrataRo_Utils_ButtonDialog_Proxy_AddRequest(object transformFrom)
        {
            global::BrataRo.Utils.ButtonDialog.Proxy.AddRequest transformToType = new global::BrataRo.Utils.ButtonDialog.Proxy.AddRequest();
            global::BrataRo.Utils.ButtonDialog.AddRequest transformFromType = (global::BrataRo.Utils.ButtonDialog.AddRequest)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            transformToType.NameTextString = transformFromType.NameTextString;
            return transformToType;
        }

        /// <summary>
        /// Copies Name and Text of a button ClickResponse into a new actual instance.
        /// </summary>
        public static object BrataRo_Utils_ButtonDialog_Proxy_ClickResponse_TO_BrataRo_Utils_ButtonDialog_ClickResponse(object transformFrom)
        {
            global::BrataRo.Utils.ButtonDialog.ClickResponse transformToType = new global::BrataRo.Utils.ButtonDialog.ClickResponse();
            global::BrataRo.Utils.ButtonDialog.Proxy.ClickResponse transformFromType = (global::BrataRo.Utils.ButtonDialog.Proxy.ClickResponse)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the button click copy.
        /// </summary>
        public static object BrataRo_Utils_ButtonDialog_ClickResponse_TO_BrataRo_Utils_ButtonDialog_Proxy_ClickResponse(object transformFrom)
        {
            global::BrataRo.Utils.ButtonDialog.Proxy.ClickResponse transformToType = new global::BrataRo.Utils.ButtonDialog.Proxy.ClickResponse();
            global::BrataRo.Utils.ButtonDialog.ClickResponse transformFromType = (global::BrataRo.Utils.ButtonDialog.ClickResponse)transformFrom;
            transformToType.Name = transformFromType.Name;
            transformToType.Text = transformFromType.Text;
            return transformToType;
        }

        /// <summary>
        /// Copies Value into a new PushRequest. Value is assigned directly, so if it is a reference
        /// the pushed object is shared, not duplicated.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_PushRequest_TO_BrataRo_Utils_Stack_PushRequest(object transformFrom)
        {
            global::BrataRo.Utils.Stack.PushRequest transformToType = new global::BrataRo.Utils.Stack.PushRequest();
            global::BrataRo.Utils.Stack.Proxy.PushRequest transformFromType = (global::BrataRo.Utils.Stack.Proxy.PushRequest)transformFrom;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the PushRequest copy.
        /// </summary>
        public static object BrataRo_Utils_Stack_PushRequest_TO_BrataRo_Utils_Stack_Proxy_PushRequest(object transformFrom)
        {
            global::BrataRo.Utils.Stack.Proxy.PushRequest transformToType = new global::BrataRo.Utils.Stack.Proxy.PushRequest();
            global::BrataRo.Utils.Stack.PushRequest transformFromType = (global::BrataRo.Utils.Stack.PushRequest)transformFrom;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Copies Count from a proxy CountResponse. It follows the same pattern as the
        /// WhileLoopHelper LoopResponse copy but works on a different type.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_CountResponse_TO_BrataRo_Utils_Stack_CountResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.CountResponse transformToType = new global::BrataRo.Utils.Stack.CountResponse();
            global::BrataRo.Utils.Stack.Proxy.CountResponse transformFromType = (global::BrataRo.Utils.Stack.Proxy.CountResponse)transformFrom;
            transformToType.Count = transformFromType.Count;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the Stack CountResponse copy.
        /// </summary>
        public static object BrataRo_Utils_Stack_CountResponse_TO_BrataRo_Utils_Stack_Proxy_CountResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.Proxy.CountResponse transformToType = new global::BrataRo.Utils.Stack.Proxy.CountResponse();
            global::BrataRo.Utils.Stack.CountResponse transformFromType = (global::BrataRo.Utils.Stack.CountResponse)transformFrom;
            transformToType.Count = transformFromType.Count;
            return transformToType;
        }

        /// <summary>
        /// PopRequest needs no conversion work here. It returns _cachedInstance7 whatever is
        /// passed.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_PopRequest_TO_BrataRo_Utils_Stack_PopRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance7;
        }

        /// <summary>
        /// Reverse for PopRequest, returning _cachedInstance8.
        /// </summary>
        public static object BrataRo_Utils_Stack_PopRequest_TO_BrataRo_Utils_Stack_Proxy_PopRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance8;
        }

        /// <summary>
        /// Copies Value from a proxy ValueResponse by assignment, so a null Value stays null.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_ValueResponse_TO_BrataRo_Utils_Stack_ValueResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.ValueResponse transformToType = new global::BrataRo.Utils.Stack.ValueResponse();
            global::BrataRo.Utils.Stack.Proxy.ValueResponse transformFromType = (global::BrataRo.Utils.Stack.Proxy.ValueResponse)transformFrom;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the ValueResponse copy.
        /// </summary>
        public static object BrataRo_Utils_Stack_ValueResponse_TO_BrataRo_Utils_Stack_Proxy_ValueResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.Proxy.ValueResponse transformToType = new global::BrataRo.Utils.Stack.Proxy.ValueResponse();
            global::BrataRo.Utils.Stack.ValueResponse transformFromType = (global::BrataRo.Utils.Stack.ValueResponse)transformFrom;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Returns _cachedInstance9 for PeekRequest without reading the argument.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_PeekRequest_TO_BrataRo_Utils_Stack_PeekRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance9;
        }

        /// <summary>
        /// Returns _cachedInstance10, the reverse PeekRequest field.
        /// </summary>
        public static object BrataRo_Utils_Stack_PeekRequest_TO_BrataRo_Utils_Stack_Proxy_PeekRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance10;
        }

        /// <summary>
        /// Returns _cachedInstance11 for CountRequest. Its paired CountResponse, by contrast, is
        /// copied member by member.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_CountRequest_TO_BrataRo_Utils_Stack_CountRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance11;
        }

        /// <summary>
        /// Returns _cachedInstance12 for the reverse CountRequest direction.
        /// </summary>
        public static object BrataRo_Utils_Stack_CountRequest_TO_BrataRo_Utils_Stack_Proxy_CountRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance12;
        }

        /// <summary>
        /// Returns _cachedInstance13 for ClearRequest and ignores the argument.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_ClearRequest_TO_BrataRo_Utils_Stack_ClearRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance13;
        }

        /// <summary>
        /// Returns _cachedInstance14 for the reverse ClearRequest direction.
        /// </summary>
        public static object BrataRo_Utils_Stack_ClearRequest_TO_BrataRo_Utils_Stack_Proxy_ClearRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance14;
        }

        /// <summary>
        /// Copies the Value to look for into a new ContainsRequest.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_ContainsRequest_TO_BrataRo_Utils_Stack_ContainsRequest(object transformFrom)
        {
            global::BrataRo.Utils.Stack.ContainsRequest transformToType = new global::BrataRo.Utils.Stack.ContainsRequest();
            global::BrataRo.Utils.Stack.Proxy.ContainsRequest transformFromType = (global::BrataRo.Utils.Stack.Proxy.ContainsRequest)transformFrom;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the ContainsRequest copy.
        /// </summary>
        public static object BrataRo_Utils_Stack_ContainsRequest_TO_BrataRo_Utils_Stack_Proxy_ContainsRequest(object transformFrom)
        {
            global::BrataRo.Utils.Stack.Proxy.ContainsRequest transformToType = new global::BrataRo.Utils.Stack.Proxy.ContainsRequest();
            global::BrataRo.Utils.Stack.ContainsRequest transformFromType = (global::BrataRo.Utils.Stack.ContainsRequest)transformFrom;
            transformToType.Value = transformFromType.Value;
            return transformToType;
        }

        /// <summary>
        /// Copies Result into a new BoolResponse. This is the reply type paired with
        /// ContainsRequest in the Stack namespace.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_BoolResponse_TO_BrataRo_Utils_Stack_BoolResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.BoolResponse transformToType = new global::BrataRo.Utils.Stack.BoolResponse();
            global::BrataRo.Utils.Stack.Proxy.BoolResponse transformFromType = (global::BrataRo.Utils.Stack.Proxy.BoolResponse)transformFrom;
            transformToType.Result = transformFromType.Result;
            return transformToType;
        }

        /// <summary>
        /// Reverse of the BoolResponse copy.
        /// </summary>
        public static object BrataRo_Utils_Stack_BoolResponse_TO_BrataRo_Utils_Stack_Proxy_BoolResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.Proxy.BoolResponse transformToType = new global::BrataRo.Utils.Stack.Proxy.BoolResponse();
            global::BrataRo.Utils.Stack.BoolResponse transformFromType = (global::BrataRo.Utils.Stack.BoolResponse)transformFrom;
            transformToType.Result = transformFromType.Result;
            return transformToType;
        }

        /// <summary>
        /// Returns _cachedInstance15 for GetInstanceRequest. No cast happens, so a mismatched
        /// argument does not throw.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_GetInstanceRequest_TO_BrataRo_Utils_Stack_GetInstanceRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance15;
        }

        /// <summary>
        /// Returns _cachedInstance16 for the reverse GetInstanceRequest direction.
        /// </summary>
        public static object BrataRo_Utils_Stack_GetInstanceRequest_TO_BrataRo_Utils_Stack_Proxy_GetInstanceRequest(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance16;
        }

        /// <summary>
        /// Builds a new actual GetInstanceResponse whose Instance is a clone rather than the
        /// source's own stack. Pushing or popping on the returned stack therefore does not change
        /// the proxy's stack.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_GetInstanceResponse_TO_BrataRo_Utils_Stack_GetInstanceResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.GetInstanceResponse transformToType = new global::BrataRo.Utils.Stack.GetInstanceResponse();
            global::BrataRo.Utils.Stack.Proxy.GetInstanceResponse transformFromType = (global::BrataRo.Utils.Stack.Proxy.GetInstanceResponse)transformFrom;
            // Guards the Clone call, which would throw NullReferenceException on a null Instance.
            if (null != transformFromType.Instance)
            {
                // System.Collections.Stack.Clone makes a shallow copy: a new stack with the same
                // elements in the same order, with the element objects themselves shared. For
                // example, if A then B were pushed, popping the clone yields B and then A, and the
                // source still holds both. The cast throws InvalidCastException if the clone is
                // not a Stack.
                transformToType.Instance = (System.Collections.Stack)transformFromType.Instance.Clone();
            }
            else
            {
                // A null Instance is passed on as an explicit null.
                transformToType.Instance = null;
            }
            return transformToType;
        }

        /// <summary>
        /// Reverse stack transform, also cloning Instance rather than sharing it.
        /// </summary>
        public static object BrataRo_Utils_Stack_GetInstanceResponse_TO_BrataRo_Utils_Stack_Proxy_GetInstanceResponse(object transformFrom)
        {
            global::BrataRo.Utils.Stack.Proxy.GetInstanceResponse transformToType = new global::BrataRo.Utils.Stack.Proxy.GetInstanceResponse();
            global::BrataRo.Utils.Stack.GetInstanceResponse transformFromType = (global::BrataRo.Utils.Stack.GetInstanceResponse)transformFrom;
            // There is no else branch here. A null source Instance leaves the proxy's Instance at
            // its constructor value.
            if (null != transformFromType.Instance)
            {
                // Same shallow Clone as the other direction. Element references are shared, and
                // element order and count match the source at the moment of the call.
                transformToType.Instance = (System.Collections.Stack)transformFromType.Instance.Clone();
            }
            return transformToType;
        }

        /// <summary>
        /// Returns _cachedInstance17 for StackState and ignores the argument.
        /// </summary>
        public static object BrataRo_Utils_Stack_Proxy_StackState_TO_BrataRo_Utils_Stack_StackState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance17;
        }

        /// <summary>
        /// Returns _cachedInstance18 for the reverse StackState direction. The argument is never
        /// read, so the caller's state object is not consulted.
        /// </summary>
        public static object BrataRo_Utils_Stack_StackState_TO_BrataRo_Utils_Stack_Proxy_StackState(object transformFrom)
        {
            //the proxy and actual are same
            return _cachedInstance18;
        }
    }
}
