/*
 * Groups integer constants and a four-element array for use by other classes; no code here
 * computes with them.
 */
namespace IronPdf.Extensions
{
	internal class wwbhmm
	{
		public const int eccfdq = 100000;

		public const int eccfdr = 258;

		public const int eccfds = 23;

		public const int eccfdt = 0;

		public const int eccfdu = 1;

		public const int eccfdv = 6;

		public const int eccfdw = 50;

		public const int eccfdx = 4;

		public const int eccfdy = 18002;

		public const int eccfdz = 20;

		/// <summary>
		/// readonly fixes only the array reference, so its elements can still be changed at run
		/// time.
		/// </summary>
		public static readonly int[] eccfea = new int[wwbpct.dulxbi(4)]
		{
			wwbpct.dulxbi(24),
			wwbpct.dulxbi(99),
			wwbpct.dulxbi(98),
			wwbpct.dulxbi(122)
		};
	}
}
