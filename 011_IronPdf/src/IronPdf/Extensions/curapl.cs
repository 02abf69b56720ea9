/*
 * Collects page references and, once every page has been added, writes a balanced tree of
 * intermediate nodes above them through the curaqt writer. xerepg and xerepi reserve a parent
 * reference from writer.xjybsr each time the kid count reaches a multiple of maxKids, so each run
 * of maxKids pages shares one parent. xerepl later writes those reserved parents and builds higher
 * levels the same way until a single node remains, which becomes ioguot. xerepj and xerepk only
 * work while at most one parent has been reserved, so they belong before more than one group of
 * pages exists.
 */
#region

using System;
using System.Collections;
using System.IO;

#endregion

namespace IronPdf.Extensions;

internal sealed class curapl
{
    private readonly curaqt writer;
    private curaou rootReference;
    /// <summary>
    /// Fan-out: how many kids are grouped under one node at every level; xerepk replaces it with
    /// another constant.
    /// </summary>
    private int maxKids = curcik.emplcv(15);
    private readonly ArrayList kids = new();
    /// <summary>
    /// References reserved for the first level of nodes, one per group of maxKids kids; xerepl
    /// writes objects under them.
    /// </summary>
    private readonly ArrayList parents = new();

    internal curapl(curaqt objectWriter)
    {
        writer = objectWriter;
    }

    internal void xerepg(curaod page)
    {
        // A count that is a multiple of maxKids, including zero for the first page, starts a new
        // group. With a fan-out of 10, kids 0–9 share the first parent and kid 10 reserves the
        // second.
        if (kids.Count % maxKids == 0)
        {
            parents.Add(writer.xjybsr);
        }

        var parent = (curaou)parents[parents.Count - curcik.emplcv(1)];
        // The parent key is set before the page is written, so the written page already points at
        // its group's node.
        page.nfwtpl(curapa.swfksr, parent);
        var pageReference = writer.xjybth;
        writer.jedwid(page, pageReference);
        kids.Add(pageReference);
    }

    /// <summary>
    /// Appends without reserving a parent, but the count still advances, so the boundary check in
    /// xerepg and xerepi counts this reference too.
    /// </summary>
    internal void xereph(curaou pageReference)
    {
        kids.Add(pageReference);
    }

    /// <summary>
    /// Same grouping rule as xerepg, for a page the caller writes itself: the returned parent
    /// reference is for the caller to store in that page.
    /// </summary>
    internal curaou xerepi(curaou pageReference)
    {
        if (kids.Count % maxKids == 0)
        {
            parents.Add(writer.xjybsr);
        }

        kids.Add(pageReference);
        return (curaou)parents[parents.Count - curcik.emplcv(1)];
    }

    /// <summary>
    /// order is a 1-based permutation: slot i receives the kid currently at order[i]-1. Null leaves
    /// the kids unchanged; either way the kid count is returned.
    /// </summary>
    internal int xerepj(int[] order)
    {
        if (order == null)
        {
            return kids.Count;
        }

        // Pages already carry their parent key. Moving kids between groups would list a page under
        // a node other than its own parent, so reordering needs a single group.
        if (parents.Count > curcik.emplcv(1))
        {
            throw new curafc(curcin.empldf("", 59189));
        }

        if (order.Length != kids.Count)
        {
            throw new curafc(curcin.empldf("", 60889));
        }

        var count = kids.Count;
        var seen = new bool[count];
        for (var index = curcik.emplcv(0); index < count; index += curcik.emplcv(1))
        {
            var pageNumber = order[index];
            if (pageNumber < curcik.emplcv(1) || pageNumber > count)
            {
                throw new curafc(string.Format(curcin.empldf("", 61487), count, pageNumber));
            }

            if (seen[pageNumber - curcik.emplcv(1)])
            {
                throw new curafc(string.Format(curcin.empldf("", 59954), pageNumber));
            }

            seen[pageNumber - curcik.emplcv(1)] = curcik.emplcv(1) != 0;
        }

        // Reads come from this snapshot so earlier writes can't overwrite later sources. Example:
        // order {2,3,1} over [A,B,C] gives [B,C,A].
        var original = kids.ToArray();
        for (var index = curcik.emplcv(0); index < count; index += curcik.emplcv(1))
        {
            kids[index] = original[order[index] - curcik.emplcv(1)];
        }

        return count;
    }

    internal void xerepk(curaou root)
    {
        // Replacing the root is refused once pages span more than one parent.
        if (parents.Count > curcik.emplcv(1))
        {
            throw new Exception(curcin.empldf("", 62677));
        }

        // A non-null root becomes the only first-level parent and the result of ioguot. Kids added
        // afterwards attach to it until the new fan-out is reached.
        if (root != null)
        {
            ioguot = root;
            parents.Clear();
            parents.Add(root);
        }

        maxKids = curcik.emplcv(4216);
    }

    /// <summary>
    /// Call after all pages are added; an empty list throws IOException. With fan-out 10 and 25
    /// kids, level one writes three nodes holding 10, 10 and 5 kids (counts 10, 10, 5), all
    /// pointing to one new node. Level two writes that node with 3 kids and count 25, and it
    /// becomes the root.
    /// </summary>
    internal curaou xerepl()
    {
        if (kids.Count == 0)
        {
            throw new IOException(curcin.empldf("", 61329));
        }

        var leavesPerNode = curcik.emplcv(1);
        var children = kids;
        var nodes = parents;
        var nextNodes = new ArrayList();

        while (true)
        {
            // Leaves under one full node grow by a factor of maxKids per level: maxKids, then
            // maxKids², and so on.
            leavesPerNode *= maxKids;
            var childrenPerNode = maxKids;
            var lastChildren = children.Count % maxKids;
            if (lastChildren == 0)
            {
                lastChildren = maxKids;
            }

            for (var index = curcik.emplcv(0); index < nodes.Count; index += curcik.emplcv(1))
            {
                var leaves = leavesPerNode;
                int childCount;
                if (index == nodes.Count - curcik.emplcv(1))
                {
                    childCount = lastChildren;
                    // Every earlier node is full, so the last node's leaf count is the remainder
                    // of the total, or a full share when the division is exact.
                    leaves = kids.Count % leavesPerNode;
                    if (leaves == 0)
                    {
                        leaves = leavesPerNode;
                    }
                }
                else
                {
                    childCount = childrenPerNode;
                }

                var node = new curaod(curapa.swfkat);
                node.nfwtpl(curapa.swfkhu, new curapd(leaves));
                var kidArray = new curank();
                kidArray.gkalvg.AddRange(children.GetRange(index * childrenPerNode, childCount));
                node.nfwtpl(curapa.swfkox, kidArray);

                // More than one node means another level is needed: a next-level reference is
                // reserved every maxKids nodes, and each node points to its group's one. A lone
                // node is the root and gets the extra key instead.
                if (nodes.Count > curcik.emplcv(1))
                {
                    if (index % maxKids == 0)
                    {
                        nextNodes.Add(writer.xjybsr);
                    }

                    node.nfwtpl(curapa.swfksr, (curaou)nextNodes[index / maxKids]);
                }
                else
                {
                    node.nfwtpl(curapa.swfkoo, new curaql(curafb.uqduzg));
                }

                writer.jedwid(node, (curaou)nodes[index]);
            }

            if (nodes.Count == curcik.emplcv(1))
            {
                ioguot = (curaou)nodes[curcik.emplcv(0)];
                return ioguot;
            }

            // Each finished level becomes the children of the next, and the reserved references
            // become the nodes to write.
            children = nodes;
            nodes = nextNodes;
            nextNodes = new ArrayList();
        }
    }

    internal curaou ioguot
    {
        get => rootReference;
        private set => rootReference = value;
    }
}
