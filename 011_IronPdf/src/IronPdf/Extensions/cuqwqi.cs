/*
 * Wraps an RSA key pair held in a nested holder (rdwckt) with one part used for verifying (sqkaoz)
 * and one used for signing (sqkapa), and moves it between forms: .NET RSA objects, Base64 text,
 * byte encodings, parsed text, and XML or binary streams. Keys come from a factory method, a
 * constructor, ygjuui generation or a load call, and every later operation reads the shared
 * keyPair field. Loading always rebuilds keyPair and recomputes keyStrength from the modulus. The
 * persistKey flag decides whether serialization writes the key at all.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class cuqwqi : cuqwrj, cuqwwa, cuqwrk, cuqwqh, cuqwri
    {
        /// <summary>
        /// Key size in bits. Used by ygjuui to generate a key, and reset from the loaded modulus
        /// after every load.
        /// </summary>
        private int keyStrength;
        private rdwckt keyPair;
        /// <summary>
        /// When false, WriteBinary writes a zero length and WriteXml writes nothing. It is set true
        /// only by the keySize constructors or by the two-argument RSA constructor.
        /// </summary>
        private bool persistKey;

        public bool qhxhyr => true;

        public int qhxhys
        {
            get
            {
                return keyStrength;
            }
            set
            {
                // Zero is accepted; only negatives are rejected.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(cuqxfn.chvyre(curcin.empldf("", 58100), curcik.emplcv(305)));
                }
                keyStrength = value;
            }
        }

        public bool qhxhyq
        {
            get
            {
                return persistKey;
            }
            set
            {
                persistKey = value;
            }
        }

        /// <summary>
        /// True once a verifying part exists. Every load path and every rdwckt constructor taking a
        /// signing part sets this part.
        /// </summary>
        public bool vslqnk
        {
            get
            {
                if (keyPair != null && keyPair.sqkaoz != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True only when a signing part was generated or loaded. Keys built from public data alone
        /// report false.
        /// </summary>
        public bool vslqnl
        {
            get
            {
                if (keyPair != null && keyPair.sqkapa != null)
                {
                    return true;
                }
                return false;
            }
        }

        public byte[] vslqnm
        {
            get
            {
                // Returns the signing-part encoding when present, else the verifying-part
                // encoding, so the setter can accept either through LoadKey.
                return ExportPrivateOrPublicKey();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62178), curcik.emplcv(306)));
                }
                try
                {
                    LoadKey(value);
                }
                catch (Exception)
                {
                    // Any failure from LoadKey, including a failure of its public-key fallback,
                    // becomes an ArgumentException. ygjuur reports the same failures as
                    // InvalidOperationException.
                    throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 59732), curcik.emplcv(307)));
                }
            }
        }

        public RSA vslqnn
        {
            get
            {
                return ygjuut();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63187), curcik.emplcv(308)));
                }
                ygjuus(value);
            }
        }

        public static cuqwqi ygjuuf(string base64Key)
        {
            cuqwqi key = new cuqwqi();
            key.ygjuur(base64Key);
            return key;
        }

        public static cuqwqi ygjuug(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 57820), curcik.emplcv(185)));
            }
            cuqwur reader = new cuqwur(data);
            // Builds a verify-only key from the two values reader exposes. The result has no
            // signing part, so ygjuvc on it throws.
            return new cuqwqi(new rdwckt(new cuqxai(false, new cuqwwy(1, reader.kvfjmr), new cuqwwy(1, reader.kvfjms))));
        }

        public static cuqwqi ygjuuh(byte[] data, string password = null)
        {
            if (data == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60368), curcik.emplcv(309)));
            }
            // The optional password is passed through to the parser, and the parsed result goes
            // straight to the internal pair constructor.
            return new cuqwqi(cuqwus.ypafld(data, password).ypaflh());
        }

        public cuqwqi(RSA rsa)
        {
            ygjuus(rsa);
        }

        public cuqwqi(RSA rsa, bool persist)
        {
            ygjuus(rsa);
            qhxhyq = persist;
        }

        /// <summary>
        /// Only records the size. keyPair stays null, so anything calling EnsureKey throws until
        /// ygjuui or a load runs. For example, new cuqwqi(1024) followed by ygjuup() throws
        /// InvalidOperationException.
        /// </summary>
        public cuqwqi(int keySize)
        {
            if (keySize < 0)
            {
                throw new ArgumentOutOfRangeException(cuqxfn.chvyre(curcin.empldf("", 62755), curcik.emplcv(310)));
            }
            keyStrength = keySize;
            qhxhyq = true;
        }

        public cuqwqi()
            : this(curcik.emplcv(62))
        {
        }

        /// <summary>
        /// Size is taken from the pair's modulus rather than passed in. persistKey stays false.
        /// </summary>
        internal cuqwqi(rdwckt pair)
        {
            if (pair == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60758), curcik.emplcv(311)));
            }
            keyPair = pair;
            keyStrength = pair.tkouqd();
        }

        public string qhxhyv => cuqxfn.chvyre(curcin.empldf("", 63627), curcik.emplcv(312));

        /// <summary>
        /// Replaces any current pair with a freshly generated one of keyStrength bits, using the
        /// parameter values shown.
        /// </summary>
        public void ygjuui()
        {
            cuqxat generator = new cuqxat();
            cuqxah parameters = new cuqxah(cuqwwy.txlose(curcik.emplcv(4)), new cuqwza(), keyStrength, curcik.emplcv(88));
            generator.rgmssu(parameters);
            keyPair = new rdwckt(generator.rgmssv());
        }

        public byte[] ygjuvc(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59786), curcik.emplcv(316)));
            }
            // Only the signing part is checked, because signing needs nothing else.
            rdwckt pair = keyPair;
            if (pair == null || pair.sqkapa == null)
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 62226), curcik.emplcv(317)));
            }
            // Initialized for signing (true) with the signing part. The whole array is fed in, and
            // rewgtc returns the signature bytes.
            cuqxaa signer = new cuqxaa(new cuqxbd());
            signer.rewgsz(true, keyPair.sqkapa);
            signer.rewgtb(data, 0, data.Length);
            return signer.rewgtc();
        }

        public bool ygjuvd(byte[] data, byte[] signature)
        {
            if (data == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61999), curcik.emplcv(318)));
            }
            if (signature == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61764), curcik.emplcv(319)));
            }
            rdwckt pair = keyPair;
            if (pair == null || pair.sqkaoz == null)
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 61899), curcik.emplcv(320)));
            }
            // Initialized for verification (false) with the verifying part. rewgtd checks the
            // supplied signature against the data fed in and returns the result.
            cuqxaa signer = new cuqxaa(new cuqxbd());
            signer.rewgsz(false, keyPair.sqkaoz);
            signer.rewgtb(data, 0, data.Length);
            return signer.rewgtd(signature);
        }

        /// <summary>
        /// Dispatches on the reader's runtime type. Any reader that is neither XmlReader nor
        /// BinaryReader is silently ignored.
        /// </summary>
        void cuqwwa.ygjuve(object reader)
        {
            if (reader is XmlReader)
            {
                ReadXml((XmlReader)reader);
            }
            else if (reader is BinaryReader)
            {
                ReadBinary((BinaryReader)reader);
            }
        }

        private void ReadBinary(BinaryReader reader)
        {
            // Expects the layout WriteBinary produces: an Int32 length, then that many bytes. A
            // length of 0 (what WriteBinary writes when persistKey is false) leaves keyPair
            // unchanged.
            int length = reader.ReadInt32();
            if (length > 0)
            {
                byte[] data = reader.ReadBytes(length);
                LoadPublicKey(data);
            }
        }

        private void ReadXml(XmlReader reader)
        {
            byte[] data = null;
            // Scans every element to the end. Each matching element's Base64 content is loaded, so
            // the last match wins, and only a public key is ever restored.
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                if (reader.Name == cuqxfn.chvyre(curcin.empldf("", 59196), curcik.emplcv(321)))
                {
                    data = Convert.FromBase64String(reader.ReadElementContentAsString());
                    LoadPublicKey(data);
                }
            }
        }

        void cuqwwa.ygjuvf(object writer)
        {
            if (writer is XmlWriter)
            {
                WriteXml((XmlWriter)writer);
            }
            else if (writer is BinaryWriter)
            {
                WriteBinary((BinaryWriter)writer);
            }
        }

        private void WriteBinary(BinaryWriter writer)
        {
            // Only the verifying part is written (ExportKey(true)), never the signing part.
            if (qhxhyq)
            {
                byte[] array = ExportKey(true);
                writer.Write(array.Length);
                writer.Write(array);
            }
            else
            {
                writer.Write(0);
            }
        }

        private void WriteXml(XmlWriter writer)
        {
            if (qhxhyq)
            {
                byte[] array = ExportKey(true);
                writer.WriteElementString(cuqxfn.chvyre(curcin.empldf("", 60579), curcik.emplcv(322)), Convert.ToBase64String(array));
            }
        }

        public void ygjuun(string path, bool publicOnly)
        {
            if (path == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62567), curcik.emplcv(323)));
            }
            if (path.Length == 0)
            {
                throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 60698), curcik.emplcv(324)));
            }
            // StreamWriter(path) creates or overwrites the file, and disposing it in finally
            // closes the file even when writing throws.
            StreamWriter streamWriter = new StreamWriter(path);
            try
            {
                WriteKey(streamWriter, publicOnly);
            }
            finally
            {
                if (streamWriter != null)
                {
                    ((IDisposable)streamWriter).Dispose();
                }
            }
        }

        public void ygjuvg(Stream stream, bool publicOnly)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63569), curcik.emplcv(325)));
            }
            // Disposing this StreamWriter also closes the caller's stream, so the stream cannot be
            // used after this call.
            StreamWriter streamWriter = new StreamWriter(stream);
            try
            {
                WriteKey(streamWriter, publicOnly);
            }
            finally
            {
                if (streamWriter != null)
                {
                    ((IDisposable)streamWriter).Dispose();
                }
            }
        }

        private void WriteKey(TextWriter textWriter, bool publicOnly)
        {
            // publicOnly picks which part is wrapped in cuqwrr and written. A false value writes
            // the signing part, which is null for keys loaded from public data.
            cuqwyk keyWriter = new cuqwyk(textWriter);
            if (publicOnly)
            {
                keyWriter.fhjtwz(new cuqwrr(keyPair.sqkaoz));
            }
            else
            {
                keyWriter.fhjtwz(new cuqwrr(keyPair.sqkapa));
            }
        }

        public cuqwqj ygjuup()
        {
            return new cuqwqj(ygjuut());
        }

        public string ygjuuq(bool publicOnly)
        {
            return Convert.ToBase64String(ExportKey(publicOnly));
        }

        /// <summary>
        /// Decoding and loading share one catch, so invalid Base64 and unreadable key bytes both
        /// end up as the same InvalidOperationException.
        /// </summary>
        public void ygjuur(string base64Key)
        {
            if (base64Key == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58299), curcik.emplcv(326)));
            }
            try
            {
                byte[] data = Convert.FromBase64String(base64Key);
                LoadKey(data);
            }
            catch (Exception)
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 57953), curcik.emplcv(327)));
            }
        }

        public void ygjuus(RSA rsa)
        {
            if (rsa == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62526), curcik.emplcv(328)));
            }
            try
            {
                // The first conversion is tried, and only a CryptographicException switches to the
                // second. Any other exception propagates, and keyPair is left as it was.
                keyPair = new rdwckt(cuqwyw.qvenxr(rsa));
            }
            catch (CryptographicException)
            {
                keyPair = new rdwckt(cuqwyw.qvenxt(rsa));
            }
            // Size comes from the RSA object here instead of from the modulus as the load paths
            // do.
            keyStrength = rsa.KeySize;
        }

        public RSA ygjuut()
        {
            EnsureKey();
            // Returns an RSA with the signing part when one exists, otherwise a verify-only RSA.
            if (keyPair.sqkapa != null)
            {
                return cuqwyw.qvenxw(keyPair.sqkapa);
            }
            return cuqwyw.qvenxv(keyPair.sqkaoz);
        }

        public static cuqwqi ygjuuu(string text, string password = null)
        {
            if (text == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59482), curcik.emplcv(329)));
            }
            return new cuqwqi(cuqwus.ypaflc(text, password).ypaflh());
        }

        public static cuqwqi ygjuuv(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61850), curcik.emplcv(330)));
            }
            cuqwus reader = cuqwus.ypaflb(text, null, null);
            // Unlike ygjuuu, an unparsable result gives null instead of a key, and no password is
            // supplied.
            if (reader == null)
            {
                return null;
            }
            return new cuqwqi(reader.ypaflh());
        }

        /// <summary>
        /// Any exception from the signing-part parse falls back to the public parse. If that also
        /// fails, its exception reaches the caller, who wraps it.
        /// </summary>
        private void LoadKey(byte[] data)
        {
            try
            {
                LoadPrivateKey(data);
            }
            catch (Exception)
            {
                LoadPublicKey(data);
            }
        }

        private void LoadPublicKey(byte[] data)
        {
            cuqxai publicKey = (cuqxai)cuqwyy.gqrncq(data);
            keyPair = new rdwckt(publicKey);
            keyStrength = keyPair.tkouqd();
        }

        private void LoadPrivateKey(byte[] data)
        {
            cuqxbs keyPairInfo = (cuqxbs)cuqxbn.ywbcjr(data);
            // Rejects parsed data whose tsviiz field differs from the expected constant, before
            // any key fields are read.
            if (keyPairInfo.tsviiz != curcik.emplcv(32))
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 62103), curcik.emplcv(331)));
            }
            cuqxfd keyStructure = new cuqxfd(keyPairInfo);
            // The verifying part is rebuilt from the first two structure fields, and the signing
            // part takes all eight.
            cuqxai publicKey = new cuqxai(false, keyStructure.fyasik, keyStructure.fyasil);
            cuqxaj privateKey = new cuqxaj(keyStructure.fyasik, keyStructure.fyasil, keyStructure.fyasim, keyStructure.fyasin, keyStructure.fyasio, keyStructure.fyasip, keyStructure.fyasiq, keyStructure.fyasir);
            keyPair = new rdwckt(new cuqwzc(publicKey, privateKey));
            keyStrength = keyPair.tkouqd();
        }

        private void EnsureKey()
        {
            rdwckt pair = keyPair;
            // Checks only the verifying part. Callers that need the signing part check it
            // separately after this.
            if (pair == null || pair.sqkaoz == null)
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 58651), curcik.emplcv(332)));
            }
        }

        private byte[] ExportKey(bool publicOnly)
        {
            EnsureKey();
            if (publicOnly)
            {
                // With publicOnly true, a key lacking a signing part still exports. With false,
                // such a key throws below.
                return cuqwxx.ryeieb(keyPair.sqkaoz).oxfwka();
            }
            if (keyPair.sqkapa == null)
            {
                throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59920), curcik.emplcv(333)));
            }
            return cuqwyr.iygxrf(keyPair.sqkapa).cvmari.oxfwjy();
        }

        /// <summary>
        /// Never throws for a key without a signing part: it falls back to the public encoding,
        /// which ExportKey(false) would refuse.
        /// </summary>
        private byte[] ExportPrivateOrPublicKey()
        {
            EnsureKey();
            if (keyPair.sqkapa == null)
            {
                return cuqwxx.ryeieb(keyPair.sqkaoz).oxfwka();
            }
            return cuqwyr.iygxrf(keyPair.sqkapa).cvmari.oxfwjy();
        }

        internal sealed class rdwckt
        {
            public cuqxai sqkaoz;
            public cuqxaj sqkapa;

            /// <summary>
            /// Takes both parts from the combined pair via casts. The cast throws if either part is
            /// a different key type.
            /// </summary>
            public rdwckt(cuqwzc pair)
            {
                sqkaoz = (cuqxai)pair.ijenwm;
                sqkapa = (cuqxaj)pair.ijenwn;
            }

            /// <summary>
            /// Derives the verifying part from the signing part's ukxhmh and lktjtx values, so a
            /// pair built this way always has both parts set.
            /// </summary>
            public rdwckt(cuqxaj privateKey)
            {
                sqkaoz = new cuqxai(false, privateKey.ukxhmh, privateKey.lktjtx);
                sqkapa = privateKey;
            }

            public rdwckt(cuqxai publicKey)
            {
                sqkaoz = publicKey;
            }

            /// <summary>
            /// Prefers the signing part's modulus and falls back to the verifying part. At least
            /// one part must be set, or dkypab is read from null.
            /// </summary>
            public int tkouqd()
            {
                cuqwwy modulus = null;
                if (sqkapa != null)
                {
                    modulus = sqkapa.ukxhmh;
                }
                else if (sqkaoz != null)
                {
                    modulus = sqkaoz.ukxhmh;
                }
                return modulus.dkypab;
            }
        }
    }
}
