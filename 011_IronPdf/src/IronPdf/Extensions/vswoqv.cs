/*
 * Groups five named integer constants, from -1 to 3, with no other behaviour.
 */
using IronPdf;
namespace IronPdf.Extensions
{
	internal sealed class vswoqv
	{
		public const int ggakiy = 1;
		public const int ggakiz = 3;
		public const int ggakja = 0;
		public const int ggakjb = 2;
		public const int ggakjc = -1;
		public vswoqv()
		{
		}
	}
}
