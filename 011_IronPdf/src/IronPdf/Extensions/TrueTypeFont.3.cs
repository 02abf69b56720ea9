using System;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	///   A TrueType font program read from its tables. The general font
	///   metrics (ascent, descent, line gap, cap height, x-height and the
	///   bounding box) come from the head, hhea, OS/2 and post tables.
	///
	///   A character is mapped to its glyph through the format 4 subtable
	///   of the cmap table, and the glyph width is taken from the hmtx
	///   table. The widths of the 256 single byte character codes are
	///   computed once when the font is loaded.
	/// </summary>
	internal sealed class TrueTypeFont : FontBase
	{
		internal TrueTypeFontData m_fontData;
		public int[] m_charWidths;

		#region construction

		/// <summary>
		///   Uses a TrueType font program as the font data.
		/// </summary>
		/// <param name="szName">Name to give the font in Messages.</param>
		/// <param name="fontName">
		///   Name of the font as given in the PDF file.
		/// </param>
		/// <param name="fontData">
		///   A TrueType font program.
		/// </param>
		internal TrueTypeFont (string szName, string fontName, byte[] fontData)
			: base (szName)
		{
			// load the font data into the font wrapper
			this.m_fontData = new TrueTypeFontData (fontData, fontName);

			// get the font name from the naming table of the font program
			if (fontName.Contains ("Type1C"))
			{
				if (this.m_fontData.Names != null &&
					this.m_fontData.Names.FamilyName.Length != 0)
				{
					string tempstr = string.Empty;
					// keep the subset tag in front of the font name
					if (fontName.IndexOf ('+') == 6)
					{
						tempstr = fontName.Substring (0, 6);
					}
					fontName = tempstr + ":" + this.m_fontData.Names.FamilyName;

					// append any subfamily name to the fontname
					if (this.m_fontData.Names.SubfamilyName.Length != 0)
					{
						fontName += ":" + this.m_fontData.Names.SubfamilyName;
					}
				}
			}

			// save the font name
			this.FontName = fontName;

			// load the metrics and widths for this font
			LoadFontMetrics ();
		}

		/// <summary>
		///   Use the information in a FontDescriptor to make a PDF Font
		///   that uses the TrueType font program included in the FontDescriptor.
		/// </summary>
		/// <param name="szName">Name to give the font in Messages.</param>
		/// <param name="fontDescriptor">
		///   FontDescriptor holding TrueType based data.
		/// </param>
		public TrueTypeFont (string szName, FontDescriptor fontDescriptor)
			: base (szName)
		{
			this.m_fontData = fontDescriptor.FontFile.TrueTypeData;

			// save the font name given in the font descriptor
			this.FontName = fontDescriptor.FontName;

			// load font metrics
			LoadFontMetrics ();
		}

		/// <summary>
		///   Create a new font from font data that has already been read.
		/// </summary>
		/// <param name="szName">Name used for Messages about the font.</param>
		/// <param name="fontName">Name of the font to use in UI.</param>
		/// <param name="encoding">Encoding of the font.</param>
		/// <param name="data">Font program data interpreted by this font.</param>
		/// <param name="widths">Character widths of the font.</param>
		public TrueTypeFont (string szName, string fontName, FontEncoding encoding,
			TrueTypeFontData data, FontWidths widths)
			: base (szName)
		{
			this.m_fontData = data;

			// save the font name
			this.FontName = fontName;

			LoadFontMetrics ();
		}

		/// <summary>
		///   Reads the font metrics from the font tables and computes the
		///   widths of the single byte character codes.
		/// </summary>
		private void LoadFontMetrics ()
		{
			this.ItalicAngle = this.m_fontData.Post.ItalicAngle;

			// font bounding box
			this.BBoxLeft = this.m_fontData.Head.XMin;
			this.BBoxBottom = this.m_fontData.Head.YMin;
			this.BBoxRight = this.m_fontData.Head.XMax;
			this.BBoxTop = this.m_fontData.Head.YMax;

			this.UnderlinePosition = this.m_fontData.Post.UnderlinePosition;
			this.UnderlineThickness = this.m_fontData.Post.UnderlineThickness;
			this.WeightClass = this.m_fontData.Os2.WeightClass;
			this.AverageWidth = this.m_fontData.Os2.AverageCharWidth;
			this.StemV = 0;
			this.UnitsPerEm = this.m_fontData.Head.UnitsPerEm;

			// the typographic metrics of the OS/2 table are used when the
			// font asks for them and has them
			bool noTypoMetrics = this.m_fontData.Os2.TypoAscender == 0 &&
				this.m_fontData.Os2.TypoDescender == 0 &&
				this.m_fontData.Os2.TypoLineGap == 0;
			bool useTypoMetrics = (this.m_fontData.Os2.Selection & 128) != 0;

			if (!noTypoMetrics && useTypoMetrics)
			{
				int typoAscender = this.m_fontData.Os2.TypoAscender;
				int typoDescender = this.m_fontData.Os2.TypoDescender;
				int typoLineGap = this.m_fontData.Os2.TypoLineGap;

				this.Ascent = typoAscender + typoLineGap;
				this.Descent = -typoDescender;
				this.LineHeight = typoAscender + typoLineGap - typoDescender;
			}
			else
			{
				// horizontal header metrics
				int nAscent = this.m_fontData.Hhea.Ascender;
				int nDescent = Math.Abs (this.m_fontData.Hhea.Descender);
				int nLineGap = Math.Max ((short)0, this.m_fontData.Hhea.LineGap);

				if (!noTypoMetrics)
				{
					// Windows metrics of the OS/2 table
					int winAscent = this.m_fontData.Os2.WinAscent;
					int winDescent = Math.Abs ((int)this.m_fontData.Os2.WinDescent);

					this.Ascent = winAscent;
					this.Descent = winDescent;
					this.LineHeight = Math.Max (nLineGap + nAscent + nDescent, winAscent + winDescent);
				}
				else
				{
					this.Ascent = nAscent;
					this.Descent = nDescent;
					this.LineHeight = nAscent + nDescent + nLineGap;
				}
			}

			// the leading is what is left of the line height
			int nHeight = this.Ascent + this.Descent;
			this.LineGap = this.LineHeight - nHeight;

			// cap height, from OS/2 version 2 on; otherwise the ascent
			if (this.m_fontData.Os2.Version >= 2 && this.m_fontData.Os2.CapHeight != 0)
				this.CapHeight = (int)this.m_fontData.Os2.CapHeight;
			else
				this.CapHeight = this.Ascent;

			// x-height, from OS/2 version 2 on; otherwise part of the ascent
			if (this.m_fontData.Os2.Version >= 2 && this.m_fontData.Os2.XHeight != 0)
				this.XHeight = this.m_fontData.Os2.XHeight;
			else
				this.XHeight = (int)(0.5 * this.Ascent);

			// compute the widths of the single byte character codes
			Encoding encoding = PdfEncodings.WinAnsiEncoding;
			byte[] bytes = new byte[256];
			bool isSymbolic = this.m_fontData.Cmap.IsSymbolic;
			this.m_charWidths = new int[256];
			for (int nCode = 0; nCode < 256; nCode++)
			{
				bytes[nCode] = (byte)nCode;
				char ch = (char)nCode;
				string decoded = encoding.GetString (bytes, nCode, 1);
				if (decoded.Length != 0 && decoded[0] != ch)
				{
					ch = decoded[0];
				}
				// symbolic fonts map their characters into the page of their first character
				if (isSymbolic)
				{
					ch = (char)(ch | this.m_fontData.Os2.FirstCharIndex & 0xFF00);
				}
				int nGlyphIndex = GetGlyphIndex (ch);
				this.m_charWidths[nCode] = GetGlyphWidth (nGlyphIndex);
			}
		}

		#endregion construction

		#region character encoding

		/// <summary>
		///   Scales a value in font units to a 1000 unit glyph space.
		/// </summary>
		/// <param name="nValue">Value in font units.</param>
		/// <returns>The value in glyph space units.</returns>
		internal int ScaleToGlyphSpace (double nValue)
		{
			return (int)Math.Round (nValue * 1000.0 / this.m_fontData.Head.UnitsPerEm);
		}

		/// <summary>
		///   Find the index of the glyph that matches the character
		///   code given, using the format 4 cmap subtable.
		/// </summary>
		/// <param name="nCharacterCode">The UNICODE value to search for.</param>
		/// <returns>Index of glyph representing the UNICODE character; or ZERO.</returns>
		public int GetGlyphIndex (char nCharacterCode)
		{
			CmapFormat4 cmap = this.m_fontData.Cmap.Format4;
			int nSegCount = cmap.SegCountX2 / 2;

			// find the segment whose end code is not below the character
			int nSegment = 0;
			for (; nSegment < nSegCount && nSegment < cmap.EndCodes.Length; nSegment += 1)
			{
				if (nCharacterCode <= cmap.EndCodes[nSegment])
					break;
			}

			// no segment holds the character
			if (nSegment >= nSegCount || nSegment >= cmap.EndCodes.Length ||
				nSegment >= cmap.StartCodes.Length ||
				nSegment >= cmap.IdRangeOffsets.Length ||
				nSegment >= cmap.IdDeltas.Length)
				return (0);

			// the character is not in the segment
			if (nCharacterCode < cmap.StartCodes[nSegment])
				return (0);

			// without range offset the glyph index is the character plus the delta
			if (cmap.IdRangeOffsets[nSegment] == 0)
				return ((nCharacterCode + cmap.IdDeltas[nSegment]) & 0xFFFF);

			int nIndex = cmap.IdRangeOffsets[nSegment] / 2 +
				(nCharacterCode - cmap.StartCodes[nSegment]) - (nSegCount - nSegment);
			if (nIndex < 0 || nIndex >= cmap.GlyphIds.Length)
				return (0);
			if (cmap.GlyphIds[nIndex] == 0)
				return (0);

			return ((cmap.GlyphIds[nIndex] + cmap.IdDeltas[nSegment]) & 0xFFFF);
		}

		/// <summary>
		///   Take a glyph index and return its width at the given font size.
		/// </summary>
		/// <param name="nGlyphIndex">Glyph to look up.</param>
		/// <param name="nFontSize">Size of the font.</param>
		/// <returns>Glyph width scaled to the font size.</returns>
		public double GetGlyphWidth (int nGlyphIndex, double nFontSize)
		{
			int nUnitsPerEm = this.m_fontData.Head.UnitsPerEm;

			return (GetAdvanceWidth (nGlyphIndex) * nFontSize / nUnitsPerEm);
		}

		/// <summary>
		///   Returns the advance width of a glyph from the hmtx table;
		///   glyphs past the metrics share the width of the last one.
		/// </summary>
		private int GetAdvanceWidth (int nGlyphIndex)
		{
			int nMetrics = this.m_fontData.Hhea.NumberOfHMetrics;
			nMetrics = Math.Min (nMetrics, this.m_fontData.Hmtx.Metrics.Length);
			if (nMetrics <= 0)
				return (0);

			if (nGlyphIndex >= nMetrics)
				nGlyphIndex = nMetrics - 1;
			if (nGlyphIndex < 0)
				nGlyphIndex = 0;

			return (this.m_fontData.Hmtx.Metrics[nGlyphIndex].AdvanceWidth);
		}

		/// <summary>
		///   Take a glyph index and return its width in a 1000 unit glyph space.
		/// </summary>
		/// <param name="nGlyphIndex">Glyph to look up.</param>
		/// <returns>Glyph width in glyph space units.</returns>
		public int GetGlyphWidth (int nGlyphIndex)
		{
			int nUnitsPerEm = this.m_fontData.Head.UnitsPerEm;

			// glyphs past the metrics share the width of the last one
			int nWidth = GetAdvanceWidth (nGlyphIndex);
			if (nUnitsPerEm == 1000 || nUnitsPerEm == 0)
				return (nWidth);

			return (nWidth * 1000 / nUnitsPerEm);
		}

		/// <summary>
		///   Take a glyph index and return its width in font units.
		/// </summary>
		/// <param name="nGlyphIndex">Glyph to look up.</param>
		/// <returns>Glyph width in font units.</returns>
		public int GetRawGlyphWidth (int nGlyphIndex)
		{
			// glyphs past the metrics share the width of the last one
			return (GetAdvanceWidth (nGlyphIndex));
		}

		/// <summary>
		///   Take a character (UNICODE encoded) and return its width.
		/// </summary>
		/// <param name="nCharacterCode">Lookup character widths for this glyph.</param>
		/// <returns>Font character width for the specified character.</returns>
		public int GetCharWidth (char nCharacterCode)
		{
			int nGlyphIndex = GetGlyphIndex (nCharacterCode);
			return (GetGlyphWidth (nGlyphIndex));
		}

		#endregion character encoding

		#region font attributes

		/// <summary>
		///   Indicates whether or not the font is italic.
		/// </summary>
		public override bool IsItalic
		{
			get { return (this.m_fontData.Os2.IsItalic); }
		}

		/// <summary>
		///   Indicates whether or not the font is bold.
		/// </summary>
		public override bool IsBold
		{
			get { return (this.m_fontData.Os2.IsBold); }
		}

		#endregion font attributes
	}
}
