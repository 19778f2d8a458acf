/*
 * Defines serializable data types for a tree of string nodes. TreeItem holds a value, a list of
 * children and a link back to its parent. The remaining classes carry a value, a child item, a
 * whole tree item or an index as request and response bodies, and Contract holds the identifier
 * string.
 */
using Microsoft.Dss.Core.Attributes;

using W3C.Soap;

using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

namespace BrataRo.Utils.TreeItem
{
    [DataContract]
    public class TreeItemState
    {
        
    }

    [DataContract]
    public class TreeItem
    {
        [DataMember]
        public string Value=string.Empty;
        [DataMember]
        public List<TreeItem> Childs = new List<TreeItem>();
        /// <summary>
        /// Parent defaults to null, which is the case for a root node or for any node whose parent
        /// was never set.
        /// </summary>
        [DataMember]
        public TreeItem Parent = null;

        public void SetNode(string value)
        {
            Value = value;
        }

        public void SetParent(TreeItem value)
        {
            Parent = value;
        }

        /// <summary>
        /// AddChild does not set the child's Parent, so callers must link both sides with SetParent
        /// themselves.
        /// </summary>
        public void AddChild(TreeItem value)
        {
            Childs.Add(value);
        }

        /// <summary>
        /// An index past the end returns null; with two children, GetChild(2) gives null, while a
        /// negative index passes the check and makes the list indexer throw.
        /// </summary>
        public TreeItem GetChild(int ind)
        {
            if (ind < Childs.Count)
            {
                return (Childs[ind]);
            }

            return (null);
        }
    }


    [DataContract]
    public class AddNewChildRequest
    {
        [DataMember]
        public string Value=string.Empty;
    }

    [DataContract]
    public class AddChildRequest
    {
        [DataMember]
        public TreeItem Child;
    }


    [DataContract]
    public class SetTreeItemRequest
    {
        [DataMember]
        public TreeItem Value;
    }

    [DataContract]
    public class GetTreeItemRequest
    {

    }


    [DataContract]
    public class IndexResponse
    {
        [DataMember]
        public int Index;
    }

    [DataContract]
    public class ValueRequest
    {
        
    }

    [DataContract]
    public class SetValueRequest
    {
        [DataMember]
        public string Value = string.Empty;
    }

  

    /// <summary>
    /// Holds the contract identifier string for the tree item types.
    /// </summary>
    public sealed class Contract
    {

        [DataMember]
        public const string Identifier = "http://schemas.brataro.com/2008/12/brataro.utils.treeitem.html";
    }


}
