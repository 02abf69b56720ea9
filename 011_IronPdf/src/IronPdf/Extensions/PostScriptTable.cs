using System;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Class PostScriptTable: PostScript table
  /// </summary>
  internal sealed class PostScriptTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "post";

    public int Version;
    public float ItalicAngle;
    public short UnderlinePosition;
    public short UnderlineThickness;
    public ulong IsFixedPitch;
    public ulong MinMemType42;
    public ulong MaxMemType42;
    public ulong MinMemType1;
    public ulong MaxMemType1;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the PostScript table with the specified input.
    /// </summary>
    public PostScriptTable( seyvci input )
      : base( input , seyvvz.vgnykm( "", 62930 ) )
    {
      ReadTable( );
    }

    /// <summary>
    /// Reads the PostScript table.
    /// </summary>
    public void ReadTable( )
    {
      try
      {
        Version = ypyjev.wkrkbw( );               // Version
        ItalicAngle = ypyjev.wkrkbw( ) / 0x00010000f; // Italic angle

        // Position of the underline
        UnderlinePosition = ypyjev.wkrkbx( );

        // Suggested underline Thickness
        UnderlineThickness = ypyjev.wkrkbx( );

        // IsFixedPitch for non-proportional fonts (0 = proportional, 1 = monospaced)
        IsFixedPitch = ypyjev.wkrkbv( );

        // Lower and upper memory bounds when TrueType is downloaded as a Type 42 font on a printer.
        MinMemType42 = ypyjev.wkrkbv( );
        MaxMemType42 = ypyjev.wkrkbv( );

        MinMemType1 = ypyjev.wkrkbv( );
        MaxMemType1 = ypyjev.wkrkbv( );
      }
      catch ( Exception ex )
      {
        throw new System.InvalidOperationException( seyusu.xwlrjy , ex );
      }
    }
    #endregion
  }
}
