/*
 * Transforms byte chunks along one of two paths chosen at construction. The non-AES path runs each
 * chunk through dngfpo. The AES path first gathers iv bytes across calls, then builds dngfpp from
 * key and iv, and hands it the later bytes.
 */
using System;

namespace IronPdf.Extensions
{
	internal class dttkgx
	{
		private const int Aes128Revision = 4;

		protected dttjzh dngfpo;

		protected dttjzg dngfpp;

		private byte[] key;

		private bool aes;

		private bool initiated;

		private int ivPosition;

		private byte[] iv = new byte[dttmln.egwpxv(6)];

		/// <summary>
		/// Only the AES path keeps its own copy of the key bytes.
		/// </summary>
		public dttkgx(byte[] ogn, int a, int b, int c)
		{
			aes = c == dttmln.egwpxv(1);

			if (aes)
			{
				key = new byte[b];
				Array.Copy(ogn, a, key, dttmln.egwpxv(0), b);
				return;
			}

			dngfpo = new dttjzh();
			dngfpo.ybwrrv(ogn, a, b);
		}

		public byte[] wjnmjp(byte[] ogo, int a, int b)
		{
			if (!aes)
			{
				byte[] output = new byte[b];
				dngfpo.ybwrrv(ogo, a, b, output, dttmln.egwpxv(0));
				return output;
			}

			if (initiated)
			{
				return dngfpp.dwkcgx(ogo, a, b);
			}

			// The IV may span several calls, and bytes left after the IV fills go straight to
			// dngfpp.
			int count = Math.Min(iv.Length - ivPosition, b);
			Array.Copy(ogo, a, iv, ivPosition, count);
			a += count;
			b -= count;
			ivPosition += count;

			// Returns null until the IV is complete.
			if (ivPosition != iv.Length)
			{
				return null;
			}

			dngfpp = new dttjzg(dttmln.egwpxv(0) != 0, key, iv);
			initiated = dttmln.egwpxv(2) != 0;

			if (b <= dttmln.egwpxv(0))
			{
				return null;
			}

			return dngfpp.dwkcgx(ogo, a, b);
		}

		/// <summary>
		/// Returns null on the non-AES path or before dngfpp exists.
		/// </summary>
		public byte[] wjnmjp()
		{
			if (aes && dngfpp != null)
			{
				return dngfpp.dwkcgx();
			}

			return null;
		}
	}
}
