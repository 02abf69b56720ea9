using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a symmetric key that's used for both message authentication and message encryption.
    /// </summary>
    /// <remarks>
    /// This class is class for symmetric key that is used for both message authentication and message encryption.
    /// This class provides a factory method for creating a key from an authentication key and an encryption key.
    /// It is the responsibility of callers to ensure that the length of <see cref="P:IronPdf.Extensions.tmkvzk.abvbpw" />
    /// and <see cref="P:IronPdf.Extensions.tmkvzk.abvbpx" /> are appropriate in size for the specified provider.
    /// This class also contains a method for restoring a serialized key that was returned by the <see cref="M:IronPdf.Extensions.tmkvzk.euakia(System.Boolean)" />
    /// method.
    /// </remarks>
    internal sealed partial class tmkvzk : tmkway, tmkwai, tmkwaz, tmkwax
    {
        private string authenticationKey;
        private string encryptionKey;
        private tmkvzn keyProvider;
        private bool includeKey;

        /// <summary>
        /// Creates a symmetric key from the specified keys.
        /// </summary>
        /// <param name="authenticationKey">The authentication key.</param>
        /// <param name="encryptionKey">The encryption key.</param>
        /// <exception cref="T:System.ArgumentException">'key' does not have a valid key length.</exception>
        public static tmkvzk euakhz(string authenticationKey, string encryptionKey = null)
        {
            // The null check runs before the empty check so that a null pair and an empty pair
            // each get their own message. With an empty authentication key and a null encryption
            // key, the first check throws.
            if ((string.IsNullOrEmpty(authenticationKey) && encryptionKey == null))
            {
                throw new ArgumentException("Authentication key and encryption key should not be null at the same time.", "authenticationKey");
            }

            // Only one of the two keys is needed. For example, an authentication key with a null
            // encryption key passes both checks and builds a key with only the authentication
            // configuration.
            if ((string.IsNullOrEmpty(authenticationKey) && string.IsNullOrEmpty(encryptionKey)))
            {
                throw new ArgumentException("Authentication key and encryption key should not be empty at the same time.", "authenticationKey");
            }

            tmkweg encoder = new tmkweg();
            tmkvzc authenticationConfig = null;
            tmkvzc encryptionConfig = null;

            if ((string.IsNullOrEmpty(authenticationKey) == false))
            {
                authenticationConfig = tmkvzd.gwiuqv(encoder.nrmpdx(authenticationKey));
            }

            if ((string.IsNullOrEmpty(encryptionKey) == false))
            {
                encryptionConfig = tmkvzd.gwiuqw(encoder.nrmpdx(encryptionKey));
            }

            // Both keys must come from the same algorithm, because one provider is built from a
            // single configuration and serves both keys. A mismatch is rejected here rather than
            // failing later at signing or export.
            if ((encryptionConfig != null && authenticationConfig != null && encryptionConfig.whogkp != authenticationConfig.whogkp))
            {
                throw new ArgumentException("Authentication key and encryption key have different algorithms.", "authenticationKey");
            }

            // The provider configuration comes from the encryption key when there is one, and
            // otherwise from the authentication key. Object-initializer assignments run after the
            // private constructor, so the text keys are stored only once the provider exists.
            return new tmkvzk((encryptionConfig != null) ? (encryptionConfig) : (authenticationConfig)) { abvbpw = authenticationKey, abvbpx = encryptionKey };
        }

        public tmkvzj abvbpv
        {
            get
            {
                // This throws if the provider is null. The public constructors and the factory
                // always set it.
                return keyProvider.rtsfmc.whogkp;
            }
        }

        /// <summary>
        /// Gets the authentication key that's used for message authentication.
        /// </summary>
        /// <value>
        /// The authentication key that's used for message authentication.
        /// </value>
        public string abvbpw
        {
            get
            {
                return authenticationKey;
            }
            internal set
            {
                authenticationKey = value;
            }
        }

        /// <summary>
        /// Gets the encryption key that's used with the <see cref="P:IronPdf.Extensions.tmkvzk.abvbpv" /> encryption algorithm.
        /// </summary>
        /// <value>
        /// The encryption key that's used with the <see cref="P:IronPdf.Extensions.tmkvzk.abvbpv" /> algorithm.
        /// </value>
        public string abvbpx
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
        /// Specify to include the key when it is written.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the key is included; otherwise, <c>false</c>.
        /// </value>
        public bool ywtvdt
        {
            get
            {
                return includeKey;
            }
            set
            {
                includeKey = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is null.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is null; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// Used to determine if key was generated from string.
        /// </remarks>
        public bool ywtvdu
        {
            get
            {
                // The provider is set by every constructor and by LoadKey, so this is true only if
                // it was never assigned.
                if ((keyProvider == null))
                {
                    return true;
                }

                return false;
            }
        }

        int tmkwax.ywtvdv
        {
            get
            {
                tmkvzn currentProvider = keyProvider;

                // A key without a provider reports 0. An algorithm not listed below reports -1, so
                // callers can tell the two cases apart.
                if ((currentProvider == null))
                {
                    return 0;
                }

                tmkvzj algorithm = keyProvider.rtsfmc.whogkp;

                switch (algorithm)
                {
                    case tmkvzj.irtuxk:
                    {
                        return tmless.cilcdv(155);
                    }

                    case tmkvzj.irtuxl:
                    {
                        return tmless.cilcdv(1173);
                    }

                    case tmkvzj.irtuxm:
                    {
                        return tmless.cilcdv(18);
                    }

                    case tmkvzj.irtuxn:
                    {
                        return tmless.cilcdv(1255);
                    }

                    case tmkvzj.irtuxo:
                    {
                        return tmless.cilcdv(1256);
                    }

                    default:
                    {
                        return -1;
                    }
                }
            }
        }

        public bool ywtvdw
        {
            get
            {
                // This is true only for a non-empty key. An empty string counts as absent, as it
                // does in the factory checks.
                return (string.IsNullOrEmpty(abvbpw) == false);
            }
        }

        public bool ywtvdx
        {
            get
            {
                return (string.IsNullOrEmpty(abvbpx) == false);
            }
        }

        internal tmkvzn abvbpy
        {
            get
            {
                return keyProvider;
            }
        }

        /// <summary>
        /// Create symmetric key with the default algorithm.
        /// </summary>
        public tmkvzk() : this(tmkvzj.irtuxk)
        {
        }

        /// <summary>
        /// Create a symmetric key with specific algorithm.
        /// </summary>
        /// <param name="algorithm">The algorithm.</param>
        public tmkvzk(tmkvzj algorithm)
        {
            keyProvider = new tmkvzn(tmkvzd.gwiuqu(algorithm));
            // Keys built by any constructor are included in writes by default. Set ywtvdt to false
            // to write an empty placeholder instead.
            ywtvdt = true;
        }

        private tmkvzk(tmkvzc configuration)
        {
            keyProvider = new tmkvzn(configuration);
            ywtvdt = true;
        }

        /// <summary>
        /// Serializes the current key instance into a Base 64 encoded string.
        /// </summary>
        /// <param name="includeAlgorithm">if set to <c>true</c>, the encryption key is left out.</param>
        /// <returns>
        /// A Base 64 encoded string that represents the current key.
        /// </returns>
        public string euakia(bool includeAlgorithm)
        {
            EnsureAuthenticationKey();
            tmkvzm storage = default(tmkvzm);

            storage.ptrllm = abvbpw;

            // When the flag is false, the encryption key is required and stored next to the
            // authentication key. The authentication key is always required, whatever the flag.
            if ((includeAlgorithm == false))
            {
                EnsureEncryptionKey();
                storage.ptrlln = abvbpx;
            }

            return Convert.ToBase64String(keyProvider.ovwnmp(storage));
        }

        /// <summary>
        /// Restores a key that was serialized by the <see cref="M:IronPdf.Extensions.tmkvzk.euakia(System.Boolean)" /> method.
        /// </summary>
        /// <param name="serialized">The serialized string.</param>
        public void euakib(string serialized)
        {
            // Null is rejected up front with ArgumentNullException, because the catch below would
            // otherwise report it as an invalid key.
            if ((serialized == null))
            {
                throw new ArgumentNullException("serialized");
            }

            // Any failure while decoding Base64 or parsing storage becomes one
            // InvalidOperationException, so callers see a single error type for bad input. The
            // original exception is dropped.
            try
            {
                byte[] data = Convert.FromBase64String(serialized);
                tmkvzm storage = keyProvider.ovwnmq(data);

                // Both fields are replaced only after parsing succeeds, so a bad string leaves the
                // current keys unchanged. If the stored encryption entry is absent, it may
                // overwrite the field with null.
                encryptionKey = storage.ptrlln;
                authenticationKey = storage.ptrllm;
            }
            catch(Exception)
            {
                throw new InvalidOperationException("Invalid key.");
            }
        }

        public string ywtvdy
        {
            get
            {
                return "SymmetricEncryptor Extension provide same functionality as .Net Framework on System.Security.Cryptography.HMAC*. The default key algorithem is HMAC SHA384.";
            }
        }

        /// <summary>
        /// Generates a new random key.
        /// </summary>
        public void euakic()
        {
            // This replaces both keys with fresh values from the provider, and the algorithm stays
            // the same.
            tmkvzm storage = keyProvider.ovwnmr();

            encryptionKey = storage.ptrlln;
            authenticationKey = storage.ptrllm;
        }

        /// <summary>
        /// Generates an authentication tag for a message payload.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public byte[] yeposd(byte[] message)
        {
            // An empty or null key is rejected here, before it can reach the provider.
            if ((!string.IsNullOrEmpty(abvbpw) == false))
            {
                throw new InvalidOperationException("Authentication key is not specified.");
            }

            return keyProvider.ovwnms(abvbpw, message);
        }

        /// <summary>
        /// Verifies that an authentication tag matches for the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="authTag">The authentication tag.</param>
        /// <returns></returns>
        public bool yepose(byte[] message, byte[] authTag)
        {
            // Tags can only be checked when an authentication key is set.
            if ((!string.IsNullOrEmpty(abvbpw) == false))
            {
                throw new InvalidOperationException("Authentication key is not specified.");
            }

            return keyProvider.ovwnmt(abvbpw, message, authTag);
        }

        void tmkwai.wujhfe(object source)
        {
            // Dispatch depends on the runtime type of the source. Sources that are neither
            // XmlReader nor BinaryReader are silently ignored.
            XmlReader xmlReader = source as XmlReader;

            if ((xmlReader != null))
            {
                euakie((XmlReader)source);
            }
            else if (source is BinaryReader)
            {
                ReadBinary((BinaryReader)source);
            }
        }

        private void ReadBinary(System.IO.BinaryReader reader)
        {
            string key = reader.ReadString();

            // An empty string is the marker that WriteBinary writes when no key is included. In
            // that case the current provider and keys stay as they are.
            if ((key.Length > 0))
            {
                LoadKey(key);
            }
        }

        void tmkwai.wujhff(object target)
        {
            // Targets that are neither XmlWriter nor BinaryWriter are silently ignored, with no
            // exception.
            XmlWriter xmlWriter = target as XmlWriter;

            if ((xmlWriter != null))
            {
                WriteXml((XmlWriter)target);
            }
            else if (target is BinaryWriter)
            {
                WriteBinary((BinaryWriter)target);
            }
        }

        private void WriteBinary(System.IO.BinaryWriter writer)
        {
            string key = "";

            if ((string.IsNullOrEmpty(abvbpw) == false))
            {
                key = abvbpw;
            }

            // The binary layout is always exactly one length-prefixed string, empty when the key
            // is excluded or missing. This keeps ReadBinary able to consume the record in either
            // case.
            if (ywtvdt)
            {
                writer.Write(key);
            }
            else
            {
                writer.Write(string.Empty);
            }
        }

        private void WriteXml(System.Xml.XmlWriter writer)
        {
            // The XML form writes the element only when inclusion is on and the key passes the
            // tmkwev check. Otherwise nothing is written, and a reader must cope with the element
            // being absent.
            if (ywtvdt)
            {
                if ((tmkwev.xfxtwj(abvbpw) == false))
                {
                    writer.WriteElementString("key", abvbpw);
                }
            }
        }

        /// <summary>
        /// Export symmetric key to file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="includeAlgorithm">if set to <c>true</c>, the authentication key is written; otherwise the encryption key.</param>
        public void euakih(string path, bool includeAlgorithm)
        {
            if ((path == null))
            {
                throw new ArgumentNullException("path");
            }

            // The using block disposes the writer, which flushes and closes the file. An existing
            // file at the path is overwritten.
            using(StreamWriter fileWriter = new StreamWriter(path))
            {
                Export(fileWriter, includeAlgorithm);
            }
        }

        /// <summary>
        /// Export symmetric key to stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="includeAlgorithm">if set to <c>true</c>, the authentication key is written; otherwise the encryption key.</param>
        public void sfowme(System.IO.Stream stream, bool includeAlgorithm)
        {
            if ((stream == null))
            {
                throw new ArgumentNullException("stream");
            }

            // Disposing the StreamWriter also closes the caller's stream, so the stream cannot be
            // used after this call.
            using(StreamWriter streamWriter = new StreamWriter(stream))
            {
                Export(streamWriter, includeAlgorithm);
            }
        }

        private void Export(System.IO.TextWriter writer, bool useAuthenticationKey)
        {
            tmkwhe keyWriter = new tmkwhe(writer);
            bool writeAuthentication = useAuthenticationKey;

            // Each branch wraps its own kind of entry together with the configuration's whogks
            // value. Both branches use the provider configuration, not one derived from the key
            // text itself.
            if (writeAuthentication)
            {
                EnsureAuthenticationKey();
                tmkweg encoder = new tmkweg();
                tmkvzc configuration = abvbpy.rtsfmc;
                // The authentication key is passed through the configuration's whogkr transform
                // before writing. The encryption key below is wrapped directly in tmkwfs.
                tmkwjj authenticationEntry = new tmkwjj(configuration.whogkr.spafyb(encoder.nrmpdx(abvbpw)), configuration.whogks);

                keyWriter.xfsqvn(new tmkwbk(authenticationEntry));
                return;
            }
            else
            {
                EnsureEncryptionKey();
                tmkweg encoder = new tmkweg();
                tmkvzc configuration = abvbpy.rtsfmc;
                tmkwji encryptionEntry = new tmkwji(new tmkwfs(encoder.nrmpdx(abvbpx)), configuration.whogks);

                keyWriter.xfsqvn(new tmkwbk(encryptionEntry));
                return;
            }
        }

        private void LoadKey(string key)
        {
            tmkweg encoder = new tmkweg();

            // The provider is rebuilt from the loaded text, so the algorithm follows the stored
            // key, not the one the instance was created with. Only the authentication key is set,
            // and the encryption key keeps its previous value.
            keyProvider = new tmkvzn(tmkvzd.gwiuqv(encoder.nrmpdx(key)));
            authenticationKey = key;
        }

        private void EnsureAuthenticationKey()
        {
            if ((string.IsNullOrEmpty(abvbpw) == true))
            {
                throw new InvalidOperationException("Authentication key is not specified.");
            }
        }

        private void EnsureEncryptionKey()
        {
            if ((string.IsNullOrEmpty(abvbpx) == true))
            {
                throw new InvalidOperationException("Authentication key is not specified.");
            }
        }
    }
}
