/*
 * Holds five integer constants; the first two share the value 0.
 */
namespace IronPdf.Extensions
{
	sealed class
		vswoqo
	{
		public const int qmwklp = 0;

		public const int qmwklq = 0;

		public const int qmwklr = 2;

		public const int qmwkls = 3;

		public const int qmwklt = 4;
	}
}
