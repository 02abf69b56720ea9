/*
 * Keeps an ordered, duplicate-free list of fvdyks items and hands each one a position number.
 * fuwllm returns the stored position for an item already in the list, or appends the item and
 * returns its new position. fuwlll removes the item if it is present, which moves every later item
 * one place earlier. yprnwy writes nothing to the stream.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class fvdykv : fvdyis, fvdyiq, fvdyip, fvdygs
	{
		private static readonly byte[] firstMarker;

		private static readonly byte[] secondMarker;

		private static readonly byte[] thirdMarker;

		private static readonly byte[] fourthMarker;

		/// <summary>
		/// Item order is the numbering: a caller holding a number from fuwllm gets a different
		/// number for the same item after any earlier item is removed by fuwlll.
		/// </summary>
		private readonly ArrayList entries;

		private readonly ArrayList secondaryEntries;

		public fvdykv(fvdylk document)
			: base(document)
		{
			entries = new ArrayList();
			secondaryEntries = new ArrayList();
		}

		static fvdykv()
		{
			firstMarker = fvdyfz.xkbtls(fvedlo.igfdbp(507549));
			secondMarker = fvdyfz.xkbtls(fvedlo.igfdbp(507503));
			thirdMarker = fvdyfz.xkbtls(fvedlo.igfdbp(507516));
			fourthMarker = fvdyfz.xkbtls(fvedlo.igfdbp(507479));
		}

		public void fuwlll(fvdyks item)
		{
			int index = entries.IndexOf(item);
			if (index >= fvedlp.igfdbs(0))
			{
				entries.RemoveAt(index);
			}
		}

		public int fuwllm(fvdyks item)
		{
			if (entries.Contains(item))
			{
				// Duplicates are never appended; an item found here gets back the same number it
				// was given when first added.
				return entries.IndexOf(item) + 1;
			}
			entries.Add(item);
			// A newly added item returns Count, its one-based position, as does an item already
			// present; for an empty list the first item returns 1.
			return entries.Count;
		}

		public override void yprnwy(Stream stream)
		{
		}
	}
}
