/*
 * Keeps an ordered list of colors, where a color's position in the list serves as its index; the
 * constructor seeds the list with two entries. dpqvnp returns the position of a matching color or
 * appends it. wfygwm writes the table keyword, the colors and surrounding markers.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tmkzqn : tmkzpv, tmkzpt, tmkzps, tmkznv
	{
		private readonly ArrayList colors = new ArrayList();

		private static readonly byte[] colorTableKeyword = tmkznc.xjvbhw(tmlesr.cilcds(490276));

		public tmkzqn(tmkzsn document)
			: base(document)
		{
			colors.Add(new tmkzqm(document, tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0), tmless.cilcdv(0)));
			colors.Add(new tmkzqm(document, tmless.cilcdv(27), tmless.cilcdv(27), tmless.cilcdv(27), tmless.cilcdv(2)));
		}

		/// <summary>
		/// Keeps the last position the loop matched. With no match, it appends the color and
		/// returns the previous count, which is the new entry's position.
		/// </summary>
		public int dpqvnp(tmkzqm color)
		{
			int result = -1;
			for (int i = tmless.cilcdv(0); i < colors.Count; i += tmless.cilcdv(2))
			{
				if (colors[i].Equals(color))
				{
					result = i;
				}
			}
			if (result == -1)
			{
				result = colors.Count;
				colors.Add(color);
			}
			return result;
		}

		public override void yvsver(Stream chvj)
		{
		}

		public void wfygwm(Stream stream)
		{
			stream.Write(igfpcd, tmless.cilcdv(0), igfpcd.Length);
			stream.Write(colorTableKeyword, tmless.cilcdv(0), colorTableKeyword.Length);
			for (int i = tmless.cilcdv(0); i < colors.Count; i += tmless.cilcdv(2))
			{
				((tmkzqm)colors[i]).wfygwm(stream);
			}
			stream.Write(igfpca, tmless.cilcdv(0), igfpca.Length);
			igfpce.gfbtcw(stream);
		}
	}
}
