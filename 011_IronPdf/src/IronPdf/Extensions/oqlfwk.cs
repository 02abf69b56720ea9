/*
 * Holds a page's width, height, four margins and a landscape flag, and writes them to a stream as
 * tag-and-value byte runs in two forms: a paper-level block through vtybce and a section-level
 * block through kausdp(Stream). Values come from the constructor defaults, from the int setters,
 * or from kausdp(oqlfrz), which tries standard sizes before scaling. Both writers read the same
 * fields, so setters must run before writing to affect the output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlfwk : oqlftm, oqlftk, oqlftj, oqlfrm
    {
		private static readonly byte[] landscapeSectionTag;

		private static readonly byte[] marginBottomTag;

		private static readonly byte[] marginLeftTag;

		private static readonly byte[] marginRightTag;

		private static readonly byte[] marginTopTag;

		private static readonly byte[] paperHeightTag;

		private static readonly byte[] paperWidthTag;

		private static readonly byte[] sectionMarginBottomTag;

		private static readonly byte[] sectionMarginLeftTag;

		private static readonly byte[] sectionMarginRightTag;

		private static readonly byte[] sectionMarginTopTag;

		private static readonly byte[] sectionHeightTag;

		private static readonly byte[] sectionWidthTag;

		/// <summary>
		/// Set only by a standard-size match, which copies its rotation, or by kausdp(oqlfrz) when
		/// the scaled width exceeds the height; the int setters leave it alone, and only the
		/// section writer reads it.
		/// </summary>
		private bool landscape;

		private int marginBottom;

		private int marginLeft;

		private int marginRight;

		private int marginTop;

		private int pageHeight;

		private int pageWidth;

		public oqlfwk(oqlfwe owner)
			: base(owner)
		{
			// Top and bottom share one default and left and right share another; the default
			// height uses the same call as the height stored for the oqlfrw.ixuepf match.
			this.marginBottom = oqlkwl.mkhgyn(182);
			this.marginLeft = oqlkwl.mkhgyn(1250);
			this.marginRight = oqlkwl.mkhgyn(1250);
			this.marginTop = oqlkwl.mkhgyn(182);
			this.pageHeight = oqlkwl.mkhgyn(1255);
			this.pageWidth = oqlkwl.mkhgyn(1256);
		}

		/// <summary>
		/// Checks size against the oqlfrw standards in order and, on the first match, stores that
		/// standard's fixed width and height and sets landscape to rotated. When rotated is set,
		/// the size first goes through pwflgm. A rotated call that matches nothing stops without
		/// recursing; an unrotated miss retries once through the rotated path.
		/// </summary>
		private bool TryApplyStandardSize(oqlfrz size, bool rotated)
		{
			if (rotated)
			{
				size = size.pwflgm();
			}
			if (SizesMatch(size, oqlfrw.ixuepe))
			{
				pageWidth = oqlkwl.mkhgyn(1257);
				pageHeight = oqlkwl.mkhgyn(1258);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixuepf))
			{
				pageWidth = oqlkwl.mkhgyn(1259);
				pageHeight = oqlkwl.mkhgyn(1255);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixuepg))
			{
				pageWidth = oqlkwl.mkhgyn(1260);
				pageHeight = oqlkwl.mkhgyn(1259);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixueph))
			{
				pageWidth = oqlkwl.mkhgyn(1261);
				pageHeight = oqlkwl.mkhgyn(1262);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixuepv))
			{
				pageWidth = oqlkwl.mkhgyn(1263);
				pageHeight = oqlkwl.mkhgyn(1264);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixuepw))
			{
				pageWidth = oqlkwl.mkhgyn(1265);
				pageHeight = oqlkwl.mkhgyn(1266);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixueqi))
			{
				pageWidth = oqlkwl.mkhgyn(1267);
				pageHeight = oqlkwl.mkhgyn(1268);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixueqq))
			{
				pageWidth = oqlkwl.mkhgyn(1269);
				pageHeight = oqlkwl.mkhgyn(1270);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (SizesMatch(size, oqlfrw.ixueqp))
			{
				pageWidth = oqlkwl.mkhgyn(1271);
				pageHeight = oqlkwl.mkhgyn(1272);
				landscape = rotated;
				return oqlkwl.mkhgyn(1) != 0;
			}
			if (rotated)
			{
				return oqlkwl.mkhgyn(0) != 0;
			}
			if (!this.TryApplyStandardSize(size, oqlkwl.mkhgyn(1) != 0))
			{
				return oqlkwl.mkhgyn(0) != 0;
			}
			// A match found only on the retry is stored in the standard's orientation, so width
			// and height are swapped back to follow the size as given; landscape keeps the value
			// the retry set.
			int swapped = pageWidth;
			pageWidth = pageHeight;
			pageHeight = swapped;
			return oqlkwl.mkhgyn(1) != 0;
		}

		/// <summary>
		/// Both tyjvop and jpwmrb must agree under oqlfpn.dnvyki, and the second comparison is
		/// skipped once the first fails.
		/// </summary>
		private static bool SizesMatch(oqlfrz size, oqlfrz standard)
		{
			if (!oqlfpn.dnvyki(size.tyjvop, standard.tyjvop))
			{
				return oqlkwl.mkhgyn(0) != 0;
			}
			return oqlfpn.dnvyki(size.jpwmrb, standard.jpwmrb);
		}
	
		/// <summary>
		/// Accessors share overloaded names: kausdp, kausdq, kausdr, kausds, kausdt and kausdu map
		/// to the bottom, left, right and top margins, then height and width; kausdp also has the
		/// size and stream overloads.
		/// </summary>
		public int kausdp()
		{
			return marginBottom;
		}

		public int kausdq()
		{
			return marginLeft;
		}

		public int kausdr()
		{
			return marginRight;
		}

		public int kausds()
		{
			return marginTop;
		}

		public int kausdt()
		{
			return pageHeight;
		}

		public int kausdu()
		{
			return pageWidth;
		}

		public void kausdp(int value)
		{
			this.marginBottom = value;
		}

		public void kausdq(int value)
		{
			this.marginLeft = value;
		}

		public void kausdr(int value)
		{
			this.marginRight = value;
		}

		public void kausds(int value)
		{
			this.marginTop = value;
		}

		public void kausdt(int value)
		{
			this.pageHeight = value;
		}

		/// <summary>
		/// If no standard matches, both dimensions are scaled by oqlkwl.axbi(91) and truncated by
		/// the int cast. A scaled 300.9 by 200.2 becomes 300 by 200 and counts as landscape, while
		/// a square result stays portrait because the test is strictly greater.
		/// </summary>
		public void kausdp(oqlfrz size)
		{
			if (this.TryApplyStandardSize(size, oqlkwl.mkhgyn(0) != 0))
			{
				return;
			}
			pageWidth = (int)(size.tyjvop * oqlkwl.axbi(91));
			pageHeight = (int)(size.jpwmrb * oqlkwl.axbi(91));
			landscape = pageWidth > pageHeight;
		}

		public void kausdu(int value)
		{
			this.pageWidth = value;
		}

		public override void yasrdg(Stream ameq)
		{
		}

		/// <summary>
		/// Writes width, height, then the left, right, top and bottom margins, each as its tag
		/// followed by athmat's bytes, and ends with cmwwwq.tekvdr; landscape is not written here.
		/// </summary>
		public void vtybce(Stream output)
		{
			output.Write(paperWidthTag, oqlkwl.mkhgyn(0), paperWidthTag.Length);
			byte[] bytes = athmat(pageWidth);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(paperHeightTag, oqlkwl.mkhgyn(0), paperHeightTag.Length);
			bytes = athmat(pageHeight);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(marginLeftTag, oqlkwl.mkhgyn(0), marginLeftTag.Length);
			bytes = athmat(marginLeft);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(marginRightTag, oqlkwl.mkhgyn(0), marginRightTag.Length);
			bytes = athmat(marginRight);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(marginTopTag, oqlkwl.mkhgyn(0), marginTopTag.Length);
			bytes = athmat(marginTop);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(marginBottomTag, oqlkwl.mkhgyn(0), marginBottomTag.Length);
			bytes = athmat(marginBottom);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			cmwwwq.tekvdr(output);
		}

		/// <summary>
		/// The landscape tag comes first and only when set; unlike vtybce, the tekvdr call falls
		/// between the size pair and the margins.
		/// </summary>
		public void kausdp(Stream output)
		{
			if (this.landscape)
			{
				output.Write(landscapeSectionTag, oqlkwl.mkhgyn(0), landscapeSectionTag.Length);
			}
			output.Write(sectionWidthTag, oqlkwl.mkhgyn(0), sectionWidthTag.Length);
			byte[] bytes = athmat(pageWidth);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(sectionHeightTag, oqlkwl.mkhgyn(0), sectionHeightTag.Length);
			bytes = athmat(pageHeight);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			cmwwwq.tekvdr(output);
			output.Write(sectionMarginLeftTag, oqlkwl.mkhgyn(0), sectionMarginLeftTag.Length);
			bytes = athmat(marginLeft);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(sectionMarginRightTag, oqlkwl.mkhgyn(0), sectionMarginRightTag.Length);
			bytes = athmat(marginRight);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(sectionMarginTopTag, oqlkwl.mkhgyn(0), sectionMarginTopTag.Length);
			bytes = athmat(marginTop);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
			output.Write(sectionMarginBottomTag, oqlkwl.mkhgyn(0), sectionMarginBottomTag.Length);
			bytes = athmat(marginBottom);
			output.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
		}
	}
}
