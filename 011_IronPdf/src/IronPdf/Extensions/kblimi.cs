/*
 * Holds a page size and four margins as integers and writes them to a stream in two layouts: a
 * document-level block and a section-level block. Each value is written as a fixed tag byte array
 * followed by the number encoded by the inherited cvudhc. A page size given as a kblihx is first
 * compared with a fixed list of kblihu sizes, upright and turned. If none matches, it is scaled
 * into the integer fields. The landscape flag is set only by those size paths, so setting width or
 * height directly leaves it unchanged.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimi : kblijk, kbliji, kblijh, kblihk
	{
		private static readonly byte[] landscapeTag;

		private static readonly byte[] bottomMarginTag;

		private static readonly byte[] leftMarginTag;

		private static readonly byte[] rightMarginTag;

		private static readonly byte[] topMarginTag;

		private static readonly byte[] paperHeightTag;

		private static readonly byte[] paperWidthTag;

		private static readonly byte[] sectionBottomMarginTag;

		private static readonly byte[] sectionLeftMarginTag;

		private static readonly byte[] sectionRightMarginTag;

		private static readonly byte[] sectionTopMarginTag;

		private static readonly byte[] sectionHeightTag;

		private static readonly byte[] sectionWidthTag;

		/// <summary>
		/// Starts false and is changed only by TryMatchPaperSize or the kblihx overload of fuelok,
		/// never by the plain width and height setters.
		/// </summary>
		private bool isLandscape;

		private int bottomMargin = kbljmm.ohbdnm(182);

		private int leftMargin = kbljmm.ohbdnm(1322);

		private int rightMargin = kbljmm.ohbdnm(1322);

		private int topMargin = kbljmm.ohbdnm(182);

		private int pageHeight = kbljmm.ohbdnm(1327);

		private int pageWidth = kbljmm.ohbdnm(1328);

		public kblimi(kblimc owner) : base(owner)
		{
		}

		/// <summary>
		/// Each match sets a fixed width and height pair and copies rotated into isLandscape, so
		/// the flag records whether the turned form matched.
		/// </summary>
		private bool TryMatchPaperSize(kblihx size, bool rotated)
		{
			// When rotated is set, the size is passed through yjl before any comparison, so the
			// table is checked against the transformed size.
			if (rotated)
			{
				size = size.yjl();
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjgv))
			{
				this.pageWidth = kbljmm.ohbdnm(1329);
				this.pageHeight = kbljmm.ohbdnm(1330);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjgw))
			{
				this.pageWidth = kbljmm.ohbdnm(1331);
				this.pageHeight = kbljmm.ohbdnm(1327);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjgx))
			{
				this.pageWidth = kbljmm.ohbdnm(1332);
				this.pageHeight = kbljmm.ohbdnm(1331);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjgy))
			{
				this.pageWidth = kbljmm.ohbdnm(1333);
				this.pageHeight = kbljmm.ohbdnm(1334);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjhm))
			{
				this.pageWidth = kbljmm.ohbdnm(1335);
				this.pageHeight = kbljmm.ohbdnm(1336);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjhn))
			{
				this.pageWidth = kbljmm.ohbdnm(1337);
				this.pageHeight = kbljmm.ohbdnm(1338);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjhz))
			{
				this.pageWidth = kbljmm.ohbdnm(1339);
				this.pageHeight = kbljmm.ohbdnm(1340);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjih))
			{
				this.pageWidth = kbljmm.ohbdnm(1341);
				this.pageHeight = kbljmm.ohbdnm(1342);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			if (kblimi.SizesEqual(size, kblihu.ykrjig))
			{
				this.pageWidth = kbljmm.ohbdnm(1343);
				this.pageHeight = kbljmm.ohbdnm(1344);
				this.isLandscape = rotated;
				return kbljmm.ohbdnm(1) != 0;
			}
			// With no match while rotated is set, the method stops here, so a turned size gets at
			// most one attempt.
			if (rotated)
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			// Retries through a recursive call with a computed flag. On success, the width and
			// height that call stored are swapped.
			if (!this.TryMatchPaperSize(size, kbljmm.ohbdnm(1) != 0))
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			int width = this.pageWidth;
			this.pageWidth = this.pageHeight;
			this.pageHeight = width;
			return kbljmm.ohbdnm(1) != 0;
		}

		/// <summary>
		/// Two sizes count as equal only when both khfjkd and ecwvkg pass kblifl.ncqpgy.
		/// </summary>
		private static bool SizesEqual(kblihx first, kblihx second)
		{
			return kblifl.ncqpgy(first.khfjkd, second.khfjkd) && kblifl.ncqpgy(first.ecwvkg, second.ecwvkg);
		}

		public int fuelok()
		{
			return this.bottomMargin;
		}

		public int fuelol()
		{
			return this.leftMargin;
		}

		public int fuelom()
		{
			return this.rightMargin;
		}

		public int fuelon()
		{
			return this.topMargin;
		}

		public int fueloo()
		{
			return this.pageHeight;
		}

		public int fuelop()
		{
			return this.pageWidth;
		}

		public void fuelok(int value)
		{
			this.bottomMargin = value;
		}

		public void fuelol(int value)
		{
			this.leftMargin = value;
		}

		public void fuelom(int value)
		{
			this.rightMargin = value;
		}

		public void fuelon(int value)
		{
			this.topMargin = value;
		}

		public void fueloo(int value)
		{
			this.pageHeight = value;
		}

		/// <summary>
		/// Tries the fixed size list first and returns early on a match, keeping the table's
		/// integer values.
		/// </summary>
		public void fuelok(kblihx size)
		{
			if (this.TryMatchPaperSize(size, kbljmm.ohbdnm(0) != 0))
			{
				return;
			}
			// Otherwise each dimension is multiplied by the factor from kbljmm.zls and cast to
			// int, which drops any fraction.
			this.pageWidth = (int)(size.khfjkd * kbljmm.zls(92));
			this.pageHeight = (int)(size.ecwvkg * kbljmm.zls(92));
			// Landscape only when the scaled width is strictly greater than the height, so a
			// square page stays upright.
			this.isLandscape = (this.pageWidth > this.pageHeight);
		}

		public void fuelop(int value)
		{
			this.pageWidth = value;
		}

		/// <summary>
		/// This override writes nothing to the stream.
		/// </summary>
		public override void ywdgql(Stream output)
		{
		}

		/// <summary>
		/// Writes width, height, left, right, top and bottom in that order, each after its own tag,
		/// then hands the stream to the inherited jxqbiv.
		/// </summary>
		public virtual void xnckny(Stream output)
		{
			output.Write(kblimi.paperWidthTag, kbljmm.ohbdnm(0), kblimi.paperWidthTag.Length);
			this.WriteNumber(output, this.pageWidth);
			output.Write(kblimi.paperHeightTag, kbljmm.ohbdnm(0), kblimi.paperHeightTag.Length);
			this.WriteNumber(output, this.pageHeight);
			output.Write(kblimi.leftMarginTag, kbljmm.ohbdnm(0), kblimi.leftMarginTag.Length);
			this.WriteNumber(output, this.leftMargin);
			output.Write(kblimi.rightMarginTag, kbljmm.ohbdnm(0), kblimi.rightMarginTag.Length);
			this.WriteNumber(output, this.rightMargin);
			output.Write(kblimi.topMarginTag, kbljmm.ohbdnm(0), kblimi.topMarginTag.Length);
			this.WriteNumber(output, this.topMargin);
			output.Write(kblimi.bottomMarginTag, kbljmm.ohbdnm(0), kblimi.bottomMarginTag.Length);
			this.WriteNumber(output, this.bottomMargin);
			this.jxqbiv.vwfbvf(output);
		}

		/// <summary>
		/// The landscape tag is written first, and only when isLandscape is set. After it come
		/// width and height, then the jxqbiv output, then the four margins, so jxqbiv's bytes sit
		/// between size and margins here but after the margins in xnckny.
		/// </summary>
		public void fuelok(Stream output)
		{
			if (this.isLandscape)
			{
				output.Write(kblimi.landscapeTag, kbljmm.ohbdnm(0), kblimi.landscapeTag.Length);
			}
			output.Write(kblimi.sectionWidthTag, kbljmm.ohbdnm(0), kblimi.sectionWidthTag.Length);
			this.WriteNumber(output, this.pageWidth);
			output.Write(kblimi.sectionHeightTag, kbljmm.ohbdnm(0), kblimi.sectionHeightTag.Length);
			this.WriteNumber(output, this.pageHeight);
			this.jxqbiv.vwfbvf(output);
			output.Write(kblimi.sectionLeftMarginTag, kbljmm.ohbdnm(0), kblimi.sectionLeftMarginTag.Length);
			this.WriteNumber(output, this.leftMargin);
			output.Write(kblimi.sectionRightMarginTag, kbljmm.ohbdnm(0), kblimi.sectionRightMarginTag.Length);
			this.WriteNumber(output, this.rightMargin);
			output.Write(kblimi.sectionTopMarginTag, kbljmm.ohbdnm(0), kblimi.sectionTopMarginTag.Length);
			this.WriteNumber(output, this.topMargin);
			output.Write(kblimi.sectionBottomMarginTag, kbljmm.ohbdnm(0), kblimi.sectionBottomMarginTag.Length);
			this.WriteNumber(output, this.bottomMargin);
		}

		/// <summary>
		/// Encodes the value with the inherited cvudhc and writes the whole resulting array.
		/// </summary>
		private void WriteNumber(Stream output, int value)
		{
			byte[] array = this.cvudhc(value);
			output.Write(array, kbljmm.ohbdnm(0), array.Length);
		}

		/// <summary>
		/// Each tag is built once by passing an encoded string and a key to kbljmn.uemyro, then
		/// turning the result into bytes with kbligr.yix.
		/// </summary>
		static kblimi()
		{
			kblimi.landscapeTag = kbligr.yix(kbljmn.uemyro("羜ꊠ⌆굊笚鑌靎㐀뷸酾֛荠⛈", 58797));
			kblimi.bottomMarginTag = kbligr.yix(kbljmn.uemyro("", 61746));
			kblimi.leftMarginTag = kbligr.yix(kbljmn.uemyro("龸꥘赠M메ꥐ扐뤪䥸", 60308));
			kblimi.rightMarginTag = kbligr.yix(kbljmn.uemyro("龹壔꥜줬Մ뱤넔좜爌", 59740));
			kblimi.topMarginTag = kbligr.yix(kbljmn.uemyro("", 63056));
			kblimi.paperHeightTag = kbligr.yix(kbljmn.uemyro("龸䰰늸G檞诈䟦㱞A膀㎪謏鐨", 60927));
			kblimi.paperWidthTag = kbligr.yix(kbljmn.uemyro("", 62549));
			kblimi.sectionBottomMarginTag = kbligr.yix(kbljmn.uemyro("龠颼좈뒜ꪸ똆ﯸ倈찋П畅", 58974));
			kblimi.sectionLeftMarginTag = kbligr.yix(kbljmn.uemyro("龥蛖Ᏸ똰롄덌ꥀയ쿀騒即", 59553));
			kblimi.sectionRightMarginTag = kbligr.yix(kbljmn.uemyro("龟ꟼ띜駀䎀朗裄躤븢鮄좘⦀衰砨蚀", 63364));
			kblimi.sectionTopMarginTag = kbligr.yix(kbljmn.uemyro("", 58772));
			kblimi.sectionHeightTag = kbligr.yix(kbljmn.uemyro("龬몤肂ꟺ잀ሆ艀ꠊ鐰", 57770));
			kblimi.sectionWidthTag = kbligr.yix(kbljmn.uemyro("", 61681));
		}
	}
}
