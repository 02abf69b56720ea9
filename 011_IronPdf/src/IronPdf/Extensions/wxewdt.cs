/*
 * Holds integer constants and a static readonly int array as shared values; it defines no
 * behavior.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxewdt
	{
		public const int mpvrug = 100000;

		public const int mpvruh = 258;

		public const int mpvrui = 23;

		public const int mpvruj = 0;

		public const int mpvruk = 1;

		public const int mpvrul = 6;

		public const int mpvrum = 50;

		public const int mpvrun = 4;

		public const int mpvruo = 18002;

		public const int mpvrup = 20;

		public static readonly int[] mpvruq;
	}
}
