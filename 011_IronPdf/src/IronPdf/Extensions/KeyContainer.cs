/*
 * Keeps a public and a private key as encoded strings next to a provider built from a key pair,
 * and uses them to sign and verify data, export or import both keys as base64, write PEM text, and
 * persist the public key through XML or binary readers and writers. The strings and the provider
 * are separate state: the constructors build a provider but leave both strings null, so
 * GenerateKeys, ImportKeys or FromKeys must run before exporting, signing, verifying or saving, or
 * those calls throw InvalidOperationException.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Xml;

    internal sealed partial class KeyContainer : esyptm, esypsw, esyptn, esyptl
    {
        public static KeyContainer FromKeys(string publicKey, string privateKey = null)
        {
            // Empty and null are told apart: a null or empty public key with a null private key
            // fails at the first check, while ("", "") passes it and fails at the second.
            bool noPublicKey = string.IsNullOrEmpty(publicKey);
            if (noPublicKey && (privateKey == null))
            {
                throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(95611), esyylg.vnctql(1254)));
            }
            bool noPrivateKey = string.IsNullOrEmpty(privateKey);
            if (noPublicKey && noPrivateKey)
            {
                throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(95535), esyylg.vnctql(729)));
            }
            // Each non-empty string is decoded by spafyc and turned into a pair, using eloona for
            // the public key and eloonb for the private one.
            esypwu decoder = new esypwu();
            esyprq publicPair = null;
            if (!noPublicKey)
            {
                publicPair = esyprr.eloona(decoder.spafyc(publicKey));
            }
            esyprq privatePair = null;
            if (!noPrivateKey)
            {
                privatePair = esyprr.eloonb(decoder.spafyc(privateKey));
            }
            // When both keys are given, their teggvh values (the same value KeyType reports) must
            // match, so keys of different types cannot be combined.
            if ((privatePair != null) && (publicPair != null) && (privatePair.teggvh != publicPair.teggvh))
            {
                throw new System.ArgumentException(esyqgv.jnswvf(esyylf.vnctqi(92821), esyylg.vnctql(1255)));
            }
            // The private pair is preferred as the provider's source, and both strings are stored
            // exactly as passed, including null or empty.
            return new KeyContainer(privatePair != null ? privatePair : publicPair)
            {
                PublicKey = publicKey,
                PrivateKey = privateKey
            };
        }

        private string publicKey;
        private string privateKey;
        private esypsb provider;
        /// <summary>
        /// Set to true by every constructor, and read only by WriteBinary and WriteXml.
        /// </summary>
        private bool persistKey;

        public esyprx KeyType
        {
            get
            {
                return provider.agktrn.teggvh;
            }
        }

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

        public bool PersistKey
        {
            get { return persistKey; }
            set { persistKey = value; }
        }

        public bool IsInitialized
        {
            get { return provider != null; }
        }

        int esyptl.xmtwcy
        {
            get
            {
                // Returns 0 when there is no provider and -1 for a teggvh value not listed below.
                if (provider == null)
                {
                    return 0;
                }
                esyprx keyType = provider.agktrn.teggvh;
                switch (keyType)
                {
                    case esyprx.ifmarp: return esyylg.vnctql(156);
                    case esyprx.ifmarq: return esyylg.vnctql(1174);
                    case esyprx.ifmarr: return esyylg.vnctql(18);
                    case esyprx.ifmars: return esyylg.vnctql(1256);
                    case esyprx.ifmart: return esyylg.vnctql(1257);
                    default: return -1;
                }
            }
        }

        public bool HasPublicKey
        {
            get
            {
                return (string.IsNullOrEmpty(PublicKey)) == false;
            }
        }

        public bool HasPrivateKey
        {
            get
            {
                return (string.IsNullOrEmpty(PrivateKey)) == false;
            }
        }

        internal esypsb Provider
        {
            get { return provider; }
        }

        public KeyContainer() : this(esyprx.ifmarp) { }

        /// <summary>
        /// Only the provider is created here, so HasPublicKey and HasPrivateKey stay false until
        /// GenerateKeys or ImportKeys fills the strings.
        /// </summary>
        public KeyContainer(esyprx keyType)
        {
            provider = new esypsb(esyprr.eloomz(keyType));
            PersistKey = true;
        }

        private KeyContainer(esyprq keyPair)
        {
            provider = new esypsb(keyPair);
            PersistKey = true;
        }

        public string ExportKeys(bool publicOnly)
        {
            // The public key is required even for a full export, and a full export also requires
            // the private key.
            EnsurePublicKey();

            esypsa keys = new esypsa();
            keys.mrshss = PublicKey;

            if (!publicOnly)
            {
                EnsurePrivateKey();
                keys.mrshst = PrivateKey;
            }
            // The provider serializes the esypsa holder, and the bytes are returned as base64, the
            // form ImportKeys expects back.
            return System.Convert.ToBase64String(provider.vtvlly(keys));
        }

        public void ImportKeys(string keyString)
        {
            if (keyString == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92752), esyylg.vnctql(1258)));
            }

            // Any failure, from bad base64 or from vtvllz, is rethrown as
            // InvalidOperationException without the original exception; only the two strings are
            // replaced, and the provider is not rebuilt.
            try
            {
                byte[] data = System.Convert.FromBase64String(keyString);
                esypsa keys = provider.vtvllz(data);
                this.privateKey = keys.mrshst;
                this.publicKey = keys.mrshss;
            }
            catch (Exception)
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(92762), esyylg.vnctql(1048)));
            }
        }

        public string SignatureAlgorithm
        {
            get { return esyqgv.jnswvf(esyylf.vnctqi(92689), esyylg.vnctql(1259)); }
        }

        public void GenerateKeys()
        {
            // Both strings are overwritten with the pair that vtvlma returns from the current
            // provider.
            esypsa keys = provider.vtvlma();
            privateKey = keys.mrshst;
            publicKey = keys.mrshss;
        }

        public byte[] SignData(byte[] data)
        {
            // The private key string, not the provider's pair, is what gets passed to vtvlmb.
            string key = PrivateKey;
            if (string.IsNullOrEmpty(key))
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(92673), esyylg.vnctql(1260)));
            }
            return provider.vtvlmb(key, data);
        }

        public bool VerifyData(byte[] data, byte[] signature)
        {
            string key = PublicKey;
            if (string.IsNullOrEmpty(key))
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(93095), esyylg.vnctql(1261)));
            }
            return provider.vtvlmc(key, data, signature);
        }

        void esypsw.yrecio(object source)
        {
            // An XmlReader goes to meqlil and a BinaryReader to ReadBinary; any other source is
            // ignored without an error.
            System.Xml.XmlReader xmlReader = source as System.Xml.XmlReader;
            if (xmlReader != null)
            {
                meqlil(xmlReader);
                return;
            }
            if (source is System.IO.BinaryReader)
            {
                ReadBinary(source as System.IO.BinaryReader);
            }
        }

        private void ReadBinary(System.IO.BinaryReader reader)
        {
            // An empty string is what WriteBinary writes when no key is persisted, and it leaves
            // the current state untouched; a non-empty key replaces the provider with a
            // public-only pair while privateKey keeps its old value.
            string key = reader.ReadString();
            if (key.Length > 0)
            {
                LoadPublicKey(key);
            }
        }

        void esypsw.yrecip(object target)
        {
            System.Xml.XmlWriter xmlWriter = target as System.Xml.XmlWriter;
            if (xmlWriter != null)
            {
                WriteXml(xmlWriter);
                return;
            }
            if (target is System.IO.BinaryWriter)
            {
                WriteBinary(target as System.IO.BinaryWriter);
            }
        }

        private void WriteBinary(System.IO.BinaryWriter writer)
        {
            string key;
            string current = PublicKey;
            key = current;

            // Exactly one string is always written, so a reader that calls ReadString once stays
            // aligned; a null key is written as empty.
            if (key == null)
            {
                key = string.Empty;
            }

            if (PersistKey == true)
            {
                writer.Write(key);
                return;
            }
            writer.Write(string.Empty);
        }

        private void WriteXml(System.Xml.XmlWriter writer)
        {
            // The element is written only when PersistKey is true and jaedvy returns false for the
            // key; otherwise the writer gets nothing.
            if (PersistKey)
            {
                string key = PublicKey;
                if (!esypxj.jaedvy(key))
                {
                    writer.WriteElementString(esyqgv.jnswvf(esyylf.vnctqi(92311), esyylg.vnctql(1264)), key);
                }
            }
        }

        public void SaveToFile(string fileName, bool publicOnly)
        {
            if (fileName == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92299), esyylg.vnctql(1265)));
            }
            // Disposing the StreamWriter flushes the PEM text and closes the file.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName))
            {
                WritePem(writer, publicOnly);
            }
        }

        public void SaveToStream(System.IO.Stream stream, bool publicOnly)
        {
            if (stream == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92344), esyylg.vnctql(994)));
            }
            // Disposing the StreamWriter also closes the caller's stream.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(stream))
            {
                WritePem(writer, publicOnly);
            }
        }

        private void WritePem(System.IO.TextWriter writer, bool publicOnly)
        {
            esypzs pemWriter = new esypzs(writer);
            // The public path rebuilds parameters from the decoded PublicKey through owfasb, and
            // the private path wraps the decoded PrivateKey bytes in esypyg. Both take teggvk from
            // the provider's pair, so the strings must be of the same key type as the provider.
            if (publicOnly == true)
            {
                EnsurePublicKey();
                esyprq keyPair = Provider.agktrn;
                esypwu decoder = new esypwu();
                esyqbx publicParameters = new esyqbx(keyPair.teggvj.owfasb(decoder.spafyc(this.PublicKey)), keyPair.teggvk);
                pemWriter.natumj(new esypty(publicParameters));
            }
            else
            {
                EnsurePrivateKey();
                esypwu decoder = new esypwu();
                esyprq keyPair = Provider.agktrn;
                esyqbw privateParameters = new esyqbw(new esypyg(decoder.spafyc(this.PrivateKey)), keyPair.teggvk);
                pemWriter.natumj(new esypty(privateParameters));
            }
        }

        /// <summary>
        /// Both the provider and publicKey are replaced, which makes KeyType follow the loaded key.
        /// </summary>
        private void LoadPublicKey(string key)
        {
            esypwu decoder = new esypwu();
            provider = new esypsb(esyprr.eloona(decoder.spafyc(key)));
            publicKey = key;
        }

        private void EnsurePublicKey()
        {
            if (string.IsNullOrEmpty(PublicKey))
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(92331), esyylg.vnctql(1266)));
            }
        }

        private void EnsurePrivateKey()
        {
            if (string.IsNullOrEmpty(PrivateKey))
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(esyylf.vnctqi(92269), esyylg.vnctql(266)));
            }
        }
    }
}
