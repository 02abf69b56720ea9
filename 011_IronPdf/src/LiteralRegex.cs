/*
 * Builds a Regex that treats caller text as literal. The text is escaped with Regex.Escape, put
 * through two substring replacements, and wrapped in a prefix and suffix taken from wy.lux. Both
 * constructors pass their text through BuildLiteralPattern before Regex sees it.
 */
using System.Text.RegularExpressions;

#pragma warning disable
#nullable enable
/// <summary>
///     A Regex subclass whose pattern is built from literal text,
///     with escaping applied to the input.
/// </summary>
internal sealed class LiteralRegex : Regex
{
    public static string BuildLiteralPattern( string pattern ) => string.Concat( wy.lux( hkj.bpav( 120834 ), 62530 ), Regex.Escape( pattern ).Replace( wy.lux( hkj.bpav( 120945 ), 62689 ), wy.lux( hkj.bpav( 120950 ), 59999 ) ).Replace( wy.lux( hkj.bpav( 120943 ), 60823 ), wy.lux( hkj.bpav( 120932 ), 62932 ) ), wy.lux( hkj.bpav( 120920 ), 58076 ) );
    /// <summary>
    /// IndexOfAny returns -1 only when no character from the wy.lux set occurs, so this is true
    /// when at least one does.
    /// </summary>
    public static bool ContainsSpecialChars( string pattern ) => 
        !( pattern.IndexOfAny( wy.lux( hkj.bpav( 120913 ), 62539 ).ToCharArray() ) == -1 );

    public LiteralRegex( string pattern )
        : base( BuildLiteralPattern( pattern ) )
    {
    }

    public LiteralRegex( string pattern, RegexOptions options )
        : base( BuildLiteralPattern( pattern ), options )
    {
    }
}
