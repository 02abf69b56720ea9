/*
 * Holds a key pair as encoded text, alongside a provider object built from parsed key data. The
 * provider is used to export and import the keys, to produce and check signatures, and to write
 * key entries to files or streams. The factory kfhuug parses caller-supplied key texts into key
 * data, and the public constructors build the provider from a key type instead. Only the public
 * key text is ever written by the XML and binary serialization hooks, and only while vlfjuq is
 * true.
 */
using System;
using System.IO;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class fvdusi : fvdutw, fvdutg, fvdutx, fvdutv
    {
        /// <summary>
        /// Key texts in their encoded form; the two key-text properties and kfhuui/kfhuuj set them
        /// directly, and the provider is consulted only for key data and crypto operations.
        /// </summary>
        private string publicKeyText;
        private string privateKeyText;
        private fvdusl provider;

        /// <summary>
        /// At least one non-empty key is needed: ("", null) fails the first check and ("", "")
        /// fails the second, while ("", "k") passes both. When both keys are given, their parsed
        /// key types (wauhom) must match.
        /// </summary>
        public static fvdusi kfhuug(string publicKey, string privateKey = null)
        {
            if (string.IsNullOrEmpty(publicKey) && privateKey == null)
            {
                throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(92854), fvedlp.igfdbs(1345)));
            }
            if (string.IsNullOrEmpty(publicKey) && string.IsNullOrEmpty(privateKey))
            {
                throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(92738), fvedlp.igfdbs(1346)));
            }

            fvduxe decoder = new fvduxe();

            fvdusa publicKeyData = null;
            if (!string.IsNullOrEmpty(publicKey))
            {
                publicKeyData = fvdusb.dvykom(decoder.uovwrz(publicKey));
            }

            fvdusa privateKeyData = null;
            if (!string.IsNullOrEmpty(privateKey))
            {
                privateKeyData = fvdusb.dvykon(decoder.uovwrz(privateKey));
            }

            if (privateKeyData != null && publicKeyData != null && privateKeyData.wauhom != publicKeyData.wauhom)
            {
                throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(92676), fvedlp.igfdbs(1347)));
            }

            // When both keys are given, the private key data seeds the provider, and both texts
            // are stored exactly as passed, including empty strings.
            fvdusi result = new fvdusi(privateKeyData != null ? privateKeyData : publicKeyData);
            result.lmtasn = publicKey;
            result.lmtaso = privateKey;
            return result;
        }

        public fvdush lmtasm
        {
            get
            {
                return provider.ueecms.wauhom;
            }
        }

        public string lmtasn
        {
            get
            {
                return publicKeyText;
            }
            internal set
            {
                publicKeyText = value;
            }
        }

        public string lmtaso
        {
            get
            {
                return privateKeyText;
            }
            internal set
            {
                privateKeyText = value;
            }
        }

        /// <summary>
        /// Set to true by every constructor; when false, the serialization hooks emit no public key
        /// (an empty string in binary form, nothing in XML).
        /// </summary>
        public bool vlfjuq { get; set; }

        public bool vlfjur
        {
            get
            {
                return provider != null;
            }
        }

        /// <summary>
        /// Maps the provider's key type to a value from fvedlp; returns 0 with no provider and -1
        /// for any key type not listed.
        /// </summary>
        int fvdutv.vlfjus
        {
            get
            {
                if (provider == null)
                {
                    return 0;
                }

                switch (provider.ueecms.wauhom)
                {
                    case fvdush.jncsfm:
                        return fvedlp.igfdbs(156);
                    case fvdush.jncsfn:
                        return fvedlp.igfdbs(1286);
                    case fvdush.jncsfo:
                        return fvedlp.igfdbs(16);
                    case fvdush.jncsfp:
                        return fvedlp.igfdbs(1348);
                    case fvdush.jncsfq:
                        return fvedlp.igfdbs(1349);
                    default:
                        return -1;
                }
            }
        }

        /// <summary>
        /// True only for a non-null, non-empty public key text; vlfjuu below applies the same test
        /// to the private key.
        /// </summary>
        public bool vlfjut
        {
            get
            {
                return !string.IsNullOrEmpty(lmtasn);
            }
        }

        public bool vlfjuu
        {
            get
            {
                return !string.IsNullOrEmpty(lmtaso);
            }
        }

        internal fvdusl lmtasp
        {
            get
            {
                return provider;
            }
        }

        public fvdusi() : this(default(fvdush))
        {
        }

        /// <summary>
        /// Key data comes from fvdusb.dvykol for the type, but both key texts stay null until
        /// kfhuuj or kfhuui fills them, so exports and signing fail before then.
        /// </summary>
        public fvdusi(fvdush keyType)
        {
            vlfjuq = true;
            provider = new fvdusl(fvdusb.dvykol(keyType));
        }

        private fvdusi(fvdusa key)
        {
            provider = new fvdusl(key);
            vlfjuq = true;
        }

        /// <summary>
        /// The public key is always required; the private key is checked and included only when
        /// publicKeyOnly is false. The provider's encoding of the pair is returned as Base64.
        /// </summary>
        public string kfhuuh(bool publicKeyOnly)
        {
            fvdusk keys = default(fvdusk);
            EnsurePublicKey();
            keys.mutyki = lmtasn;
            if (!publicKeyOnly)
            {
                EnsurePrivateKey();
                keys.mutykj = lmtaso;
            }
            return Convert.ToBase64String(provider.jyfikn(keys));
        }

        /// <summary>
        /// Overwrites both texts with the decoded pair, so a missing private key in the input
        /// clears any existing one. Any failure, including malformed Base64, surfaces as
        /// InvalidOperationException and the original exception is dropped.
        /// </summary>
        public void kfhuui(string keys)
        {
            if (keys == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(92617), fvedlp.igfdbs(1350)));
            }
            try
            {
                byte[] data = Convert.FromBase64String(keys);
                fvdusk decoded = provider.jyfiko(data);
                publicKeyText = decoded.mutyki;
                privateKeyText = decoded.mutykj;
            }
            catch (Exception)
            {
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(92631), fvedlp.igfdbs(1351)));
            }
        }

        public string vwcdjw
        {
            get
            {
                return fvdvhf.lgbvvv(fvedlo.igfdbp(92552), fvedlp.igfdbs(1352));
            }
        }

        /// <summary>
        /// Replaces both key texts with the pair returned by the provider.
        /// </summary>
        public void kfhuuj()
        {
            fvdusk keys = provider.jyfikp();
            publicKeyText = keys.mutyki;
            privateKeyText = keys.mutykj;
        }

        /// <summary>
        /// Requires a private key text, which is passed to the provider together with the data; the
        /// returned bytes come from provider.jyfikq.
        /// </summary>
        public byte[] quhceb(byte[] data)
        {
            string privateKey = lmtaso;
            if (string.IsNullOrEmpty(privateKey))
            {
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(92568), fvedlp.igfdbs(1353)));
            }
            return provider.jyfikq(privateKey, data);
        }

        /// <summary>
        /// Requires a public key text; the result is the provider's verdict on data and signature.
        /// </summary>
        public bool quhcec(byte[] data, byte[] signature)
        {
            string publicKey = lmtasn;
            if (string.IsNullOrEmpty(publicKey))
            {
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(92410), fvedlp.igfdbs(1354)));
            }
            return provider.jyfikr(publicKey, data, signature);
        }

        /// <summary>
        /// Reader types other than XmlReader and BinaryReader are ignored without error.
        /// </summary>
        void fvdutg.xhmgan(object reader)
        {
            if (reader is XmlReader)
            {
                kfhuul((XmlReader)reader);
            }
            else if (reader is BinaryReader)
            {
                ReadBinary((BinaryReader)reader);
            }
        }

        /// <summary>
        /// An empty string, as WriteBinary emits when the flag is off or no key is set, leaves the
        /// key untouched.
        /// </summary>
        private void ReadBinary(BinaryReader reader)
        {
            string value = reader.ReadString();
            if (value.Length > 0)
            {
                kfhuuq(value);
            }
        }

        void fvdutg.xhmgao(object writer)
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

        /// <summary>
        /// Writes exactly one string in every case, so the matching ReadBinary always has a value
        /// to consume.
        /// </summary>
        private void WriteBinary(BinaryWriter writer)
        {
            string value = lmtasn;
            if (value == null)
            {
                value = string.Empty;
            }
            if (vlfjuq)
            {
                writer.Write(value);
            }
            else
            {
                writer.Write(string.Empty);
            }
        }

        /// <summary>
        /// No element at all is written when the flag is off or when fvduxt.aygrst returns true for
        /// the public key text.
        /// </summary>
        private void WriteXml(XmlWriter writer)
        {
            if (!vlfjuq)
            {
                return;
            }
            string value = lmtasn;
            if (!fvduxt.aygrst(value))
            {
                writer.WriteElementString(fvdvhf.lgbvvv(fvedlo.igfdbp(92170), fvedlp.igfdbs(1357)), value);
            }
        }

        /// <summary>
        /// StreamWriter opens the path for writing and replaces any existing file content.
        /// </summary>
        public void kfhuuo(string path, bool publicKeyOnly)
        {
            if (path == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96230), fvedlp.igfdbs(1358)));
            }
            using (StreamWriter writer = new StreamWriter(path))
            {
                WriteKeys(writer, publicKeyOnly);
            }
        }

        /// <summary>
        /// Disposing the StreamWriter also closes the caller's stream.
        /// </summary>
        public void wxiyeg(Stream stream, bool publicKeyOnly)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96241), fvedlp.igfdbs(1359)));
            }
            using (StreamWriter writer = new StreamWriter(stream))
            {
                WriteKeys(writer, publicKeyOnly);
            }
        }

        /// <summary>
        /// Algorithm data (wauhop) is taken from the provider's key data, while the key material is
        /// decoded from the stored text. The public branch first converts the decoded bytes through
        /// wauhoo.olfkje, and the private branch wraps them in fvduyq.
        /// </summary>
        private void WriteKeys(TextWriter textWriter, bool publicKeyOnly)
        {
            fvdvac output = new fvdvac(textWriter);
            if (publicKeyOnly)
            {
                EnsurePublicKey();
                fvduxe publicDecoder = new fvduxe();
                fvdusa publicKeyData = lmtasp.ueecms;
                fvdvch publicEntry = new fvdvch(publicKeyData.wauhoo.olfkje(publicDecoder.uovwrz(lmtasn)), publicKeyData.wauhop);
                output.qsqhhv(new fvduui(publicEntry));
                return;
            }

            EnsurePrivateKey();
            fvduxe privateDecoder = new fvduxe();
            fvdusa privateKeyData = lmtasp.ueecms;
            fvdvcg privateEntry = new fvdvcg(new fvduyq(privateDecoder.uovwrz(lmtaso)), privateKeyData.wauhop);
            output.qsqhhv(new fvduui(privateEntry));
        }

        /// <summary>
        /// Throws when the public key text is null or empty; EnsurePrivateKey applies the same rule
        /// to the private key.
        /// </summary>
        private void EnsurePublicKey()
        {
            if (string.IsNullOrEmpty(lmtasn))
            {
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(96198), fvedlp.igfdbs(1360)));
            }
        }

        private void EnsurePrivateKey()
        {
            if (string.IsNullOrEmpty(lmtaso))
            {
                throw new InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(96188), fvedlp.igfdbs(901)));
            }
        }
    }
}
