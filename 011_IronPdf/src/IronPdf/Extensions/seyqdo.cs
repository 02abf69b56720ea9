/*
 * Holds an RSA key pair as a public half and an optional private half, and moves it between this
 * form, the platform RSA type, Base64 text, PEM output, and binary or XML serialization. A
 * container gets its pair in one of three ways: generation by qrvhdb after the key size is set,
 * import from encoded bytes, or conversion from an RSA object. Every export and RSA conversion
 * first checks through EnsureKey that a public half exists. Operations that need the private half
 * check for it and throw when it is missing. The nested rglhsf holds the pair, and keySize is
 * refreshed from it whenever a pair is imported or converted.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class seyqdo
        : seyqgk, seyqiw, seyqdm, seyqdn, seyqgj
    {
        /// <summary>
        /// Pair holder in which nchrjq is the public half and nchrjr is the private half; nchrjr
        /// stays null for public-only keys.
        /// </summary>
        internal sealed class rglhsf
        {
            public seyqnu nchrjq;

            public seyqnv nchrjr;

            /// <summary>
            /// Takes both halves from a seyqmo by casting its two members, so members of other
            /// types throw InvalidCastException.
            /// </summary>
            public rglhsf(seyqmo afg)
            {
                nchrjq = (seyqnu)afg.qvyayi;
                nchrjr = (seyqnv)afg.qvyayj;
            }

            /// <summary>
            /// Builds the public half from the private half's rxutcy and hqpkki values, so a
            /// private key alone still yields a full pair.
            /// </summary>
            public rglhsf(seyqnv afh)
            {
                nchrjq = new seyqnu(false, afh.rxutcy, afh.hqpkki);
                nchrjr = afh;
            }

            public rglhsf(seyqnu afi)
            {
                nchrjq = afi;
            }

            /// <summary>
            /// Reads the size from the private half's rxutcy when present, otherwise from the
            /// public half's; both halves share that value when built by the constructors above.
            /// </summary>
            public int mcpbyj()
            {
                seyqkk modulus = null;
                if (nchrjr != null)
                {
                    modulus = nchrjr.rxutcy;
                }
                else if (nchrjq != null)
                {
                    modulus = nchrjq.rxutcy;
                }
                return modulus.lskisd;
            }

            /// <summary>
            /// Subtracts a computed base from the argument and returns one of several computed
            /// results chosen by the difference; any other difference takes the default branch.
            /// </summary>
            internal static int mcpbyk(int afj)
            {
                switch (afj - ((seyvvw.vgnykc(478) - seyvvw.vgnykc(479) ^ seyvvw.vgnykc(480)) << seyvvw.vgnykc(2) >> seyvvw.vgnykc(2)))
                {
                    case 0:
                        return ~(seyvvw.vgnykc(481) >> seyvvw.vgnykc(1));
                    case 4:
                        return (seyvvw.vgnykc(482) ^ seyvvw.vgnykc(483)) >> seyvvw.vgnykc(5);
                    case 11:
                        return -(-seyvvw.vgnykc(484)) - seyvvw.vgnykc(485);
                    case 14:
                        return ~(-~seyvvw.vgnykc(486) + seyvvw.vgnykc(487));
                    case 7:
                        return -~(seyvvw.vgnykc(488) >> seyvvw.vgnykc(5));
                    case 12:
                        return ~seyvvw.vgnykc(489) - seyvvw.vgnykc(490);
                    case 5:
                        return seyvvw.vgnykc(341) << seyvvw.vgnykc(29) >> seyvvw.vgnykc(29);
                    case 9:
                        return ~seyvvw.vgnykc(491) >> seyvvw.vgnykc(2);
                    default:
                        return ~((seyvvw.vgnykc(492) ^ seyvvw.vgnykc(492)) << seyvvw.vgnykc(35));
                }
            }
        }

        /// <summary>
        /// Bit length used by qrvhdb when generating; after an import or conversion it is
        /// overwritten with the loaded key's size.
        /// </summary>
        private int keySize;

        private rglhsf keyPair;

        /// <summary>
        /// Controls whether the serialization writers emit key material at all; when false, they
        /// write nothing beyond an empty marker.
        /// </summary>
        private bool persistKey;

        public bool vyeqwh
        {
            get
            {
                return true;
            }
        }

        public int vyeqwi
        {
            get
            {
                return keySize;
            }
            set
            {
                // Zero is accepted; only negative sizes are rejected here.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 63520), seyvvw.vgnykc(452)));
                }
                keySize = value;
            }
        }

        public bool vyeqwg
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

        public bool vyeqwj
        {
            get
            {
                // True once a public half exists, which is the same condition EnsureKey demands.
                return keyPair != null && keyPair.nchrjq != null;
            }
        }

        public bool vyeqwk
        {
            get
            {
                return keyPair != null && keyPair.nchrjr != null;
            }
        }

        public byte[] vyeqwm
        {
            get
            {
                // Returns the private encoding when a private half exists, otherwise the public
                // encoding; see ExportKey.
                return ExportKey();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58453), seyvvw.vgnykc(453)));
                }
                // Private import is tried first and public import second; if both fail, the cause
                // is discarded and replaced by a single ArgumentException.
                try
                {
                    ImportKey(value);
                }
                catch (Exception)
                {
                    throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 62709), seyvvw.vgnykc(454)));
                }
            }
        }

        public RSA vyeqwn
        {
            get
            {
                return qrvhdm();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58852), seyvvw.vgnykc(178)));
                }
                qrvhdl(value);
            }
        }

        public static seyqdo qrvhcy(string aef)
        {
            // The default constructor sets a key size, which qrvhdk then replaces with the
            // imported key's size.
            seyqdo container = new seyqdo();
            container.qrvhdk(aef);
            return container;
        }

        public static seyqdo qrvhcz(byte[] aeg)
        {
            if (aeg == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61027), seyvvw.vgnykc(455)));
            }
            // Parses the bytes with seyqhn and builds a public-only pair from its two fields, each
            // wrapped as seyqkk(1, …).
            seyqhn keyInfo = new seyqhn(aeg);
            return new seyqdo(new rglhsf(new seyqnu(false, new seyqkk(1, keyInfo.hmuowg), new seyqkk(1, keyInfo.hmuowh))));
        }

        public static seyqdo qrvhda(byte[] aeh, string aei = null)
        {
            if (aeh == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58049), seyvvw.vgnykc(456)));
            }
            // The loaded pair goes through the internal constructor, which rejects a null pair and
            // copies its size.
            return new seyqdo(seyqho.wepdff(aeh, aei).wepdfj());
        }

        public seyqdo(RSA aej)
        {
            qrvhdl(aej);
        }

        public seyqdo(RSA aek, bool ael)
        {
            qrvhdl(aek);
            vyeqwg = ael;
        }

        /// <summary>
        /// Only records the size and enables persistence; no key exists until qrvhdb runs or a key
        /// is imported.
        /// </summary>
        public seyqdo(int aem)
        {
            if (aem < 0)
            {
                throw new ArgumentOutOfRangeException(seyqsz.gukloc(seyvvz.vgnykm("", 60035), seyvvw.vgnykc(457)));
            }
            keySize = aem;
            vyeqwg = true;
        }

        public seyqdo()
            : this(seyvvw.vgnykc(52))
        {
        }

        internal seyqdo(rglhsf aen)
        {
            if (aen == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59059), seyvvw.vgnykc(458)));
            }
            keyPair = aen;
            keySize = aen.mcpbyj();
        }

        public string vyeqwl
        {
            get
            {
                return seyqsz.gukloc(seyvvz.vgnykm("", 61104), seyvvw.vgnykc(459));
            }
        }

        public void qrvhdb()
        {
            // Builds generation parameters from a value made by seyqkk.qdbcit, a fresh seyqmm, the
            // current keySize and a second computed argument, then replaces any existing pair with
            // the generated one.
            seyqof generator = new seyqof();
            seyqnt parameters = new seyqnt(seyqkk.qdbcit(seyvvw.vgnykc(7)), new seyqmm(), keySize, seyvvw.vgnykc(83));
            generator.wlmyko(parameters);
            keyPair = new rglhsf(generator.wlmykp());
        }

        public byte[] qrvhdv(byte[] axvk)
        {
            if (axvk == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 63682), seyvvw.vgnykc(460)));
            }
            // Only a private half can produce this output, so public-only containers are refused
            // before any work is done.
            if (keyPair == null || keyPair.nchrjr == null)
            {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 60899), seyvvw.vgnykc(461)));
            }
            // The seyqnm is initialised with true and the private half, fed the whole input array,
            // and its tsbvvz result is returned.
            seyqnm signer = new seyqnm(new seyqop());
            signer.tsbvvw(true, keyPair.nchrjr);
            signer.tsbvvy(axvk, 0, axvk.Length);
            return signer.tsbvvz();
        }

        public bool qrvhdw(byte[] axvp, byte[] axvq)
        {
            if (axvp == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61087), seyvvw.vgnykc(462)));
            }
            if (axvq == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60053), seyvvw.vgnykc(463)));
            }
            // Checking needs only the public half, so public-only containers work here.
            if (keyPair == null || keyPair.nchrjq == null)
            {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 61378), seyvvw.vgnykc(464)));
            }
            seyqnm verifier = new seyqnm(new seyqop());
            verifier.tsbvvw(false, keyPair.nchrjq);
            verifier.tsbvvy(axvp, 0, axvp.Length);
            // tsbvwa compares the value produced from axvp against axvq and returns the outcome as
            // a bool.
            return verifier.tsbvwa(axvq);
        }

        void seyqiw.wohppp(object axvw)
        {
            // Dispatches on the reader's runtime type; any other object is silently ignored.
            if (axvw is XmlReader)
            {
                qrvhdd((XmlReader)axvw);
                return;
            }
            if (axvw is BinaryReader)
            {
                ReadBinary((BinaryReader)axvw);
            }
        }

        private void ReadBinary(BinaryReader reader)
        {
            // A length of zero or less, which WriteBinary emits when persistence is off, leaves
            // the current pair untouched.
            int length = reader.ReadInt32();
            if (length > 0)
            {
                byte[] data = reader.ReadBytes(length);
                // Binary data always holds the public encoding, because WriteBinary writes
                // GetKeyBytes(true).
                ImportPublicKey(data);
            }
        }

        void seyqiw.wohppq(object axwe)
        {
            if (axwe is XmlWriter)
            {
                WriteXml((XmlWriter)axwe);
                return;
            }
            if (axwe is BinaryWriter)
            {
                WriteBinary((BinaryWriter)axwe);
            }
        }

        /// <summary>
        /// Writes an int length prefix and then the bytes, so ReadBinary can read back exactly that
        /// many bytes.
        /// </summary>
        private void WriteBinary(BinaryWriter writer)
        {
            if (!vyeqwg)
            {
                // A zero length marks that no key was stored.
                writer.Write(0);
                return;
            }
            byte[] data = GetKeyBytes(true);
            writer.Write(data.Length);
            writer.Write(data);
        }

        private void WriteXml(XmlWriter writer)
        {
            // When persistence is off, no element is written at all.
            if (vyeqwg)
            {
                byte[] data = GetKeyBytes(true);
                writer.WriteElementString(seyqsz.gukloc(seyvvz.vgnykm("", 58259), seyvvw.vgnykc(466)), Convert.ToBase64String(data));
            }
        }

        public void qrvhdg(string aes, bool aet)
        {
            if (aes == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58042), seyvvw.vgnykc(467)));
            }
            if (aes.Length == 0)
            {
                throw new ArgumentException(seyqsz.gukloc(seyvvz.vgnykm("", 59434), seyvvw.vgnykc(468)));
            }
            // The StreamWriter(string) constructor creates or overwrites the file at that path.
            using (StreamWriter streamWriter = new StreamWriter(aes))
            {
                WritePem(streamWriter, aet);
            }
        }

        public void ytdrds(Stream axwp, bool axwq)
        {
            if (axwp == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60348), seyvvw.vgnykc(469)));
            }
            // Disposing the StreamWriter also closes the caller's stream.
            using (StreamWriter streamWriter = new StreamWriter(axwp))
            {
                WritePem(streamWriter, axwq);
            }
        }

        /// <summary>
        /// publicOnly selects which half is wrapped in seyqft and written by seyqlw; false writes
        /// the private half.
        /// </summary>
        private void WritePem(TextWriter writer, bool publicOnly)
        {
            seyqlw pemWriter = new seyqlw(writer);
            if (publicOnly)
            {
                pemWriter.ffckat(new seyqft(keyPair.nchrjq));
            }
            else
            {
                pemWriter.ffckat(new seyqft(keyPair.nchrjr));
            }
        }

        public seyqdw qrvhdi()
        {
            return new seyqdw(qrvhdm());
        }

        public string qrvhdj(bool aew)
        {
            // Asking for private bytes on a public-only pair throws from GetKeyBytes.
            byte[] inArray = GetKeyBytes(aew);
            return Convert.ToBase64String(inArray);
        }

        public void qrvhdk(string aex)
        {
            if (aex == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59153), seyvvw.vgnykc(470)));
            }
            try
            {
                // A malformed Base64 string and undecodable key bytes both end in the same
                // InvalidOperationException.
                byte[] inArray = Convert.FromBase64String(aex);
                ImportKey(inArray);
            }
            catch (Exception)
            {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 61144), seyvvw.vgnykc(471)));
            }
        }

        public void qrvhdl(RSA aey)
        {
            if (aey == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59557), seyvvw.vgnykc(472)));
            }
            try
            {
                // Tries seyqmi.nqatgp first; if the RSA object makes it throw
                // CryptographicException, seyqmi.nqatgr is used instead.
                keyPair = new rglhsf(seyqmi.nqatgp(aey));
            }
            catch (CryptographicException)
            {
                keyPair = new rglhsf(seyqmi.nqatgr(aey));
            }
            // The size comes from the RSA object rather than from the converted pair.
            keySize = aey.KeySize;
        }

        public RSA qrvhdm()
        {
            EnsureKey();
            // Prefers the private half so the returned RSA carries as much key material as the
            // container holds.
            if (keyPair.nchrjr != null)
            {
                return seyqmi.nqatgu(keyPair.nchrjr);
            }
            return seyqmi.nqatgt(keyPair.nchrjq);
        }

        public static seyqdo qrvhdn(string aez, string afa = null)
        {
            if (aez == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58549), seyvvw.vgnykc(473)));
            }
            return new seyqdo(seyqho.wepdfe(aez, afa).wepdfj());
        }

        public static seyqdo qrvhdo(string afb)
        {
            if (afb == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62889), seyvvw.vgnykc(474)));
            }
            // Unlike qrvhdn and qrvhda, a null result from the loader gives null to the caller
            // instead of an exception.
            seyqho keyFile = seyqho.wepdfd(afb, null, null);
            if (keyFile == null)
            {
                return null;
            }
            return new seyqdo(keyFile.wepdfj());
        }

        /// <summary>
        /// Private decoding is attempted first; any failure falls back to public decoding, whose
        /// own exceptions reach the caller.
        /// </summary>
        private void ImportKey(byte[] data)
        {
            try
            {
                ImportPrivateKey(data);
            }
            catch (Exception)
            {
                ImportPublicKey(data);
            }
        }

        private void ImportPublicKey(byte[] data)
        {
            // The decoded object is cast to seyqnu, so any other decoded type throws
            // InvalidCastException.
            seyqnu publicKey = (seyqnu)seyqmk.foxvdv(data);
            keyPair = new rglhsf(publicKey);
            keySize = keyPair.mcpbyj();
        }

        private void ImportPrivateKey(byte[] data)
        {
            seyqpe sequence = (seyqpe)seyqoz.udxqrg(data);
            // The decoded sequence's uxsncu must equal a fixed computed count; otherwise the data
            // is rejected before any field is read.
            if (sequence.uxsncu != seyvvw.vgnykc(34))
            {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 61413), seyvvw.vgnykc(475)));
            }
            seyqsp privateKeyInfo = new seyqsp(sequence);
            // The first two fields form the public half; all eight form the private half, so both
            // halves are kept consistent.
            seyqmn publicKey = new seyqnu(false, privateKeyInfo.tcjkge, privateKeyInfo.tcjkgf);
            seyqmn privateKey = new seyqnv(privateKeyInfo.tcjkge, privateKeyInfo.tcjkgf, privateKeyInfo.tcjkgg, privateKeyInfo.tcjkgh, privateKeyInfo.tcjkgi, privateKeyInfo.tcjkgj, privateKeyInfo.tcjkgk, privateKeyInfo.tcjkgl);
            keyPair = new rglhsf(new seyqmo(publicKey, privateKey));
            keySize = keyPair.mcpbyj();
        }

        private void EnsureKey()
        {
            // Only the public half is required; private-half checks are left to the callers that
            // need it.
            if (keyPair == null || keyPair.nchrjq == null)
            {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 60084), seyvvw.vgnykc(476)));
            }
        }

        private byte[] GetKeyBytes(bool publicOnly)
        {
            EnsureKey();
            if (publicOnly)
            {
                return seyqlj.rtyqqy(keyPair.nchrjq).tgiqpn();
            }
            // Unlike ExportKey, an explicit request for private bytes fails instead of falling
            // back to the public encoding.
            if (keyPair.nchrjr == null)
            {
                throw new InvalidOperationException(seyqsz.gukloc(seyvvz.vgnykm("", 62526), seyvvw.vgnykc(477)));
            }
            return seyqmd.dnawgn(keyPair.nchrjr).xkbxaq.tgiqpl();
        }

        private byte[] ExportKey()
        {
            EnsureKey();
            if (keyPair.nchrjr == null)
            {
                // A public-only pair falls back to the public encoding, so this property getter
                // never throws for a missing private half.
                return seyqlj.rtyqqy(keyPair.nchrjq).tgiqpn();
            }
            return seyqmd.dnawgn(keyPair.nchrjr).xkbxaq.tgiqpl();
        }
    }
}
