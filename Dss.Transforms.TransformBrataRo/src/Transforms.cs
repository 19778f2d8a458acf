/*
 * Sets up a shared store of ready-made objects for converting between the BrataRo.Utils request
 * and state types and their counterparts in the matching Proxy namespaces, on top of the transform
 * base class from Microsoft.Dss.Core.Transforms. The aliases pair each namespace with its Proxy
 * sub-namespace, such as proxybg with realbl for Stack, so each field type stays short. Each
 * static field holds one instance built when the class is initialized, and its type is the
 * destination type of the conversion named in the comment above it. Fields come in pairs, one for
 * each direction, so adding a type to either side means adding both fields and, if needed, both
 * aliases. The static constructor calls Register once every field already holds its instance.
 */
using Microsoft.Dss.Core.Transforms;
using proxyai =BrataRo.Utils.WhileLoopHelper.Proxy;
using real = BrataRo.Utils.WhileLoopHelper;
using proxyaz =BrataRo.Utils.StopWatch.Proxy;
using realba = BrataRo.Utils.StopWatch;
using proxybd =BrataRo.Utils.ListBoxDialog.Proxy;
using realbi = BrataRo.Utils.ListBoxDialog;
using proxybg =BrataRo.Utils.Stack.Proxy;
using realbl = BrataRo.Utils.Stack;
using proxybo =BrataRo.Utils.ConsoleDialog.Proxy;
using realbs = BrataRo.Utils.ConsoleDialog;
using proxybz =BrataRo.Utils.UI.Proxy;
using realcc = BrataRo.Utils.UI;
using proxyce =BrataRo.Utils.SortedList.Proxy;
using realci = BrataRo.Utils.SortedList;
using proxycp =BrataRo.Utils.ForLoopHelper.Proxy;
using realcs = BrataRo.Utils.ForLoopHelper;
using proxycz =BrataRo.Utils.Array.Proxy;
using realda = BrataRo.Utils.Array;
using proxydd =BrataRo.Utils.TreeItem.Proxy;
using realdi = BrataRo.Utils.TreeItem;
using proxydm =BrataRo.Utils.NameValueCollection.Proxy;
using realdn = BrataRo.Utils.NameValueCollection;
using proxydo =BrataRo.Utils.Hashtable.Proxy;
using realdp = BrataRo.Utils.Hashtable;
using proxyds =BrataRo.Utils.ArrayList.Proxy;
using realdv = BrataRo.Utils.ArrayList;
using proxydw =BrataRo.Utils.Queue.Proxy;
using realdx = BrataRo.Utils.Queue;
namespace Dss.Transforms.TransformBrataRo {
    public partial class Transforms : TransformBase {

        //
        // Transforms
        // BrataRo.Utils.WhileLoopHelper.LoopRequest --> BrataRo.Utils.WhileLoopHelper.Proxy.LoopRequest
        static proxyai.LoopRequest _cachedInstance0 = new proxyai.LoopRequest();

        //
        // Transforms
        // BrataRo.Utils.WhileLoopHelper.Proxy.LoopRequest --> BrataRo.Utils.WhileLoopHelper.LoopRequest
        static real.LoopRequest _cachedInstance = new real.LoopRequest();

        //
        // Transforms
        // BrataRo.Utils.WhileLoopHelper.WhileLoopHelperState --> BrataRo.Utils.WhileLoopHelper.Proxy.WhileLoopHelperState
        static proxyai.WhileLoopHelperState _cachedInstance2 = new proxyai.WhileLoopHelperState();

        //
        // Transforms
        // BrataRo.Utils.WhileLoopHelper.Proxy.WhileLoopHelperState --> BrataRo.Utils.WhileLoopHelper.WhileLoopHelperState
        static real.WhileLoopHelperState _cachedInstance1 = new real.WhileLoopHelperState();

        //
        // Transforms
        // BrataRo.Utils.StopWatch.StopWatchState --> BrataRo.Utils.StopWatch.Proxy.StopWatchState
        static proxyaz.StopWatchState _cachedInstance4 = new proxyaz.StopWatchState();

        //
        // Transforms
        // BrataRo.Utils.StopWatch.Proxy.StopWatchState --> BrataRo.Utils.StopWatch.StopWatchState
        static realba.StopWatchState _cachedInstance3 = new realba.StopWatchState();

        //
        // Transforms
        // BrataRo.Utils.ListBoxDialog.ListBoxBlankState --> BrataRo.Utils.ListBoxDialog.Proxy.ListBoxBlankState
        static proxybd.ListBoxBlankState _cachedInstance6 = new proxybd.ListBoxBlankState();

        //
        // Transforms
        // BrataRo.Utils.ListBoxDialog.Proxy.ListBoxBlankState --> BrataRo.Utils.ListBoxDialog.ListBoxBlankState
        static realbi.ListBoxBlankState _cachedInstance5 = new realbi.ListBoxBlankState();

        //
        // Transforms
        // BrataRo.Utils.Stack.PopRequest --> BrataRo.Utils.Stack.Proxy.PopRequest
        static proxybg.PopRequest _cachedInstance8 = new proxybg.PopRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.Proxy.PopRequest --> BrataRo.Utils.Stack.PopRequest
        static realbl.PopRequest _cachedInstance7 = new realbl.PopRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.PeekRequest --> BrataRo.Utils.Stack.Proxy.PeekRequest
        static proxybg.PeekRequest _cachedInstance10 = new proxybg.PeekRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.Proxy.PeekRequest --> BrataRo.Utils.Stack.PeekRequest
        static realbl.PeekRequest _cachedInstance9 = new realbl.PeekRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.CountRequest --> BrataRo.Utils.Stack.Proxy.CountRequest
        static proxybg.CountRequest _cachedInstance12 = new proxybg.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.Proxy.CountRequest --> BrataRo.Utils.Stack.CountRequest
        static realbl.CountRequest _cachedInstance11 = new realbl.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.ClearRequest --> BrataRo.Utils.Stack.Proxy.ClearRequest
        static proxybg.ClearRequest _cachedInstance14 = new proxybg.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.Proxy.ClearRequest --> BrataRo.Utils.Stack.ClearRequest
        static realbl.ClearRequest _cachedInstance13 = new realbl.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.GetInstanceRequest --> BrataRo.Utils.Stack.Proxy.GetInstanceRequest
        static proxybg.GetInstanceRequest _cachedInstance16 = new proxybg.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.Proxy.GetInstanceRequest --> BrataRo.Utils.Stack.GetInstanceRequest
        static realbl.GetInstanceRequest _cachedInstance15 = new realbl.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.Stack.StackState --> BrataRo.Utils.Stack.Proxy.StackState
        static proxybg.StackState _cachedInstance18 = new proxybg.StackState();

        //
        // Transforms
        // BrataRo.Utils.Stack.Proxy.StackState --> BrataRo.Utils.Stack.StackState
        static realbl.StackState _cachedInstance17 = new realbl.StackState();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.ReadRequest --> BrataRo.Utils.ConsoleDialog.Proxy.ReadRequest
        static proxybo.ReadRequest _cachedInstance20 = new proxybo.ReadRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.Proxy.ReadRequest --> BrataRo.Utils.ConsoleDialog.ReadRequest
        static realbs.ReadRequest _cachedInstance19 = new realbs.ReadRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.ReadLineRequest --> BrataRo.Utils.ConsoleDialog.Proxy.ReadLineRequest
        static proxybo.ReadLineRequest _cachedInstance22 = new proxybo.ReadLineRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.Proxy.ReadLineRequest --> BrataRo.Utils.ConsoleDialog.ReadLineRequest
        static realbs.ReadLineRequest _cachedInstance21 = new realbs.ReadLineRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.ClearRequest --> BrataRo.Utils.ConsoleDialog.Proxy.ClearRequest
        static proxybo.ClearRequest _cachedInstance24 = new proxybo.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.Proxy.ClearRequest --> BrataRo.Utils.ConsoleDialog.ClearRequest
        static realbs.ClearRequest _cachedInstance23 = new realbs.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.ReadKeyRequest --> BrataRo.Utils.ConsoleDialog.Proxy.ReadKeyRequest
        static proxybo.ReadKeyRequest _cachedInstance26 = new proxybo.ReadKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.Proxy.ReadKeyRequest --> BrataRo.Utils.ConsoleDialog.ReadKeyRequest
        static realbs.ReadKeyRequest _cachedInstance25 = new realbs.ReadKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.ConsoleDialogState --> BrataRo.Utils.ConsoleDialog.Proxy.ConsoleDialogState
        static proxybo.ConsoleDialogState _cachedInstance28 = new proxybo.ConsoleDialogState();

        //
        // Transforms
        // BrataRo.Utils.ConsoleDialog.Proxy.ConsoleDialogState --> BrataRo.Utils.ConsoleDialog.ConsoleDialogState
        static realbs.ConsoleDialogState _cachedInstance27 = new realbs.ConsoleDialogState();

        //
        // Transforms
        // BrataRo.Utils.UI.UIState --> BrataRo.Utils.UI.Proxy.UIState
        static proxybz.UIState _cachedInstance30 = new proxybz.UIState();

        //
        // Transforms
        // BrataRo.Utils.UI.Proxy.UIState --> BrataRo.Utils.UI.UIState
        static realcc.UIState _cachedInstance29 = new realcc.UIState();

        //
        // Transforms
        // BrataRo.Utils.SortedList.CountRequest --> BrataRo.Utils.SortedList.Proxy.CountRequest
        static proxyce.CountRequest _cachedInstance32 = new proxyce.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.Proxy.CountRequest --> BrataRo.Utils.SortedList.CountRequest
        static realci.CountRequest _cachedInstance31 = new realci.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.ClearRequest --> BrataRo.Utils.SortedList.Proxy.ClearRequest
        static proxyce.ClearRequest _cachedInstance34 = new proxyce.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.Proxy.ClearRequest --> BrataRo.Utils.SortedList.ClearRequest
        static realci.ClearRequest _cachedInstance33 = new realci.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.EnumerateKeyRequest --> BrataRo.Utils.SortedList.Proxy.EnumerateKeyRequest
        static proxyce.EnumerateKeyRequest _cachedInstance36 = new proxyce.EnumerateKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.Proxy.EnumerateKeyRequest --> BrataRo.Utils.SortedList.EnumerateKeyRequest
        static realci.EnumerateKeyRequest _cachedInstance35 = new realci.EnumerateKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.EnumerateValueRequest --> BrataRo.Utils.SortedList.Proxy.EnumerateValueRequest
        static proxyce.EnumerateValueRequest _cachedInstance38 = new proxyce.EnumerateValueRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.Proxy.EnumerateValueRequest --> BrataRo.Utils.SortedList.EnumerateValueRequest
        static realci.EnumerateValueRequest _cachedInstance37 = new realci.EnumerateValueRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.GetInstanceRequest --> BrataRo.Utils.SortedList.Proxy.GetInstanceRequest
        static proxyce.GetInstanceRequest _cachedInstance40 = new proxyce.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.Proxy.GetInstanceRequest --> BrataRo.Utils.SortedList.GetInstanceRequest
        static realci.GetInstanceRequest _cachedInstance39 = new realci.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.SortedList.SortedListState --> BrataRo.Utils.SortedList.Proxy.SortedListState
        static proxyce.SortedListState _cachedInstance42 = new proxyce.SortedListState();

        //
        // Transforms
        // BrataRo.Utils.SortedList.Proxy.SortedListState --> BrataRo.Utils.SortedList.SortedListState
        static realci.SortedListState _cachedInstance41 = new realci.SortedListState();

        //
        // Transforms
        // BrataRo.Utils.ForLoopHelper.NextRequest --> BrataRo.Utils.ForLoopHelper.Proxy.NextRequest
        static proxycp.NextRequest _cachedInstance44 = new proxycp.NextRequest();

        //
        // Transforms
        // BrataRo.Utils.ForLoopHelper.Proxy.NextRequest --> BrataRo.Utils.ForLoopHelper.NextRequest
        static realcs.NextRequest _cachedInstance43 = new realcs.NextRequest();

        //
        // Transforms
        // BrataRo.Utils.ForLoopHelper.ForLoopHelperState --> BrataRo.Utils.ForLoopHelper.Proxy.ForLoopHelperState
        static proxycp.ForLoopHelperState _cachedInstance46 = new proxycp.ForLoopHelperState();

        //
        // Transforms
        // BrataRo.Utils.ForLoopHelper.Proxy.ForLoopHelperState --> BrataRo.Utils.ForLoopHelper.ForLoopHelperState
        static realcs.ForLoopHelperState _cachedInstance45 = new realcs.ForLoopHelperState();

        //
        // Transforms
        // BrataRo.Utils.Array.ArrayState --> BrataRo.Utils.Array.Proxy.ArrayState
        static proxycz.ArrayState _cachedInstance48 = new proxycz.ArrayState();

        //
        // Transforms
        // BrataRo.Utils.Array.Proxy.ArrayState --> BrataRo.Utils.Array.ArrayState
        static realda.ArrayState _cachedInstance47 = new realda.ArrayState();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.ValueRequest --> BrataRo.Utils.TreeItem.Proxy.ValueRequest
        static proxydd.ValueRequest _cachedInstance50 = new proxydd.ValueRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.ValueRequest --> BrataRo.Utils.TreeItem.ValueRequest
        static realdi.ValueRequest _cachedInstance49 = new realdi.ValueRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.GetTreeItemRequest --> BrataRo.Utils.TreeItem.Proxy.GetTreeItemRequest
        static proxydd.GetTreeItemRequest _cachedInstance52 = new proxydd.GetTreeItemRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.GetTreeItemRequest --> BrataRo.Utils.TreeItem.GetTreeItemRequest
        static realdi.GetTreeItemRequest _cachedInstance51 = new realdi.GetTreeItemRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.GetParentRequest --> BrataRo.Utils.TreeItem.Proxy.GetParentRequest
        static proxydd.GetParentRequest _cachedInstance54 = new proxydd.GetParentRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.GetParentRequest --> BrataRo.Utils.TreeItem.GetParentRequest
        static realdi.GetParentRequest _cachedInstance53 = new realdi.GetParentRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.ClearChildRequest --> BrataRo.Utils.TreeItem.Proxy.ClearChildRequest
        static proxydd.ClearChildRequest _cachedInstance56 = new proxydd.ClearChildRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.ClearChildRequest --> BrataRo.Utils.TreeItem.ClearChildRequest
        static realdi.ClearChildRequest _cachedInstance55 = new realdi.ClearChildRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.ChildCountRequest --> BrataRo.Utils.TreeItem.Proxy.ChildCountRequest
        static proxydd.ChildCountRequest _cachedInstance58 = new proxydd.ChildCountRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.ChildCountRequest --> BrataRo.Utils.TreeItem.ChildCountRequest
        static realdi.ChildCountRequest _cachedInstance57 = new realdi.ChildCountRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.GetInstanceRequest --> BrataRo.Utils.TreeItem.Proxy.GetInstanceRequest
        static proxydd.GetInstanceRequest _cachedInstance60 = new proxydd.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.GetInstanceRequest --> BrataRo.Utils.TreeItem.GetInstanceRequest
        static realdi.GetInstanceRequest _cachedInstance59 = new realdi.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.TreeItemState --> BrataRo.Utils.TreeItem.Proxy.TreeItemState
        static proxydd.TreeItemState _cachedInstance62 = new proxydd.TreeItemState();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.TreeItemState --> BrataRo.Utils.TreeItem.TreeItemState
        static realdi.TreeItemState _cachedInstance61 = new realdi.TreeItemState();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.MoveParentRequest --> BrataRo.Utils.TreeItem.Proxy.MoveParentRequest
        static proxydd.MoveParentRequest _cachedInstance64 = new proxydd.MoveParentRequest();

        //
        // Transforms
        // BrataRo.Utils.TreeItem.Proxy.MoveParentRequest --> BrataRo.Utils.TreeItem.MoveParentRequest
        static realdi.MoveParentRequest _cachedInstance63 = new realdi.MoveParentRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.CountRequest --> BrataRo.Utils.NameValueCollection.Proxy.CountRequest
        static proxydm.CountRequest _cachedInstance66 = new proxydm.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.Proxy.CountRequest --> BrataRo.Utils.NameValueCollection.CountRequest
        static realdn.CountRequest _cachedInstance65 = new realdn.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.ClearRequest --> BrataRo.Utils.NameValueCollection.Proxy.ClearRequest
        static proxydm.ClearRequest _cachedInstance68 = new proxydm.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.Proxy.ClearRequest --> BrataRo.Utils.NameValueCollection.ClearRequest
        static realdn.ClearRequest _cachedInstance67 = new realdn.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.EnumerateKeyRequest --> BrataRo.Utils.NameValueCollection.Proxy.EnumerateKeyRequest
        static proxydm.EnumerateKeyRequest _cachedInstance70 = new proxydm.EnumerateKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.Proxy.EnumerateKeyRequest --> BrataRo.Utils.NameValueCollection.EnumerateKeyRequest
        static realdn.EnumerateKeyRequest _cachedInstance69 = new realdn.EnumerateKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.GetInstanceRequest --> BrataRo.Utils.NameValueCollection.Proxy.GetInstanceRequest
        static proxydm.GetInstanceRequest _cachedInstance72 = new proxydm.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.Proxy.GetInstanceRequest --> BrataRo.Utils.NameValueCollection.GetInstanceRequest
        static realdn.GetInstanceRequest _cachedInstance71 = new realdn.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.NameValueCollectionState --> BrataRo.Utils.NameValueCollection.Proxy.NameValueCollectionState
        static proxydm.NameValueCollectionState _cachedInstance74 = new proxydm.NameValueCollectionState();

        //
        // Transforms
        // BrataRo.Utils.NameValueCollection.Proxy.NameValueCollectionState --> BrataRo.Utils.NameValueCollection.NameValueCollectionState
        static realdn.NameValueCollectionState _cachedInstance73 = new realdn.NameValueCollectionState();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.CountRequest --> BrataRo.Utils.Hashtable.Proxy.CountRequest
        static proxydo.CountRequest _cachedInstance76 = new proxydo.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.Proxy.CountRequest --> BrataRo.Utils.Hashtable.CountRequest
        static realdp.CountRequest _cachedInstance75 = new realdp.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.ClearRequest --> BrataRo.Utils.Hashtable.Proxy.ClearRequest
        static proxydo.ClearRequest _cachedInstance78 = new proxydo.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.Proxy.ClearRequest --> BrataRo.Utils.Hashtable.ClearRequest
        static realdp.ClearRequest _cachedInstance77 = new realdp.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.EnumerateKeyRequest --> BrataRo.Utils.Hashtable.Proxy.EnumerateKeyRequest
        static proxydo.EnumerateKeyRequest _cachedInstance80 = new proxydo.EnumerateKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.Proxy.EnumerateKeyRequest --> BrataRo.Utils.Hashtable.EnumerateKeyRequest
        static realdp.EnumerateKeyRequest _cachedInstance79 = new realdp.EnumerateKeyRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.EnumerateValueRequest --> BrataRo.Utils.Hashtable.Proxy.EnumerateValueRequest
        static proxydo.EnumerateValueRequest _cachedInstance82 = new proxydo.EnumerateValueRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.Proxy.EnumerateValueRequest --> BrataRo.Utils.Hashtable.EnumerateValueRequest
        static realdp.EnumerateValueRequest _cachedInstance81 = new realdp.EnumerateValueRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.GetInstanceRequest --> BrataRo.Utils.Hashtable.Proxy.GetInstanceRequest
        static proxydo.GetInstanceRequest _cachedInstance84 = new proxydo.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.Proxy.GetInstanceRequest --> BrataRo.Utils.Hashtable.GetInstanceRequest
        static realdp.GetInstanceRequest _cachedInstance83 = new realdp.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.HashtableState --> BrataRo.Utils.Hashtable.Proxy.HashtableState
        static proxydo.HashtableState _cachedInstance86 = new proxydo.HashtableState();

        //
        // Transforms
        // BrataRo.Utils.Hashtable.Proxy.HashtableState --> BrataRo.Utils.Hashtable.HashtableState
        static realdp.HashtableState _cachedInstance85 = new realdp.HashtableState();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.CountRequest --> BrataRo.Utils.ArrayList.Proxy.CountRequest
        static proxyds.CountRequest _cachedInstance88 = new proxyds.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.Proxy.CountRequest --> BrataRo.Utils.ArrayList.CountRequest
        static realdv.CountRequest _cachedInstance87 = new realdv.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.SortRequest --> BrataRo.Utils.ArrayList.Proxy.SortRequest
        static proxyds.SortRequest _cachedInstance90 = new proxyds.SortRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.Proxy.SortRequest --> BrataRo.Utils.ArrayList.SortRequest
        static realdv.SortRequest _cachedInstance89 = new realdv.SortRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.ReverseRequest --> BrataRo.Utils.ArrayList.Proxy.ReverseRequest
        static proxyds.ReverseRequest _cachedInstance92 = new proxyds.ReverseRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.Proxy.ReverseRequest --> BrataRo.Utils.ArrayList.ReverseRequest
        static realdv.ReverseRequest _cachedInstance91 = new realdv.ReverseRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.ClearRequest --> BrataRo.Utils.ArrayList.Proxy.ClearRequest
        static proxyds.ClearRequest _cachedInstance94 = new proxyds.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.Proxy.ClearRequest --> BrataRo.Utils.ArrayList.ClearRequest
        static realdv.ClearRequest _cachedInstance93 = new realdv.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.EnumerateRequest --> BrataRo.Utils.ArrayList.Proxy.EnumerateRequest
        static proxyds.EnumerateRequest _cachedInstance96 = new proxyds.EnumerateRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.Proxy.EnumerateRequest --> BrataRo.Utils.ArrayList.EnumerateRequest
        static realdv.EnumerateRequest _cachedInstance95 = new realdv.EnumerateRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.GetInstanceRequest --> BrataRo.Utils.ArrayList.Proxy.GetInstanceRequest
        static proxyds.GetInstanceRequest _cachedInstance98 = new proxyds.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.Proxy.GetInstanceRequest --> BrataRo.Utils.ArrayList.GetInstanceRequest
        static realdv.GetInstanceRequest _cachedInstance97 = new realdv.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.ArrayListState --> BrataRo.Utils.ArrayList.Proxy.ArrayListState
        static proxyds.ArrayListState _cachedInstance100 = new proxyds.ArrayListState();

        //
        // Transforms
        // BrataRo.Utils.ArrayList.Proxy.ArrayListState --> BrataRo.Utils.ArrayList.ArrayListState
        static realdv.ArrayListState _cachedInstance99 = new realdv.ArrayListState();

        //
        // Transforms
        // BrataRo.Utils.Queue.DequeueRequest --> BrataRo.Utils.Queue.Proxy.DequeueRequest
        static proxydw.DequeueRequest _cachedInstance102 = new proxydw.DequeueRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.Proxy.DequeueRequest --> BrataRo.Utils.Queue.DequeueRequest
        static realdx.DequeueRequest _cachedInstance101 = new realdx.DequeueRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.PeekRequest --> BrataRo.Utils.Queue.Proxy.PeekRequest
        static proxydw.PeekRequest _cachedInstance104 = new proxydw.PeekRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.Proxy.PeekRequest --> BrataRo.Utils.Queue.PeekRequest
        static realdx.PeekRequest _cachedInstance103 = new realdx.PeekRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.CountRequest --> BrataRo.Utils.Queue.Proxy.CountRequest
        static proxydw.CountRequest _cachedInstance106 = new proxydw.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.Proxy.CountRequest --> BrataRo.Utils.Queue.CountRequest
        static realdx.CountRequest _cachedInstance105 = new realdx.CountRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.ClearRequest --> BrataRo.Utils.Queue.Proxy.ClearRequest
        static proxydw.ClearRequest _cachedInstance108 = new proxydw.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.Proxy.ClearRequest --> BrataRo.Utils.Queue.ClearRequest
        static realdx.ClearRequest _cachedInstance107 = new realdx.ClearRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.GetInstanceRequest --> BrataRo.Utils.Queue.Proxy.GetInstanceRequest
        static proxydw.GetInstanceRequest _cachedInstance110 = new proxydw.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.Proxy.GetInstanceRequest --> BrataRo.Utils.Queue.GetInstanceRequest
        static realdx.GetInstanceRequest _cachedInstance109 = new realdx.GetInstanceRequest();

        //
        // Transforms
        // BrataRo.Utils.Queue.QueueState --> BrataRo.Utils.Queue.Proxy.QueueState
        static proxydw.QueueState _cachedInstance112 = new proxydw.QueueState();

        //
        // Transforms
        // BrataRo.Utils.Queue.Proxy.QueueState --> BrataRo.Utils.Queue.QueueState
        static realdx.QueueState _cachedInstance111 = new realdx.QueueState();

        /// <summary>
        /// The runtime runs a static constructor at most once per application domain, before any
        /// static member is used or any instance is created, so Register runs exactly once no
        /// matter how many threads touch the class first. In C#, static field initializers run in
        /// textual order before the static constructor body. That order means all of the cached
        /// instances above already exist when Register is called. If any of those constructors
        /// throws, the error surfaces as a TypeInitializationException, and after that the class
        /// cannot be used in that application domain.
        /// </summary>
        static Transforms() {
            // Register is not defined in this file, so its exact behaviour is not visible here,
            // and the class also derives from TransformBase. Because the call sits in the static
            // constructor rather than in an instance constructor, registration happens once for
            // the type, not once per object. Any field added later must be declared above with an
            // initializer, not assigned after this call, if Register is to see a non-null value in
            // it. If Register throws, the class fails to initialize as a whole, just as it would
            // for a failing field initializer.
            Register();
        }
    }
}
