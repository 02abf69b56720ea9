/*
 * Named integer constants from 0 to 15, plus -1 for None.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class ParserCodes
	{
		public const int Code8 = 8;

		public const int Code7 = 7;

		public const int Code4 = 4;

		public const int Code9 = 9;

		public const int Code6 = 6;

		public const int Code5 = 5;

		public const int Code12 = 12;

		public const int Code14 = 14;

		public const int Code11 = 11;

		public const int Code10 = 10;

		public const int Code0 = 0;

		public const int Code1 = 1;

		public const int Code2 = 2;

		public const int Code3 = 3;

		public const int Code15 = 15;

		public const int Code13 = 13;

		/// <summary>
		/// Shares the value 15 with Code15, so both cannot appear as case labels in the same
		/// switch.
		/// </summary>
		public const int Code15Alternate = 15;

		public const int None = -1;
	}
}
