/*
 * Builds PKCS-style signature dictionaries whose contents come from a signer object created in
 * SetSignInfo. SetExternalDigest only stores its values, and SetSignInfo reads them when it builds
 * the signer, so it must be called first for them to take effect. The sub-filter that each nested
 * subclass passes in decides which signer output becomes the contents and whether the certificate
 * chain is written too.
 */
using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
	internal abstract class GenericPkcsSignature : SignatureDictionary
	{
		/// <summary>
		/// Nothing is checked or applied here; the three values reach a signer only on a later
		/// SetSignInfo call.
		/// </summary>
		public void SetExternalDigest(byte[] digest, byte[] rsaData, string digestEncryptionAlgorithm)
		{
			this.externalDigest = digest;
			this.externalRsaData = rsaData;
			this.digestEncryptionAlgorithm = digestEncryptionAlgorithm;
		}

		public void SetSignInfo(ubelyc privateKey, ubelji[] certificateChain, object[] revocationList)
		{
			// The last argument is true only when the sub-filter entry equals ubeohg.gsbdtu, as
			// PpkMsSignature sets it.
			this.signer = new ubeohv(privateKey, certificateChain, revocationList, this.hashAlgorithm, ubeohg.gsbdtu.Equals(this.ytu(ubeohg.gsbemw)));
			ubeohv x = this.signer;
			byte[] array = this.externalDigest;
			byte[] array2 = this.externalRsaData;
			string text = this.digestEncryptionAlgorithm;
			x.wccocj(array, array2, text);
			// When the sub-filter equals ubeohg.gsbdtv, as in PpkLiteSignature, the encoded
			// certificates are appended in chain order into one array for Cert, and Contents takes
			// yvn(); otherwise Contents takes wccock() and no Cert is written.
			bool flag = !ubeohg.gsbdtv.Equals(this.ytu(ubeohg.gsbemw));
			if (!flag)
			{
				MemoryStream memoryStream = new MemoryStream();
				for (int i = 0; i < certificateChain.Length; i++)
				{
					byte[] array3 = certificateChain[i].xnbgyd();
					memoryStream.Write(array3, 0, array3.Length);
				}
				this.Cert = memoryStream.ToArray();
				this.Contents = this.signer.yvn();
			}
			else
			{
				this.Contents = this.signer.wccock();
			}
			// A name derived from the signer is written under the same key that the Name setter
			// uses.
			this.signerName = ubeohv.wccock(this.signer.fbpppu).brwnoj(ubepdf.movqyv("", 60450));
			bool flag2 = this.signerName != null;
			if (flag2)
			{
				this.clymhn(ubeohg.gsbegl, new ubeoir(this.signerName, ubepdf.movqyv("", 61712)));
			}
			// A fresh signer built from the same inputs replaces the one that produced Contents,
			// so Signer and EncodedSignature use this new instance.
			this.signer = new ubeohv(privateKey, certificateChain, revocationList, this.hashAlgorithm, ubeohg.gsbdtu.Equals(this.ytu(ubeohg.gsbemw)));
			this.signer.wccocj(this.externalDigest, this.externalRsaData, this.digestEncryptionAlgorithm);
		}

		public string SignerName
		{
			get
			{
				return this.signerName;
			}
		}

		public ubeohv Signer
		{
			get
			{
				return this.signer;
			}
		}

		public byte[] EncodedSignature
		{
			get
			{
				// Uses the same sub-filter test as SetSignInfo, so the bytes match the kind
				// written to Contents.
				bool flag = ubeohg.gsbdtv.Equals(this.ytu(ubeohg.gsbemw));
				byte[] result;
				if (flag)
				{
					result = this.signer.yvn();
				}
				else
				{
					result = this.signer.wccock();
				}
				return result;
			}
		}

		protected GenericPkcsSignature(ubeohg filter, ubeohg subFilter) : base(filter, subFilter)
		{
		}

		private string digestEncryptionAlgorithm;

		private byte[] externalDigest;

		private byte[] externalRsaData;

		protected string hashAlgorithm;

		protected string signerName;

		protected ubeohv signer;

		public class PpkLiteSignature : GenericPkcsSignature
		{
			public PpkLiteSignature() : base(ubeohg.gsbdtw, ubeohg.gsbdtv)
			{
				this.hashAlgorithm = ubepdf.movqyv("", 59274);
				this.clymhn(ubeohg.gsbejy, new ubeohj(ubepde.sqfaer(1851)));
			}
		}

		public class PpkMsSignature : GenericPkcsSignature
		{
			public PpkMsSignature() : base(ubeohg.gsbdtx, ubeohg.gsbdtu)
			{
				this.hashAlgorithm = ubepdf.movqyv("", 62002);
			}
		}

		public class VeriSignSignature : GenericPkcsSignature
		{
			public VeriSignSignature() : base(ubeohg.gsbept, ubeohg.gsbdtr)
			{
				this.hashAlgorithm = ubepdf.movqyv("", 57682);
				this.clymhn(ubeohg.gsbejy, new ubeohj(ubepde.sqfaer(557)));
			}
		}
	}
}
