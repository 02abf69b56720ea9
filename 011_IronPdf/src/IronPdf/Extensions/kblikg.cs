/*
 * Keeps a string-keyed Hashtable of kblikf entries and writes them to a stream. The first crynxp
 * lookup runs a one-time pass over four kblikf keys. xnckny then writes bytes from kbligr.yix for
 * a header and an opening, the shared kblijk.jxqbit separator and a jxqbiv.vwfbvf call. After that
 * comes each entry's own xnckny output in Hashtable order, then a footer and a final vwfbvf call.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class kblikg : kblijk, kbliji, kblijh, kblihk
	{
		private bool initialized;

		private readonly Hashtable entries;

		public kblikg(kblimc context)
			: base(context)
		{
			entries = new Hashtable();
		}

		private void EnsureDefaultEntries()
		{
			// Set before the lookups below, because each lookup calls crynxp, which would
			// otherwise call back into this method without end.
			initialized = true;
			if (!entries.ContainsKey(kblikf.xowmzu.yln()))
			{
				crynxp(kblikf.xowmzu);
			}
			if (!entries.ContainsKey(kblikf.xowmzr.yln()))
			{
				crynxp(kblikf.xowmzr);
			}
			if (!entries.ContainsKey(kblikf.xowmzs.yln()))
			{
				crynxp(kblikf.xowmzs);
			}
			if (!entries.ContainsKey(kblikf.xowmzt.yln()))
			{
				crynxp(kblikf.xowmzt);
			}
		}

		public kblikf crynxp(string key)
		{
			if (!initialized)
			{
				EnsureDefaultEntries();
			}
			if (entries.ContainsKey(key))
			{
				return (kblikf)entries[key];
			}
			// Unknown keys give null rather than an exception.
			return null;
		}

		public override void ywdgql(Stream stream)
		{
		}

		public virtual void xnckny(Stream stream)
		{
			byte[] header = kbligr.yix(kbljmn.uemyro("", 57360));
			stream.Write(header, 0, header.Length);
			byte[] opening = kbligr.yix(kbljmn.uemyro("", 57371));
			stream.Write(opening, 0, opening.Length);
			byte[] separator = kblijk.jxqbit;
			stream.Write(separator, 0, separator.Length);
			jxqbiv.vwfbvf(stream);
			foreach (kblikf entry in entries.Values)
			{
				entry.xnckny(stream);
			}
			byte[] footer = kbligr.yix(kbljmn.uemyro("", 58524));
			stream.Write(footer, 0, footer.Length);
			jxqbiv.vwfbvf(stream);
		}
	}
}
