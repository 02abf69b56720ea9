/*
 * Used through one shared instance, it ignores the input elements and returns a new array holding
 * only the context at index tmless.cilcdv(0).
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	[tmlais((byte)0)]
	[tmlait((byte)1)]
	internal sealed class tmlaqm : tmlaqf
	{
		public static readonly tmlaqm qjxadg = new tmlaqm();

		private tmlaqm()
		{
		}

		public override IEnumerable<tmlapr> yokkfo(tmlapr context, IEnumerable<tmlapr> elements, bool flag)
		{
			tmlapr[] result = new tmlapr[tmless.cilcdv(2)];
			result[tmless.cilcdv(0)] = context;
			return result;
		}
	}
}
