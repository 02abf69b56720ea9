namespace IronPdf.Extensions
{
  using System;

  /// <summary>
  /// Class VerticalHeaderTable: Vertical header table. 
  /// </summary>
  /// It holds the ascender and descender values of the font.
  internal sealed class VerticalHeaderTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "vhea";

    public int Version;
    public short Ascent;
    public short Descent;
    public short LineGap;
    public ushort AdvanceHeightMax;
    public short MinTopSideBearing;
    public short MinBottomSideBearing;
    public short YMaxExtent;
    public short CaretSlopeRise;
    public short CaretSlopeRun;
    public short CaretOffset;
    public short Reserved1;
    public short Reserved2;
    public short Reserved3;
    public short Reserved4;
    public short MetricDataFormat;
    public ushort NumOfLongVerMetrics;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the Vertical header table with the specified input.
    /// </summary>
    public VerticalHeaderTable( seyvci input )
      : base( input, seyvvz.vgnykm( "", 63288 ) )
    {
      ReadTable( );
    }

    /// <summary>
    /// Reads the Vertical header table.
    /// </summary>
    public void ReadTable( )
    {
      try
      {
        Version = ypyjev.wkrkbw();
        Ascent = ypyjev.wkrkbx();
        Descent = ypyjev.wkrkbx();
        LineGap = ypyjev.wkrkbx();

        AdvanceHeightMax = ypyjev.wkrkby( );     // Height of tallest advance

        MinTopSideBearing = ypyjev.wkrkbx( );     // The minimum top sidebearing of glyphs within the font
        MinBottomSideBearing = ypyjev.wkrkbx( );     // The minimum bottom sidebearing of glyphs within the font
        YMaxExtent = ypyjev.wkrkbx( );     // The maximum vertical extent of any glyph in the font

        CaretSlopeRise = ypyjev.wkrkbs( );     // Caret slope rise
        CaretSlopeRun = ypyjev.wkrkbs( );     // Caret slope run
        CaretOffset = ypyjev.wkrkbs( );     // Caret slope offset

        // Reserved, padding
        Reserved1 = ypyjev.wkrkbs( );
        Reserved2 = ypyjev.wkrkbs( );
        Reserved3 = ypyjev.wkrkbs( );
        Reserved4 = ypyjev.wkrkbs( );
        MetricDataFormat = ypyjev.wkrkbs( );
        NumOfLongVerMetrics = ypyjev.wkrkbt( );    // Number of vertical metrics records
      }
      catch ( Exception ex )
      {
        throw new System.InvalidOperationException( seyusu.xwlrjy , ex );
      }
    }
    #endregion
  }
}
