using System;
using System.Xml;
using System.IO;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an RSA key that can be serialized and saved.
    /// </summary>
    internal sealed class tmkvzs : tmkway, tmkwaz, tmkvzq, tmkwax
    {
        /// <summary>
        /// Identifier reported by ywtvdy; it is the same for every instance.
        /// </summary>
        public static readonly string byycaj = @"http://www.w3.org/2000/09/xmldsig#rsa-sha1";

        /// <summary>
        /// Null only when the internal constructor or lgpygl leaves it unset; members that need a
        /// key go through GetKey or check for null themselves.
        /// </summary>
        private RSA rsaKey;
        /// <summary>
        /// Set only by lgpygh, lgpygl or the internal constructor; until then GetDocumentElement
        /// throws, so lgpygm, lgpygn and lgpygo need a loaded document first.
        /// </summary>
        private XmlDocument document;
        private XmlElement keyElement;
        /// <summary>
        /// Starts as an empty array for the public constructors and is replaced each time
        /// CreateKeyValue runs, so it reflects the last element built.
        /// </summary>
        private byte[] hashValue;
        private bool includePrivateParameters;

        /// <summary>
        /// Gets or sets the underlying RSA key.
        /// </summary>
        public RSA ywtvea
        {
            get
            {
                return this.rsaKey;
            }
            set
            {
                this.rsaKey = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the key itself is embedded
        /// when the key element is created.
        /// </summary>
        public bool ywtvdt
        {
            get
            {
                return this.includePrivateParameters;
            }
            set
            {
                this.includePrivateParameters = value;
            }
        }

        public byte[] kumtio
        {
            get
            {
                return this.hashValue;
            }
        }

        /// <summary>
        /// Empty until a key element has been built or loaded, so callers never get null.
        /// </summary>
        internal string kumtip
        {
            get
            {
                if (this.keyElement != null)
                {
                    return this.keyElement.OuterXml;
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="tmkvzs"/> class
        /// with the specified RSA key.
        /// </summary>
        /// <param name="key">
        /// The RSA key to wrap.
        /// </param>
        public tmkvzs(RSA key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            this.rsaKey = key;
            this.hashValue = new Byte[0];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="tmkvzs"/> class
        /// with the specified RSA key and key exportation mode.
        /// </summary>
        /// <param name="key">
        /// The RSA key to wrap.
        /// </param>
        /// <param name="includePrivateParameters">
        /// true to embed the key when the key element is created; otherwise, false.
        /// </param>
        public tmkvzs(RSA key, bool includePrivateParameters)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            this.rsaKey = key;
            // Goes through the property, which only stores the flag, so it has the same effect as
            // setting the field.
            this.ywtvdt = includePrivateParameters;
            this.hashValue = new Byte[0];
        }

        /// <summary>
        /// No null checks here: lgpygh passes in the key it extracted, which is null when the
        /// element holds no embedded key.
        /// </summary>
        internal tmkvzs(XmlDocument document, XmlElement keyElement, RSA key, byte[] hashValue)
        {
            this.document = document;
            this.rsaKey = key;
            this.hashValue = hashValue;
            this.keyElement = keyElement;
        }

        public string ywtvdy
        {
            get
            {
                return byycaj;
            }
        }

        /// <summary>
        /// Decryption is not supported by this key.
        /// </summary>
        /// <param name="rgbData">
        /// The data to decrypt.
        /// </param>
        /// <returns>
        /// Never returns.
        /// </returns>
        byte[] tmkway.yeposd(byte[] rgbData)
        {
            throw new NotSupportedException("SR.NotSupported_EncryptionNotSupported");
        }

        /// <summary>
        /// Verifies the loaded key element against the key; the arguments are not used.
        /// </summary>
        /// <param name="rgbHash">
        /// Not used.
        /// </param>
        /// <param name="rgbSignature">
        /// Not used.
        /// </param>
        /// <returns>
        /// true if the key element is verified; otherwise, false.
        /// </returns>
        bool tmkway.yepose(byte[] rgbHash, byte[] rgbSignature)
        {
            // The hash and signature are ignored; the result only depends on the loaded document
            // and the current key.
            return this.lgpygn();
        }

        /// <summary>
        /// Exports the key to the specified file.
        /// </summary>
        /// <param name="path">
        /// The file path to write the key to.
        /// </param>
        /// <param name="includePrivateParameters">
        /// Set to true to include public and private RSA key information; otherwise, false to include only
        /// public key information.
        /// </param>
        public void lgpygf(String path, bool includePrivateParameters)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            if ((path.Length == 0))
            {
                throw new ArgumentException("SR.Argument_EmptyOrNullString");
            }

            // The writer is created before the using block, so it is still disposed if WriteKey
            // throws, which also closes the file.
            StreamWriter output = new StreamWriter(path);

            using (output)
            {
                this.WriteKey(output, includePrivateParameters);
            }
        }

        /// <summary>
        /// Exports the key to the specified stream.
        /// </summary>
        /// <param name="stream">
        /// The stream to which the key is saved.
        /// </param>
        /// <param name="includePrivateParameters">
        /// Set to true to include public and private RSA key information; otherwise, false to include only
        /// public key information.
        /// </param>
        public void sfowme(System.IO.Stream stream, bool includePrivateParameters)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            // Disposing this writer also disposes the caller's stream, so the stream cannot be
            // used after this call.
            StreamWriter output = new StreamWriter(stream);

            using (output)
            {
                this.WriteKey(output, includePrivateParameters);
            }
        }

        private void WriteKey(TextWriter textWriter, bool includePrivateParameters)
        {
            RSA rsa = this.ywtvea;

            if (rsa == null)
            {
                throw new InvalidOperationException("SR.Cryptography_Xml_MissingKey");
            }

            tmkwhe writer = new tmkwhe(textWriter);

            // The flag argument decides what is written here; the ywtvdt property has no effect on
            // exports.
            if (includePrivateParameters)
            {
                tmkwjc privateKey = tmkwhq.ypesqt(rsa);
                writer.xfsqvn(new tmkwbk(privateKey));
            }
            else
            {
                tmkwhw publicKey = tmkwhq.ypesqr(rsa);
                writer.xfsqvn(new tmkwbk(publicKey.krddyg));
            }
        }

        /// <summary>
        /// A fresh tmkvzr is built on every read, so repeated calls re-derive the value from the
        /// current key.
        /// </summary>
        public bool ywtvdw
        {
            get
            {
                RSA rsa = this.ywtvea;

                if (rsa != null)
                {
                    return new tmkvzr(rsa).ywtvdw;
                }

                return false;
            }
        }

        public bool ywtvdx
        {
            get
            {
                RSA rsa = this.ywtvea;

                if (rsa != null)
                {
                    return new tmkvzr(rsa).ywtvdx;
                }

                return false;
            }
        }

        public byte[] ywtvdz
        {
            get
            {
                RSA rsa = this.ywtvea;

                if (rsa != null)
                {
                    return new tmkvzr(rsa).ywtvdz;
                }

                // Returns null rather than throwing when no key is set, unlike the setter, which
                // rejects null.
                return null;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                tmkvzr encodedKey = new tmkvzr();
                encodedKey.ywtvdz = value;
                // Replaces the key outright; the loaded document and key element are left as they
                // were.
                this.rsaKey = encodedKey.sfowlr();
            }
        }

        public bool ywtvdu
        {
            get
            {
                if (this.rsaKey != null)
                {
                    return true;
                }

                return false;
            }
        }

        public int ywtvdv
        {
            get
            {
                if (this.rsaKey != null)
                {
                    return this.rsaKey.KeySize;
                }

                // Zero means no key is set, not a key of zero bits.
                return 0;
            }
        }

        public static tmkvzs lgpygh(String xmlString)
        {
            if ((xmlString == null))
            {
                throw new ArgumentNullException("xmlString");
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlString);
            // Only a direct child RSAKeyValue of the root in the xmldsig namespace is found;
            // deeper or unqualified elements are not matched.
            XmlElement keyValue = tmkvzs.FindKeyValue(doc.DocumentElement);

            if ((keyValue == null))
            {
                throw new ArgumentException("Cryptography_Xml_InvalidElement");
            }

            tmkvxj rsa = new tmkvxj();
            rsa.iwcvdm(keyValue);

            RSA key = tmkvzs.ExtractKey(rsa);

            // The key may be null here when the element carries no embedded key data; later calls
            // through GetKey then throw.
            return new tmkvzs(doc, keyValue, key, rsa.gtuoed);
        }

        public static tmkvzs lgpygi(String input, String password = null)
        {
            if ((input == null))
            {
                // The reported parameter name is xmlString even though the argument is input.
                throw new ArgumentNullException("xmlString");
            }

            return new tmkvzs(tmkwed.skwxcf(input, password).skwxcl());
        }

        public static tmkvzs lgpygj(String pem)
        {
            if ((pem == null))
            {
                throw new ArgumentNullException("pem");
            }

            // Unlike lgpygi, a text that yields no key gives null instead of throwing.
            tmkwed key = tmkwed.skwxce(pem, null, null);

            if ((key == null))
            {
                return null;
            }

            return new tmkvzs(key.skwxcl());
        }

        public tmkvzr lgpygk()
        {
            return new tmkvzr(this.GetKey());
        }

        /// <summary>
        /// Imports the specified key element.
        /// </summary>
        /// <param name="xmlString">
        /// The XML element to import.
        /// </param>
        public void lgpygl(String xmlString)
        {
            if ((xmlString == null))
            {
                throw new ArgumentNullException("xmlString");
            }

            XmlDocument doc = new XmlDocument();

            doc.LoadXml(xmlString);

            // The document is replaced even when no key element is found, in which case the
            // previous key is kept.
            document = doc;
            XmlElement keyValue = tmkvzs.FindKeyValue(doc.DocumentElement);

            if ((keyValue != null))
            {
                tmkvxj rsaKeyValue = new tmkvxj();

                rsaKeyValue.iwcvdm(keyValue);

                // Overwrites the key with whatever the element embeds, including null when it has
                // no embedded key.
                ywtvea = tmkvzs.ExtractKey(rsaKeyValue);
                keyElement = keyValue;
                hashValue = rsaKeyValue.gtuoed;
            }
        }

        public void lgpygm()
        {
            XmlElement documentElement = this.GetDocumentElement();
            // An empty key name means no KeyName entry is added; see the length check in
            // CreateKeyValue.
            keyElement = this.ReplaceKeyValue(documentElement, String.Empty);
        }

        public bool lgpygn()
        {
            System.Xml.XmlElement node = GetDocumentElement();

            if ((node != null))
            {
                XmlElement asymmetricKeyValue = FindKeyValue(node);

                if ((asymmetricKeyValue != null))
                {
                    // Throws when no key is set, so a missing key raises an error instead of
                    // returning false.
                    RSA rsa = this.GetKey();

                    // The document element is passed in so the check runs in the context of the
                    // full document.
                    tmkvxj keyValue = new tmkvxj(node);

                    keyValue.iwcvdm(asymmetricKeyValue);

                    return keyValue.iwcvdo(rsa);
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the XML element to the specified writer.
        /// </summary>
        /// <param name="writer">
        /// The writer to which to write the XML element.
        /// </param>
        public void lgpygo(XmlWriter writer)
        {
            if ((writer == null))
            {
                throw new ArgumentNullException("writer");
            }

            // Writes the whole root element, including any key element added by lgpygm.
            GetDocumentElement().WriteTo(writer);
        }

        private RSA GetKey()
        {
            RSA rsa = ywtvea;

            if (rsa == null)
            {
                throw new InvalidOperationException("Cryptography_Xml_MissingDecryptionKey");
            }

            return rsa;
        }

        private XmlElement GetDocumentElement()
        {
            if (document == null)
            {
                throw new InvalidOperationException("Cryptography_Xml_LoadKeyFailed");
            }

            return document.DocumentElement;
        }

        private XmlElement ReplaceKeyValue(XmlElement parent, string keyName)
        {
            XmlElement oldKeyValue = FindKeyValue(parent);

            if (oldKeyValue != null)
            {
                // Removing the old element first keeps a single RSAKeyValue under the parent, so
                // FindKeyValue keeps finding the current one.
                parent.RemoveChild(oldKeyValue);
            }

            return CreateKeyValue(parent, keyName);
        }

        private XmlElement CreateKeyValue(XmlElement parent, string keyName)
        {
            RSA rsa = this.GetKey();

            tmkvxj rsaKeyValue = new tmkvxj();

            rsaKeyValue.gtuodz = rsa;

            tmkvxg keyInfoContent = new tmkvxg();

            keyInfoContent.rhfunf = string.Empty;

            // A null key name would throw here; the only caller passes an empty string.
            if ((keyName.Length > 0))
            {
                tmkvxr keyInfoName = CreateKeyName(keyName);
                keyInfoContent.ixxdea(keyInfoName);
            }

            keyInfoContent.ixxdea(new tmkvxt(true));

            rsaKeyValue.iwcvdn(keyInfoContent);

            // The key itself is embedded only when ywtvdt is true; otherwise only the key info
            // content is stored.
            if ((ywtvdt))
            {
                tmkvww keyInfoData = new tmkvww();
                keyInfoData.howdmi(new tmkvxa(rsa));
                rsaKeyValue.gtuoee = keyInfoData;
            }

            // This step has to run before gtuoed is read and before iwcvdl builds the element,
            // because both use its result.
            rsaKeyValue.iwcvdp();

            hashValue = rsaKeyValue.gtuoed;

            if ((parent != null))
            {
                // The element is built twice: one copy is appended to the parent, and a separate
                // one is returned and stored in keyElement.
                XmlElement keyValueElement = rsaKeyValue.iwcvdl();
                parent.AppendChild(keyValueElement);
            }

            return rsaKeyValue.iwcvdl();
        }

        private static XmlElement FindKeyValue(System.Xml.XmlElement element)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(element.OwnerDocument.NameTable);
            ns.AddNamespace("sig", "http://www.w3.org/2000/09/xmldsig#");
            // A null element or one without an owner document throws here; callers pass a document
            // root, which always has one.
            return (System.Xml.XmlElement)element.SelectSingleNode("sig:" + "RSAKeyValue", ns);
        }

        private static tmkvxr CreateKeyName(String name)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement keyNameElement = xmlDocument.CreateElement("KeyName");

            keyNameElement.InnerText = name;

            tmkvxr kname = new tmkvxr();

            // The name element belongs to a throwaway document and is passed as a node list
            // holding just that element.
            kname.oppuax(keyNameElement.SelectNodes("."));
            return kname;
        }

        private static RSA ExtractKey(tmkvxj keyValue)
        {
            RSA rsaKey = null;

            if (keyValue.gtuoee != null)
            {
                // The first tmkvxa entry wins; any later ones are ignored.
                foreach (object item in keyValue.gtuoee)
                {
                    tmkvxa keyInfo = item as tmkvxa;

                    if (keyInfo != null)
                    {
                        rsaKey = keyInfo.dndrwe;
                        break;
                    }
                }
            }

            return rsaKey;
        }
    }
}
