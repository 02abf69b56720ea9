using System.Security.Cryptography;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace IronPdf.Extensions {
	/// <summary>
	/// Verifies signatures made with the key held in a licence key.
	/// </summary>
	internal sealed class LicenseSignatureVerifier {
		#region "Methods"
		/// <summary>
		/// Verifies a signature against a licence key
		/// </summary>
		/// <param name="encodedKey">Encoded licence key</param>
		/// <param name="data">Signed data</param>
		/// <param name="signature">Signature to check</param>
		/// <returns>True if the signature is valid</returns>
		public bool VerifySignature(string encodedKey, byte[] data, byte[] signature) {
			var decoder = new wxevoi();
			var keyBytes = decoder.yglult(encodedKey);
			var keyInfo = wxevit.nhigir(keyBytes);
			// The public key is built from the same decoded bytes that keyInfo was parsed from, so
			// both must come from one decode of encodedKey.
			var publicKey = new wxevtk(keyInfo.udgfcs.vfuenk(keyBytes), keyInfo.udgfct);
			var signer = new wxevsw();
			signer.ovpnsa(wxfbbf.ohecwr(0) != 0, publicKey);
			var digest = new wxevty();
			// The digest takes data.Length as its count, so the whole array is hashed and data
			// must not be null.
			digest.pjaicp(data, wxfbbf.ohecwr(0), data.Length);
			var hash = new byte[wxfbbf.ohecwr(49)];
			digest.wxhfdd(hash, wxfbbf.ohecwr(0));
			// The signer receives the finished hash, never the raw data.
			return signer.ovpnsc(hash, new wxevpt(decoder.yglult(keyInfo.udgfcu)), new wxevpt(signature));
		}
		#endregion
	}
}
