/*
 * Builds a tree of outline nodes from a document model and turns it into a bookmark outline for a
 * PdfDocument. The constructor stores the model and calls ReadOutlines at once. ReadOutlines finds
 * the outline entry and its first item, then passes them to a recursive dkpoqk overload that
 * starts at rootNode, level 0 and page index 0. FindNamedDestination resolves a name through a
 * names tree up to three levels deep. All OutlineNode instances share one static counter: a
 * level-0 node resets it and every other node adds one.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal partial class PdfOutlineReader : IDisposable
    {
        private int[] pageReferences;
        public lvmubt rukuch;

        public void Dispose()
        {
        }

        /// <summary>
        /// Fills a new list with bookmarks from the tree through rootNode.hrmosn, then wraps the
        /// list in a PdfOutline tied to the given document.
        /// </summary>
        public PdfOutline dkpoqk(PdfDocument document)
        {
            List<PdfBookMark> bookMarkList = new List<PdfBookMark>();
            rootNode.hrmosn(bookMarkList);
            PdfOutline outline = new PdfOutline(bookMarkList, document);
            return outline;
        }

        public void dkpoqk()
        {
            rootNode.hrmosn();
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so rootNode already exists when
        /// ReadOutlines runs. Creating it at level 0 also resets the shared node count.
        /// </summary>
        internal OutlineNode rootNode = new OutlineNode(0);

        internal PdfOutlineReader(lvmubt documentModel)
        {
            rukuch = documentModel;
            ReadOutlines();
        }

        /// <summary>
        /// Returns 0 when the outline entry or its first item is missing. Otherwise it returns the
        /// result of the recursive overload.
        /// </summary>
        internal int ReadOutlines()
        {
            int pageIndex = 0;
            int level = 0;
            lvmubs outlines = (lvmubs)((lvmubs)rukuch.iwoglt.iglptw).dlqijo.awhw(lvmxri.dykfqh(44872));
            if (outlines == null)
            {
                return 0;
            }
            lvmubs firstItem = (lvmubs)outlines.dlqijo.awhw(lvmxri.dykfqh(44866));
            if (firstItem == null)
            {
                return 0;
            }
            return dkpoqk(ref rootNode, pageIndex, level, firstItem, 0);
        }

        /// <summary>
        /// Name arrays hold alternating name and value entries, so a match at index r takes its
        /// value from r + 1. The search looks at names stored directly on the dests node, or at
        /// each kid's names, or at the names of each kid's own kids. Any exception during the
        /// search ends in null being returned.
        /// </summary>
        private lvmuci FindNamedDestination(lvmubs outlineItem)
        {
            try
            {
                string name = outlineItem.dlqijo.awhr(lvmxri.dykfqh(45018));
                if (name == null)
                {
                    return null;
                }
                lvmubs names = ((lvmubs)rukuch.iwoglt.iglptw).dlqijo.awhx(lvmxri.dykfqh(45008));
                lvmubs dests = names.dlqijo.awhx(lvmxri.dykfqh(44967));
                lvmubm kids = dests.dlqijo.awhy(lvmxri.dykfqh(44969));
                if (kids == null)
                {
                    // A root node without kids keeps its names array directly.
                    lvmubm rootNames = dests.dlqijo.awhy(lvmxri.dykfqh(45008));
                    for (int r = 0; r < rootNames.emflsg.Count; r++)
                    {
                        // For example, with entries [a, v1, b, v2] and name b, the match is at
                        // index 2 and the value is read from index 3.
                        if (rootNames.emflsg[r].ToString() == name)
                        {
                            lvmubs target = (lvmubs)((lvmugg)rootNames.emflsg[r + 1]).senouo;
                            return target.dlqijo.awhw(lvmxri.dykfqh(44988));
                        }
                    }
                    return null;
                }
                for (int kidIndex = 0; kidIndex < kids.emflsg.Count; kidIndex++)
                {
                    lvmubs kid = (lvmubs)((lvmugg)kids.emflsg[kidIndex]).senouo;
                    lvmubm kidNames = kid.dlqijo.awhy(lvmxri.dykfqh(45008));
                    if (kidNames != null)
                    {
                        for (int k = 0; k < kidNames.emflsg.Count; k++)
                        {
                            if (kidNames.emflsg[k].ToString() == name)
                            {
                                lvmubs target = (lvmubs)((lvmugg)kidNames.emflsg[k + 1]).senouo;
                                return target.dlqijo.awhw(lvmxri.dykfqh(44988));
                            }
                        }
                    }
                    else
                    {
                        lvmubm subKids = kid.dlqijo.awhy(lvmxri.dykfqh(44969));
                        for (int p = 0; p < subKids.emflsg.Count; p++)
                        {
                            lvmubs subKid = (lvmubs)((lvmugg)subKids.emflsg[p]).senouo;
                            lvmubm subKidNames = subKid.dlqijo.awhy(lvmxri.dykfqh(45008));
                            for (int s = 0; s < subKidNames.emflsg.Count; s++)
                            {
                                if (subKidNames.emflsg[s].ToString() == name)
                                {
                                    lvmubs target = (lvmubs)((lvmugg)subKidNames.emflsg[s + 1]).senouo;
                                    return target.dlqijo.awhw(lvmxri.dykfqh(44988));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }
    }

    internal partial class OutlineNode
    {
        internal List<OutlineNode> Children;
        /// <summary>
        /// This counter is static, so every tree in the process shares it.
        /// </summary>
        private static int nodeCount;
        internal int Level;
        internal int PageIndex;
        internal string Text;
        internal string Title;
        private OutlineNode Parent;
        private OutlineNode PreviousSibling;
        private OutlineNode NextSibling;

        /// <summary>
        /// Turns the zero-based PageIndex into a one-based number, so index 0 gives page 1.
        /// </summary>
        internal int PageNumber
        {
            get
            {
                return PageIndex + 1;
            }
        }

        internal OutlineNode(int level)
        {
            Level = level;
            Children = new List<OutlineNode>();
            // Building a new root mid-way through a read would reset the count that other trees
            // also report.
            bool isRootNode = Level == 0;
            if (isRootNode)
            {
                nodeCount = 0;
            }
            else
            {
                ++nodeCount;
            }
        }

        /// <summary>
        /// Only a level-0 node may clear its tree. The count goes back to 0.
        /// </summary>
        internal void ClearTree()
        {
            if (Level != 0)
            {
                throw new Exception(lvmxri.dykfqh(44928));
            }
            Children.Clear();
            Children = new List<OutlineNode>();
            nodeCount = 0;
        }

        internal int GetNodeCount()
        {
            return nodeCount;
        }

        /// <summary>
        /// When parentLevel is not this node's level, the call moves down through the last child
        /// until it reaches the node at parentLevel. The new child is then added at that level plus
        /// one. For example, on a root whose last child is at level 1, AddNode(t, 3, 1) adds a
        /// level-2 node under that child. The call throws if any node on the way has no children.
        /// It returns the shared count, not a count for this subtree.
        /// </summary>
        internal int AddNode(string title, int pageIndex, int parentLevel)
        {
            if (parentLevel != Level)
            {
                if (Children.Count == 0)
                {
                    throw new Exception(lvmxri.dykfqh(41029));
                }
                OutlineNode lastChild = Children[Children.Count - 1];
                lastChild.AddNode(title, pageIndex, parentLevel);
                return GetNodeCount();
            }
            Children.Add(new OutlineNode(Level + 1));
            OutlineNode node = Children[Children.Count - 1];
            node.Title = title.Replace(lvmxri.dykfqh(41035), string.Empty);
            node.Title = node.Title.Replace(lvmxri.dykfqh(41039), string.Empty);
            node.Title = node.Title.Replace(lvmxri.dykfqh(41033), string.Empty);
            node.Parent = this;
            node.PageIndex = pageIndex;
            // Links the new node to the sibling added before it, in both directions.
            if (Children.Count > 1)
            {
                node.PreviousSibling = Children[Children.Count - 2];
            }
            if (node.PreviousSibling != null)
            {
                node.PreviousSibling.NextSibling = node;
            }
            return GetNodeCount();
        }
    }
}
