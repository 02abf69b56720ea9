/*
 * Names single-character constants: brackets and punctuation marks; control and whitespace
 * characters such as NUL, bell, backspace, tab, line feed, vertical tab, form feed and carriage
 * return; and the no-break space, soft hyphen, currency sign and U+FFFF.
 */
namespace IronPdf.Extensions
{
    internal sealed class ubeors
    {
		public const char svqbjw = '@';

		public const char svqbjx = '\\';

		public const char svqbjy = '|';

		public const char svqbjz = '\a';

		public const char svqbka = '{';

		public const char svqbkb = '}';

		public const char svqbkc = '[';

		public const char svqbkd = ']';

		public const char svqbke = '\b';

		public const char svqbkf = ':';

		public const char svqbkg = '\r';

		public const char svqbkh = '¤';

		public const char svqbki = '$';

		/// <summary>
		/// U+FFFF is a Unicode noncharacter, so it never stands for a real character in valid text.
		/// </summary>
		public const char svqbkj = '\uFFFF';

		public const char svqbkk = '=';

		public const char svqbkl = '\f';

		public const char svqbkm = '>';

		public const char svqbkn = '\t';

		public const char svqbko = '-';

		public const char svqbkp = '<';

		public const char svqbkq = '\n';

		public const char svqbkr = '\u00A0';

		public const char svqbks = '\0';

		public const char svqbkt = '#';

		public const char svqbku = '(';

		public const char svqbkv = ')';

		public const char svqbkw = '%';

		public const char svqbkx = '.';

		public const char svqbky = '?';

		public const char svqbkz = '"';

		public const char svqbla = '\'';

		public const char svqblb = ';';

		public const char svqblc = '/';

		/// <summary>
		/// U+00AD is the soft hyphen, which text layout normally shows only where a line breaks.
		/// </summary>
		public const char svqbld = '\u00AD';

		public const char svqble = ' ';

		public const char svqblf = '\v';
	}
}
