/*
 * Defines small immutable value types that describe font data: a face record with an offset,
 * length, format, style and two glyph arrays, a set of four 32-bit Unicode range words, coverage
 * pairing such a set with entries, per-glyph widths, a two-axis scale with a mode, a styled
 * start/end span, and a three-part version. Each type is a readonly struct whose getters return
 * its fields unchanged. Equality compares every field, and the hash codes feed those same fields
 * to a shared combining helper. UnicodeRangeCoverage embeds UnicodeRangeSet and relies on its
 * value equality. No state is shared between instances.
 */
using System;
using System.Linq;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
  [fveapj]
  internal partial struct FontFaceRecord : IEquatable<FontFaceRecord>
  {
    /// <summary>
    /// Values are only read through the getters below, so a record never changes after it is built.
    /// </summary>
    private readonly uint offset;
    private readonly uint length;
    private readonly fvebcw format;
    private readonly fvebde style;
    private readonly fvebfg[] primaryGlyphs;
    private readonly fvebfg[] fallbackGlyphs;

    public uint Offset
    {
      [fveapj] get { return this.offset; }
    }

    public uint Length
    {
      [fveapj] get { return this.length; }
    }

    public fvebcw Format
    {
      [fveapj] get { return this.format; }
    }

    public fvebde Style
    {
      [fveapj] get { return this.style; }
    }

    public fvebfg[] PrimaryGlyphs
    {
      [fveapj] get { return this.primaryGlyphs; }
    }

    public fvebfg[] FallbackGlyphs
    {
      [fveapj] get { return this.fallbackGlyphs; }
    }

    /// <summary>
    /// Hashes all six fields in declaration order, the two glyph arrays included.
    /// </summary>
    public override int GetHashCode()
    {
      return fveapm.hpxjck<uint, uint, fvebcw, fvebde, fvebfg[], fvebfg[]>(this.Offset, this.Length, this.Format, this.Style, this.PrimaryGlyphs, this.FallbackGlyphs);
    }
  }

  [fveapj]
  internal struct UnicodeRangeSet : IEquatable<UnicodeRangeSet>
  {
    /// <summary>
    /// Never assigned, so it holds the default value, with all four range words zero.
    /// </summary>
    public static readonly UnicodeRangeSet Empty;
    private readonly uint range1;
    private readonly uint range2;
    private readonly uint range3;
    private readonly uint range4;

    public uint Range1
    {
      [fveapj] get { return this.range1; }
    }

    public uint Range2
    {
      [fveapj] get { return this.range2; }
    }

    public uint Range3
    {
      [fveapj] get { return this.range3; }
    }

    public uint Range4
    {
      [fveapj] get { return this.range4; }
    }

    /// <summary>
    /// True when any one of the four words is non-zero; for example, Range3 = 1 with the others
    /// zero differs from Empty, so the result is true.
    /// </summary>
    public bool HasAnyRange
    {
      get { return !this.Equals(UnicodeRangeSet.Empty); }
    }

    public static bool operator ==(UnicodeRangeSet left, UnicodeRangeSet right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(UnicodeRangeSet left, UnicodeRangeSet right)
    {
      return !left.Equals(right);
    }

    /// <summary>
    /// Compares the four words in order and stops at the first mismatch.
    /// </summary>
    public bool Equals(UnicodeRangeSet other)
    {
      return this.Range1 == other.Range1 && this.Range2 == other.Range2 && this.Range3 == other.Range3 && this.Range4 == other.Range4;
    }

    public override int GetHashCode()
    {
      return fveapm.hpxjci<uint, uint, uint, uint>(this.Range1, this.Range2, this.Range3, this.Range4);
    }

    /// <summary>
    /// Always yields four formatted words joined by three copies of the same separator.
    /// </summary>
    public override string ToString()
    {
      return UnicodeRangeSet.FormatRange(this.Range1) + fvedlo.igfdbp(642946) + UnicodeRangeSet.FormatRange(this.Range2) + fvedlo.igfdbp(642946) + UnicodeRangeSet.FormatRange(this.Range3) + fvedlo.igfdbp(642946) + UnicodeRangeSet.FormatRange(this.Range4);
    }

    /// <summary>
    /// Formats the word with the fetched format string, then pads it on the left to the fetched
    /// minimum width. A longer result is left as it is.
    /// </summary>
    private static string FormatRange(uint range)
    {
      return range.ToString(fvedlo.igfdbp(642944)).PadLeft(fvedlp.igfdbs(4), (char) fvedlp.igfdbs(103));
    }
  }

  [fveapj]
  internal struct UnicodeRangeCoverage : IEquatable<UnicodeRangeCoverage>
  {
    private readonly UnicodeRangeSet ranges;
    private readonly fvebfg[] entries;

    /// <summary>
    /// Ranges may be Empty, but entries may not be null. A null throws ArgumentNullException before
    /// the instance exists.
    /// </summary>
    public UnicodeRangeCoverage(UnicodeRangeSet ranges, fvebfg[] entries)
    {
      this.ranges = ranges;
      this.entries = entries ?? throw new ArgumentNullException(fvedlo.igfdbp(642950));
    }

    public UnicodeRangeSet Ranges
    {
      [fveapj] get { return this.ranges; }
    }

    public fvebfg[] Entries
    {
      [fveapj] get { return this.entries; }
    }

    /// <summary>
    /// Ranges are compared by value first. Because of the short-circuit, the entries are only
    /// examined when the ranges match.
    /// </summary>
    public bool Equals(UnicodeRangeCoverage other)
    {
      return this.Ranges.Equals(other.Ranges) && fveclm.anivwn<fvebfg>(fveclm.anivxm<fvebfg>(this.Entries), (fveclo<fvebfg>) other.Entries);
    }

    public override int GetHashCode()
    {
      return fveapm.hpxjcg<UnicodeRangeSet, fvebfg[]>(this.Ranges, this.Entries);
    }
  }

  /// <summary>
  /// Pairs a glyph id with a float width and gives both fields value equality.
  /// </summary>
  [fveapj]
  internal struct GlyphWidth : IEquatable<GlyphWidth>
  {
    private readonly ushort glyphId;
    private readonly float width;

    public GlyphWidth(ushort glyphId, float width)
    {
      this.glyphId = glyphId;
      this.width = width;
    }

    public ushort GlyphId
    {
      [fveapj] get { return this.glyphId; }
    }

    public float Width
    {
      [fveapj] get { return this.width; }
    }

    public static bool operator ==(GlyphWidth left, GlyphWidth right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(GlyphWidth left, GlyphWidth right)
    {
      return !left.Equals(right);
    }

    /// <summary>
    /// Uses float ==, so a NaN width never equals anything, even its own copy, while 0.0 and -0.0
    /// compare equal.
    /// </summary>
    public bool Equals(GlyphWidth other)
    {
      if (this.GlyphId == other.GlyphId)
        return this.Width == other.Width;
      return false;
    }

    public override int GetHashCode()
    {
      return fveapm.hpxjcg<ushort, float>(this.GlyphId, this.Width);
    }

    public override string ToString()
    {
      return string.Format(fvedlo.igfdbp(642962), this.GlyphId, this.Width);
    }
  }

  /// <summary>
  /// Holds separate horizontal and vertical factors plus a mode. Two scales are equal only when all
  /// three fields match.
  /// </summary>
  [fveapj]
  internal struct FontScale : IEquatable<FontScale>
  {
    private readonly float horizontal;
    private readonly float vertical;
    private readonly fvebdg mode;

    public FontScale(float horizontal, float vertical, fvebdg mode)
    {
      this.horizontal = horizontal;
      this.vertical = vertical;
      this.mode = mode;
    }

    public float Horizontal
    {
      [fveapj] get { return this.horizontal; }
    }

    public float Vertical
    {
      [fveapj] get { return this.vertical; }
    }

    public fvebdg Mode
    {
      [fveapj] get { return this.mode; }
    }

    public static bool operator ==(FontScale left, FontScale right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(FontScale left, FontScale right)
    {
      return !left.Equals(right);
    }

    /// <summary>
    /// Both factors use float ==, so the NaN and signed-zero rules from GlyphWidth apply here as
    /// well. The mode is checked only when both factors match.
    /// </summary>
    public bool Equals(FontScale other)
    {
      if (this.Horizontal == other.Horizontal && this.Vertical == other.Vertical)
        return this.Mode == other.Mode;
      return false;
    }

    public override int GetHashCode()
    {
      return fveapm.hpxjch<float, float, fvebdg>(this.Horizontal, this.Vertical, this.Mode);
    }

    public override string ToString()
    {
      return string.Format(fvedlo.igfdbp(642916), this.Horizontal, this.Vertical, this.Mode);
    }
  }

  /// <summary>
  /// Marks a span from Start to End with one style.
  /// </summary>
  [fveapj]
  internal struct FontStyleRange : IEquatable<FontStyleRange>
  {
    private readonly fvebde style;
    private readonly uint start;
    private readonly uint end;

    /// <summary>
    /// Stores the bounds as given; nothing checks that start is at most end.
    /// </summary>
    public FontStyleRange(fvebde style, uint start, uint end)
    {
      this.style = style;
      this.start = start;
      this.end = end;
    }

    public fvebde Style
    {
      [fveapj] get { return this.style; }
    }

    public uint Start
    {
      [fveapj] get { return this.start; }
    }

    public uint End
    {
      [fveapj] get { return this.end; }
    }

    public static bool operator ==(FontStyleRange left, FontStyleRange right)
    {
      return left.Equals(right);
    }

    public static bool operator !=(FontStyleRange left, FontStyleRange right)
    {
      return !left.Equals(right);
    }

    /// <summary>
    /// Compares style, then start, then end, and returns false at the first difference.
    /// </summary>
    public bool Equals(FontStyleRange other)
    {
      if (this.Style.Equals(other.Style) && this.Start.Equals(other.Start))
        return this.End.Equals(other.End);
      return false;
    }

    public override int GetHashCode()
    {
      return fveapm.hpxjch<fvebde, uint, uint>(this.Style, this.Start, this.End);
    }

    public override string ToString()
    {
      return string.Format(fvedlo.igfdbp(642938), this.Style, this.Start, this.End);
    }
  }

  /// <summary>
  /// Three-part version in the order major, minor, build. Negative parts are accepted as given.
  /// </summary>
  [fveapj]
  internal struct FontVersion : IEquatable<FontVersion>
  {
    private readonly int major;
    private readonly int minor;
    private readonly int build;

    public FontVersion(int major, int minor, int build)
    {
      this.major = major;
      this.minor = minor;
      this.build = build;
    }

    public int Major
    {
      [fveapj] get { return this.major; }
    }

    public int Minor
    {
      [fveapj] get { return this.minor; }
    }

    public int Build
    {
      [fveapj] get { return this.build; }
    }

    /// <summary>
    /// Matches only when all three parts are equal, so (2,1,0) and (2,1,1) differ.
    /// </summary>
    public bool Equals(FontVersion other)
    {
      if (this.Major == other.Major && this.Minor == other.Minor)
        return this.Build == other.Build;
      return false;
    }

    /// <summary>
    /// Boxes the three parts and joins them in order with the fetched separator, so (2,1,0) always
    /// gives three numbers with two separators between them.
    /// </summary>
    public override string ToString()
    {
      string separator = fvedlo.igfdbp(642901);
      return string.Join(separator, new object[] { this.Major, this.Minor, this.Build });
    }
  }
}
