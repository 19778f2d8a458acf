/*
 * Registers conversions for the message and state types of the BrataRo.Utils services, all inside
 * the static Register method of Transforms, which derives from the DSS TransformBase. There are
 * 189 types in 23 namespace groups, and each type is entered twice in a row. AddProxyTransform
 * receives the type from a Proxy namespace with one Transform delegate. AddSourceTransform then
 * receives the matching non-proxy type with the delegate named for the opposite direction. No call
 * uses a value produced by another, so the only state the calls share is whatever the base class
 * keeps for registrations.
 */
namespace Dss.Transforms.TransformBrataRo {
    using System;
    using Microsoft.Dss.Core.Attributes;
    using W3C.Soap;
    using Microsoft.Dss.Core.Transforms;
    public partial class Transforms : Microsoft.Dss.Core.Transforms.TransformBase {
        /// <summary>
        /// Takes no input and returns nothing; its whole effect is 378 base-class calls made as 189
        /// consecutive pairs. Register is static, so every method group handed to a Transform
        /// constructor must resolve to a static method that can be reached by simple name from
        /// Transforms. Its signature must also fit the Transform delegate, so a missing or
        /// mismatched conversion method stops the build instead of failing at run time. Nothing
        /// here checks whether a type was already registered, so calling Register twice simply
        /// repeats every call.
        /// </summary>
        public static void Register() {
            // First group: the four WhileLoopHelper types LoopRequest, LoopResponse, NextRequest
            // and WhileLoopHelperState, in eight calls. The rule that every pair below follows
            // starts here. One line passes the Proxy-namespace type to AddProxyTransform, and the
            // next passes the same short name without Proxy to AddSourceTransform, each with the
            // method named as going from that type to its counterpart. To add a type, write both
            // lines; dropping either leaves that type registered in one direction only.
            AddProxyTransform(typeof(BrataRo.Utils.WhileLoopHelper.Proxy.LoopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_Proxy_LoopRequest_TO_BrataRo_Utils_WhileLoopHelper_LoopRequest));
            // The compiler cannot catch a swap between this delegate and the one on the previous
            // line. Both method groups already convert to the same Transform delegate type, so
            // exchanging them still builds. Only the method names show which direction each line
            // registers, and the name must begin with the namespace of the typeof on its own line.
            AddSourceTransform(typeof(BrataRo.Utils.WhileLoopHelper.LoopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_LoopRequest_TO_BrataRo_Utils_WhileLoopHelper_Proxy_LoopRequest));
            // LoopResponse here and ForLoopHelper's LoopResponse further down are distinct keys,
            // because the key is the fully qualified Type and not its short name. The same holds
            // for LoopRequest above and NextRequest below.
            AddProxyTransform(typeof(BrataRo.Utils.WhileLoopHelper.Proxy.LoopResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_Proxy_LoopResponse_TO_BrataRo_Utils_WhileLoopHelper_LoopResponse));
            AddSourceTransform(typeof(BrataRo.Utils.WhileLoopHelper.LoopResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_LoopResponse_TO_BrataRo_Utils_WhileLoopHelper_Proxy_LoopResponse));
            // NextRequest completes the request and response types of this group. The later
            // ForLoopHelper group registers a NextRequest of its own under its own namespace, with
            // its own pair of methods.
            AddProxyTransform(typeof(BrataRo.Utils.WhileLoopHelper.Proxy.NextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_Proxy_NextRequest_TO_BrataRo_Utils_WhileLoopHelper_NextRequest));
            AddSourceTransform(typeof(BrataRo.Utils.WhileLoopHelper.NextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_NextRequest_TO_BrataRo_Utils_WhileLoopHelper_Proxy_NextRequest));
            // The state type closes this group. Where a State type falls inside a group changes
            // nothing in this method, because each call passes only its own type and delegate.
            AddProxyTransform(typeof(BrataRo.Utils.WhileLoopHelper.Proxy.WhileLoopHelperState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_Proxy_WhileLoopHelperState_TO_BrataRo_Utils_WhileLoopHelper_WhileLoopHelperState));
            AddSourceTransform(typeof(BrataRo.Utils.WhileLoopHelper.WhileLoopHelperState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_WhileLoopHelper_WhileLoopHelperState_TO_BrataRo_Utils_WhileLoopHelper_Proxy_WhileLoopHelperState));
            // Three TextBoxDialog types in six calls: TextBoxDialogState, TextResponse and
            // KeyboardEventResult. This group lists its state type first, while WhileLoopHelper
            // listed its state last. The order inside a group is free here, as long as each proxy
            // line stays next to its source line.
            AddProxyTransform(typeof(BrataRo.Utils.TextBoxDialog.Proxy.TextBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TextBoxDialog_Proxy_TextBoxDialogState_TO_BrataRo_Utils_TextBoxDialog_TextBoxDialogState));
            AddSourceTransform(typeof(BrataRo.Utils.TextBoxDialog.TextBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TextBoxDialog_TextBoxDialogState_TO_BrataRo_Utils_TextBoxDialog_Proxy_TextBoxDialogState));
            // TextResponse is registered only in this namespace. Its pair follows the same
            // proxy-then-source order, and both method names carry the TextBoxDialog segment so
            // the conversion stays within this group's types.
            AddProxyTransform(typeof(BrataRo.Utils.TextBoxDialog.Proxy.TextResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TextBoxDialog_Proxy_TextResponse_TO_BrataRo_Utils_TextBoxDialog_TextResponse));
            AddSourceTransform(typeof(BrataRo.Utils.TextBoxDialog.TextResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TextBoxDialog_TextResponse_TO_BrataRo_Utils_TextBoxDialog_Proxy_TextResponse));
            // KeyboardEventResult ends in Result rather than Response, as do two ConsoleDialog
            // types further down. The registration calls treat any type the same way whatever
            // suffix it has.
            AddProxyTransform(typeof(BrataRo.Utils.TextBoxDialog.Proxy.KeyboardEventResult), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TextBoxDialog_Proxy_KeyboardEventResult_TO_BrataRo_Utils_TextBoxDialog_KeyboardEventResult));
            AddSourceTransform(typeof(BrataRo.Utils.TextBoxDialog.KeyboardEventResult), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TextBoxDialog_KeyboardEventResult_TO_BrataRo_Utils_TextBoxDialog_Proxy_KeyboardEventResult));
            // Two StopWatch types in four calls. Both names end in State, StopWatchState and
            // ElapsedTimeState, and the group registers no request or response type.
            AddProxyTransform(typeof(BrataRo.Utils.StopWatch.Proxy.StopWatchState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_StopWatch_Proxy_StopWatchState_TO_BrataRo_Utils_StopWatch_StopWatchState));
            AddSourceTransform(typeof(BrataRo.Utils.StopWatch.StopWatchState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_StopWatch_StopWatchState_TO_BrataRo_Utils_StopWatch_Proxy_StopWatchState));
            // ElapsedTimeState is registered as its own key and needs its own pair. Registering
            // StopWatchState does not cover it, even if one type is held inside the other, because
            // each key here is one exact Type.
            AddProxyTransform(typeof(BrataRo.Utils.StopWatch.Proxy.ElapsedTimeState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_StopWatch_Proxy_ElapsedTimeState_TO_BrataRo_Utils_StopWatch_ElapsedTimeState));
            AddSourceTransform(typeof(BrataRo.Utils.StopWatch.ElapsedTimeState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_StopWatch_ElapsedTimeState_TO_BrataRo_Utils_StopWatch_Proxy_ElapsedTimeState));
            // Six ListBoxDialog types in twelve calls. Four names end in State: ListBoxListState,
            // ListBoxDialogState, ListBoxIndexState and ListBoxBlankState. The other two are
            // ListBoxTitleRequest and ClickNotifyRequest. This is the group with the most State
            // types.
            AddProxyTransform(typeof(BrataRo.Utils.ListBoxDialog.Proxy.ListBoxListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_Proxy_ListBoxListState_TO_BrataRo_Utils_ListBoxDialog_ListBoxListState));
            AddSourceTransform(typeof(BrataRo.Utils.ListBoxDialog.ListBoxListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_ListBoxListState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxListState));
            // ListBoxDialogState sits second in its group, after ListBoxListState. Moving a pair
            // within the group keeps the same set of keys, since the calls depend on nothing but
            // their own arguments.
            AddProxyTransform(typeof(BrataRo.Utils.ListBoxDialog.Proxy.ListBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_Proxy_ListBoxDialogState_TO_BrataRo_Utils_ListBoxDialog_ListBoxDialogState));
            AddSourceTransform(typeof(BrataRo.Utils.ListBoxDialog.ListBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_ListBoxDialogState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxDialogState));
            // ListBoxTitleRequest is separate from PictureBox's SetTitleRequest further down. The
            // two short names differ, and so do their namespaces and conversion methods.
            AddProxyTransform(typeof(BrataRo.Utils.ListBoxDialog.Proxy.ListBoxTitleRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_Proxy_ListBoxTitleRequest_TO_BrataRo_Utils_ListBoxDialog_ListBoxTitleRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ListBoxDialog.ListBoxTitleRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_ListBoxTitleRequest_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxTitleRequest));
            // ListBoxIndexState and the next pair's ListBoxBlankState follow the same two-line
            // pattern. Their method names include the full ListBoxDialog segment, so a rename of
            // the namespace would have to change the typeof expressions and the method names
            // together.
            AddProxyTransform(typeof(BrataRo.Utils.ListBoxDialog.Proxy.ListBoxIndexState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_Proxy_ListBoxIndexState_TO_BrataRo_Utils_ListBoxDialog_ListBoxIndexState));
            AddSourceTransform(typeof(BrataRo.Utils.ListBoxDialog.ListBoxIndexState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_ListBoxIndexState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxIndexState));
            AddProxyTransform(typeof(BrataRo.Utils.ListBoxDialog.Proxy.ListBoxBlankState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_Proxy_ListBoxBlankState_TO_BrataRo_Utils_ListBoxDialog_ListBoxBlankState));
            AddSourceTransform(typeof(BrataRo.Utils.ListBoxDialog.ListBoxBlankState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_ListBoxBlankState_TO_BrataRo_Utils_ListBoxDialog_Proxy_ListBoxBlankState));
            // ClickNotifyRequest appears only in this group. The click-named types registered by
            // CheckBoxDialog and ButtonDialog below are both called ClickResponse and are
            // different types in their own namespaces.
            AddProxyTransform(typeof(BrataRo.Utils.ListBoxDialog.Proxy.ClickNotifyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_Proxy_ClickNotifyRequest_TO_BrataRo_Utils_ListBoxDialog_ClickNotifyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ListBoxDialog.ClickNotifyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ListBoxDialog_ClickNotifyRequest_TO_BrataRo_Utils_ListBoxDialog_Proxy_ClickNotifyRequest));
            // Four CheckBoxDialog types in eight calls. SetTextRequest appears here and again in
            // UI. AddRequest appears here and in five other namespaces: ButtonDialog, SortedList,
            // NameValueCollection, Hashtable and ArrayList. Each of these is a separate pair with
            // its own methods.
            AddProxyTransform(typeof(BrataRo.Utils.CheckBoxDialog.Proxy.SetTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_Proxy_SetTextRequest_TO_BrataRo_Utils_CheckBoxDialog_SetTextRequest));
            AddSourceTransform(typeof(BrataRo.Utils.CheckBoxDialog.SetTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_SetTextRequest_TO_BrataRo_Utils_CheckBoxDialog_Proxy_SetTextRequest));
            // ClickResponse is registered in exactly two namespaces, this one and ButtonDialog.
            // Confusing the two would bind a type from one namespace to the other's conversion
            // method.
            AddProxyTransform(typeof(BrataRo.Utils.CheckBoxDialog.Proxy.ClickResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_Proxy_ClickResponse_TO_BrataRo_Utils_CheckBoxDialog_ClickResponse));
            AddSourceTransform(typeof(BrataRo.Utils.CheckBoxDialog.ClickResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_ClickResponse_TO_BrataRo_Utils_CheckBoxDialog_Proxy_ClickResponse));
            // CheckBoxDialog's AddRequest is the first of six AddRequest pairs in Register. The
            // namespace inside each typeof and inside each method name is the only thing telling
            // them apart.
            AddProxyTransform(typeof(BrataRo.Utils.CheckBoxDialog.Proxy.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_Proxy_AddRequest_TO_BrataRo_Utils_CheckBoxDialog_AddRequest));
            AddSourceTransform(typeof(BrataRo.Utils.CheckBoxDialog.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_AddRequest_TO_BrataRo_Utils_CheckBoxDialog_Proxy_AddRequest));
            // The state type ends this group. Its source line closes the eight CheckBoxDialog
            // calls before ButtonDialog starts.
            AddProxyTransform(typeof(BrataRo.Utils.CheckBoxDialog.Proxy.CheckBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_Proxy_CheckBoxDialogState_TO_BrataRo_Utils_CheckBoxDialog_CheckBoxDialogState));
            AddSourceTransform(typeof(BrataRo.Utils.CheckBoxDialog.CheckBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_CheckBoxDialog_CheckBoxDialogState_TO_BrataRo_Utils_CheckBoxDialog_Proxy_CheckBoxDialogState));
            // Three ButtonDialog types in six calls: ButtonDialogState, AddRequest and
            // ClickResponse. AddRequest and ClickResponse reuse CheckBoxDialog's short names. When
            // copying a pair between these two groups, change the namespace in both typeof
            // expressions and in both method names. Changing only the typeof would tie a
            // ButtonDialog type to a CheckBoxDialog conversion.
            AddProxyTransform(typeof(BrataRo.Utils.ButtonDialog.Proxy.ButtonDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ButtonDialog_Proxy_ButtonDialogState_TO_BrataRo_Utils_ButtonDialog_ButtonDialogState));
            AddSourceTransform(typeof(BrataRo.Utils.ButtonDialog.ButtonDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ButtonDialog_ButtonDialogState_TO_BrataRo_Utils_ButtonDialog_Proxy_ButtonDialogState));
            // Second AddRequest pair; the ButtonDialog segment in both method names keeps it apart
            // from the CheckBoxDialog pair above.
            AddProxyTransform(typeof(BrataRo.Utils.ButtonDialog.Proxy.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ButtonDialog_Proxy_AddRequest_TO_BrataRo_Utils_ButtonDialog_AddRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ButtonDialog.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ButtonDialog_AddRequest_TO_BrataRo_Utils_ButtonDialog_Proxy_AddRequest));
            // Second ClickResponse pair, and the last ButtonDialog registration.
            AddProxyTransform(typeof(BrataRo.Utils.ButtonDialog.Proxy.ClickResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ButtonDialog_Proxy_ClickResponse_TO_BrataRo_Utils_ButtonDialog_ClickResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ButtonDialog.ClickResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ButtonDialog_ClickResponse_TO_BrataRo_Utils_ButtonDialog_Proxy_ClickResponse));
            // Twelve Stack types in 24 calls. Nine short names here are shared with the Queue
            // group at the end: CountResponse, ValueResponse, PeekRequest, CountRequest,
            // ClearRequest, ContainsRequest, BoolResponse, GetInstanceRequest and
            // GetInstanceResponse. Only PushRequest, PopRequest and StackState are found in no
            // other group.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.PushRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_PushRequest_TO_BrataRo_Utils_Stack_PushRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.PushRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_PushRequest_TO_BrataRo_Utils_Stack_Proxy_PushRequest));
            // CountResponse is registered in seven namespaces: Stack, SortedList, TreeItem,
            // NameValueCollection, Hashtable, ArrayList and Queue. This is the first of them.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_CountResponse_TO_BrataRo_Utils_Stack_CountResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_CountResponse_TO_BrataRo_Utils_Stack_Proxy_CountResponse));
            // PopRequest is unique to Stack. Its source line registers the reverse-direction
            // method for the same short name.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.PopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_PopRequest_TO_BrataRo_Utils_Stack_PopRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.PopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_PopRequest_TO_BrataRo_Utils_Stack_Proxy_PopRequest));
            // ValueResponse recurs in seven namespaces, the same seven that register
            // CountResponse. Array instead registers a type named GetValueResponse.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_ValueResponse_TO_BrataRo_Utils_Stack_ValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_ValueResponse_TO_BrataRo_Utils_Stack_Proxy_ValueResponse));
            // PeekRequest is registered by Stack and Queue only. Each keeps its own conversion
            // methods named after its namespace.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.PeekRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_PeekRequest_TO_BrataRo_Utils_Stack_PeekRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.PeekRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_PeekRequest_TO_BrataRo_Utils_Stack_Proxy_PeekRequest));
            // CountRequest appears in six namespaces. TreeItem registers CountResponse without a
            // CountRequest and uses ChildCountRequest instead, so the two collections of names do
            // not line up one to one.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_CountRequest_TO_BrataRo_Utils_Stack_CountRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_CountRequest_TO_BrataRo_Utils_Stack_Proxy_CountRequest));
            // ClearRequest appears in seven namespaces: Stack, ConsoleDialog, SortedList,
            // NameValueCollection, Hashtable, ArrayList and Queue. TreeItem uses the name
            // ClearChildRequest.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_ClearRequest_TO_BrataRo_Utils_Stack_ClearRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_ClearRequest_TO_BrataRo_Utils_Stack_Proxy_ClearRequest));
            // ContainsRequest is registered by Stack, ArrayList and Queue. SortedList and
            // Hashtable use ContainsKeyRequest and ContainsValueRequest instead.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.ContainsRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_ContainsRequest_TO_BrataRo_Utils_Stack_ContainsRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.ContainsRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_ContainsRequest_TO_BrataRo_Utils_Stack_Proxy_ContainsRequest));
            // BoolResponse appears in six namespaces, every one of which also registers a
            // CountRequest.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_BoolResponse_TO_BrataRo_Utils_Stack_BoolResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_BoolResponse_TO_BrataRo_Utils_Stack_Proxy_BoolResponse));
            // GetInstanceRequest and the GetInstanceResponse on the next pair appear in seven
            // namespaces. Array uses the longer names GetArrayInstanceRequest and
            // GetArrayInstanceResponse.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_GetInstanceRequest_TO_BrataRo_Utils_Stack_GetInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_GetInstanceRequest_TO_BrataRo_Utils_Stack_Proxy_GetInstanceRequest));
            // Response half of the GetInstance pair for Stack. As everywhere in this method, the
            // proxy line comes first and the source line follows.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_GetInstanceResponse_TO_BrataRo_Utils_Stack_GetInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_GetInstanceResponse_TO_BrataRo_Utils_Stack_Proxy_GetInstanceResponse));
            // StackState ends the Stack group. The existing note on the VPL types follows, and the
            // first line of that group carries no number of its own.
            AddProxyTransform(typeof(BrataRo.Utils.Stack.Proxy.StackState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_Proxy_StackState_TO_BrataRo_Utils_Stack_StackState));
            AddSourceTransform(typeof(BrataRo.Utils.Stack.StackState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Stack_StackState_TO_BrataRo_Utils_Stack_Proxy_StackState));
            // These state types live in the BrataRo.Utils.BrataRo.VPL namespace. This
            // ArrayListState is a different type from BrataRo.Utils.ArrayList.ArrayListState
            // registered further down. Both keys are needed, and neither replaces the other. Only
            // state types are registered for this namespace.
            AddProxyTransform(typeof(BrataRo.Utils.BrataRo.VPL.Proxy.ArrayListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_BrataRo_VPL_Proxy_ArrayListState_TO_BrataRo_Utils_BrataRo_VPL_ArrayListState));
            // Source side of the first VPL pair. The group's three state types, ArrayListState,
            // EachDataState and TextDataState, take six calls in the same alternating order as
            // every other group.
            AddSourceTransform(typeof(BrataRo.Utils.BrataRo.VPL.ArrayListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_BrataRo_VPL_ArrayListState_TO_BrataRo_Utils_BrataRo_VPL_Proxy_ArrayListState));
            // EachDataState is registered only in this VPL namespace. Its pair's method names
            // carry the doubled BrataRo segment of that namespace, BrataRo_Utils_BrataRo_VPL.
            AddProxyTransform(typeof(BrataRo.Utils.BrataRo.VPL.Proxy.EachDataState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_BrataRo_VPL_Proxy_EachDataState_TO_BrataRo_Utils_BrataRo_VPL_EachDataState));
            AddSourceTransform(typeof(BrataRo.Utils.BrataRo.VPL.EachDataState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_BrataRo_VPL_EachDataState_TO_BrataRo_Utils_BrataRo_VPL_Proxy_EachDataState));
            // TextDataState closes the VPL group. The doubled BrataRo segment in the namespace is
            // written out in full in both typeof expressions, so it resolves from the root BrataRo
            // namespace.
            AddProxyTransform(typeof(BrataRo.Utils.BrataRo.VPL.Proxy.TextDataState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_BrataRo_VPL_Proxy_TextDataState_TO_BrataRo_Utils_BrataRo_VPL_TextDataState));
            AddSourceTransform(typeof(BrataRo.Utils.BrataRo.VPL.TextDataState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_BrataRo_VPL_TextDataState_TO_BrataRo_Utils_BrataRo_VPL_Proxy_TextDataState));
            // Nine ConsoleDialog types in 18 calls. They are WriteRequest, ReadRequest,
            // ReadResult, ReadLineRequest, ReadLineResult, ClearRequest, ChangeColorRequest,
            // ReadKeyRequest and ConsoleDialogState. Two of these names end in Result rather than
            // Response.
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.WriteRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_WriteRequest_TO_BrataRo_Utils_ConsoleDialog_WriteRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.WriteRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_WriteRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_WriteRequest));
            // ReadRequest is followed by its ReadResult pair. The types are still registered one
            // by one, so each needs its own pair.
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ReadRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ReadRequest_TO_BrataRo_Utils_ConsoleDialog_ReadRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ReadRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ReadRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ReadResult), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ReadResult_TO_BrataRo_Utils_ConsoleDialog_ReadResult));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ReadResult), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ReadResult_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadResult));
            // ReadLineRequest and the following ReadLineResult are registered separately from
            // ReadRequest and ReadResult, so four keys cover these two read forms.
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ReadLineRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ReadLineRequest_TO_BrataRo_Utils_ConsoleDialog_ReadLineRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ReadLineRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ReadLineRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadLineRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ReadLineResult), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ReadLineResult_TO_BrataRo_Utils_ConsoleDialog_ReadLineResult));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ReadLineResult), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ReadLineResult_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadLineResult));
            // ConsoleDialog's ClearRequest is the second of seven ClearRequest pairs in Register
            // and the only one outside the collection-style groups.
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ClearRequest_TO_BrataRo_Utils_ConsoleDialog_ClearRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ClearRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ClearRequest));
            // ChangeColorRequest is unique to ConsoleDialog. Its pair follows the same
            // proxy-then-source rule.
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ChangeColorRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ChangeColorRequest_TO_BrataRo_Utils_ConsoleDialog_ChangeColorRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ChangeColorRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ChangeColorRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ChangeColorRequest));
            // ReadKeyRequest is the last ConsoleDialog request. After it comes ConsoleDialogState.
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ReadKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ReadKeyRequest_TO_BrataRo_Utils_ConsoleDialog_ReadKeyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ReadKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ReadKeyRequest_TO_BrataRo_Utils_ConsoleDialog_Proxy_ReadKeyRequest));
            // State type of ConsoleDialog. Its source line ends the group's 18 calls.
            AddProxyTransform(typeof(BrataRo.Utils.ConsoleDialog.Proxy.ConsoleDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_Proxy_ConsoleDialogState_TO_BrataRo_Utils_ConsoleDialog_ConsoleDialogState));
            AddSourceTransform(typeof(BrataRo.Utils.ConsoleDialog.ConsoleDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ConsoleDialog_ConsoleDialogState_TO_BrataRo_Utils_ConsoleDialog_Proxy_ConsoleDialogState));
            // Thirteen UI types in 26 calls: eleven requests, UINotifyResponse and UIState.
            // ExecuteScriptRequest opens the group. Every UI method name carries the
            // BrataRo_Utils_UI prefix, which is shorter than those of the dialog groups.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.ExecuteScriptRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_ExecuteScriptRequest_TO_BrataRo_Utils_UI_ExecuteScriptRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.ExecuteScriptRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_ExecuteScriptRequest_TO_BrataRo_Utils_UI_Proxy_ExecuteScriptRequest));
            // SetWinFormSizeRequest is unique to UI. It is registered in both directions like the
            // rest.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.SetWinFormSizeRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_SetWinFormSizeRequest_TO_BrataRo_Utils_UI_SetWinFormSizeRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.SetWinFormSizeRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_SetWinFormSizeRequest_TO_BrataRo_Utils_UI_Proxy_SetWinFormSizeRequest));
            // AddLabelRequest begins a run of Add requests in UI. None of these names clash with
            // the AddRequest of other groups, because each has its own longer name.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddLabelRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddLabelRequest_TO_BrataRo_Utils_UI_AddLabelRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddLabelRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddLabelRequest_TO_BrataRo_Utils_UI_Proxy_AddLabelRequest));
            // AddButtonRequest in UI and ButtonDialog's AddRequest are different types with
            // different short names. Their method names differ as well.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddButtonRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddButtonRequest_TO_BrataRo_Utils_UI_AddButtonRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddButtonRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddButtonRequest_TO_BrataRo_Utils_UI_Proxy_AddButtonRequest));
            // AddTextBoxRequest is registered only in UI.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddTextBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddTextBoxRequest_TO_BrataRo_Utils_UI_AddTextBoxRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddTextBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddTextBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddTextBoxRequest));
            // UI's SetTextRequest shares its short name with CheckBoxDialog's. The UI segment in
            // both method names keeps the two pairs apart.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.SetTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_SetTextRequest_TO_BrataRo_Utils_UI_SetTextRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.SetTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_SetTextRequest_TO_BrataRo_Utils_UI_Proxy_SetTextRequest));
            // AddCheckBoxRequest is unique to UI and is distinct from CheckBoxDialog's AddRequest.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddCheckBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddCheckBoxRequest_TO_BrataRo_Utils_UI_AddCheckBoxRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddCheckBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddCheckBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddCheckBoxRequest));
            // AddComboBoxRequest and the next AddComboBoxTextRequest are two separate types. Each
            // needs its own pair; registering one does not cover the other.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddComboBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddComboBoxRequest_TO_BrataRo_Utils_UI_AddComboBoxRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddComboBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddComboBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddComboBoxRequest));
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddComboBoxTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddComboBoxTextRequest_TO_BrataRo_Utils_UI_AddComboBoxTextRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddComboBoxTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddComboBoxTextRequest_TO_BrataRo_Utils_UI_Proxy_AddComboBoxTextRequest));
            // AddListBoxRequest and the next AddListBoxTextRequest follow the same split as the
            // combo-box pair above.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddListBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddListBoxRequest_TO_BrataRo_Utils_UI_AddListBoxRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddListBoxRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddListBoxRequest_TO_BrataRo_Utils_UI_Proxy_AddListBoxRequest));
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.AddListBoxTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_AddListBoxTextRequest_TO_BrataRo_Utils_UI_AddListBoxTextRequest));
            AddSourceTransform(typeof(BrataRo.Utils.UI.AddListBoxTextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_AddListBoxTextRequest_TO_BrataRo_Utils_UI_Proxy_AddListBoxTextRequest));
            // UINotifyResponse is the only UI type ending in Response.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.UINotifyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_UINotifyResponse_TO_BrataRo_Utils_UI_UINotifyResponse));
            AddSourceTransform(typeof(BrataRo.Utils.UI.UINotifyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_UINotifyResponse_TO_BrataRo_Utils_UI_Proxy_UINotifyResponse));
            // UIState ends the UI group after 26 calls.
            AddProxyTransform(typeof(BrataRo.Utils.UI.Proxy.UIState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_Proxy_UIState_TO_BrataRo_Utils_UI_UIState));
            AddSourceTransform(typeof(BrataRo.Utils.UI.UIState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_UI_UIState_TO_BrataRo_Utils_UI_Proxy_UIState));
            // Twenty-three SortedList types in 46 calls, the largest group in Register. Fifteen of
            // its short names recur in Hashtable, which has sixteen types. The eight found only
            // here are RemoveAtRequest, GetKeyByIndexRequest, KeyResponse, GetValueByIndexRequest,
            // IndexOfKeyRequest, IndexResponse, IndexOfValueRequest and SortedListState.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_AddRequest_TO_BrataRo_Utils_SortedList_AddRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_AddRequest_TO_BrataRo_Utils_SortedList_Proxy_AddRequest));
            // CountResponse again, this time under SortedList. It has its own pair of methods
            // named with the SortedList segment.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_CountResponse_TO_BrataRo_Utils_SortedList_CountResponse));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_CountResponse_TO_BrataRo_Utils_SortedList_Proxy_CountResponse));
            // RemoveRequest appears in four namespaces: SortedList, NameValueCollection, Hashtable
            // and ArrayList. RemoveAtRequest on the next pair appears in SortedList and ArrayList
            // only.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_RemoveRequest_TO_BrataRo_Utils_SortedList_RemoveRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_RemoveRequest_TO_BrataRo_Utils_SortedList_Proxy_RemoveRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.RemoveAtRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_RemoveAtRequest_TO_BrataRo_Utils_SortedList_RemoveAtRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.RemoveAtRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_RemoveAtRequest_TO_BrataRo_Utils_SortedList_Proxy_RemoveAtRequest));
            // ValueRequest appears in five namespaces: SortedList, TreeItem, NameValueCollection,
            // Hashtable and ArrayList. The ValueResponse pair follows it here.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_ValueRequest_TO_BrataRo_Utils_SortedList_ValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_ValueRequest_TO_BrataRo_Utils_SortedList_Proxy_ValueRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_ValueResponse_TO_BrataRo_Utils_SortedList_ValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_ValueResponse_TO_BrataRo_Utils_SortedList_Proxy_ValueResponse));
            // GetKeyByIndexRequest and the KeyResponse on the next pair are registered only in
            // SortedList.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.GetKeyByIndexRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_GetKeyByIndexRequest_TO_BrataRo_Utils_SortedList_GetKeyByIndexRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.GetKeyByIndexRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_GetKeyByIndexRequest_TO_BrataRo_Utils_SortedList_Proxy_GetKeyByIndexRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.KeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_KeyResponse_TO_BrataRo_Utils_SortedList_KeyResponse));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.KeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_KeyResponse_TO_BrataRo_Utils_SortedList_Proxy_KeyResponse));
            // GetValueByIndexRequest has no counterpart in other groups. The value it names is
            // carried by the ValueResponse type registered above, which is a single key however
            // many requests use it.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.GetValueByIndexRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_GetValueByIndexRequest_TO_BrataRo_Utils_SortedList_GetValueByIndexRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.GetValueByIndexRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_GetValueByIndexRequest_TO_BrataRo_Utils_SortedList_Proxy_GetValueByIndexRequest));
            // IndexOfKeyRequest and IndexResponse follow. IndexResponse is also registered by
            // TreeItem and ArrayList, each as a separate Type.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.IndexOfKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_IndexOfKeyRequest_TO_BrataRo_Utils_SortedList_IndexOfKeyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.IndexOfKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_IndexOfKeyRequest_TO_BrataRo_Utils_SortedList_Proxy_IndexOfKeyRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.IndexResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_IndexResponse_TO_BrataRo_Utils_SortedList_IndexResponse));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.IndexResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_IndexResponse_TO_BrataRo_Utils_SortedList_Proxy_IndexResponse));
            // IndexOfValueRequest is unique to SortedList. ArrayList has a plain IndexOfRequest
            // instead.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.IndexOfValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_IndexOfValueRequest_TO_BrataRo_Utils_SortedList_IndexOfValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.IndexOfValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_IndexOfValueRequest_TO_BrataRo_Utils_SortedList_Proxy_IndexOfValueRequest));
            // ContainsKeyRequest and ContainsValueRequest are registered here and in Hashtable,
            // with BoolResponse between them in both groups.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.ContainsKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_ContainsKeyRequest_TO_BrataRo_Utils_SortedList_ContainsKeyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.ContainsKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_ContainsKeyRequest_TO_BrataRo_Utils_SortedList_Proxy_ContainsKeyRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_BoolResponse_TO_BrataRo_Utils_SortedList_BoolResponse));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_BoolResponse_TO_BrataRo_Utils_SortedList_Proxy_BoolResponse));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.ContainsValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_ContainsValueRequest_TO_BrataRo_Utils_SortedList_ContainsValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.ContainsValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_ContainsValueRequest_TO_BrataRo_Utils_SortedList_Proxy_ContainsValueRequest));
            // CountRequest and ClearRequest close the basic operations of SortedList. Each is the
            // SortedList copy of a name that appears in six and seven namespaces respectively.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_CountRequest_TO_BrataRo_Utils_SortedList_CountRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_CountRequest_TO_BrataRo_Utils_SortedList_Proxy_CountRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_ClearRequest_TO_BrataRo_Utils_SortedList_ClearRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_ClearRequest_TO_BrataRo_Utils_SortedList_Proxy_ClearRequest));
            // EnumerateKeyRequest and its response appear in SortedList, NameValueCollection and
            // Hashtable. ArrayList uses the names EnumerateRequest and EnumerateResponse.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.EnumerateKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_EnumerateKeyRequest_TO_BrataRo_Utils_SortedList_EnumerateKeyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.EnumerateKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_EnumerateKeyRequest_TO_BrataRo_Utils_SortedList_Proxy_EnumerateKeyRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.EnumerateKeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_EnumerateKeyResponse_TO_BrataRo_Utils_SortedList_EnumerateKeyResponse));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.EnumerateKeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_EnumerateKeyResponse_TO_BrataRo_Utils_SortedList_Proxy_EnumerateKeyResponse));
            // EnumerateValueRequest is registered here and in Hashtable only.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.EnumerateValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_EnumerateValueRequest_TO_BrataRo_Utils_SortedList_EnumerateValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.EnumerateValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_EnumerateValueRequest_TO_BrataRo_Utils_SortedList_Proxy_EnumerateValueRequest));
            // GetInstanceRequest and GetInstanceResponse, the third of seven namespaces that
            // register this pair of names.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_GetInstanceRequest_TO_BrataRo_Utils_SortedList_GetInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_GetInstanceRequest_TO_BrataRo_Utils_SortedList_Proxy_GetInstanceRequest));
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_GetInstanceResponse_TO_BrataRo_Utils_SortedList_GetInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_GetInstanceResponse_TO_BrataRo_Utils_SortedList_Proxy_GetInstanceResponse));
            // SortedListState ends the group's 46 calls.
            AddProxyTransform(typeof(BrataRo.Utils.SortedList.Proxy.SortedListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_Proxy_SortedListState_TO_BrataRo_Utils_SortedList_SortedListState));
            AddSourceTransform(typeof(BrataRo.Utils.SortedList.SortedListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_SortedList_SortedListState_TO_BrataRo_Utils_SortedList_Proxy_SortedListState));
            // Two PromptDialog types in four calls: PromptDialogState and PromptResponse.
            AddProxyTransform(typeof(BrataRo.Utils.PromptDialog.Proxy.PromptDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PromptDialog_Proxy_PromptDialogState_TO_BrataRo_Utils_PromptDialog_PromptDialogState));
            AddSourceTransform(typeof(BrataRo.Utils.PromptDialog.PromptDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PromptDialog_PromptDialogState_TO_BrataRo_Utils_PromptDialog_Proxy_PromptDialogState));
            // PromptResponse is unique to PromptDialog. Its pair ends the group.
            AddProxyTransform(typeof(BrataRo.Utils.PromptDialog.Proxy.PromptResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PromptDialog_Proxy_PromptResponse_TO_BrataRo_Utils_PromptDialog_PromptResponse));
            AddSourceTransform(typeof(BrataRo.Utils.PromptDialog.PromptResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PromptDialog_PromptResponse_TO_BrataRo_Utils_PromptDialog_Proxy_PromptResponse));
            // Three PictureBox types in six calls. The state name here is PictureBoxDialogState,
            // so the State type does not follow the namespace-plus-State form used by most groups.
            AddProxyTransform(typeof(BrataRo.Utils.PictureBox.Proxy.PictureBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PictureBox_Proxy_PictureBoxDialogState_TO_BrataRo_Utils_PictureBox_PictureBoxDialogState));
            AddSourceTransform(typeof(BrataRo.Utils.PictureBox.PictureBoxDialogState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PictureBox_PictureBoxDialogState_TO_BrataRo_Utils_PictureBox_Proxy_PictureBoxDialogState));
            // ShowBitmapRequest is registered only in PictureBox.
            AddProxyTransform(typeof(BrataRo.Utils.PictureBox.Proxy.ShowBitmapRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PictureBox_Proxy_ShowBitmapRequest_TO_BrataRo_Utils_PictureBox_ShowBitmapRequest));
            AddSourceTransform(typeof(BrataRo.Utils.PictureBox.ShowBitmapRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PictureBox_ShowBitmapRequest_TO_BrataRo_Utils_PictureBox_Proxy_ShowBitmapRequest));
            // SetTitleRequest is unique to PictureBox. ListBoxDialog's title request is named
            // ListBoxTitleRequest.
            AddProxyTransform(typeof(BrataRo.Utils.PictureBox.Proxy.SetTitleRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PictureBox_Proxy_SetTitleRequest_TO_BrataRo_Utils_PictureBox_SetTitleRequest));
            AddSourceTransform(typeof(BrataRo.Utils.PictureBox.SetTitleRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_PictureBox_SetTitleRequest_TO_BrataRo_Utils_PictureBox_Proxy_SetTitleRequest));
            // MessageBox registers one type in two calls. It is one of three single-type groups,
            // with Beep and GoTo.
            AddProxyTransform(typeof(BrataRo.Utils.MessageBox.Proxy.MessageBoxState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_MessageBox_Proxy_MessageBoxState_TO_BrataRo_Utils_MessageBox_MessageBoxState));
            AddSourceTransform(typeof(BrataRo.Utils.MessageBox.MessageBoxState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_MessageBox_MessageBoxState_TO_BrataRo_Utils_MessageBox_Proxy_MessageBoxState));
            // Six ForLoopHelper types in twelve calls. LoopRequest, LoopResponse and NextRequest
            // reuse WhileLoopHelper's short names. MultiLoopRequest, MultiLoopResponse and
            // ForLoopHelperState are found only here.
            AddProxyTransform(typeof(BrataRo.Utils.ForLoopHelper.Proxy.LoopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_Proxy_LoopRequest_TO_BrataRo_Utils_ForLoopHelper_LoopRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ForLoopHelper.LoopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_LoopRequest_TO_BrataRo_Utils_ForLoopHelper_Proxy_LoopRequest));
            // MultiLoopRequest and LoopRequest are separate keys, and the same goes for
            // MultiLoopResponse and LoopResponse below. Each of the four needs its own pair.
            AddProxyTransform(typeof(BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopRequest_TO_BrataRo_Utils_ForLoopHelper_MultiLoopRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ForLoopHelper.MultiLoopRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_MultiLoopRequest_TO_BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ForLoopHelper.Proxy.LoopResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_Proxy_LoopResponse_TO_BrataRo_Utils_ForLoopHelper_LoopResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ForLoopHelper.LoopResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_LoopResponse_TO_BrataRo_Utils_ForLoopHelper_Proxy_LoopResponse));
            AddProxyTransform(typeof(BrataRo.Utils.ForLoopHelper.Proxy.MultiLoopResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopResponse_TO_BrataRo_Utils_ForLoopHelper_MultiLoopResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ForLoopHelper.MultiLoopResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_MultiLoopResponse_TO_BrataRo_Utils_ForLoopHelper_Proxy_MultiLoopResponse));
            // ForLoopHelper's NextRequest is paired with methods carrying the ForLoopHelper
            // segment. This is what keeps it apart from the WhileLoopHelper registration at the
            // top.
            AddProxyTransform(typeof(BrataRo.Utils.ForLoopHelper.Proxy.NextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_Proxy_NextRequest_TO_BrataRo_Utils_ForLoopHelper_NextRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ForLoopHelper.NextRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_NextRequest_TO_BrataRo_Utils_ForLoopHelper_Proxy_NextRequest));
            // ForLoopHelperState ends this group.
            AddProxyTransform(typeof(BrataRo.Utils.ForLoopHelper.Proxy.ForLoopHelperState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_Proxy_ForLoopHelperState_TO_BrataRo_Utils_ForLoopHelper_ForLoopHelperState));
            AddSourceTransform(typeof(BrataRo.Utils.ForLoopHelper.ForLoopHelperState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ForLoopHelper_ForLoopHelperState_TO_BrataRo_Utils_ForLoopHelper_Proxy_ForLoopHelperState));
            // Beep registers only BeepState, in two calls.
            AddProxyTransform(typeof(BrataRo.Utils.Beep.Proxy.BeepState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Beep_Proxy_BeepState_TO_BrataRo_Utils_Beep_BeepState));
            AddSourceTransform(typeof(BrataRo.Utils.Beep.BeepState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Beep_BeepState_TO_BrataRo_Utils_Beep_Proxy_BeepState));
            // Ten Array types in 20 calls. The instance names use GetArrayInstance rather than
            // GetInstance, and the value names are SetValueRequest, GetValueRequest and
            // GetValueResponse. Responses are listed before some of their requests, for example
            // GetArrayInstanceResponse before GetArrayInstanceRequest, which causes no problem
            // because the calls do not depend on each other.
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.CreateRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_CreateRequest_TO_BrataRo_Utils_Array_CreateRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Array.CreateRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_CreateRequest_TO_BrataRo_Utils_Array_Proxy_CreateRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.GetArrayInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_GetArrayInstanceResponse_TO_BrataRo_Utils_Array_GetArrayInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Array.GetArrayInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_GetArrayInstanceResponse_TO_BrataRo_Utils_Array_Proxy_GetArrayInstanceResponse));
            // CreateArrayAsListRequest and GetArrayAsListResponse, then later
            // GetArrayAsListRequest, make up the AsList names. Each is registered as a separate
            // key.
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.CreateArrayAsListRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_CreateArrayAsListRequest_TO_BrataRo_Utils_Array_CreateArrayAsListRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Array.CreateArrayAsListRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_CreateArrayAsListRequest_TO_BrataRo_Utils_Array_Proxy_CreateArrayAsListRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.GetArrayAsListResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_GetArrayAsListResponse_TO_BrataRo_Utils_Array_GetArrayAsListResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Array.GetArrayAsListResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_GetArrayAsListResponse_TO_BrataRo_Utils_Array_Proxy_GetArrayAsListResponse));
            // SetValueRequest here and TreeItem's SetValueRequest are different types. Their
            // method names differ in the Array and TreeItem segments.
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.SetValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_SetValueRequest_TO_BrataRo_Utils_Array_SetValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Array.SetValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_SetValueRequest_TO_BrataRo_Utils_Array_Proxy_SetValueRequest));
            // GetValueRequest and GetValueResponse are unique to Array. Other groups use
            // ValueRequest and ValueResponse.
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.GetValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_GetValueRequest_TO_BrataRo_Utils_Array_GetValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Array.GetValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_GetValueRequest_TO_BrataRo_Utils_Array_Proxy_GetValueRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.GetValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_GetValueResponse_TO_BrataRo_Utils_Array_GetValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Array.GetValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_GetValueResponse_TO_BrataRo_Utils_Array_Proxy_GetValueResponse));
            // GetArrayInstanceRequest is registered two pairs after its response, and
            // GetArrayAsListRequest comes next.
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.GetArrayInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_GetArrayInstanceRequest_TO_BrataRo_Utils_Array_GetArrayInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Array.GetArrayInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_GetArrayInstanceRequest_TO_BrataRo_Utils_Array_Proxy_GetArrayInstanceRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.GetArrayAsListRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_GetArrayAsListRequest_TO_BrataRo_Utils_Array_GetArrayAsListRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Array.GetArrayAsListRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_GetArrayAsListRequest_TO_BrataRo_Utils_Array_Proxy_GetArrayAsListRequest));
            // ArrayState ends the Array group's 20 calls.
            AddProxyTransform(typeof(BrataRo.Utils.Array.Proxy.ArrayState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_Proxy_ArrayState_TO_BrataRo_Utils_Array_ArrayState));
            AddSourceTransform(typeof(BrataRo.Utils.Array.ArrayState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Array_ArrayState_TO_BrataRo_Utils_Array_Proxy_ArrayState));
            // Twenty-one TreeItem types in 42 calls, which ties ArrayList as the second-largest
            // group. Among them is a type named TreeItem inside the TreeItem namespace. Child and
            // parent operations use names of their own, such as AddChildRequest, ClearChildRequest
            // and ChildCountRequest, rather than the collection groups' shared names.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.SetValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_SetValueRequest_TO_BrataRo_Utils_TreeItem_SetValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.SetValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_SetValueRequest_TO_BrataRo_Utils_TreeItem_Proxy_SetValueRequest));
            // ValueResponse and ValueRequest are registered response first in this group.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_ValueResponse_TO_BrataRo_Utils_TreeItem_ValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_ValueResponse_TO_BrataRo_Utils_TreeItem_Proxy_ValueResponse));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_ValueRequest_TO_BrataRo_Utils_TreeItem_ValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_ValueRequest_TO_BrataRo_Utils_TreeItem_Proxy_ValueRequest));
            // AddNewChildRequest and AddChildRequest, two pairs later, are distinct types, each
            // with both directions registered.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.AddNewChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_AddNewChildRequest_TO_BrataRo_Utils_TreeItem_AddNewChildRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.AddNewChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_AddNewChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_AddNewChildRequest));
            // IndexResponse is the second of the three namespaces that register this name.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.IndexResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_IndexResponse_TO_BrataRo_Utils_TreeItem_IndexResponse));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.IndexResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_IndexResponse_TO_BrataRo_Utils_TreeItem_Proxy_IndexResponse));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.AddChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_AddChildRequest_TO_BrataRo_Utils_TreeItem_AddChildRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.AddChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_AddChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_AddChildRequest));
            // The type TreeItem sits in namespace BrataRo.Utils.TreeItem, so the short name
            // repeats. Like every typeof here it is fully qualified, so the last TreeItem is read
            // as the type. Both method names likewise spell TreeItem twice.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.TreeItem), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_TreeItem_TO_BrataRo_Utils_TreeItem_TreeItem));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.TreeItem), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_TreeItem_TO_BrataRo_Utils_TreeItem_Proxy_TreeItem));
            // GetTreeItemRequest and NodeResponse follow, and then SetTreeItemRequest. All three
            // are unique to this group.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.GetTreeItemRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_GetTreeItemRequest_TO_BrataRo_Utils_TreeItem_GetTreeItemRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.GetTreeItemRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_GetTreeItemRequest_TO_BrataRo_Utils_TreeItem_Proxy_GetTreeItemRequest));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.NodeResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_NodeResponse_TO_BrataRo_Utils_TreeItem_NodeResponse));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.NodeResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_NodeResponse_TO_BrataRo_Utils_TreeItem_Proxy_NodeResponse));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.SetTreeItemRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_SetTreeItemRequest_TO_BrataRo_Utils_TreeItem_SetTreeItemRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.SetTreeItemRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_SetTreeItemRequest_TO_BrataRo_Utils_TreeItem_Proxy_SetTreeItemRequest));
            // MoveChildRequest is one of two Move requests in TreeItem. MoveParentRequest is
            // registered at the very end of the group, after TreeItemState.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.MoveChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_MoveChildRequest_TO_BrataRo_Utils_TreeItem_MoveChildRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.MoveChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_MoveChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_MoveChildRequest));
            // GetChildRequest, GetParentRequest and RemoveChildRequest each take one pair, in that
            // order.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.GetChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_GetChildRequest_TO_BrataRo_Utils_TreeItem_GetChildRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.GetChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_GetChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_GetChildRequest));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.GetParentRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_GetParentRequest_TO_BrataRo_Utils_TreeItem_GetParentRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.GetParentRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_GetParentRequest_TO_BrataRo_Utils_TreeItem_Proxy_GetParentRequest));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.RemoveChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_RemoveChildRequest_TO_BrataRo_Utils_TreeItem_RemoveChildRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.RemoveChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_RemoveChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_RemoveChildRequest));
            // CountResponse in TreeItem comes without a CountRequest. The Count-named request here
            // is ChildCountRequest, registered two pairs later.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_CountResponse_TO_BrataRo_Utils_TreeItem_CountResponse));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_CountResponse_TO_BrataRo_Utils_TreeItem_Proxy_CountResponse));
            // ClearChildRequest is TreeItem's counterpart in name to the ClearRequest of seven
            // other groups, but it is a different type.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.ClearChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_ClearChildRequest_TO_BrataRo_Utils_TreeItem_ClearChildRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.ClearChildRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_ClearChildRequest_TO_BrataRo_Utils_TreeItem_Proxy_ClearChildRequest));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.ChildCountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_ChildCountRequest_TO_BrataRo_Utils_TreeItem_ChildCountRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.ChildCountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_ChildCountRequest_TO_BrataRo_Utils_TreeItem_Proxy_ChildCountRequest));
            // GetInstanceRequest and GetInstanceResponse, the fourth of seven namespaces with
            // these names.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_GetInstanceRequest_TO_BrataRo_Utils_TreeItem_GetInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_GetInstanceRequest_TO_BrataRo_Utils_TreeItem_Proxy_GetInstanceRequest));
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_GetInstanceResponse_TO_BrataRo_Utils_TreeItem_GetInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_GetInstanceResponse_TO_BrataRo_Utils_TreeItem_Proxy_GetInstanceResponse));
            // TreeItemState is not the last type here. The MoveParentRequest pair follows it, and
            // that placement does not affect the result.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.TreeItemState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_TreeItemState_TO_BrataRo_Utils_TreeItem_TreeItemState));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.TreeItemState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_TreeItemState_TO_BrataRo_Utils_TreeItem_Proxy_TreeItemState));
            // MoveParentRequest closes TreeItem's 42 calls.
            AddProxyTransform(typeof(BrataRo.Utils.TreeItem.Proxy.MoveParentRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_Proxy_MoveParentRequest_TO_BrataRo_Utils_TreeItem_MoveParentRequest));
            AddSourceTransform(typeof(BrataRo.Utils.TreeItem.MoveParentRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_TreeItem_MoveParentRequest_TO_BrataRo_Utils_TreeItem_Proxy_MoveParentRequest));
            // Thirteen NameValueCollection types in 26 calls. Twelve short names are shared with
            // Hashtable, everything except the state type. Hashtable's ContainsKeyRequest,
            // ContainsValueRequest and EnumerateValueRequest are not registered in this group.
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_AddRequest_TO_BrataRo_Utils_NameValueCollection_AddRequest));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_AddRequest_TO_BrataRo_Utils_NameValueCollection_Proxy_AddRequest));
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_CountResponse_TO_BrataRo_Utils_NameValueCollection_CountResponse));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_CountResponse_TO_BrataRo_Utils_NameValueCollection_Proxy_CountResponse));
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_RemoveRequest_TO_BrataRo_Utils_NameValueCollection_RemoveRequest));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_RemoveRequest_TO_BrataRo_Utils_NameValueCollection_Proxy_RemoveRequest));
            // ValueRequest and ValueResponse for NameValueCollection, with methods named for this
            // namespace.
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_ValueRequest_TO_BrataRo_Utils_NameValueCollection_ValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_ValueRequest_TO_BrataRo_Utils_NameValueCollection_Proxy_ValueRequest));
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_ValueResponse_TO_BrataRo_Utils_NameValueCollection_ValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_ValueResponse_TO_BrataRo_Utils_NameValueCollection_Proxy_ValueResponse));
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_CountRequest_TO_BrataRo_Utils_NameValueCollection_CountRequest));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_CountRequest_TO_BrataRo_Utils_NameValueCollection_Proxy_CountRequest));
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_ClearRequest_TO_BrataRo_Utils_NameValueCollection_ClearRequest));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_ClearRequest_TO_BrataRo_Utils_NameValueCollection_Proxy_ClearRequest));
            // EnumerateKeyRequest and its response, the second of three groups with these names.
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.EnumerateKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_EnumerateKeyRequest_TO_BrataRo_Utils_NameValueCollection_EnumerateKeyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.EnumerateKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_EnumerateKeyRequest_TO_BrataRo_Utils_NameValueCollection_Proxy_EnumerateKeyRequest));
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.EnumerateKeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_EnumerateKeyResponse_TO_BrataRo_Utils_NameValueCollection_EnumerateKeyResponse));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.EnumerateKeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_EnumerateKeyResponse_TO_BrataRo_Utils_NameValueCollection_Proxy_EnumerateKeyResponse));
            // GetInstance pair for NameValueCollection, the fifth of seven.
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_GetInstanceRequest_TO_BrataRo_Utils_NameValueCollection_GetInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_GetInstanceRequest_TO_BrataRo_Utils_NameValueCollection_Proxy_GetInstanceRequest));
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_GetInstanceResponse_TO_BrataRo_Utils_NameValueCollection_GetInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_GetInstanceResponse_TO_BrataRo_Utils_NameValueCollection_Proxy_GetInstanceResponse));
            // The state type is not last here. BoolResponse follows it as this group's final pair.
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.NameValueCollectionState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_NameValueCollectionState_TO_BrataRo_Utils_NameValueCollection_NameValueCollectionState));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.NameValueCollectionState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_NameValueCollectionState_TO_BrataRo_Utils_NameValueCollection_Proxy_NameValueCollectionState));
            // BoolResponse ends NameValueCollection's 26 calls.
            AddProxyTransform(typeof(BrataRo.Utils.NameValueCollection.Proxy.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_Proxy_BoolResponse_TO_BrataRo_Utils_NameValueCollection_BoolResponse));
            AddSourceTransform(typeof(BrataRo.Utils.NameValueCollection.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_NameValueCollection_BoolResponse_TO_BrataRo_Utils_NameValueCollection_Proxy_BoolResponse));
            // GoTo registers only GoToState, in two calls.
            AddProxyTransform(typeof(BrataRo.Utils.GoTo.Proxy.GoToState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_GoTo_Proxy_GoToState_TO_BrataRo_Utils_GoTo_GoToState));
            AddSourceTransform(typeof(BrataRo.Utils.GoTo.GoToState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_GoTo_GoToState_TO_BrataRo_Utils_GoTo_Proxy_GoToState));
            // Sixteen Hashtable types in 32 calls. Fifteen short names match SortedList and only
            // HashtableState differs. The order also follows SortedList's, with SortedList's
            // index-based names left out.
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_AddRequest_TO_BrataRo_Utils_Hashtable_AddRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_AddRequest_TO_BrataRo_Utils_Hashtable_Proxy_AddRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_CountResponse_TO_BrataRo_Utils_Hashtable_CountResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_CountResponse_TO_BrataRo_Utils_Hashtable_Proxy_CountResponse));
            // RemoveRequest under Hashtable. There is no RemoveAtRequest in this group.
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_RemoveRequest_TO_BrataRo_Utils_Hashtable_RemoveRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_RemoveRequest_TO_BrataRo_Utils_Hashtable_Proxy_RemoveRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_ValueRequest_TO_BrataRo_Utils_Hashtable_ValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_ValueRequest_TO_BrataRo_Utils_Hashtable_Proxy_ValueRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_ValueResponse_TO_BrataRo_Utils_Hashtable_ValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_ValueResponse_TO_BrataRo_Utils_Hashtable_Proxy_ValueResponse));
            // ContainsKeyRequest, BoolResponse and ContainsValueRequest appear here in the same
            // order as in SortedList.
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.ContainsKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_ContainsKeyRequest_TO_BrataRo_Utils_Hashtable_ContainsKeyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.ContainsKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_ContainsKeyRequest_TO_BrataRo_Utils_Hashtable_Proxy_ContainsKeyRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_BoolResponse_TO_BrataRo_Utils_Hashtable_BoolResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_BoolResponse_TO_BrataRo_Utils_Hashtable_Proxy_BoolResponse));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.ContainsValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_ContainsValueRequest_TO_BrataRo_Utils_Hashtable_ContainsValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.ContainsValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_ContainsValueRequest_TO_BrataRo_Utils_Hashtable_Proxy_ContainsValueRequest));
            // CountRequest and ClearRequest for Hashtable.
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_CountRequest_TO_BrataRo_Utils_Hashtable_CountRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_CountRequest_TO_BrataRo_Utils_Hashtable_Proxy_CountRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_ClearRequest_TO_BrataRo_Utils_Hashtable_ClearRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_ClearRequest_TO_BrataRo_Utils_Hashtable_Proxy_ClearRequest));
            // EnumerateKeyRequest, EnumerateKeyResponse and EnumerateValueRequest, matching
            // SortedList's three enumerate names.
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.EnumerateKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_EnumerateKeyRequest_TO_BrataRo_Utils_Hashtable_EnumerateKeyRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.EnumerateKeyRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_EnumerateKeyRequest_TO_BrataRo_Utils_Hashtable_Proxy_EnumerateKeyRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.EnumerateKeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_EnumerateKeyResponse_TO_BrataRo_Utils_Hashtable_EnumerateKeyResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.EnumerateKeyResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_EnumerateKeyResponse_TO_BrataRo_Utils_Hashtable_Proxy_EnumerateKeyResponse));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.EnumerateValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_EnumerateValueRequest_TO_BrataRo_Utils_Hashtable_EnumerateValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.EnumerateValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_EnumerateValueRequest_TO_BrataRo_Utils_Hashtable_Proxy_EnumerateValueRequest));
            // GetInstance pair for Hashtable, the sixth of seven.
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_GetInstanceRequest_TO_BrataRo_Utils_Hashtable_GetInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_GetInstanceRequest_TO_BrataRo_Utils_Hashtable_Proxy_GetInstanceRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_GetInstanceResponse_TO_BrataRo_Utils_Hashtable_GetInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_GetInstanceResponse_TO_BrataRo_Utils_Hashtable_Proxy_GetInstanceResponse));
            // HashtableState ends this group.
            AddProxyTransform(typeof(BrataRo.Utils.Hashtable.Proxy.HashtableState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_Proxy_HashtableState_TO_BrataRo_Utils_Hashtable_HashtableState));
            AddSourceTransform(typeof(BrataRo.Utils.Hashtable.HashtableState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Hashtable_HashtableState_TO_BrataRo_Utils_Hashtable_Proxy_HashtableState));
            // Twenty-one ArrayList types in 42 calls. The list-specific names here are
            // InsertRequest, BinarySearchRequest, IndexOfRequest, SortRequest, ReverseRequest,
            // EnumerateRequest and EnumerateResponse.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_AddRequest_TO_BrataRo_Utils_ArrayList_AddRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.AddRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_AddRequest_TO_BrataRo_Utils_ArrayList_Proxy_AddRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_CountResponse_TO_BrataRo_Utils_ArrayList_CountResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_CountResponse_TO_BrataRo_Utils_ArrayList_Proxy_CountResponse));
            // InsertRequest is unique to ArrayList. RemoveRequest and RemoveAtRequest follow it.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.InsertRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_InsertRequest_TO_BrataRo_Utils_ArrayList_InsertRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.InsertRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_InsertRequest_TO_BrataRo_Utils_ArrayList_Proxy_InsertRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_RemoveRequest_TO_BrataRo_Utils_ArrayList_RemoveRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.RemoveRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_RemoveRequest_TO_BrataRo_Utils_ArrayList_Proxy_RemoveRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.RemoveAtRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_RemoveAtRequest_TO_BrataRo_Utils_ArrayList_RemoveAtRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.RemoveAtRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_RemoveAtRequest_TO_BrataRo_Utils_ArrayList_Proxy_RemoveAtRequest));
            // ValueRequest and ValueResponse for ArrayList.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_ValueRequest_TO_BrataRo_Utils_ArrayList_ValueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.ValueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_ValueRequest_TO_BrataRo_Utils_ArrayList_Proxy_ValueRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_ValueResponse_TO_BrataRo_Utils_ArrayList_ValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_ValueResponse_TO_BrataRo_Utils_ArrayList_Proxy_ValueResponse));
            // ContainsRequest and BoolResponse, the second of three groups that use
            // ContainsRequest.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.ContainsRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_ContainsRequest_TO_BrataRo_Utils_ArrayList_ContainsRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.ContainsRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_ContainsRequest_TO_BrataRo_Utils_ArrayList_Proxy_ContainsRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_BoolResponse_TO_BrataRo_Utils_ArrayList_BoolResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_BoolResponse_TO_BrataRo_Utils_ArrayList_Proxy_BoolResponse));
            // BinarySearchRequest, IndexResponse and IndexOfRequest follow each other here.
            // IndexResponse is registered once for the group, whichever request it answers.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.BinarySearchRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_BinarySearchRequest_TO_BrataRo_Utils_ArrayList_BinarySearchRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.BinarySearchRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_BinarySearchRequest_TO_BrataRo_Utils_ArrayList_Proxy_BinarySearchRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.IndexResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_IndexResponse_TO_BrataRo_Utils_ArrayList_IndexResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.IndexResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_IndexResponse_TO_BrataRo_Utils_ArrayList_Proxy_IndexResponse));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.IndexOfRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_IndexOfRequest_TO_BrataRo_Utils_ArrayList_IndexOfRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.IndexOfRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_IndexOfRequest_TO_BrataRo_Utils_ArrayList_Proxy_IndexOfRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_CountRequest_TO_BrataRo_Utils_ArrayList_CountRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_CountRequest_TO_BrataRo_Utils_ArrayList_Proxy_CountRequest));
            // SortRequest and ReverseRequest are each registered only in ArrayList.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.SortRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_SortRequest_TO_BrataRo_Utils_ArrayList_SortRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.SortRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_SortRequest_TO_BrataRo_Utils_ArrayList_Proxy_SortRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.ReverseRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_ReverseRequest_TO_BrataRo_Utils_ArrayList_ReverseRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.ReverseRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_ReverseRequest_TO_BrataRo_Utils_ArrayList_Proxy_ReverseRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_ClearRequest_TO_BrataRo_Utils_ArrayList_ClearRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_ClearRequest_TO_BrataRo_Utils_ArrayList_Proxy_ClearRequest));
            // EnumerateRequest and EnumerateResponse are registered only in ArrayList. Key-based
            // groups use EnumerateKeyRequest instead.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.EnumerateRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_EnumerateRequest_TO_BrataRo_Utils_ArrayList_EnumerateRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.EnumerateRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_EnumerateRequest_TO_BrataRo_Utils_ArrayList_Proxy_EnumerateRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.EnumerateResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_EnumerateResponse_TO_BrataRo_Utils_ArrayList_EnumerateResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.EnumerateResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_EnumerateResponse_TO_BrataRo_Utils_ArrayList_Proxy_EnumerateResponse));
            // GetInstance pair for ArrayList; only Queue's follows.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_GetInstanceRequest_TO_BrataRo_Utils_ArrayList_GetInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_GetInstanceRequest_TO_BrataRo_Utils_ArrayList_Proxy_GetInstanceRequest));
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_GetInstanceResponse_TO_BrataRo_Utils_ArrayList_GetInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_GetInstanceResponse_TO_BrataRo_Utils_ArrayList_Proxy_GetInstanceResponse));
            // ArrayListState of BrataRo.Utils.ArrayList ends the group's 42 calls.
            AddProxyTransform(typeof(BrataRo.Utils.ArrayList.Proxy.ArrayListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_Proxy_ArrayListState_TO_BrataRo_Utils_ArrayList_ArrayListState));
            AddSourceTransform(typeof(BrataRo.Utils.ArrayList.ArrayListState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_ArrayList_ArrayListState_TO_BrataRo_Utils_ArrayList_Proxy_ArrayListState));
            // Twelve Queue types in 24 calls. Nine of its names match Stack's. EnqueueRequest,
            // DequeueRequest and QueueState take the places of Stack's PushRequest, PopRequest and
            // StackState.
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.EnqueueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_EnqueueRequest_TO_BrataRo_Utils_Queue_EnqueueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.EnqueueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_EnqueueRequest_TO_BrataRo_Utils_Queue_Proxy_EnqueueRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_CountResponse_TO_BrataRo_Utils_Queue_CountResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.CountResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_CountResponse_TO_BrataRo_Utils_Queue_Proxy_CountResponse));
            // DequeueRequest is unique to Queue. ValueResponse on the next pair is the seventh
            // ValueResponse key.
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.DequeueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_DequeueRequest_TO_BrataRo_Utils_Queue_DequeueRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.DequeueRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_DequeueRequest_TO_BrataRo_Utils_Queue_Proxy_DequeueRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_ValueResponse_TO_BrataRo_Utils_Queue_ValueResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.ValueResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_ValueResponse_TO_BrataRo_Utils_Queue_Proxy_ValueResponse));
            // PeekRequest is the second and last registration of this name, after Stack's.
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.PeekRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_PeekRequest_TO_BrataRo_Utils_Queue_PeekRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.PeekRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_PeekRequest_TO_BrataRo_Utils_Queue_Proxy_PeekRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_CountRequest_TO_BrataRo_Utils_Queue_CountRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.CountRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_CountRequest_TO_BrataRo_Utils_Queue_Proxy_CountRequest));
            // ClearRequest for Queue, the seventh and last with this name.
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_ClearRequest_TO_BrataRo_Utils_Queue_ClearRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.ClearRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_ClearRequest_TO_BrataRo_Utils_Queue_Proxy_ClearRequest));
            // ContainsRequest and BoolResponse, the last of their respective groups.
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.ContainsRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_ContainsRequest_TO_BrataRo_Utils_Queue_ContainsRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.ContainsRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_ContainsRequest_TO_BrataRo_Utils_Queue_Proxy_ContainsRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_BoolResponse_TO_BrataRo_Utils_Queue_BoolResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.BoolResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_BoolResponse_TO_BrataRo_Utils_Queue_Proxy_BoolResponse));
            // GetInstance pair for Queue, the seventh of seven.
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_GetInstanceRequest_TO_BrataRo_Utils_Queue_GetInstanceRequest));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.GetInstanceRequest), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_GetInstanceRequest_TO_BrataRo_Utils_Queue_Proxy_GetInstanceRequest));
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_GetInstanceResponse_TO_BrataRo_Utils_Queue_GetInstanceResponse));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.GetInstanceResponse), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_GetInstanceResponse_TO_BrataRo_Utils_Queue_Proxy_GetInstanceResponse));
            // QueueState is the last pair. Its source line is call 378, and Register returns after
            // it with no further step.
            AddProxyTransform(typeof(BrataRo.Utils.Queue.Proxy.QueueState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_Proxy_QueueState_TO_BrataRo_Utils_Queue_QueueState));
            AddSourceTransform(typeof(BrataRo.Utils.Queue.QueueState), new Microsoft.Dss.Core.Attributes.Transform(BrataRo_Utils_Queue_QueueState_TO_BrataRo_Utils_Queue_Proxy_QueueState));
        }
    }
}
