/*
 * Named character constants: brackets, braces and other ASCII punctuation, control characters such
 * as tab, line feed, carriage return and NUL, and a few Latin-1 characters such as the
 * non-breaking space and the soft hyphen.
 */
namespace IronPdf.Extensions
{
	internal sealed class mumexq
	{
		#region Character Constants

		public const char pkyhng = '@';
		public const char pkyhnh = '\\';
		public const char pkyhni = '|';
		/// <summary>
		/// \x07 is the bell control character, and \x08 in pkyhno is backspace.
		/// </summary>
		public const char pkyhnj = '\x07';
		public const char pkyhnk = '{';
		public const char pkyhnl = '}';
		public const char pkyhnm = '[';
		public const char pkyhnn = ']';
		public const char pkyhno = '\x08';
		public const char pkyhnp = ':';
		public const char pkyhnq = '\x0d';
		public const char pkyhnr = '\x00a4';
		public const char pkyhns = '\x0024';
		/// <summary>
		/// U+FFFF is a Unicode noncharacter, distinct from every other value listed here.
		/// </summary>
		public const char pkyhnt = '\xffff';
		public const char pkyhnu = '\x003d';
		public const char pkyhnv = '\x0c';
		public const char pkyhnw = '\x003e';
		public const char pkyhnx = '\x09';
		public const char pkyhny = '\x002d';
		public const char pkyhnz = '\x003c';
		public const char pkyhoa = '\x0a';
		/// <summary>
		/// \x00a0 is the non-breaking space, kept separate from the ordinary space in pkyhoo.
		/// </summary>
		public const char pkyhob = '\x00a0';
		public const char pkyhoc = '\0';
		public const char pkyhod = '\x0023';
		public const char pkyhoe = '\x0028';
		public const char pkyhof = '\x0029';
		public const char pkyhog = '\x0025';
		public const char pkyhoh = '\x002e';
		public const char pkyhoi = '\x003f';
		public const char pkyhoj = '\x0022';
		public const char pkyhok = '\x0027';
		public const char pkyhol = '\x003b';
		public const char pkyhom = '\x002f';
		public const char pkyhon = '\x00ad';
		public const char pkyhoo = '\x0020';
		public const char pkyhop = '\x0b';

		#endregion
	}
}
