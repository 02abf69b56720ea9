/*
 * Describes a named paragraph style built on a font entry, adding alignment, indents, spacing,
 * leading and keep-together settings. Each setter marks bits in modifiedFlags. ResolveInheritance
 * fetches the parent style by name through the document, resolves it first, then copies every
 * setting whose mask bits are not all set. The copy constructor binds a document and scales the
 * measurements. yuldft writes the definition: header bytes, style number, paragraph settings, the
 * base's font settings, the name and a trailer. Equality and hashing use the name alone.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ParagraphStyle : jbyzgn
	{
		public static readonly byte[] AlignCenterTag;

		public static readonly byte[] AlignJustifyTag;

		public static readonly byte[] AlignLeftTag;

		public static readonly byte[] AlignRightTag;

		public static readonly byte[] FirstIndentTag;

		public static readonly byte[] IndentLeftTag;

		public static readonly byte[] IndentRightTag;

		public static readonly byte[] KeepTogetherTag;

		public static readonly byte[] KeepTogetherWithNextTag;

		public static readonly byte[] SpacingAfterTag;

		public static readonly byte[] SpacingBeforeTag;

		public static readonly ParagraphStyle Heading1Style;

		public static readonly ParagraphStyle Heading2Style;

		public static readonly ParagraphStyle Heading3Style;

		public static readonly ParagraphStyle NormalStyle;

		private int alignment;

		/// <summary>
		/// Parent style name; when null, ResolveInheritance returns without changing anything.
		/// </summary>
		private readonly string basedOnName;

		/// <summary>
		/// Parent found by ResolveInheritance; the copy constructor does not carry it over, so each
		/// copy looks its parent up again.
		/// </summary>
		private ParagraphStyle baseStyle;

		private int firstLineIndent;

		private int indentLeft;

		private int indentRight;

		private bool keepTogether;

		private bool keepTogetherWithNext;

		private int lineLeading;

		private int spacingAfter;

		private int spacingBefore;

		/// <summary>
		/// Bits for settings assigned explicitly; a setting is taken from the parent only when its
		/// mask is not fully present here.
		/// </summary>
		private int modifiedFlags;

		private readonly string styleName = string.Empty;

		/// <summary>
		/// Stays -1 until StyleSheet.RegisterStyle numbers the style through SetStyleNumber; yuldft
		/// writes this value into the definition.
		/// </summary>
		private int styleNumber = -1;

		/// <summary>
		/// Name-only style with no document and an empty font base; its settings come from setters,
		/// or from the parent once it is copied into a document and resolved.
		/// </summary>
		public ParagraphStyle(string styleName, string basedOnName)
			: base((jbyzim)null, new jbyzde())
		{
			this.styleName = styleName;
			this.basedOnName = basedOnName;
		}

		/// <summary>
		/// Copies another style into a document. Measurements are multiplied by the jbzaiw.yyt(92)
		/// factor and truncated by the int cast. modifiedFlags is copied, so explicit settings on
		/// the source still block inheritance on the copy.
		/// </summary>
		public ParagraphStyle(jbyzim document, ParagraphStyle style)
			: base(document, (jbyzde)style)
		{
			jvwtwf = document;
			keepTogetherWithNext = style.GetKeepTogetherWithNext();
			spacingBefore = (int)(style.GetSpacingBefore() * jbzaiw.yyt(92));
			styleName = style.GetStyleName();
			modifiedFlags = style.modifiedFlags;
			alignment = style.GetAlignment();
			basedOnName = style.basedOnName;
			indentLeft = (int)(style.GetIndentLeft() * jbzaiw.yyt(92));
			lineLeading = (int)(style.GetLineLeading() * jbzaiw.yyt(92));
			spacingAfter = (int)(style.GetSpacingAfter() * jbzaiw.yyt(92));
			keepTogether = style.GetKeepTogether();
			styleNumber = style.GetStyleNumber();
			firstLineIndent = (int)(style.GetFirstLineIndent() * jbzaiw.yyt(92));
			indentRight = (int)(style.GetIndentRight() * jbzaiw.yyt(92));
			if (jvwtwf != null)
			{
				wvljks(jvwtwf);
			}
		}

		/// <summary>
		/// Font-based style whose basedOnName stays null, so ResolveInheritance returns at once for
		/// it and for its copies.
		/// </summary>
		public ParagraphStyle(string styleName, string fontName, int fontSize, int fontStyle, jbyzcu color)
			: base((jbyzim)null, (jbyzde)new jbyzgn(fontName, (float)fontSize, fontStyle, color))
		{
			this.styleName = styleName;
		}

		private int GetStyleNumber()
		{
			return styleNumber;
		}

		/// <summary>
		/// Writes the keep flags only when they are true and at most one alignment tag. All three
		/// indents are written even when never set. Spacing and leading are written only when above
		/// the jbzaiw.upnwfu(0) threshold.
		/// </summary>
		private void WriteParagraphSettings(System.IO.Stream stream)
		{
			if (keepTogether)
			{
				stream.Write(KeepTogetherTag, jbzaiw.upnwfu(0), KeepTogetherTag.Length);
			}
			if (keepTogetherWithNext)
			{
				stream.Write(KeepTogetherWithNextTag, jbzaiw.upnwfu(0), KeepTogetherWithNextTag.Length);
			}
			// 0 is left, 1 center, 2 right, and 3 or 8 justify; any other alignment value, e.g. 5,
			// writes no alignment tag at all.
			switch (alignment)
			{
				case 0:
					stream.Write(AlignLeftTag, jbzaiw.upnwfu(0), AlignLeftTag.Length);
					break;
				case 2:
					stream.Write(AlignRightTag, jbzaiw.upnwfu(0), AlignRightTag.Length);
					break;
				case 1:
					stream.Write(AlignCenterTag, jbzaiw.upnwfu(0), AlignCenterTag.Length);
					break;
				case 3:
				case 8:
					stream.Write(AlignJustifyTag, jbzaiw.upnwfu(0), AlignJustifyTag.Length);
					break;
			}
			// Each value tag is followed by ccktry's bytes for the number, built twice: once to
			// write them and once for their length.
			stream.Write(FirstIndentTag, jbzaiw.upnwfu(0), FirstIndentTag.Length);
			stream.Write(ccktry(firstLineIndent), jbzaiw.upnwfu(0), ccktry(firstLineIndent).Length);
			stream.Write(IndentLeftTag, jbzaiw.upnwfu(0), IndentLeftTag.Length);
			stream.Write(ccktry(indentLeft), jbzaiw.upnwfu(0), ccktry(indentLeft).Length);
			stream.Write(IndentRightTag, jbzaiw.upnwfu(0), IndentRightTag.Length);
			stream.Write(ccktry(indentRight), jbzaiw.upnwfu(0), ccktry(indentRight).Length);
			if (spacingBefore > jbzaiw.upnwfu(0))
			{
				stream.Write(SpacingBeforeTag, jbzaiw.upnwfu(0), SpacingBeforeTag.Length);
				stream.Write(ccktry(spacingBefore), jbzaiw.upnwfu(0), ccktry(spacingBefore).Length);
			}
			if (spacingAfter > jbzaiw.upnwfu(0))
			{
				stream.Write(SpacingAfterTag, jbzaiw.upnwfu(0), SpacingAfterTag.Length);
				stream.Write(ccktry(spacingAfter), jbzaiw.upnwfu(0), ccktry(spacingAfter).Length);
			}
			if (lineLeading > jbzaiw.upnwfu(0))
			{
				stream.Write(jbyzgc.emvobc, jbzaiw.upnwfu(0), jbyzgc.emvobc.Length);
				stream.Write(ccktry(lineLeading), jbzaiw.upnwfu(0), ccktry(lineLeading).Length);
			}
		}

		protected internal void SetStyleNumber(int number)
		{
			styleNumber = number;
		}

		/// <summary>
		/// Compares names only, with ordinal string equality, so two styles with the same name but
		/// different indents are equal; this stays in step with GetHashCode.
		/// </summary>
		public override bool Equals(object o)
		{
			ParagraphStyle other = o as ParagraphStyle;
			if (other == null)
			{
				return jbzaiw.upnwfu(0) != 0;
			}
			return GetStyleName().Equals(other.GetStyleName());
		}

		public int GetAlignment()
		{
			return alignment;
		}

		public string GetBasedOn()
		{
			return basedOnName;
		}

		public int GetFirstLineIndent()
		{
			return firstLineIndent;
		}

		public override int GetHashCode()
		{
			return styleName.GetHashCode();
		}

		public int GetIndentLeft()
		{
			return indentLeft;
		}

		public int GetIndentRight()
		{
			return indentRight;
		}

		public bool GetKeepTogether()
		{
			return keepTogether;
		}

		public bool GetKeepTogetherWithNext()
		{
			return keepTogetherWithNext;
		}

		public int GetLineLeading()
		{
			return lineLeading;
		}

		public int GetSpacingAfter()
		{
			return spacingAfter;
		}

		public int GetSpacingBefore()
		{
			return spacingBefore;
		}

		public string GetStyleName()
		{
			return styleName;
		}

		/// <summary>
		/// The parent lookup goes through the document, so the style must be bound to one. The
		/// parent is fetched twice and resolved first, so its own inherited values are in place
		/// before they are copied.
		/// </summary>
		public void ResolveInheritance()
		{
			if (basedOnName == null)
			{
				return;
			}
			if (jvwtwf.yfo().knvjxe(basedOnName) == null)
			{
				return;
			}
			baseStyle = jvwtwf.yfo().knvjxe(basedOnName);
			baseStyle.ResolveInheritance();
			// A setting is inherited unless all bits of its mask are set. Alignment, indents and
			// spacing are assigned directly and stay unflagged. The font name, wqnaeo, font style,
			// color, leading and keep settings go through setters that flag them, so a later call
			// will not inherit those again.
			if ((modifiedFlags & jbzaiw.upnwfu(1)) != jbzaiw.upnwfu(1))
			{
				alignment = baseStyle.GetAlignment();
			}
			if ((modifiedFlags & jbzaiw.upnwfu(5)) != jbzaiw.upnwfu(5))
			{
				indentLeft = baseStyle.GetIndentLeft();
			}
			if ((modifiedFlags & jbzaiw.upnwfu(2)) != jbzaiw.upnwfu(2))
			{
				indentRight = baseStyle.GetIndentRight();
			}
			if ((modifiedFlags & jbzaiw.upnwfu(7)) != jbzaiw.upnwfu(7))
			{
				spacingBefore = baseStyle.GetSpacingBefore();
			}
			if ((modifiedFlags & jbzaiw.upnwfu(37)) != jbzaiw.upnwfu(37))
			{
				spacingAfter = baseStyle.GetSpacingAfter();
			}
			if ((modifiedFlags & jbzaiw.upnwfu(38)) != jbzaiw.upnwfu(38))
			{
				xxmfux(baseStyle.ydr());
			}
			if ((modifiedFlags & jbzaiw.upnwfu(64)) != jbzaiw.upnwfu(64))
			{
				wqnaeo = baseStyle.ccktsa();
			}
			if ((modifiedFlags & jbzaiw.upnwfu(67)) != jbzaiw.upnwfu(67))
			{
				xxmfvf(baseStyle.ccktsb());
			}
			if ((modifiedFlags & jbzaiw.upnwfu(18)) != jbzaiw.upnwfu(18))
			{
				SetColor(baseStyle.nuitbd);
			}
			if ((modifiedFlags & jbzaiw.upnwfu(171)) != jbzaiw.upnwfu(171))
			{
				SetLineLeading(baseStyle.GetLineLeading());
			}
			if ((modifiedFlags & jbzaiw.upnwfu(56)) != jbzaiw.upnwfu(56))
			{
				SetKeepTogether(baseStyle.GetKeepTogether());
			}
			if ((modifiedFlags & jbzaiw.upnwfu(49)) != jbzaiw.upnwfu(49))
			{
				SetKeepTogetherWithNext(baseStyle.GetKeepTogetherWithNext());
			}
		}

		/// <summary>
		/// Every setter ORs in the same mask that ResolveInheritance tests, so an explicit value
		/// survives inheritance.
		/// </summary>
		public void SetAlignment(int value)
		{
			modifiedFlags |= jbzaiw.upnwfu(1);
			alignment = value;
		}

		public void SetColor(jbyzcu color)
		{
			modifiedFlags |= jbzaiw.upnwfu(18);
			nuitbd = color;
		}

		/// <summary>
		/// The first-line indent sets no flag and is never inherited; it keeps whatever value the
		/// style was given or copied.
		/// </summary>
		public void SetFirstLineIndent(int value)
		{
			firstLineIndent = value;
		}

		/// <summary>
		/// Font name changes are flagged before reaching the base, including the ones
		/// ResolveInheritance makes while copying from the parent.
		/// </summary>
		public override void xxmfux(string fontName)
		{
			modifiedFlags |= jbzaiw.upnwfu(38);
			base.xxmfux(fontName);
		}

		public void SetIndentLeft(int value)
		{
			modifiedFlags |= jbzaiw.upnwfu(5);
			indentLeft = value;
		}

		public void SetIndentRight(int value)
		{
			modifiedFlags |= jbzaiw.upnwfu(2);
			indentRight = value;
		}

		public void SetKeepTogether(bool value)
		{
			keepTogether = value;
			modifiedFlags |= jbzaiw.upnwfu(56);
		}

		public void SetKeepTogetherWithNext(bool value)
		{
			keepTogetherWithNext = value;
			modifiedFlags |= jbzaiw.upnwfu(49);
		}

		public void SetLineLeading(int value)
		{
			lineLeading = value;
			modifiedFlags |= jbzaiw.upnwfu(171);
		}

		public void SetSpacingAfter(int value)
		{
			modifiedFlags |= jbzaiw.upnwfu(37);
			spacingAfter = value;
		}

		public void SetSpacingBefore(int value)
		{
			modifiedFlags |= jbzaiw.upnwfu(7);
			spacingBefore = value;
		}

		public override void xxmfvf(int fontStyle)
		{
			modifiedFlags |= jbzaiw.upnwfu(67);
			base.xxmfvf(fontStyle);
		}

		/// <summary>
		/// Writes nothing; the style's output comes from yuldft instead.
		/// </summary>
		public override void yuldfs(System.IO.Stream stream)
		{
		}

		/// <summary>
		/// Writes, in order: three encoded header strings, the style number, a separator, the
		/// paragraph settings, the base's font settings, a separator, the name and two closing
		/// strings. The final call goes into the document, so one must be bound.
		/// </summary>
		public override void yuldft(System.IO.Stream stream)
		{
			System.IO.Stream obj = stream;
			byte[] array = jbyzdb.ybs(jbzaiz.upnwfu("", 60567));
			obj.Write(array, jbzaiw.upnwfu(0), array.Length);
			stream.Write(jbyzdb.ybs(jbzaiz.upnwfu("", 57622)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("", 57622)).Length);
			stream.Write(jbyzdb.ybs(jbzaiz.upnwfu("", 63293)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("", 63293)).Length);
			stream.Write(ccktry(styleNumber), jbzaiw.upnwfu(0), ccktry(styleNumber).Length);
			stream.Write(jbyzfu.emvoah, jbzaiw.upnwfu(0), jbyzfu.emvoah.Length);
			WriteParagraphSettings(stream);
			base.xxmfuy(stream);
			stream.Write(jbyzfu.emvoah, jbzaiw.upnwfu(0), jbyzfu.emvoah.Length);
			stream.Write(jbyzdb.ybs(styleName), jbzaiw.upnwfu(0), jbyzdb.ybs(styleName).Length);
			stream.Write(jbyzdb.ybs(jbzaiz.upnwfu("", 62213)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("", 62213)).Length);
			stream.Write(jbyzdb.ybs(jbzaiz.upnwfu("", 61753)), jbzaiw.upnwfu(0), jbyzdb.ybs(jbzaiz.upnwfu("", 61753)).Length);
			jvwtwf.kttgsg(stream);
		}

		public override void xxmfuz(System.IO.Stream stream)
		{
		}

		/// <summary>
		/// Setting wqnaeo flags it, so ResolveInheritance keeps the explicit value instead of the
		/// parent's.
		/// </summary>
		public override float wqnaeo
		{
			set
			{
				modifiedFlags |= jbzaiw.upnwfu(64);
				base.wqnaeo = value;
			}
		}
	}
}
