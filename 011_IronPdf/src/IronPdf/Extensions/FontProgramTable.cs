namespace IronPdf.Extensions
{
  /// <summary>
  /// Class FontProgramTable: FPGM table 
  /// </summary>
  internal sealed partial class FontProgramTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "fpgm";

    // Table data
    private byte[] Data;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the FPGM table with the specified input.
    /// </summary>
    public FontProgramTable( seyvci input )
      : base( input, seyvvz.vgnykm( "", 60343 ) )
    {
      ypyjew.jomwys = seyvvz.vgnykm("", 60343);
      ypyjew = input.ejqyyc [ seyvvz.vgnykm( "", 60343 ) ];
      wxrcon( );
    }
    #endregion
  }
}
