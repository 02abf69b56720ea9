/*
 * Collects page references and groups them under reserved node references, then writes the node
 * dictionaries level by level until a single node remains and becomes the root. While pages are
 * added, a new node is reserved each time the page count reaches a multiple of maxKids, so each
 * node covers the next run of pages. Reordering with ecevrq(int[]) and replacing the root with
 * ecevrr both throw once the node count passes the mkhgyn(1) limit. ecevrq() then builds the tree
 * from the collected lists.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions;

internal sealed class oqlgbb
{
	private readonly oqlgcj document;

	private oqlgak root;

	/// <summary>
	/// Kids allowed per node; ecevrr replaces it with the limit from mkhgyn(1778).
	/// </summary>
	private int maxKids = oqlkwl.mkhgyn(14);

	/// <summary>
	/// Page references in their final order.
	/// </summary>
	private readonly ArrayList pages = new ArrayList();

	/// <summary>
	/// Lowest-level node references, one reserved for each run of maxKids pages.
	/// </summary>
	private readonly ArrayList nodes = new ArrayList();

	internal oqlgak wlbukg
	{
		get
		{
			return root;
		}
		private set
		{
			root = value;
		}
	}

	internal oqlgbb(oqlgcj document)
	{
		this.document = document;
	}

	internal void ecevrq(oqlfzt page)
	{
		// With maxKids 4, a node is reserved at the first, fifth and ninth page.
		if (pages.Count % maxKids == 0)
		{
			nodes.Add(document.hbriwn);
		}
		oqlgak parent = (oqlgak)nodes[nodes.Count - oqlkwl.mkhgyn(1)];
		page.ptsxbz(oqlgaq.ttmctw, (oqlgav)parent);
		oqlgak reference = document.hbriws;
		// The page is written under a freshly reserved reference only after its parent link is
		// set.
		document.aobkwj(page, reference);
		pages.Add(reference);
	}

	/// <summary>
	/// Appends the reference without reserving a node or setting a parent.
	/// </summary>
	internal void ecevrq(oqlgak pageReference)
	{
		pages.Add(pageReference);
	}

	/// <summary>
	/// Like the dictionary overload, but returns the current node so the caller can set the page's
	/// parent itself.
	/// </summary>
	internal oqlgak avgt(oqlgak pageReference)
	{
		if (pages.Count % maxKids == 0)
		{
			nodes.Add(document.hbriwn);
		}
		pages.Add(pageReference);
		return (oqlgak)nodes[nodes.Count - oqlkwl.mkhgyn(1)];
	}

	internal int ecevrq(int[] order)
	{
		if (order == null)
		{
			return pages.Count;
		}
		if (nodes.Count > oqlkwl.mkhgyn(1))
		{
			throw new oqlfqs(oqlkwk.mkhgyn(297051));
		}
		if (order.Length != pages.Count)
		{
			throw new oqlfqs(oqlkwk.mkhgyn(297201));
		}
		int count = pages.Count;
		bool[] used = new bool[count];
		// Checks that the order is a permutation: every entry is a page number in range and none
		// repeats.
		for (int index = oqlkwl.mkhgyn(0); index < count; index += oqlkwl.mkhgyn(1))
		{
			int pageNumber = order[index];
			if (pageNumber < oqlkwl.mkhgyn(1) || pageNumber > count)
			{
				throw new oqlfqs(string.Format(oqlkwk.mkhgyn(297252), count, pageNumber));
			}
			if (used[pageNumber - oqlkwl.mkhgyn(1)])
			{
				throw new oqlfqs(string.Format(oqlkwk.mkhgyn(297323), pageNumber));
			}
			used[pageNumber - oqlkwl.mkhgyn(1)] = oqlkwl.mkhgyn(1) != 0;
		}
		object[] original = pages.ToArray();
		// Copies from a snapshot so that entries are not read after they have been overwritten.
		for (int index = oqlkwl.mkhgyn(0); index < count; index += oqlkwl.mkhgyn(1))
		{
			pages[index] = original[order[index] - oqlkwl.mkhgyn(1)];
		}
		return count;
	}

	internal void ecevrr(oqlgak rootReference)
	{
		// The tree keeps the given root as its only node, and maxKids changes even when the
		// reference is null.
		if (nodes.Count > oqlkwl.mkhgyn(1))
		{
			throw new Exception(oqlkwk.mkhgyn(297380));
		}
		if (rootReference != null)
		{
			nodes.Clear();
			wlbukg = rootReference;
			nodes.Add(rootReference);
		}
		maxKids = oqlkwl.mkhgyn(1778);
	}

	internal oqlgak ecevrq()
	{
		// An empty page list cannot form a tree and throws IOException.
		if (pages.Count == 0)
		{
			throw new IOException(oqlkwk.mkhgyn(297454));
		}
		// Each pass writes one level, and pagesPerNode grows by maxKids per pass. With maxKids 4
		// and 10 pages, three nodes get 4, 4 and 2 kids and all point to one new parent. The next
		// pass writes that parent with three kids and, because it is the only node, returns it as
		// the root.
		int pagesPerNode = oqlkwl.mkhgyn(1);
		ArrayList children = pages;
		ArrayList level = nodes;
		ArrayList parents = new ArrayList();
		while (true)
		{
			pagesPerNode *= maxKids;
			int kidsPerNode = maxKids;
			int lastKids = children.Count % maxKids;
			if (lastKids == 0)
			{
				lastKids = maxKids;
			}
			for (int index = oqlkwl.mkhgyn(0); index < level.Count; index += oqlkwl.mkhgyn(1))
			{
				int pageCount = pagesPerNode;
				int kidCount;
				if (index == level.Count - oqlkwl.mkhgyn(1))
				{
					kidCount = lastKids;
					// The last node holds the remainder of all pages, or a full count when they
					// divide evenly.
					pageCount = pages.Count % pagesPerNode;
					if (pageCount == 0)
					{
						pageCount = pagesPerNode;
					}
				}
				else
				{
					kidCount = kidsPerNode;
				}
				oqlfzt node = new oqlfzt(oqlgaq.ttmcby);
				oqlfza kids = new oqlfza();
				kids.ksyvgn.AddRange(children.GetRange(index * kidsPerNode, kidCount));
				node.ptsxbz(oqlgaq.ttmcqc, (oqlgav)kids);
				node.ptsxbz(oqlgaq.ttmciz, (oqlgav)new oqlgat(pageCount));
				// Nodes on a level with several nodes get a parent reserved every maxKids nodes; a
				// lone node is the root and gets the ttmcpt entry instead of a parent.
				if (level.Count > oqlkwl.mkhgyn(1))
				{
					if (index % maxKids == 0)
					{
						parents.Add(document.hbriwn);
					}
					node.ptsxbz(oqlgaq.ttmctw, (oqlgav)parents[index / maxKids]);
				}
				else
				{
					node.ptsxbz(oqlgaq.ttmcpt, (oqlgav)new oqlgcb(oqlfqr.qkiqoo));
				}
				document.aobkwj(node, (oqlgak)level[index]);
			}
			if (level.Count == oqlkwl.mkhgyn(1))
			{
				wlbukg = (oqlgak)level[oqlkwl.mkhgyn(0)];
				return wlbukg;
			}
			children = level;
			level = parents;
			parents = new ArrayList();
		}
	}
}
