/*
 * Declares named character constants, from punctuation and brackets to control characters such as
 * bell, backspace, form feed and vertical tab; as const fields, their values are inlined at each
 * use.
 */
namespace IronPdf.Extensions;

internal sealed class nexank
{
    public const char uadrwq = '@';

    public const char uadrwr = '\\';

    public const char uadrws = '|';

    public const char uadrwt = '\a';

    public const char uadrwu = '{';

    public const char uadrwv = '}';

    public const char uadrww = '[';

    public const char uadrwx = ']';

    public const char uadrwy = '\b';

    public const char uadrwz = ':';

    public const char uadrxa = '\r';

    /// <summary>
    /// U+00A4, the generic currency sign.
    /// </summary>
    public const char uadrxb = '¤';

    public const char uadrxc = '$';

    /// <summary>
    /// U+FFFF, a Unicode noncharacter that is never assigned to a character.
    /// </summary>
    public const char uadrxd = '\uffff';

    public const char uadrxe = '=';

    public const char uadrxf = '\f';

    public const char uadrxg = '>';

    public const char uadrxh = '\t';

    public const char uadrxi = '-';

    public const char uadrxj = '<';

    public const char uadrxk = '\n';

    /// <summary>
    /// No-break space, distinct from the ordinary space in uadrxy.
    /// </summary>
    public const char uadrxl = '\u00a0';

    public const char uadrxm = '\0';

    public const char uadrxn = '#';

    public const char uadrxo = '(';

    public const char uadrxp = ')';

    public const char uadrxq = '%';

    public const char uadrxr = '.';

    public const char uadrxs = '?';

    public const char uadrxt = '"';

    public const char uadrxu = '\'';

    public const char uadrxv = ';';

    public const char uadrxw = '/';

    /// <summary>
    /// Soft hyphen, which is normally invisible unless a line breaks at it.
    /// </summary>
    public const char uadrxx = '\u00ad';

    public const char uadrxy = ' ';

    public const char uadrxz = '\v';
}
