/*
 * Holds a signed XML document made of an ordered list of parts, a root content object and raw
 * signature bytes, and converts it to and from XML text. Loading from a string, stream or file all
 * go through one parser call, which replaces the part list, fills the root content only when none
 * is set, stores the signature bytes and raises the two resolve events through a nested resolver.
 * Every save or string conversion rebuilds the cached XDocument from the current parts and then
 * appends a types element for the signature. Verify needs that cached tree to exist, so a load or
 * a serialization must come before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a signed XML document made of parts.
    /// </summary>
    internal sealed class ZalvoRoDocument: IZalvoRodocument, IZalvoRounknown, IZalvoRoContainer, IZalvoRoPersistable
    {

        /// <summary>
        /// Root content. It decides how the types element is written and how Verify checks the
        /// document; a value set before loading is kept by the loader.
        /// </summary>
        private WordContent _content;
        /// <summary>
        /// Parts in output order. Add puts a replaced part at the end, and loading swaps in a new
        /// list.
        /// </summary>
        private List<WordPart> _parts;
        /// <summary>
        /// Signature bytes taken from the parser on load. They are written base64-encoded into
        /// signatureValue and passed to VerifyHash.
        /// </summary>
        private byte[] _contentTypes;
        /// <summary>
        /// The last tree that was parsed or built. Each Save, SaveAs and GetXmlContent call
        /// overwrites it, and Verify hashes whatever it holds at that moment.
        /// </summary>
        private XDocument _relationships;

        /// <summary>
        /// Occurs when an object has to be resolved while loading.
        /// </summary>
        public event EventHandler<ObjectResolveEventArgs> ObjectResolving;

        /// <summary>
        /// Occurs when a content has to be resolved while loading.
        /// </summary>
        public event EventHandler<ContentResolveEventArgs> ContentResolving;

        /// <summary>
        /// Gets or sets the root content of the document.
        /// </summary>
        public WordContent ContentRoot
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the document holds signature bytes.
        /// </summary>
        public bool HasContentTypes => _contentTypes != null && _contentTypes.Length > 0;

        /// <summary>
        /// Gets or sets the encoding of the document.
        /// </summary>
        public Encoding Encoding { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the document will include the XML declaration.
        /// </summary>
        public bool IncludeXmlDeclaration { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether elements are to be indented.
        /// </summary>
        public bool Indent { get; set; }

        static ZalvoRoDocument()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvoRoDocument"/> class.
        /// </summary>
        /// <param name="word">The root <see cref="WordContent"/>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="word"/> is <c>null</c>.</exception>
        public ZalvoRoDocument(WordContent word)
        {
            // Only this constructor requires a root. The parameterless one leaves it null, so
            // Verify throws until a load supplies one.
            if (word == null)
            {
                throw new ArgumentNullException($"{nameof(word)}");
            }

            // The root is set before Initialize, and Initialize does not touch it, so the value
            // given here survives later loads.
            ContentRoot = word;
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvoRoDocument"/> class.
        /// </summary>
        public ZalvoRoDocument()
        {
            Initialize();
        }

        private void Initialize()
        {
            // The defaults are UTF-16 (Encoding.Unicode) and indented output.
            // IncludeXmlDeclaration keeps its bool default of false, so no declaration is written
            // unless a caller asks for one.
            this._parts = new List<WordPart>();
            Encoding = Encoding.Unicode;
            Indent = true;
        }

        /// <summary>
        /// Gets the document as an XML string in the given format.
        /// </summary>
        /// <param name="format">The format of the string.</param>
        /// <returns>The string that represents the document.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="format"/> is <c>null</c>.</exception>
        public string ToString(string format)
        {
            if (format == null)
            {
                throw new ArgumentNullException($"{nameof(format)}");
            }

            // When Indent is false, output is always compact whatever the format. Otherwise only
            // "compact", matched case-insensitively, removes indentation. For example, Indent true
            // with "COMPACT" gives GetXmlContent(false), and Indent true with "full" gives
            // GetXmlContent(true).
            if (!Indent || string.Equals(format, "compact", StringComparison.OrdinalIgnoreCase))
            {
                return GetXmlContent(false);
            }

            return GetXmlContent(true);
        }

        /// <summary>
        /// Loads a document from the specified string.
        /// </summary>
        /// <param name="text">The string to be parsed to document.</param>
        /// <exception cref="ArgumentNullException"><paramref name="text"/> is <c>null</c>.</exception>
        public void LoadFile(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException($"{nameof(text)}");
            }

            LoadXmltResolve(text);
        }

        /// <summary>
        /// Loads a document from the specified input stream.
        /// </summary>
        /// <param name="stream">The input stream that contains the document.</param>
        /// <exception cref="ArgumentNullException"><paramref name="stream"/> is <c>null</c>.</exception>
        public void LoadFile(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException($"{nameof(stream)}");
            }

            // Disposing the StreamReader also closes the caller's stream, unlike Save, which
            // leaves its output stream open.
            using (StreamReader reader = new StreamReader(stream))
            {
                string xmlText = reader.ReadToEnd();
                LoadXmltResolve(xmlText);
            }
        }

        /// <summary>
        /// Loads a document from a file on disk.
        /// </summary>
        /// <param name="path">The file that contains the document.</param>
        /// <exception cref="ArgumentNullException"><paramref name="path"/> is <c>null</c>.</exception>
        public void LoadFromFile(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException($"{nameof(path)}");
            }

            // StreamReader detects a byte order mark and otherwise decodes as UTF-8. The Encoding
            // property is not used when reading.
            using (StreamReader reader = new StreamReader(path))
            {
                string xmlText = reader.ReadToEnd();
                LoadXmltResolve(xmlText);
            }
        }

        /// <summary>
        /// Saves the document to the specified stream.
        /// </summary>
        /// <param name="stream">A stream to which to save.</param>
        /// <exception cref="ArgumentNullException"><paramref name="stream"/> is <c>null</c>.</exception>
        public void Save(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException($"{nameof(stream)}");
            }

            // The tree is rebuilt from the current parts on every save, so edits made after a load
            // appear in the output and replace the parsed tree used by Verify.
            _relationships = CreateRelationshipsDocument(true);

            XmlWriterSettings settings = new XmlWriterSettings();

            settings.Encoding = Encoding;
            settings.OmitXmlDeclaration = !IncludeXmlDeclaration;
            settings.Indent = Indent;
            // Leaving CloseOutput false keeps the caller's stream open after the writer is
            // disposed, so the caller can keep writing to it or rewind it.
            settings.CloseOutput = false;

            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                _relationships.WriteTo(writer);
            }
        }

        /// <summary>
        /// Saves the document to the specified path.
        /// </summary>
        /// <param name="path">The path to which to save.</param>
        /// <exception cref="ArgumentNullException"><paramref name="path"/> is <c>null</c>.</exception>
        public void SaveAs(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException($"{nameof(path)}");
            }

            // Same rebuild as Save. Here the XmlWriter owns the file it creates and closes it when
            // disposed.
            _relationships = CreateRelationshipsDocument(true);

            XmlWriterSettings settings = new XmlWriterSettings();

            settings.Encoding = Encoding;
            settings.OmitXmlDeclaration = !IncludeXmlDeclaration;
            settings.Indent = Indent;

            using (XmlWriter writer = XmlWriter.Create(path, settings))
            {
                _relationships.Save(writer);
            }
        }

        /// <summary>
        /// Adds the given part, replacing a part with the same identity.
        /// </summary>
        /// <param name="part">The part to be added.</param>
        public void Add(WordPart part)
        {
            if (part == null)
            {
                throw new ArgumentNullException($"{nameof(part)}");
            }

            // A part counts as already present if it is equal to a stored part or shares its
            // non-null Id. The old entry is removed and the new one is appended, so a replacement
            // moves to the end of the output order.
            int index = IndexOf(part);

            if (index != -1)
            {
                this._parts.RemoveAt(index);
            }

            this._parts.Add(part);
        }

        /// <summary>
        /// Removes the given part from the document.
        /// </summary>
        /// <param name="part">The part to be removed from the document.</param>
        /// <returns><see langword="true"/> if the part was removed; otherwise, <see langword="false"/>.</returns>
        public bool Remove(WordPart part)
        {
            if (part == null)
            {
                throw new ArgumentNullException($"{nameof(part)}");
            }

            // Uses the same equality-then-Id matching as Add, so a different object carrying an
            // existing Id removes the stored part.
            int index = IndexOf(part);

            if (index == -1)
            {
                return false;
            }

            this._parts.RemoveAt(index);

            return true;
        }

        /// <summary>
        /// Gets the document as an XML string.
        /// </summary>
        /// <param name="indent">Specifies whether elements are to be indented.</param>
        /// <returns>The string that represents the document.</returns>
        public string GetXmlContent(bool indent = true)
        {
            // Rebuilding here also refreshes the tree that Verify will hash.
            _relationships = CreateRelationshipsDocument(true);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding;
            settings.Indent = indent;
            settings.OmitXmlDeclaration = !IncludeXmlDeclaration;
            StringBuilder builder = new StringBuilder();

            // A plain StringWriter reports UTF-16. This wrapper reports the configured Encoding
            // instead, so a written declaration names that encoding even though the result is a
            // .NET string.
            using (XmlWriter writer = XmlWriter.Create(new EncodedStringWriter(builder, Encoding), settings))
            {
                _relationships.Save(writer);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Gets an <see cref="IEnumerable{T}"/> of the parts.
        /// </summary>
        /// <returns>An <see cref="IEnumerable{T}"/>.</returns>
        public IEnumerable<WordPart> GetParts()
        {
            // Returns the internal list itself, not a copy, so callers see later Add and Remove
            // calls.
            return this._parts;
        }

        /// <summary>
        /// Loads the document from the specified XML string.
        /// </summary>
        /// <param name="xmlString">The XML string that contains the document.</param>
        /// <exception cref="ArgumentNullException"><paramref name="xmlString"/> is <c>null</c>.</exception>
        public void LoadFromXmlString(string xmlString)
        {
            if (xmlString == null)
            {
                throw new ArgumentNullException($"{nameof(xmlString)}");
            }

            LoadXmltResolve(xmlString);
        }

        /// <summary>
        /// Verifies the signature of the document.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the signature is valid; otherwise, <see langword="false"/>.
        /// </returns>
        public bool Verify()
        {
            // Both lookups run before the section check, so even section verification throws when
            // no root is set or no tree has been loaded or built.
            WordContent content = GetContentRoot();
            XDocument document = GetDocument();

            // A WordSection root checks itself and ignores the stored signature bytes and the
            // cached tree.
            if (content is WordSection)
            {
                return ((WordSection)content).Verify();
            }

            // Throws when the signature bytes are null or empty. The hash covers the whole cached
            // tree, including the types element that holds the signature.
            byte[] signature = GetSignature();
            DocumentDigest digest = new DocumentDigest();
            return content.VerifyHash(digest.ComputeHash(document), signature);
        }

        private void LoadXmltResolve(string input)
        {
            // The resolver routes name lookups during parsing back to this instance's
            // ObjectResolving and ContentResolving events, so handlers must be attached before a
            // load.
            WordDocumentParser parser = new WordDocumentParser(new DocumentResolver(this));

            parser.Parse(input);

            _relationships = parser.Document;
            // Any parts added before loading are dropped, and the parser's parts are copied into a
            // new list.
            _parts = new List<WordPart>(parser.Parts);

            // A root given to the constructor or through ContentRoot takes priority over the
            // parsed one.
            if (_content == null)
            {
                _content = parser.Content;
            }

            // Overwritten on every load, so a document without a signature clears bytes left from
            // an earlier load.
            _contentTypes = parser.Signature;
        }

        /// <summary>
        /// Builds the output tree: a document root that declares the ana prefix, one item element
        /// per part in list order, then an optional types element. Every caller in this file passes
        /// true.
        /// </summary>
        private XDocument CreateRelationshipsDocument(bool includeSignature)
        {
            XNamespace ana = XNamespace.Get("http://tempuri.org/");

            // The ana namespace is declared on the root so that GeneratePartElement can look it up
            // by prefix for the customInfo signType attributes.
            XDocument document = new XDocument(new object[] { new XElement("document", new XAttribute(XNamespace.Xmlns + "ana", ana)) });

            if (IncludeXmlDeclaration)
            {
                // For example, the default Encoding.Unicode gives the web name "utf-16". A null
                // Encoding gives an empty encoding value in the declaration.
                string encodingName = Encoding == null ? null : Encoding.WebName;

                if (encodingName == null)
                {
                    encodingName = string.Empty;
                }

                document.Declaration = new XDeclaration("1.0", encodingName, string.Empty);
            }

            foreach (WordPart part in _parts)
            {
                XElement element = GeneratePartElement(document, part);

                // Parts are written in list order. Because Add moves a replaced part to the end,
                // that replacement changes the output order.
                document.Root.Add(element);
            }

            if (includeSignature)
            {
                // Returns null when there is no root, when a section has no XML, or when no
                // signature bytes were loaded. In those cases the document is written without a
                // types element.
                XElement typesElement = CreateContentTypesElement();

                if (typesElement != null)
                {
                    document.Root.Add(typesElement);
                }
            }

            return (document);
        }

        /// <summary>
        /// Converts one part into an item element. Optional attributes are skipped when their
        /// values are null or whitespace, and times are formatted with WordXmlConvert.FormatDate.
        /// </summary>
        private XElement GeneratePartElement(XDocument document, WordPart part)
        {
            var itemElement = new XElement("item");

            if (!string.IsNullOrWhiteSpace(part.Id))
            {
                itemElement.Add(new XAttribute("id", part.Id));
            }

            if (part.DigestTime != null)
            {
                itemElement.Add(new XAttribute("dt", WordXmlConvert.FormatDate(part.DigestTime.Value)));
            }

            if (part.SignTime != null)
            {
                itemElement.Add(new XAttribute("st", WordXmlConvert.FormatDate(part.SignTime.Value)));
            }

            if (part.EndTime != null)
            {
                itemElement.Add(new XAttribute("et", WordXmlConvert.FormatDate(part.EndTime.Value)));
            }

            if (!string.IsNullOrWhiteSpace(part.SignType))
            {
                itemElement.Add(new XAttribute("signType", part.SignType));
            }

            foreach (string text in part.SignatureEntries)
            {
                // Each entry is stored as text and parsed here on every write. Name is always
                // written, and the other fields are written only when non-null.
                WordSignatureEntry entry = WordSignatureEntry.Parse(text);

                var entryElement = new XElement("entry");

                entryElement.Add(new XAttribute("name", entry.Name));

                if (entry.Company != null)
                    entryElement.Add(new XAttribute("company", entry.Company));

                if (entry.Type != null)
                    entryElement.Add(new XAttribute("type", entry.Type));

                if (entry.Value != null)
                    entryElement.Add(new XAttribute("value", entry.Value));

                itemElement.Add(entryElement);
            }

            if (part.DigitalPublish != null)
            {
                WordPermissions defaultUserPermission = part.DigitalPublish;

                var defaultUserPermissionXObject = new XElement("IDefaultUserPermission");

                if (!string.IsNullOrWhiteSpace(defaultUserPermission.Id))
                    defaultUserPermissionXObject.Add(new XAttribute("id", defaultUserPermission.Id));

                if (!string.IsNullOrWhiteSpace(defaultUserPermission.Name))
                    defaultUserPermissionXObject.Add(new XAttribute("name", defaultUserPermission.Name));

                if (!string.IsNullOrWhiteSpace(defaultUserPermission.From))
                    defaultUserPermissionXObject.Add(new XAttribute("from", defaultUserPermission.From));

                if (!string.IsNullOrWhiteSpace(defaultUserPermission.To))
                    defaultUserPermissionXObject.Add(new XAttribute("to", defaultUserPermission.To));

                if (!string.IsNullOrWhiteSpace(defaultUserPermission.Days))
                    defaultUserPermissionXObject.Add(new XAttribute("days", defaultUserPermission.Days));

                // Cipher bytes are base64-encoded into a child element, and only when the array is
                // non-empty.
                if (!WordXmlConvert.IsNullOrEmpty(defaultUserPermission.CipherBytes))
                    defaultUserPermissionXObject.Add(new XElement("cipherBytes", Convert.ToBase64String(defaultUserPermission.CipherBytes)));

                itemElement.Add(defaultUserPermissionXObject);
            }

            if (part.ElementProperties != null)
            {
                WordSummary userInfo = part.ElementProperties;

                var userInfoXObject = new XElement("IUserInfo");

                if (!string.IsNullOrWhiteSpace(userInfo.Id))
                    userInfoXObject.Add(new XAttribute("id", userInfo.Id));

                if (!string.IsNullOrWhiteSpace(userInfo.Name))
                    userInfoXObject.Add(new XAttribute("name", userInfo.Name));

                if (!string.IsNullOrWhiteSpace(userInfo.Company))
                    userInfoXObject.Add(new XAttribute("company", userInfo.Company));

                // Challenge is written under the attribute name "from".
                if (!string.IsNullOrWhiteSpace(userInfo.Challenge))
                    userInfoXObject.Add(new XAttribute("from", userInfo.Challenge));

                if (!string.IsNullOrWhiteSpace(userInfo.Logo))
                    userInfoXObject.Add(new XAttribute("logo", userInfo.Logo));

                if (!string.IsNullOrWhiteSpace(userInfo.TokenCipherBytes))
                    userInfoXObject.Add(new XElement("tokenCipherBytes", userInfo.TokenCipherBytes));

                itemElement.Add(userInfoXObject);
            }

            if (part.UserGroups.Count > 0)
            {
                // The container is attached before filtering, so a list whose entries are all
                // blank still produces an empty userGroupIds element.
                var userGroupIdsElement = new XElement("userGroupIds");

                itemElement.Add(userGroupIdsElement);

                foreach (var item in part.UserGroups)
                {
                    if (!string.IsNullOrWhiteSpace(item))
                        userGroupIdsElement.Add(new XElement("userGroupId", item));
                }
            }

            if (part.ExtendedCustomInfos.Count > 0)
            {
                var customInfos = new XElement("customInfos");

                // The custom infos are first written with plain attribute names into a scratch
                // element and then renamed below.
                using (XmlWriter writer = customInfos.CreateWriter())
                    WriteDescriptionCustomInfos(part.ExtendedCustomInfos, writer);

                var ns = document.Root.GetNamespaceOfPrefix("ana");

                var elements = customInfos.Elements().ToList();

                foreach (var element in elements)
                {
                    // WriteDescriptionCustomInfos always writes signType first, so index 0 is that
                    // attribute. Replacing it in place gives it the ana namespace and keeps the
                    // attribute order.
                    var attr = element.Attribute("signType");

                    var attributes = element.Attributes().ToList();

                    // The namespace comes from the root's ana prefix, so the item must be built
                    // inside a document whose root declares it.
                    attributes[0] = new XAttribute(ns + "signType", attr.Value);

                    element.ReplaceAttributes(attributes);
                }

                itemElement.Add(customInfos);
            }

            if (part.PermissionDetails.Count > 0)
            {
                var userPermissionsElement = new XElement("permissionDetails");

                foreach (var k in part.PermissionDetails)
                {
                    // Entries with a blank Name are skipped completely, even if they carry keys or
                    // a timestamp.
                    if (!string.IsNullOrWhiteSpace(k.Name))
                    {
                        var userPermissionElement = new XElement("userPermission");

                        if (!string.IsNullOrWhiteSpace(k.Id))
                            userPermissionElement.Add(new XAttribute("id", k.Id));

                        userPermissionElement.Add(new XAttribute("name", k.Name));

                        if (k.Timestamp != null)
                        {
                            userPermissionElement.Add(new XAttribute("st", WordXmlConvert.FormatDate(k.Timestamp.Value)));
                        }

                        // GrantSignatureId goes into tokenCipherBytes as text. The modulus goes
                        // into grantKeyModulus, and the exponent goes into cipherBytes, both
                        // base64-encoded.
                        if (!string.IsNullOrWhiteSpace(k.GrantSignatureId))
                            userPermissionElement.Add(new XElement("tokenCipherBytes", k.GrantSignatureId));
                        if (!WordXmlConvert.IsNullOrEmpty(k.GrantKeyModulus))
                            userPermissionElement.Add(new XElement("grantKeyModulus", Convert.ToBase64String(k.GrantKeyModulus)));
                        if (!WordXmlConvert.IsNullOrEmpty(k.GrantKeyExponent))
                            userPermissionElement.Add(new XElement("cipherBytes", Convert.ToBase64String(k.GrantKeyExponent)));

                        userPermissionsElement.Add(userPermissionElement);
                    }
                }

                // The element is added only if at least one entry survived. For example, two
                // details that both have blank names produce no permissionDetails element.
                if (userPermissionsElement.Elements().Count() > 0)
                {
                    itemElement.Add(userPermissionsElement);
                }
            }

            if (part.KeyWordProperties.Count > 0)
            {
                var propertiesElement = new XElement("properties");

                foreach (var item in part.KeyWordProperties)
                {
                    if (!string.IsNullOrWhiteSpace(item.Name))
                    {
                        var propertyElement = new XElement("property");

                        if (!string.IsNullOrWhiteSpace(item.Id))
                            propertyElement.Add(new XAttribute("id", item.Id));

                        propertyElement.Add(new XAttribute("name", item.Name));

                        // IsNullOrEmpty is used here, not the whitespace check, so a value of " "
                        // is still written as element text.
                        if (!string.IsNullOrEmpty(item.Value))
                            propertyElement.Value = item.Value;

                        propertiesElement.Add(propertyElement);
                    }
                }

                if (propertiesElement.Elements().Count() > 0)
                {
                    itemElement.Add(propertiesElement);
                }
            }

            return itemElement;
        }

        private XElement CreateContentTypesElement()
        {
            if (_content == null)
            {
                return null;
            }

            WordSection section = _content as WordSection;

            if (section != null)
            {
                // A section root supplies its own serialized XML, which is parsed and inserted as
                // is. Malformed XML makes XElement.Parse throw during saving.
                if (!string.IsNullOrEmpty(section.Xml))
                {
                    return XElement.Parse(section.Xml);
                }

                return null;
            }

            // A non-null but empty array passes this check and gives an empty signatureValue,
            // although HasContentTypes reports false for it.
            if (_contentTypes == null)
            {
                return null;
            }

            XElement elementProperties = new XElement("types");

            XElement methodElement = new XElement("method", new XAttribute("algorithm", _content.Algorithm));

            elementProperties.Add(methodElement);

            using (XmlWriter writer = elementProperties.CreateWriter())
            {
                // The root's own XML goes between the method element and the signatureValue
                // element, so the order is method, content, signature.
                WriteContent(_content, writer);
            }

            elementProperties.Add(new XElement("signatureValue", Convert.ToBase64String(_contentTypes)));

            return elementProperties;
        }

        private static void WriteContent(WordContent content, XmlWriter writer)
        {
            // A root that is not IXmlWritable adds nothing between method and signatureValue.
            IXmlWritable writable = content as IXmlWritable;

            if (writable != null)
            {
                writable.WriteContentTo(writer);
            }
        }

        private void WriteDescriptionCustomInfos(ICollection<ZalvoRoObject> infos, XmlWriter writer)
        {
            foreach (ZalvoRoObject info in infos)
            {
                writer.WriteStartElement("customInfo");
                // signType must remain the first attribute written, because GeneratePartElement
                // replaces attributes[0] assuming it is signType.
                writer.WriteAttributeString("signType", info.Name);

                if (!string.IsNullOrWhiteSpace(info.Id))
                {
                    writer.WriteAttributeString("id", info.Id);
                }

                if (info.Timestamp != null)
                {
                    writer.WriteAttributeString("st", WordXmlConvert.FormatDate(info.Timestamp.Value));
                }

                WriteCustomInfoContent(info, writer);

                writer.WriteEndElement();
            }
        }

        private void WriteCustomInfoContent(ZalvoRoObject info, XmlWriter writer)
        {
            // Objects that cannot write themselves are wrapped by XmlWritableAdapter. If that
            // wrapping also returns null, the customInfo element has only its attributes.
            IXmlWritable writable = info as IXmlWritable;

            if (writable == null)
            {
                writable = XmlWritableAdapter.Create(info);
            }

            if (writable != null)
            {
                writable.WriteContentTo(writer);
            }
        }

        /// <summary>
        /// Fires the ObjectResolving event.
        /// </summary>
        /// <param name="e">The <see cref="ObjectResolveEventArgs"/> instance containing the event data.</param>
        private void OnObjectResolving(ObjectResolveEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // cannot null it between the check and the call.
            EventHandler<ObjectResolveEventArgs> handler = this.ObjectResolving;

            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Internal bridge that lets the nested resolver raise the event, which only the declaring
        /// class can invoke.
        /// </summary>
        internal void InnerOnObjectResolving(ObjectResolveEventArgs e)
        {
            OnObjectResolving(e);
        }

        /// <summary>
        /// Fires the ContentResolving event.
        /// </summary>
        /// <param name="e">The <see cref="ContentResolveEventArgs"/> instance containing the event data.</param>
        private void OnContentResolving(ContentResolveEventArgs e)
        {
            EventHandler<ContentResolveEventArgs> handler = this.ContentResolving;

            if (handler != null)
                handler(this, e);
        }

        internal void InnerOnContentResolving(ContentResolveEventArgs e)
        {
            OnContentResolving(e);
        }

        /// <summary>
        /// Determines the index of a specific part, or of a part with the same id, in the document.
        /// </summary>
        /// <param name="part">The part to locate in the document.</param>
        /// <returns>The index of the part if found in the document; otherwise, -1.</returns>
        private int IndexOf(WordPart part)
        {
            if (part == null)
            {
                return -1;
            }

            // List.IndexOf matches with Equals first. The Id scan below runs only when that fails
            // and the part has a non-null Id.
            int index = this._parts.IndexOf(part);

            if (index != -1 || part.Id == null)
            {
                return index;
            }

            for (int i = 0; i < this._parts.Count; i++)
            {
                // Ids are compared ordinally and case-sensitively. A stored part with a null Id
                // never matches here, because the search Id is non-null.
                if (this._parts[i].Id == part.Id)
                {
                    return i;
                }
            }
            return index;
        }

        private WordContent GetContentRoot()
        {
            if (_content == null)
            {
                throw new InvalidOperationException("The document has not been loaded.");
            }

            return _content;
        }

        private byte[] GetSignature()
        {
            if (!HasContentTypes)
            {
                throw new InvalidOperationException("The document is not signed.");
            }

            return _contentTypes;
        }

        /// <summary>
        /// The tree exists only after a load or after one of the serializing methods. A freshly
        /// constructed document has none.
        /// </summary>
        private XDocument GetDocument()
        {
            if (_relationships == null)
            {
                throw new InvalidOperationException("The document has not been created.");
            }

            return _relationships;
        }

        private sealed class EncodedStringWriter : StringWriter
        {
            private readonly Encoding _encoding;

            public EncodedStringWriter(StringBuilder builder, Encoding encoding) : base(builder)
            {
                _encoding = encoding;
            }

            /// <summary>
            /// XmlWriter reads this property when writing the declaration, which is why the
            /// override is needed.
            /// </summary>
            public override Encoding Encoding
            {
                get { return _encoding; }
            }
        }

        private sealed class DocumentResolver : WordObjectResolver, IWordDocumentResolver, IWordObjectResolver, IWordContentResolver, IWordNameResolver
        {
            private ZalvoRoDocument _document;

            public DocumentResolver(ZalvoRoDocument document)
            {
                if (document == null)
                {
                    throw new ArgumentNullException($"{nameof(document)}");
                }

                _document = document;
            }

            /// <summary>
            /// The namespace is ignored, and lookup goes through the single-name Resolve.
            /// </summary>
            public ZalvoRoObject Resolve(string name, string namespaceName)
            {
                return Resolve(name);
            }

            public override ZalvoRoObject ResolveObject(string name)
            {
                // Handlers answer by setting Result. The value returned is whatever Result holds
                // after all handlers have run.
                ObjectResolveEventArgs e = new ObjectResolveEventArgs(name);
                _document.InnerOnObjectResolving(e);
                return e.Result;
            }

            public override WordContent ResolveContent(string name)
            {
                // Same event pattern as ResolveObject, but raised through the ContentResolving
                // event.
                ContentResolveEventArgs e = new ContentResolveEventArgs(name);
                _document.InnerOnContentResolving(e);
                return e.Result;
            }
        }
    }

}
