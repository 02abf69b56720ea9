/*
 * Compares string keys with string.Equals, taking the StringComparison from lmbyhb.ykscjw(8).
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal partial class StringKeyComparer : IEqualityComparer<string>
	{
		private int seed;

		public bool Equals(string x, string y)
		{
			return string.Equals(x, y, (StringComparison)lmbyhb.ykscjw(8));
		}
	}
}
