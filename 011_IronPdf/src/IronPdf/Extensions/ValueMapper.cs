using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ValueMapper
	{
		public ywngod Map(ywngod value)
		{
			// When fioyqw equals ywngst.jlksgz, the result comes from ywngsy.bmrnob on fioyqy;
			// otherwise valueMap supplies it, paired with ywngmh.aqgshg.
			return (!value.fioyqw.Equals(ywngst.jlksgz)) 
				? new ywngod((ywngmj)valueMap[value.fioyqw], ywngmh.aqgshg) 
				: ywngsy.bmrnob(value.fioyqy).mffyvw;
		}

		public ywngod MapByName(string name)
		{
			// This has the same result shape as the valueMap branch of Map, but it is keyed by
			// name.
			return new ywngod((ywngmj)nameMap[name], ywngmh.aqgshg);
		}

		private static readonly IDictionary valueMap;
		private static readonly IDictionary nameMap;
	}
}
