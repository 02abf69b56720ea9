/*
 * Keeps a document's list of distinct colors and hands out each color's position as its index. The
 * list starts with two seeded entries, and new colors are appended on first lookup.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdwu : mumdwc, mumdwa, mumdvz, mumduc
	{
		public mumdwu(mumdyu document) : base(document)
		{
			colors.Add(new mumdwt(document, mumfwq.eyypbk(0), mumfwq.eyypbk(0), mumfwq.eyypbk(0), mumfwq.eyypbk(0)));
			colors.Add(new mumdwt(document, mumfwq.eyypbk(28), mumfwq.eyypbk(28), mumfwq.eyypbk(28), mumfwq.eyypbk(1)));
		}

		/// <summary>
		/// Scans the whole list with Equals, which compares only components, and returns the
		/// position of a match.
		/// </summary>
		public int slksqc(mumdwt color)
		{
			int num = -1;
			int num2 = mumfwq.eyypbk(0);
			while (num2 < colors.Count)
			{
				if (colors[num2].Equals(color))
				{
					num = num2;
				}
				num2++;
			}
			// When nothing matches, the color is appended, and its index is the count before the
			// append, for example 2 after the two seeded entries.
			if (num == -1)
			{
				num = colors.Count;
				colors.Add(color);
			}
			return num;
		}

		public override void xtysvf(Stream stream)
		{
		}

		private readonly ArrayList colors = new ArrayList();

		private static readonly byte[] colorTableTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 58461));
	}
}
