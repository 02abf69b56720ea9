/*
 * Compares string keys ordinally while ignoring case: "Key" equals "KEY", and two nulls are equal.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal partial class StringKeyComparer : System.Collections.Generic.IEqualityComparer<string>
	{
		int seed;

		public bool Equals(string x, string y)
		{
			return string.Equals(x, y, StringComparison.OrdinalIgnoreCase);
		}
	}
}
