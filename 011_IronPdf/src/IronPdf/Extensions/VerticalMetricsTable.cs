using System;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Class VerticalMetricsTable: Vertical Metrics table. 
  /// </summary>
  /// It holds information about the vertical coordinates of the glyphs.
  internal sealed class VerticalMetricsTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "vmtx";

    public seyvcr[] Metrics;
    public short[] TopSideBearings;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the Vertical metrics table with the specified input.
    /// </summary>
    public VerticalMetricsTable( seyvci input )
      : base( input , seyvvz.vgnykm( "", 63706 ) )
    {
      ReadTable( );
    }

    /// <summary>
    /// Reads the Vertical metrics table.
    /// </summary>
    public void ReadTable( )
    {
      // The number of records in the vmtx table (taken from the hhea table, in the "numberOfHMetrics" variable).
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
          TopSideBearings = new short [ lsb_count ];
          for ( x = 0 ; x < lsb_count ; x++ )
            TopSideBearings [ x ] = ypyjev.wkrkbx( );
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
