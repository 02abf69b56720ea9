/*
 * Holds an asymmetric key pair as encoded strings next to a SignatureEngine built from one key
 * object, and uses them to sign, verify, export, import and persist keys. Load or a constructor
 * builds the engine first; the PublicKey and PrivateKey strings are set separately and stay null
 * after the public constructors until RefreshKeys copies them out of the engine. Sign, Export and
 * WriteKeys read those strings, not the engine's key, so the strings must match the engine's key
 * parameters. The IKeySerializable hooks persist only the public key, and reading one back
 * replaces the engine with a public-only key.
 */
using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class DataProtection : ISignatureProvider, IKeySerializable, IKeyStore, IKeyInfo
    {
        private string publicKey;

        private string privateKey;

        private SignatureEngine engine;

        private bool persistPublicKey;

        /// <summary>
        /// Builds the engine from the private key when one is given, otherwise from the public key,
        /// and keeps both original strings. An empty public key with a null private key fails the
        /// first check; an empty public key with an empty private key fails the second. A private
        /// key given alone is accepted.
        /// </summary>
        public static DataProtection Load(string publicKey, string privateKey = null)
        {
            bool noPublicKey = string.IsNullOrEmpty(publicKey);
            if (noPublicKey && privateKey == null)
            {
                throw new ArgumentException("Public key can not be NULL");
            }
            bool noPrivateKey = string.IsNullOrEmpty(privateKey);
            if (noPublicKey && noPrivateKey)
            {
                throw new ArgumentException(StringDecryptor.Decrypt(StringTable.Get("", 57721), IntTable.Get(288)));
            }
            KeyEncoding encoding = new KeyEncoding();
            AsymmetricKey publicKeyObject = null;
            if (!noPublicKey)
            {
                publicKeyObject = KeyFactory.CreatePublicKey(encoding.Decode(publicKey));
            }
            AsymmetricKey privateKeyObject = null;
            if (!noPrivateKey)
            {
                privateKeyObject = KeyFactory.CreatePrivateKey(encoding.Decode(privateKey));
            }
            // Runs only when both keys were decoded; a pair whose algorithms differ is rejected.
            if (privateKeyObject != null && publicKeyObject != null && privateKeyObject.Algorithm != publicKeyObject.Algorithm)
            {
                throw new ArgumentException(StringDecryptor.Decrypt(StringTable.Get("", 59109), IntTable.Get(289)));
            }
            return new DataProtection(privateKeyObject ?? publicKeyObject)
            {
                PublicKey = publicKey,
                PrivateKey = privateKey
            };
        }

        public KeyAlgorithm Algorithm
        {
            get => engine.Key.Algorithm;
        }

        public string PublicKey
        {
            get => publicKey;
            internal set => publicKey = value;
        }

        public string PrivateKey
        {
            get => privateKey;
            internal set => privateKey = value;
        }

        public bool PersistPublicKey
        {
            get => persistPublicKey;
            set => persistPublicKey = value;
        }

        public bool IsInitialized
        {
            get => engine != null;
        }

        /// <summary>
        /// Gives 0 when there is no engine and -1 for an algorithm outside the five listed cases,
        /// so callers can tell "no key" from "unknown algorithm".
        /// </summary>
        int IKeyInfo.KeySize
        {
            get
            {
                if (engine == null)
                {
                    return 0;
                }
                switch (engine.Key.Algorithm)
                {
                    case KeyAlgorithm.Algorithm1:
                        return IntTable.Get(156);
                    case KeyAlgorithm.Algorithm2:
                        return IntTable.Get(214);
                    case KeyAlgorithm.Algorithm3:
                        return IntTable.Get(17);
                    case KeyAlgorithm.Algorithm4:
                        return IntTable.Get(290);
                    case KeyAlgorithm.Algorithm5:
                        return IntTable.Get(291);
                    default:
                        return -1;
                }
            }
        }

        public bool HasPublicKey
        {
            get => !string.IsNullOrEmpty(PublicKey);
        }

        public bool HasPrivateKey
        {
            get => !string.IsNullOrEmpty(PrivateKey);
        }

        internal SignatureEngine Engine
        {
            get => engine;
        }

        /// <summary>
        /// Uses default(KeyAlgorithm), the enum's zero value, as the algorithm.
        /// </summary>
        public DataProtection() : this(default(KeyAlgorithm))
        {
        }

        /// <summary>
        /// Generates a fresh key inside the engine only; PublicKey and PrivateKey stay null until
        /// RefreshKeys runs, so Export, Sign and Verify throw before that.
        /// </summary>
        public DataProtection(KeyAlgorithm algorithm)
        {
            engine = new SignatureEngine(KeyFactory.GenerateKey(algorithm));
            PersistPublicKey = true;
        }

        private DataProtection(AsymmetricKey key)
        {
            engine = new SignatureEngine(key);
            PersistPublicKey = true;
        }

        /// <summary>
        /// Always requires the public key string. The private key string is required only when it
        /// is not excluded. The engine serializes the pair and the bytes are returned as Base64.
        /// </summary>
        public string Export(bool excludePrivateKey)
        {
            KeyData keyData = default(KeyData);
            EnsurePublicKey();
            keyData.PublicKey = PublicKey;
            if (!excludePrivateKey)
            {
                EnsurePrivateKey();
                keyData.PrivateKey = PrivateKey;
            }
            return Convert.ToBase64String(engine.Serialize(keyData));
        }

        /// <summary>
        /// The null check comes before the try block, so a null argument surfaces as
        /// ArgumentNullException and is not wrapped like other failures.
        /// </summary>
        public void Import(string data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(StringDecryptor.Decrypt(StringTable.Get("", 59068), IntTable.Get(293)));
            }
            // Any failure, whether from bad Base64 or from deserializing, becomes one
            // InvalidOperationException and the original exception is dropped. Only the strings
            // are replaced; the engine keeps its current key.
            try
            {
                byte[] bytes = Convert.FromBase64String(data);
                KeyData keyData = engine.Deserialize(bytes);
                publicKey = keyData.PublicKey;
                privateKey = keyData.PrivateKey;
            }
            catch (Exception)
            {
                throw new InvalidOperationException(StringDecryptor.Decrypt(StringTable.Get("", 60772), IntTable.Get(294)));
            }
        }

        public string XmlSchema
        {
            get => "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\r\n<xs:schema id=\"rsa\" xmlns=\"http://www.keyschema.example\" xmlns:mstns=\"http://www.keyschema.example\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" attributeFormDefault=\"unqualified\" elementFormDefault=\"qualified\">\r\n    <xs:element name=\"RSA\">\r\n        <xs:complexType>\r\n            <xs:sequence>\r\n                <xs:element name=\"Exponent\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"Modulus\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"P\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"Q\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"DP\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"DQ\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"InverseQ\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"D\" type=\"xs:base64Binary\" minOccurs=\"0\" />\r\n                <xs:element name=\"HashFunction\" type=\"xs:string\" minOccurs=\"0\" msdata:Ordinal=\"8\" xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\" />\r\n            </xs:sequence>\r\n        </xs:complexType>\r\n    </xs:element>\r\n</xs:schema>";
        }

        /// <summary>
        /// Copies the engine's current key pair into the string fields; this is the step that fills
        /// them after a constructor generates a key.
        /// </summary>
        public void RefreshKeys()
        {
            KeyData keyData = engine.ExportKeyData();
            publicKey = keyData.PublicKey;
            privateKey = keyData.PrivateKey;
        }

        /// <summary>
        /// The engine is handed the private key string, not its own key object, so signing needs
        /// PrivateKey to be set even when the engine was built from a private key.
        /// </summary>
        public byte[] Sign(byte[] data)
        {
            string key = PrivateKey;
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException(StringDecryptor.Decrypt(StringTable.Get("", 61206), IntTable.Get(296)));
            }
            return engine.Sign(key, data);
        }

        public bool Verify(byte[] data, byte[] signature)
        {
            string key = PublicKey;
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException(StringDecryptor.Decrypt(StringTable.Get("", 60860), IntTable.Get(297)));
            }
            return engine.Verify(key, data, signature);
        }

        /// <summary>
        /// Dispatches on the runtime type of the reader; any value that is neither an XmlReader nor
        /// a BinaryReader is ignored silently.
        /// </summary>
        void IKeySerializable.Read(object value)
        {
            XmlReader xmlReader = value as XmlReader;
            if (xmlReader != null)
            {
                ReadSerializationInfo((XmlReader)value);
                return;
            }
            if (value is BinaryReader)
            {
                ReadSerializationInfo((BinaryReader)value);
            }
        }

        /// <summary>
        /// Reads exactly one string, matching the single string the binary writer always emits. An
        /// empty string means no key was persisted and leaves the current state unchanged.
        /// </summary>
        private void ReadSerializationInfo(BinaryReader reader)
        {
            string text = reader.ReadString();
            if (text.Length > 0)
            {
                LoadPublicKey(text);
            }
        }

        /// <summary>
        /// Scans every element to the end of the input. A PublicKey element rebuilds the engine
        /// from that key. A PrivateKey element only sets the string and leaves the engine
        /// public-only, whatever order the two elements appear in.
        /// </summary>
        private void ReadSerializationInfo(XmlReader reader)
        {
            string text = null;
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (reader.Name == "PublicKey")
                {
                    // The Read moves from the element onto its text node, whose content is then
                    // taken as the key string.
                    if (reader.Read())
                    {
                        text = reader.ReadContentAsString();
                        LoadPublicKey(text);
                    }
                }
                else if (reader.Name == "PrivateKey")
                {
                    if (reader.Read())
                    {
                        privateKey = reader.ReadContentAsString();
                    }
                }
            }
        }

        void IKeySerializable.Write(object value)
        {
            XmlWriter xmlWriter = value as XmlWriter;
            if (xmlWriter != null)
            {
                WriteSerializationInfo((XmlWriter)value);
                return;
            }
            if (value is BinaryWriter)
            {
                WriteSerializationInfo((BinaryWriter)value);
            }
        }

        /// <summary>
        /// Always writes one string: an empty one when persistence is off or the key is null. This
        /// keeps the binary reader, which reads one string, in step.
        /// </summary>
        private void WriteSerializationInfo(BinaryWriter writer)
        {
            string text = PublicKey;
            if (text == null)
            {
                text = string.Empty;
            }
            if (PersistPublicKey)
            {
                writer.Write(text);
                return;
            }
            writer.Write(string.Empty);
        }

        /// <summary>
        /// Writes nothing at all when persistence is off or the key is blank. The private key is
        /// never written here, although the XML reader accepts one.
        /// </summary>
        private void WriteSerializationInfo(XmlWriter writer)
        {
            if (!PersistPublicKey)
            {
                return;
            }
            string text = PublicKey;
            if (!TextUtils.IsNullOrBlank(text))
            {
                writer.WriteElementString("PublicKey", text);
            }
        }

        public void SaveToFile(string fileName, bool excludePrivateKey)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("File name can not be null.");
            }
            // Disposing the StreamWriter also closes the file.
            using (StreamWriter streamWriter = new StreamWriter(fileName))
            {
                WriteKeys(streamWriter, excludePrivateKey);
            }
        }

        public void SaveToStream(Stream stream, bool excludePrivateKey)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("Stream can not be null.");
            }
            // Disposing the StreamWriter also closes the caller's stream, so the stream cannot be
            // used after this call.
            using (StreamWriter streamWriter = new StreamWriter(stream))
            {
                WriteKeys(streamWriter, excludePrivateKey);
            }
        }

        /// <summary>
        /// Rebuilds key parameters from the stored strings combined with the domain parameters of
        /// the engine's key, then writes them as PEM. The public string is decoded as a curve point
        /// on the engine key's curve. The private string is decoded as a big-number scalar.
        /// </summary>
        private void WriteKeys(TextWriter writer, bool excludePrivateKey)
        {
            KeyPemWriter pemWriter = new KeyPemWriter(writer);
            if (excludePrivateKey)
            {
                EnsurePublicKey();
                KeyEncoding encoding = new KeyEncoding();
                AsymmetricKey key = Engine.Key;
                PublicKeyParameters publicParameters = new PublicKeyParameters(key.Curve.DecodePoint(encoding.Decode(PublicKey)), key.Parameters);
                pemWriter.WriteObject(new PemObjectSource(publicParameters));
                return;
            }
            EnsurePrivateKey();
            KeyEncoding privateEncoding = new KeyEncoding();
            AsymmetricKey privateKeyObject = Engine.Key;
            PrivateKeyParameters privateParameters = new PrivateKeyParameters(new BigNumber(privateEncoding.Decode(PrivateKey)), privateKeyObject.Parameters);
            pemWriter.WriteObject(new PemObjectSource(privateParameters));
        }

        /// <summary>
        /// Sets the public key string and replaces the engine with a public-only key. The private
        /// key string is not touched, so it can still hold a key from earlier.
        /// </summary>
        private void LoadPublicKey(string key)
        {
            KeyEncoding encoding = new KeyEncoding();
            publicKey = key;
            engine = new SignatureEngine(KeyFactory.CreatePublicKey(encoding.Decode(key)));
        }

        /// <summary>
        /// Treats null and empty the same way, matching HasPublicKey.
        /// </summary>
        private void EnsurePublicKey()
        {
            if (string.IsNullOrEmpty(PublicKey))
            {
                throw new InvalidOperationException("PublicKey must be specified.");
            }
        }

        private void EnsurePrivateKey()
        {
            if (string.IsNullOrEmpty(PrivateKey))
            {
                throw new InvalidOperationException("PrivateKey must be specified.");
            }
        }
    }
}
