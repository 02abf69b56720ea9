/*
 * Holds five integer constants, where yycqsj and yycqsk share the value 0.
 */
namespace IronPdf.Extensions
{
	internal sealed class tommkq
	{
		public const int yycqsj = 0;
		public const int yycqsk = 0;
		public const int yycqsl = 2;
		public const int yycqsm = 3;
		public const int yycqsn = 4;
	}
}
