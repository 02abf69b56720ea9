/*
 * Represents one RGB color that belongs to a document and carries an index into that document's
 * color list. Three constructors, and vjbnon, ask the document's lysxml() object for the index via
 * oymcwx(this) whenever bjrfuv is set. The color can write its index reference through bbpvec, or
 * its full red, green and blue definition through wcnlkk. Equality and hashing use only the three
 * components.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdwt : mumdwc, mumdwa, mumdvz, mumduc
	{
		protected internal mumdwt(mumdyu document, int redValue, int greenValue, int blueValue, int index) : base(document)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			colorIndex = index;
		}

		/// <summary>
		/// A null source color leaves all components at zero, but the color is still registered for
		/// an index.
		/// </summary>
		public mumdwt(mumdyu document, mumdwt color) : base(document)
		{
			if (color != null)
			{
				red = color.bbpveb();
				green = color.bbpvea();
				blue = color.bbpvdy();
			}
			if (bjrfuv != null)
			{
				colorIndex = bjrfuv.lysxml().oymcwx(this);
			}
		}

		public mumdwt(mumdyu document, mumdtc color) : base(document)
		{
			if (color != null)
			{
				red = color.daawvb;
				blue = color.daawuz;
				green = color.daawva;
			}
			if (bjrfuv != null)
			{
				colorIndex = bjrfuv.lysxml().oymcwx(this);
			}
		}

		public mumdwt(mumdyu document, int redValue, int greenValue, int blueValue) : base(document)
		{
			red = redValue;
			green = greenValue;
			blue = blueValue;
			if (bjrfuv != null)
			{
				colorIndex = bjrfuv.lysxml().oymcwx(this);
			}
		}

		/// <summary>
		/// colorIndex is ignored, so two colors with the same components compare equal even when
		/// their indices differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is mumdwt))
			{
				return false;
			}
			mumdwt other = (mumdwt)obj;
			return red == other.bbpveb() && green == other.bbpvea() && blue == other.bbpvdy();
		}

		public int bbpvdy()
		{
			return blue;
		}

		public int bbpvdz()
		{
			return colorIndex;
		}

		public int bbpvea()
		{
			return green;
		}

		/// <summary>
		/// The components are packed into one integer, for example red 1, green 2, blue 3 gives
		/// 65536 + 512 + 3 = 66051. Equal colors always produce equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return red << 16 | green << 8 | blue;
		}

		public int bbpveb()
		{
			return red;
		}

		/// <summary>
		/// Moving the color to another document re-registers it, so colorIndex refers to the new
		/// document's list.
		/// </summary>
		public override void vjbnon(mumdyu document)
		{
			base.vjbnon(document);
			if (bjrfuv != null)
			{
				colorIndex = bjrfuv.lysxml().oymcwx(this);
			}
		}

		public void bbpvec(Stream stream)
		{
			// An IOException from either write is caught and discarded, so the caller gets no
			// error.
			try
			{
				stream.Write(colorTag, 0, colorTag.Length);
				byte[] array = jvaqpi(colorIndex);
				stream.Write(array, 0, array.Length);
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Left empty; the color is written through bbpvec or wcnlkk.
		/// </summary>
		public override void xtysvf(Stream stream)
		{
		}

		/// <summary>
		/// Each component is written as its tag followed by the bytes from jvaqpi, in the order
		/// red, green, blue, and then one terminating byte.
		/// </summary>
		public void wcnlkk(Stream stream)
		{
			stream.Write(redTag, 0, redTag.Length);
			byte[] array = jvaqpi(red);
			stream.Write(array, 0, array.Length);
			stream.Write(greenTag, 0, greenTag.Length);
			array = jvaqpi(green);
			stream.Write(array, 0, array.Length);
			stream.Write(blueTag, 0, blueTag.Length);
			array = jvaqpi(blue);
			stream.Write(array, 0, array.Length);
			stream.WriteByte((byte)mumfwq.eyypbk(64));
		}

		public void bbpved(Stream stream)
		{
		}

		private const byte separator = 59;

		private static readonly byte[] blueTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 57989));

		private static readonly byte[] greenTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 63076));

		private static readonly byte[] colorTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 60805));

		private static readonly byte[] redTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 59391));

		private readonly int blue;

		private int colorIndex;

		private readonly int green;

		private readonly int red;
	}
}
