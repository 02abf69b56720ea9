/*
 * Keeps a tree of nodes addressed by separator-split paths and tracks which stored entries have
 * been taken so far. AddItem and SetValue walk or grow the tree with GetNode, the Take methods
 * mark entries through their quuufs flag, and the query methods report what is still untaken.
 * Per-node counters shadow those flags so that HasUnused and the name lists can answer without
 * rescanning. UpdateCompleteness must run before IsComplete, HasCompleteChild or
 * GetCompleteChildrenWithUnused are read, because those only read the stored flag. EntryRecord is
 * a plain holder of named, typed entry data, and MarkedPropertyAttribute is a data-free marker.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    /// <summary>
    /// A tree node: child nodes by path segment, items stored at this node, and at most one value
    /// set for the node's own path.
    /// </summary>
    internal sealed class PathNode
    {
        /// <summary>
        /// Maps a single path segment to its child PathNode; entries are created on demand by
        /// GetNode.
        /// </summary>
        private readonly Hashtable children;
        private readonly string name;
        /// <summary>
        /// Keyed by the item's full quuufp string, not just its last segment, so TakeItem callers
        /// must pass the full key.
        /// </summary>
        private readonly Hashtable items;
        /// <summary>
        /// Count of items with quuufq set that have not yet been taken; it is raised in AddItem and
        /// lowered in TakeItem.
        /// </summary>
        private int flaggedCount;
        /// <summary>
        /// Count of items not yet taken; GetUnusedNames sizes its array from it.
        /// </summary>
        private int unusedCount;
        /// <summary>
        /// Set by SetValue; a later SetValue on the same path replaces it.
        /// </summary>
        private fvebvq value;
        private bool isComplete;
        internal PathNode(string name)
        {
            this.name = name;
            items = new Hashtable();
            children = new Hashtable();
        }
        internal bool IsComplete { get { return isComplete; } set { isComplete = value; } }
        /// <summary>
        /// True only when there are no children and no items; a value alone does not make the node
        /// non-empty.
        /// </summary>
        internal bool IsEmpty { get { return children.Count == 0 && items.Count == 0; } }
        /// <summary>
        /// Walks down from this node one segment at a time, creating any missing child, so even a
        /// lookup grows the tree. When isNodePath is false, only the node part produced by
        /// fvebov.mgomlx is walked. A path split into "a" and "b" returns this→a→b.
        /// </summary>
        private PathNode GetNode(string path, bool isNodePath)
        {
            string nodePath;
            if (isNodePath)
            {
                nodePath = path;
            }
            else
            {
                string leaf;
                fvebov.mgomlx(path, out nodePath, out leaf);
            }
            PathNode node = this;
            // An empty node path means the entry belongs on this node itself.
            if (nodePath.Length == 0)
            {
                return node;
            }
            string[] parts = nodePath.Split(fvebov.idrnfe);
            for (int i = 0; i < parts.Length; i++)
            {
                string key = parts[i];
                PathNode child = (PathNode)node.children[key];
                if (child == null)
                {
                    child = new PathNode(key);
                    node.children[key] = child;
                }
                node = child;
            }
            return node;
        }
        /// <summary>
        /// Recomputes IsComplete bottom-up for the whole subtree. A node is complete when every
        /// child is complete and its untaken quuufq count equals its item count. With three items
        /// all flagged and none taken, 3 == 3 gives complete. After one of them is taken, 2 != 3
        /// gives incomplete. A node with no items and no children is complete.
        /// </summary>
        internal void UpdateCompleteness()
        {
            bool allChildrenComplete = true;
            IEnumerator enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PathNode child = (PathNode)enumerator.Current;
                    // The child is recursed into before its flag is read, so the read sees the
                    // fresh result.
                    child.UpdateCompleteness();
                    if (!child.IsComplete)
                    {
                        allChildrenComplete = false;
                    }
                }
            }
            finally
            {
                // Disposes the enumerator only if it supports IDisposable; the same pattern recurs
                // in every loop below.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            IsComplete = allChildrenComplete && flaggedCount == items.Count;
        }
        /// <summary>
        /// Stores the item at the node for its path's node part and counts it as untaken, and also
        /// as flagged when quuufq is set.
        /// </summary>
        internal void AddItem(fvebvq item)
        {
            PathNode node = GetNode(item.quuufp, false);
            // Hashtable.Add throws ArgumentException if an item with the same quuufp was already
            // added to this node.
            node.items.Add(item.quuufp, item);
            node.unusedCount += 1;
            if (item.quuufq)
            {
                node.flaggedCount += 1;
            }
        }
        /// <summary>
        /// Unlike AddItem, the whole quuufp is treated as the node path, so the value lands on the
        /// node the path names.
        /// </summary>
        internal void SetValue(fvebvq item)
        {
            PathNode node = GetNode(item.quuufp, true);
            node.value = item;
        }
        /// <summary>
        /// Hands out an item at most once: it returns null for a missing key or one already taken,
        /// otherwise it marks the item as used.
        /// </summary>
        private fvebvq TakeItem(string key)
        {
            fvebvq item = (fvebvq)items[key];
            if (item == null)
            {
                return null;
            }
            if (item.quuufs)
            {
                return null;
            }
            item.quuufs = true;
            // Both counters drop together with the used flag. This keeps GetUnusedNames and
            // GetUnusedFlaggedNames in step with the items.
            // After MarkAllUsed the counter is already zero, so it is not lowered further.
            if (unusedCount > 0)
            {
                unusedCount -= 1;
            }
            if (item.quuufq)
            {
                flaggedCount -= 1;
            }
            return item;
        }
        /// <summary>
        /// Returns the node's value once, then null. The cast throws InvalidCastException if the
        /// stored item is not an fvebrd.
        /// </summary>
        internal fvebrd TakeValue()
        {
            if (value == null || value.quuufs)
            {
                return null;
            }
            value.quuufs = true;
            return (fvebrd)value;
        }
        /// <summary>
        /// Same one-time take as TakeItem, with the result cast to fvebrh; a wrong item type throws
        /// on the cast.
        /// </summary>
        internal fvebrh TakeNamedItem(string key)
        {
            return (fvebrh)TakeItem(key);
        }
        internal fvebrd TakeValueItem(string key)
        {
            return (fvebrd)TakeItem(key);
        }
        internal PathNode GetChild(string key)
        {
            return (PathNode)children[key];
        }
        /// <summary>
        /// Reports whether this subtree still holds anything untaken. It checks the counter first,
        /// then this node's value, then recurses into children and stops at the first hit.
        /// </summary>
        internal bool HasUnused()
        {
            if (unusedCount > 0)
            {
                return true;
            }
            if (value != null && !value.quuufs)
            {
                return true;
            }
            IEnumerator enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PathNode child = (PathNode)enumerator.Current;
                    if (child.HasUnused())
                    {
                        return true;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return false;
        }
        /// <summary>
        /// Marks the whole subtree as taken by zeroing unusedCount and flagging each value. Item
        /// flags and flaggedCount are left as they are, so HasUnused now depends on the zeroed
        /// counter.
        /// </summary>
        internal void MarkAllUsed()
        {
            unusedCount = 0;
            IEnumerator enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PathNode child = (PathNode)enumerator.Current;
                    child.MarkAllUsed();
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            if (value != null)
            {
                value.quuufs = true;
            }
        }
        /// <summary>
        /// An unknown key is ignored; the "as" cast yields null when there is no child under that
        /// key.
        /// </summary>
        internal void MarkChildUsed(string key)
        {
            PathNode child = children[key] as PathNode;
            if (child != null)
            {
                child.MarkAllUsed();
            }
        }
        /// <summary>
        /// Reads the stored IsComplete of the direct children only, so it is accurate only after
        /// UpdateCompleteness.
        /// </summary>
        internal bool HasCompleteChild()
        {
            IEnumerator enumerator = children.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PathNode child = (PathNode)enumerator.Current;
                    if (child.IsComplete)
                    {
                        return true;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the sorted full keys of untaken items at this node, or null, not an empty array,
        /// when the counter is zero.
        /// </summary>
        internal string[] GetUnusedNames()
        {
            if (unusedCount == 0)
            {
                return null;
            }
            // The array size comes from the counter, so the counter and the item flags must agree
            // for the fill to fit exactly.
            string[] array = new string[unusedCount];
            int index = 0;
            IEnumerator enumerator = items.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    fvebvq item = (fvebvq)enumerator.Current;
                    if (!item.quuufs)
                    {
                        array[index] = item.quuufp;
                        index += 1;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            Array.Sort(array);
            return array;
        }
        /// <summary>
        /// Like GetUnusedNames but limited to untaken items with quuufq set; it is sized from
        /// flaggedCount.
        /// </summary>
        internal string[] GetUnusedFlaggedNames()
        {
            if (flaggedCount == 0)
            {
                return null;
            }
            string[] array = new string[flaggedCount];
            int index = 0;
            IEnumerator enumerator = items.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    fvebvq item = (fvebvq)enumerator.Current;
                    if (item.quuufq && !item.quuufs)
                    {
                        array[index] = item.quuufp;
                        index += 1;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            Array.Sort(array);
            return array;
        }
        /// <summary>
        /// Collects the direct child segment names whose subtrees still hold untaken entries,
        /// sorted ordinally by Array.Sort.
        /// </summary>
        internal string[] GetChildrenWithUnused()
        {
            ArrayList arrayList = new ArrayList();
            IDictionaryEnumerator enumerator = children.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
                    string key = (string)entry.Key;
                    PathNode child = (PathNode)entry.Value;
                    if (child.HasUnused())
                    {
                        arrayList.Add(key);
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // Returns null rather than an empty array when no child qualifies, as the other list
            // methods do.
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
        /// As GetChildrenWithUnused, but a child must also have its stored IsComplete set, so
        /// UpdateCompleteness must run first.
        /// </summary>
        internal string[] GetCompleteChildrenWithUnused()
        {
            ArrayList arrayList = new ArrayList();
            IDictionaryEnumerator enumerator = children.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
                    string key = (string)entry.Key;
                    PathNode child = (PathNode)entry.Value;
                    if (child.IsComplete && child.HasUnused())
                    {
                        arrayList.Add(key);
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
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
    /// <summary>
    /// Holds one named entry: its identity (name, category, type name, source) is fixed at
    /// construction, while its text, value, format, notes, owner and position stay settable.
    /// </summary>
    internal sealed class EntryRecord : fvebwl
    {
        private object entryValue;
        private string displayName;
        private string description;
        private readonly string name;
        private readonly string category;
        private string text;
        private readonly string typeName;
        private string format;
        private string note;
        private fvebsw owner;
        private bool isHidden;
        private readonly string source;
        private int lineNumber;
        /// <summary>
        /// The settable fields are assigned through their properties; the read-only ones are
        /// assigned directly.
        /// </summary>
        internal EntryRecord(string name, string category, string text, string typeName, string source, int lineNumber, object value, string format, string displayName, string description, object tag, string note, fvebsw owner, bool isHidden)
        {
            this.name = name;
            this.source = source;
            this.category = category;
            Note = note;
            Description = description;
            Owner = owner;
            Format = format;
            Text = text;
            Value = value;
            IsHidden = isHidden;
            this.typeName = typeName;
            Tag = tag;
            LineNumber = lineNumber;
            DisplayName = displayName;
        }
        internal object Value { get { return entryValue; } set { entryValue = value; } }
        internal string DisplayName { get { return displayName; } set { displayName = value; } }
        internal string Description { get { return description; } set { description = value; } }
        /// <summary>
        /// The setter discards its value and there is no getter, so the tag passed to the
        /// constructor is not kept.
        /// </summary>
        internal object Tag { set { } }
        internal string Name { get { return name; } }
        internal string Category { get { return category; } }
        internal string Text { get { return text; } set { text = value; } }
        internal string TypeName { get { return typeName; } }
        internal string Format { get { return format; } set { format = value; } }
        internal string Note { get { return note; } set { note = value; } }
        internal fvebsw Owner { get { return owner; } set { owner = value; } }
        internal bool IsHidden { get { return isHidden; } set { isHidden = value; } }
        public string wkorpi { get { return source; } }
        public int LineNumber { get { return lineNumber; } set { lineNumber = value; } }
    }
    /// <summary>
    /// A marker with no members, applicable to properties only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class MarkedPropertyAttribute : Attribute
    {
    }
}
