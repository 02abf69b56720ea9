/*
 * Holds a colour as red, green and blue components plus a number taken from the document's colour
 * table, and writes those values to a stream. The public constructors and ysifil get the number by
 * passing this colour to ambcag.ilsfcr().ehxidb, while the protected constructor takes the number
 * directly. Equality and hashing use only the three components, so colours with different numbers
 * can compare equal.
 */
using System.IO;

namespace IronPdf.Extensions {
	internal sealed class dquthd : dqutgm, dqutgk, dqutgj, dqutem {
		private const byte Semicolon = 59;

		private static readonly byte[] blueTag;

		private static readonly byte[] greenTag;

		private static readonly byte[] numberTag;

		private static readonly byte[] redTag;

		private readonly int blue;

		private int colorNumber;

		private readonly int green;

		private readonly int red;

		/// <summary>
		/// Takes the number as given and does not look it up in the document's table.
		/// </summary>
		protected internal dquthd(dqutje document, int red, int green, int blue, int colorNumber)
			: base(document) {
			this.red = red;
			this.colorNumber = colorNumber;
			this.green = green;
			this.blue = blue;
		}

		public dquthd(dqutje document, dquthd source)
			: base(document) {
			// With a null source, the components keep their default of zero.
			if (source != null) {
				red = source.pijerf();
				green = source.pijere();
				blue = source.pijerc();
			}

			// Without a document, colorNumber stays zero.
			if (ambcag != null) {
				colorNumber = ambcag.ilsfcr().ehxidb(this);
			}
		}

		public dquthd(dqutje document, dqutdm source)
			: base(document) {
			if (source != null) {
				red = source.gmbuau;
				blue = source.gmbuas;
				green = source.gmbuat;
			}

			if (ambcag != null) {
				colorNumber = ambcag.ilsfcr().ehxidb(this);
			}
		}

		public dquthd(dqutje document, int red, int green, int blue)
			: base(document) {
			this.red = red;
			this.blue = blue;
			this.green = green;
			if (ambcag != null) {
				colorNumber = ambcag.ilsfcr().ehxidb(this);
			}
		}

		public override bool Equals(object obj) {
			dquthd other = obj as dquthd;
			if (other == null) {
				return false;
			}

			return green == other.pijere() && red == other.pijerf() && blue == other.pijerc();
		}

		public int pijerc() {
			return blue;
		}

		public int pijerd() {
			return colorNumber;
		}

		public int pijere() {
			return green;
		}

		public override int GetHashCode() {
			return red << dquyjj.rdaihh(35) | green << dquyjj.rdaihh(4) | blue;
		}

		public int pijerf() {
			return red;
		}

		/// <summary>
		/// The lookup runs after the base call, so it uses ambcag as it stands once that call has
		/// finished.
		/// </summary>
		public override void ysifil(dqutje document) {
			base.ysifil(document);
			if (ambcag != null) {
				colorNumber = ambcag.ilsfcr().ehxidb(this);
			}
		}

		/// <summary>
		/// Writes the number tag followed by the colour's number. An IOException during either
		/// write is caught and not passed on to the caller.
		/// </summary>
		public void pijerg(Stream stream) {
			try {
				stream.Write(numberTag, dquyjj.rdaihh(0), numberTag.Length);
				byte[] buffer = xgvapl(colorNumber);
				stream.Write(buffer, dquyjj.rdaihh(0), buffer.Length);
			} catch (IOException) {
			}
		}

		public override void ysifim(Stream stream) {
		}

		/// <summary>
		/// Writes the red, green and blue tags in that order, each followed by its value as
		/// produced by xgvapl, then one closing byte.
		/// </summary>
		public void xsbeii(Stream stream) {
			stream.Write(redTag, dquyjj.rdaihh(0), redTag.Length);
			byte[] buffer = xgvapl(red);
			stream.Write(buffer, dquyjj.rdaihh(0), buffer.Length);
			stream.Write(greenTag, dquyjj.rdaihh(0), greenTag.Length);
			byte[] buffer2 = xgvapl(green);
			stream.Write(buffer2, dquyjj.rdaihh(0), buffer2.Length);
			stream.Write(blueTag, dquyjj.rdaihh(0), blueTag.Length);
			byte[] buffer3 = xgvapl(blue);
			stream.Write(buffer3, dquyjj.rdaihh(0), buffer3.Length);
			stream.WriteByte((byte)dquyjj.rdaihh(49));
		}

		public void pijerh(Stream stream) {
		}

		/// <summary>
		/// The four tag byte arrays are built once for the type and shared by every instance.
		/// </summary>
		static dquthd() {
			blueTag = dqutdt.lcnfjw(dquyji.rdaihe(490463));
			numberTag = dqutdt.lcnfjw(dquyji.rdaihe(490449));
			greenTag = dqutdt.lcnfjw(dquyji.rdaihe(490453));
			redTag = dqutdt.lcnfjw(dquyji.rdaihe(490444));
		}
	}
}
