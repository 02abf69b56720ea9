using System;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Class HorizontalMetricsTable: Horizontal Metrics table. 
  /// </summary>
  /// It holds information about the horizontal coordinates of the glyphs.
  internal sealed class HorizontalMetricsTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "hmtx";

    public seyvcr[] Metrics;
    public short[] LeftSideBearings;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the Horizontal metrics table with the specified input.
    /// </summary>
    public HorizontalMetricsTable( seyvci input )
      : base( input, seyvvz.vgnykm( "", 61060 ) )
    {
      ReadTable( );
    }

    /// <summary>
    /// Reads the Horizontal metrics table.
    /// </summary>
    public void ReadTable( )
    {
      // The number of records in the hmtx table
      // (taken from the hhea table, in the "numberOfHMetrics" variable)
      int lsb_count , x ;

      try
      {
        seyvcq hhea = ypyjev.ejqyyk;
        MaxProfileTable maxp = ypyjev.ejqyyg;

        if ( hhea == null || maxp == null )
          return;

        lsb_count = maxp.NumGlyphs - hhea.ypyjgu;
        Metrics = new seyvcr [ hhea.ypyjgu ];

        for ( x = 0 ; x < hhea.ypyjgu ; x++ )
          Metrics [ x ] = new seyvcr( ypyjev );

        if ( lsb_count > 0 )
        {
          LeftSideBearings = new short [ lsb_count ];
          for ( x = 0 ; x < lsb_count ; x++ )
            LeftSideBearings [ x ] = ypyjev.wkrkbx( );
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
