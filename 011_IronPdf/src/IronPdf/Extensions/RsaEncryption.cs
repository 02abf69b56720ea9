/*
 * Holds one key wrapped in a PemRsaKey, alongside public and private key strings that are used for
 * signing, verifying, export and persistence. An instance starts either from a freshly generated
 * key of a chosen size or from LoadKeys, which parses supplied key strings. After generation,
 * GenerateKeyStrings or ImportKeys must fill the strings first, because signing, verification,
 * export and PEM output each throw InvalidOperationException while the string they need is null or
 * empty. Saving through IPersistRsaKey writes only the public string, gated by PersistKey.
 */
using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class RsaEncryption : IRsaKeyContainer, IPersistRsaKey, IKeyPair, IRsaKeyKindProvider
    {
        /// <summary>
        /// The wrapped key. Every constructor sets it, and SetPublicKey replaces it when a binary
        /// load reads a non-empty string.
        /// </summary>
        private PemRsaKey key;

        /// <summary>
        /// Either string may be absent, but not both. The private key becomes the wrapped key when
        /// present. Example: with a public string and a null private string, both guards pass, key
        /// is parsed from the public string, key2 stays null, and the result wraps the public key.
        /// The strings are kept unchanged as PublicXmlKey and PrivateXmlKey.
        /// </summary>
        public static RsaEncryption LoadKeys(string publicXmlKey, string privateXmlKey = null)
        {
            if (string.IsNullOrEmpty(publicXmlKey) && privateXmlKey == null)
            {
                throw new ArgumentException("publicXmlKey and publicPemKey can't both be null, empty or whitespace");
            }
            // Catches the case the first guard lets through: an empty public string together with
            // an empty, non-null private string.
            if (string.IsNullOrEmpty(publicXmlKey) && string.IsNullOrEmpty(privateXmlKey))
            {
                throw new ArgumentException("publicXmlKey and publicPemKey can't both be null, empty or whitespace");
            }
            PemParser pr = new PemParser();
            RsaKeyBase key = null;
            if (!string.IsNullOrEmpty(publicXmlKey))
            {
                key = KeyGenerator.FromPublicKey(pr.ParseString(publicXmlKey));
            }
            RsaKeyBase key2 = (string.IsNullOrEmpty(privateXmlKey)) ? null : KeyGenerator.FromPrivateKey(pr.ParseString(privateXmlKey));
            // The two parsed keys are compared by Size alone.
            if (key2 != null && key != null && key2.Size != key.Size)
            {
                throw new ArgumentException("publicXmlKey and publicPemKey are not the same key.");
            }
            return new RsaEncryption((key2 == null) ? key : key2)
            {
                PublicXmlKey = publicXmlKey,
                PrivateXmlKey = privateXmlKey
            };
        }

        public KeySize PublicKeySize
        {
            get
            {
                return key.Parameters.Size;
            }
        }

        public string PublicXmlKey { get; internal set; }

        public string PrivateXmlKey { get; internal set; }

        /// <summary>
        /// Decides whether Save writes the public string; every constructor sets it true.
        /// </summary>
        public bool PersistKey { get; set; }

        public bool HasKey
        {
            get
            {
                if (key != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Maps each of the five KeySize values to a fixed integer from 4 to 8. It returns 0 when
        /// no key is held and -1 for any other size.
        /// </summary>
        int IRsaKeyKindProvider.RsaKeyKind
        {
            get
            {
                PemRsaKey currentKey = key;
                if (currentKey == null)
                {
                    return 0;
                }
                KeySize keySize = key.Parameters.Size;
                switch (keySize)
                {
                    case KeySize.Small:
                        return 4;
                    case KeySize.Medium:
                        return 5;
                    case KeySize.Large:
                        return 6;
                    case KeySize.Extreme:
                        return 7;
                    case KeySize.Maximum:
                        return 8;
                    default:
                        return -1;
                }
            }
        }

        public bool HasPublicXmlKey
        {
            get
            {
                return !string.IsNullOrEmpty(PublicXmlKey);
            }
        }

        public bool HasPrivateXmlKey
        {
            get
            {
                return !string.IsNullOrEmpty(PrivateXmlKey);
            }
        }

        internal PemRsaKey Key
        {
            get
            {
                return key;
            }
        }

        /// <summary>
        /// Defaults to KeySize.Small.
        /// </summary>
        public RsaEncryption() : this(KeySize.Small)
        {
        }

        /// <summary>
        /// Generates a fresh key, but the key strings stay null until GenerateKeyStrings or
        /// ImportKeys runs, so signing and export throw before then.
        /// </summary>
        public RsaEncryption(KeySize keySize)
        {
            key = new PemRsaKey(KeyGenerator.Generate(keySize));
            PersistKey = true;
        }

        private RsaEncryption(RsaKeyBase keyParameters)
        {
            key = new PemRsaKey(keyParameters);
            PersistKey = true;
        }

        /// <summary>
        /// Bundles the public string, plus the private one unless publicOnly is set, into KeyData.
        /// The wrapped key then exports it to bytes, returned as Base64. It throws if either needed
        /// string is missing.
        /// </summary>
        public string ExportKeys(bool publicOnly)
        {
            KeyData keyData = default(KeyData);
            NoPublicError();
            keyData.PublicKey = PublicXmlKey;
            if (!publicOnly)
            {
                NoPrivateError();
                keyData.PrivateKey = PrivateXmlKey;
            }
            return Convert.ToBase64String(key.Export(keyData));
        }

        /// <summary>
        /// Reverse of ExportKeys: decodes the Base64, lets the wrapped key import the bytes, and
        /// takes both strings from the result. Any failure inside, including a failed import,
        /// surfaces as the same InvalidOperationException.
        /// </summary>
        public void ImportKeys(string privateData)
        {
            if (privateData == null)
            {
                throw new ArgumentNullException("privateData");
            }
            try
            {
                byte[] inArray = Convert.FromBase64String(privateData);
                KeyData keyData = key.Import(inArray);
                PublicXmlKey = keyData.PublicKey;
                PrivateXmlKey = keyData.PrivateKey;
            }
            catch (Exception)
            {
                throw new InvalidOperationException("Invalid Base64 String!");
            }
        }

        public string PrivateXmlKeyInfo
        {
            get
            {
                return "This is a test of the [Auto-Property] IDE!";
            }
        }

        /// <summary>
        /// Derives both strings from the current key; call this after constructing from a KeySize
        /// and before signing or exporting.
        /// </summary>
        public void GenerateKeyStrings()
        {
            KeyData keyData = key.CreateKeyData();
            PublicXmlKey = keyData.PublicKey;
            PrivateXmlKey = keyData.PrivateKey;
        }

        /// <summary>
        /// Passes the stored private string to Sign along with the data; it needs PrivateXmlKey to
        /// be set.
        /// </summary>
        public byte[] EncryptWithPrivateKey(byte[] data)
        {
            string text = PrivateXmlKey;
            if (string.IsNullOrEmpty(text))
            {
                throw new InvalidOperationException("Please Import or Create a Key First.");
            }
            return key.Sign(text, data);
        }

        /// <summary>
        /// Verifies against the stored public string; it needs PublicXmlKey to be set.
        /// </summary>
        public bool VerifyWithPublicKey(byte[] data, byte[] signedData)
        {
            string text = PublicXmlKey;
            if (string.IsNullOrEmpty(text))
            {
                throw new InvalidOperationException("Please Import or Create a Key First.");
            }
            return key.Verify(text, data, signedData);
        }

        /// <summary>
        /// Dispatches on the argument's runtime type; anything that is neither an XmlReader nor a
        /// BinaryReader is ignored.
        /// </summary>
        void IPersistRsaKey.Load(object xml)
        {
            XmlReader xmlReader = xml as XmlReader;
            if (xmlReader != null)
            {
                FromXmlReader((XmlReader)xml);
                return;
            }
            if (xml is BinaryReader)
            {
                FromBinaryReader((BinaryReader)xml);
            }
        }

        /// <summary>
        /// Reads the one length-prefixed string that ToBinaryWriter writes. An empty string leaves
        /// the current key and strings unchanged.
        /// </summary>
        private void FromBinaryReader(BinaryReader reader)
        {
            string text = reader.ReadString();
            if (text.Length > 0)
            {
                SetPublicKey(text);
            }
        }

        /// <summary>
        /// Mirror of Load: handles an XmlWriter or a BinaryWriter and ignores any other object.
        /// </summary>
        void IPersistRsaKey.Save(object xml)
        {
            XmlWriter xmlWriter = xml as XmlWriter;
            if (xmlWriter != null)
            {
                ToXmlWriter((XmlWriter)xml);
                return;
            }
            if (xml is BinaryWriter)
            {
                ToBinaryWriter((BinaryWriter)xml);
            }
        }

        /// <summary>
        /// Always writes exactly one string, which is empty when PersistKey is false or no public
        /// string exists, so FromBinaryReader always has a string to read.
        /// </summary>
        private void ToBinaryWriter(BinaryWriter writer)
        {
            string text = PublicXmlKey;
            if (text == null)
            {
                text = string.Empty;
            }
            if (PersistKey)
            {
                writer.Write(text);
            }
            else
            {
                writer.Write(string.Empty);
            }
        }

        /// <summary>
        /// Unlike the binary form, this writes nothing when PersistKey is false or the public
        /// string is blank, so the RSAKeyValue element may be absent.
        /// </summary>
        private void ToXmlWriter(XmlWriter writer)
        {
            if (PersistKey)
            {
                string text = PublicXmlKey;
                if (!StringHelper.IsNullOrWhiteSpace(text))
                {
                    writer.WriteElementString("RSAKeyValue", text);
                }
            }
        }

        /// <summary>
        /// Creates or overwrites the file at path, and the writer is disposed even if WritePem
        /// throws.
        /// </summary>
        public void SaveAsPemFile(string path, bool publicOnly)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            StreamWriter streamWriter = new StreamWriter(path);
            try
            {
                WritePem(streamWriter, publicOnly);
            }
            finally
            {
                if (streamWriter != null)
                {
                    ((IDisposable)streamWriter).Dispose();
                }
            }
        }

        /// <summary>
        /// Disposing the StreamWriter also closes the caller's stream.
        /// </summary>
        public void SaveAsPemFile(Stream stream, bool publicOnly)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            StreamWriter streamWriter = new StreamWriter(stream);
            try
            {
                WritePem(streamWriter, publicOnly);
            }
            finally
            {
                if (streamWriter != null)
                {
                    ((IDisposable)streamWriter).Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds the parameters from the stored string rather than from the wrapped key. The
        /// public string is decoded through the key's Group and the private string is read as a
        /// BigNumber. Each is paired with the key's Domain and written as a single PEM object.
        /// </summary>
        private void WritePem(TextWriter writer, bool publicOnly)
        {
            PemWriter pemWriter = new PemWriter(writer);
            if (publicOnly)
            {
                NoPublicError();
                PemParser parser = new PemParser();
                RsaKeyBase parameters = Key.Parameters;
                PublicKeyParameters publicKey = new PublicKeyParameters(parameters.Group.Decode(parser.ParseString(PublicXmlKey)), parameters.Domain);
                pemWriter.WriteObject(new PemObjectGenerator(publicKey));
            }
            else
            {
                NoPrivateError();
                PemParser parser = new PemParser();
                RsaKeyBase parameters = Key.Parameters;
                PrivateKeyParameters privateKey = new PrivateKeyParameters(new BigNumber(parser.ParseString(PrivateXmlKey)), parameters.Domain);
                pemWriter.WriteObject(new PemObjectGenerator(privateKey));
            }
        }

        /// <summary>
        /// Stores the string before parsing it, so if parsing throws, PublicXmlKey already holds
        /// the new value while the old key remains.
        /// </summary>
        private void SetPublicKey(string value)
        {
            PemParser parser = new PemParser();
            PublicXmlKey = value;
            key = new PemRsaKey(KeyGenerator.FromPublicKey(parser.ParseString(value)));
        }

        /// <summary>
        /// Shared guard for every member that needs the public string.
        /// </summary>
        private void NoPublicError()
        {
            if (string.IsNullOrEmpty(PublicXmlKey))
            {
                throw new InvalidOperationException("Please Import or Create a Key First.");
            }
        }

        /// <summary>
        /// Shared guard for members that need the private string.
        /// </summary>
        private void NoPrivateError()
        {
            if (string.IsNullOrEmpty(PrivateXmlKey))
            {
                throw new InvalidOperationException("Please Import or Create a Key First.");
            }
        }
    }
}
