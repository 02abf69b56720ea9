using System;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Class MaxProfileTable: maxProfile 
  /// </summary>
  /// The maximum profile (maxp) is contained within every font.
  internal sealed partial class MaxProfileTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "maxp";

    public int Version;
    public ushort NumGlyphs;
    public ushort MaxPoints;
    public ushort MaxContours;
    public ushort MaxComponentPoints;
    public ushort MaxComponentContours;
    public ushort MaxZones;
    public ushort MaxTwilightPoints;
    public ushort MaxStorage;
    public ushort MaxFunctionDefs;
    public ushort MaxInstructionDefs;
    public ushort MaxStackElements;
    public ushort MaxSizeOfInstructions;
    public ushort MaxComponentElements;
    public ushort MaxComponentDepth;

    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the maximum profile table with the specified input.
    /// </summary>
    public MaxProfileTable( seyvci input )
      : base( input , seyvvz.vgnykm( "", 59387 ) )
    {
      oqpvxl( );
    }
    #endregion
  }
}
