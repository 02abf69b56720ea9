/*
 * Wraps an RSA key provider together with the encoded public and private key text, and uses them
 * to sign, verify, and import or export keys as Base64, XML or binary serialization, and key
 * files. The provider holds the key parameters, while the two strings hold the key text that Sign,
 * Verify and the writers pass on. Reading a public key through serialization replaces the provider
 * with one built from that key. Export and key-file writing check for the key string they need and
 * throw if it is empty.
 */
using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    sealed class RsaEncrypt : CipherBase, IKeySerializable, IKeyContainer, ICipher
    {
        string publicKey;
        string privateKey;
        KeyProvider provider;
        /// <summary>
        /// Decides whether serialization writes the public key; both public constructors set it to
        /// true.
        /// </summary>
        bool autoSaveKeys;

        /// <summary>
        /// Builds the provider from the private parameters when they parse and from the public ones
        /// otherwise. If both keys are given, their algorithms must match. A public key alone gives
        /// an instance that can verify but not sign.
        /// </summary>
        public static RsaEncrypt FromXmlString(string xmlPublicKey, string xmlPrivateKey = null)
        {
            // Need a public key at least.
            bool noPublicKey = string.IsNullOrEmpty(xmlPublicKey);
            if (noPublicKey && xmlPrivateKey == null)
                throw new ArgumentException(StringTable.Get(IntTable.Get(389)));
            // An empty private string counts as absent, so only the public key gets parsed.
            bool noPrivateKey = string.IsNullOrEmpty(xmlPrivateKey);
            if (noPublicKey && noPrivateKey)
                throw new ArgumentException(StringTable.Get(IntTable.Get(390)));

            KeyDecoder decoder = new KeyDecoder();
            KeyParameters publicParameters = null, privateParameters = null;
            if (!noPublicKey)
                publicParameters = KeyParameterFactory.ParsePublicKey(decoder.Decode(xmlPublicKey));

            if (!noPrivateKey)
                privateParameters = KeyParameterFactory.ParsePrivateKey(decoder.Decode(xmlPrivateKey));

            // The algorithm check runs only when both keys were parsed.
            if (privateParameters != null && publicParameters != null)
            {
                if (privateParameters.Algorithm != publicParameters.Algorithm)
                    throw new ArgumentException(StringTable.Get(IntTable.Get(391)));
            }

            return new RsaEncrypt(privateParameters != null ? privateParameters : publicParameters)
            {
                PublicKey = xmlPublicKey,
                PrivateKey = xmlPrivateKey
            };
        }


        public KeyAlgorithm Algorithm { get { return provider.Parameters.Algorithm; } }

        public string PublicKey
        {
            get { return publicKey; }
            internal set { publicKey = value; }
        }

        public string PrivateKey
        {
            get { return privateKey; }
            internal set { privateKey = value; }
        }

        public bool AutoSaveKeys
        {
            get { return autoSaveKeys; }
            set { autoSaveKeys = value; }
        }

        public bool IsInitialized { get { return provider != null; } }

        /// <summary>
        /// Maps the provider's algorithm to a size taken from the table. It returns 0 when there is
        /// no provider and -1 for any algorithm not listed.
        /// </summary>
        int ICipher.PublicKeySize
        {
            get
            {
                if (provider == null)
                    return 0;
                switch (provider.Parameters.Algorithm)
                {
                    case KeyAlgorithm.RSA_1024: return IntTable.Get(156);
                    case KeyAlgorithm.RSA_2048: return IntTable.Get(278);
                    case KeyAlgorithm.RSA_4096: return IntTable.Get(17);
                    case KeyAlgorithm.RSA_8192: return IntTable.Get(392);
                    case KeyAlgorithm.RSA_16384: return IntTable.Get(393);
                    default: return -1;
                }
            }
        }

        /// <summary>
        /// This matches the check in Verify, which throws when the public key string is empty.
        /// </summary>
        public bool IsVerifier { get { return (string.IsNullOrEmpty(PublicKey) ? false : true); } }

        public bool IsSigner { get { return (string.IsNullOrEmpty(PrivateKey) ? false : true); } }

        internal KeyProvider CryptoProvider { get { return provider; } }


        /// <summary>
        /// With no argument, the algorithm defaults to RSA_1024.
        /// </summary>
        public RsaEncrypt() : this(KeyAlgorithm.RSA_1024) { }

        /// <summary>
        /// Only the provider is set here. The key strings stay null until ReloadKeys or an import
        /// fills them, so Sign, Verify and the exports throw before that.
        /// </summary>
        public RsaEncrypt(KeyAlgorithm algorithm)
        {
            provider = new KeyProvider(KeyParameterFactory.Create(algorithm));
            AutoSaveKeys = true;
        }

        RsaEncrypt(KeyParameters parameters)
        {
            provider = new KeyProvider(parameters);
            AutoSaveKeys = true;
        }

        /// <summary>
        /// Puts the public key and, unless publicOnly is set, the private key into a KeyPair. The
        /// provider serializes the pair to bytes, which are returned as Base64. A missing required
        /// key throws before anything is exported.
        /// </summary>
        public string ExportBase64(bool publicOnly)
        {
            KeyPair keys = default(KeyPair);
            EnsurePublicKey();
            keys.PublicKey = PublicKey;
            if (!publicOnly)
            {
                EnsurePrivateKey();
                keys.PrivateKey = PrivateKey;
            }
            return Convert.ToBase64String(provider.Export(keys));
        }

        /// <summary>
        /// Any failure, including malformed Base64 or a provider error, is rethrown as
        /// InvalidOperationException and the original exception is dropped. The provider is kept,
        /// and only the two key strings are replaced.
        /// </summary>
        public void ImportBase64(string value)
        {
            if (value == null)
                throw new ArgumentNullException(StringTable.Get(IntTable.Get(394)));
            try
            {
                byte[] data = Convert.FromBase64String(value);
                KeyPair keys = provider.Import(data);
                publicKey = keys.PublicKey;
                privateKey = keys.PrivateKey;
            }
            catch (Exception)
            {
                throw new InvalidOperationException(StringTable.Get(IntTable.Get(395)));
            }
        }

        public string KeyName { get { return StringTable.Get(IntTable.Get(396)); } }


        /// <summary>
        /// Copies the provider's current key pair into the strings, which is what lets Sign and
        /// Verify work on a newly constructed instance.
        /// </summary>
        public void ReloadKeys()
        {
            KeyPair keys = provider.GetKeys();
            publicKey = keys.PublicKey;
            privateKey = keys.PrivateKey;
        }

        public byte[] Sign(byte[] data)
        {
            string key = PrivateKey;
            if (string.IsNullOrEmpty(key))
                throw new InvalidOperationException(StringTable.Get(IntTable.Get(397)));
            return provider.Sign(key, data);
        }

        public bool Verify(byte[] data, byte[] signature)
        {
            string key = PublicKey;
            if (string.IsNullOrEmpty(key))
                throw new InvalidOperationException(StringTable.Get(IntTable.Get(398)));
            return provider.Verify(key, data, signature);
        }

        /// <summary>
        /// Any object that is neither an XmlReader nor a BinaryReader is ignored without error.
        /// </summary>
        void IKeySerializable.Read(object o)
        {
            XmlReader x = o as XmlReader;
            if (x != null)
            {
                ReadXml((XmlReader)o);
                return;
            }
            if (o is BinaryReader)
                ReadXml((BinaryReader)o);
        }


        /// <summary>
        /// The binary form is a single length-prefixed string. An empty string means no key was
        /// saved, which is what the binary writer produces when AutoSaveKeys is off.
        /// </summary>
        private void ReadXml(BinaryReader reader)
        {
            string value = reader.ReadString();
            if (value.Length > 0)
                ImportPublicKey(value);
        }

        /// <summary>
        /// Scans every element. One element name imports the public key and rebuilds the provider;
        /// the other only sets the private key string and leaves the provider alone. The inner Read
        /// moves onto the element's text node before its content is read.
        /// </summary>
        private void ReadXml(XmlReader reader)
        {
            string value = default(string);
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                    continue;

                if (reader.Name == StringTable.Get(IntTable.Get(399)))
                {
                    if (reader.Read())
                    {
                        value = reader.ReadContentAsString();
                        ImportPublicKey(value);
                    }
                }
                else if (reader.Name == StringTable.Get(IntTable.Get(401)))
                {
                    if (reader.Read())
                        privateKey = reader.ReadContentAsString();
                }
            }
        }

        void IKeySerializable.Write(object o)
        {
            XmlWriter x = o as XmlWriter;
            if (x != null)
            {
                WriteXml((XmlWriter)o);
                return;
            }
            if (o is BinaryWriter)
                WriteXml((BinaryWriter)o);
        }


        /// <summary>
        /// Exactly one string is always written, with null turned into empty, so a later ReadString
        /// stays aligned.
        /// </summary>
        private void WriteXml(BinaryWriter writer)
        {
            string value = PublicKey;
            if (value == null)
                value = string.Empty;

            if (AutoSaveKeys)
            {
                writer.Write(value);
                return;
            }
            writer.Write(string.Empty);
        }

        /// <summary>
        /// The element is left out entirely when AutoSaveKeys is off or the key is blank, and the
        /// private key is never written here.
        /// </summary>
        private void WriteXml(XmlWriter writer)
        {
            if (!AutoSaveKeys)
                return;

            string value = PublicKey;
            if (!TextHelper.IsBlank(value))
                writer.WriteElementString(StringTable.Get(IntTable.Get(402)), value);
        }

        public void SaveToFile(string keyFilePath, bool publicOnly)
        {
            if (keyFilePath == null)
                throw new ArgumentNullException(StringTable.Get(IntTable.Get(403)));

            using (StreamWriter writer = new StreamWriter(keyFilePath))
            {
                WriteKeyFile(writer, publicOnly);
            }
        }

        /// <summary>
        /// Disposing the StreamWriter also closes the caller's stream.
        /// </summary>
        public void SaveToFile(Stream stream, bool publicOnly)
        {
            if (stream == null)
                throw new ArgumentNullException(StringTable.Get(IntTable.Get(404)));

            using (StreamWriter writer = new StreamWriter(stream))
            {
                WriteKeyFile(writer, publicOnly);
            }
        }

        /// <summary>
        /// For a public key, the text is decoded, passed through the parameter codec, and wrapped
        /// with the parameter name. For a private key, the decoded bytes are wrapped directly.
        /// Either form is written as one key object.
        /// </summary>
        void WriteKeyFile(TextWriter textWriter, bool publicOnly)
        {
            KeyTextWriter keyWriter = new KeyTextWriter(textWriter);
            if (publicOnly)
            {
                EnsurePublicKey();
                KeyParameters parameters = CryptoProvider.Parameters;
                KeyDecoder decoder = new KeyDecoder();
                PublicKeyInfo info = new PublicKeyInfo(parameters.Codec.Decode(decoder.Decode(PublicKey)), parameters.Name);
                keyWriter.WriteObject(new KeyObject(info));
            }
            else
            {
                EnsurePrivateKey();
                KeyDecoder decoder = new KeyDecoder();
                KeyParameters parameters = CryptoProvider.Parameters;
                PrivateKeyInfo info = new PrivateKeyInfo(new PrivateKeyData(decoder.Decode(PrivateKey)), parameters.Name);
                keyWriter.WriteObject(new KeyObject(info));
            }
        }


        /// <summary>
        /// Replacing the provider makes Algorithm and the key size follow the imported key, while
        /// privateKey is left unchanged.
        /// </summary>
        void ImportPublicKey(string value)
        {
            KeyDecoder decoder = new KeyDecoder();
            provider = new KeyProvider(KeyParameterFactory.ParsePublicKey(decoder.Decode(value)));
            publicKey = value;
        }

        void EnsurePublicKey()
        {
            if (string.IsNullOrEmpty(PublicKey))
                throw new InvalidOperationException(StringTable.Get(IntTable.Get(405)));
        }

        void EnsurePrivateKey()
        {
            if (string.IsNullOrEmpty(PrivateKey))
                throw new InvalidOperationException(StringTable.Get(IntTable.Get(406)));
        }
    }
}
