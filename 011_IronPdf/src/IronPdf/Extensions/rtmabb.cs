/*
 * Holds named character constants: printable punctuation such as brackets, quotes and operators
 * alongside control characters, the no-break space, the soft hyphen and U+FFFF.
 */
namespace IronPdf.Extensions
{
	internal sealed class rtmabb
	{
		public const char vrtawe = '@';

		public const char vrtawf = '\\';

		public const char vrtawg = '|';

		public const char vrtawh = '\a';

		public const char vrtawi = '{';

		public const char vrtawj = '}';

		public const char vrtawk = '[';

		public const char vrtawl = ']';

		public const char vrtawm = '\b';

		public const char vrtawn = ':';

		public const char vrtawo = '\r';

		public const char vrtawp = '\u00A4';

		public const char vrtawq = '$';

		/// <summary>
		/// U+FFFF is a Unicode noncharacter, so it cannot occur as an assigned symbol in valid
		/// text.
		/// </summary>
		public const char vrtawr = '\uFFFF';

		public const char vrtaws = '=';

		public const char vrtawt = '\f';

		public const char vrtawu = '>';

		public const char vrtawv = '\t';

		public const char vrtaww = '-';

		public const char vrtawx = '<';

		public const char vrtawy = '\n';

		/// <summary>
		/// U+00A0 is the no-break space, and it compares unequal to the ordinary space in vrtaxm.
		/// </summary>
		public const char vrtawz = '\u00a0';

		public const char vrtaxa = '\0';

		public const char vrtaxb = '#';

		public const char vrtaxc = '(';

		public const char vrtaxd = ')';

		public const char vrtaxe = '%';

		public const char vrtaxf = '.';

		public const char vrtaxg = '?';

		public const char vrtaxh = '"';

		public const char vrtaxi = '\'';

		public const char vrtaxj = ';';

		public const char vrtaxk = '/';

		/// <summary>
		/// U+00AD is the soft hyphen, which is usually invisible unless a line breaks at it.
		/// </summary>
		public const char vrtaxl = '\u00AD';

		public const char vrtaxm = ' ';

		public const char vrtaxn = '\v';
	}
}
