/*
 * Wraps one RSA key pair, held in the nested qwygpq holder as a public part (rkwyvb) and an
 * optional private part (rkwyvc), and converts it to and from base64 bytes, PEM, XML or binary
 * streams and System.Security.Cryptography.RSA objects. Keys arrive through the static factories,
 * the constructors, kbhjpl generation, or the byte and RSA property setters. Each of these
 * replaces keyPair, and all but generation also refresh keySize from the new key. Byte input is
 * first parsed as a private-key structure and, when that throws, parsed again as a public key.
 * Signing needs the private part and verification the public one, and both feed the data through a
 * tomjbw built over a tomjcz.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class tomise : tomitf, tomixw, tomitg, tomisd, tomite
    {
        /// <summary>
        /// Holds the two halves of a key; rkwyvc stays null when only a public key was supplied,
        /// which is how callers tell a public-only key apart.
        /// </summary>
        internal sealed class qwygpq
        {
            public tomjce rkwyvb;
            public tomjcf rkwyvc;
            public qwygpq(tomjay pair)
            {
                rkwyvb = (tomjce)(pair.rxlmig);
                rkwyvc = (tomjcf)(pair.rxlmih);
            }
            public qwygpq(tomjcf privateKey)
            {
                // Builds the public half from the private key's vbugmy and mitlyk values, so a
                // holder made from a private key always has a public part too.
                rkwyvb = new tomjce(tomokh.bfpxhg(0) != 0, privateKey.vbugmy, privateKey.mitlyk);
                rkwyvc = privateKey;
            }
            public qwygpq(tomjce publicKey)
            {
                rkwyvb = publicKey;
            }
            /// <summary>
            /// Reads nplsjm from vbugmy, preferring the private half and falling back to the public
            /// half; callers store the result as keySize.
            /// </summary>
            public int nxfcxu()
            {
                tomiyu modulus = null;
                if (rkwyvc != null)
                {
                    modulus = rkwyvc.vbugmy;
                }
                else if (rkwyvb != null)
                {
                    modulus = rkwyvb.vbugmy;
                }
                return modulus.nplsjm;
            }
        }

        public bool xwfwsv
        {
            get
            {
                return tomokh.bfpxhg(1) != 0;
            }
        }

        private int keySize;
        /// <summary>
        /// Changing this after a key exists leaves that key as it is; the value only feeds the next
        /// kbhjpl generation.
        /// </summary>
        public int xwfwsw
        {
            get
            {
                return keySize;
            }
            set
            {
                if (value < tomokh.bfpxhg(0))
                {
                    throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58367), tomokh.bfpxhg(290)));
                }
                keySize = value;
            }
        }

        public bool xwfwsu
        {
            get
            {
                return serializePublicKey;
            }
            set
            {
                serializePublicKey = value;
            }
        }

        private tomise.qwygpq keyPair;
        public bool xwfwsx
        {
            get
            {
                // True once any key has been loaded, since every holder constructor that takes a
                // private key also fills the public half.
                return keyPair != null && keyPair.rkwyvb != null;
            }
        }

        public bool xwfwsy
        {
            get
            {
                return keyPair != null && keyPair.rkwyvc != null;
            }
        }

        /// <summary>
        /// The getter returns the private encoding when a private part exists and the public
        /// encoding otherwise, so feeding the result back into the setter restores the same kind of
        /// key.
        /// </summary>
        public byte[] xkhutf
        {
            get
            {
                return GetDefaultKeyBytes();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63366), tomokh.bfpxhg(291)));
                }
                try
                {
                    // LoadKey tries private-key parsing first and public-key parsing second; if
                    // both fail, the error is replaced here by an ArgumentException.
                    LoadKey(value);
                }
                catch (Exception)
                {
                    throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58027), tomokh.bfpxhg(292)));
                }
            }
        }

        public RSA xkhutg
        {
            get
            {
                // Returns an RSA built from the private part when present, otherwise from the
                // public part; throws through EnsureKey when no key is loaded.
                return kbhjpw();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58566), tomokh.bfpxhg(293)));
                }
                kbhjpv(value);
            }
        }

        private bool serializePublicKey;
        /// <summary>
        /// Parsing failures inside kbhjpu surface as InvalidOperationException rather than a format
        /// error.
        /// </summary>
        public static tomise kbhjpi(string base64Key)
        {
            tomise result = new tomise();
            result.kbhjpu(base64Key);
            return result;
        }

        public static tomise kbhjpj(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59194), tomokh.bfpxhg(169)));
            }
            // Only the two values egisuq and egisur are taken from the parsed data, so the result
            // is always a public-only key with no private part.
            tomiwn parameters = new tomiwn(data);
            return new tomise(new tomise.qwygpq(new tomjce(tomokh.bfpxhg(0) != 0, new tomiyu(tomokh.bfpxhg(1), parameters.egisuq), new tomiyu(tomokh.bfpxhg(1), parameters.egisur))));
        }

        public static tomise kbhjpk(byte[] data, string password = null)
        {
            if (data == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59500), tomokh.bfpxhg(294)));
            }
            // The password is passed straight to tomiwo.ckvkxw, which does the parsing.
            return new tomise(tomiwo.ckvkxw(data, password).ckvkya());
        }

        public tomise(RSA rsa)
        {
            kbhjpv(rsa);
        }

        public tomise(RSA rsa, bool serializePublic) : this(rsa)
        {
            xwfwsu = serializePublic;
        }

        /// <summary>
        /// Only records the size; no key exists until kbhjpl is called or one is loaded.
        /// </summary>
        public tomise(int size)
        {
            if (size < tomokh.bfpxhg(0))
            {
                throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59520), tomokh.bfpxhg(295)));
            }
            keySize = size;
            xwfwsu = tomokh.bfpxhg(1) != 0;
        }

        public tomise() : this(tomokh.bfpxhg(52))
        {
        }

        internal tomise(tomise.qwygpq pair)
        {
            if (pair == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59571), tomokh.bfpxhg(296)));
            }
            keyPair = pair;
            // keySize is read from the key's own modulus, so it matches the supplied pair rather
            // than any default.
            keySize = pair.nxfcxu();
        }

        public string xwfwsz
        {
            get
            {
                return tomjhj.qbxjsf(tomokk.bfpxhq("", 61003), tomokh.bfpxhg(297));
            }
        }

        /// <summary>
        /// Builds a new pair of keySize bits and discards any key held before; keySize itself is
        /// left unchanged.
        /// </summary>
        public void kbhjpl()
        {
            tomjcp generator = new tomjcp();
            tomjcd parameters = new tomjcd(tomiyu.ispnak(tomokh.bfpxhg(7)), new tomjaw(), keySize, tomokh.bfpxhg(83));
            generator.wetfvj(parameters);
            keyPair = new tomise.qwygpq(generator.wetfvk());
        }

        public byte[] xipwuh(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59609), tomokh.bfpxhg(301)));
            }
            // A public-only key cannot sign, so this fails before any signer is built.
            if (keyPair == null || keyPair.rkwyvc == null)
            {
                throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58814), tomokh.bfpxhg(302)));
            }
            tomjbw signer = new tomjbw(new tomjcz());
            signer.smabgb(tomokh.bfpxhg(1) != 0, keyPair.rkwyvc);
            // The whole array is signed from the first byte, so callers sign the exact bytes they
            // later pass to xipwui.
            signer.smabgd(data, tomokh.bfpxhg(0), data.Length);
            return signer.smabge();
        }

        public bool xipwui(byte[] data, byte[] signature)
        {
            if (data == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59846), tomokh.bfpxhg(303)));
            }
            if (signature == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62535), tomokh.bfpxhg(304)));
            }
            if (keyPair == null || keyPair.rkwyvb == null)
            {
                throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58095), tomokh.bfpxhg(305)));
            }
            // Uses the same tomjbw over tomjcz construction as xipwuh; a signature only verifies
            // against the public half of the key that produced it.
            tomjbw verifier = new tomjbw(new tomjcz());
            verifier.smabgb(tomokh.bfpxhg(0) != 0, keyPair.rkwyvb);
            verifier.smabgd(data, tomokh.bfpxhg(0), data.Length);
            return verifier.smabgf(signature);
        }

        /// <summary>
        /// Dispatches on the reader type; a source that is neither an XmlReader nor a BinaryReader
        /// is ignored without error.
        /// </summary>
        void tomixw.xipwuj(object source)
        {
            XmlReader xmlReader = source as XmlReader;
            if (xmlReader != null)
            {
                ReadXml(xmlReader);
                return;
            }
            if (source is BinaryReader)
            {
                ReadBinary((BinaryReader)source);
            }
        }

        private void ReadBinary(BinaryReader reader)
        {
            // The Int32 length prefix matches what WriteBinary writes; when it is not above the
            // compared constant, no key bytes are read and the current key is kept.
            int length = reader.ReadInt32();
            if (length > tomokh.bfpxhg(0))
            {
                byte[] data = reader.ReadBytes(length);
                LoadPublicKey(data);
            }
        }

        private void ReadXml(XmlReader reader)
        {
            // Scans to the end of the reader; every matching element loads a key, so the last one
            // read wins.
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                bool isKeyElement = reader.Name == tomjhj.qbxjsf(tomokk.bfpxhq("", 62537), tomokh.bfpxhg(306));
                if (isKeyElement)
                {
                    byte[] data = Convert.FromBase64String(reader.ReadElementContentAsString());
                    LoadPublicKey(data);
                }
            }
        }

        /// <summary>
        /// Mirrors xipwuj: an XmlWriter or BinaryWriter is handled and any other target writes
        /// nothing.
        /// </summary>
        void tomixw.xipwuk(object target)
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
            // When xwfwsu is off, only the constant that ReadBinary's length check compares
            // against is written, so a later read leaves the key alone.
            if (xwfwsu)
            {
                byte[] data = GetKeyBytes(tomokh.bfpxhg(1) != 0);
                writer.Write(data.Length);
                writer.Write(data);
            }
            else
            {
                writer.Write(tomokh.bfpxhg(0));
            }
        }

        private void WriteXml(XmlWriter writer)
        {
            // When xwfwsu is off the XML output gets no element at all, and ReadXml then leaves
            // the current key unchanged.
            if (xwfwsu)
            {
                byte[] data = GetKeyBytes(tomokh.bfpxhg(1) != 0);
                writer.WriteElementString(tomjhj.qbxjsf(tomokk.bfpxhq("", 63148), tomokh.bfpxhg(307)), Convert.ToBase64String(data));
            }
        }

        public void kbhjpq(string path, bool publicOnly)
        {
            if (path == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 61371), tomokh.bfpxhg(308)));
            }
            if (path.Length == 0)
            {
                throw new ArgumentException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62593), tomokh.bfpxhg(309)));
            }
            // StreamWriter creates the file or overwrites an existing one at this path.
            StreamWriter writer = new StreamWriter(path);
            try
            {
                WritePem(writer, publicOnly);
            }
            finally
            {
                if (writer != null)
                {
                    ((IDisposable)(writer)).Dispose();
                }
            }
        }

        public void xipwul(Stream stream, bool publicOnly)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59818), tomokh.bfpxhg(310)));
            }
            // Disposing this StreamWriter in the finally block also closes the caller's stream.
            StreamWriter writer = new StreamWriter(stream);
            try
            {
                WritePem(writer, publicOnly);
            }
            finally
            {
                if (writer != null)
                {
                    ((IDisposable)(writer)).Dispose();
                }
            }
        }

        /// <summary>
        /// Picks the public or private half and hands it, wrapped in tomitn, to the PEM writer;
        /// this path does not call EnsureKey first.
        /// </summary>
        private void WritePem(TextWriter writer, bool publicOnly)
        {
            tomjag pemWriter = new tomjag(writer);
            if (publicOnly)
            {
                pemWriter.eabgbe(new tomitn(keyPair.rkwyvb));
            }
            else
            {
                pemWriter.eabgbe(new tomitn(keyPair.rkwyvc));
            }
        }

        public tomisf kbhjps()
        {
            return new tomisf(kbhjpw());
        }

        /// <summary>
        /// With publicOnly false this throws when only a public key is held, because GetKeyBytes
        /// demands the private part.
        /// </summary>
        public string kbhjpt(bool publicOnly)
        {
            return Convert.ToBase64String(GetKeyBytes(publicOnly));
        }

        public void kbhjpu(string base64Key)
        {
            if (base64Key == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 57607), tomokh.bfpxhg(311)));
            }
            try
            {
                // Both a malformed base64 string and key bytes that fail to parse end in the same
                // InvalidOperationException below.
                byte[] data = Convert.FromBase64String(base64Key);
                LoadKey(data);
            }
            catch (Exception)
            {
                throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58787), tomokh.bfpxhg(312)));
            }
        }

        public void kbhjpv(RSA rsa)
        {
            if (rsa == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 57531), tomokh.bfpxhg(313)));
            }
            // The first conversion is tried first; when it throws CryptographicException, the
            // second conversion tomjas.qptmtp is used instead.
            try
            {
                keyPair = new tomise.qwygpq(tomjas.qptmtn(rsa));
            }
            catch (CryptographicException)
            {
                keyPair = new tomise.qwygpq(tomjas.qptmtp(rsa));
            }
            // keySize comes from the RSA object's KeySize, not from the converted modulus.
            keySize = rsa.KeySize;
        }

        public RSA kbhjpw()
        {
            EnsureKey();
            if (keyPair.rkwyvc != null)
            {
                return tomjas.qptmts(keyPair.rkwyvc);
            }
            return tomjas.qptmtr(keyPair.rkwyvb);
        }

        public static tomise kbhjpx(string pem, string password = null)
        {
            if (pem == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63614), tomokh.bfpxhg(314)));
            }
            return new tomise(tomiwo.ckvkxv(pem, password).ckvkya());
        }

        public static tomise kbhjpy(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59725), tomokh.bfpxhg(315)));
            }
            // A null result from tomiwo.ckvkxu is passed on as a null return instead of an
            // exception.
            tomiwo keyInfo = tomiwo.ckvkxu(path);
            if (keyInfo == null)
            {
                return null;
            }
            return new tomise(keyInfo.ckvkya());
        }

        private void LoadKey(byte[] data)
        {
            try
            {
                // Any exception from private parsing, including the count check below, sends the
                // same bytes to LoadPublicKey; a failure there propagates to the caller.
                LoadPrivateKey(data);
            }
            catch (Exception)
            {
                LoadPublicKey(data);
            }
        }

        private void LoadPrivateKey(byte[] data)
        {
            tomjdo sequence = (tomjdo)(tomjdj.ehwfuv(data));
            // The parsed sequence must report exactly this element count; anything else is
            // rejected so the bytes get a public-key parse instead.
            if (sequence.yxuyds != tomokh.bfpxhg(34))
            {
                throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59836), tomokh.bfpxhg(316)));
            }
            tomjgz structure = new tomjgz(sequence);
            tomjax publicKey = new tomjce(tomokh.bfpxhg(0) != 0, structure.encbad, structure.encbae);
            // All eight private values come from the same parsed structure, and the public half
            // reuses its first two.
            tomjax privateKey = new tomjcf(structure.encbad, structure.encbae, structure.encbaf, structure.encbag, structure.encbah, structure.encbai, structure.encbaj, structure.encbak);
            keyPair = new tomise.qwygpq(new tomjay(publicKey, privateKey));
            keySize = keyPair.nxfcxu();
        }

        private void LoadPublicKey(byte[] data)
        {
            tomjce publicKey = (tomjce)(tomjau.nbdoeh(data));
            keyPair = new tomise.qwygpq(publicKey);
            keySize = keyPair.nxfcxu();
        }

        private void EnsureKey()
        {
            // Only the public half is checked; callers that need the private half test rkwyvc
            // themselves.
            if (keyPair == null || keyPair.rkwyvb == null)
            {
                throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 63202), tomokh.bfpxhg(317)));
            }
        }

        private byte[] GetKeyBytes(bool publicOnly)
        {
            EnsureKey();
            if (!publicOnly)
            {
                if (keyPair.rkwyvc == null)
                {
                    throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58988), tomokh.bfpxhg(318)));
                }
                // The private encoding goes through tomjan.yjvnnn, while the public one below goes
                // through tomizt.rflmpp; LoadPrivateKey and LoadPublicKey read these two forms
                // back.
                return tomjan.yjvnnn(keyPair.rkwyvc).wndvmy.pwnndg();
            }
            return tomizt.rflmpp(keyPair.rkwyvb).pwnndi();
        }

        private byte[] GetDefaultKeyBytes()
        {
            // Same choice as xkhutf's getter: the private encoding when available, otherwise the
            // public one.
            EnsureKey();
            if (keyPair.rkwyvc != null)
            {
                return tomjan.yjvnnn(keyPair.rkwyvc).wndvmy.pwnndg();
            }
            return tomizt.rflmpp(keyPair.rkwyvb).pwnndi();
        }
    }
}
