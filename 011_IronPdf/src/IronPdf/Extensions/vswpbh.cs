/*
 * Each method builds a fresh vswpbi over the source, runs its one allowed parse, then reads one
 * result: the top-level bytes, a group together with those bytes, or the group count.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class vswpbh
	{
		/// <summary>
		/// Any failure in parsing or assembly is swallowed and reported as null.
		/// </summary>
		public static byte[] comsrb(vswoyx source)
		{
			try
			{
				IronPdf.Extensions.vswpbi parser = new IronPdf.Extensions.vswpbi(source);
				parser.dhitca();
				return parser.dhitbv(vswqqf.ymnhmm(1) != 0);
			}
			catch
			{
			}
			return null;
		}

		public static vswonl comsrc(vswoyx source, int groupNumber)
		{
			// Rejects group numbers below a threshold.
			if (groupNumber < vswqqf.ymnhmm(1))
			{
				throw new ArgumentException(vswqqi.ymnhmw("", 63383));
			}
			IronPdf.Extensions.vswpbi parser = new IronPdf.Extensions.vswpbi(source);
			parser.dhitca();
			vswpbi.aqfnqd group = parser.dhitbw(groupNumber);
			return new vswonn(group.wkcuaw, group.wkcuav, group.uwixvh(vswqqf.ymnhmm(1) != 0), parser.dhitbv(vswqqf.ymnhmm(1) != 0));
		}

		public static int comsrd(vswoyx source)
		{
			IronPdf.Extensions.vswpbi parser = new IronPdf.Extensions.vswpbi(source);
			parser.dhitca();
			return parser.dhitbz();
		}
	}
}
