/*
 * Builds an outline as a tree of nodes. Each node holds a level, a page index, a title, its
 * children, and links to its parent and to its siblings. Add routes an entry down the tree by
 * comparing the requested depth with each node's level. A static counter shared by every instance
 * counts the nodes created since the last root-level node was built or Reset was called.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class OutlineNode
    {
        internal List<OutlineNode> children;
        internal int level;
        internal int pageIndex;
        internal string label;
        internal string title;
        /// <summary>
        /// Static, so one count covers every tree in the process, not just this node's tree.
        /// </summary>
        private static int count;
        private OutlineNode parent;
        private OutlineNode previous;
        private OutlineNode next;

        internal int PageNumber
        {
            get
            {
                return this.pageIndex + lmbyhb.ykscjw(1);
            }
        }

        internal OutlineNode(int level)
        {
            this.level = level;
            this.children = new List<OutlineNode>();

            // Constructing a root-level node restarts the shared count. A node at any other level
            // adds to it.
            if (this.level == lmbyhb.ykscjw(0))
            {
                count = lmbyhb.ykscjw(0);
            }
            else
            {
                count += lmbyhb.ykscjw(1);
            }
        }

        internal void Reset()
        {
            if (this.level != lmbyhb.ykscjw(0))
            {
                throw new Exception(lmbyha.ykscjw(16052));
            }

            this.children.Clear();
            count = lmbyhb.ykscjw(0);
        }

        internal int GetCount()
        {
            return count;
        }

        /// <summary>
        /// If depth differs from this node's level, the call is passed to the last child, one level
        /// at a time, until a node's level matches. The new node is then appended to that node's
        /// children at its level + lmbyhb.ykscjw(1). A path that reaches a node with no children
        /// throws.
        /// </summary>
        internal int Add(string text, int page, int depth)
        {
            if (depth != this.level)
            {
                if (this.children.Count == lmbyhb.ykscjw(0))
                {
                    throw new Exception(lmbyha.ykscjw(16121));
                }

                var last = this.children[this.children.Count - lmbyhb.ykscjw(1)];
                last.Add(text, page, depth);
                return GetCount();
            }

            this.children.Add(new OutlineNode(this.level + lmbyhb.ykscjw(1)));
            var node = this.children[this.children.Count - lmbyhb.ykscjw(1)];
            node.pageIndex = page;
            // The stored title is the given text with three substrings removed.
            node.title = text.Replace(lmbyha.ykscjw(16123), string.Empty);
            node.title = node.title.Replace(lmbyha.ykscjw(16125), string.Empty);
            node.title = node.title.Replace(lmbyha.ykscjw(16127), string.Empty);
            node.parent = this;

            if (this.children.Count > lmbyhb.ykscjw(1))
            {
                node.previous = this.children[this.children.Count - lmbyhb.ykscjw(7)];
            }

            if (node.previous != null)
            {
                node.previous.next = node;
            }

            // The returned value is the shared count, which includes nodes anywhere in the tree.
            return GetCount();
        }
    }
}
