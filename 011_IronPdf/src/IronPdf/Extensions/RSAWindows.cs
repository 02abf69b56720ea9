/*
 * Wraps an RSA key pair held as BouncyCastle parameters behind key-size, import, export, PEM,
 * serialization, signing and verification members. Every import path (DER bytes, base64 strings,
 * PEM text or files, .NET RSA objects, key generation) replaces the single RsaKey held in _keypair
 * and usually refreshes _keySize from its modulus. Every export and signing path reads that same
 * pair. Signing needs the private half, while verifying and most exports need at least the public
 * half. The PrivateOnly flag decides whether the binary and XML writers emit key bytes at all.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using System.Xml;

namespace IronPdf.Extensions
{
	/// <summary>
	///  Generate keys and sign and verify using RSA.
	///  This Library uses ASN1 binaries (DER encoding) and PEM file standards.
	/// </summary>
    internal sealed partial class RSAWindows : IAsymmetricKey, IKeySerializable, ISigner, ISignatureVerifier, IKeyExport
    {
        public bool IsAsymmetric
        {
            get { return true; }
        }

        /// <summary>
        /// Holds the strength in bits that GenerateKeys will use. Imports overwrite it with the
        /// size of the imported modulus. Zero is accepted; only negative values are rejected.
        /// </summary>
        public int RsaKeySize
        {
            get { return _keySize; }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("Size cannot be less than zero");
                }
                _keySize = value;
            }
        }
        int _keySize;

        bool _privateOnly;
        /// <summary>
        /// When true, both serialization writers emit key bytes (the DER from ExportKey(true)).
        /// When false, the binary writer emits a zero length and the XML writer writes nothing.
        /// </summary>
        public bool PrivateOnly
        {
            get { return _privateOnly; }
            set { _privateOnly = value; }
        }

        /// <summary>
        /// Null until a key is imported or generated. Members that read it through ValidateKeys
        /// throw InvalidOperationException while it is null, and so does the Key getter.
        /// </summary>
        RsaKey _keypair;

        public bool HasPrivateKey
        {
            get
            {
                return (_keypair != null ? _keypair.Private != null : false);
            }
		}
        public bool HasPublicKey
        {
            get
            {
                return (_keypair != null ? _keypair.Public != null : false);
            }
        }
        /// <summary>
        /// The getter returns the private encoding when a private key exists and otherwise the
        /// public one. The setter tries the private format first and then the public format. Any
        /// failure is rethrown as ArgumentException, and the inner exception is not kept.
        /// </summary>
        public byte[] Key
        {
            get { return GetKeyBytes(); }
            set
            {
                if (value == null)
                {
					throw new ArgumentNullException("Value must be set to a byte[] containing bytes in DER/ASN1 format.");
                }
                try
                {
                    ImportKey(value);
				}
                catch (Exception)
                {
					throw new ArgumentException("Byte[] was not in ASN.1 byte format as expected.");
				}
            }
        }
        public System.Security.Cryptography.RSA RSA
        {
            get { return ExportRSA(); }
            set
            {
                if (value == null)
                {
					throw new ArgumentNullException("Value must be set to an instance of System.Security.Cryptography.RSA");
				}
                ImportRSA(value);
            }
        }
        public static RSAWindows FromXmlString(string xml)
        {
            RSAWindows key = new RSAWindows();
            key.ImportKeyFromString(xml);
            return key;
        }
        /// <summary>
        /// Reads modulus and exponent from the DER bytes, building a public-only instance.
        /// BigInteger(1, ...) treats each byte array as a positive big-endian magnitude, so a
        /// leading high bit does not make the value negative.
        /// </summary>
        public static RSAWindows FromPublicKey(byte[] publicKey)
        {
            if (publicKey == null)
            {
				throw new ArgumentNullException("Byte[] must contain bytes in DER/ASN1 format.");
			}
			RsaPublicKeyReader reader = new RsaPublicKeyReader(publicKey);
            RsaKey keypair = new RsaKey(new RsaKeyParameters(false, new BigInteger(1, reader.Modulus), new BigInteger(1, reader.Exponent)));
            return new RSAWindows(keypair);
		}
        /// <summary>
        /// Decodes PEM or DER input, optionally encrypted with the passphrase, into the pair held
        /// by the new instance.
        /// </summary>
        public static RSAWindows FromPkcs8(byte[] pemOrDer, string passphrase = null)
        {
            if (pemOrDer == null)
            {
				throw new ArgumentNullException("Byte[] must contain RSA key in pem or der format.");
			}
            return new RSAWindows(KeyDecoder.Decode(pemOrDer, passphrase).GetKeyPair());
		}
        public RSAWindows(System.Security.Cryptography.RSA rsa)
        {
            ImportRSA(rsa);
        }

        /// <param name="privateOnly">Whether the key is written out when this instance is serialized</param>
        public RSAWindows(System.Security.Cryptography.RSA rsa, bool privateOnly)
        {
            ImportRSA(rsa);
            _privateOnly = privateOnly;
        }
        /// <summary>
        /// Sets only the size and turns PrivateOnly on. No key exists until GenerateKeys is called,
        /// so signing or exporting before then throws.
        /// </summary>
        public RSAWindows(int keySize)
        {
            if (keySize < 0)
            {
                throw new System.ArgumentOutOfRangeException("Key size cannot be less than zero.");
            }
            _keySize = keySize;
            _privateOnly = true;
        }
        public RSAWindows() : this(NumberTable.Get(52))
        {
        }


        /// <summary>
        /// Used by the static factories. The key size comes from the modulus bit length, so a
        /// 2048-bit modulus sets RsaKeySize to 2048.
        /// </summary>
        internal RSAWindows(RsaKey rsa)
        {
            if (rsa == null)
            {
				throw new ArgumentNullException("RSA must not be null.");
			}
            _keypair = rsa;
            _keySize = rsa.GetKeySize();
        }
        /// <summary>
        /// Signing encryption scheme identifier
        /// </summary>
        public string SignatureAlgorithm
        {
            get
            {
                return "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            }
        }


        /// <summary>
        /// Replaces any existing pair with a freshly generated one, using the current RsaKeySize as
        /// the strength, a new SecureRandom, and the public exponent and certainty read from
        /// NumberTable.
        /// </summary>
        public void GenerateKeys()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            RsaKeyGenerationParameters generatorParams = new RsaKeyGenerationParameters(
                BigInteger.ValueOf(NumberTable.Get(7)),
                new SecureRandom(),
                _keySize,
                NumberTable.Get(83));
            generator.Init(generatorParams);

            _keypair = new RsaKey(generator.GenerateKeyPair());
        }


        /// <summary>
        /// Signs "data" with the private key
        /// </summary>
        /// <param name="data">Input data</param>
        /// <returns>Digital signature of the data</returns>
        public byte[] Sign(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("Data must not be null.");
            }
            if (_keypair == null || _keypair.Private == null)
            {
                throw new InvalidOperationException("Public key is required for encryption.");
            }

            var sign = new RsaDigestSigner(new SignatureDigest());
            sign.Init(true, _keypair.Private);
            sign.BlockUpdate(data, 0, data.Length);
            return sign.GenerateSignature();
        }

        /// <summary>
        /// Verifies "data" with provided "signature"
        /// </summary>
        /// <param name="data">Input data to verify</param>
        /// <param name="signature">Digital "signature" of the data</param>
        /// <returns>A Boolean representing a match.</returns>
        public bool Verify(byte[] data, byte[] signature)
        {
            if (data == null)
            {
                throw new ArgumentNullException("Data must not be null.");
            }
            if (signature == null)
            {
                throw new ArgumentNullException("Signature must not be null.");
            }

            if (_keypair == null || _keypair.Public == null)
            {
                throw new InvalidOperationException("Public key is required to verify signature.");
            }

            var sign = new RsaDigestSigner(new SignatureDigest());
            sign.Init(false, _keypair.Public);
            sign.BlockUpdate(data, 0, data.Length);
            return sign.VerifySignature(signature);
        }


        #region IKeySerializable


        /// <summary>
        /// Dispatches on the runtime type of the argument. Any object that is neither an XmlReader
        /// nor a BinaryReader is ignored without error.
        /// </summary>
        void IKeySerializable.ReadXml(object reader)
        {
			if ((reader as XmlReader) != null)
			{
				ReadXml((XmlReader)reader);
            }
            else
            {
				if (reader is System.IO.BinaryReader)
				{
					ReadXml((System.IO.BinaryReader)reader);
				}
			}
		}
        /// <summary>
        /// Reads the length-prefixed format produced by the binary WriteXml. A length of zero or
        /// less means no key was written, and the current pair is left unchanged. Otherwise the
        /// bytes are imported as a public key.
        /// </summary>
        private void ReadXml(System.IO.BinaryReader reader)
        {
            int bytes = reader.ReadInt32();
			if (bytes > 0)
			{
				var data = reader.ReadBytes(bytes);
				ImportPublicKey(data);
			}
		}


        void IKeySerializable.WriteXml(object writer)
        {
			if ((writer as XmlWriter) != null)
			{
				WriteXml((XmlWriter)writer);
            }
            else
            {
				if (writer is System.IO.BinaryWriter)
				{
					WriteXml((System.IO.BinaryWriter)writer);
				}
			}
		}
        /// <summary>
        /// Writes an Int32 length followed by the key bytes, or a single zero when PrivateOnly is
        /// false. The zero is needed so the reader knows no bytes follow.
        /// </summary>
        private void WriteXml(System.IO.BinaryWriter writer)
        {
            bool includePrivateParameters = _privateOnly;
            if (includePrivateParameters)
            {
                var key = ExportKey(true);
                writer.Write(key.Length);
                writer.Write(key);
            }
            else
            {
                writer.Write(0);
            }
        }
        /// <summary>
        /// Writes one PrivateKey element holding base64 of the bytes from ExportKey(true). When
        /// PrivateOnly is false, no element is written.
        /// </summary>
        private void WriteXml(XmlWriter writer)
        {
            bool includePrivateParameters = _privateOnly;
            if (includePrivateParameters)
            {
                var key = ExportKey(true);
                writer.WriteElementString("PrivateKey", Convert.ToBase64String(key));
            }
        }

        /// <summary>
        /// Writes the public or the private key to a PEM file.
        /// </summary>
        /// <param name="publicOnly">True to write the public key, false to write the private key.</param>
        public void SaveKeyToFile(string path, bool publicOnly)
        {
            if (path == null)
            {
				throw new ArgumentNullException("Output file name must not be null.");
			}
            if (path.Length == 0)
            {
				throw new ArgumentException("Output file name must not be blank.");
			}
            using (var writer = new StreamWriter(path))
            {
                ExportKeyToWriter(writer, publicOnly);
            }
        }
        /// <summary>
        /// Disposing the StreamWriter at the end of the using block also closes the caller's
        /// stream.
        /// </summary>
        public void SaveKeyToStream(System.IO.Stream outputStream, bool publicOnly)
        {
            if (outputStream == null)
            {
				throw new ArgumentNullException("Output stream must not be null.");
			}
            using (var writer = new StreamWriter(outputStream))
            {
                ExportKeyToWriter(writer, publicOnly);
            }
        }
        /// <summary>
        /// Wraps the chosen half in a MiscPemGenerator so PemWriter emits PEM text. Asking for the
        /// private half on a public-only instance passes null to the generator.
        /// </summary>
        void ExportKeyToWriter(System.IO.TextWriter output, bool publicOnly)
        {
            PemWriter pw = new PemWriter(output);
            if (publicOnly)
            {
                pw.WriteObject(new MiscPemGenerator(_keypair.Public));
            }
            else
            {
                pw.WriteObject(new MiscPemGenerator(_keypair.Private));
            }
        }


        /// <summary>
        /// Creates a provider wrapping a System.Security.Cryptography.RSA exactly reflecting
        /// this RSA instance.
        /// </summary>
        public RsaProvider ExportRsaProvider()
        {
            return new RsaProvider(ExportRSA());
        }
        /// <summary>
        /// Encodes the key and outputs a base64 string.  False to export the private key.
        /// </summary>
        /// <param name="publicOnly">Determines the export of the public or private key</param>
        public string ExportKeyToString(bool publicOnly)
        {
            return Convert.ToBase64String(ExportKey(publicOnly));
        }
        /// <param name="data">A base64 encoded key</param>
        public void ImportKeyFromString(string data)
        {
            if (data == null)
            {
				throw new ArgumentNullException("Key string must not be null.");
			}
            try
            {
                var key = Convert.FromBase64String(data);
                ImportKey(key);
			}
            catch (Exception)
            {
                throw new InvalidOperationException("Invalid PEM encoded key format.");
            }
        }
        /// <summary>
        /// Imports the key pair from an instance of System.Security.Cryptography.RSA.
        /// </summary>
        /// <param name="rsa">An instance of the .NET RSA</param>
        public void ImportRSA(System.Security.Cryptography.RSA rsa)
        {
            if (rsa == null)
            {
				throw new ArgumentNullException("RSA instance must not be null.");
			}
            try
            {
                _keypair = new RsaKey(DotNetUtilities.GetRsaKeyPair(rsa));
			}
            catch (System.Security.Cryptography.CryptographicException)
            {
                _keypair = new RsaKey(DotNetUtilities.GetRsaPublicKey(rsa));
			}
            _keySize = rsa.KeySize;
        }
        /// <summary>
        /// Exports an instance of System.Security.Cryptography.RSA.  This can be useful for backwards compatibility
        /// where a method requests a System.Security.Cryptography.RSA.
        /// </summary>
        public System.Security.Cryptography.RSA ExportRSA()
        {
            ValidateKeys();
            if (_keypair.Private != null)
            {
                return DotNetUtilities.ToRSA(_keypair.Private);
            }
            return DotNetUtilities.ToRSA(_keypair.Public);
        }


        public static RSAWindows FromPemFile(string path, string passphrase = null)
        {
            if (path == null)
            {
				throw new ArgumentNullException("File path must not be null.");
			}
            var result = KeyDecoder.DecodePemFile(path, passphrase);
			return new RSAWindows(result.GetKeyPair());
		}
        /// <summary>
        /// Unlike FromPemFile, this returns null when the decoder yields no result, so callers must
        /// check for null.
        /// </summary>
        public static RSAWindows FromPem(string pem)
        {
            if (pem == null)
            {
				throw new ArgumentNullException("PEM string must not be null.");
			}
            var result = KeyDecoder.DecodePem(pem, null, null);
			if (result == null)
			{
				return null;
			}
			return new RSAWindows(result.GetKeyPair());
		}
        #endregion

        /// <summary>
        /// Ensures that a key pair with a public key has been imported.
        /// </summary>
        void ValidateKeys()
        {
            if (_keypair == null || _keypair.Public == null)
            {
				throw new InvalidOperationException("Cannot encrypt with public key because neither key has been imported.");
			}
        }

        #region Private methods

        /// <summary>
        /// Exports the public key, or the private key when <paramref name="publicOnly"/> is false, in DER/ASN1 format.
        /// </summary>
        byte[] ExportKey(bool publicOnly)
        {
            ValidateKeys();
            if (publicOnly)
            {
                return SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(_keypair.Public).GetDerEncoded();
            }
            if (_keypair.Private == null)
            {
				throw new InvalidOperationException("This RSA class does not contain a private key.");
			}
            return PrivateKeyInfoFactory.CreatePrivateKeyInfo(_keypair.Private).PrivateKey.GetEncoded();
        }
        /// <summary>
        /// Exports the private key if present, otherwise the public key, in DER/ASN1 format.
        /// </summary>
        byte[] GetKeyBytes()
        {
            ValidateKeys();
            if (_keypair.Private != null)
            {
                return PrivateKeyInfoFactory.CreatePrivateKeyInfo(_keypair.Private).PrivateKey.GetEncoded();
            }
            return SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(_keypair.Public).GetDerEncoded();
        }


        /// <summary>
        /// Any exception from the private-key parser, including a failed cast or a wrong element
        /// count, sends the bytes to the public-key parser. Errors from that second attempt
        /// propagate to the caller.
        /// </summary>
        void ImportKey(byte[] key)
        {
            try
            {
                ImportPrivateKey(key);
			}
            catch (Exception)
            {
                ImportPublicKey(key);
			}
		}
        /// <summary>
        /// PublicKeyFactory parses the DER structure, and the cast throws if the key is not RSA.
        /// </summary>
        void ImportPublicKey(byte[] publicKey)
        {
            RsaKeyParameters key = (RsaKeyParameters)PublicKeyFactory.CreateKey(publicKey);
            _keypair = new RsaKey(key);
			_keySize = _keypair.GetKeySize();
		}
        void ImportPrivateKey(byte[] data)
        {
            // The cast throws InvalidCastException if the bytes are not an ASN.1 sequence, which
            // makes ImportKey fall back to the public format.
            Asn1Sequence sequence = (Asn1Sequence)Asn1Object.FromByteArray(data);
            if (sequence.Count != NumberTable.Get(34))
            {
                throw new InvalidOperationException("Invalid RSA private key sequence.");
            }
            // The modulus and public exponent are reused to form the public half, so the stored
            // pair stays consistent with the private CRT values.
            RsaPrivateKeyStructure asn1 = new RsaPrivateKeyStructure(sequence);
            RsaKeyParameters publicKey = new RsaKeyParameters(false,
                asn1.Modulus,
                asn1.PublicExponent);
            RsaPrivateCrtKeyParameters privateKey = new RsaPrivateCrtKeyParameters(
                asn1.Modulus,
                asn1.PublicExponent,
                asn1.PrivateExponent,
                asn1.Prime1,
                asn1.Prime2,
                asn1.Exponent1,
                asn1.Exponent2,
                asn1.Coefficient);
            _keypair = new RsaKey(new AsymmetricCipherKeyPair(publicKey, privateKey));
			_keySize = _keypair.GetKeySize();
		}
		#endregion

        /// <summary>
        /// Holds the matching public and private parameters. Private stays null for public-only
        /// keys.
        /// </summary>
        internal sealed class RsaKey
        {
            public RsaKeyParameters Public;
            public RsaPrivateCrtKeyParameters Private;

            public RsaKey(AsymmetricCipherKeyPair keyPair)
            {
                Public = (RsaKeyParameters)keyPair.Public;
                // The cast throws if the pair's private key is not in CRT form.
                Private = (RsaPrivateCrtKeyParameters)keyPair.Private;
            }
            public RsaKey(RsaPrivateCrtKeyParameters privateKey)
            {
                Public = new RsaKeyParameters(false, privateKey.Modulus, privateKey.PublicExponent);
                Private = privateKey;
            }
            public RsaKey(RsaKeyParameters publicKey)
            {
                Public = publicKey;
            }
            /// <summary>
            /// Uses the private modulus when present and otherwise the public one. The result is
            /// the bit length, so a 1024-bit modulus returns 1024.
            /// </summary>
            public int GetKeySize()
            {
                BigInteger modulus = null;
                if (Private != null)
                {
                    modulus = Private.Modulus;
                }
                else if (Public != null)
                {
                    modulus = Public.Modulus;
                }
                return modulus.BitLength;
            }
        }
    }
}
