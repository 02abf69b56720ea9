/*
 * Wraps an RSA key pair held as separate public and private parts in the nested tduwfc holder, and
 * moves it between .NET RSA objects, encoded byte arrays, Base64 text, stream and file text
 * output, and XML or binary serialization. Any loader replaces the stored pair and recomputes
 * keySize from the new key's modulus. Signing needs the private part and verification the public
 * part, and both build a fresh wxevsv over the whole input. Exporting, RSA conversion and the
 * byte-array property all go through EnsureKeyPair, so they throw until a pair has been generated
 * or loaded.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class wxevjd : wxevke, wxevov, wxevkf, wxevjc, wxevkd
    {
        /// <summary>
        /// Bit length used by ptkpbi for generation; every loader overwrites it with the loaded
        /// key's modulus length, so it can differ from what a caller set earlier.
        /// </summary>
        private int keySize;

        /// <summary>
        /// Current key material; null until ptkpbi, a loader or a pair-taking constructor runs.
        /// </summary>
        private tduwfc keyPair;

        /// <summary>
        /// Gates both serialization writers: when it is false they emit no key material.
        /// </summary>
        private bool persistKey;

        public bool thciud => wxfbbf.ohecwr(1) != 0;

        /// <summary>
        /// Only lower-bounds the value; a new size takes effect on the next ptkpbi call, not on a
        /// key already held.
        /// </summary>
        public int thciue
        {
            get => keySize;
            set
            {
                if (value < wxfbbf.ohecwr(0))
                {
                    throw new ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59578), wxfbbf.ohecwr(298)));
                }
                keySize = value;
            }
        }

        public bool thciuc
        {
            get => persistKey;
            set => persistKey = value;
        }

        public bool thciuf
        {
            // Reports whether a public part is present, with a null-pair check first so the getter
            // never dereferences a missing pair.
            get
            {
                if (((keyPair == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
                return keyPair.atgkgm != null;
            }
        }

        public bool thciug
        {
            // Same as the getter above but for the private part.
            get
            {
                if (((keyPair == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
                return keyPair.atgkgn != null;
            }
        }

        public byte[] ircwhf
        {
            // Prefers the private encoding when a private part exists, else the public one; throws
            // through EnsureKeyPair when no pair is held.
            get => GetKeyBytes();
            set
            {
                // Any failure from LoadKey, whether as private or as public bytes, surfaces as a
                // single ArgumentException, and the inner exception is dropped.
                if (((value == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
                {
                    throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62108), wxfbbf.ohecwr(299)));
                }
                try
                {
                    LoadKey(value);
                }
                catch (Exception)
                {
                    throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60934), wxfbbf.ohecwr(300)));
                }
            }
        }

        public RSA ircwhg
        {
            // Each read builds a new RSA object from the stored parameters.
            get => ptkpbt();
            set
            {
                if (((value == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
                {
                    throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60395), wxfbbf.ohecwr(301)));
                }
                ptkpbs(value);
            }
        }

        /// <summary>
        /// Delegates to ptkpbr, so bad Base64 or unparsable key bytes surface as
        /// InvalidOperationException.
        /// </summary>
        public static wxevjd ptkpbf(string keyText)
        {
            wxevjd result = new wxevjd();
            result.ptkpbr(keyText);
            return result;
        }

        /// <summary>
        /// Builds a public-only instance from the two values that wxevnm exposes from the raw
        /// bytes.
        /// </summary>
        public static wxevjd ptkpbg(byte[] keyData)
        {
            if (((keyData == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58281), wxfbbf.ohecwr(178)));
            }
            wxevnm publicKey = new wxevnm(keyData);
            return new wxevjd(new tduwfc(new wxevtd(wxfbbf.ohecwr(0) != 0, new wxevpt(wxfbbf.ohecwr(1), publicKey.beumdv), new wxevpt(wxfbbf.ohecwr(1), publicKey.beumdw))));
        }

        /// <summary>
        /// Parses the data with an optional password through wxevnn and wraps what spxkti yields.
        /// </summary>
        public static wxevjd ptkpbh(byte[] data, string password = null)
        {
            if (((data == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60500), wxfbbf.ohecwr(302)));
            }
            return new wxevjd(wxevnn.spxkte(data, password).spxkti());
        }

        public wxevjd(RSA rsa)
        {
            ptkpbs(rsa);
        }

        /// <summary>
        /// Persistence is set only after ptkpbs succeeds, so a null RSA throws before the flag
        /// changes.
        /// </summary>
        public wxevjd(RSA rsa, bool persist)
        {
            ptkpbs(rsa);
            thciuc = persist;
        }

        /// <summary>
        /// Stores only size and persistence; no key exists until ptkpbi or a loader runs.
        /// </summary>
        public wxevjd(int size)
        {
            if (size < wxfbbf.ohecwr(0))
            {
                throw new ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58201), wxfbbf.ohecwr(303)));
            }
            keySize = size;
            thciuc = wxfbbf.ohecwr(1) != 0;
        }

        public wxevjd()
            : this(wxfbbf.ohecwr(52))
        {
        }

        /// <summary>
        /// Size is read from the pair at once, so the pair must carry at least one part with a
        /// modulus.
        /// </summary>
        internal wxevjd(tduwfc pair)
        {
            if (((pair == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61688), wxfbbf.ohecwr(304)));
            }
            keyPair = pair;
            keySize = pair.kvsdob();
        }

        public string thciuh => wxevyi.bawrqv(wxfbbi.ohecxb("", 58114), wxfbbf.ohecwr(305));

        /// <summary>
        /// Replaces any held pair with a newly generated one of keySize bits; the generator is
        /// configured with svaqiq before svaqir is called.
        /// </summary>
        public void ptkpbi()
        {
            wxevto generator = new wxevto();
            wxevtc parameters = new wxevtc(wxevpt.agggpe(wxfbbf.ohecwr(7)), new wxevrv(), keySize, wxfbbf.ohecwr(83));
            generator.svaqiq(parameters);
            keyPair = new tduwfc(generator.svaqir());
        }

        /// <summary>
        /// Needs a private part; the signer is initialised for the private key, fed all of data
        /// from offset 0 and then asked for the signature.
        /// </summary>
        public byte[] pvgbga(byte[] data)
        {
            if (((data == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57474), wxfbbf.ohecwr(309)));
            }
            if (((keyPair == null ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0)) == 0 ? 0 : 1) != 0 || keyPair.atgkgn == null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63476), wxfbbf.ohecwr(310)));
            }
            wxevsv signer = new wxevsv(new wxevty());
            signer.wdkfws(wxfbbf.ohecwr(1) != 0, keyPair.atgkgn);
            signer.wdkfwu(data, wxfbbf.ohecwr(0), data.Length);
            return signer.wdkfwv();
        }

        /// <summary>
        /// Verification mirrors pvgbga, but uses the public part and hands the signature to wdkfww
        /// for comparison instead of producing one.
        /// </summary>
        public bool pvgbgb(byte[] data, byte[] signature)
        {
            if (((data == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63412), wxfbbf.ohecwr(311)));
            }
            if (((signature == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63249), wxfbbf.ohecwr(312)));
            }
            if (((keyPair == null ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0)) == 0 ? 0 : 1) != 0 || keyPair.atgkgm == null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63284), wxfbbf.ohecwr(313)));
            }
            wxevsv verifier = new wxevsv(new wxevty());
            verifier.wdkfws(wxfbbf.ohecwr(0) != 0, keyPair.atgkgm);
            verifier.wdkfwu(data, wxfbbf.ohecwr(0), data.Length);
            return verifier.wdkfww(signature);
        }

        void wxevov.xgxiou(object reader)
        {
            // Readers of any type other than XmlReader or BinaryReader are ignored without an
            // error.
            if (reader is XmlReader xmlReader)
            {
                ReadXml(xmlReader);
            }
            else if (reader is BinaryReader binaryReader)
            {
                ReadBinary(binaryReader);
            }
        }

        /// <summary>
        /// Expects the framing WriteBinary produces: an Int32 length, then that many key bytes. At
        /// or below the threshold nothing more is read and the current key stays as it is.
        /// </summary>
        private void ReadBinary(BinaryReader reader)
        {
            int length = reader.ReadInt32();
            if (length > wxfbbf.ohecwr(0))
            {
                byte[] keyBytes = reader.ReadBytes(length);
                // Bytes read here are always parsed as a public key.
                LoadPublicKey(keyBytes);
            }
        }

        private void ReadXml(XmlReader reader)
        {
            // Scans to the end of the reader, so if several matching elements appear, each one
            // replaces the key loaded from the one before.
            while (reader.Read())
            {
                if ((int)reader.NodeType == wxfbbf.ohecwr(1) && reader.Name == wxevyi.bawrqv(wxfbbi.ohecxb("", 58373), wxfbbf.ohecwr(314)))
                {
                    byte[] keyBytes = System.Convert.FromBase64String(reader.ReadElementContentAsString());
                    LoadPublicKey(keyBytes);
                }
            }
        }

        void wxevov.xgxiov(object writer)
        {
            if (writer is XmlWriter xmlWriter)
            {
                WriteXml(xmlWriter);
            }
            else if (writer is BinaryWriter binaryWriter)
            {
                WriteBinary(binaryWriter);
            }
        }

        /// <summary>
        /// Writes a length-prefixed key when persistence is on, otherwise just a single Int32, so a
        /// reader can always read the prefix first.
        /// </summary>
        private void WriteBinary(BinaryWriter writer)
        {
            if (thciuc)
            {
                byte[] array = ExportKey(wxfbbf.ohecwr(1) != 0);
                writer.Write(array.Length);
                writer.Write(array);
            }
            else
            {
                writer.Write(wxfbbf.ohecwr(0));
            }
        }

        private void WriteXml(XmlWriter writer)
        {
            // When persistence is off, nothing is written at all, and ReadXml then finds no
            // element and leaves the key untouched.
            if (thciuc)
            {
                byte[] array = ExportKey(wxfbbf.ohecwr(1) != 0);
                writer.WriteElementString(wxevyi.bawrqv(wxfbbi.ohecxb("", 60522), wxfbbf.ohecwr(315)), System.Convert.ToBase64String(array));
            }
        }

        public void ptkpbn(string path, bool publicOnly)
        {
            if (((path == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60487), wxfbbf.ohecwr(316)));
            }
            if (((path.Length == 0) ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0)
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63585), wxfbbf.ohecwr(317)));
            }
            // StreamWriter with a path creates the file or overwrites an existing one.
            using (StreamWriter streamWriter = new StreamWriter(path))
            {
                WriteKey(streamWriter, publicOnly);
            }
        }

        public void pvgbge(Stream stream, bool publicOnly)
        {
            if (((stream == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60588), wxfbbf.ohecwr(318)));
            }
            // Disposing this StreamWriter also closes the caller's stream.
            using (StreamWriter tw = new StreamWriter(stream))
            {
                WriteKey(tw, publicOnly);
            }
        }

        private void WriteKey(TextWriter textWriter, bool publicOnly)
        {
            wxevrf pemWriter = new wxevrf(textWriter);
            // Picks the public or the private part according to publicOnly; the private branch
            // only makes sense when a private part is loaded.
            if (((publicOnly ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                pemWriter.eswact(new wxevkm(keyPair.atgkgm));
            }
            else
            {
                pemWriter.eswact(new wxevkm(keyPair.atgkgn));
            }
        }

        public wxevje ptkpbp()
        {
            // Wraps a freshly built RSA object from ptkpbt, so it carries the private part when
            // one is held.
            return new wxevje(ptkpbt());
        }

        public string ptkpbq(bool publicOnly)
        {
            return System.Convert.ToBase64String(ExportKey(publicOnly));
        }

        /// <summary>
        /// Decode and load failures are both turned into InvalidOperationException; on failure the
        /// previous key is kept only when the error comes before any assignment.
        /// </summary>
        public void ptkpbr(string keyText)
        {
            if (((keyText == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60165), wxfbbf.ohecwr(319)));
            }
            try
            {
                byte[] keyBytes = System.Convert.FromBase64String(keyText);
                LoadKey(keyBytes);
            }
            catch (Exception)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62235), wxfbbf.ohecwr(320)));
            }
        }

        public void ptkpbs(RSA rsa)
        {
            if (((rsa == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57798), wxfbbf.ohecwr(321)));
            }
            // The first conversion is tried first; if the RSA object refuses it with
            // CryptographicException, the second conversion is used instead.
            try
            {
                keyPair = new tduwfc(wxevrr.sadbve(rsa));
            }
            catch (CryptographicException)
            {
                keyPair = new tduwfc(wxevrr.sadbvg(rsa));
            }
            // Size is copied from the RSA object rather than computed from the converted
            // parameters.
            keySize = rsa.KeySize;
        }

        public RSA ptkpbt()
        {
            EnsureKeyPair();
            // A private part wins, so the RSA returned can sign; otherwise it holds only public
            // parameters.
            if (keyPair.atgkgn != null)
            {
                return wxevrr.sadbvj(keyPair.atgkgn);
            }
            return wxevrr.sadbvi(keyPair.atgkgm);
        }

        public static wxevjd ptkpbu(string text, string password = null)
        {
            if (((text == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63222), wxfbbf.ohecwr(322)));
            }
            return new wxevjd(wxevnn.spxktd(text, password).spxkti());
        }

        /// <summary>
        /// Unlike the other parsers, returns null instead of throwing when wxevnn finds nothing in
        /// the source.
        /// </summary>
        public static wxevjd ptkpbv(string source)
        {
            if (((source == null ? wxfbbf.ohecwr(0) : wxfbbf.ohecwr(1)) == 0 ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58983), wxfbbf.ohecwr(323)));
            }
            wxevnn keyReader = wxevnn.spxktc(source, null, null);
            if (((keyReader != null) ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0)) == 0)
            {
                return null;
            }
            return new wxevjd(keyReader.spxkti());
        }

        /// <summary>
        /// Tries the private format first and, on any exception, reparses the same bytes as a
        /// public key, so failures from public parsing are the ones that reach the caller.
        /// </summary>
        private void LoadKey(byte[] keyBytes)
        {
            try
            {
                LoadPrivateKey(keyBytes);
            }
            catch (Exception)
            {
                LoadPublicKey(keyBytes);
            }
        }

        private void LoadPublicKey(byte[] keyBytes)
        {
            // The cast throws if rpdfkc yields a different key type, and LoadKey and the setters
            // then report that as a failure.
            wxevtd publicKey = (wxevtd)wxevrt.rpdfkc(keyBytes);
            keyPair = new tduwfc(publicKey);
            keySize = keyPair.kvsdob();
        }

        private void LoadPrivateKey(byte[] keyBytes)
        {
            wxevun keyStructure = (wxevun)wxevui.fevyym(keyBytes);
            // Rejects structures whose wejoak field differs from the expected constant before any
            // key data is used.
            if (keyStructure.wejoak != wxfbbf.ohecwr(34))
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58645), wxfbbf.ohecwr(324)));
            }
            wxevxy privateKey = new wxevxy(keyStructure);
            wxevte privateParameters = new wxevte(privateKey.qkhbfs, privateKey.qkhbft, privateKey.qkhbfu, privateKey.qkhbfv, privateKey.qkhbfw, privateKey.qkhbfx, privateKey.qkhbfy, privateKey.qkhbfz);
            // The public half reuses the first two private values, so both halves always share the
            // same modulus.
            wxevtd publicParameters = new wxevtd(wxfbbf.ohecwr(0) != 0, privateKey.qkhbfs, privateKey.qkhbft);
            keyPair = new tduwfc(new wxevrx(publicParameters, privateParameters));
            keySize = keyPair.kvsdob();
        }

        private void EnsureKeyPair()
        {
            // Throws both when no pair is held and when the pair lacks its public part.
            if (((keyPair == null ? wxfbbf.ohecwr(1) : wxfbbf.ohecwr(0)) == 0 ? 0 : 1) != 0 || keyPair.atgkgm == null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59177), wxfbbf.ohecwr(325)));
            }
        }

        /// <summary>
        /// publicOnly selects the public encoding even when a private part exists; otherwise the
        /// private part is required.
        /// </summary>
        private byte[] ExportKey(bool publicOnly)
        {
            EnsureKeyPair();
            if (publicOnly)
            {
                return wxevqs.hwmxdi(keyPair.atgkgm).alycoy();
            }
            if (keyPair.atgkgn == null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59989), wxfbbf.ohecwr(326)));
            }
            return wxevrm.rnicxk(keyPair.atgkgn).kdmveg.alycow();
        }

        private byte[] GetKeyBytes()
        {
            EnsureKeyPair();
            if (keyPair.atgkgn != null)
            {
                return wxevrm.rnicxk(keyPair.atgkgn).kdmveg.alycow();
            }
            return wxevqs.hwmxdi(keyPair.atgkgm).alycoy();
        }

        /// <summary>
        /// Every constructor fills the public part, and only the pair and private-key constructors
        /// can also fill the private part.
        /// </summary>
        internal sealed class tduwfc
        {
            public wxevtd atgkgm;

            public wxevte atgkgn;

            public tduwfc(wxevrx pair)
            {
                atgkgm = (wxevtd)pair.sqhxhz;
                atgkgn = (wxevte)pair.sqhxia;
            }

            public tduwfc(wxevte privateKey)
            {
                // Derives the public half from the private key's gggefx and xvvwdy values, so a
                // private-only key still yields a usable public part.
                atgkgm = new wxevtd(wxfbbf.ohecwr(0) != 0, privateKey.gggefx, privateKey.xvvwdy);
                atgkgn = privateKey;
            }

            public tduwfc(wxevtd publicKey)
            {
                atgkgm = publicKey;
            }

            /// <summary>
            /// Reads the bit length from the private part when present, else from the public part.
            /// </summary>
            public int kvsdob()
            {
                wxevpt modulus = null;
                if (atgkgn != null)
                {
                    modulus = atgkgn.gggefx;
                }
                else if (atgkgm != null)
                {
                    modulus = atgkgm.gggefx;
                }
                return modulus.lmkpss;
            }
        }
    }
}
