/*
 * Decode table variant with its own symbols capacity, plus a lookup that maps a few integers to
 * fixed negative codes.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgq : vswqgp
	{
		internal vswqgq() : base(new int[vswqqf.ymnhmm(65)])
		{
		}

		/// <summary>
		/// For example, 136 gives -239 and 139 gives -237; 137, 138 and anything outside 136 to 142
		/// give -1.
		/// </summary>
		internal static int eealtz(int value)
		{
			switch (value - 136)
			{
			case 0:
				return -239;
			case 3:
				return -237;
			case 4:
				return -233;
			case 5:
				return -235;
			case 6:
				return -231;
			default:
				return -1;
			}
		}
	}
}
