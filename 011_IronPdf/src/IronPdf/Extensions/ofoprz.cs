/*
 * Node of an outline tree holding a title, page index, level and links to its parent and siblings.
 * A static counter shared by all instances counts the nodes made since the last root. Creating a
 * root-level node or calling Reset zeroes that counter, any other constructor call adds to it, and
 * TotalCount returns it. nuqasd follows last children down until it reaches the node whose level
 * equals the requested depth.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
internal partial class ofoprz
{
	internal List<ofoprz> children;

	private static int entryCount = 0;

	internal int level;

	internal int pageIndex;

	internal string label;

	internal string title;

	private ofoprz parent;

	private ofoprz previous;

	private ofoprz next;

	internal int PageNumber
	{
		get
		{
			return pageIndex + ofoxdg.ryfcoj(1);
		}
	}

	internal ofoprz(int depth)
	{
		level = depth;
		children = new List<ofoprz>();
		if (level == ofoxdg.ryfcoj(0)) entryCount = ofoxdg.ryfcoj(0); else entryCount += ofoxdg.ryfcoj(1);
	}

	internal void Reset()
	{
		// Only the root may be reset; a node at any other level throws.
		if (level != ofoxdg.ryfcoj(0))
		{
			throw new Exception(ofoxdf.ryfcoj(16011));
		}
		children.Clear();
		children = new List<ofoprz>();
		entryCount = ofoxdg.ryfcoj(0);
	}

	internal int TotalCount()
	{
		return entryCount;
	}

	internal int nuqasd(string text, int page, int depth)
	{
		if (depth != level)
		{
			// Descending needs a last child, so a node without children throws.
			if (children.Count == ofoxdg.ryfcoj(0))
			{
				throw new Exception(ofoxdf.ryfcoj(16112));
			}
			ofoprz last = children[children.Count - ofoxdg.ryfcoj(1)];
			last.nuqasd(text, page, depth);
			return TotalCount();
		}
		// The last child is the slot being filled, so children must not be empty here. The child
		// appended below becomes the slot for the next entry at this depth.
		ofoprz entry = children[children.Count - ofoxdg.ryfcoj(1)];
		entry.title = text.Replace(ofoxdf.ryfcoj(16118), string.Empty);
		entry.title = entry.title.Replace(ofoxdf.ryfcoj(16116), string.Empty);
		entry.title = entry.title.Replace(ofoxdf.ryfcoj(16114), string.Empty);
		entry.pageIndex = page;
		entry.parent = this;
		bool hasPrevious = children.Count > ofoxdg.ryfcoj(1);
		children.Add(new ofoprz(level + ofoxdg.ryfcoj(1)));
		if (hasPrevious)
		{
			entry.previous = children[children.Count - ofoxdg.ryfcoj(7)];
		}
		if (entry.previous != null)
		{
			// Links the earlier sibling forward, so entries at one level can be walked in order.
			entry.previous.next = entry;
		}
		return TotalCount();
	}
}
}
