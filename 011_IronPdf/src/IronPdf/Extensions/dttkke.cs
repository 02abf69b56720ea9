/*
 * Keeps an ordered list of colors, seeded with two entries, and hands out their indices. dtbrge
 * finds or appends a color. tubjbn writes opening bytes, the header, each color in full and
 * closing bytes, then passes the stream to pelrnd.
 */
using System;
using System.Collections;
using System.IO;
#nullable enable

namespace IronPdf.Extensions
{
	internal class dttkke : dttkhu, dttkhv, dttkhk, dttkhj
	{
		private ArrayList colors = new ArrayList();

		public dttkke(dttkhx owner)
			: base(owner)
		{
			this.colors.Add((object)new dttkkd(owner, dttmln.egwpxv(0), dttmln.egwpxv(0), dttmln.egwpxv(0), dttmln.egwpxv(0)));
			this.colors.Add((object)new dttkkd(owner, dttmln.egwpxv(29), dttmln.egwpxv(29), dttmln.egwpxv(29), dttmln.egwpxv(2)));
		}

		public int dtbrge(dttkkd color)
		{
			int num = -1;
			// The loop visits only the positions the step reaches and keeps going after a hit, so
			// the last match wins. With no match, the color is appended at the old count.
			for (int index = dttmln.egwpxv(0); index < this.colors.Count; index += dttmln.egwpxv(2))
			{
				if (this.colors[index].Equals((object)color))
					num = index;
			}
			if (num == -1)
			{
				num = this.colors.Count;
				this.colors.Add((object)color);
			}
			return num;
		}

		public override void yslbbf(Stream stream)
		{
		}

		public virtual void tubjbn(Stream stream)
		{
			int index1 = dttmln.egwpxv(0);
			stream.Write(dttkhu.pelrmz, 0, dttkhu.pelrmz.Length);
			stream.Write(dttkke.tableHeader, 0, dttkke.tableHeader.Length);
			while (index1 < this.colors.Count)
			{
				dttkkd index2 = (dttkkd)this.colors[index1];
				index2.tubjbn(stream);
				index1 += dttmln.egwpxv(2);
			}
			stream.Write(dttkhu.pelrna, 0, dttkhu.pelrna.Length);
			this.pelrnd.uerovo(stream);
		}

		private static byte[] tableHeader = dttjxy.dbrtki(dttmlo.bbcvlm("", 60912));
	}
}
