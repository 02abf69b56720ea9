/*
 * Holds one font's measurements as sixteen values that are set once by the constructor and only
 * read afterwards. Font.LoadMetrics builds one from the provider's metrics for each Font it loads,
 * and Font keeps its own copies of the ascent, descent, line spacing and EM height alongside it.
 * The sizes are integers on the scale of EmHeight. Font converts line spacing to a length by
 * multiplying it by the font size and dividing by EmHeight.
 */
namespace IronPdf.Extensions
{
  /// <summary>
  /// Holds the metrics of a font.
  /// </summary>
  internal sealed partial class FontMetrics
  {
    private readonly int cellAscent;
    private readonly int digitizedAspectX;
    private readonly int externalLeading;
    private readonly int cellDescent;
    private readonly int internalLeading;
    private readonly int lineSpacing;
    private readonly int digitizedAspectY;
    private readonly string faceName;
    private readonly int overhang;
    private readonly int maxCharWidth;
    private readonly int strikeoutPosition;
    private readonly int strikeoutThickness;
    private readonly int underlinePosition;
    private readonly int underlineThickness;
    private readonly int emHeight;
    private readonly int averageCharWidth;

    /// <summary>
    /// Arguments are stored exactly as given, with no range checks. The parameter order matches the
    /// order in which Font.LoadMetrics passes them.
    /// </summary>
    internal FontMetrics(
        string faceName,
        int emHeight,
        int cellAscent,
        int cellDescent,
        int internalLeading,
        int lineSpacing,
        int externalLeading,
        int averageCharWidth,
        int maxCharWidth,
        int overhang,
        int digitizedAspectX,
        int digitizedAspectY,
        int underlinePosition,
        int underlineThickness,
        int strikeoutPosition,
        int strikeoutThickness)
    {
      this.faceName = faceName;
      this.emHeight = emHeight;
      this.cellAscent = cellAscent;
      this.cellDescent = cellDescent;
      this.internalLeading = internalLeading;
      this.lineSpacing = lineSpacing;
      this.externalLeading = externalLeading;
      this.averageCharWidth = averageCharWidth;
      this.maxCharWidth = maxCharWidth;
      this.overhang = overhang;
      this.digitizedAspectX = digitizedAspectX;
      this.digitizedAspectY = digitizedAspectY;
      this.underlinePosition = underlinePosition;
      this.underlineThickness = underlineThickness;
      this.strikeoutPosition = strikeoutPosition;
      this.strikeoutThickness = strikeoutThickness;
    }

    public int CellAscent
    {
      get
      {
        return this.cellAscent;
      }
    }

    public int DigitizedAspectX
    {
      get
      {
        return this.digitizedAspectX;
      }
    }

    public int ExternalLeading
    {
      get
      {
        return this.externalLeading;
      }
    }

    public int CellDescent
    {
      get
      {
        return this.cellDescent;
      }
    }

    public int InternalLeading
    {
      get
      {
        return this.internalLeading;
      }
    }

    /// <summary>
    /// Font.GetHeight scales this value as LineSpacing * size / EmHeight. For example, 2355 * 12 /
    /// 2048 is about 13.8, which Font.Height rounds up to 14.
    /// </summary>
    public int LineSpacing
    {
      get
      {
        return this.lineSpacing;
      }
    }

    public int DigitizedAspectY
    {
      get
      {
        return this.digitizedAspectY;
      }
    }

    public string FaceName
    {
      get
      {
        return this.faceName;
      }
    }

    /// <summary>
    /// Font.LoadMetrics passes 0 for this value and for both digitized aspect values, so these
    /// three read as zero on metrics built there.
    /// </summary>
    public int Overhang
    {
      get
      {
        return this.overhang;
      }
    }

    public int MaxCharWidth
    {
      get
      {
        return this.maxCharWidth;
      }
    }

    public int StrikeoutPosition
    {
      get
      {
        return this.strikeoutPosition;
      }
    }

    public int StrikeoutThickness
    {
      get
      {
        return this.strikeoutThickness;
      }
    }

    public int UnderlinePosition
    {
      get
      {
        return this.underlinePosition;
      }
    }

    public int UnderlineThickness
    {
      get
      {
        return this.underlineThickness;
      }
    }

    /// <summary>
    /// Font.GetHeight divides by this value to turn line spacing at this scale into a height at the
    /// font's size.
    /// </summary>
    public int EmHeight
    {
      get
      {
        return this.emHeight;
      }
    }

    public int AverageCharWidth
    {
      get
      {
        return this.averageCharWidth;
      }
    }
  }
}
