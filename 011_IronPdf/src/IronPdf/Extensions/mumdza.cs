/*
 * Holds one set of page dimensions, margins and a landscape flag, and writes them to a stream as
 * tag-then-value pairs. Values are set one by one through the int setters, or from a page size
 * through daorpm, which first tries to match a fixed list of known sizes and otherwise scales the
 * raw dimensions. wcnlkk writes the values under the plain tags, and daorpo writes them under the
 * section tags. Both writers read the same fields, so any setter call changes what both emit.
 */
using System.IO;
using mumeaa;

namespace IronPdf.Extensions
{
	internal sealed class mumdza : mumdwc, mumdwa, mumdvz, mumduc
	{
		/// <summary>
		/// Tag bytes written ahead of each value; all thirteen are built once in the static
		/// constructor and shared by every instance.
		/// </summary>
		private static readonly byte[] landscapeTag;

		private static readonly byte[] marginBottomTag;

		private static readonly byte[] marginLeftTag;

		private static readonly byte[] marginRightTag;

		private static readonly byte[] marginTopTag;

		private static readonly byte[] pageHeightTag;

		private static readonly byte[] pageWidthTag;

		private static readonly byte[] sectionMarginBottomTag;

		private static readonly byte[] sectionMarginLeftTag;

		private static readonly byte[] sectionMarginRightTag;

		private static readonly byte[] sectionMarginTopTag;

		private static readonly byte[] sectionPageHeightTag;

		private static readonly byte[] sectionPageWidthTag;

		private bool landscape;

		/// <summary>
		/// Defaults come from the mumfwq lookup; left and right read the same entry, as do top and
		/// bottom.
		/// </summary>
		private int marginBottom = mumfwq.eyypbk(2241);

		private int marginLeft = mumfwq.eyypbk(3695);

		private int marginRight = mumfwq.eyypbk(3695);

		private int marginTop = mumfwq.eyypbk(2241);

		private int pageHeight = mumfwq.eyypbk(3700);

		private int pageWidth = mumfwq.eyypbk(3701);

		static mumdza()
		{
			landscapeTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 59712));
			marginBottomTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 62139));
			marginLeftTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 63357));
			marginRightTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 57402));
			marginTopTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 62311));
			pageHeightTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 63369));
			pageWidthTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 59162));
			sectionMarginBottomTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 62804));
			sectionMarginLeftTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 57616));
			sectionMarginRightTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 61509));
			sectionMarginTopTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 62175));
			sectionPageHeightTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 58921));
			sectionPageWidthTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 63261));
		}

		public mumdza(mumdyu document): base(document)
		{
		}

		/// <summary>
		/// Compares pageSize with nine predefined mumdum sizes; on a hit it stores that entry's
		/// width and height and sets landscape to rotated. If nothing matches on the first pass, it
		/// calls itself once with rotated true, which compares the size after rtmnwh. If that pass
		/// hits, the stored width and height are swapped and landscape stays true. The second pass
		/// cannot recurse, so a size matching neither form returns false and leaves the fields
		/// untouched.
		/// </summary>
		private bool GuessFormat(mumdup pageSize, bool rotated)
		{
			if (rotated)
			{
				pageSize = pageSize.rtmnwh();
			}
			if (SizesEqual(pageSize, mumdum.eftbkh))
			{
				pageWidth = mumfwq.eyypbk(3702);
				pageHeight = mumfwq.eyypbk(3703);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftbki))
			{
				pageWidth = mumfwq.eyypbk(3704);
				pageHeight = mumfwq.eyypbk(3700);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftbkj))
			{
				pageWidth = mumfwq.eyypbk(3705);
				pageHeight = mumfwq.eyypbk(3704);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftbkk))
			{
				pageWidth = mumfwq.eyypbk(3706);
				pageHeight = mumfwq.eyypbk(3707);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftbky))
			{
				pageWidth = mumfwq.eyypbk(3708);
				pageHeight = mumfwq.eyypbk(3709);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftbkz))
			{
				pageWidth = mumfwq.eyypbk(3710);
				pageHeight = mumfwq.eyypbk(3711);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftbll))
			{
				pageWidth = mumfwq.eyypbk(3712);
				pageHeight = mumfwq.eyypbk(3713);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftblt))
			{
				pageWidth = mumfwq.eyypbk(3714);
				pageHeight = mumfwq.eyypbk(3715);
				landscape = rotated;
				return true;
			}
			if (SizesEqual(pageSize, mumdum.eftbls))
			{
				pageWidth = mumfwq.eyypbk(3716);
				pageHeight = mumfwq.eyypbk(3717);
				landscape = rotated;
				return true;
			}
			if (rotated || !GuessFormat(pageSize, true))
			{
				return false;
			}
			int width = pageWidth;
			pageWidth = pageHeight;
			pageHeight = width;
			return true;
		}

		/// <summary>
		/// Two sizes match only when both ulobdd and ulobcv compare equal through mumdsd.unrrqj.
		/// </summary>
		private static bool SizesEqual(mumdup first, mumdup second)
		{
			if (mumdsd.unrrqj(first.ulobdd, second.ulobdd))
			{
				return mumdsd.unrrqj(first.ulobcv, second.ulobcv);
			}
			return false;
		}

		public int daorpb()
		{
			return marginBottom;
		}

		public int daorpc()
		{
			return marginLeft;
		}

		public int daorpd()
		{
			return marginRight;
		}

		public int daorpe()
		{
			return marginTop;
		}

		public int daorpf()
		{
			return pageHeight;
		}

		public int daorpg()
		{
			return pageWidth;
		}

		/// <summary>
		/// Setters store the value as given, with no range check and no change to landscape.
		/// </summary>
		public void daorph(int value)
		{
			marginBottom = value;
		}

		public void daorpi(int value)
		{
			marginLeft = value;
		}

		public void daorpj(int value)
		{
			marginRight = value;
		}

		public void daorpk(int value)
		{
			marginTop = value;
		}

		public void daorpl(int value)
		{
			pageHeight = value;
		}

		/// <summary>
		/// Known sizes take their dimensions from GuessFormat. Any other size has each dimension
		/// multiplied by the mumfwq.eyypbn(94) factor and truncated by the int cast, and landscape
		/// is derived from the result, so a square size stays portrait.
		/// </summary>
		public void daorpm(mumdup pageSize)
		{
			if (!GuessFormat(pageSize, false))
			{
				pageWidth = (int)(pageSize.ulobdd * mumfwq.eyypbn(94));
				pageHeight = (int)(pageSize.ulobcv * mumfwq.eyypbn(94));
				landscape = pageWidth > pageHeight;
			}
		}

		public void daorpn(int value)
		{
			pageWidth = value;
		}

		public override void xtysvf(Stream stream)
		{
		}

		/// <summary>
		/// Writes six values in a fixed order: width, height, left, right, top, bottom. Each is its
		/// tag followed by jvaqpi's encoding, and the method ends with bjrfuv.lysxmr; the landscape
		/// flag is not written.
		/// </summary>
		public void wcnlkk(Stream stream)
		{
			stream.Write(pageWidthTag, 0, pageWidthTag.Length);
			byte[] value = jvaqpi(pageWidth);
			stream.Write(value, 0, value.Length);
			stream.Write(pageHeightTag, 0, pageHeightTag.Length);
			value = jvaqpi(pageHeight);
			stream.Write(value, 0, value.Length);
			stream.Write(marginLeftTag, 0, marginLeftTag.Length);
			value = jvaqpi(marginLeft);
			stream.Write(value, 0, value.Length);
			stream.Write(marginRightTag, 0, marginRightTag.Length);
			value = jvaqpi(marginRight);
			stream.Write(value, 0, value.Length);
			stream.Write(marginTopTag, 0, marginTopTag.Length);
			value = jvaqpi(marginTop);
			stream.Write(value, 0, value.Length);
			stream.Write(marginBottomTag, 0, marginBottomTag.Length);
			value = jvaqpi(marginBottom);
			stream.Write(value, 0, value.Length);
			bjrfuv.lysxmr(stream);
		}

		/// <summary>
		/// Writes the landscape tag first, and only when the flag is set. bjrfuv.lysxmr then comes
		/// between the size pair and the margins rather than at the end.
		/// </summary>
		public void daorpo(Stream stream)
		{
			if (landscape)
			{
				stream.Write(landscapeTag, 0, landscapeTag.Length);
			}
			stream.Write(sectionPageWidthTag, 0, sectionPageWidthTag.Length);
			byte[] value = jvaqpi(pageWidth);
			stream.Write(value, 0, value.Length);
			stream.Write(sectionPageHeightTag, 0, sectionPageHeightTag.Length);
			value = jvaqpi(pageHeight);
			stream.Write(value, 0, value.Length);
			bjrfuv.lysxmr(stream);
			stream.Write(sectionMarginLeftTag, 0, sectionMarginLeftTag.Length);
			value = jvaqpi(marginLeft);
			stream.Write(value, 0, value.Length);
			stream.Write(sectionMarginRightTag, 0, sectionMarginRightTag.Length);
			value = jvaqpi(marginRight);
			stream.Write(value, 0, value.Length);
			stream.Write(sectionMarginTopTag, 0, sectionMarginTopTag.Length);
			value = jvaqpi(marginTop);
			stream.Write(value, 0, value.Length);
			stream.Write(sectionMarginBottomTag, 0, sectionMarginBottomTag.Length);
			value = jvaqpi(marginBottom);
			stream.Write(value, 0, value.Length);
		}
	}
}
