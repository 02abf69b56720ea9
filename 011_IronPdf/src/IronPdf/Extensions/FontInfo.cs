/*
 * Wraps a platform font family and answers metric queries about it for a given style. An instance
 * is built from a name (with or without substitution), from a System.Drawing font, or through
 * FontFamilyCache in FromName. The metric getters look metrics up again by family name and style
 * on every call, so no metrics are stored in the instance itself.
 */
namespace IronPdf.Extensions
{
  /// <summary>
  /// Represents a font family known to the platform.
  /// </summary>
  internal sealed class FontInfo
  {
    /// <summary>
    /// Every constructor sets this field, and FamilyName and all the metric getters read through
    /// it.
    /// </summary>
    internal FontFamily innerFontFamily;

    private FontInfo(FontFamily fontFamily)
    {
      this.innerFontFamily = fontFamily;
    }

    internal FontInfo(string name, bool allowSubstitute)
    {
      this.innerFontFamily = FontFamily.GetFontFamily(name, allowSubstitute);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FontInfo"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    public FontInfo(string name)
    {
      this.innerFontFamily = FontFamily.GetFontFamily(name, true);
    }

    /// <summary>
    /// Gets the family name.
    /// </summary>
    /// <value>The family name.</value>
    public string FamilyName
    {
      get
      {
        return this.innerFontFamily.Name;
      }
    }

    [System.Obsolete("Use platform API directly.")]
    public static FontInfo[] Families
    {
      get
      {
        throw new System.InvalidOperationException("");
      }
    }

    internal static FontInfo Create(string name, bool allowSubstitute)
    {
      return new FontInfo(name);
    }

    internal static FontInfo FromName(string name)
    {
      // On a cache miss the name is resolved without substitution, and the family returned by Add
      // is the one wrapped, not necessarily the one that was just resolved.
      FontFamily family = FontFamilyCache.Find(name);
      if (family == null)
      {
        family = FontFamily.GetFontFamily(name, false);
        family = FontFamilyCache.Add(family);
      }

      return new FontInfo(family);
    }

    internal static FontInfo FromFont(System.Drawing.Font font)
    {
      return new FontInfo(FontFamily.GetFontFamily(font.FontFamily));
    }

    [System.Obsolete("Use platform API directly.")]
    public static FontInfo[] GetFamilies(DrawingContext graphics)
    {
      throw new System.InvalidOperationException("");
    }

    public int GetCellAscent(FontStyle style)
    {
      // The provider's result is cast to FontMetricsData here, and to FontMetricsData or
      // FontMetricsBase in the getters below, so a result of any other type throws
      // InvalidCastException.
      return ((FontMetricsData)FontMetricsProvider.GetMetrics(this.FamilyName, style)).CellAscent;
    }

    public int GetCellDescent(FontStyle style)
    {
      return ((FontMetricsData)FontMetricsProvider.GetMetrics(this.FamilyName, style)).CellDescent;
    }

    public int GetEmHeight(FontStyle style)
    {
      return ((FontMetricsBase)FontMetricsProvider.GetMetrics(this.FamilyName, style)).EmHeight;
    }

    public int GetLineSpacing(FontStyle style)
    {
      return ((FontMetricsBase)FontMetricsProvider.GetMetrics(this.FamilyName, style)).LineSpacing;
    }

    public bool IsStyleAvailable(FontStyle style)
    {
      throw new System.InvalidOperationException("");
    }
  }
}
