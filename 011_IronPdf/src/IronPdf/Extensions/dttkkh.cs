/*
 * Keeps a list of entries with no duplicates and writes them to a stream. The constructor seeds
 * the list with one entry built from pelrnd. cmenms returns the index of a matching entry, adding
 * the entry first if no match exists. tubjbn writes header bytes, then a framed block for each
 * entry the loop visits, then pelrnd's own output.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class dttkkh : dttkhu, dttkhv, dttkhk, dttkhj
	{
		private static byte[] headerBytes;

		private static byte[] listStartBytes;

		public static byte[] pelrvh;

		private System.Collections.ArrayList entries = new System.Collections.ArrayList();

		public dttkkh(dttkhx owner) : base(owner)
		{
			entries.Add(new dttkkg(pelrnd, dttmln.egwpxv(0)));
		}

		/// <summary>
		/// This stream overload writes nothing; tubjbn does the actual output.
		/// </summary>
		public override void yslbbf(System.IO.Stream stream)
		{
		}

		public int cmenms(dttkkg entry)
		{
			dttkki f = entry as dttkki;
			// A dttkki is wrapped with pelrnd first, so it is compared and stored in the same form
			// as the seeded entry.
			if (f != null)
			{
				entry = new dttkkg(pelrnd, f);
			}
			int num = -1;
			for (int i = dttmln.egwpxv(0); i < entries.Count; i += dttmln.egwpxv(2))
			{
				// There is no break, so if several entries match, the last matching index is kept.
				if (entries[i].Equals(entry))
				{
					num = i;
				}
			}
			if (num == -1)
			{
				// The index is read before Add, so it is the position of the entry just appended.
				num = entries.Count;
				entries.Add(entry);
			}
			return num;
		}

		public virtual void tubjbn(System.IO.Stream stream)
		{
			stream.Write(headerBytes, dttmln.egwpxv(0), headerBytes.Length);
			byte[] bytes = yslbbf(dttmln.egwpxv(0));
			stream.Write(bytes, dttmln.egwpxv(0), bytes.Length);
			stream.Write(dttkhu.pelrmz, dttmln.egwpxv(0), dttkhu.pelrmz.Length);
			stream.Write(listStartBytes, dttmln.egwpxv(0), listStartBytes.Length);
			for (int i = dttmln.egwpxv(0); i < entries.Count; i += dttmln.egwpxv(2))
			{
				stream.Write(dttkhu.pelrmz, dttmln.egwpxv(0), dttkhu.pelrmz.Length);
				stream.Write(pelrvh, dttmln.egwpxv(0), pelrvh.Length);
				bytes = yslbbf(i);
				stream.Write(bytes, dttmln.egwpxv(0), bytes.Length);
				// This cast holds because the constructor and cmenms add only dttkkg instances.
				dttkkg entry = (dttkkg)entries[i];
				entry.tubjbn(stream);
				stream.Write(dttkhu.pelrnc, dttmln.egwpxv(0), dttkhu.pelrnc.Length);
				stream.Write(dttkhu.pelrna, dttmln.egwpxv(0), dttkhu.pelrna.Length);
			}
			stream.Write(dttkhu.pelrna, dttmln.egwpxv(0), dttkhu.pelrna.Length);
			// pelrnd writes its part only after the list's closing bytes.
			pelrnd.uerovo(stream);
		}
	}
}
