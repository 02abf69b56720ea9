/*
 * Holds five integer constants, and the first two share the value zero.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmkzqs
	{
		public const int aeacne = 0;
		public const int aeacnf = 0;
		public const int aeacng = 2;
		public const int aeacnh = 3;

        public const int aeacni = 4;

        public tmkzqs()
        {
        }
	}
}
