using System;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Bcpg;


namespace IronPdf.Extensions
{
	sealed class BlockPadding
	{
		BlockPadding()
		{
		}

		/// <summary> Pad the given data to the fixed block length, filling with the padding count.
		/// </summary>
		public static byte[] Pad(byte[] data)
		{
			byte[] padded = new byte[jbzaiw.upnwfu(98)];
			Array.Copy(data, 0, padded, 0, data.Length);
			byte padValue = (byte)(padded.Length - data.Length);
			for (int i = data.Length; i != padded.Length; i++)
			{
				padded[i] = padValue;
			}
			return padded;
		}
		/// <summary> Check and remove the padding from the passed in input.
		/// </summary>
		public static byte[] Unpad(byte[] data)
		{
			byte padValue = data[data.Length - 1];
			for (int i = data.Length - padValue; i != data.Length; i++)
			{
				if (data[i] != padValue)
				{
					throw new PgpException("");
				}
			}
			byte[] unpadded = new byte[data.Length - padValue];
			Array.Copy(data, 0, unpadded, 0, unpadded.Length);
			return unpadded;
		}
	}
}
