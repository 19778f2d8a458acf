/*
 * Runs a DSS service that holds a tree of TreeItem nodes and a cursor, _treeItem, pointing at one
 * node in it. Every handler reads or changes the node under the cursor. MoveChild pushes the
 * current node onto _parents and descends, MoveParent pops back up, and SetTreeItem installs a new
 * node as the cursor and empties the stack. Handlers marked Exclusive are run by DSS one at a
 * time, while Concurrent handlers may overlap with each other. Replies carry the current node, its
 * value, a child index or a child count, so callers can see the outcome even when a request was
 * ignored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Microsoft.Ccr.Core;

using submgr = Microsoft.Dss.Services.SubscriptionManager;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

using W3C.Soap;

namespace BrataRo.Utils.TreeItem
{
    /// <summary>
    /// BrataRo TreeItem Service
    /// </summary>
    [DisplayName("BrataRo TreeItem")]
    [Description("BrataRo TreeItem")]
    [Contract(Contract.Identifier)]
    class TreeItemService : DsspServiceBase
    {
        /// <summary>
        /// _state
        /// </summary>
        [ServiceState]
        TreeItemState _state = new TreeItemState();

        /// <summary>
        /// Service constructor
        /// </summary>
        public TreeItemService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // The ServiceHandler methods are activated on the main port by the base start, and no
            // other setup is needed because every field is initialised where it is declared.
            base.Start();
        }

        /// <summary>
        /// Subscription manager partner
        /// </summary>
        [Partner("SubMgr", Contract = submgr.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        submgr.SubscriptionManagerPort _subMgrPort = new submgr.SubscriptionManagerPort();

        /// <summary>
        /// Main Port for TreeItem service
        /// </summary>
        [ServicePort("/BrataRoArrayList", AllowMultipleInstances = true)]
        TreeItemOperations _mainPort = new TreeItemOperations();

        /// <summary>
        /// Current tree node
        /// </summary>
        private TreeItem _treeItem = new TreeItem();

        /// <summary>
        /// Nodes above the current one, nearest last. Kept here and not in TreeItem.Parent, a data
        /// member that would make every answer holding a node loop back through its parent.
        /// </summary>
        private Stack<TreeItem> _parents = new Stack<TreeItem>();

        /// <summary>
        /// Subscribe Handler
        /// </summary>
        /// <param name="subscribe">Subscribe request</param>
        /// <returns>IEnumerator object for CCR processing</returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Subscriptions are handed to the subscription manager partner, which keeps the
            // subscriber list for this service.
            SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetInstanceHandler(GetInstance submit)
        {
            GetInstanceResponse getInstance = new GetInstanceResponse();
            // Only the node under the cursor is returned, and it need not be the root.
            getInstance.Instance = _treeItem;
            submit.ResponsePort.Post(getInstance);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ValueHandler(Value submit)
        {
            ValueResponse responseBack = new ValueResponse();
            responseBack.Value = _treeItem.Value;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> SetValueHandler(SetValue submit)
        {
            // A null or empty value leaves the node unchanged, and the reply still reports the
            // node's current value.
            if(!string.IsNullOrEmpty(submit.Body.Value))
            {
                _treeItem.Value = submit.Body.Value;
            }
            ValueResponse responseBack = new ValueResponse();
            responseBack.Value = _treeItem.Value;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddNewChildHandler(AddNewChild submit)
        {
            // An empty value adds no child, yet the reply is still built from the child count.
            if(!string.IsNullOrEmpty(submit.Body.Value))
            {
                TreeItem newTreeItem = new TreeItem();
                newTreeItem.Value = submit.Body.Value;
                _treeItem.AddChild(newTreeItem);
            }
            IndexResponse responseBack = new IndexResponse();
            // This is the index of the last child. With 3 children, adding "x" replies 3, while an
            // empty value replies 2, or -1 if the node had no children.
            responseBack.Index = _treeItem.Childs.Count-1;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> SetTreeItemHandler(SetTreeItem submit)
        {
            if (submit.Body.Value != null)
            {
                // The cursor becomes the supplied node, and a null body keeps the old tree.
                _treeItem = submit.Body.Value;
                // The old ancestors belong to the replaced tree, so the path is dropped and
                // MoveParent cannot climb back into it.
                _parents.Clear();
            }
            ValueResponse responseBack = new ValueResponse();
            responseBack.Value = _treeItem.Value;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetTreeItemHandler(GetTreeItem submit)
        {
            NodeResponse responseBack = new NodeResponse();
            responseBack.Node = _treeItem;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> AddChildHandler(AddChild submit)
        {
            if (submit.Body.Child != null)
            {
                _treeItem.AddChild(submit.Body.Child);
            }
            IndexResponse responseBack = new IndexResponse();
            // This reply is also Count-1, so a null child reports the last existing index rather
            // than a new one.
            responseBack.Index = _treeItem.Childs.Count-1;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> MoveChildHandler(MoveChild submit)
        {
            // An index outside 0..Count-1 leaves both the cursor and the stack as they were.
            if( (submit.Body.Index >= 0) && (submit.Body.Index < _treeItem.Childs.Count))
            {
                // The current node is pushed before descending so that MoveParent can pop back to
                // it. The stack depth always equals the number of successful MoveChild calls since
                // the last SetTreeItem, less the successful MoveParent calls.
                _parents.Push(_treeItem);
                _treeItem = _treeItem.Childs[submit.Body.Index];
            }
            ValueResponse responseBack = new ValueResponse();
            responseBack.Value = _treeItem.Value;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetChildHandler(GetChild submit)
        {
            NodeResponse responseBack = new NodeResponse();
            // A null Node tells the caller that the index was out of range.
            responseBack.Node = null;
            if ((submit.Body.Index >= 0) && (submit.Body.Index < _treeItem.Childs.Count))
            {
                responseBack.Node = _treeItem.Childs[submit.Body.Index];
            }
            submit.ResponsePort.Post(responseBack);
            yield break;
        }
       
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> MoveParentHandler(MoveParent submit)
        {
            // At the top of the path the cursor stays where it is, and the reply repeats the
            // current value.
            if (_parents.Count > 0)
            {
                _treeItem = _parents.Pop();
            }
            ValueResponse responseBack = new ValueResponse();
            responseBack.Value = _treeItem.Value;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> GetParentHandler(GetParent submit)
        {
            NodeResponse responseBack = new NodeResponse();
            responseBack.Node = null;
            if (_parents.Count > 0)
            {
                // Peek leaves the stack and cursor untouched, so this read can safely run
                // concurrently.
                responseBack.Node = _parents.Peek();
            }
            submit.ResponsePort.Post(responseBack);
            yield break;
        }
               
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> RemoveChildHandler(RemoveChild submit)
        {
            // Only children of the cursor are removed, and the stack holds only ancestors, so the
            // path stays valid.
            if ((submit.Body.Index >= 0) && (submit.Body.Index < _treeItem.Childs.Count))
            {
                _treeItem.Childs.RemoveAt(submit.Body.Index);
            }
            CountResponse responseBack = new CountResponse();
            // The count is taken after removal. With 3 children, removing index 1 replies 2, and
            // an invalid index replies 3.
            responseBack.Count = _treeItem.Childs.Count;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public virtual IEnumerator<ITask> ClearChildHandler(ClearChild submit)
        {
            // All children of the cursor are dropped, while the cursor itself and its ancestors
            // stay in place, so the reply is always 0.
            _treeItem.Childs.Clear();
            CountResponse responseBack = new CountResponse();
            responseBack.Count = _treeItem.Childs.Count;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public virtual IEnumerator<ITask> ChildCountHandler(ChildCount submit)
        {
            CountResponse responseBack = new CountResponse();
            // This counts only the direct children of the cursor, not all of its descendants.
            responseBack.Count = _treeItem.Childs.Count;
            submit.ResponsePort.Post(responseBack);
            yield break;
        }

    }
}
