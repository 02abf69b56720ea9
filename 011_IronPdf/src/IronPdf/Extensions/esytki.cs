/*
 * Holds seven integer constants spanning -1 to 5; the class has no behaviour.
 */
namespace IronPdf.Extensions
{
	internal sealed class esytki
	{
		public const int jshrus = 0;
		public const int jshrut = 1;
		public const int jshruu = 2;
		public const int jshruv = 5;
		public const int jshruw = 4;
		public const int jshrux = -1;
		public const int jshruy = 3;
	}
}
