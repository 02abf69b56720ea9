/*
 * Static helpers pass a typed array and a count on to matching overloads with a fixed middle
 * argument, choose one of two shared byte arrays by a flag, and copy int or long ranges into a
 * byte array.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class lvmqka : IDisposable
	{
		public static void lathbv(short[] ajp, int a)
		{
			lvmqka.lathbw(ajp, lvmxrj.dykfqh(0), a);
		}

		public static void lathbx(byte[] ajr, int a)
		{
			lvmqka.lathby(ajr, lvmxrj.dykfqh(0), a);
		}

		public static void lathbz(int[] ajt, int a)
		{
			lvmqka.lathcb(ajt, lvmxrj.dykfqh(0), a);
		}

		public static void lathca(long[] aju, int a)
		{
			lvmqka.lathcc(aju, lvmxrj.dykfqh(0), a);
		}

		public static void lathcd(double[] ajx, int a)
		{
			lvmqka.lathce(ajx, lvmxrj.dykfqh(0), a);
		}

		public static void lathcf(byte[] ajz, int a)
		{
			lvmqka.lathcg(ajz, lvmxrj.dykfqh(0), a);
		}

		/// <summary>
		/// A false flag returns qrhuaa; true returns qrhtzz.
		/// </summary>
		public static byte[] lathch(bool akb)
		{
			if (!akb)
			{
				return lvmqka.qrhuaa;
			}
			return lvmqka.qrhtzz;
		}

		public static void lathck(long[] ake, int a, int b, byte[] c, int d)
		{
			// Buffer.BlockCopy counts in bytes, so element index a and count b are scaled, while d
			// is already a byte offset into c.
			System.Buffer.BlockCopy(ake, a * lvmxrj.dykfqh(2), c, d, b * lvmxrj.dykfqh(2));
		}

		public static void lathcl(int[] akf, int a, int b, byte[] c, int d)
		{
			System.Buffer.BlockCopy(akf, a * lvmxrj.dykfqh(8), c, d, b * lvmxrj.dykfqh(8));
		}
	}
}
