using System;
using System.IO;
using System.Xml;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a hash key and an encrypt/decrypt key together with the algorithm suite they belong to.
    /// </summary>
    internal sealed partial class mumaek : mumafo, mumakf, mumafp, mumafn
    {
        private string hashKey;
        private string encryptionKey;
        private mumajp algorithm;
        private bool keyWritable;
        /// <summary>
        /// Creates an instance with the specified hash and encrypt/decrypt keys.
        /// </summary>
        /// <param name="hashKeyText">A key that is used by the keyed hash algorithm.</param>
        /// <param name="encryptionKeyText">A key that is used by the symmetric encryption algorithm.</param>
        /// <exception cref="T:System.ArgumentException">No key is given, or the keys belong to different algorithm suites.</exception>
        public static mumaek hbaylr(string hashKeyText, string encryptionKeyText = null)
        {
            bool hashKeyMissing = string.IsNullOrEmpty(hashKeyText);
            if (hashKeyMissing && (encryptionKeyText == null))
            {
                throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 61628), mumfwq.eyypbk(273)));
            }
            bool encryptionKeyMissing = string.IsNullOrEmpty(encryptionKeyText);
            if (hashKeyMissing && encryptionKeyMissing)
            {
                throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 60048), mumfwq.eyypbk(274)));
            }
            mumajs converter = new mumajs();
            mumaec hashSuite = null;
            if (!hashKeyMissing)
            {
                hashSuite = mumaed.qbgqca(converter.woqiyk(hashKeyText));
            }
            mumaec encryptionSuite = null;
            if (!encryptionKeyMissing)
            {
                encryptionSuite = mumaed.qbgqcb(converter.woqiyk(encryptionKeyText));
            }
            if ((encryptionSuite != null) && (hashSuite != null) && (encryptionSuite.ypcdmy != hashSuite.ypcdmy))
            {
                throw new ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 57357), mumfwq.eyypbk(275)));
            }
            return new mumaek(encryptionSuite ?? hashSuite){qejcvv = hashKeyText, qejcvw = encryptionKeyText};
        }
        /// <summary>
        /// Gets the algorithm identifier.
        /// </summary>
        public mumaej qejcvu
        {
            get
            {
                return algorithm.mstesl.ypcdmy;
            }
        }
        /// <summary>
        /// Gets or sets the hash key.
        /// </summary>
        public string qejcvv
        {
            get
            {
                return hashKey;
            }

            internal set
            {
                hashKey = value;
            }
        }
        /// <summary>
        /// Gets or sets the encrypt/decrypt key.
        /// </summary>
        public string qejcvw
        {
            get
            {
                return encryptionKey;
            }

            internal set
            {
                encryptionKey = value;
            }
        }
        /// <summary>
        /// Gets or sets a value that indicates whether the hash key is written out on serialization.
        /// </summary>
        public bool yteonp
        {
            get
            {
                return keyWritable;
            }

            set
            {
                keyWritable = value;
            }
        }
        public bool yteonq
        {
            get
            {
                return algorithm != null;
            }
        }
        int mumafn.yteonr
        {
            get
            {
                mumajp current = algorithm;
                if (current == null)
                {
                    return mumfwq.eyypbk(0);
                }
                mumaej suite = algorithm.mstesl.ypcdmy;
                switch (suite)
                {
                    case mumaej.mekybc:
                        return mumfwq.eyypbk(156);
                    case mumaej.mekybd:
                        return mumfwq.eyypbk(200);
                    case mumaej.mekybe:
                        return mumfwq.eyypbk(19);
                    case mumaej.mekybf:
                        return mumfwq.eyypbk(276);
                    case mumaej.mekybg:
                        return mumfwq.eyypbk(277);
                    default:
                        return -1;
                }
            }
        }
        /// <summary>
        /// Returns <see langword="true" /> if a hash key has been defined; otherwise <see langword="false" />.
        /// </summary>
        public bool yteons
        {
            get
            {
                return !string.IsNullOrEmpty(qejcvv);
            }
        }
        /// <summary>
        /// Returns <see langword="true" /> if an encrypt/decrypt key has been defined; otherwise <see langword="false" />.
        /// </summary>
        public bool yteont
        {
            get
            {
                return !string.IsNullOrEmpty(qejcvw);
            }
        }
        internal mumajp qejcvx
        {
            get
            {
                return algorithm;
            }
        }
        /// <summary>
        /// Initialize a default instance of the crypto object.
        /// </summary>
        public mumaek() : this(default(mumaej))
        {
        }
        /// <summary>
        /// Initialize an instance of the crypto object with the algorithm suite to use.
        /// </summary>
        /// <param name="suiteId">A value that identifies the exact algorithm suite.</param>
        public mumaek(mumaej suiteId)
        {
            algorithm = new mumajp(mumaed.qbgqbz(suiteId));
            yteonp = true;
        }
        private mumaek(mumaec suite)
        {
            algorithm = new mumajp(suite);
            yteonp = true;
        }
        /// <summary>
        /// Serialize the keys into a Base64 string.
        /// </summary>
        /// <param name="hashKeyOnly">
        /// <see langword="true" /> to store the hash key only; <see langword="false" /> to store the
        /// encrypt/decrypt key as well.
        /// </param>
        public string hbayls(bool hashKeyOnly)
        {
            EnsureHashKey();
            mumajo keys = default(mumajo);
            keys.injkfn = qejcvv;
            if (!hashKeyOnly)
            {
                EnsureEncryptionKey();
                keys.injkfo = qejcvw;
            }
            return Convert.ToBase64String(algorithm.acaafe(keys));
        }
        /// <summary>
        /// Restore the keys from a Base64 string as returned by <see cref="M:IronPdf.Extensions.mumaek.hbayls(System.Boolean)" />.
        /// </summary>
        /// <param name="serialized">A Base64 string that contains the serialized keys.</param>
        public void hbaylt(string serialized)
        {
            if (serialized == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63412), mumfwq.eyypbk(279)));
            }
            try
            {
                byte[] data = Convert.FromBase64String(serialized);
                mumajo keys = algorithm.acaaff(data);
                hashKey = keys.injkfn;
                encryptionKey = keys.injkfo;
            }
            catch (Exception)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 58088), mumfwq.eyypbk(280)));
            }
        }
        public string yteonu
        {
            get
            {
                return mumats.wuqmqs(mumfwt.eyypbu("", 58355), mumfwq.eyypbk(281));
            }
        }
        /// <summary>
        /// Loads the keys held by the algorithm suite.
        /// </summary>
        public void hbaylu()
        {
            mumajo keys = algorithm.acaafg();
            hashKey = keys.injkfn;
            encryptionKey = keys.injkfo;
        }
        /// <summary>
        /// Encrypt the specified data.
        /// </summary>
        /// <param name="data">The data to encrypt.</param>
        /// <exception cref="T:System.InvalidOperationException">Missing encrypt / decrypt key property.</exception>
        public byte[] xrfpfw(byte[] data)
        {
            string key = qejcvw;
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 59809), mumfwq.eyypbk(282)));
            }
            return algorithm.acaafh(key, data);
        }
        /// <summary>
        /// Verify the specified data against a computed keyed hash.
        /// </summary>
        /// <exception cref="T:System.InvalidOperationException">Missing hash key property.</exception>
        public bool xrfpfx(byte[] data, byte[] signature)
        {
            string key = qejcvv;
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 62683), mumfwq.eyypbk(283)));
            }
            return algorithm.acaafi(key, data, signature);
        }
        void mumakf.xrfpfy(object source)
        {
            XmlReader xmlReader = source as XmlReader;
            if (xmlReader != null)
            {
                hbaylw(xmlReader);
                return;
            }
            if (source is BinaryReader)
            {
                ReadBinary((BinaryReader)source);
            }
        }
        private void ReadBinary(BinaryReader reader)
        {
            string key = reader.ReadString();
            if (key.Length > 0)
            {
                SetHashKey(key);
            }
        }
        void mumakf.xrfpfz(object target)
        {
            XmlWriter xmlWriter = target as XmlWriter;
            if (xmlWriter != null)
            {
                WriteXml(xmlWriter);
                return;
            }
            if (target is BinaryWriter)
            {
                WriteBinary((BinaryWriter)target);
            }
        }
        private void WriteBinary(BinaryWriter writer)
        {
            string key = qejcvv ?? string.Empty;
            if (yteonp)
            {
                writer.Write(key);
                return;
            }
            writer.Write(string.Empty);
        }
        private void WriteXml(XmlWriter writer)
        {
            if (!yteonp)
            {
                return;
            }
            string key = qejcvv;
            if (!mumaiy.asqrap(key))
            {
                writer.WriteElementString(mumats.wuqmqs(mumfwt.eyypbu("", 62809), mumfwq.eyypbk(286)), key);
            }
        }

        /// <summary>
        /// Writes a key to the specified file.
        /// </summary>
        /// <param name="path">The path of the file to write.</param>
        /// <param name="hashKeyOnly">
        /// <see langword="true" /> to write the hash key, <see langword="false" /> to write the
        /// encrypt/decrypt key.
        /// </param>
        public void hbaylz(string path, bool hashKeyOnly)
        {
            if (path == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60727), mumfwq.eyypbk(287)));
            }
            using (StreamWriter writer = new StreamWriter(path))
            {
                WriteKey(writer, hashKeyOnly);
            }
        }

        /// <summary>
        /// Writes a key to the specified stream.
        /// </summary>
        /// <param name="stream">The stream to write to.</param>
        /// <param name="hashKeyOnly">
        /// <see langword="true" /> to write the hash key, <see langword="false" /> to write the
        /// encrypt/decrypt key.
        /// </param>
        public void ysadgf(Stream stream, bool hashKeyOnly)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57746), mumfwq.eyypbk(288)));
            }
            using (StreamWriter writer = new StreamWriter(stream))
            {
                WriteKey(writer, hashKeyOnly);
            }
        }
        private void WriteKey(TextWriter textWriter, bool hashKeyOnly)
        {
            mumamp writer = new mumamp(textWriter);
            if (hashKeyOnly)
            {
                EnsureHashKey();
                mumajs converter = new mumajs();
                mumaec suite = qejcvx.mstesl;
                mumaou element = new mumaou(suite.ypcdna.tqotmf(converter.woqiyk(qejcvv)), suite.ypcdnb);
                writer.delovk(new mumafw(element));
                return;
            }
            EnsureEncryptionKey();
            mumajs keyConverter = new mumajs();
            mumaec keySuite = qejcvx.mstesl;
            mumaot keyElement = new mumaot(new mumald(keyConverter.woqiyk(qejcvw)), keySuite.ypcdnb);
            writer.delovk(new mumafw(keyElement));
        }
        private void SetHashKey(string key)
        {
            mumajs converter = new mumajs();
            hashKey = key;
            algorithm = new mumajp(mumaed.qbgqca(converter.woqiyk(key)));
        }
        private void EnsureHashKey()
        {
            if (string.IsNullOrEmpty(qejcvv))
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 61631), mumfwq.eyypbk(289)));
            }
        }
        private void EnsureEncryptionKey()
        {
            if (string.IsNullOrEmpty(qejcvw))
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 62787), mumfwq.eyypbk(290)));
            }
        }
    }
}
