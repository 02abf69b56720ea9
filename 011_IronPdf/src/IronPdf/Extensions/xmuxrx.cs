/*
 * Keeps an ordered list of xmuxru entries in which each entry appears once and is identified by
 * its 1-based position; yladgd writes nothing to the stream.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxrx : xmuxpu, xmuxps, xmuxpr, xmuxnu
	{
		private static readonly byte[] encodedBytes1;

		private static readonly byte[] encodedBytes2;

		private static readonly byte[] encodedBytes3;

		private static readonly byte[] encodedBytes4;

		private readonly ArrayList entries;

		private readonly ArrayList secondaryEntries;

		public xmuxrx(xmuxsm owner)
			: base(owner)
		{
			entries = new ArrayList();
			secondaryEntries = new ArrayList();
		}

		/// <summary>
		/// Removing an entry shifts every later entry down, so positions that kenado returned
		/// earlier for those entries drop by one.
		/// </summary>
		public void kenadn(xmuxru entry)
		{
			int index = entries.IndexOf(entry);
			if (index >= xmuzqi.dmgoao(0))
			{
				entries.RemoveAt(index);
			}
		}

		/// <summary>
		/// For a list [a, b], passing b returns 2 without growing the list, while passing c appends
		/// it and returns 3.
		/// </summary>
		public int kenado(xmuxru entry)
		{
			if (entries.Contains(entry))
			{
				return entries.IndexOf(entry) + 1;
			}
			entries.Add(entry);
			return entries.Count;
		}

		public override void yladgd(Stream stream)
		{
		}
	}
}
