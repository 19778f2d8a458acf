/*
 * Declares the message contract of a tree-item service, pairing each request body with the reply
 * port its operation returns. Apart from subscription, every custom operation is a Submit whose
 * port yields either a typed response or a Fault. Replies come in four shapes: a string value, a
 * TreeItem node, a count, or an index for additions. The TreeItemOperations port set lists which
 * operations a client may post, so an operation class left out of it cannot be sent to the
 * service.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace BrataRo.Utils.TreeItem
{
    [DataContract]
    public class ValueResponse
    {
        [DataMember]
        public string Value = string.Empty;
    }


    //Messages

    [DataContract]
    public class MoveChildRequest
    {
        /// <summary>
        /// Index of the child to move to; nothing in this type limits its range.
        /// </summary>
        [DataMember]
        public int Index;
    }


    [DataContract]
    public class GetChildRequest
    {
        [DataMember]
        public int Index;
    }


    /// <summary>
    /// Has no fields because the operation alone says what to do; it is still a data contract so
    /// that an empty body can be serialized.
    /// </summary>
    [DataContract]
    public class MoveParentRequest
    {
    }

    [DataContract]
    public class GetParentRequest
    {
    }


    [DataContract]
    public class RemoveChildRequest
    {
        /// <summary>
        /// Index of the child to remove; the reply is a CountResponse rather than the removed node.
        /// </summary>
        [DataMember]
        public int Index;
    }


    [DataContract]
    public class ClearChildRequest
    {
    }



    [DataContract]
    public class NodeResponse
    {
        /// <summary>
        /// Carries a whole TreeItem and is the reply shared by GetTreeItem, GetChild and GetParent.
        /// </summary>
        [DataMember]
        public TreeItem Node;
    }

    [DataContract]
    public class ChildCountRequest
    {
    }


    [DataContract]
    public class CountResponse
    {
        /// <summary>
        /// Reply of RemoveChild, ClearChild and ChildCount.
        /// </summary>
        [DataMember]
        public int Count;
    }

    [DataContract]
    public class GetInstanceRequest
    {
    }

    [DataContract]
    public class GetInstanceResponse
    {
        [DataMember]
        public TreeItem Instance;
    }

    //Ports

    [ServicePort]
    public class TreeItemOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Subscribe, SetValue, Value, AddNewChild, AddChild, GetTreeItem, SetTreeItem, MoveChild, GetChild, MoveParent, GetParent, RemoveChild, ClearChild, ChildCount, GetInstance>
    {
    }

    //Operations

    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
    }

    /// <summary>
    /// The reply wraps a TreeItem in GetInstanceResponse instead of the NodeResponse used by the
    /// navigation operations.
    /// </summary>
    public class GetInstance : Submit<GetInstanceRequest, PortSet<GetInstanceResponse, Fault>>
    {
        public GetInstance()
            : base()
        {
        }

        public GetInstance(GetInstanceRequest body)
            : base(body)
        {
        }

    }

    /// <summary>
    /// SetValue and Value share ValueResponse as their reply, so a set also returns a string.
    /// </summary>
    public class SetValue : Submit<SetValueRequest, PortSet<ValueResponse, Fault>>
    {
        public SetValue()
            : base()
        {
        }

        public SetValue(SetValueRequest body)
            : base(body)
        {
        }
    }

    public class Value : Submit<ValueRequest, PortSet<ValueResponse, Fault>>
    {
        public Value()
            : base()
        {
        }

        public Value(ValueRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// AddNewChild and AddChild both reply with an index rather than a node.
    /// </summary>
    public class AddNewChild : Submit<AddNewChildRequest, PortSet<IndexResponse, Fault>>
    {
        public AddNewChild()
            : base()
        {
        }

        public AddNewChild(AddNewChildRequest body)
            : base(body)
        {
        }
    }

    public class AddChild : Submit<AddChildRequest, PortSet<IndexResponse, Fault>>
    {
        public AddChild()
            : base()
        {
        }

        public AddChild(AddChildRequest body)
            : base(body)
        {
        }
    }


    public class GetTreeItem : Submit<GetTreeItemRequest, PortSet<NodeResponse, Fault>>
    {
        public GetTreeItem()
            : base()
        {
        }

        public GetTreeItem(GetTreeItemRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// The reply is a ValueResponse, not a node, even though the body is a tree-item request.
    /// </summary>
    public class SetTreeItem : Submit<SetTreeItemRequest, PortSet<ValueResponse, Fault>>
    {
        public SetTreeItem()
            : base()
        {
        }

        public SetTreeItem(SetTreeItemRequest body)
            : base(body)
        {
        }
    }


    /// <summary>
    /// Moving to a child, like MoveParent, replies with a ValueResponse string rather than the node
    /// reached; GetChild is the operation that returns the node.
    /// </summary>
    public class MoveChild : Submit<MoveChildRequest, PortSet<ValueResponse, Fault>>
    {
        public MoveChild()
            : base()
        {
        }

        public MoveChild(MoveChildRequest body)
            : base(body)
        {
        }
    }

    public class GetChild : Submit<GetChildRequest, PortSet<NodeResponse, Fault>>
    {
        public GetChild()
            : base()
        {
        }

        public GetChild(GetChildRequest body)
            : base(body)
        {
        }
    }


    public class MoveParent : Submit<MoveParentRequest, PortSet<ValueResponse, Fault>>
    {
        public MoveParent()
            : base()
        {
        }

        public MoveParent(MoveParentRequest body)
            : base(body)
        {
        }
    }

    public class GetParent : Submit<GetParentRequest, PortSet<NodeResponse, Fault>>
    {
        public GetParent()
            : base()
        {
        }

        public GetParent(GetParentRequest body)
            : base(body)
        {
        }
    }


    public class RemoveChild : Submit<RemoveChildRequest, PortSet<CountResponse, Fault>>
    {
        public RemoveChild()
            : base()
        {
        }

        public RemoveChild(RemoveChildRequest body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Clearing replies with a CountResponse, as removal does.
    /// </summary>
    public class ClearChild : Submit<ClearChildRequest, PortSet<CountResponse, Fault>>
    {
        public ClearChild()
            : base()
        {
        }

        public ClearChild(ClearChildRequest body)
            : base(body)
        {
        }
    }

    public class ChildCount : Submit<ChildCountRequest, PortSet<CountResponse, Fault>>
    {
        public ChildCount()
            : base()
        {
        }

        public ChildCount(ChildCountRequest body)
            : base(body)
        {
        }
    }
}
