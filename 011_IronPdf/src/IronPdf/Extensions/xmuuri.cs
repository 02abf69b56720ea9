/*
 * Each method forwards its array and count to a same-typed counterpart, adding a start offset of
 * zero.
 */
using System;

namespace IronPdf.Extensions
{

	internal sealed partial class xmuuri : IDisposable
	{

		public static void gwsxzf( short[] values, int count)
		{ gwsxzg(values, 0, count); }
		public static void gwsxzh( byte[] values, int count)
		{ gwsxzi(values, 0, count); }
		public static void gwsxzj( int[] values, int count)
		{ gwsxzl(values, 0, count); }
		public static void gwsxzk( long[] values, int count)
		{ gwsxzm(values, 0, count); }
		public static void gwsxzn( double[] values, int count)
		{ gwsxzo(values, 0, count); }
		/// <summary>
		/// This also takes a byte array, like gwsxzh, but forwards to gwsxzq instead.
		/// </summary>
		public static void gwsxzp( byte[] values, int count)
		{ gwsxzq(values, 0, count); }
	}
}
