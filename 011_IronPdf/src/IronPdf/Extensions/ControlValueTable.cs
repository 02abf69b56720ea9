namespace IronPdf.Extensions
{
  using System;

  /// <summary>
  /// Class ControlValueTable: CVT table 
  /// </summary>
  internal sealed class ControlValueTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "cvt ";

    private short[] Values;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the cvt table with the specified input.
    /// </summary>
    public ControlValueTable( seyvci input )
      : base( input, seyvvz.vgnykm( "", 58384 ) )
    {
      ypyjew.jomwys = seyvvz.vgnykm("", 58384);
      ypyjew = input.ejqyyc[ seyvvz.vgnykm( "", 58384 ) ];
      ReadTable( );
    }

    /// <summary>
    /// Reads the cvt table.
    /// </summary>
    public void ReadTable( )
    {
      try
      {
        // Number of FWord items contained in the cvt
        int v_len = ypyjew.jomwyq / 2;

        int x = 0 ;

        Values = new short [ v_len ];

        while ( x < v_len )
        {
          Values [ x ] = ypyjev.wkrkbx( );
          x++;
        }
      }
      catch ( Exception ex )
      {
        throw new System.InvalidOperationException( seyusu.xwlrjy , ex );
      }
    }
    #endregion
  }
}
