/*
 * Signature objects whose Sign step builds an ofosrz signer from a key, certificate chain and
 * options, then writes the resulting bytes into the inherited entries. The nested types differ in
 * their filter pair and algorithm name, and two of them add a numeric entry. Sign hands the data
 * stored by SetSignerOptions to the signer, so that call comes first.
 */
using System;

namespace IronPdf.Extensions
{
	internal abstract class SignerSignatureDictionary : SignatureDictionary
	{
		public class X509RsaSignature : SignerSignatureDictionary
		{
			public X509RsaSignature() : base(ofosrk.rxxldi, ofosrk.rxxldh)
			{
				algorithmName = ofoxdf.ryfcoj(316712);
				wtierq(ofosrk.rxxltk, (ofosrp)new ofosrn(ofoxdg.ryfcoj(1782)));
			}
		}

		public class Pkcs7Sha1Signature : SignerSignatureDictionary
		{
			public Pkcs7Sha1Signature() : base(ofosrk.rxxldj, ofosrk.rxxldg)
			{
				algorithmName = ofoxdf.ryfcoj(316707);
			}
		}

		public class Pkcs7DetachedSignature : SignerSignatureDictionary
		{
			public Pkcs7DetachedSignature() : base(ofosrk.rxxlzf, ofosrk.rxxldd)
			{
				algorithmName = ofoxdf.ryfcoj(316734);
				wtierq(ofosrk.rxxltk, (ofosrp)new ofosrn(ofoxdg.ryfcoj(557)));
			}
		}

		private string optionText;

		private byte[] primaryData;

		private byte[] secondaryData;

		protected string algorithmName;

		protected string signerName;

		protected ofosrz signer;

		public string Name
		{
			get
			{
				return signerName;
			}
		}

		public ofosrz Signer
		{
			get
			{
				return signer;
			}
		}

		public byte[] SignatureValue
		{
			get
			{
				// Picks avqj or oytinp by the same subfilter test that Sign uses.
				if (ofosrk.rxxldh.Equals(avor(ofosrk.rxxlwi)))
				{
					return signer.avqj();
				}
				return signer.oytinp();
			}
		}

		protected SignerSignatureDictionary(ofosrk filter, ofosrk subFilter)
			: base(filter, subFilter)
		{
		}

		public void SetSignerOptions(byte[] primary, byte[] secondary, string text)
		{
			primaryData = primary;
			optionText = text;
			secondaryData = secondary;
		}

		public void Sign(ofoqmr key, ofopxx[] chain, object[] options)
		{
			signer = new ofosrz(key, chain, options, algorithmName, ofosrk.rxxldg.Equals(avor(ofosrk.rxxlwi)));
			signer.oytino(primaryData, secondaryData, optionText);
			// Only the rxxldh subfilter, set by X509RsaSignature, takes this branch: every chain
			// certificate's encoded bytes are appended in chain order into Certificate.
			bool isX509 = ofosrk.rxxldh.Equals(avor(ofosrk.rxxlwi));
			if (isX509)
			{
				System.IO.MemoryStream stream = new System.IO.MemoryStream();
				for (int i = ofoxdg.ryfcoj(0); i < chain.Length; i += ofoxdg.ryfcoj(1))
				{
					byte[] encoded = chain[i].uaoetw();
					stream.Write(encoded, ofoxdg.ryfcoj(0), encoded.Length);
				}
				Certificate = stream.ToArray();
				Contents = signer.avqj();
			}
			else
			{
				Contents = signer.oytinp();
			}
			// The name read from the signer overwrites the rxxlpx entry, the same key the base
			// Name setter uses; a null result leaves that entry untouched.
			signerName = ofosrz.oytinp(signer.guvnuo).hpjhbv(ofoxdf.ryfcoj(316886));
			if ((object)signerName != null)
			{
				wtierq(ofosrk.rxxlpx, (ofosrp)new ofossv(signerName, ofoxdf.ryfcoj(316883)));
			}
			// A second signer is built from the same inputs, so after Sign the Signer property and
			// SignatureValue refer to this fresh instance, not the one that produced Contents.
			signer = new ofosrz(key, chain, options, algorithmName, ofosrk.rxxldg.Equals(avor(ofosrk.rxxlwi)));
			signer.oytino(primaryData, secondaryData, optionText);
		}
	}
}
