using System;

namespace IronPdf.Extensions
{
	internal sealed partial class ctcnww : IDisposable
	{
		/// <summary>
		/// Picks one swap width: isEightBytes wins over isTwoBytes, and with neither set the low 32
		/// bits are swapped. Only the width that was swapped is written back.
		/// </summary>
		private static void owitbd(ref ulong value, bool isEightBytes, bool isTwoBytes)
		{
			if (isEightBytes)
			{
				owitbc(ref value);
				return;
			}
			if (isTwoBytes)
			{
				// Casting back through ushort avoids sign extension, so the upper 48 bits stay
				// zero.
				short shortValue = (short)value;
				owitba(ref shortValue);
				value = (ushort)shortValue;
				return;
			}
			// As in the short case: casting back through uint keeps the upper 32 bits
			// zero.
			int intValue = (int)value;
			owitbb(ref intValue);
			value = (uint)intValue;
		}
		public static void owitbf(short[] amz, int a)
		{
			ctcnww.owitbg(amz, ctcrst.rxbajm(0), a);
		}
		public static void owitbh(byte[] anb, int a)
		{
			ctcnww.owitbi(anb, ctcrst.rxbajm(0), a);
		}
		public static void owitbj(int[] @and, int a)
		{
			ctcnww.owitbl(@and, ctcrst.rxbajm(0), a);
		}
		public static void owitbk(long[] ane, int a)
		{
			ctcnww.owitbm(ane, ctcrst.rxbajm(0), a);
		}
		public static void owitbn(double[] anh, int a)
		{
			ctcnww.owitbo(anh, ctcrst.rxbajm(0), a);
		}
	}
}
