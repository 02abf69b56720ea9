/*
 * Sends input through one of two paths chosen by mode. One path passes each call to an lvmtjm
 * built from the given bytes. The other keeps a copy of those bytes, fills state from the leading
 * input, then builds an lvmtjl and sends later input to it.
 */
using System;

namespace IronPdf.Extensions
{
	internal class lvmtjo
	{
		protected lvmtjm global;
		protected lvmtjl local;

		private const int AES_128 = 4;

		private readonly bool dire;
		private readonly byte[] key;
		private bool ever;
		private int ivPtr;
		private readonly byte[] state = new byte[lvmxrj.dykfqh(35)];

		public lvmtjo(byte[] data, int offset, int len, int mode)
		{
			dire = mode == lvmxrj.dykfqh(8);
			if (!dire)
			{
				global = new lvmtjm();
				global.kiqpbg(data, offset, len);
			}
			else
			{
				key = new byte[len];
				Array.Copy(data, offset, key, 0, len);
			}
		}

		public byte[] gyelvh()
		{
			if (dire && ever)
			{
				return local.oqhlhr();
			}
			return null;
		}

		public byte[] gyelvh(byte[] input, int offset , int len)
		{
			if (dire)
			{
				if (ever)
				{
					return local.oqhlhr(input, offset, len);
				}
				// Copies only what state still lacks. For example, with 10 bytes missing and len
				// 25, 10 bytes fill state and the other 15 go to the new lvmtjl in the same call.
				int v = Math.Min(state.Length - ivPtr, len);
				Array.Copy(input, offset, state, ivPtr, v);
				offset += v;
				len -= v;
				ivPtr += v;
				if (ivPtr == state.Length)
				{
					local = new lvmtjl(false, key, state);
					ever = true;
					if (len > 0)
					{
						return local.oqhlhr(input, offset, len);
					}
				}
				return null;
			}
			var toReturn = new byte[len];
			global.kiqpbf(input, offset, len, toReturn, 0);
			return toReturn;
		}
	}
}
