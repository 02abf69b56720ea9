/*
 * Groups seven integer constants running from -1 to 5 in steps of one; instances hold no state.
 */
namespace IronPdf.Extensions
{
	internal sealed class dttkjg
	{
		public const int tbvsse = -1;
		public const int tbvssf = 0;
		public const int tbvssg = 1;
		public const int tbvssh = 2;
		public const int tbvssi = 3;
		public const int tbvssj = 4;
		public const int tbvssk = 5;

		public dttkjg()
		{
		}
	}
}
