/*
 * Holds the state of one import from a source document into a target. It keeps a map from external
 * IDs to entries, keyed by each ID's string form. It also keeps a page array sized from the target
 * and addressed by page numbers that start at one.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class ImportContext
{
	private readonly Dictionary<string, vswput> entries = new Dictionary<string, vswput>();

	private readonly vswppf.gakfwp targetInfo;

	private readonly vswppf sourceDocument;

	private readonly vswpue[] pages;

	public vswput this[vswppx externalID]
	{
		get
		{
			// Reading an ID that was never set throws KeyNotFoundException, so call HasEntry first
			// when the ID may be missing.
			return entries[externalID.ToString()];
		}
	}

	public vswppf LinkedDocument
	{
		get
		{
			// Returns null unless the target info flag is set.
			if (!targetInfo.gsbwjo)
			{
				return null;
			}
			return targetInfo.gsbwjp;
		}
	}

	public vswppf SourceDocument => sourceDocument;

	public ImportContext(vswppf source, vswppf target)
	{
		if (source == null)
		{
			throw new ArgumentNullException(vswqqi.ymnhmw("", 62031));
		}
		if (target == null)
		{
			throw new ArgumentNullException(vswqqi.ymnhmw("", 60086));
		}
		sourceDocument = source;
		targetInfo = target.exasje;
		pages = new vswpue[target.exasju];
	}

	public void SetEntry(vswppx id, vswput entry)
	{
		// Setting an ID that already exists replaces its earlier entry.
		entries[id.ToString()] = entry;
	}

	public bool HasEntry(vswppx id)
	{
		return entries.ContainsKey(id.ToString());
	}

	public vswpue GetPage(int number)
	{
		// Page numbers start at one. Zero, or a number larger than the array length, throws
		// IndexOutOfRangeException.
		return pages[number - vswqqf.ymnhmm(1)];
	}

	public void SetPage(int number, vswpue page)
	{
		pages[number - vswqqf.ymnhmm(1)] = page;
	}
}
