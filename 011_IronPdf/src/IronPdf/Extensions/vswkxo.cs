/*
 * Verifies a signature over a payload using a key given as an encoded string, which is decoded and
 * parsed into parameters for a verifier.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswkxo
	{
		public vswkxo()
		{
		}

		public bool vrmsnq(string encodedKey, byte[] payload, byte[] signature)
		{
			vswldl decoder = new vswldl();
			byte[] keyData = decoder.rvhvbq(encodedKey);
			vswkxx keyInfo = vswkxy.iyjccv(keyData);
			vswlij keyParameters = new vswlij(keyInfo.sjhmeb.hkifht(keyData), keyInfo.sjhmec);

			vswlhv verifier = new vswlhv();
			verifier.vxcioq(vswqqf.ymnhmm(0) != 0, keyParameters);

			vswlix digest = new vswlix();
			digest.xesqxh(payload, vswqqf.ymnhmm(0), payload.Length);
			byte[] hash = new byte[vswqqf.ymnhmm(49)];
			digest.xesqxi(hash, vswqqf.ymnhmm(0));

			// The payload hash, a value decoded from the parsed key, and the signature go to the
			// verifier, whose boolean answer is returned.
			return verifier.vxcios(hash, new vswles(decoder.rvhvbq(keyInfo.sjhmed)), new vswles(signature));
		}

		/// <summary>
		/// Two specific codes get their own results; any other code gets a third.
		/// </summary>
		internal static int vrmsnr(int code)
		{
			if (code == (vswqqf.ymnhmm(378) ^ vswqqf.ymnhmm(379) ^ vswqqf.ymnhmm(380)))
			{
				return vswqqf.ymnhmm(52) >> vswqqf.ymnhmm(5);
			}
			if (code == (vswqqf.ymnhmm(381) - vswqqf.ymnhmm(382) ^ vswqqf.ymnhmm(383)) - vswqqf.ymnhmm(384) + vswqqf.ymnhmm(385))
			{
				return ~vswqqf.ymnhmm(386) - vswqqf.ymnhmm(387) ^ vswqqf.ymnhmm(388);
			}
			return vswqqf.ymnhmm(389) - vswqqf.ymnhmm(390) + vswqqf.ymnhmm(391);
		}
	}
}
