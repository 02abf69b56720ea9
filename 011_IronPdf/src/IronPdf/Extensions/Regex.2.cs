/*
 * Compiles a pattern built by Escape from the given text. Escape runs the framework's
 * Regex.Escape, applies two further string replacements in order to its output, and wraps the
 * result in a fixed prefix and suffix. Both constructors pass their text through Escape, and the
 * second also forwards the caller's RegexOptions unchanged.
 */
namespace IronPdf.Extensions
{
    internal sealed class Regex :
        System.Text.RegularExpressions.Regex
    {
        public static string Escape( string text )
        {
            return wxevyi.bawrqv(wxfbbi.ohecxb("", 58640), wxfbbf.ohecwr(1018)) +
                   System.Text.RegularExpressions.Regex.Escape( text ).
                          Replace( wxevyi.bawrqv(wxfbbi.ohecxb("", 60917), wxfbbf.ohecwr(1019)),
                                   wxevyi.bawrqv(wxfbbi.ohecxb("", 60030), wxfbbf.ohecwr(1020)) ).
                          Replace( wxevyi.bawrqv(wxfbbi.ohecxb("", 62670), wxfbbf.ohecwr(1021)),
                                   wxevyi.bawrqv(wxfbbi.ohecxb("", 62898), wxfbbf.ohecwr(1022)) ) +
                   wxevyi.bawrqv(wxfbbi.ohecxb("", 59719), wxfbbf.ohecwr(1023));
        }
        public static bool IsLiteral( string text )
        {
            // Returns true only when text contains none of the characters of the string built
            // here; a null text throws NullReferenceException.
            return text.IndexOfAny( wxevyi.bawrqv(wxfbbi.ohecxb("", 57378), wxfbbf.ohecwr(1024)).ToCharArray() ) == -1;
        }
        public Regex( string text ) : base( Escape( text ) )
        {
        }
        public Regex( string text, System.Text.RegularExpressions.RegexOptions regexOptions ) :
            base( Escape( text ), regexOptions )
        {
        }
    }
}
