/*
 * Builds an in-memory outline tree from a document's catalog and turns it into a PdfOutline. The
 * constructor stores the source and at once calls LoadOutline. LoadOutline finds the outlines
 * dictionary and its first item, then hands them to the aqvgnt overload that takes the root node
 * by reference. aqvgnt(PdfDocument) asks the tree to fill a list of bookmarks and wraps it with
 * the document, while the parameterless aqvgnt forwards to the tree's own nuqasd.
 * FindNamedDestination resolves an item's name through the catalog's name dictionaries.
 */
using System;
using System.Drawing.Imaging;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
internal partial class ofopry : IDisposable
{
	private int[] pageIndices;

	public ofotnq vftbtz;

	/// <summary>
	/// Root node of the outline. Creating it at the root level also zeroes the node counter that
	/// every ofoprz shares.
	/// </summary>
	internal ofoprz outlineTree = new ofoprz(ofoxdg.ryfcoj(0));

	internal ofopry(ofotnq source)
	{
		vftbtz = source;
		// Loading runs inside the constructor, so outlineTree is already filled when either aqvgnt
		// is called.
		LoadOutline();
	}

	public void Dispose()
	{
	}

	public PdfOutline aqvgnt(PdfDocument document)
	{
		List<PdfBookMark> bookmarks = new List<PdfBookMark>();
		outlineTree.nuqasd(bookmarks);
		return new PdfOutline(bookmarks, document);
	}

	public void aqvgnt()
	{
		outlineTree.nuqasd();
	}

	internal int LoadOutline()
	{
		int level = ofoxdg.ryfcoj(0);
		int position = ofoxdg.ryfcoj(0);
		ofotnp outlines = (ofotnp)((ofotnp)vftbtz.bbusnx.bddpjo).lfwpcx.awif(ofoxdf.ryfcoj(16371));
		// When the outlines entry is absent, the tree stays as a bare root and the method returns
		// at once.
		if (outlines == null)
		{
			return ofoxdg.ryfcoj(0);
		}
		ofotnp firstItem = (ofotnp)outlines.lfwpcx.awif(ofoxdf.ryfcoj(16329));
		// An outlines dictionary without a first item is handled the same way as a missing one.
		if (firstItem == null)
		{
			return ofoxdg.ryfcoj(0);
		}
		return aqvgnt(ref outlineTree, level, position, firstItem, ofoxdg.ryfcoj(0));
	}

	/// <summary>
	/// Searches the root's own names when it has no kids, otherwise its kids and one level below
	/// them, and no deeper. Any exception during the lookup, such as a failed cast, is swallowed
	/// and gives null.
	/// </summary>
	private ofotof FindNamedDestination(ofotnp item)
	{
		try
		{
			string name = item.lfwpcx.cllmof(ofoxdf.ryfcoj(16193));
			if (name == null)
			{
				return null;
			}
			ofotnp names = ((ofotnp)vftbtz.bbusnx.bddpjo).lfwpcx.awib(ofoxdf.ryfcoj(16219));
			ofotnp destinations = names != null ? names.lfwpcx.awib(ofoxdf.ryfcoj(16212)) : null;
			ofotnj kids = destinations != null ? destinations.lfwpcx.awhz(ofoxdf.ryfcoj(16045)) : null;
			// A root node without kids keeps its names array directly.
			ofotnj rootEntries = kids == null && destinations != null ? destinations.lfwpcx.awhz(ofoxdf.ryfcoj(16219)) : null;
			// Each element is compared by its ToString text, so a name matches only when the texts
			// are exactly equal.
			for (int i = ofoxdg.ryfcoj(0); rootEntries != null && i < rootEntries.pywvlo.Count; i += ofoxdg.ryfcoj(1))
			{
				if (rootEntries.pywvlo[i].ToString() == name)
				{
					// The element after a matching name is a reference, and its target dictionary
					// is searched for the destination entry.
					ofotnp target = (ofotnp)((ofotsd)rootEntries.pywvlo[i + ofoxdg.ryfcoj(1)]).qxsmqt;
					return target.lfwpcx.awif(ofoxdf.ryfcoj(16039));
				}
			}
			for (int index = ofoxdg.ryfcoj(0); kids != null && index < kids.pywvlo.Count; index += ofoxdg.ryfcoj(1))
			{
				ofotnp node = (ofotnp)((ofotsd)kids.pywvlo[index]).qxsmqt;
				ofotnj entries = node.lfwpcx.awhz(ofoxdf.ryfcoj(16219));
				if (entries != null)
				{
					for (int i = ofoxdg.ryfcoj(0); i < entries.pywvlo.Count; i += ofoxdg.ryfcoj(1))
					{
						if (entries.pywvlo[i].ToString() == name)
						{
							ofotnp target = (ofotnp)((ofotsd)entries.pywvlo[i + ofoxdg.ryfcoj(1)]).qxsmqt;
							return target.lfwpcx.awif(ofoxdf.ryfcoj(16039));
						}
					}
				}
				else
				{
					ofotnj childKids = node.lfwpcx.awhz(ofoxdf.ryfcoj(16045));
					// If a kid has neither a names array nor kids of its own, childKids is null
					// here; the exception is caught below and the lookup gives null.
					for (int childIndex = ofoxdg.ryfcoj(0); childIndex < childKids.pywvlo.Count; childIndex += ofoxdg.ryfcoj(1))
					{
						ofotnp child = (ofotnp)((ofotsd)childKids.pywvlo[childIndex]).qxsmqt;
						ofotnj childEntries = child.lfwpcx.awhz(ofoxdf.ryfcoj(16219));
						for (int i = ofoxdg.ryfcoj(0); i < childEntries.pywvlo.Count; i += ofoxdg.ryfcoj(1))
						{
							if (childEntries.pywvlo[i].ToString() == name)
							{
								ofotnp target = (ofotnp)((ofotsd)childEntries.pywvlo[i + ofoxdg.ryfcoj(1)]).qxsmqt;
								return target.lfwpcx.awif(ofoxdf.ryfcoj(16039));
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
}
