/*
 * Gathers named character constants for punctuation, brackets, quotes, ASCII whitespace and
 * control characters, plus a few non-ASCII Unicode characters.
 */
namespace IronPdf.Extensions
{
internal sealed class jydapj
{
public const char qkikqx = '@';

public const char qkikqy = '\\';

public const char qkikqz = '|';

/// <summary>
/// '\a' is the bell control character, U+0007.
/// </summary>
public const char qkikra = '\a';

public const char qkikrb = '{';

public const char qkikrc = '}';

public const char qkikrd = '[';

public const char qkikre = ']';

public const char qkikrf = '\b';

public const char qkikrg = ':';

public const char qkikrh = '\r';

public const char qkikri = '¤';

public const char qkikrj = '$';

/// <summary>
/// U+FFFF equals char.MaxValue and is a Unicode noncharacter, never assigned to text.
/// </summary>
public const char qkikrk = '\uffff';

public const char qkikrl = '=';

public const char qkikrm = '\f';

public const char qkikrn = '>';

public const char qkikro = '\t';

public const char qkikrp = '-';

public const char qkikrq = '<';

public const char qkikrr = '\n';

/// <summary>
/// Non-breaking space; unlike the plain space below, it is a different code point.
/// </summary>
public const char qkikrs = '\u00A0';

public const char qkikrt = '\0';

public const char qkikru = '#';

public const char qkikrv = '(';

public const char qkikrw = ')';

public const char qkikrx = '%';

public const char qkikry = '.';

public const char qkikrz = '?';

public const char qkiksa = '"';

public const char qkiksb = '\'';

public const char qkiksc = ';';

public const char qkiksd = '/';

/// <summary>
/// Soft hyphen, normally invisible unless a line breaks there.
/// </summary>
public const char qkikse = '\u00ad';

public const char qkiksf = ' ';

/// <summary>
/// Vertical tab, U+000B.
/// </summary>
public const char qkiksg = '\v';
}
}
