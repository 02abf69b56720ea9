/*
 * Models a named paragraph style that holds alignment, indents, spacing and keep options on top of
 * the font settings kept by tommkm, and writes them to a stream as byte markers followed by number
 * bytes. Each setter ORs a bit into setFlags, so the style records which values were set directly.
 * prcpws then finds the base style by name, resolves that base first, and copies from it only the
 * values whose bit is not set. The copy constructor carries setFlags, basedOnName and index
 * across, so a style copied before resolution keeps this behaviour. prcpxh writes the style's
 * index followed by its paragraph properties.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tommko : tommkm 
	{
		/// <summary>
		/// Byte markers written ahead of each property value; the static constructor builds each
		/// one once from a string through tommha.vgrlxm.
		/// </summary>
		public static readonly byte[] jdqghh;
		public static readonly byte[] jdqghi;
		public static readonly byte[] jdqghj;
		public static readonly byte[] jdqghk;
		public static readonly byte[] jdqghl;
		public static readonly byte[] jdqghm;
		public static readonly byte[] jdqghn;
		public static readonly byte[] jdqgho;
		public static readonly byte[] jdqghp;
		public static readonly byte[] jdqghq;
		public static readonly byte[] jdqghr;
		/// <summary>
		/// Shared built-in styles. jdqghs, jdqght and jdqghu each name as their base style the same
		/// string that names jdqghv, so resolving them inherits from jdqghv.
		/// </summary>
		public static readonly tommko jdqghs;
		public static readonly tommko jdqght;
		public static readonly tommko jdqghu;
		public static readonly tommko jdqghv;
		private int alignment;
		private readonly string basedOnName;
		private tommko basedOn;
		private int firstLineIndent;
		private int leftIndent;
		private int rightIndent;
		private bool keepTogether;
		private bool keepWithNext;
		private int lineSpacing;
		private int spaceAfter;
		private int spaceBefore;
		/// <summary>
		/// Bit set of values assigned through setters; prcpws skips inheriting any value whose bits
		/// are all present here.
		/// </summary>
		private int setFlags;
		private const int FlagValue1 = 1;
		private const int FlagValue256 = 256;
		private const int FlagValue32 = 32;
		private const int FlagValue64 = 64;
		private const int FlagValue128 = 128;
		private const int FlagValue2 = 2;
		private const int FlagValue4 = 4;
		private const int FlagValue1024 = 1024;
		private const int FlagValue2048 = 2048;
		private const int FlagValue512 = 512;
		private const int FlagNone = 0;
		private const int FlagValue16 = 16;
		private const int FlagValue8 = 8;
		
		private readonly string name = string.Empty;
		/// <summary>
		/// Stays -1 until prcpwg assigns a position, and prcpxh writes whatever value it holds.
		/// </summary>
		private int index = -1;

		static tommko()
		{
			jdqghh = tommha.vgrlxm(tomokk.bfpxhq("", 62397));
			jdqghi = tommha.vgrlxm(tomokk.bfpxhq("", 63419));
			jdqghj = tommha.vgrlxm(tomokk.bfpxhq("", 62502));
			jdqghk = tommha.vgrlxm(tomokk.bfpxhq("", 58920));
			jdqghl = tommha.vgrlxm(tomokk.bfpxhq("", 57962));
			jdqghm = tommha.vgrlxm(tomokk.bfpxhq("", 63656));
			jdqghn = tommha.vgrlxm(tomokk.bfpxhq("", 63096));
			jdqgho = tommha.vgrlxm(tomokk.bfpxhq("", 63145));
			jdqghp = tommha.vgrlxm(tomokk.bfpxhq("", 61994));
			jdqghq = tommha.vgrlxm(tomokk.bfpxhq("", 58149));
			jdqghr = tommha.vgrlxm(tomokk.bfpxhq("", 61704));
			jdqghs = new tommko(tomokk.bfpxhq("", 61837), tomokk.bfpxhq("", 62897));
			jdqght = new tommko(tomokk.bfpxhq("", 57820), tomokk.bfpxhq("", 62897));
			jdqghu = new tommko(tomokk.bfpxhq("", 59902), tomokk.bfpxhq("", 62897));
			// Only jdqghv is built with the font constructor, so it has no base-style name and
			// prcpws returns at once for it.
			jdqghv = new tommko(tomokk.bfpxhq("", 62897), tomokk.bfpxhq("", 57860), tomokh.bfpxhg(73), tomokh.bfpxhg(0), tommgt.lmhnfo);
			// Setting these through the overridden setters marks their flags, so these values are
			// kept when the style later inherits from jdqghv.
			jdqghs.mvpqqz = tomokh.bfpxhi(35);
			jdqghs.yfxmiu(tomokh.bfpxhg(1));
			jdqght.mvpqqz = tomokh.bfpxhi(116);
			jdqght.yfxmiu(tomokh.bfpxhg(7));
			jdqghu.mvpqqz = tomokh.bfpxhi(117);
			jdqghu.yfxmiu(tomokh.bfpxhg(1));
		}

		/// <summary>
		/// Creates a style that has only a name and a base-style name, with a new tommhd for the
		/// base's second argument; its other values come from prcpws.
		/// </summary>
		public tommko(string styleName, string baseStyleName) : base(null, new tommhd())
		{
			this.name = styleName;
			this.basedOnName = baseStyleName;
		}

		public tommko(tommml document, tommko source) : base(document, source)
		{
			base.jdqggs = document;
			this.name = source.prcpwr();
			this.alignment = source.prcpwh();
			// Every length is multiplied by the float factor tomokh.bfpxhj(94) and truncated to
			// int, so copying a copy scales the values again.
			this.firstLineIndent = (int) (source.prcpwj() * tomokh.bfpxhj(94));
			this.leftIndent = (int) (source.prcpwk() * tomokh.bfpxhj(94));
			this.rightIndent = (int) (source.prcpwl() * tomokh.bfpxhj(94));
			this.spaceBefore = (int) (source.prcpwq() * tomokh.bfpxhj(94));
			this.spaceAfter = (int) (source.prcpwp() * tomokh.bfpxhj(94));
			this.lineSpacing = (int) (source.prcpwo() * tomokh.bfpxhj(94));
			this.keepTogether = source.prcpwm();
			this.keepWithNext = source.prcpwn();
			this.basedOnName = source.basedOnName;
			this.setFlags = source.setFlags;
			this.index = source.GetIndex();
			// ybdgmu receives the document only when one was given.
			if (jdqggs != null)
			{
				this.ybdgmu(jdqggs);
			}
		}

		/// <summary>
		/// Creates a root style from font settings; basedOnName stays null, so this style never
		/// inherits.
		/// </summary>
		public tommko(string styleName, string fontName, int fontSize, int fontStyle, tommgt color) : base(null, new tommkm(fontName, (float) fontSize, fontStyle, color))
		{
			this.name = styleName;
		}

		private int GetIndex()
		{
			return index;
		}

		/// <summary>
		/// Writes the two keep markers only when their values are true. Alignment values 0, 1 and 2
		/// each pick their own marker, 3 and 8 share one, and any other value writes no marker. The
		/// three indent markers are always written, each followed by cttvnm's bytes for its value.
		/// Space before, space after and line spacing are written only when greater than
		/// tomokh.bfpxhg(0).
		/// </summary>
		private void WriteParagraphProperties(Stream output)
		{
			if (keepTogether)
			{
				output.Write(jdqgho, tomokh.bfpxhg(0), jdqgho.Length);
			}
			if (keepWithNext)
			{
				output.Write(jdqghp, tomokh.bfpxhg(0), jdqghp.Length);
			}
			switch (alignment)
			{
				case 0:
					output.Write(jdqghj, tomokh.bfpxhg(0), jdqghj.Length);
					break;
				case 2:
					output.Write(jdqghk, tomokh.bfpxhg(0), jdqghk.Length);
					break;
				case 1:
					output.Write(jdqghh, tomokh.bfpxhg(0), jdqghh.Length);
					break;
				case 3:
				case 8:
					output.Write(jdqghi, tomokh.bfpxhg(0), jdqghi.Length);
					break;
			}
			output.Write(jdqghl, tomokh.bfpxhg(0), jdqghl.Length);
			byte[] firstLineIndentBytes = cttvnm(firstLineIndent);
			output.Write(firstLineIndentBytes, tomokh.bfpxhg(0), firstLineIndentBytes.Length);
			output.Write(jdqghm, tomokh.bfpxhg(0), jdqghm.Length);
			byte[] leftIndentBytes = cttvnm(leftIndent);
			output.Write(leftIndentBytes, tomokh.bfpxhg(0), leftIndentBytes.Length);
			output.Write(jdqghn, tomokh.bfpxhg(0), jdqghn.Length);
			byte[] rightIndentBytes = cttvnm(rightIndent);
			output.Write(rightIndentBytes, tomokh.bfpxhg(0), rightIndentBytes.Length);
			if (spaceBefore > tomokh.bfpxhg(0))
			{
				output.Write(jdqghr, tomokh.bfpxhg(0), jdqghr.Length);
				byte[] spaceBeforeBytes = cttvnm(spaceBefore);
				output.Write(spaceBeforeBytes, tomokh.bfpxhg(0), spaceBeforeBytes.Length);
			}
			if (spaceAfter > tomokh.bfpxhg(0))
			{
				output.Write(jdqghq, tomokh.bfpxhg(0), jdqghq.Length);
				byte[] spaceAfterBytes = cttvnm(spaceAfter);
				output.Write(spaceAfterBytes, tomokh.bfpxhg(0), spaceAfterBytes.Length);
			}
			if (lineSpacing > tomokh.bfpxhg(0))
			{
				output.Write(tommkb.bieblc, tomokh.bfpxhg(0), tommkb.bieblc.Length);
				byte[] lineSpacingBytes = cttvnm(lineSpacing);
				output.Write(lineSpacingBytes, tomokh.bfpxhg(0), lineSpacingBytes.Length);
			}
		}

		protected internal void prcpwg(int styleIndex)
		{
			this.index = styleIndex;
		}

		/// <summary>
		/// Equality uses the style name alone, and this matches GetHashCode, which hashes the name.
		/// </summary>
		public override bool Equals(object o)
		{
			tommko other = o as tommko;
			if (other == null)
			{
				return tomokh.bfpxhg(0) != 0;
			}
			tommko tommko1 = (tommko)o;
			return this.prcpwr().Equals(tommko1.prcpwr());
		}

		public int prcpwh()
		{
			return alignment;
		}

		public string prcpwi()
		{
			return basedOnName;
		}

		public int prcpwj()
		{
			return firstLineIndent;
		}

		public override int GetHashCode()
		{
			return this.name.GetHashCode();
		}

		public int prcpwk()
		{
			return leftIndent;
		}

		public int prcpwl()
		{
			return rightIndent;
		}

		public bool prcpwm()
		{
			return keepTogether;
		}

		public bool prcpwn()
		{
			return keepWithNext;
		}

		public int prcpwo()
		{
			return lineSpacing;
		}

		public int prcpwp()
		{
			return spaceAfter;
		}

		public int prcpwq()
		{
			return spaceBefore;
		}

		public string prcpwr()
		{
			return this.name;
		}

		/// <summary>
		/// Returns with nothing changed when there is no base-style name or the lookup finds no
		/// match. It resolves the base before copying from it, so values pass down a whole chain of
		/// bases. A value is inherited only when its flag bits are not all set. firstLineIndent is
		/// never inherited.
		/// </summary>
		public void prcpws()
		{
			if (basedOnName == null)
			{
				return;
			}
			tommko found = jdqggs.ieopgd().dtdyrt(basedOnName);
			if (found == null)
			{
				return;
			}
			// The lookup is run a second time here instead of using found; both calls use the same
			// name.
			this.basedOn = jdqggs.ieopgd().dtdyrt(basedOnName);
			this.basedOn.prcpws();
			if ((setFlags & tomokh.bfpxhg(1)) != tomokh.bfpxhg(1))
			{
				this.alignment = this.basedOn.prcpwh();
			}
			if ((setFlags & tomokh.bfpxhg(6)) != tomokh.bfpxhg(6))
			{
				this.leftIndent = this.basedOn.prcpwk();
			}
			if ((setFlags & tomokh.bfpxhg(2)) != tomokh.bfpxhg(2))
			{
				this.rightIndent = this.basedOn.prcpwl();
			}
			if ((setFlags & tomokh.bfpxhg(8)) != tomokh.bfpxhg(8))
			{
				this.spaceBefore = this.basedOn.prcpwq();
			}
			if ((setFlags & tomokh.bfpxhg(37)) != tomokh.bfpxhg(37))
			{
				this.spaceAfter = this.basedOn.prcpwp();
			}
			if ((setFlags & tomokh.bfpxhg(38)) != tomokh.bfpxhg(38))
			{
				this.prcpxg(this.basedOn.cttvno());
			}
			if ((setFlags & tomokh.bfpxhg(60)) != tomokh.bfpxhg(60))
			{
				this.mvpqqz = this.basedOn.cttvnq();
			}
			if ((setFlags & tomokh.bfpxhg(41)) != tomokh.bfpxhg(41))
			{
				this.yfxmiu(this.basedOn.cttvnr());
			}
			if ((setFlags & tomokh.bfpxhg(19)) != tomokh.bfpxhg(19))
			{
				this.prcpwu(this.basedOn.mvpqqx);
			}
			if ((setFlags & tomokh.bfpxhg(224)) != tomokh.bfpxhg(224))
			{
				this.prcpxa(this.basedOn.prcpwo());
			}
			if ((setFlags & tomokh.bfpxhg(52)) != tomokh.bfpxhg(52))
			{
				this.prcpwy(this.basedOn.prcpwm());
			}
			if ((setFlags & tomokh.bfpxhg(150)) != tomokh.bfpxhg(150))
			{
				this.prcpwz(this.basedOn.prcpwn());
			}
		}

		public void prcpwt(int value)
		{
			this.setFlags |= tomokh.bfpxhg(1);
			this.alignment = value;
		}

		public void prcpwu(tommgt value)
		{
			setFlags |= tomokh.bfpxhg(19);
			this.mvpqqx = value;
		}

		/// <summary>
		/// Unlike the other setters, this one marks no flag.
		/// </summary>
		public void prcpwv(int value)
		{
			firstLineIndent = value;
		}

		/// <summary>
		/// Records the flag before delegating, so a value set through the base class is treated as
		/// set directly on this style.
		/// </summary>
		public override void prcpxg(string value)
		{
			setFlags |= tomokh.bfpxhg(38);
			base.prcpxg(value);
		}

		public void prcpww(int value)
		{
			setFlags |= tomokh.bfpxhg(6);
			leftIndent = value;
		}

		public void prcpwx(int value)
		{
			setFlags |= tomokh.bfpxhg(2);
			rightIndent = value;
		}

		public void prcpwy(bool value)
		{
			keepTogether = value;
			setFlags |= tomokh.bfpxhg(52);
		}

		public void prcpwz(bool value)
		{
			keepWithNext = value;
			setFlags |= tomokh.bfpxhg(150);
		}

		public void prcpxa(int value)
		{
			lineSpacing = value;
			setFlags |= tomokh.bfpxhg(224);
		}

		public void prcpxb(int value)
		{
			setFlags |= tomokh.bfpxhg(37);
			spaceAfter = value;
		}

		public void prcpxc(int value)
		{
			setFlags |= tomokh.bfpxhg(8);
			spaceBefore = value;
		}

		public override void yfxmiu(int value)
		{
			setFlags |= tomokh.bfpxhg(41);
			base.yfxmiu(value);
		}

		/// <summary>
		/// Output order is the prefix marker, then the index bytes from cttvnm, then the paragraph
		/// properties. Call prcpwg first, or the index written is -1.
		/// </summary>
		public override void prcpxh(Stream output)
		{
			byte[] prefix = tommha.vgrlxm(tomokk.bfpxhq("", 59943));
			output.Write(prefix, tomokh.bfpxhg(0), prefix.Length);
			byte[] indexBytes = cttvnm(index);
			output.Write(indexBytes, tomokh.bfpxhg(0), indexBytes.Length);
			this.WriteParagraphProperties(output);
		}

		/// <summary>
		/// Writes nothing for this style.
		/// </summary>
		public override void ypohiu(Stream output)
		{
		}

		public override void prcpxi(Stream output)
		{
		}

		/// <summary>
		/// Only the setter is overridden; it marks the flag that prcpws checks before it copies
		/// mvpqqz from the base.
		/// </summary>
		public override float mvpqqz
		{
			set
			{
				this.setFlags |= tomokh.bfpxhg(60);
				base.mvpqqz = value;
			}
		}
	}
}
