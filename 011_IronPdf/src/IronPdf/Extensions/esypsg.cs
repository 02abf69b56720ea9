/*
 * Wraps an RSA key and uses it to build, read and check an encrypted-key element in an XML
 * document. A key comes from a constructor, from the esypwr loaders or from the nqvlwt setter, and
 * can be written out through esypzs. lvjqcd and lvjqch load XML and take the key from the first
 * EncryptedKey child's key info. lvjqci then rebuilds that child and updates keyData, and lvjqcj
 * checks the document against the current key. Every document operation needs a loaded document
 * and, except lvjqck, a key; otherwise it throws InvalidOperationException.
 */
using System.IO;
using System.Security.Cryptography;
using System.Xml;

using RSA = System.Security.Cryptography.RSA;

namespace IronPdf.Extensions
{
    internal sealed class esypsg : esyptm, esyptn, esypse, esyptl
    {
        public static readonly string wwtkqn = esyqgv.jnswvf(92071, "");

        private RSA key;
        private XmlDocument document;
        private XmlElement encryptedKeyElement;

        /// <summary>
        /// Starts as an empty array from the public constructors and is replaced by each
        /// AppendEncryptedKey call with the esyppx instance's neaoay.
        /// </summary>
        private byte[] keyData;
        /// <summary>
        /// When true, AppendEncryptedKey leaves the key info block off the element it builds.
        /// </summary>
        private bool excludeKeyInfo;

        public RSA nqvlwu
        {
            get => this.key;
            set => this.key = value;
        }

        public bool xmtwcw
        {
            get => this.excludeKeyInfo;
            set => this.excludeKeyInfo = value;
        }

        public byte[] fmvlxq => this.keyData;

        /// <summary>
        /// Returns the empty string until an EncryptedKey element has been stored, by the internal
        /// constructor or lvjqci.
        /// </summary>
        internal string fmvlxr
        {
            get
            {
                string str;
                if (this.encryptedKeyElement == null)
                {
                    str = string.Empty;
                }
                else
                {
                    str = this.encryptedKeyElement.OuterXml;
                }
                return str;
            }
        }

        public esypsg(RSA rsa)
        {
            if (rsa == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(91133, "King age consolidated soak Bud partnership imagine imagine."));
            }
            this.key = rsa;
            this.keyData = new byte[0];
        }

        public esypsg(RSA rsa, bool excludeKeyInfo)
        {
            if (rsa == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(91111, "Berkshire Ergonomic franc super circuit Towels bandwidth Computer king."));
            }
            this.key = rsa;
            this.xmtwcw = excludeKeyInfo;
            this.keyData = new byte[0];
        }

        /// <summary>
        /// Takes no null check, unlike the public constructors, because lvjqcd may pass a null key
        /// when the parsed key info holds no esyppo entry.
        /// </summary>
        internal esypsg(XmlDocument document, XmlElement encryptedKeyElement, RSA rsa, byte[] keyData)
        {
            this.document = document;
            this.key = rsa;
            this.keyData = keyData;
            this.encryptedKeyElement = encryptedKeyElement;
        }

        public string xmtwdb => wwtkqn;

        byte[] esyptm.mpgcef(byte[] data)
        {
            throw new System.NotSupportedException(esyqgv.jnswvf(91113, "Synergistic Agent Money tangible Pants e-tailers a-la-carte."));
        }

        /// <summary>
        /// Hands off to lvjqcj, so it throws unless a key and a document are loaded, and returns
        /// false when the document has no EncryptedKey child.
        /// </summary>
        bool esyptm.mpgceg(byte[] data, byte[] signature)
        {
            return this.lvjqcj();
        }

        public void lvjqcb(string path, bool full)
        {
            if (path == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(90983, "Ant Developer Refined bandwidth Flats blockbuster online Shirt transmitting experiences Greenland killer."));
            }
            if (path.Length == 0)
            {
                throw new System.ArgumentException(esyqgv.jnswvf(90900, "methods Samoa Down toward South Key Ball -based Nigerian lime steel"));
            }

            // Disposing the writer flushes the key text and closes the file before returning.
            using (StreamWriter streamWriter = new StreamWriter(path))
            {
                this.WriteKey(streamWriter, full);
            }
        }

        public void nqxlkb(Stream stream, bool full)
        {
            if (stream == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(90328, "Taiwan green International featuresdddd brand Cotton Orchestrator Usability"));
            }

            // Disposing the StreamWriter also closes the caller's stream, so that stream cannot be
            // reused afterwards.
            using (StreamWriter streamWriter = new StreamWriter(stream))
            {
                this.WriteKey(streamWriter, full);
            }
        }

        private void WriteKey(TextWriter writer, bool full)
        {
            RSA rsa = nqvlwu;
            if (rsa == null)
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(90315, "fresh Northeast Generic synergies Pants efficient Lesotho AGP"));
            }

            esypzs keyWriter = new esypzs(writer);
            // Full mode writes the whole esyqae.cgekrq result, while the other branch writes only
            // the yfqkol member of the cgekro result.
            if (full)
            {
                esyqbq fullKey = esyqae.cgekrq(rsa);
                keyWriter.natumj(new esypty(fullKey));
            }
            else
            {
                esyqak partialKey = esyqae.cgekro(rsa);
                keyWriter.natumj(new esypty(partialKey.yfqkol));
            }
        }

        public bool xmtwcz
        {
            get
            {
                RSA nqvlwu = this.nqvlwu;
                // Reports true when no key is set; otherwise the answer comes from a fresh esypsf
                // built over the key. xmtwda below does the same.
                return nqvlwu == null || new esypsf(nqvlwu).xmtwcz;
            }
        }

        public bool xmtwda
        {
            get
            {
                RSA nqvlwu = this.nqvlwu;
                return nqvlwu == null || new esypsf(nqvlwu).xmtwda;
            }
        }

        public byte[] nqvlwt
        {
            get
            {
                RSA nqvlwu = this.nqvlwu;
                if (nqvlwu != null)
                    return new esypsf(nqvlwu).nqvlwt;
                return (byte[])null;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(esyqgv.jnswvf(90256, "Awesome Kart bypassing Hat Tuna Home Loan"));
                }
                // The setter swaps the current key for the one esypsf builds from the given bytes;
                // null bytes throw before the key is touched.
                esypsf keyInfo = new esypsf();
                keyInfo.nqvlwt = value;
                nqvlwu = keyInfo.mpgcdw();
            }
        }

        public bool xmtwcx =>
            nqvlwu != null;

        public int xmtwcy
        {
            get
            {
                return nqvlwu?.KeySize ?? 0;
            }
        }

        public static esypsg lvjqcd(string xml)
        {
            if (xml == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(90201, "invoice Avon Handcrafted Slovakia payment streamline cyan connecting withdrawal Yemen non-volatile"));
            }
            XmlDocument xmlDocument = new XmlDocument();
            // Clearing the resolver stops LoadXml from fetching external DTDs or entities while it
            // parses.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            // FindEncryptedKey matches only direct children of the root, so an EncryptedKey nested
            // deeper is not found and an ArgumentException follows.
            XmlElement xmlElement = FindEncryptedKey(xmlDocument.DocumentElement);
            if (xmlElement == null)
            {
                throw new System.ArgumentException(esyqgv.jnswvf(90179, "AI Engineer primary Pants Mission-critical"));
            }
            esyppx encryptedKey = new esyppx();
            encryptedKey.uyhdlr(xmlElement);
            RSA rsa = GetKeyFromKeyInfo(encryptedKey);
            // The key comes from the element's own key info and is null when that holds no esyppo
            // entry.
            return new esypsg(xmlDocument, xmlElement, rsa, encryptedKey.neaoay);
        }

        public static esypsg lvjqce(string source, string passphrase = null)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(90167, "Extensions howling Metal transitional Account e-enable enterprise"));
            }
            // The public constructor throws ArgumentNullException if the loader yields no key.
            // lvjqcf below returns null instead when the loader finds no source.
            return new esypsg(esypwr.ylcgks(source, passphrase).ylcgky());
        }

        public static esypsg lvjqcf(string source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(90157, "Moldova paradigms Hong Kong Credit Card Account Mountains SAS"));
            }
            esypwr keySource = esypwr.ylcgkr(source, (string)null, (byte[])null);
            if (keySource == null)
            {
                return (esypsg)null;
            }
            return new esypsg(keySource.ylcgky());
        }

        public esypsf lvjqcg()
        {
            return new esypsf(this.GetRequiredKey());
        }

        public void lvjqch(string xml)
        {
            if (xml == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(90561, "Customizable Hair Handmade Money Home Loan experiences"));
            }
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            // The new document replaces the old one before the search, so it stays loaded even
            // when no EncryptedKey is found and the key is left as it was.
            document = xmlDocument;

            XmlElement xmlElement = FindEncryptedKey(xmlDocument.DocumentElement);
            if (xmlElement == null)
            {
                return;
            }
            esyppx encryptedKey = new esyppx();
            encryptedKey.uyhdlr(xmlElement);
            // A key info block without an esyppo entry yields null here, which clears any key set
            // earlier.
            this.key = GetKeyFromKeyInfo(encryptedKey);
        }

        public void lvjqci()
        {
            XmlElement xmlElement = this.GetDocumentElement();

            // The empty cipher value means AppendEncryptedKey adds only the esypqh reference. The
            // old child is removed before AppendEncryptedKey asks for the key, so a missing key
            // throws after that child is already gone.
            encryptedKeyElement = this.ReplaceEncryptedKey(xmlElement, "");
        }

        public bool lvjqcj()
        {
            RSA rsa = this.GetRequiredKey();
            XmlElement xmlElement = this.GetDocumentElement();
            XmlElement xmlElement2 = FindEncryptedKey(xmlElement);
            if (xmlElement2 == null)
            {
                return false;
            }
            // The document root is passed to the constructor, and the check itself is left to
            // esyppx.uyhdlt with the current key.
            esyppx encryptedKey = new esyppx(xmlElement);
            encryptedKey.uyhdlr(xmlElement2);
            return encryptedKey.uyhdlt(rsa);
        }

        public void lvjqck(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(90571, "Gulf Home Loan Berkshire Hathaway Salad Highway Gorgeous deposit Cotton haptic Accountability"));
            }
            // Writes the whole root element, not just the EncryptedKey child, and does not need a
            // key.
            this.GetDocumentElement().WriteTo(writer);
        }

        private RSA GetRequiredKey()
        {
            RSA rsa = this.nqvlwu;
            if (rsa == null)
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(90598, "New http scalable Money Kids Hryvnia rich THE Realigned"));
            }
            return rsa;
        }

        private XmlElement GetDocumentElement()
        {
            if (this.document == null)
            {
                throw new System.InvalidOperationException(esyqgv.jnswvf(90557, "Personal coherent Security back-end Pants red synthesize Money Home Loan content"));
            }
            return this.document.DocumentElement;
        }

        private XmlElement ReplaceEncryptedKey(XmlElement parent, string cipherValue)
        {
            XmlElement xmlElement = FindEncryptedKey(parent);
            if (xmlElement != null)
            {
                parent.RemoveChild((XmlNode)xmlElement);
            }
            return this.AppendEncryptedKey(parent, cipherValue);
        }

        private XmlElement AppendEncryptedKey(XmlElement parent, string cipherValue)
        {
            RSA rsa = this.GetRequiredKey();
            esyppx encryptedKey = new esyppx(parent);
            // The two algorithm identifiers are set on neaoaw before the references and key are
            // attached.
            encryptedKey.neaoaw.jsiwul = esyqgv.jnswvf(90470, "http://www.w3.org/2001/04/xmlenc#sha256");
            encryptedKey.neaoaw.jsiwuj = esyqgv.jnswvf(91877, "http://www.w3.org/2001/04/xmlenc#aes256-cbc");
            esyppu references = new esyppu();
            references.xbyvhf = "";
            encryptedKey.neaoau = rsa;
            // Null and "" both skip the cipher nodes. For example, lvjqci passes "", so the
            // reference list then holds only the esypqh(false) entry.
            if (cipherValue != null && cipherValue.Length > 0)
            {
                esypqf cipherNodes = CreateCipherValueNodes(cipherValue);
                references.rkalkv(cipherNodes);
            }
            references.rkalkv(new esypqh(false));
            encryptedKey.uyhdls(references);
            // The key info wraps the same RSA key in an esyppo, which is the form
            // GetKeyFromKeyInfo searches for when the XML is loaded again.
            if (!this.xmtwcw)
            {
                esyppk keyInfo = new esyppk();
                keyInfo.mdflwh(new esyppo(rsa));
                encryptedKey.neaoaz = keyInfo;
            }
            // uyhdlu runs before uyhdlq turns the instance into an element, and neaoay is read
            // only after both calls.
            encryptedKey.uyhdlu();
            XmlElement xmlElement = encryptedKey.uyhdlq();
            // The new element goes after all of the parent's existing children, so a replaced
            // EncryptedKey moves to the end.
            parent.AppendChild((XmlNode)xmlElement);
            this.keyData = encryptedKey.neaoay;
            return xmlElement;
        }

        private static XmlElement FindEncryptedKey(XmlElement element)
        {
            // The prefix is bound in the document's own name table so the prefixed query resolves
            // against the EncryptedKey namespace.
            XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(element.OwnerDocument.NameTable);
            xmlNamespaceManager.AddNamespace(esyqgv.jnswvf(91668, "enc"), esyqgv.jnswvf(91673, "http://www.w3.org/2001/04/xmlenc#"));
            return (XmlElement)element.SelectSingleNode(esyqgv.jnswvf(92128, "enc:EncryptedKey"), xmlNamespaceManager);
        }

        private static esypqf CreateCipherValueNodes(string cipherValue)
        {
            // A throwaway document holds the element, and setting InnerText gives it a single text
            // node. The query then collects that node into the esypqf list.
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement xmlElement = xmlDocument.CreateElement(esyqgv.jnswvf(92043, "CipherValue"));
            xmlElement.InnerText = cipherValue;
            esypqf result = new esypqf();
            result.tsjuug(xmlElement.SelectNodes(esyqgv.jnswvf(92091, "descendant-or-self::text()")));
            return result;
        }

        private static RSA GetKeyFromKeyInfo(esyppx encryptedKey)
        {
            RSA result = null;
            if (encryptedKey.neaoaz != null)
            {
                // Only the first esyppo entry counts, and later entries are ignored. The result is
                // null when there is no key info or no esyppo entry.
                foreach (object obj in encryptedKey.neaoaz)
                {
                    if (obj is esyppo)
                    {
                        result = ((esyppo)obj).aidbdy;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
