using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A wrapper class for the Bouncy Castle RSA implementation.
    /// </summary>
    internal sealed partial class RSA : IAsymmetricCrypto, IXmlable, IPersistable, IKeyGenerator, ISignatureProvider
    {
        private int size;
        private RSA.Encryption cryptoEngine;
        private bool publicOnly;

        /// <summary>
        /// Always true.
        /// </summary>
        public bool IsAsymmetric
        {
            get { return true; }
        }

        /// <summary>
        /// The bit size of the key.
        /// </summary>
        public int Size
        {
            get
            {
                return size;
            }

            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("size");
                }

                this.size = value;
            }
        }

        /// <summary>
        /// Retrieve or set whether this instance should only generate public keys.
        /// </summary>
        public bool PublicOnly
        {
            get
            {
                return publicOnly;
            }

            set
            {
                publicOnly = value;
            }
        }

        /// <summary>
        /// Is the private key stored.
        /// </summary>
        public bool HasPrivateKey
        {
            get
            {
                return (this.cryptoEngine != null) ? (this.cryptoEngine.PrivateKey != null) : false;
            }
        }

        /// <summary>
        /// Is the public key stored.
        /// </summary>
        public bool HasPublicKey
        {
            get
            {
                return (this.cryptoEngine != null) ? (this.cryptoEngine.PublicKey != null) : false;
            }
        }

        /// <summary>
        /// Retrieves or sets the byte array representation of the key.
        /// </summary>
        public byte[] ByteArray
        {
            get
            {
                return ExportKey();
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                try
                {
                    LoadFromBlob(value);
                }
                catch (Exception)
                {
                    throw new ArgumentException("Specified value is not a RSA blob.");
                }
            }
        }

        /// <summary>
        /// Returns the underlying RSA implementation.
        /// </summary>
        public System.Security.Cryptography.RSA AsRSA
        {
            get
            {
                return GetAsRSA();
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                SetFromRSA(value);
            }
        }

        /// <summary>
        /// Loads an instance from a block of data.
        /// </summary>
        /// <param name="blob">The block of data.</param>
        /// <returns>The loaded instance.</returns>
        /// <exception cref="InvalidOperationException">The blob is not supported by this instance.</exception>
        public static RSA FromByteArray(string blob)
        {
            var rsa = new RSA();
            rsa.FromBase64String(blob);
            return rsa;
        }

        /// <summary>
        /// Loads an instance from a block of data.
        /// </summary>
        /// <param name="blob">The block of data.</param>
        /// <returns>The loaded instance.</returns>
        public static RSA FromByteArray(byte[] blob)
        {
            if (blob == null)
            {
                throw new ArgumentNullException("blob");
            }

            Asn1Passer passer = new Asn1Passer(blob);
            return new RSA(new Encryption(new RsaKeyParams(false, new Number(1, passer.Modulus), new Number(1, passer.Exponent))));
        }

        /// <summary>
        /// Loads an instance from a certificate.
        /// </summary>
        /// <param name="blob">The block of data</param>
        /// <param name="passwd">The password.</param>
        /// <returns>The loaded instance.</returns>
        public static RSA FromCertificate(byte[] blob, string passwd = null)
        {
            if (blob == null)
            {
                throw new ArgumentNullException("blob");
            }

            return new RSA(X509Cert.FromBytes(blob, passwd).Read());
        }

        /// <summary>
        /// Creates an instance with the specified RSA implementation.
        /// </summary>
        /// <param name="rsa">The RSA implementation.</param>
        public RSA(System.Security.Cryptography.RSA rsa)
        {
            SetFromRSA(rsa);
        }

        /// <summary>
        /// Creates an instance with the specified RSA implementation.
        /// </summary>
        /// <param name="rsa">The RSA implementation.</param>
        /// <param name="publicOnly">Whether the RSA implementation should only generate public keys.</param>
        public RSA(System.Security.Cryptography.RSA rsa, bool publicOnly) : this(rsa)
        {
            this.PublicOnly = publicOnly;
        }

        /// <summary>
        /// Creates an instance with the specified bit size.
        /// </summary>
        /// <param name="size">The bit size of the key.</param>
        public RSA(int size)
        {
            if (size < 0)
            {
                throw new ArgumentOutOfRangeException("size");
            }

            this.size = size;
            this.PublicOnly = true;
        }

        /// <summary>
        /// Creates an instance with a default bit size of 1024.
        /// </summary>
        public RSA() : this(1024)
        {
        }

        /// <summary>
        /// Creates an instance with the specified engine.
        /// </summary>
        /// <param name="cryptoEngine">The engine.</param>
        internal RSA(RSA.Encryption cryptoEngine)
        {
            if (cryptoEngine == null)
            {
                throw new ArgumentNullException("cryptoEngine");
            }

            this.cryptoEngine = cryptoEngine;
            this.size = cryptoEngine.BitStrength();
        }

        /// <summary>
        /// The name of this instance.
        /// </summary>
        public string Name
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Generates the key.
        /// </summary>
        public void GenerateKey()
        {
            KeyGen gen = new KeyGen();
            KeyGenParams parameters = new KeyGenParams(Number.ValueOf(65537), new SecureRandom(), this.size, 25);
            gen.Init(parameters);

            AsymmetricCipherKeyPair kp = gen.GenKeyPair();
            cryptoEngine = new Encryption(kp);
        }

        /// <summary>
        /// Signs the hash with the current key.
        /// </summary>
        /// <param name="hash">The hash.</param>
        /// <returns>The signature of the hash.</returns>
        public byte[] SignHash(byte[] hash)
        {
            if (hash == null)
            {
                throw new ArgumentNullException("hash");
            }

            if (cryptoEngine == null || cryptoEngine.PrivateKey == null)
            {
                throw new InvalidOperationException("Private key is missing.");
            }

            Eng eng = new Eng(new Data());
            eng.Init(true, this.cryptoEngine.PrivateKey);
            eng.BlockUpdate(hash, 0, hash.Length);
            return eng.GenerateSignature();
        }

        /// <summary>
        /// Verifies the signature of the hash with the current key.
        /// </summary>
        /// <param name="hash">The hash.</param>
        /// <param name="signature">The signature.</param>
        /// <returns>Indication whether the signature was verified.</returns>
        public bool VerifySignedHash(byte[] hash, byte[] signature)
        {
            if (hash == null)
            {
                throw new ArgumentNullException("hash");
            }

            if (signature == null)
            {
                throw new ArgumentNullException("signature");
            }

            if (cryptoEngine == null || cryptoEngine.PublicKey == null)
            {
                throw new InvalidOperationException("Public key is missing.");
            }

            Eng eng = new Eng(new Data());
            eng.Init(false, this.cryptoEngine.PublicKey);
            eng.BlockUpdate(hash, 0, hash.Length);
            return eng.VerifySignature(signature);
        }

        void IXmlable.FromXml(object node)
        {
            var xmlReader = node as XmlReader;
            var binaryReader = node as BinaryReader;

            if (xmlReader != null)
            {
                FromXml(xmlReader);
            }
            else if (binaryReader != null)
            {
                FromBinary(binaryReader);
            }
        }

        private void FromBinary(BinaryReader reader)
        {
            var modulusLength = reader.ReadInt32();

            if (modulusLength > 0)
            {
                var modulus = reader.ReadBytes(modulusLength);
                LoadFromPublicBlob(modulus);
            }
        }

        void IXmlable.ToXml(object node)
        {
            var xmlWriter = node as XmlWriter;
            var binaryWriter = node as BinaryWriter;

            if (xmlWriter != null)
            {
                ToXml(xmlWriter);
            }
            else if (binaryWriter != null)
            {
                ToBinary(binaryWriter);
            }
        }

        private void ToBinary(BinaryWriter writer)
        {
            if (PublicOnly)
            {
                byte[] modulus = ExportKey(true);
                writer.Write(modulus.Length);
                writer.Write(modulus);
            }
            else
            {
                writer.Write(0);
            }
        }

        private void ToXml(XmlWriter writer)
        {
            if (PublicOnly)
            {
                byte[] modulus = ExportKey(true);
                writer.WriteElementString("modulus", Convert.ToBase64String(modulus));
            }
        }

        /// <summary>
        /// Saves the key to the specified file.
        /// </summary>
        /// <param name="fileName">The file name of the file.</param>
        /// <param name="AllowModify">Whether the file can be modified.</param>
        public void SaveKey(string fileName, bool AllowModify)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }
            if (fileName.Length == 0)
            {
                throw new ArgumentException("File name is required.");
            }
            using (var stream = new StreamWriter(fileName))
            {
                SaveKey(stream, AllowModify);
            }
        }

        /// <summary>
        /// Saves the key to the specified stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="AllowModify">Whether the file can be modified.</param>
        public void SaveKey(Stream stream, bool AllowModify)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            using (var writer = new StreamWriter(stream))
            {
                SaveKey(writer, AllowModify);
            }
        }

        /// <summary>
        /// Saves the key to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="AllowModify">Whether the file can be modified.</param>
        private void SaveKey(TextWriter writer, bool AllowModify)
        {
            AsnWriter asnWriter = new AsnWriter(writer);

            if (AllowModify)
            {
                asnWriter.WriteObject(new SubjectPublicKey(cryptoEngine.PublicKey));
            }
            else
            {
                asnWriter.WriteObject(new SubjectPublicKey(cryptoEngine.PrivateKey));
            }
        }

        /// <summary>
        /// Creates a cipher for the current key.
        /// </summary>
        /// <returns>The cipher.</returns>
        public RsaCipher CreateCipher()
        {
            return new RsaCipher(GetAsRSA());
        }

        /// <summary>
        /// Retrieves this instance as a Base 64 string.
        /// </summary>
        /// <param name="asPublicKey">Whether only the public key is exported.</param>
        /// <returns>The Base64 string representation of the instance</returns>
        public string ToBase64String(bool asPublicKey)
        {
            return Convert.ToBase64String(ExportKey(asPublicKey));
        }

        /// <summary>
        /// Sets the fields of this instance using the specified Base64 string.
        /// </summary>
        /// <param name="value">The Base64 string.</param>
        /// <exception cref="InvalidOperationException">The Base64 string is invalid.</exception>
        public void FromBase64String(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            try
            {
                LoadFromBlob(Convert.FromBase64String(value));
            }
            catch (Exception)
            {
                throw new InvalidOperationException("Invalid Base64 string.");
            }
        }


        /// <summary>
        /// Sets the fields of this instance from the specified RSA instance.
        /// </summary>
        /// <param name="rsa">The RSA instance.</param>
        /// <exception cref="ArgumentNullException">RSA is <see langword="null"/>.</exception>
        public void SetFromRSA(System.Security.Cryptography.RSA rsa)
        {
            if (rsa == null)
            {
                throw new ArgumentNullException("rsa");
            }

            try
            {
                cryptoEngine = new Encryption(RsaConverter.GetKeyPair(rsa));
            }
            catch (CryptographicException)
            {
                cryptoEngine = new Encryption(RsaConverter.GetPublicKey(rsa));
            }

            size = rsa.KeySize;
        }

        /// <summary>
        /// Gets the current instance as a RSA instance.
        /// </summary>
        /// <returns>The instance.</returns>
        public System.Security.Cryptography.RSA GetAsRSA()
        {
            EnsureKey();

            if (cryptoEngine.PrivateKey != null)
            {
                return RsaConverter.ToRSA(cryptoEngine.PrivateKey);
            }

            return RsaConverter.ToRSA(cryptoEngine.PublicKey);
        }

        /// <summary>
        /// Loads an instance from the specified file.
        /// </summary>
        /// <param name="fileName">The file name of the instance.</param>
        /// <param name="password">The password.</param>
        /// <returns>The loaded instance.</returns>
        public static RSA LoadKey(string fileName, string password = null)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            return new RSA(X509Cert.FromFile(fileName, password).Read());
        }

        /// <summary>
        /// Loads an instance from the specified file.
        /// </summary>
        /// <param name="fileName">The file name of the instance.</param>
        /// <returns>The loaded instance, or <see langword="null"/> if none was found.</returns>
        public static RSA TryLoadKey(string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            X509Cert cert = X509Cert.Open(fileName, null, null);
            if (cert == null)
            {
                return null;
            }

            return new RSA(cert.Read());
        }

        /// <summary>
        /// Loads an instance from a block of data.
        /// </summary>
        /// <param name="blob">The block of data.</param>
        private void LoadFromBlob(byte[] blob)
        {
            try
            {
                LoadFromPrivateBlob(blob);
            }
            catch 
            {
                LoadFromPublicBlob(blob);
            }
        }

        private void LoadFromPublicBlob(byte[] blob)
        {
            RsaKeyParams publicKey = (RsaKeyParams)PublicKeyFactory.CreateKey(blob);
            cryptoEngine = new Encryption(publicKey);
            size = cryptoEngine.BitStrength();
        }

        private void LoadFromPrivateBlob(byte[] blob)
        {
            Asn1Sequence contents = (Asn1Sequence)Asn1Object.FromByteArray(blob);

            if (contents.TagType != 34)
            {
                throw new InvalidOperationException("Invalid blob format.");
            }

            var structure = new RsaPrivateKeyStructure(contents);
            RsaKeyParams publicKey = new RsaKeyParams(false, structure.Modulus, structure.PublicExponent);
            RsaPrivateCrtKeyParams privateKey = new RsaPrivateCrtKeyParams(structure.Modulus, structure.PublicExponent, structure.PrivateExponent,
                structure.Prime1, structure.Prime2, structure.Exponent1, structure.Exponent2, structure.Coefficient);
            this.cryptoEngine = new Encryption(new AsymmetricCipherKeyPair(publicKey, privateKey));
            size = cryptoEngine.BitStrength();
        }

        /// <summary>
        /// Retrieves the blob data of the instance.
        /// </summary>
        /// <param name="asPublicKey">Whether only the public key is exported.</param>
        private byte[] ExportKey(bool asPublicKey)
        {
            EnsureKey();

            if (asPublicKey)
            {
                return PubKey.Create(cryptoEngine.PublicKey).GetDerEncoded();
            }

            if (cryptoEngine.PrivateKey == null)
            {
                throw new InvalidOperationException("Key is public only.");
            }

            return SubKey.Create(cryptoEngine.PrivateKey).PrivateKeyData.GetEncoded();
        }

        /// <summary>
        /// Retrieves the blob data of the instance, including the private key when present.
        /// </summary>
        private byte[] ExportKey()
        {
            EnsureKey();

            if (cryptoEngine.PrivateKey != null)
            {
                return SubKey.Create(cryptoEngine.PrivateKey).PrivateKeyData.GetEncoded();
            }

            return PubKey.Create(cryptoEngine.PublicKey).GetDerEncoded();
        }

        /// <summary>
        /// Ensures the instance holds a key.
        /// </summary>
        private void EnsureKey()
        {
            if ((cryptoEngine == null) || (cryptoEngine.PublicKey == null))
            {
                throw new InvalidOperationException("Key is missing.");
            }
        }

        /// <summary>
        /// A wrapper class for the underlying RSA key pair.
        /// </summary>
        internal sealed class Encryption
        {
            public RsaKeyParams PublicKey;
            public RsaPrivateCrtKeyParams PrivateKey;

            public Encryption(AsymmetricCipherKeyPair keyPair)
            {
                this.PublicKey = (RsaKeyParams)keyPair.Public;
                this.PrivateKey = (RsaPrivateCrtKeyParams)keyPair.Private;
            }

            public Encryption(RsaPrivateCrtKeyParams privateKey)
            {
                this.PublicKey = new RsaKeyParams(false, privateKey.Modulus, privateKey.PublicExponent);
                this.PrivateKey = privateKey;
            }

            public Encryption(RsaKeyParams publicKey)
            {
                this.PublicKey = publicKey;
            }

            public int BitStrength()
            {
                Number modulus = null;

                if (this.PrivateKey != null)
                {
                    modulus = this.PrivateKey.Modulus;
                }
                else if (this.PublicKey != null)
                {
                    modulus = this.PublicKey.Modulus;
                }

                return modulus.BitLength;
            }
        }
    }
}
