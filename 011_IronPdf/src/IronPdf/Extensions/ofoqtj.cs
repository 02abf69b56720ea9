/*
 * Fills a random buffer and processes it with an oforey engine keyed with a. It writes the output
 * to b and returns the unprocessed buffer.
 */
using System;
using System.IO;

using Org.BouncyCastle.Crypto;

namespace IronPdf.Extensions
{
	internal abstract class ofoqtj
	{
		public static byte[] lnuxod(ofoqsd eub, ofoqyi a, Stream b)
		{
			byte[] secret = new byte[ofoxdg.ryfcoj(101)];
			eub.uaemxw.NextBytes(secret);
			ofoqua.judpor(eub.uaemxz, secret, ofoxdg.ryfcoj(0));
			oforey encoding = new oforey((ofoqmi)new oforec());
			encoding.wvtjif(ofoxdg.ryfcoj(1) != 0, new ofoqyb((ofoqmr)a, eub.uaemxw));
			try
			{
				byte[] encrypted = encoding.wvtjii(secret, ofoxdg.ryfcoj(0), secret.Length);
				// ofoqua.judpmj(eub) chooses between writing the bytes as they are and handing
				// them to ofoqua.judpnb.
				if (ofoqua.judpmj(eub))
				{
					b.Write(encrypted, ofoxdg.ryfcoj(0), encrypted.Length);
				}
				else
				{
					ofoqua.judpnb(encrypted, b);
				}
			}
			catch (InvalidCipherTextException exception)
			{
				// Failures surface as ofoqst with code ofoxdg.ryfcoj(129), keeping the original as
				// the inner exception.
				throw new ofoqst((byte)ofoxdg.ryfcoj(129), (Exception)exception);
			}
			return secret;
		}
	}
}
