/*
 * Holds an RSA key as BouncyCastle parameter objects and uses it to sign and verify data, convert
 * to and from .NET RSA objects, and read or write keys as DER, Base64 or PEM. Keys arrive through
 * the static factories, the constructors, FromRSA, LoadBase64 or the KeyBlob and Key setters, each
 * of which replaces the shared asymmetricKey holder and updates key_length. The constructors that
 * take only a size store a length and no key, so GenerateNewKeys must run before signing or
 * exporting. Signing needs a private key, verifying needs a public key, and exports call EnsureKey
 * first. The ICrossPlatformEncoder members write the public key only when PublicOnly is set.
 */
#region

using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

#endregion

namespace IronPdf.Extensions
{
    internal sealed partial class RSACryptoServiceProviderExtensions
        : IKeyProvider, ICrossPlatformEncoder, ISignatureAlgorithm, IAsymmetricKey, IPemExportable
    {
        /// <summary>
        /// Pairs the RSA public parameters with optional private CRT parameters, so one object can
        /// serve both verify-only and signing use.
        /// </summary>
        internal sealed class RSAKeys
        {
            /// <summary>
            /// Set by the two constructors that take a key pair or a private key, and to whatever
            /// the third constructor receives.
            /// </summary>
            public RsaKeyParameters PublicKey;

            /// <summary>
            /// Stays null when built from a public key alone; HasPrivateKey and SignData rely on
            /// that.
            /// </summary>
            public RsaPrivateCrtKeyParameters PrivateKey;

            public RSAKeys(AsymmetricCipherKeyPair keyPair)
            {
                // Direct casts, so a pair holding non-RSA or non-CRT keys throws
                // InvalidCastException here.
                PublicKey = (RsaKeyParameters)keyPair.Public;
                PrivateKey = (RsaPrivateCrtKeyParameters)keyPair.Private;
            }

            public RSAKeys(RsaPrivateCrtKeyParameters privateKey)
            {
                // Rebuilds the public half from the modulus and public exponent; false marks the
                // parameters as public.
                PublicKey = new RsaKeyParameters(false, privateKey.Modulus, privateKey.PublicExponent);
                PrivateKey = privateKey;
            }

            public RSAKeys(RsaKeyParameters publicKey)
            {
                PublicKey = publicKey;
            }

            /// <summary>
            /// Returns the modulus size in bits, taking the private key's modulus first; for
            /// example, a 2048-bit modulus gives 2048.
            /// </summary>
            public int GetKeyLength()
            {
                BigInteger modulus = null;
                if (PrivateKey != null)
                {
                    modulus = PrivateKey.Modulus;
                }
                else if (PublicKey != null)
                {
                    modulus = PublicKey.Modulus;
                }

                return modulus.BitLength;
            }
        }
        #region Private properties

        /// <summary>
        /// Key size in bits; GenerateNewKeys reads it, and the loaders overwrite it with the loaded
        /// key's size.
        /// </summary>
        private int key_length;
        /// <summary>
        /// Null until a key is loaded or generated; EnsureKey guards the paths that read it.
        /// </summary>
        private RSAKeys asymmetricKey;
        /// <summary>
        /// Controls whether the binary and XML writers emit the public key.
        /// </summary>
        private bool publicOnly;

        #endregion Private properties

        #region Construction

        /// <summary>
        /// Any failure inside LoadBase64 surfaces as InvalidOperationException.
        /// </summary>
        public static RSACryptoServiceProviderExtensions FromBase64(string base64Key)
        {
            var r = new RSACryptoServiceProviderExtensions();
            r.LoadBase64(base64Key);
            return r;
        }

        public static RSACryptoServiceProviderExtensions FromPublicKeyBlob(byte[] keyBlob)
        {
            if (keyBlob == null)
                throw new ArgumentNullException(nameof (keyBlob));

            // The blob supplies modulus and exponent bytes; BigInteger(1, bytes) reads them as
            // positive big-endian magnitudes.
            var blob = new RsaPublicKeyBlob(keyBlob);
            return new RSACryptoServiceProviderExtensions(
                new RSAKeys(new RsaKeyParameters(false,
                    new BigInteger(1, blob.Modulus),
                    new BigInteger(1, blob.Exponent))));
        }

        /// <summary>
        /// Parsing, including use of the optional password, is left to RSAKeyValue; the internal
        /// constructor then throws if no keys come back.
        /// </summary>
        public static RSACryptoServiceProviderExtensions FromPEMBase64(
            byte[] pemData, string password = null)
        {
            if (pemData == null)
                throw new ArgumentNullException(nameof (pemData));

            return new RSACryptoServiceProviderExtensions(RSAKeyValue
                .LoadRSAPublicKeyDERFromPemBase64(
                    pemData, password).GetRSAPrivateBlobPEM());
        }

        /// <summary>
        /// </summary>
        /// <param name="rsa">Key size is calculated according to the RSA key</param>
        public RSACryptoServiceProviderExtensions(RSA rsa)
        {
            // FromRSA sets both the key and key_length from the given RSA.
            FromRSA(rsa);
        }
        /// <summary>
        /// </summary>
        /// <param name="rsa">Key size is calculated according to the RSA key</param>
        /// <param name="loadPublicOnly"></param>
        public RSACryptoServiceProviderExtensions(RSA rsa, bool loadPublicOnly)
        {
            FromRSA(rsa);
            // The flag is set after import, so it has no effect on which parts of the key are
            // loaded.
            PublicOnly = loadPublicOnly;
        }

        /// <summary>
        /// Only records the size, so no key exists yet; negative sizes are rejected, while zero is
        /// accepted.
        /// </summary>
        public RSACryptoServiceProviderExtensions(int keySize)
        {
            if (keySize < 0)
                throw new ArgumentOutOfRangeException(nameof (keySize));

            key_length = keySize;
            PublicOnly = true;
        }

        /// <summary>
        /// Chains to the size constructor with a size taken from ConstantTable, leaving the
        /// instance keyless.
        /// </summary>
        public RSACryptoServiceProviderExtensions()
            : this(ConstantTable.Get(62))
        {
        }

        internal RSACryptoServiceProviderExtensions(
            RSAKeys keys)
        {
            if (keys == null)
                throw new ArgumentNullException(nameof (keys));

            asymmetricKey = keys;
            // The size comes from the modulus, so it always matches the keys passed in.
            key_length = keys.GetKeyLength();
        }

        /// <summary>
        /// Algorithm name as string
        /// </summary>
        public string SignatureAlgorithm => "RSA";

        public void GenerateNewKeys()
        {
            var generator = new RsaKeyPairGenerator();
            // The arguments are public exponent, random source, modulus size in bits and prime
            // certainty; the exponent and certainty come from ConstantTable.
            var parameters = new RsaKeyGenerationParameters(
                BigInteger.ValueOf(ConstantTable.Get(3)), new SecureRandom(),
                key_length, ConstantTable.Get(88));
            generator.Init(parameters);
            // Replaces any key held before; key_length is left as requested rather than
            // re-measured.
            asymmetricKey = new RSAKeys(generator.GenerateKeyPair());
        }

        #endregion Construction

        #region Overrides

        /// <summary>
        /// RsaDigestSigner hashes the data with RsaSignatureDigest and signs that digest with the
        /// private key.
        /// </summary>
        public byte[] SignData(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof (data));

            if (asymmetricKey == null ||
                asymmetricKey.PrivateKey == null)
            {
                throw new InvalidOperationException("Private key must be defined!");
            }

            // A fresh signer per call keeps calls independent, with no digest state carried over.
            var signer = new RsaDigestSigner(new RsaSignatureDigest());
            signer.Init(true, asymmetricKey.PrivateKey);
            signer.BlockUpdate(data, 0, data.Length);
            return signer.GenerateSignature();
        }


        /// <summary>
        /// A mismatch returns false rather than throwing; only the public key is needed, so a
        /// public-only instance can verify.
        /// </summary>
        public bool VerifyData(byte[] data, byte[] signature)
        {
            if (data == null)
                throw new ArgumentNullException(nameof (data));
            if (signature == null)
                throw new ArgumentNullException(nameof (signature));

            if (asymmetricKey == null ||
                asymmetricKey.PublicKey == null)
            {
                throw new InvalidOperationException("Public key must be defined!");
            }

            var signer = new RsaDigestSigner(new RsaSignatureDigest());
            signer.Init(false, asymmetricKey.PublicKey);
            signer.BlockUpdate(data, 0, data.Length);
            return signer.VerifySignature(signature);
        }


        #endregion Overrides

        #region Encoders

        /// <summary>
        /// Picks the reader by runtime type; an object of any other type is ignored without error.
        /// </summary>
        void ICrossPlatformEncoder.LoadNetAlgorithmXML(object source)
        {
            if (source is XmlReader)
            {
                Read((XmlReader)source);
            }
            else if (source is BinaryReader)
            {
                Read((BinaryReader)source);
            }
        }


        private void Read(BinaryReader reader)
        {
            // A length prefix of zero or less means no key was written, matching the 0 that
            // Write(BinaryWriter) emits.
            int maxLen = reader.ReadInt32();
            if (maxLen > 0)
            {
                var buffer = reader.ReadBytes(maxLen);
                // The bytes are parsed as a DER SubjectPublicKeyInfo, so only a public key is
                // restored.
                LoadPublicKey(buffer);
            }
        }

        /// <summary>
        /// Mirrors LoadNetAlgorithmXML: writer chosen by runtime type, other types ignored.
        /// </summary>
        void ICrossPlatformEncoder.CreateNetAlgorithmXML(object target)
        {
            if (target is XmlWriter)
            {
                Write((XmlWriter)target);
            }
            else if (target is BinaryWriter)
            {
                Write((BinaryWriter)target);
            }
        }

        /// <summary>
        /// Output is an Int32 length followed by the DER public key, or a single Int32 0 when
        /// PublicOnly is false.
        /// </summary>
        private void Write(BinaryWriter writer)
        {
            if (PublicOnly)
            {
                var keyBlob = ExportKey(true);
                writer.Write(keyBlob.Length);
                writer.Write(keyBlob);
            }
            else
            {
                writer.Write(0);
            }
        }

        /// <summary>
        /// Writes nothing when PublicOnly is false; otherwise the element holds the Base64 of the
        /// DER public key.
        /// </summary>
        private void Write(XmlWriter writer)
        {
            if (PublicOnly)
            {
                var keyBlob = ExportKey(true);
                writer.WriteElementString("PrivateKeyBlob",
                    Convert.ToBase64String(keyBlob));
            }
        }
        public void SavePEM(string pemFileName, bool publicKey)
        {
            if (pemFileName == null)
                throw new ArgumentNullException(nameof (pemFileName));

            if (pemFileName.Length == 0)
                throw new ArgumentException("Incorrect string for pemFileName");

            // StreamWriter creates the file or overwrites an existing one.
            using (var file = new StreamWriter(pemFileName))
            {
                PEMWrite(file, publicKey);
            }
        }

        public void SavePEM(Stream stream, bool publicKey)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof (stream));

            // Disposing the StreamWriter also closes the caller's stream.
            using (var file = new StreamWriter(stream))
            {
                PEMWrite(file, publicKey);
            }
        }

        /// <summary>
        /// PemWriter with MiscPemGenerator writes armored text with BEGIN and END lines; the flag
        /// chooses public or private parameters.
        /// </summary>
        private void PEMWrite(TextWriter writer, bool publicKey)
        {
            var pem = new PemWriter(writer);
            if (publicKey)
            {
                pem.WriteObject(new MiscPemGenerator(asymmetricKey.PublicKey));
                return;
            }

            pem.WriteObject(new MiscPemGenerator(asymmetricKey.PrivateKey));
        }

        /// <summary>
        /// Returns Base64 of the DER bytes from ExportKey, without PEM header lines.
        /// </summary>
        public string GetPEM(bool publicKey)
        {
            return Convert.ToBase64String(
                ExportKey(publicKey));
        }
        /// <summary>
        /// Tries a private key first, then a public key; bad Base64 and parse failures alike become
        /// InvalidOperationException, and the inner exception is dropped.
        /// </summary>
        public void LoadBase64(string pem)
        {
            if (pem == null)
                throw new ArgumentNullException(nameof (pem));

            try
            {
                var buffer = Convert.FromBase64String(pem);
                LoadPrivateKeyPEM(buffer);
            }
            catch (Exception)
            {
                throw new InvalidOperationException("Incorrect pem string!");
            }
        }

        /// <summary>
        /// Export of the full pair throws CryptographicException when the RSA has no private
        /// parameters, so the catch falls back to loading only the public key.
        /// </summary>
        public void FromRSA(RSA import)
        {
            if (import == null)
                throw new ArgumentNullException(nameof (import));

            try
            {
                asymmetricKey = new RSAKeys(
                    DotNetUtilities.GetRsaKeyPair(import));
            }
            catch (CryptographicException)
            {
                asymmetricKey = new RSAKeys(
                    DotNetUtilities.GetRsaPublicKey(import));
            }

            // Size is taken from the .NET object, not measured from the modulus.
            key_length = import.KeySize;
        }

        /// <summary>
        /// Returns a .NET RSA with private parameters when held; otherwise the returned RSA carries
        /// only the public key.
        /// </summary>
        public RSA GetPrivateKey()
        {
            EnsureKey();
            if (asymmetricKey.PrivateKey != null)
            {
                return DotNetUtilities.ToRSA(asymmetricKey.PrivateKey);
            }

            return DotNetUtilities.ToRSA(asymmetricKey.PublicKey);
        }

        public static RSACryptoServiceProviderExtensions LoadPrivateKeyPKCS8(
            string pke_path, string password = null)
        {
            if (pke_path == null)
                throw new ArgumentNullException(nameof (pke_path));

            return new RSACryptoServiceProviderExtensions(
                RSAKeyValue.FromPrivateKeyPKCS8(pke_path,
                    password).GetRSAPrivateBlobPEM());
        }

        /// <summary>
        /// Returns null, without throwing, when RSAKeyValue yields no parameters.
        /// </summary>
        public static RSACryptoServiceProviderExtensions LoadPrivateKeyPEM(
            string pemString)
        {
            if (pemString == null)
                throw new ArgumentNullException(nameof (pemString));
            var cspParams = RSAKeyValue.LoadPrivateKeyPEM(
                pemString, null, null);
            if (cspParams == null)
                return null;

            return new RSACryptoServiceProviderExtensions(
                cspParams.GetRSAPrivateBlobPEM());
        }

        /// <summary>
        /// The private RSAPrivateKey form is tried first; if both attempts fail, the public-key
        /// parser's exception propagates.
        /// </summary>
        private void LoadPrivateKeyPEM(byte[] keyData)
        {
            try
            {
                LoadPrivateKeyPEM_DER(keyData);
            }
            catch (Exception)
            {
                LoadPublicKey(keyData);
            }
        }

        private void LoadPublicKey(byte[] keyData)
        {
            // The cast throws if the DER encodes a key that is not RSA.
            var publicKey =
                (RsaKeyParameters)PublicKeyFactory.CreateKey(keyData);
            asymmetricKey = new RSAKeys(publicKey);
            key_length = asymmetricKey.GetKeyLength();
        }

        private void LoadPrivateKeyPEM_DER(byte[] keyData)
        {
            // The top-level ASN.1 sequence must have exactly the element count given by
            // ConstantTable, otherwise the data is rejected.
            var sequence = (Asn1Sequence)Asn1Object.FromByteArray(keyData);
            if (sequence.Count != ConstantTable.Get(31))
                throw new InvalidOperationException(
                    "Bad private key of pem file");
            var keyStructure = new RsaPrivateKeyStructure(sequence);
            var publicKey = new RsaKeyParameters(false,
                keyStructure.Modulus, keyStructure.PublicExponent);
            // Builds the CRT private parameters from every field of the parsed structure.
            var privateKey = new RsaPrivateCrtKeyParameters(keyStructure.Modulus,
                keyStructure.PublicExponent, keyStructure.PrivateExponent,
                keyStructure.Prime1, keyStructure.Prime2, keyStructure.Exponent1,
                keyStructure.Exponent2, keyStructure.Coefficient);
            asymmetricKey =
                new RSAKeys(new AsymmetricCipherKeyPair(publicKey, privateKey));
            key_length = asymmetricKey.GetKeyLength();
        }

        /// <summary>
        /// Checks only the public key, because every holder built in this class has one; callers
        /// that need the private key check it separately.
        /// </summary>
        private void EnsureKey()
        {
            if (asymmetricKey == null || asymmetricKey.PublicKey == null)
                throw new InvalidOperationException("Key must be defined!");
        }

        /// <summary>
        /// Public export is the DER SubjectPublicKeyInfo; private export is the encoding of the
        /// PrivateKey member of a PKCS#8 PrivateKeyInfo.
        /// </summary>
        private byte[] ExportKey(bool publicKey)
        {
            EnsureKey();
            if (publicKey)
            {
                return SubjectPublicKeyInfoFactory
                    .CreateSubjectPublicKeyInfo(asymmetricKey.PublicKey).GetDerEncoded();
            }

            if (asymmetricKey.PrivateKey == null)
                throw new InvalidOperationException("Private key must be defined!");

            return PrivateKeyInfoFactory
                .CreatePrivateKeyInfo(asymmetricKey.PrivateKey).PrivateKey.GetEncoded();
        }

        /// <summary>
        /// Same encodings as ExportKey, but the private form is chosen whenever a private key is
        /// present.
        /// </summary>
        private byte[] GetKeyBlob()
        {
            EnsureKey();
            if (asymmetricKey.PrivateKey == null)
            {
                return SubjectPublicKeyInfoFactory
                    .CreateSubjectPublicKeyInfo(asymmetricKey.PublicKey).GetDerEncoded();
            }

            return PrivateKeyInfoFactory
                .CreatePrivateKeyInfo(asymmetricKey.PrivateKey).PrivateKey.GetEncoded();
        }

        #endregion Encoders

        #region Properties

        public bool IsAsymmetric => true;

        public int KeySize
        {
            get => key_length;
            // Changes only the stored size; a loaded key is not altered, and the value matters
            // only to GenerateNewKeys.
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException(nameof (value));

                key_length = value;
            }
        }

        public bool PublicOnly
        {
            get => publicOnly;
            set => publicOnly = value;
        }

        public bool HasPublicKey => asymmetricKey != null && asymmetricKey.PublicKey != null;

        public bool HasPrivateKey => asymmetricKey != null && asymmetricKey.PrivateKey != null;

        public byte[] KeyBlob
        {
            get => GetKeyBlob();
            // Uses the same private-then-public detection as LoadBase64, but failure surfaces as
            // ArgumentException.
            set
            {
                if (value == null)
                    throw new ArgumentNullException(nameof (value));

                try
                {
                    LoadPrivateKeyPEM(value);
                }
                catch (Exception)
                {
                    throw new ArgumentException("Incorrect key data!");
                }
            }
        }

        public RSA Key
        {
            // Read goes through GetPrivateKey and write through FromRSA, so a public-only RSA set
            // here leaves HasPrivateKey false.
            get => GetPrivateKey();
            set
            {
                if (value == null)
                    throw new ArgumentNullException(nameof (value));

                FromRSA(value);
            }
        }

        #endregion
    }
}
