/*
 * Holds a font naming table: header values, a private data buffer, and family, subfamily and full
 * names that start as empty strings. The constructor passes the input and a key to the base and
 * then calls dbvvsk. ReadNameRecord builds one name record from six reads of the shared reader
 * ypyjev.
 */
namespace IronPdf.Extensions
{
  /// <summary>
  /// Class NamingTable: naming table 
  /// </summary>
  internal sealed partial class NamingTable : seyvck
  {
    #region Fields

    // The tag this class represents
    public const string Tag = "name";

    public string FamilyName = string.Empty;
    public string SubfamilyName = string.Empty;
    public string FullName = string.Empty;
    public ushort Format;
    public ushort Count;
    public ushort StringOffset;
    private byte[] Data;

    private class NameRecord
    {
      public ushort PlatformId;
      public ushort EncodingId;
      public ushort LanguageId;
      public ushort NameId;
      public ushort Length;
      public ushort Offset;
    }

    /// <summary>
    /// Initializes the naming table with the specified input.
    /// </summary>
    public NamingTable( seyvci input )
      : base( input , seyvvz.vgnykm( "", 60951 ) )
    {
      dbvvsk( );
    }

    /// <summary>
    /// Object-initializer assignments run in written order, so the six reads fill platform,
    /// encoding, language, name ID, length and offset in that sequence; reordering these lines
    /// would change which read lands in which field.
    /// </summary>
    private NameRecord ReadNameRecord( )
    {
      return new NameRecord( )
      {
        PlatformId = ypyjev.wkrkbt( ) ,
        EncodingId = ypyjev.wkrkbt( ) ,
        LanguageId = ypyjev.wkrkbt( ) ,
        NameId = ypyjev.wkrkbt( ) ,
        Length = ypyjev.wkrkbt( ) ,
        Offset = ypyjev.wkrkbt( )
      };
    }
    #endregion
  }
}
