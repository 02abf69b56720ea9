/*
 * Stores three integer components, red, green and blue, plus an index obtained from
 * wvqvlu.xtxcjx().aknaxk, and writes them as tagged byte sequences. Equality uses only the three
 * components. The shared ydujlp serializer writes nothing here. Output comes from dwvbfb, which
 * writes the page-number tag and the index, and from sxqufl, which writes three tag and value
 * pairs.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytvz : seytvi, seytvg, seytvf, seytti
	{
		private const byte Separator = 59;

		private readonly int blue;

		private int index;

		private readonly int green;

		private readonly int red;

		private static readonly byte[] foregroundImageTag;

		private static readonly byte[] linkVariationTag;

		private static readonly byte[] pageNumberTag;

		private static readonly byte[] pageCountTag;

		/// <summary>
		/// The four tags are encoded once through seytsp.dvydvm and shared by every instance.
		/// </summary>
		static seytvz()
		{
			foregroundImageTag = seytsp.dvydvm("@pdf:foreground-image");
			linkVariationTag = seytsp.dvydvm("@pdf:link-variation");
			pageNumberTag = seytsp.dvydvm("@pdf:page-number");
			pageCountTag = seytsp.dvydvm("@pdf:page-count");
		}

		protected internal seytvz(seytya owner, int redValue, int greenValue, int blueValue, int indexValue)
			: base(owner)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			index = indexValue;
		}

		public seytvz(seytya owner, seytvz source)
			: base(owner)
		{
			if (source != null)
			{
				red = source.dwvbfa();
				green = source.dwvbez();
				blue = source.dwvbex();
				// Without wvqvlu, or when source is null, the index keeps its default of 0.
				if (wvqvlu != null)
				{
					index = wvqvlu.xtxcjx().aknaxk(this);
				}
			}
		}

		public seytvz(seytya owner, seytsi source)
			: base(owner)
		{
			if (source != null)
			{
				red = source.bklcvo;
				green = source.bklcvn;
				blue = source.bklcvm;
				if (wvqvlu != null)
				{
					index = wvqvlu.xtxcjx().aknaxk(this);
				}
			}
		}

		public seytvz(seytya owner, int redValue, int greenValue, int blueValue)
			: base(owner)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			if (wvqvlu != null)
			{
				index = wvqvlu.xtxcjx().aknaxk(this);
			}
		}

		/// <summary>
		/// The index is ignored, so two objects with equal components but different indices compare
		/// equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is seytvz other)
			{
				return red == other.dwvbfa() && green == other.dwvbez() && blue == other.dwvbex();
			}
			return false;
		}

		public int dwvbex()
		{
			return blue;
		}

		public int dwvbey()
		{
			return index;
		}

		public int dwvbez()
		{
			return green;
		}

		public override int GetHashCode()
		{
			return (red << 37) | (green << 8) | blue;
		}

		public int dwvbfa()
		{
			return red;
		}

		public override void telicz(seytya owner)
		{
			// The base call runs first, then the index is looked up again through wvqvlu so it
			// reflects the state after that call.
			base.telicz(owner);
			if (wvqvlu != null)
			{
				index = wvqvlu.xtxcjx().aknaxk(this);
			}
		}

		public void dwvbfb(Stream stream)
		{
			// An IOException from either write is caught and ignored, so a failure on the second
			// write leaves only the tag in the stream.
			try
			{
				stream.Write(pageNumberTag, 0, pageNumberTag.Length);
				byte[] indexBytes = bgjgtu(index);
				stream.Write(indexBytes, 0, indexBytes.Length);
			}
			catch (IOException)
			{
			}
		}

		public override void ydujlp(Stream stream)
		{
		}

		/// <summary>
		/// Writes blue after the page-count tag, green after the link-variation tag, a semicolon
		/// separator (byte 59), then red after the foreground-image tag.
		/// </summary>
		public void sxqufl(Stream stream)
		{
			stream.Write(pageCountTag, 0, pageCountTag.Length);
			byte[] array = bgjgtu(blue);
			stream.Write(array, 0, array.Length);
			stream.Write(linkVariationTag, 0, linkVariationTag.Length);
			array = bgjgtu(green);
			stream.Write(array, 0, array.Length);
			stream.WriteByte(Separator);
			stream.Write(foregroundImageTag, 0, foregroundImageTag.Length);
			array = bgjgtu(red);
			stream.Write(array, 0, array.Length);
		}

		public void dwvbfc(Stream stream)
		{
		}
	}
}
