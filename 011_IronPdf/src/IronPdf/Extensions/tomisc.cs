/*
 * Verifies a signature over a byte array using key material that is decoded from a string.
 */
namespace IronPdf.Extensions
{
	internal sealed class tomisc
	{
		public tomisc()
		{
		}

		public bool dnesry(string encodedKey, byte[] data, byte[] signature)
		{
			tomixj decoder = new tomixj();
			byte[] key = decoder.xusfey(encodedKey);
			tomirt keyInfo = tomiru.luldnl(key);
			tomjcl keyParameters = new tomjcl(keyInfo.vndlwt.uifsyb(key), keyInfo.vndlwu);
			tomjbx verifier = new tomjbx();
			verifier.tkctcj(tomokh.bfpxhg(0) != 0, keyParameters);
			tomjcz digest = new tomjcz();
			// The whole array is hashed, and the check below runs on this digest rather than on
			// the raw data.
			digest.xgmddw(data, tomokh.bfpxhg(0), data.Length);
			byte[] hash = new byte[tomokh.bfpxhg(49)];
			digest.xgmddx(hash, tomokh.bfpxhg(0));
			// The same decoder also turns a second string, taken from the parsed key info, into
			// bytes.
			return verifier.tkctcl(hash, new tomiyu(decoder.xusfey(keyInfo.vndlwv)), new tomiyu(signature));
		}
	}
}
