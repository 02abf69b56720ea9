using System;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Table holding an unsigned and a signed metric value.
  /// </summary>
  internal sealed class UnassignedTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "----";

    public ushort FirstValue;
    public short SecondValue;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the table with the specified input.
    /// </summary>
    public UnassignedTable( seyvci input )
      : base( input , seyvvz.vgnykm( "", 59306 ) )
    {
      ReadTable( );
    }

    /// <summary>
    /// Reads the table.
    /// </summary>
    public void ReadTable( )
    {
      try
      {
        FirstValue = ypyjev.wkrkby( );
        SecondValue = ypyjev.wkrkbx( );
      }
      catch ( Exception ex )
      {
        throw new System.InvalidOperationException( seyusu.xwlrjy , ex );
      }
    }
    #endregion
  }
}
