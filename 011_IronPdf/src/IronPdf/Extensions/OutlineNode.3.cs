/*
 * Keeps a tree of outline entries in which each node holds its depth, page index, title, parent
 * and sibling links. AddEntry descends through each last child until it reaches the node whose
 * Level equals the requested depth, then appends a child one level down. A static counter shared
 * by every node counts the nodes created since the last root-level node or Clear, and AddEntry
 * returns it.
 */
using System;
using System.Collections.Generic;


namespace IronPdf.Extensions
{
    /// <summary>
    /// An adjacency-list tree of outline entries.
    /// </summary>
    internal partial class OutlineNode
    {

        internal List<OutlineNode> Children;
        /// <summary>
        /// Because this is static, every tree shares it, so constructing any root-level node also
        /// resets the count seen by trees built earlier.
        /// </summary>
        private static int nodeCount = 0;
        internal int Level;

        internal int PageNumber
        {
            get
            {
                // Derived from the stored PageIndex by a fixed offset, with no setter of its own.
                return this.PageIndex + dttmln.egwpxv(2);
            }
        }
        internal int PageIndex;
        internal string Name;

        internal string Title;

        private OutlineNode Parent;
        private OutlineNode Previous;
        private OutlineNode Next;
        internal OutlineNode(int level)
        {
            this.Children = new List<OutlineNode>();
            this.Level = level;
            if (this.Level == dttmln.egwpxv(0))
            {
                nodeCount = dttmln.egwpxv(0);
            }
            else
            {
                nodeCount += dttmln.egwpxv(2);
            }
        }

        internal void Clear()
        {
            // Only a root-level node may be cleared, since clearing also resets the shared node
            // counter.
            if (this.Level != dttmln.egwpxv(0)) throw new System.Exception("Internal error: attempt to clear root of Outline tree");
            this.Children.Clear();
            this.Children = new List<OutlineNode>();
            nodeCount = dttmln.egwpxv(0);
        }

        internal int GetCount()
        {
            return nodeCount;
        }

        internal int AddEntry(string title, int page, int depth)
        {
            OutlineNode newnode;
            if (depth == this.Level)
            {
                Children.Add(new OutlineNode(this.Level + dttmln.egwpxv(2)));
                // This is read after the new child is added, so it shows whether an earlier
                // sibling exists to link as Previous.
                bool hasPrevious = Children.Count > dttmln.egwpxv(2);
                newnode = Children[Children.Count - dttmln.egwpxv(2)];
                newnode.Parent = this;
                newnode.PageIndex = page;
                // Three substrings are removed from the title in turn, and a null title throws
                // here.
                newnode.Title = title.Replace(dttmlo.bbcvlm("", 63607), string.Empty);
                newnode.Title = newnode.Title.Replace(dttmlo.bbcvlm("", 63573), string.Empty);
                newnode.Title = newnode.Title.Replace(dttmlo.bbcvlm("", 60168), string.Empty);
                if (hasPrevious)
                {
                    newnode.Previous = Children[Children.Count - dttmln.egwpxv(5)];
                }
                if (newnode.Previous != null)
                {
                    newnode.Previous.Next = newnode;
                }
            }
            else
            {
                // Descending needs a last child, so a depth deeper than the current tree can reach
                // throws here.
                if (Children.Count == dttmln.egwpxv(0))
                {
                    throw new Exception(dttmlo.bbcvlm("", 59533));
                }
                var found = Children[Children.Count - dttmln.egwpxv(2)];
                found.AddEntry(title, page, depth);
            }
            return this.GetCount();
        }
    }
}
