/*
 * Writes its stored string to a stream after converting it with kbligr.yix. xfhqyt is a shared
 * instance.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblims : kblijj
	{
		public static readonly kblims xfhqyt = new kblims(kbljmn.uemyro("", 59736));

		private readonly string xfhqyu;

		public kblims(string mzs)
		{
			xfhqyu = mzs;
		}

		public override void ywdgql(Stream vvl)
		{
			byte[] array = kbligr.yix(xfhqyu);
			vvl.Write(array, kbljmm.ohbdnm(0), array.Length);
		}
	}
}
