/*
 * Collects entries without duplicates and writes them to a stream in insertion order. cqsxnl
 * registers an entry and returns its list index; uwxkqw later writes fixed byte markers, each
 * entry's own output and its index, then passes the stream to tospbw.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswoql : vswopr, vswopp, vswopo, vswonr
	{
		private static readonly byte[] prefixBytes;

		private static readonly byte[] openingBytes;

		public static readonly byte[] tospht;

		private readonly ArrayList entries = new ArrayList();

		public vswoql(vswosj document)
			: base(document)
		{
			// Seeds the list, so entries added by callers come after this one.
			entries.Add(new vswoqk(tospbw, vswqqf.ymnhmm(0)));
		}

		public int cqsxnl(vswoqk entry)
		{
			// A vswoqm is rewrapped as a vswoqk bound to tospbw before searching and storing.
			if (entry as vswoqm != null)
			{
				entry = new vswoqk(tospbw, (vswonb)(vswoqm)entry);
			}
			int index = -1;
			int position = vswqqf.ymnhmm(0);
			while (position < entries.Count)
			{
				// The scan never stops early, so the last equal position wins.
				if (entries[position].Equals(entry))
				{
					index = position;
				}
				position += vswqqf.ymnhmm(1);
			}
			// With no match, the entry is appended and gets the old count as its index.
			if (index == -1)
			{
				index = entries.Count;
				entries.Add(entry);
			}
			return index;
		}

		public override void yakeie(Stream stream)
		{
		}

		public void uwxkqw(Stream stream)
		{
			stream.Write(prefixBytes, vswqqf.ymnhmm(0), prefixBytes.Length);
			stream.Write(openingBytes, vswqqf.ymnhmm(0), openingBytes.Length);
			int index = vswqqf.ymnhmm(0);
			stream.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			byte[] indexBytes = vleurw(vswqqf.ymnhmm(0));
			stream.Write(indexBytes, vswqqf.ymnhmm(0), indexBytes.Length);
			// Each entry is framed by shared markers and tospht, then followed by its index bytes.
			while (index < entries.Count)
			{
				stream.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
				stream.Write(tospht, vswqqf.ymnhmm(0), tospht.Length);
				stream.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
				((vswoqk)entries[index]).uwxkqw(stream);
				stream.Write(vswopr.tospbt, vswqqf.ymnhmm(0), vswopr.tospbt.Length);
				indexBytes = vleurw(index);
				stream.Write(indexBytes, vswqqf.ymnhmm(0), indexBytes.Length);
				index += vswqqf.ymnhmm(1);
			}
			stream.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			tospbw.hlsdou(stream);
		}

		/// <summary>
		/// Builds the three byte arrays once, before the class is first used.
		/// </summary>
		static vswoql()
		{
			prefixBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 61633));
			openingBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 62561));
			tospht = vswomy.kcgeka(vswqqi.ymnhmw("", 60387));
		}
	}
}
