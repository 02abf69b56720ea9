/*
 * Builds a tree of nodes keyed by path segments. Each node holds child nodes, a table of named
 * items and an optional item of its own. Items carry a gknyos flag that is set once they are taken
 * or marked, and marking a named item also lowers the node's pending counters. Query methods then
 * report unmarked items and the children whose subtrees still have them, as sorted name arrays.
 * IsComplete is only a cached value, so UpdateCompletion must run on the root before
 * HasCompleteChild or GetCompleteChildNamesWithPending can reflect the current state.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions;

internal class PathTreeNode
{
    /// <summary>
    /// Maps each segment name to its child PathTreeNode; items maps item names to ofovqc values.
    /// </summary>
    private readonly Hashtable children;

    private readonly string name;

    private readonly Hashtable items;

    /// <summary>
    /// Both counters are lowered only by MarkItemSeen. GetPendingNames and GetPendingRequiredNames
    /// size their result arrays from them, so each must match the number of unmarked items of its
    /// kind in items.
    /// </summary>
    private int pendingRequiredCount;

    private int pendingCount;

    private ofovqc ownItem;

    private bool isComplete;

    internal bool IsComplete
    {
        get { return isComplete; }
        set { isComplete = value; }
    }

    internal bool IsEmpty
    {
        get
        {
            if (children.Count != 0)
            {
                return ofoxdg.ryfcoj(0) != 0;
            }

            return items.Count == ofoxdg.ryfcoj(0);
        }
    }

    internal PathTreeNode(string nodeName)
    {
        name = nodeName;
        children = new Hashtable();
        items = new Hashtable();
    }

    /// <summary>
    /// Walks from this node through one child per path segment and creates any missing child, so
    /// repeated calls with the same path return the same node. For example, the segments "x" and
    /// "y" resolve to this.children["x"].children["y"]. When pathIsNode is false, ofovju.tuddwi
    /// first splits the path and only its first output is used.
    /// </summary>
    private PathTreeNode GetOrCreateNode(string path, bool pathIsNode)
    {
        string nodePath;
        if (pathIsNode)
        {
            nodePath = path;
        }
        else
        {
            ofovju.tuddwi(path, out nodePath, out string _);
        }

        PathTreeNode node = this;
        // Splitting an empty string yields one empty segment, which would create a child named "";
        // this guard returns the current node instead.
        if (nodePath.Length != 0)
        {
            string[] array = nodePath.Split(ofovju.cgodxq);
            int num = ofoxdg.ryfcoj(0);
            while (num < array.Length)
            {
                string text = array[num];
                PathTreeNode child = node.children[text] as PathTreeNode;
                if (child == null)
                {
                    child = new PathTreeNode(text);
                    node.children[text] = child;
                }

                node = child;
                num += ofoxdg.ryfcoj(1);
            }
        }

        return node;
    }

    /// <summary>
    /// Post-order recursion. Every child is refreshed even after one is found incomplete, so the
    /// whole subtree is up to date. A node counts as complete only when all its children are
    /// complete and pendingRequiredCount equals items.Count.
    /// </summary>
    internal void UpdateCompletion()
    {
        bool allChildrenComplete = ofoxdg.ryfcoj(1) != 0;
        foreach (PathTreeNode child in children.Values)
        {
            child.UpdateCompletion();
            if (!child.IsComplete)
            {
                allChildrenComplete = ofoxdg.ryfcoj(0) != 0;
            }
        }

        IsComplete = allChildrenComplete ? pendingRequiredCount == items.Count : ofoxdg.ryfcoj(0) != 0;
    }

    internal void AttachItem(ofovqc item)
    {
        // Uses the item's gknyor value as a full node path and replaces any item already attached
        // at that node.
        PathTreeNode obj = GetOrCreateNode(item.gknyor, ofoxdg.ryfcoj(1) != 0);
        obj.ownItem = item;
    }

    /// <summary>
    /// Returns null for an unknown name or an item that is already marked. Otherwise it sets the
    /// flag, lowers pendingCount, lowers pendingRequiredCount for required items, and returns the
    /// item.
    /// </summary>
    private ofovqc MarkItemSeen(string itemName)
    {
        ofovqc item = (ofovqc)items[itemName];
        if (item == null)
        {
            return null;
        }

        // Without this check, looking up the same name twice would lower the counters twice.
        if (item.gknyos)
        {
            return null;
        }

        item.gknyos = ofoxdg.ryfcoj(1) != 0;
        pendingCount -= ofoxdg.ryfcoj(1);
        if (item.gknyor)
        {
            pendingRequiredCount -= ofoxdg.ryfcoj(1);
        }

        return item;
    }

    /// <summary>
    /// Returns the node's own item at most once and null after that. The counters are left
    /// untouched because this item is not stored in items.
    /// </summary>
    internal ofovlv TakeOwnItem()
    {
        ofovqc item = ownItem;
        if (item == null)
        {
            return null;
        }

        if (ownItem.gknyos)
        {
            return null;
        }

        ownItem.gknyos = ofoxdg.ryfcoj(1) != 0;
        return (ofovlv)(object)ownItem;
    }

    /// <summary>
    /// Runs the same lookup as TakeItem but casts the result to a different type through object;
    /// null passes through the cast, and a non-matching item throws InvalidCastException.
    /// </summary>
    internal ofovlz TakeNamedItem(string itemName)
    {
        return (ofovlz)(object)MarkItemSeen(itemName);
    }

    internal ofovlv TakeItem(string itemName)
    {
        return (ofovlv)(object)MarkItemSeen(itemName);
    }

    /// <summary>
    /// Returns null for an unknown name, because the Hashtable indexer yields null for a missing
    /// key.
    /// </summary>
    internal PathTreeNode GetChild(string childName)
    {
        return (PathTreeNode)children[childName];
    }

    /// <summary>
    /// Depth-first search that stops at the first hit: the local counter, then the own item's flag,
    /// then each child's subtree.
    /// </summary>
    internal bool HasPending()
    {
        if (pendingCount > ofoxdg.ryfcoj(0))
        {
            return ofoxdg.ryfcoj(1) != 0;
        }

        if (ownItem != null && !ownItem.gknyos)
        {
            return ofoxdg.ryfcoj(1) != 0;
        }

        foreach (PathTreeNode child in children.Values)
        {
            if (child.HasPending())
            {
                return ofoxdg.ryfcoj(1) != 0;
            }
        }

        return ofoxdg.ryfcoj(0) != 0;
    }

    /// <summary>
    /// Enumerating items here is valid because MarkItemSeen changes only the item flags and
    /// counters, never the Hashtable itself.
    /// </summary>
    internal void MarkAllSeen()
    {
        foreach (DictionaryEntry entry in items)
        {
            MarkItemSeen((string)entry.Key);
        }

        foreach (PathTreeNode child in children.Values)
        {
            child.MarkAllSeen();
        }

        if (ownItem != null)
        {
            ownItem.gknyos = ofoxdg.ryfcoj(1) != 0;
        }
    }

    /// <summary>
    /// An unknown child name is ignored.
    /// </summary>
    internal void MarkChildSeen(string childName)
    {
        PathTreeNode obj = children[childName] as PathTreeNode;
        if (obj != null)
        {
            obj.MarkAllSeen();
        }
    }

    /// <summary>
    /// Reads the cached IsComplete values, which change only when UpdateCompletion runs.
    /// </summary>
    internal bool HasCompleteChild()
    {
        foreach (PathTreeNode child in children.Values)
        {
            if (child.IsComplete)
            {
                return ofoxdg.ryfcoj(1) != 0;
            }
        }

        return ofoxdg.ryfcoj(0) != 0;
    }

    /// <summary>
    /// Returns null rather than an empty array when nothing is pending. Array.Sort uses the default
    /// string comparer, which is culture-sensitive.
    /// </summary>
    internal string[] GetPendingNames()
    {
        if (pendingCount == 0)
        {
            return null;
        }

        string[] array = new string[pendingCount];
        int num = ofoxdg.ryfcoj(0);
        foreach (ofovqc item in items.Values)
        {
            if (!item.gknyos)
            {
                array[num] = item.gknyor;
                num += ofoxdg.ryfcoj(1);
            }
        }

        Array.Sort(array);
        return array;
    }

    internal string[] GetPendingRequiredNames()
    {
        if (pendingRequiredCount == 0)
        {
            return null;
        }

        string[] array = new string[pendingRequiredCount];
        int num = ofoxdg.ryfcoj(0);
        foreach (ofovqc item in items.Values)
        {
            if (item.gknyor)
            {
                if (!item.gknyos)
                {
                    array[num] = item.gknyor;
                    num += ofoxdg.ryfcoj(1);
                }
            }
        }

        Array.Sort(array);
        return array;
    }

    /// <summary>
    /// Returns null if no child's subtree has pending items; otherwise returns the matching child
    /// keys, sorted.
    /// </summary>
    internal string[] GetChildNamesWithPending()
    {
        ArrayList arrayList = new ArrayList();
        foreach (DictionaryEntry entry in children)
        {
            string key = (string)entry.Key;
            PathTreeNode child = (PathTreeNode)entry.Value;
            if (child.HasPending())
            {
                arrayList.Add(key);
            }
        }

        if (arrayList.Count == 0)
        {
            return null;
        }

        string[] array = new string[arrayList.Count];
        arrayList.CopyTo(array);
        Array.Sort(array);
        return array;
    }

    /// <summary>
    /// Includes only children that are both complete, as of the last UpdateCompletion, and still
    /// pending.
    /// </summary>
    internal string[] GetCompleteChildNamesWithPending()
    {
        ArrayList arrayList = new ArrayList();
        foreach (DictionaryEntry entry in children)
        {
            string key = (string)entry.Key;
            PathTreeNode child = (PathTreeNode)entry.Value;
            if (child.IsComplete && child.HasPending())
            {
                arrayList.Add(key);
            }
        }

        if (arrayList.Count == 0)
        {
            return null;
        }

        string[] array = new string[arrayList.Count];
        arrayList.CopyTo(array);
        Array.Sort(array);
        return array;
    }
}
