/*
 * Collects seytxi entries in an ordered list without duplicates and writes them to a stream in two
 * blocks. Entries join through ojrosx, which returns a 1-based position, and leave through ojrosw.
 * sxqufl first writes a block holding the seytxm children and then the entries themselves. It then
 * writes a second block that lists the entries again as short records built from kuwxku and
 * kuwxkw. base.wvqvlu.xtxckd is called after the headers, closing markers and single records.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytxl : seytvi, seytvg, seytvf, seytti
	{
		private static readonly byte[] entryPrefix;

		private static readonly byte[] referenceSeparator;

		private static readonly byte[] tableHeader;

		private static readonly byte[] listHeader;

		/// <summary>
		/// List position plus one is the number ojrosx hands out, so the order must stay stable
		/// between adding entries and writing them.
		/// </summary>
		private readonly ArrayList entries;

		/// <summary>
		/// sxqufl casts these items to seytxm, so storing any other type here makes that cast fail
		/// at write time.
		/// </summary>
		private readonly ArrayList children;

		static seytxl()
		{
			entryPrefix = seytsp.dvydvm(seyvvz.vgnykm("", 62558));
			referenceSeparator = seytsp.dvydvm(seyvvz.vgnykm("", 62971));
			listHeader = seytsp.dvydvm(seyvvz.vgnykm("", 63030));
			tableHeader = seytsp.dvydvm(seyvvz.vgnykm("", 60511));
		}

		public seytxl(seytya document)
			: base(document)
		{
			entries = new ArrayList();
			children = new ArrayList();
		}

		/// <summary>
		/// Removing shifts later entries down by one, so numbers ojrosx returned earlier for those
		/// entries no longer match their position.
		/// </summary>
		public void ojrosw(seytxi entry)
		{
			int num = entries.IndexOf((object)entry);
			if (num >= seyvvw.vgnykc(0))
			{
				entries.RemoveAt(num);
			}
		}

		/// <summary>
		/// Adds the entry once and returns its 1-based position: with three entries held, a new one
		/// returns 4, and passing the second one again returns 2 without adding it.
		/// </summary>
		public int ojrosx(seytxi entry)
		{
			if (entries.Contains((object)entry))
			{
				return entries.IndexOf((object)entry) + 1;
			}
			entries.Add((object)entry);
			return entries.Count;
		}

		public override void ydujlp(Stream stream)
		{
		}

		public void sxqufl(Stream stream)
		{
			stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			stream.Write(listHeader, seyvvw.vgnykc(0), listHeader.Length);
			base.wvqvlu.xtxckd(stream);
			for (int i = seyvvw.vgnykc(0); i < children.Count; i += seyvvw.vgnykc(1))
			{
				((seytxm)children[i]).sxqufl(stream);
				base.wvqvlu.xtxckd(stream);
			}
			for (int j = seyvvw.vgnykc(0); j < entries.Count; j += seyvvw.vgnykc(1))
			{
				seytxi entry = (seytxi)entries[j];
				// The entry receives whatever xtxckb returns at this point, after the earlier
				// children and entries have been written, and only then writes itself.
				entry.kuwxlb(base.wvqvlu.xtxckb());
				entry.sxqufl(stream);
				base.wvqvlu.xtxckd(stream);
			}
			stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
			base.wvqvlu.xtxckd(stream);
			stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			stream.Write(tableHeader, seyvvw.vgnykc(0), tableHeader.Length);
			base.wvqvlu.xtxckd(stream);
			// Runs after the first loop, so kuwxlb has already been called on these entries by the
			// time kuwxku and kuwxkw are read here.
			for (int k = seyvvw.vgnykc(0); k < entries.Count; k += seyvvw.vgnykc(1))
			{
				seytxi entry = (seytxi)entries[k];
				stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
				stream.Write(entryPrefix, seyvvw.vgnykc(0), entryPrefix.Length);
				stream.Write(seytxi.wvqvsg, seyvvw.vgnykc(0), seytxi.wvqvsg.Length);
				byte[] array = base.bgjgtu(entry.kuwxku());
				stream.Write(array, seyvvw.vgnykc(0), array.Length);
				stream.Write(referenceSeparator, seyvvw.vgnykc(0), referenceSeparator.Length);
				// The middle number comes from seyvvw.vgnykc(0) rather than from the entry.
				array = base.bgjgtu(seyvvw.vgnykc(0));
				stream.Write(array, seyvvw.vgnykc(0), array.Length);
				stream.Write(seytxi.wvqvsi, seyvvw.vgnykc(0), seytxi.wvqvsi.Length);
				array = base.bgjgtu(entry.kuwxkw());
				stream.Write(array, seyvvw.vgnykc(0), array.Length);
				stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
				base.wvqvlu.xtxckd(stream);
			}
			// Closes the block opened before tableHeader.
			stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
			base.wvqvlu.xtxckd(stream);
		}
	}
}
