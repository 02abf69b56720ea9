/*
 * Reads an OS/2 metrics table field by field from the shared reader ypyjev during construction,
 * stores each value in a public field, and derives bold and italic tests from FsSelection.
 * ReadTable takes the values in one fixed sequence. It reads the code-page ranges only when
 * Version is at least 1, and the block from XHeight through MaxContext only when Version is at
 * least 2, so for lower versions those fields stay zero. Any failure while reading is rethrown as
 * an InvalidOperationException that wraps the original exception.
 */
using System;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Class OS2Table: OS/2 and Windows Metrics table 
  /// </summary>
  internal sealed class OS2Table : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "OS/2";

    /// <summary>
    /// Italic is bit 0 (value 1), Bold is bit 5 (value 32) and Regular is bit 6 (value 64); for
    /// example, an FsSelection of 0x21 sets both Italic and Bold.
    /// </summary>
    [Flags]
    public enum FsSelectionFlags : ushort
    {
      Italic = 1 << 0,
      Bold = 1 << 5,
      Regular = 1 << 6
    };

    /// <summary>
    /// These fields are filled only by ReadTable, and their declaration order does not control the
    /// order in which values are read.
    /// </summary>
    public ushort Version;
    public short XAvgCharWidth;
    public ushort WeightClass;
    public ushort WidthClass;
    public ushort FsType;
    public short SubscriptXSize;
    public short SubscriptYSize;
    public short SubscriptXOffset;
    public short SubscriptYOffset;
    public short SuperscriptXSize;
    public short SuperscriptYSize;
    public short SuperscriptXOffset;
    public short SuperscriptYOffset;
    public short StrikeoutSize;
    public short StrikeoutPosition;
    public short FamilyClass;
    public byte[] Panose;

    /// <summary>
    /// Gets a value indicating whether the bold selection bits are set.
    /// </summary>
    public bool IsBold
    {
      // FsSelection is masked with the value returned by seyvvw.vgnykc, and any overlapping bit
      // makes the result true.
      get { return ( FsSelection & seyvvw.vgnykc( 38 ) ) > 0; }
    }

    /// <summary>
    /// Gets a value indicating whether the italic selection bit is set.
    /// </summary>
    public bool IsItalic
    {
      // Masks bit 0, the same bit as FsSelectionFlags.Italic; for example, FsSelection 0x0041
      // masks to 0x0001, so the result is true.
      get { return ( FsSelection & 0x0001 ) > 0; }
    }
    public uint UnicodeRange1;
    public uint UnicodeRange2;
    public uint UnicodeRange3;
    public uint UnicodeRange4;

    public string VendorId;
    public ushort FsSelection;
    public ushort FirstCharIndex;
    public ushort LastCharIndex;
    public short TypoAscender;
    public short TypoDescender;
    public short TypoLineGap;
    public ushort WinAscent;
    public ushort WinDescent;
    public uint CodePageRange1;
    public uint CodePageRange2;
    public short XHeight;
    public short CapHeight;
    public ushort DefaultChar;
    public ushort BreakChar;
    public ushort MaxContext;
    #endregion
    #region Public Methods

    /// <summary>
    /// Initializes the OS2 table with the specified input.
    /// </summary>
    public OS2Table( seyvci input )
      : base( input , seyvvz.vgnykm( "", 59523 ) )
    {
      // ReadTable runs after the base constructor, so every field has been read by the time
      // construction returns, and a read failure makes the constructor throw.
      ReadTable( );
    }

    /// <summary>
    /// Reads the OS2 table.
    /// </summary>
    public void ReadTable( )
    {
      try
      {
        // Version must be read first because it decides below whether the version 1 and version 2
        // fields are present.
        Version = ypyjev.wkrkbt( );

        XAvgCharWidth = ypyjev.wkrkbs( );
        WeightClass = ypyjev.wkrkbt( );
        WidthClass = ypyjev.wkrkbt( );
        FsType = ypyjev.wkrkbt( );

        SubscriptXSize = ypyjev.wkrkbs( );
        SubscriptYSize = ypyjev.wkrkbs( );
        SubscriptXOffset = ypyjev.wkrkbs( );
        SubscriptYOffset = ypyjev.wkrkbs( );
        SuperscriptXSize = ypyjev.wkrkbs( );
        SuperscriptYSize = ypyjev.wkrkbs( );
        SuperscriptXOffset = ypyjev.wkrkbs( );
        SuperscriptYOffset = ypyjev.wkrkbs( );
        StrikeoutSize = ypyjev.wkrkbs( );
        StrikeoutPosition = ypyjev.wkrkbs( );
        FamilyClass = ypyjev.wkrkbs( );

        // Panose is read in one call as a byte array of length 10, which moves the position past
        // those bytes before the four UnicodeRange values.
        Panose = ypyjev.wkrkcb( 10 );

        UnicodeRange1 = ypyjev.wkrkbv( );
        UnicodeRange2 = ypyjev.wkrkbv( );
        UnicodeRange3 = ypyjev.wkrkbv( );
        UnicodeRange4 = ypyjev.wkrkbv( );

        // Char array of Vendor ID.
        VendorId = ypyjev.wkrkca( 4 );

        // IsBold and IsItalic depend on this value; until it is read they both report false.
        FsSelection = ypyjev.wkrkbt( );
        FirstCharIndex = ypyjev.wkrkbt( );
        LastCharIndex = ypyjev.wkrkbt( );
        TypoAscender = ypyjev.wkrkbs( );
        TypoDescender = ypyjev.wkrkbs( );
        TypoLineGap = ypyjev.wkrkbs( );
        WinAscent = ypyjev.wkrkbt( );
        WinDescent = ypyjev.wkrkbt( );

        // Codepage character ranges
        if ( Version >= 1 )
        {
          // With Version 0, reading stops after WinDescent; with Version 1, only the two code-page
          // ranges are added; with Version 2 or higher, the XHeight through MaxContext block is
          // read as well.
          CodePageRange1 = ypyjev.wkrkbv( );
          CodePageRange2 = ypyjev.wkrkbv( );
        }

        // Fields of version 2 and later
        if ( Version >= 2 )
        {
          // sxHeight
          XHeight = ypyjev.wkrkbs( );

          // sCapHeight
          CapHeight = ypyjev.wkrkbs( );

          // usDefaultChar
          DefaultChar = ypyjev.wkrkbt( );

          // usBreakChar
          BreakChar = ypyjev.wkrkbt( );

          // usMaxContext
          MaxContext = ypyjev.wkrkbt( );
        }
      }
      catch ( Exception ex )
      {
        // Keeps the original exception as the inner exception and takes its message from
        // seyusu.xwlrjy, so callers see a single exception type for any read failure.
        throw new System.InvalidOperationException( seyusu.xwlrjy , ex );
      }
    }
    #endregion
  }
}
