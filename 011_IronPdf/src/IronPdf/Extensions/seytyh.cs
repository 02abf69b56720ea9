/*
 * Groups nine public integer constants with two static readonly arrays, a jagged table and seeds.
 */
namespace IronPdf.Extensions
{
	internal static class seytyh
	{
		/// <summary>
		/// cijrke and cijrki are both 8, and cijrkj and cijrkk are both 1.
		/// </summary>
		public const int cijrke = 8;

		public const int cijrkf = 2;

		public const int cijrkg = 4;

		public const int cijrkh = 0;

		public const int cijrki = 8;

		public const int cijrkj = 1;

		public const int cijrkk = 1;

		public const int cijrkl = 4;

		public const int cijrkm = 2;

		private static readonly int[][] table;

		private static readonly int[] seeds;
	}
}
