namespace IronPdf.Extensions
{
  /// <summary>
  /// Represents a font with a specific font family, size and style.
  /// </summary>
  [System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
  internal sealed class Font
  {
    private int cellAscent;
    private int cellDescent;
    private int lineSpacing;
    private FontMetricsBase osMetrics;
    private readonly double fontSize;
    private string fontFamilyName;
    private FontMetrics metrics;
    private OsFont innerInfo;
    private bool isSubstituted;
    private TextOptions options;
    private string substituteName;
    private readonly FontStyle style;
    internal int emHeight;
    internal bool useFontSource;
    internal FontSource fontSource;
    private readonly System.Drawing.FontFamily fontFamily;
    private System.Drawing.Font innerSystemFont;

    /// <summary>
    /// Gets or sets the height as specified in the font metrics.
    /// </summary>
    /// <value>The height as specified in the font metrics.</value>
    public int CellAscent
    {
      get
      {
        return this.cellAscent;
      }

      internal set
      {
        this.cellAscent = value;
      }
    }

    /// <summary>
    /// Gets or sets the height of the line cell.
    /// </summary>
    /// <value>The height of the line cell.</value>
    public int CellDescent
    {
      get
      {
        return this.cellDescent;
      }

      internal set
      {
        this.cellDescent = value;
      }
    }

    /// <summary>
    /// Gets or sets the line spacing.
    /// </summary>
    /// <value>The line spacing.</value>
    public int LineSpacing
    {
      get
      {
        return this.lineSpacing;
      }

      internal set
      {
        this.lineSpacing = value;
      }
    }

    /// <summary>
    /// Gets the EM height.
    /// </summary>
    /// <value>The EM height.</value>
    internal int EmHeight
    {
      get
      {
        return this.emHeight;
      }

      private set
      {
        this.emHeight = value;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="Font"/> is bold.
    /// </summary>
    /// <value><c>true</c> if bold; otherwise, <c>false</c>.</value>
    public bool IsBold
    {
      get
      {
        return (this.style & FontStyle.Bold) == FontStyle.Bold;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the font is italic.
    /// </summary>
    /// <value><see langword="true"/> if this <see cref="Font"/> is italic; otherwise, <see langword="false"/>.</value>
    public bool IsItalic
    {
      get
      {
        return (this.style & FontStyle.Italic) == FontStyle.Italic;
      }
    }

    /// <summary>
    /// Gets a value whether the font is set to strikeout.
    /// </summary>
    /// <value><c>true</c> if the font is set to strikeout; otherwise <c>false</c>.</value>
    public bool IsStrikeout
    {
      get
      {
        return (this.style & FontStyle.Strikeout) == FontStyle.Strikeout;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the font is set to underline.
    /// </summary>
    /// <value><c>true</c> if the font is set to underline; otherwise <c>false</c>.</value>
    public bool IsUnderline
    {
      get
      {
        return (this.style & FontStyle.Underline) == FontStyle.Underline;
      }
    }

    /// <summary>
    /// Gets the platform-specific font.
    /// </summary>
    /// <value>The inner font.</value>
    [System.ComponentModel.Browsable(false)]
    public FontInfo Inner
    {
      get
      {
        return this.innerInfo.OsFontInfo;
      }
    }

    /// <summary>
    /// Gets the font family.
    /// </summary>
    /// <value>The font family.</value>
    [System.ComponentModel.Browsable(false)]
    public string OsFamilyName
    {
      get
      {
        return this.innerInfo.OsFontInfo.FamilyName;
      }
    }

    /// <summary>
    /// Gets or sets the options.
    /// </summary>
    /// <value>The options.</value>
    public TextOptions Options
    {
      get
      {
        if (this.options == null)
        {
          this.options = new TextOptions();
        }

        return this.options;
      }
    }

    /// <summary>
    /// Gets the size.
    /// </summary>
    /// <value>The size.</value>
    public double Size
    {
      get
      {
        return this.fontSize;
      }
    }

    /// <summary>
    /// Gets the height.
    /// </summary>
    /// <value>The height.</value>
    [System.ComponentModel.Browsable(false)]
    public int Height
    {
      get
      {
        return (int)System.Math.Ceiling(this.GetHeight());
      }
    }

    /// <summary>
    /// Gets the style.
    /// </summary>
    /// <value>The style.</value>
    [System.ComponentModel.Browsable(false)]
    public FontStyle Style
    {
      get
      {
        return this.style;
      }
    }

    /// <summary>
    /// Gets the font metrics.
    /// </summary>
    /// <value>The font metrics.</value>
    public FontMetrics Metrics
    {
      get
      {
        return this.metrics;
      }
    }

    internal FontMetricsBase OsMetrics
    {
      get
      {
        return this.osMetrics;
      }

      private set
      {
        this.osMetrics = value;
      }
    }

    internal string ResolvedFamilyName
    {
      get
      {
        return this.innerInfo.Name;
      }
    }

    internal string FamilyName
    {
      get
      {
        return this.fontFamilyName;
      }
    }

    internal OsFont InnerInfo
    {
      get
      {
        return this.innerInfo;
      }
    }

    internal bool IsSubstituted
    {
      get
      {
        return this.isSubstituted;
      }

      set
      {
        this.isSubstituted = value;
      }
    }

    internal string SubstituteName
    {
      get
      {
        return this.substituteName;
      }

      set
      {
        this.substituteName = value;
      }
    }

    internal bool UsesAntiAlias
    {
      get
      {
        if (this.options != null)
        {
          return this.options.Quality == TextQuality.AntiAlias;
        }

        return false;
      }
    }

    private string DebuggerDisplay
    {
      get
      {
        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "", this.OsFamilyName, this.Size);
      }
    }

    internal Font(string fontFamilyName, double emSize, FontStyle style, TextOptions options, FontSource fontSource)
    {
      this.fontFamilyName = fontFamilyName;
      this.style = style;
      this.options = options;
      this.fontSize = emSize;
      this.fontSource = fontSource;
      this.useFontSource = true;
      this.initFontFamilyProperties();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Font"/> class.
    /// </summary>
    /// <param name="fontFamilyName">The name of the font.</param>
    /// <param name="emSize">Size of the font.</param>
    /// <param name="style">The style of the font.</param>
    public Font(string fontFamilyName, double emSize, FontStyle style) : this(fontFamilyName, emSize, style, new TextOptions(TextQuality.Default))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Font"/> class.
    /// </summary>
    /// <param name="fontFamilyName">The name of the font.</param>
    /// <param name="emSize">Size of the font.</param>
    public Font(string fontFamilyName, double emSize) : this(fontFamilyName, emSize, FontStyle.None)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Font"/> class.
    /// </summary>
    /// <param name="fontFamilyName">The name of the font.</param>
    /// <param name="emSize">Size of the font.</param>
    /// <param name="style">The style of the font.</param>
    /// <param name="options">The options.</param>
    public Font(string fontFamilyName, double emSize, FontStyle style, TextOptions options)
    {
      this.fontFamilyName = fontFamilyName;
      this.style = style;
      this.options = options;
      this.fontSize = emSize;
      this.initFontFamilyProperties();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Font"/> class.
    /// </summary>
    /// <param name="fontFamily">The font family.</param>
    /// <param name="emSize">Size of the font.</param>
    /// <param name="style">The style of the font.</param>
    public Font(System.Drawing.FontFamily fontFamily, double emSize, FontStyle style) : this(fontFamily, emSize, style, new TextOptions(TextQuality.Default))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Font"/> class.
    /// </summary>
    /// <param name="fontFamily">The font family.</param>
    /// <param name="emSize">Size of the font.</param>
    /// <param name="style">The style of the font.</param>
    /// <param name="options">The options.</param>
    public Font(System.Drawing.FontFamily fontFamily, double emSize, FontStyle style, TextOptions options)
    {
      this.fontFamilyName = fontFamily.Name;
      this.style = style;
      this.fontFamily = fontFamily;
      this.options = options;
      this.fontSize = emSize;
      this.CreateInnerFont();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Font"/> class.
    /// </summary>
    /// <param name="font">The font.</param>
    public Font(System.Drawing.Font font) : this(font, new TextOptions(TextQuality.Default))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Font"/> class.
    /// </summary>
    /// <param name="font">The font.</param>
    /// <param name="options">The options.</param>
    /// <exception cref="System.ArgumentException">The unit of the font is not <see cref="System.Drawing.GraphicsUnit.World" />.</exception>
    public Font(System.Drawing.Font font, TextOptions options)
    {
      if (font.Unit != System.Drawing.GraphicsUnit.World)
      {
        throw new System.ArgumentException("Only fonts with a unit of GraphicsUnit.Pixel can be used.");
      }

      this.innerSystemFont = font;
      this.fontFamilyName = font.Name;
      this.options = options;
      this.fontSize = font.Size;
      this.style = calculateEffects(font);
      this.CreateInnerFont();
    }

    /// <summary>
    /// Gets the family.
    /// </summary>
    /// <value>The family.</value>
    public System.Drawing.FontFamily FontFamily
    {
      get
      {
        return this.fontFamily;
      }
    }

    /// <summary>
    /// Gets the inner font.
    /// </summary>
    /// <value>The inner font.</value>
    internal System.Drawing.Font InnerFont
    {
      get
      {
        return this.innerSystemFont;
      }
    }

    /// <summary>
    /// Gets the line height of the font.
    /// </summary>
    /// <returns>The line height.</returns>
    public double GetHeight()
    {
      return this.LineSpacing * this.fontSize / this.EmHeight;
    }

    [System.Obsolete("Use GetHeight() without parameter.")]
    public double GetHeight(DrawingContext graphics)
    {
      throw new System.InvalidOperationException("");
    }

    private void initFontFamilyProperties()
    {
      FontRequest request = this.useFontSource ? new FontRequest(this.style, this.fontSource) : new FontRequest(this.style);
      if (System.StringComparer.OrdinalIgnoreCase.Compare(this.fontFamilyName, "") == 0)
      {
        this.fontFamilyName = "";
      }

      this.innerInfo = OsFont.Create(this.fontFamilyName, request);
      this.LoadMetrics();
    }

    private void LoadMetrics()
    {
      this.osMetrics = (FontMetricsBase)FontMetricsProvider.GetMetrics(this);
      this.CellAscent = ((FontMetricsData)this.osMetrics).CellAscent;
      this.CellDescent = ((FontMetricsData)this.osMetrics).CellDescent;
      this.EmHeight = this.osMetrics.EmHeight;
      this.LineSpacing = this.osMetrics.LineSpacing;
      this.metrics = new FontMetrics(
          ((FontMetricsData)this.osMetrics).FaceName,
          this.osMetrics.EmHeight,
          ((FontMetricsData)this.osMetrics).CellAscent,
          ((FontMetricsData)this.osMetrics).CellDescent,
          ((FontMetricsData)this.osMetrics).InternalLeading,
          this.osMetrics.LineSpacing,
          ((FontMetricsData)this.osMetrics).ExternalLeading,
          this.osMetrics.AverageCharWidth,
          this.osMetrics.MaxCharWidth,
          0,
          0,
          0,
          this.osMetrics.UnderlinePosition,
          this.osMetrics.UnderlineThickness,
          this.osMetrics.StrikeoutPosition,
          this.osMetrics.StrikeoutThickness);
    }

    private void CreateInnerFont()
    {
      try
      {
        GdiLock.Enter();
        if (this.fontFamily != null)
        {
          this.innerSystemFont = new System.Drawing.Font(this.fontFamily, (float)this.fontSize, (System.Drawing.FontStyle)this.style, System.Drawing.GraphicsUnit.World);
        }

        if (this.innerSystemFont != null)
        {
          this.fontFamilyName = this.innerSystemFont.FontFamily.Name;
        }

        if (this.innerInfo == null)
        {
          this.innerInfo = OsFont.Create(this.innerSystemFont);
        }

        this.LoadMetrics();
      }
      finally
      {
        GdiLock.Exit();
      }
    }

    /// <summary>
    /// Calculates the effects.
    /// </summary>
    /// <param name="font">The system font.</param>
    /// <returns>FontStyle.</returns>
    internal static FontStyle calculateEffects(System.Drawing.Font font)
    {
      return (font.Bold ? FontStyle.Bold : FontStyle.None) | (font.Italic ? FontStyle.Italic : FontStyle.None) | (font.Strikeout ? FontStyle.Strikeout : FontStyle.None)
             | (font.Underline ? FontStyle.Underline : FontStyle.None);
    }

    /// <summary>
    /// Implements the operator Font.
    /// </summary>
    /// <param name="font">The font.</param>
    /// <returns>The result of the operator.</returns>
    public static implicit operator Font(System.Drawing.Font font)
    {
      return new Font(font);
    }
  }
}
