/*
 * Holds a named paragraph style: paragraph layout (alignment, indents, spacing, line leading and
 * two keep flags) on top of the font settings kept by kblikd, and writes it as a style entry into
 * a Stream. Each explicit setter ORs a bit into the modified mask. yll then finds the style named
 * by basedOnName through the document in xowmyr, resolves that parent first, and copies each
 * property whose bit is still clear. xnckny writes the entry in a fixed order, using
 * WriteParagraphSettings for the layout part and the base class for the font part, then passes the
 * stream to xowmyr.vwfbvf.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml.Serialization;
using IronPdf;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
	internal class kblikf : kblikd
	{
		private const int ModifiedAlignment = 1;

		private const int ModifiedFontColor = 256;

		private const int ModifiedFontName = 32;

		private const int ModifiedFontSize = 64;

		private const int ModifiedFontStyle = 128;

		private const int ModifiedIndentLeft = 2;

		private const int ModifiedIndentRight = 4;

		private const int ModifiedKeepTogether = 1024;

		private const int ModifiedKeepTogetherWithNext = 2048;

		private const int ModifiedLineLeading = 512;

		private const int ModifiedNone = 0;

		private const int ModifiedSpacingAfter = 16;

		private const int ModifiedSpacingBefore = 8;

		public static readonly byte[] xowmzg;

		public static readonly byte[] xowmzh;

		public static readonly byte[] xowmzi;

		public static readonly byte[] xowmzj;

		public static readonly byte[] xowmzk;

		public static readonly byte[] xowmzl;

		public static readonly byte[] xowmzm;

		public static readonly byte[] xowmzn;

		public static readonly byte[] xowmzo;

		public static readonly byte[] xowmzp;

		public static readonly byte[] xowmzq;

		public static readonly kblikf xowmzr;

		public static readonly kblikf xowmzs;

		public static readonly kblikf xowmzt;

		public static readonly kblikf xowmzu;

		private int alignment;

		private readonly string basedOnName;

		private kblikf basedOnStyle;

		private int firstLineIndent;

		private int indentLeft;

		private int indentRight;

		private bool keepTogether;

		private bool keepTogetherWithNext;

		private int lineLeading;

		private int spacingAfter;

		private int spacingBefore;

		/// <summary>
		/// Records which properties were set explicitly. Each setter ORs in its own kbljmm.ohbdnm
		/// value and yll tests that same value, so a set bit keeps the local value instead of
		/// inheriting it. Outside the copy constructor, bits are only added and never cleared.
		/// </summary>
		private int modified;

		/// <summary>
		/// Runs once before first use. The byte arrays are the fixed markers WriteParagraphSettings
		/// writes ahead of each value. xowmzr, xowmzs and xowmzt name as their parent the same
		/// string that xowmzu uses as its own name. Their font size and style are set through the
		/// overriding setters, so those bits are already marked in their masks.
		/// </summary>
		static kblikf()
		{
			xowmzg = kbligr.yix(kbljmn.uemyro("", 58262));
			xowmzh = kbligr.yix(kbljmn.uemyro("", 61986));
			xowmzi = kbligr.yix(kbljmn.uemyro("", 61034));
			xowmzj = kbligr.yix(kbljmn.uemyro("", 58162));
			xowmzk = kbligr.yix(kbljmn.uemyro("", 58630));
			xowmzl = kbligr.yix(kbljmn.uemyro("", 63021));
			xowmzm = kbligr.yix(kbljmn.uemyro("", 63034));
			xowmzn = kbligr.yix(kbljmn.uemyro("", 58089));
			xowmzo = kbligr.yix(kbljmn.uemyro("", 59382));
			xowmzp = kbligr.yix(kbljmn.uemyro("", 63251));
			xowmzq = kbligr.yix(kbljmn.uemyro("", 59100));
			xowmzr = new kblikf(kbljmn.uemyro("", 57640), kbljmn.uemyro("", 62548));
			xowmzs = new kblikf(kbljmn.uemyro("", 59585), kbljmn.uemyro("", 62548));
			xowmzt = new kblikf(kbljmn.uemyro("", 59263), kbljmn.uemyro("", 62548));
			xowmzu = new kblikf(kbljmn.uemyro("", 62548), kbljmn.uemyro("", 59829), kbljmm.ohbdnm(77), kbljmm.ohbdnm(0), kbligk.gbpurd);
			xowmzr.rtkoyr = kbljmm.zlr(34);
			xowmzr.mvuuhk(kbljmm.ohbdnm(1));
			xowmzs.rtkoyr = kbljmm.zlr(115);
			xowmzs.mvuuhk(kbljmm.ohbdnm(6));
			xowmzt.rtkoyr = kbljmm.zlr(116);
			xowmzt.mvuuhk(kbljmm.ohbdnm(1));
		}

		private readonly string styleName = string.Empty;

		/// <summary>
		/// Stays -1 until cutjeq(int) assigns a number, and xnckny writes whatever value it holds.
		/// </summary>
		private int styleNumber = -1;

		/// <summary>
		/// Has no document and gets a fresh kbligu base. Every paragraph value stays zero and the
		/// mask stays empty, so once yll finds the parent, every property yll copies is inherited.
		/// </summary>
		public kblikf(string name, string basedOn) : base((kblimc)null, new kbligu())
		{
			styleName = name;
			basedOnName = basedOn;
		}

		/// <summary>
		/// Copies style for use in document. First-line indent, left and right indents, leading and
		/// both spacings are multiplied by kbljmm.zls(92) and truncated to int, so the copy holds
		/// scaled values, not the source's. The mask and style number carry over unchanged.
		/// </summary>
		public kblikf(kblimc document, kblikf style) : base(document, style)
		{
			xowmyr = document;
			styleName = style.styleName;
			alignment = style.cutjer();
			basedOnName = style.basedOnName;
			firstLineIndent = (int)(style.cutjes() * kbljmm.zls(92));
			indentLeft = (int)(style.cutjet() * kbljmm.zls(92));
			indentRight = (int)(style.cutjeu() * kbljmm.zls(92));
			keepTogether = style.ylk();
			keepTogetherWithNext = style.ylm();
			lineLeading = (int)(style.cutjev() * kbljmm.zls(92));
			spacingAfter = (int)(style.cutjew() * kbljmm.zls(92));
			spacingBefore = (int)(style.cutjex() * kbljmm.zls(92));
			modified = style.modified;
			styleNumber = style.GetStyleNumber();

			// xowmyr was just assigned from document, so yceynn is called only when a document was
			// supplied.
			if (xowmyr != null)
			{
				this.yceynn(this.xowmyr);
			}
		}

		/// <summary>
		/// Leaves basedOnName null, so yll returns at once for a style built this way.
		/// </summary>
		public kblikf(string name, string fontName, int fontSize, int fontStyle, kbligk fontColor) : base((kblimc)null, new kblikd(fontName, (float)fontSize, fontStyle, fontColor))
		{
			styleName = name;
		}

		private int GetStyleNumber()
		{
			return styleNumber;
		}

		/// <summary>
		/// Keep flags come first, then one alignment marker. The three indents follow, each after
		/// its marker and written even when zero. Spacing before, spacing after and leading are
		/// written only when greater than kbljmm.ohbdnm(0).
		/// </summary>
		private void WriteParagraphSettings(Stream result)
		{
			if (keepTogether)
			{
				result.Write(xowmzn, kbljmm.ohbdnm(0), xowmzn.Length);
			}
			if (keepTogetherWithNext)
			{
				result.Write(xowmzo, kbljmm.ohbdnm(0), xowmzo.Length);
			}
			// Values 3 and 8 share one marker; any alignment other than 0, 1, 2, 3 or 8 writes no
			// alignment marker at all.
			switch (alignment)
			{
				case 0:
					result.Write(xowmzi, kbljmm.ohbdnm(0), xowmzi.Length);
					break;
				case 1:
					result.Write(xowmzg, kbljmm.ohbdnm(0), xowmzg.Length);
					break;
				case 2:
					result.Write(xowmzj, kbljmm.ohbdnm(0), xowmzj.Length);
					break;
				case 3:
				case 8:
					result.Write(xowmzh, kbljmm.ohbdnm(0), xowmzh.Length);
					break;
			}
			result.Write(xowmzk, kbljmm.ohbdnm(0), xowmzk.Length);
			// mseeab is called twice per value, once for the bytes and once for their length.
			result.Write(mseeab(firstLineIndent), kbljmm.ohbdnm(0), mseeab(firstLineIndent).Length);
			result.Write(xowmzl, kbljmm.ohbdnm(0), xowmzl.Length);
			result.Write(mseeab(indentLeft), kbljmm.ohbdnm(0), mseeab(indentLeft).Length);
			result.Write(xowmzm, kbljmm.ohbdnm(0), xowmzm.Length);
			result.Write(mseeab(indentRight), kbljmm.ohbdnm(0), mseeab(indentRight).Length);
			if (spacingBefore > kbljmm.ohbdnm(0))
			{
				result.Write(xowmzq, kbljmm.ohbdnm(0), xowmzq.Length);
				result.Write(mseeab(spacingBefore), kbljmm.ohbdnm(0), mseeab(spacingBefore).Length);
			}
			if (spacingAfter > kbljmm.ohbdnm(0))
			{
				result.Write(xowmzp, kbljmm.ohbdnm(0), xowmzp.Length);
				result.Write(mseeab(spacingAfter), kbljmm.ohbdnm(0), mseeab(spacingAfter).Length);
			}
			if (lineLeading > kbljmm.ohbdnm(0))
			{
				result.Write(kblijs.jxqbjo, kbljmm.ohbdnm(0), kblijs.jxqbjo.Length);
				result.Write(mseeab(lineLeading), kbljmm.ohbdnm(0), mseeab(lineLeading).Length);
			}
		}

		/// <summary>
		/// Sets the number written by xnckny without touching the mask.
		/// </summary>
		protected internal void cutjeq(int number)
		{
			styleNumber = number;
		}

		/// <summary>
		/// Compares by style name only, matching GetHashCode, which hashes the same field.
		/// </summary>
		public override bool Equals(object o)
		{
			if (!(o is kblikf))
			{
				return kbljmm.ohbdnm(0) != 0;
			}
			kblikf other = (kblikf)o;
			return this.yln().Equals(other.yln());
		}

		public int cutjer()
		{
			return alignment;
		}

		public string ylj()
		{
			return basedOnName;
		}

		public int cutjes()
		{
			return firstLineIndent;
		}

		public override int GetHashCode()
		{
			return styleName.GetHashCode();
		}

		public int cutjet()
		{
			return indentLeft;
		}

		public int cutjeu()
		{
			return indentRight;
		}

		public bool ylk()
		{
			return keepTogether;
		}

		public bool ylm()
		{
			return keepTogetherWithNext;
		}

		public int cutjev()
		{
			return lineLeading;
		}

		public int cutjew()
		{
			return spacingAfter;
		}

		public int cutjex()
		{
			return spacingBefore;
		}

		public string yln()
		{
			return styleName;
		}

		/// <summary>
		/// xowmyr must be set before this runs whenever basedOnName is non-null. If no style of
		/// that name is found, nothing changes. The parent is resolved first, so its values already
		/// include its own ancestors. For example, if only cutjet was called, indentLeft keeps its
		/// value while alignment, right indent and spacing come from the parent.
		/// </summary>
		public void yll()
		{
			if (basedOnName == null)
			{
				return;
			}
			if (xowmyr.ynu().xamymq(basedOnName) == null)
			{
				return;
			}
			// The lookup is repeated here, so it must return the same style both times.
			basedOnStyle = xowmyr.ynu().xamymq(basedOnName);
			basedOnStyle.yll();
			if ((modified & kbljmm.ohbdnm(1)) != kbljmm.ohbdnm(1))
			{
				alignment = basedOnStyle.cutjer();
			}
			if ((modified & kbljmm.ohbdnm(5)) != kbljmm.ohbdnm(5))
			{
				indentLeft = basedOnStyle.cutjet();
			}
			if ((modified & kbljmm.ohbdnm(2)) != kbljmm.ohbdnm(2))
			{
				indentRight = basedOnStyle.cutjeu();
			}
			if ((modified & kbljmm.ohbdnm(7)) != kbljmm.ohbdnm(7))
			{
				spacingBefore = basedOnStyle.cutjex();
			}
			if ((modified & kbljmm.ohbdnm(37)) != kbljmm.ohbdnm(37))
			{
				spacingAfter = basedOnStyle.cutjew();
			}
			if ((modified & kbljmm.ohbdnm(38)) != kbljmm.ohbdnm(38))
			{
				// Font name, size, style and color are inherited through the overriding setters,
				// which set their bits as they copy.
				mseeac(basedOnStyle.yli());
			}
			if ((modified & kbljmm.ohbdnm(64)) != kbljmm.ohbdnm(64))
			{
				rtkoyr = (float)basedOnStyle.mseead();
			}
			if ((modified & kbljmm.ohbdnm(67)) != kbljmm.ohbdnm(67))
			{
				mvuuhk(basedOnStyle.mseeae());
			}
			if ((modified & kbljmm.ohbdnm(18)) != kbljmm.ohbdnm(18))
			{
				cutjeq(basedOnStyle.rtkoyp);
			}
			if ((modified & kbljmm.ohbdnm(171)) != kbljmm.ohbdnm(171))
			{
				cutjev(basedOnStyle.cutjev());
			}
			if ((modified & kbljmm.ohbdnm(56)) != kbljmm.ohbdnm(56))
			{
				cutjeq(basedOnStyle.ylk());
			}
			if ((modified & kbljmm.ohbdnm(49)) != kbljmm.ohbdnm(49))
			{
				cutjer(basedOnStyle.ylm());
			}
		}

		/// <summary>
		/// cutjes is the only setter shown that leaves the mask alone, and yll never copies
		/// firstLineIndent.
		/// </summary>
		public void cutjer(int newAlignment)
		{
			modified |= kbljmm.ohbdnm(1);
			alignment = newAlignment;
		}

		public void cutjeq(kbligk color)
		{
			modified |= kbljmm.ohbdnm(18);
			rtkoyp = color;
		}

		public void cutjes(int indent)
		{
			firstLineIndent = indent;
		}

		/// <summary>
		/// Marks the font-name bit before delegating, so yll will not replace the name with the
		/// parent's.
		/// </summary>
		public override void mseeac(string fontName)
		{
			modified |= kbljmm.ohbdnm(38);
			base.mseeac(fontName);
		}

		public void cutjet(int indent)
		{
			modified |= kbljmm.ohbdnm(5);
			indentLeft = indent;
		}

		public void cutjeu(int indent)
		{
			modified |= kbljmm.ohbdnm(2);
			indentRight = indent;
		}

		public void cutjeq(bool keep)
		{
			keepTogether = keep;
			modified |= kbljmm.ohbdnm(56);
		}

		public void cutjer(bool keep)
		{
			keepTogetherWithNext = keep;
			modified |= kbljmm.ohbdnm(49);
		}

		public void cutjev(int leading)
		{
			lineLeading = leading;
			modified |= kbljmm.ohbdnm(171);
		}

		public void cutjew(int spacing)
		{
			modified |= kbljmm.ohbdnm(37);
			spacingAfter = spacing;
		}

		public void cutjex(int spacing)
		{
			modified |= kbljmm.ohbdnm(7);
			spacingBefore = spacing;
		}

		public override void mvuuhk(int fontStyle)
		{
			modified |= kbljmm.ohbdnm(67);
			base.mvuuhk(fontStyle);
		}

		public override void ywdgql(Stream result)
		{
		}

		/// <summary>
		/// Writes three opening markers, the style number through mseeab (a never-numbered style
		/// writes the form of -1), a separator, the paragraph settings, the base font settings via
		/// base.mseeab, the separator again, the name and two closing markers. xowmyr must be
		/// non-null, since it receives the stream at the end.
		/// </summary>
		public override void xnckny(Stream result)
		{
			result.Write(kbligr.yix(kbljmn.uemyro("", 57749)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57749)).Length);
			result.Write(kbligr.yix(kbljmn.uemyro("", 60574)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 60574)).Length);
			result.Write(kbligr.yix(kbljmn.uemyro("", 58792)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 58792)).Length);
			result.Write(mseeab(styleNumber), kbljmm.ohbdnm(0), mseeab(styleNumber).Length);
			result.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
			WriteParagraphSettings(result);
			base.mseeab(result);
			result.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
			result.Write(kbligr.yix(styleName), kbljmm.ohbdnm(0), kbligr.yix(styleName).Length);
			result.Write(kbligr.yix(kbljmn.uemyro("", 59022)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59022)).Length);
			result.Write(kbligr.yix(kbljmn.uemyro("", 63541)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63541)).Length);
			xowmyr.vwfbvf(result);
		}

		public override void mseead(Stream result)
		{
		}

		/// <summary>
		/// Only the setter is overridden, so that setting a size marks its bit; reading goes to the
		/// base class.
		/// </summary>
		public override float rtkoyr
		{
			set
			{
				this.modified |= kbljmm.ohbdnm(64);
				base.rtkoyr = value;
			}
		}
	}

}
