/*
 * Keeps an ordered list of entries without duplicates and writes them to a stream. The constructor
 * seeds the list with one entry. hquofk returns an entry's position and appends it if it is new.
 * xnckny writes header bytes and separators, then each entry tagged with its list index, and hands
 * the end of the output to jxqbiv.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblike : kblijk, kbliji, kblijh, kblihk
	{
		private static readonly byte[] headerBytes;

		private static readonly byte[] firstEntryBytes;

		public static readonly byte[] jxqbos;

		private readonly ArrayList entries = new ArrayList();

		public kblike(kblimc owner) : base(owner)
		{
			entries.Add(new kblikd(jxqbiv, kbljmm.ohbdnm(0)));
		}

		public int hquofk(kblikd entry)
		{
			// A kblikf is rewrapped as a plain kblikd tied to jxqbiv before it is compared or
			// stored.
			if (entry is kblikf)
			{
				entry = new kblikd(jxqbiv, (kbligu)entry);
			}
			int i = -1;
			// The loop never breaks, so the last matching position is kept.
			for (int j = kbljmm.ohbdnm(0); j < entries.Count; j += kbljmm.ohbdnm(1))
			{
				if (!entries[j].Equals(entry))
				{
					continue;
				}
				i = j;
			}
			if (i == -1)
			{
				// The new entry's index is the old count: with only the seeded entry, a new entry
				// gets 1, and passing an equal entry again returns 1.
				i = entries.Count;
				entries.Add(entry);
			}
			return i;
		}

		public override void ywdgql(Stream vun)
		{
		}

		public virtual void xnckny(Stream output)
		{
			output.Write(headerBytes, kbljmm.ohbdnm(0), headerBytes.Length);
			byte[] bytes = cvudhc(kbljmm.ohbdnm(0));
			output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
			output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
			output.Write(firstEntryBytes, kbljmm.ohbdnm(0), firstEntryBytes.Length);
			// Entries are written in list order with their own index, so the positions returned by
			// hquofk match the written sequence.
			for (int index = kbljmm.ohbdnm(0); index < entries.Count; index += kbljmm.ohbdnm(1))
			{
				output.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
				output.Write(jxqbos, kbljmm.ohbdnm(0), jxqbos.Length);
				bytes = cvudhc(index);
				output.Write(bytes, kbljmm.ohbdnm(0), bytes.Length);
				((kblikd)entries[index]).xnckny(output);
				output.Write(kblijk.jxqbis, kbljmm.ohbdnm(0), kblijk.jxqbis.Length);
				output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
			}
			output.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
			jxqbiv.vwfbvf(output);
		}

		static kblike()
		{
			headerBytes = kbligr.yix(kbljmn.uemyro("", 62735));
			firstEntryBytes = kbligr.yix(kbljmn.uemyro("", 61782));
			jxqbos = kbligr.yix(kbljmn.uemyro("", 63310));
		}
	}
}
