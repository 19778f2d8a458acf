/*
 * Gives callers typed methods for sending requests to a tree-item service through a CCR port set.
 * Each operation has four overloads. One builds a default request body. One takes a caller body
 * and uses a fresh default when it is null. Each of these has a twin that also returns the posted
 * operation object through an out parameter and returns the response port as a Choice. Every
 * method creates the operation message, posts it on this port set and returns that message's
 * response port, where either the typed reply or a W3C.Soap.Fault arrives. The class keeps no
 * state of its own between calls.
 */
using System;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;
using BrataRo.Utils;
namespace BrataRo.Utils.TreeItem.Proxy {
	/// <summary>
	/// The PortSet type list fixes which messages may be posted here: exactly these 17 operation
	/// types, each wrapped by the methods below. IncludeInSchema=false keeps the class out of XML
	/// schemas generated from the contract. Every method is virtual, so a derived port set can
	/// change how any single operation is built or posted without touching the others.
	/// </summary>
	[System.Xml.Serialization.XmlType(IncludeInSchema=false)]public class TreeItemOperations: PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Subscribe, SetValue, Value, AddNewChild, AddChild, GetTreeItem, SetTreeItem, MoveChild, GetChild, MoveParent, GetParent, RemoveChild, ClearChild, ChildCount, GetInstance>
	{
		/// <summary>
		/// Sends a lookup with an empty LookupRequestType. The reply is either a LookupResponse or
		/// a Fault on the returned port. Ports queue messages, so a receiver attached after this
		/// method returns still gets the reply.
		/// </summary>
		public virtual  PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
		{
			Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			DsspDefaultLookup req = new DsspDefaultLookup(body);
			// Posting happens before the port is handed back. The request is already queued when
			// the caller gets the port, and no further call is needed to send it.
			this.Post(req);
			return req.ResponsePort;
		}
		/// <summary>
		/// This sends the same request as the overload above. It also exposes the posted
		/// DsspDefaultLookup through operation, so the caller can read the message it sent. The
		/// response port comes back cast to Choice, for activation with one handler for
		/// LookupResponse and one for Fault.
		/// </summary>
		public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
		{
			Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			var req = new DsspDefaultLookup(body);
			// operation is assigned before Post, so it is the very message that was sent. The out
			// variable and the posted request are one object.
			operation = req;
			this.Post(req);
			// The cast wraps the same ResponsePort, so replies still land there. Only the form in
			// which the caller receives them changes.
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body)
		{
			// A null body is replaced rather than rejected. Passing null therefore posts the same
			// request as the parameterless overload.
			if (body == null)
			    body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			DsspDefaultLookup req = new DsspDefaultLookup(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out DsspDefaultLookup operation)
		{
			if (body == null)
			    body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
			var req = new DsspDefaultLookup(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// Drop follows the same four-overload pattern as lookup. Its success reply type is
		/// DefaultDropResponseType; failures arrive as Fault.
		/// </summary>
		public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
		{
			Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			DsspDefaultDrop req = new DsspDefaultDrop(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
		{
			Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			var req = new DsspDefaultDrop(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body)
		{
			if (body == null)
			    body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			DsspDefaultDrop req = new DsspDefaultDrop(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out DsspDefaultDrop operation)
		{
			if (body == null)
			    body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
			var req = new DsspDefaultDrop(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// Subscribe is the only operation that sets more than the body. It attaches
		/// NotificationPort, where the service is to send notifications, and it can fill a type
		/// filter from the given types.
		/// </summary>
		public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(IPort notificationPort, params Type[] types)
		{
			SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
			Subscribe req = new Subscribe(body);
			// The notification port goes on the request message, not on the body. It is passed
			// through as given, without a null check.
			req.NotificationPort = notificationPort;
			// types is a params array, so a call that lists no types gives an empty array, not
			// null. In that case TypeFilter becomes an empty string array. Only an explicit null
			// skips this block and leaves TypeFilter as the body had it.
			if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for(int i = 0; i<types.Length; i++)
                {
                    // Each Type becomes its filter string through
                    // DsspServiceBase.GetTypeFilterDescription, keeping positions aligned.
                    // types[0] fills TypeFilter[0], types[1] fills TypeFilter[1], and so on. Two
                    // types therefore give a two-element filter.
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
           }
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types)
		{
			SubscribeRequestType body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
			var req = new Subscribe(body);
			operation = req;
			// NotificationPort is set through operation, which refers to the same object as req,
			// so the result matches the overload above.
			operation.NotificationPort = notificationPort;
			if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for(int i = 0; i<types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
           }
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// With a caller-supplied body, any TypeFilter it already holds is overwritten whenever
		/// types is non-null. That includes the empty array from a call that lists no types. Pass
		/// null for types to keep the body's own filter.
		/// </summary>
		public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, IPort notificationPort, params Type[] types)
		{
			if (body == null)
			    body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
			Subscribe req = new Subscribe(body);
			req.NotificationPort = notificationPort;
			if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for(int i = 0; i<types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
           }
			this.Post(req);
			return req.ResponsePort;
		}
		/// <summary>
		/// Combines a caller body, a notification port and an out parameter. Null-body and filter
		/// rules are the same as in the body overload above.
		/// </summary>
		public virtual Choice Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types)
		{
			if (body == null)
			    body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
			var req = new Subscribe(body);
			operation = req;
			operation.NotificationPort = notificationPort;
			if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for(int i = 0; i<types.Length; i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
           }
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// SetValue and Value both reply with ValueResponse, as do SetTreeItem, MoveChild and
		/// MoveParent further down. A single handler for that type can serve any of them.
		/// </summary>
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> SetValue()
		{
			SetValueRequest body = new SetValueRequest();
			SetValue req = new SetValue(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice SetValue(out SetValue operation)
		{
			SetValueRequest body = new SetValueRequest();
			var req = new SetValue(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> SetValue(SetValueRequest body)
		{
			// As with every body overload here, null falls back to a new default request instead
			// of failing.
			if (body == null)
			    body = new SetValueRequest();
			SetValue req = new SetValue(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice SetValue(SetValueRequest body, out SetValue operation)
		{
			if (body == null)
			    body = new SetValueRequest();
			var req = new SetValue(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// Called without a body, Value posts a default ValueRequest with no fields set by this
		/// code.
		/// </summary>
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> Value()
		{
			ValueRequest body = new ValueRequest();
			Value req = new Value(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice Value(out Value operation)
		{
			ValueRequest body = new ValueRequest();
			var req = new Value(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> Value(ValueRequest body)
		{
			if (body == null)
			    body = new ValueRequest();
			Value req = new Value(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice Value(ValueRequest body, out Value operation)
		{
			if (body == null)
			    body = new ValueRequest();
			var req = new Value(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// AddNewChild and AddChild both answer with IndexResponse rather than ValueResponse, so
		/// their handlers need a separate receiver type.
		/// </summary>
		public virtual PortSet<IndexResponse, W3C.Soap.Fault> AddNewChild()
		{
			AddNewChildRequest body = new AddNewChildRequest();
			AddNewChild req = new AddNewChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice AddNewChild(out AddNewChild operation)
		{
			AddNewChildRequest body = new AddNewChildRequest();
			var req = new AddNewChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<IndexResponse, W3C.Soap.Fault> AddNewChild(AddNewChildRequest body)
		{
			if (body == null)
			    body = new AddNewChildRequest();
			AddNewChild req = new AddNewChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice AddNewChild(AddNewChildRequest body, out AddNewChild operation)
		{
			if (body == null)
			    body = new AddNewChildRequest();
			var req = new AddNewChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// AddChild uses the same IndexResponse reply as AddNewChild. Only the request type differs
		/// between the two.
		/// </summary>
		public virtual PortSet<IndexResponse, W3C.Soap.Fault> AddChild()
		{
			AddChildRequest body = new AddChildRequest();
			AddChild req = new AddChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice AddChild(out AddChild operation)
		{
			AddChildRequest body = new AddChildRequest();
			var req = new AddChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<IndexResponse, W3C.Soap.Fault> AddChild(AddChildRequest body)
		{
			if (body == null)
			    body = new AddChildRequest();
			AddChild req = new AddChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice AddChild(AddChildRequest body, out AddChild operation)
		{
			if (body == null)
			    body = new AddChildRequest();
			var req = new AddChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// GetTreeItem, GetChild and GetParent share NodeResponse as their success type.
		/// </summary>
		public virtual PortSet<NodeResponse, W3C.Soap.Fault> GetTreeItem()
		{
			GetTreeItemRequest body = new GetTreeItemRequest();
			GetTreeItem req = new GetTreeItem(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetTreeItem(out GetTreeItem operation)
		{
			GetTreeItemRequest body = new GetTreeItemRequest();
			var req = new GetTreeItem(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<NodeResponse, W3C.Soap.Fault> GetTreeItem(GetTreeItemRequest body)
		{
			if (body == null)
			    body = new GetTreeItemRequest();
			GetTreeItem req = new GetTreeItem(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetTreeItem(GetTreeItemRequest body, out GetTreeItem operation)
		{
			if (body == null)
			    body = new GetTreeItemRequest();
			var req = new GetTreeItem(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// SetTreeItem replies with ValueResponse, whereas its read counterpart GetTreeItem replies
		/// with NodeResponse. Handlers for the two must expect different types.
		/// </summary>
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> SetTreeItem()
		{
			SetTreeItemRequest body = new SetTreeItemRequest();
			SetTreeItem req = new SetTreeItem(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice SetTreeItem(out SetTreeItem operation)
		{
			SetTreeItemRequest body = new SetTreeItemRequest();
			var req = new SetTreeItem(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> SetTreeItem(SetTreeItemRequest body)
		{
			if (body == null)
			    body = new SetTreeItemRequest();
			SetTreeItem req = new SetTreeItem(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice SetTreeItem(SetTreeItemRequest body, out SetTreeItem operation)
		{
			if (body == null)
			    body = new SetTreeItemRequest();
			var req = new SetTreeItem(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// MoveChild, like MoveParent below, replies with ValueResponse. The default body built
		/// here is a plain MoveChildRequest with nothing set by this code.
		/// </summary>
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> MoveChild()
		{
			MoveChildRequest body = new MoveChildRequest();
			MoveChild req = new MoveChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice MoveChild(out MoveChild operation)
		{
			MoveChildRequest body = new MoveChildRequest();
			var req = new MoveChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> MoveChild(MoveChildRequest body)
		{
			if (body == null)
			    body = new MoveChildRequest();
			MoveChild req = new MoveChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice MoveChild(MoveChildRequest body, out MoveChild operation)
		{
			if (body == null)
			    body = new MoveChildRequest();
			var req = new MoveChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// GetChild returns NodeResponse, the same reply type as GetTreeItem and GetParent.
		/// </summary>
		public virtual PortSet<NodeResponse, W3C.Soap.Fault> GetChild()
		{
			GetChildRequest body = new GetChildRequest();
			GetChild req = new GetChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetChild(out GetChild operation)
		{
			GetChildRequest body = new GetChildRequest();
			var req = new GetChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<NodeResponse, W3C.Soap.Fault> GetChild(GetChildRequest body)
		{
			if (body == null)
			    body = new GetChildRequest();
			GetChild req = new GetChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetChild(GetChildRequest body, out GetChild operation)
		{
			if (body == null)
			    body = new GetChildRequest();
			var req = new GetChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// MoveParent follows the MoveChild pattern and also replies with ValueResponse.
		/// </summary>
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> MoveParent()
		{
			MoveParentRequest body = new MoveParentRequest();
			MoveParent req = new MoveParent(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice MoveParent(out MoveParent operation)
		{
			MoveParentRequest body = new MoveParentRequest();
			var req = new MoveParent(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<ValueResponse, W3C.Soap.Fault> MoveParent(MoveParentRequest body)
		{
			if (body == null)
			    body = new MoveParentRequest();
			MoveParent req = new MoveParent(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice MoveParent(MoveParentRequest body, out MoveParent operation)
		{
			if (body == null)
			    body = new MoveParentRequest();
			var req = new MoveParent(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// GetParent posts a default GetParentRequest unless a body is supplied, and replies with
		/// NodeResponse.
		/// </summary>
		public virtual PortSet<NodeResponse, W3C.Soap.Fault> GetParent()
		{
			GetParentRequest body = new GetParentRequest();
			GetParent req = new GetParent(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetParent(out GetParent operation)
		{
			GetParentRequest body = new GetParentRequest();
			var req = new GetParent(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<NodeResponse, W3C.Soap.Fault> GetParent(GetParentRequest body)
		{
			if (body == null)
			    body = new GetParentRequest();
			GetParent req = new GetParent(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetParent(GetParentRequest body, out GetParent operation)
		{
			if (body == null)
			    body = new GetParentRequest();
			var req = new GetParent(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// RemoveChild, ClearChild and ChildCount all reply with CountResponse, so a single
		/// CountResponse handler can serve all three.
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> RemoveChild()
		{
			RemoveChildRequest body = new RemoveChildRequest();
			RemoveChild req = new RemoveChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice RemoveChild(out RemoveChild operation)
		{
			RemoveChildRequest body = new RemoveChildRequest();
			var req = new RemoveChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<CountResponse, W3C.Soap.Fault> RemoveChild(RemoveChildRequest body)
		{
			if (body == null)
			    body = new RemoveChildRequest();
			RemoveChild req = new RemoveChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice RemoveChild(RemoveChildRequest body, out RemoveChild operation)
		{
			if (body == null)
			    body = new RemoveChildRequest();
			var req = new RemoveChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// ClearChild builds a default ClearChildRequest and, like RemoveChild, answers with
		/// CountResponse.
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> ClearChild()
		{
			ClearChildRequest body = new ClearChildRequest();
			ClearChild req = new ClearChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice ClearChild(out ClearChild operation)
		{
			ClearChildRequest body = new ClearChildRequest();
			var req = new ClearChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<CountResponse, W3C.Soap.Fault> ClearChild(ClearChildRequest body)
		{
			if (body == null)
			    body = new ClearChildRequest();
			ClearChild req = new ClearChild(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice ClearChild(ClearChildRequest body, out ClearChild operation)
		{
			if (body == null)
			    body = new ClearChildRequest();
			var req = new ClearChild(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// ChildCount also uses CountResponse. A caller telling these three apart must track which
		/// request it sent, for example through the out overloads.
		/// </summary>
		public virtual PortSet<CountResponse, W3C.Soap.Fault> ChildCount()
		{
			ChildCountRequest body = new ChildCountRequest();
			ChildCount req = new ChildCount(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice ChildCount(out ChildCount operation)
		{
			ChildCountRequest body = new ChildCountRequest();
			var req = new ChildCount(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<CountResponse, W3C.Soap.Fault> ChildCount(ChildCountRequest body)
		{
			if (body == null)
			    body = new ChildCountRequest();
			ChildCount req = new ChildCount(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice ChildCount(ChildCountRequest body, out ChildCount operation)
		{
			if (body == null)
			    body = new ChildCountRequest();
			var req = new ChildCount(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		/// <summary>
		/// GetInstance has its own reply type, GetInstanceResponse, which no other operation in
		/// this port set shares.
		/// </summary>
		public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance()
		{
			GetInstanceRequest body = new GetInstanceRequest();
			GetInstance req = new GetInstance(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetInstance(out GetInstance operation)
		{
			GetInstanceRequest body = new GetInstanceRequest();
			var req = new GetInstance(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
		public virtual PortSet<GetInstanceResponse, W3C.Soap.Fault> GetInstance(GetInstanceRequest body)
		{
			if (body == null)
			    body = new GetInstanceRequest();
			GetInstance req = new GetInstance(body);
			this.Post(req);
			return req.ResponsePort;
		}
		public virtual Choice GetInstance(GetInstanceRequest body, out GetInstance operation)
		{
			if (body == null)
			    body = new GetInstanceRequest();
			// As in every out overload, the message is created, exposed through operation, then
			// posted. The cast response port is where the caller waits for the GetInstanceResponse
			// or Fault.
			var req = new GetInstance(body);
			operation = req;
			this.Post(req);
			return (Choice)req.ResponsePort;
		}
	}
}
