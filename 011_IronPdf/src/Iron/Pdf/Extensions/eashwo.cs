/*
 * Holds one static flag that anything can read and only the assembly can set; pvcbnn sets it from
 * a constant.
 */
namespace Iron.Pdf.Extensions
{
	internal class eashwo
	{
		public static bool esajut
		{
			get
			{
				return eashwo.state;
			}
			internal set
			{
				eashwo.state = value;
			}
		}

		private static void pvcbnn()
		{
			eashwo.esajut = easilm.ncmkjp(0) != 0;
		}

		private static bool state;
	}
}
