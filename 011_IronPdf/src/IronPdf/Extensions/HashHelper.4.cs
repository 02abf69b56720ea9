/*
 * Computes a multiplicative rolling hash over a byte range and adds three chosen elements of an
 * int array.
 */
namespace IronPdf.Extensions {
	using System;
	using System.Linq.Expressions;
	using System.Xml.XPath;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Runtime.InteropServices.ComTypes;


	internal static class HashHelper {
		public static uint ComputeHash(Byte[] bytes, Int32 offset, Int32 count) {
			UInt32 hash = (UInt32)vswqqf.ymnhmm(0);
			for (Int32 index = vswqqf.ymnhmm(0); index < count; index += vswqqf.ymnhmm(1)) {
				// Overflow wraps in the default unchecked context instead of throwing. A count of
				// zero returns the starting value.
				hash = (UInt32)((Int32)hash * vswqqf.ymnhmm(19)) + bytes[offset + index];
			}

			return hash;
		}

		public static Int32 SumSelected(Int32[] values) {
			return values[vswqqf.ymnhmm(0)] + values[vswqqf.ymnhmm(1)] + values[vswqqf.ymnhmm(6)];
		}
	}
}
