/*
 * Holds one color as red, green and blue components plus a table index, and writes it to a stream.
 * The constructors that take a color or its components get the index from the document's gfbtcq()
 * object through fsxrcz whenever igfpce is set. xcnefp repeats that lookup after rebinding, so the
 * index tracks the current document. Equality looks only at the three components. wfygwm writes
 * each component behind its keyword, while hyejlr writes only the index.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tmkzqm : tmkzpv, tmkzpt, tmkzps, tmkznv
	{
		private const byte separator = 59;

		private static readonly byte[] blueKeyword;

		private static readonly byte[] greenKeyword;

		private static readonly byte[] colorIndexKeyword;

		private static readonly byte[] redKeyword;

		private readonly int blue;

		/// <summary>
		/// Not readonly, because xcnefp reassigns it after the document changes.
		/// </summary>
		private int index;

		private readonly int green;

		private readonly int red;

		/// <summary>
		/// Takes the index as given and skips the document lookup, for entries whose position is
		/// already known.
		/// </summary>
		protected internal tmkzqm(tmkzsn document, int redValue, int greenValue, int blueValue, int indexValue)
			: base(document)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			index = indexValue;
		}

		/// <summary>
		/// Only the components are copied, and a null source leaves them at zero. The index is
		/// never copied; it is looked up again.
		/// </summary>
		public tmkzqm(tmkzsn document, tmkzqm source)
			: base(document)
		{
			if (source != null)
			{
				green = source.hyejlp();
				red = source.hyejlq();
				blue = source.hyejln();
			}
			if (igfpce != null)
			{
				index = igfpce.gfbtcq().fsxrcz(this);
			}
		}

		public tmkzqm(tmkzsn document, tmkzmv color)
			: base(document)
		{
			if (color != null)
			{
				blue = color.hfguwg;
				red = color.hfguwi;
				green = color.hfguwh;
			}
			if (igfpce != null)
			{
				index = igfpce.gfbtcq().fsxrcz(this);
			}
		}

		public tmkzqm(tmkzsn document, int redValue, int greenValue, int blueValue)
			: base(document)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			if (igfpce != null)
			{
				index = igfpce.gfbtcq().fsxrcz(this);
			}
		}

		/// <summary>
		/// The index plays no part in the comparison, so tmkzqn.dpqvnp can match a color against
		/// stored entries even when their indexes differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			tmkzqm other = obj as tmkzqm;
			if (other == null)
			{
				return tmless.cilcdv(0) != 0;
			}
			if (green != other.hyejlp())
			{
				return tmless.cilcdv(0) != 0;
			}
			if (red != other.hyejlq())
			{
				return tmless.cilcdv(0) != 0;
			}
			return blue == other.hyejln();
		}

		public int hyejln()
		{
			return blue;
		}

		public int hyejlo()
		{
			return index;
		}

		public int hyejlp()
		{
			return green;
		}

		public override int GetHashCode()
		{
			return (red << tmless.cilcdv(36)) | (green << tmless.cilcdv(7)) | blue;
		}

		public int hyejlq()
		{
			return red;
		}

		/// <summary>
		/// The index is refreshed only after the base step and only when igfpce is non-null;
		/// otherwise the previous index stays.
		/// </summary>
		public override void xcnefp(tmkzsn chum)
		{
			base.xcnefp(chum);
			if (igfpce != null)
			{
				index = igfpce.gfbtcq().fsxrcz(this);
			}
		}

		public void hyejlr(Stream stream)
		{
			try
			{
				// Any IOException from these writes is caught and ignored, so the method returns
				// normally even if only the keyword was written.
				stream.Write(colorIndexKeyword, tmless.cilcdv(0), colorIndexKeyword.Length);
				byte[] array2 = xcnefm(index);
				byte[] array = array2;
				stream.Write(array2, tmless.cilcdv(0), array.Length);
			}
			catch (IOException)
			{
			}
		}

		public override void yvsver(Stream chvi)
		{
		}

		public void wfygwm(Stream stream)
		{
			// Writes red, green and blue in that order, each keyword followed by its value as
			// encoded by xcnefm, then one closing byte.
			stream.Write(redKeyword, tmless.cilcdv(0), redKeyword.Length);
			byte[] redBytes = xcnefm(red);
			stream.Write(redBytes, tmless.cilcdv(0), redBytes.Length);
			stream.Write(greenKeyword, tmless.cilcdv(0), greenKeyword.Length);
			byte[] greenBytes = xcnefm(green);
			stream.Write(greenBytes, tmless.cilcdv(0), greenBytes.Length);
			stream.Write(blueKeyword, tmless.cilcdv(0), blueKeyword.Length);
			byte[] blueBytes = xcnefm(blue);
			stream.Write(blueBytes, tmless.cilcdv(0), blueBytes.Length);
			stream.WriteByte((byte)tmless.cilcdv(62));
		}

		public void hyejls(Stream stream)
		{
		}

		static tmkzqm()
		{
			blueKeyword = tmkznc.xjvbhw(tmlesr.cilcds(490254));
			colorIndexKeyword = tmkznc.xjvbhw(tmlesr.cilcds(490292));
			greenKeyword = tmkznc.xjvbhw(tmlesr.cilcds(490288));
			redKeyword = tmkznc.xjvbhw(tmlesr.cilcds(490303));
		}
	}
}
