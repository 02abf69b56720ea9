using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
	/// <summary>
	///     Holds an RSA key pair and handles its generation, import, export, signing and serialization.
	/// </summary>
	internal sealed partial class RsaKeyProvider : esyptm, esypsw, esyptn, esypse, esyptl
	{
		private int dwKeySize;

		private RSAParametersHandler keyPair;
		private bool includeInSerialization;

		public bool IsCspPersisted => true;

		/// <summary>
		///     Indicates the key size in bits.
		/// </summary>
		public int KeySize
		{
			get { return dwKeySize; }
			set
			{
				// Zero is accepted here; only negative sizes are rejected.
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(93710), esyylg.vnctql(1281)));
				}
				dwKeySize = value;
			}
		}

		/// <summary>
		///     Specifies whether the public key is written when the current instance is serialized.
		/// </summary>
		public bool IncludeInSerialization
		{
			get { return includeInSerialization; }
			set { includeInSerialization = value; }
		}

		/// <summary>
		///     Indicates whether the current instance holds a public key.
		/// </summary>
		public bool HasPublicKey
		{
			get
			{
				if (keyPair == null)
				{
					return false;
				}
				return keyPair.Public != null;
			}
		}

		/// <summary>
		///     Indicates whether the current instance holds a private key.
		/// </summary>
		public bool HasPrivateKey
		{
			get
			{
				if (keyPair == null)
				{
					return false;
				}
				return keyPair.Private != null;
			}
		}

		/// <summary>
		///     Returns the encoded private key, or the encoded public key when no private key is held.
		/// </summary>
		public byte[] KeyBlob
		{
			get { return ExportKeyBlob(); }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(93758), esyylg.vnctql(1282)));
				}
				try
				{
					ImportKeyBlob(value);
				}
				catch (Exception)
				{
					// Any parse failure is reported as an argument error and the inner exception
					// is discarded.
					throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(94183), esyylg.vnctql(1283)));
				}
			}
		}

		/// <summary>
		///     Returns the key as a platform <see cref="T:System.Security.Cryptography.RSA" /> instance.
		/// </summary>
		public RSA Rsa
		{
			get { return ToRsa(); }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(94125), esyylg.vnctql(1284)));
				}
				ImportRsa(value);
			}
		}

		/// <summary>
		///     Creates a new instance from a Base64 encoded key.
		/// </summary>
		public static RsaKeyProvider FromBase64(string base64Key)
		{
			RsaKeyProvider result = new RsaKeyProvider();
			result.ImportBase64(base64Key);
			return result;
		}

		/// <summary>
		///     Creates a new instance from a binary public key.
		/// </summary>
		public static RsaKeyProvider FromBinaryPublicKey(byte[] publicKey)
		{
			if (publicKey == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(94055), esyylg.vnctql(1285)));
			}
			esypwq binaryPublicKey = new esypwq(publicKey);
			return new RsaKeyProvider(new RSAParametersHandler(new esyqbq(false, new esypyg(1, binaryPublicKey.qmqagj), new esypyg(1, binaryPublicKey.qmqagk))));
		}

		/// <summary>
		///     Creates a new instance from a binary private key.
		/// </summary>
		public static RsaKeyProvider FromBinaryPrivateKey(byte[] blobForKeyExchange, string password = null)
		{
			if (blobForKeyExchange == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(93979), esyylg.vnctql(1286)));
			}
			return new RsaKeyProvider(esypwr.ylcgkt(blobForKeyExchange, password).ylcgky());
		}

		/// <summary>
		///     Initializes a new instance from a platform RSA key.
		/// </summary>
		public RsaKeyProvider(RSA algorithm)
		{
			ImportRsa(algorithm);
		}

		/// <summary>
		///     Initializes a new instance from a platform RSA key.
		/// </summary>
		/// <param name="algorithm">The algorithm.</param>
		/// <param name="includeInSerialization">Whether the public key is written on serialization.</param>
		public RsaKeyProvider(RSA algorithm, bool includeInSerialization)
		{
			ImportRsa(algorithm);
			IncludeInSerialization = includeInSerialization;
		}

		/// <summary>
		///     Initializes a new instance with the given key size; keys are created by <see cref="GenerateKeys" />.
		/// </summary>
		public RsaKeyProvider(int keySize)
		{
			if (keySize < 0)
			{
				throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(94001), esyylg.vnctql(1287)));
			}
			dwKeySize = keySize;
			// Keys created through this constructor are serialized by default, whereas the RSA
			// constructors leave it false unless given.
			IncludeInSerialization = true;
		}

		public RsaKeyProvider()
			: this(esyylg.vnctql(49))
		{
		}

		internal RsaKeyProvider(RSAParametersHandler handler)
		{
			if (handler == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(93999), esyylg.vnctql(1288)));
			}
			keyPair = handler;
			// Size follows the handler's modulus, so KeySize always matches the held key after
			// import.
			dwKeySize = handler.GetKeySize();
		}

		public string KeyExchangeAlgorithm
		{
			get
			{
				return esyqgv.jnswvf(esyylf.vnctqi(93404), esyylg.vnctql(1289));
			}
		}

		/// <summary>
		///     Generates a new key pair of <see cref="KeySize" /> bits.
		/// </summary>
		public void GenerateKeys()
		{
			esyqcb generator = new esyqcb();
			esyqbp parameters = new esyqbp(esypyg.fokolr(esyylg.vnctql(5)), new esyqai(), dwKeySize, esyylg.vnctql(82));
			generator.tpqagd(parameters);
			// Replaces any previously imported key; KeySize must be set beforehand since it is
			// read here.
			keyPair = new RSAParametersHandler(generator.tpqage());
		}

		/// <summary>
		///     Signs the data with the private key.
		/// </summary>
		public byte[] SignData(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(93382), esyylg.vnctql(1290)));
			}
			// Signing needs the private half; a public-only instance fails here before any
			// hashing.
			if (keyPair == null || keyPair.Private == null)
			{
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(93387), esyylg.vnctql(1291)));
			}
			esyqbi signer = new esyqbi(new esyqcl());
			signer.xiylne(true, keyPair.Private);
			signer.xiylng(data, 0, data.Length);
			return signer.xiylnh();
		}

		/// <summary>
		///     Verifies a signature of the data with the public key.
		/// </summary>
		public bool VerifyData(byte[] data, byte[] signature)
		{
			if (data == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(93289), esyylg.vnctql(1292)));
			}
			if (signature == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(93214), esyylg.vnctql(1293)));
			}
			if (keyPair == null || keyPair.Public == null)
			{
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(93234), esyylg.vnctql(1294)));
			}
			esyqbi signer = new esyqbi(new esyqcl());
			signer.xiylne(false, keyPair.Public);
			signer.xiylng(data, 0, data.Length);
			// Returns false for a non-matching signature instead of throwing.
			return signer.xiylni(signature);
		}

		void esypsw.yrecio(object input)
		{
			XmlReader xmlReader = input as XmlReader;
			if (xmlReader != null)
			{
				mpgcdo((XmlReader)input);
				return;
			}
			if (input is BinaryReader)
			{
				ReadBinary((BinaryReader)input);
			}
		}

		private void ReadBinary(BinaryReader reader)
		{
			// Length prefix written by WriteBinary; zero or a negative value means no key was
			// stored and the current key is left unchanged.
			int length = reader.ReadInt32();
			if (length > 0)
			{
				byte[] data = reader.ReadBytes(length);
				ImportPublicKey(data);
			}
		}

		void esypsw.yrecip(object output)
		{
			XmlWriter xmlWriter = output as XmlWriter;
			if (xmlWriter != null)
			{
				WriteXml((XmlWriter)output);
				return;
			}
			if (output is BinaryWriter)
			{
				WriteBinary((BinaryWriter)output);
			}
		}

		private void WriteBinary(BinaryWriter writer)
		{
			// A zero length is still written when the key is excluded, so the reader sees length 0
			// and skips import; the two formats stay aligned.
			if (!IncludeInSerialization)
			{
				writer.Write(0);
				return;
			}
			// Only the public key is ever serialized, even when a private key is held.
			byte[] data = ExportKey(true);
			writer.Write(data.Length);
			writer.Write(data);
		}

		private void WriteXml(XmlWriter writer)
		{
			if (!IncludeInSerialization)
			{
				// Unlike the binary form, nothing at all is written when excluded, so the reader
				// must tolerate a missing element.
				return;
			}
			byte[] data = ExportKey(true);
			writer.WriteElementString(esyqgv.jnswvf(esyylf.vnctqi(93509), esyylg.vnctql(1295)), Convert.ToBase64String(data));
		}

		/// <summary>
		///     Writes the key to a file.
		/// </summary>
		public void SaveToFile(string path, bool publicOnly)
		{
			if (path == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(93555), esyylg.vnctql(1296)));
			}
			if (path.Length == 0)
			{
				throw new ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(93536), esyylg.vnctql(726)));
			}
			using (StreamWriter writer = new StreamWriter(path))
			{
				WriteKey(writer, publicOnly);
			}
		}

		/// <summary>
		///     Writes the key to a stream.
		/// </summary>
		public void SaveToStream(Stream stream, bool publicOnly)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(90836), esyylg.vnctql(432)));
			}
			// Disposing the writer also closes the caller's stream.
			using (StreamWriter writer = new StreamWriter(stream))
			{
				WriteKey(writer, publicOnly);
			}
		}

		private void WriteKey(TextWriter textWriter, bool publicOnly)
		{
			esypzs writer = new esypzs(textWriter);
			if (publicOnly)
			{
				// No null check here; keyPair must be set, and with publicOnly false a public-only
				// instance passes a null private key to the writer.
				writer.natumj(new esypty(keyPair.Public));
				return;
			}
			writer.natumj(new esypty(keyPair.Private));
		}

		/// <summary>
		///     Returns the Base64 representation of the encoded key.
		/// </summary>
		public string ToBase64String(bool publicOnly)
		{
			return Convert.ToBase64String(ExportKey(publicOnly));
		}

		/// <summary>
		///     Imports a Base64 encoded key.
		/// </summary>
		public void ImportBase64(string base64Key)
		{
			if (base64Key == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(90823), esyylg.vnctql(1297)));
			}
			try
			{
				byte[] data = Convert.FromBase64String(base64Key);
				ImportKeyBlob(data);
			}
			catch (Exception)
			{
				// Both bad Base64 text and an unreadable key end up as this one exception type.
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(90866), esyylg.vnctql(1298)));
			}
		}

		/// <summary>
		///     Imports the key pair, or only the public key, of a platform RSA instance.
		/// </summary>
		public void ImportRsa(RSA algorithm)
		{
			if (algorithm == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(90755), esyylg.vnctql(1299)));
			}
			try
			{
				// Export with private parameters first; a platform key that holds only a public
				// part or refuses export throws CryptographicException, and the fallback then
				// imports only the public part.
				keyPair = new RSAParametersHandler(esyqae.cgekro(algorithm));
			}
			catch (CryptographicException)
			{
				keyPair = new RSAParametersHandler(esyqae.cgekrq(algorithm));
			}
			// The size is taken from the platform object rather than recomputed from the imported
			// modulus.
			dwKeySize = algorithm.KeySize;
		}

		/// <summary>
		///     Converts the held key into a platform RSA instance.
		/// </summary>
		public RSA ToRsa()
		{
			// Both halves are checked through EnsureKeys; a private key is preferred so the result
			// can sign.
			EnsureKeys();
			if (keyPair.Private != null)
			{
				return esyqae.cgekrt(keyPair.Private);
			}
			return esyqae.cgekrs(keyPair.Public);
		}

		/// <summary>
		///     Creates a new instance from a private key in text form.
		/// </summary>
		public static RsaKeyProvider FromPrivateKey(string privateKey, string password = null)
		{
			if (privateKey == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(90805), esyylg.vnctql(1300)));
			}
			return new RsaKeyProvider(esypwr.ylcgks(privateKey, password).ylcgky());
		}

		/// <summary>
		///     Creates a new instance from a key in text form, or returns null when it cannot be read.
		/// </summary>
		public static RsaKeyProvider TryFromPrivateKey(string privateKey)
		{
			if (privateKey == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(90787), esyylg.vnctql(1044)));
			}
			// Returns null instead of throwing when the text cannot be read; only a null argument
			// throws.
			esypwr reader = esypwr.ylcgkr(privateKey, null, null);
			if (reader == null)
			{
				return null;
			}
			return new RsaKeyProvider(reader.ylcgky());
		}

		private void ImportKeyBlob(byte[] data)
		{
			// A blob is tried as an encoded private key first; any failure falls back to reading
			// it as a public key, so a malformed private key surfaces only as the public-key parse
			// error.
			try
			{
				ImportPrivateKey(data);
			}
			catch (Exception)
			{
				ImportPublicKey(data);
			}
		}

		private void ImportPublicKey(byte[] data)
		{
			esyqbq publicKey = (esyqbq)(object)esyqag.ieywts(data);
			keyPair = new RSAParametersHandler(publicKey);
			dwKeySize = keyPair.GetKeySize();
		}

		private void ImportPrivateKey(byte[] data)
		{
			esyqaj publicKey = default, privateKey = default;
			esyqda sequence = (esyqda)(object)esyqcv.crsbfi(data);
			// The parsed sequence must have exactly the expected element count before its fields
			// are read as a private key structure; anything else is rejected so the caller can
			// fall back to public-key parsing.
			if (sequence.ybbyet != esyylg.vnctql(32))
			{
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(90695), esyylg.vnctql(1301)));
			}
			esyqgl structure = new esyqgl(sequence);
			// The public half is rebuilt from the same modulus and exponent as the private
			// structure, so both halves always share one modulus.
			publicKey = new esyqbq(false, structure.rqhyow, structure.rqhyox);
			privateKey = new esyqbr(structure.rqhyow, structure.rqhyox, structure.rqhyoy, structure.rqhyoz, structure.rqhypa, structure.rqhypb, structure.rqhypc, structure.rqhypd);
			keyPair = new RSAParametersHandler(new esyqak(publicKey, privateKey));
			dwKeySize = keyPair.GetKeySize();
		}

		private void EnsureKeys()
		{
			if (keyPair == null || keyPair.Public == null)
			{
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(90649), esyylg.vnctql(1304)));
			}
		}

		private byte[] ExportKey(bool publicOnly)
		{
			EnsureKeys();
			if (publicOnly)
			{
				// Public-only export succeeds even when no private key is held.
				return esypzf.nkiacc(keyPair.Public).hfpupl();
			}
			// Asking for the private key on a public-only instance throws rather than silently
			// returning the public key.
			if (keyPair.Private == null)
			{
				throw new InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(90683), esyylg.vnctql(1305)));
			}
			return esypzz.xfkwtc(keyPair.Private).udbtft.hfpupj();
		}

		private byte[] ExportKeyBlob()
		{
			EnsureKeys();
			// Unlike ExportKey, this never throws for a missing private key; it falls back to the
			// public encoding.
			if (keyPair.Private != null)
			{
				return esypzz.xfkwtc(keyPair.Private).udbtft.hfpupj();
			}
			return esypzf.nkiacc(keyPair.Public).hfpupl();
		}

		internal sealed class RSAParametersHandler
		{
			public esyqbq Public;
			public esyqbr Private;

			public RSAParametersHandler(esyqak keys)
			{
				Public = (esyqbq)(object)keys.yfqkok;
				Private = (esyqbr)(object)keys.yfqkol;
			}

			/// <summary>
			/// The public half is derived from the private key's modulus and public exponent, so a
			/// private-only source still yields a usable public key.
			/// </summary>
			public RSAParametersHandler(esyqbr privateKey)
			{
				Public = new esyqbq(false, privateKey.uwhchr, privateKey.ectlwf);
				Private = privateKey;
			}

			/// <summary>
			/// Public-only handler; Private stays null, which HasPrivateKey and SignData rely on.
			/// </summary>
			public RSAParametersHandler(esyqbq publicKey)
			{
				Public = publicKey;
			}

			/// <summary>
			///     Returns the bit length of the modulus.
			/// </summary>
			public int GetKeySize()
			{
				// Prefer the private modulus; if neither half is set the modulus stays null and
				// the property access throws.
				esypyg modulus = null;
				if (Private != null)
				{
					modulus = Private.uwhchr;
				}
				else if (Public != null)
				{
					modulus = Public.uwhchr;
				}
				return modulus.fkercw;
			}
		}
	}
}
