namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// An XML backed container for <see cref="Entry"/> objects that may carry a signature.
    /// </summary>
    internal sealed class EntryStore : IEntryStore, IXmlLoadable, IXmlSavable, ISignedDocument
    {
        private SignatureProvider provider;

        private List<Entry> entries;

        private byte[] signature;

        private XDocument document;

        /// <summary>
        /// Occurs when a record referenced by the loaded XML has to be resolved.
        /// </summary>
        public event EventHandler<RecordRequestEventArgs> RecordRequested;

        /// <summary>
        /// Occurs when a signature provider referenced by the loaded XML has to be resolved.
        /// </summary>
        public event EventHandler<ProviderRequestEventArgs> ProviderRequested;

        /// <summary>
        /// Gets or sets the <see cref="SignatureProvider" /> of this <b>EntryStore</b>.
        /// </summary>
        public SignatureProvider Provider { get => this.provider; set => this.provider = value; }

        /// <summary>
        /// Gets a value indicating whether this <b>EntryStore</b> carries a signature.
        /// </summary>
        public bool IsSigned => (this.signature?.Length ?? 0) > 0;

        /// <summary>
        /// Gets or sets the <see cref="T:System.Text.Encoding"/>.
        /// Default is <see cref="P:System.Text.Encoding.Unicode"/>.
        /// </summary>
        public Encoding Encoding { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to write the XML declaration or not.
        /// </summary>
        public bool IncludeXmlDeclaration { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to auto format the output or not.
        /// </summary>
        public bool Indent { get; set; }

        static EntryStore()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <b>EntryStore</b> class.
        /// </summary>
        /// <param name="provider">The <see cref="SignatureProvider" /> of this <b>EntryStore</b>.</param>
        /// <exception cref="ArgumentNullException" />
        public EntryStore(SignatureProvider provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            this.Provider = provider;
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <b>EntryStore</b> class.
        /// </summary>
        public EntryStore()
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.entries = new List<Entry>();
            this.Encoding = Encoding.Unicode;
            this.Indent = true;
        }

        /// <summary>
        /// Returns the XML of this <b>EntryStore</b>; the "compact" format writes it without indentation.
        /// </summary>
        /// <param name="format">The format of the output.</param>
        /// <exception cref="ArgumentNullException" />
        public string ToString(string format)
        {
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }

            if (!this.Indent || string.Equals(format, "compact", StringComparison.OrdinalIgnoreCase))
            {
                return this.ToXml(false);
            }

            return this.ToXml(true);
        }

        /// <summary>
        /// Loads this <b>EntryStore</b> from the specified XML.
        /// </summary>
        /// <param name="xml">The <see cref="string" /> contains the XML.</param>
        /// <exception cref="ArgumentNullException" />
        public void Parse(string xml)
        {
            if (xml == null)
            {
                throw new ArgumentNullException("xml");
            }

            this.LoadDocument(xml);
        }

        private void OnRecordRequested(RecordRequestEventArgs e)
        {
            var handler = this.RecordRequested;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void RaiseRecordRequested(RecordRequestEventArgs e)
        {
            this.OnRecordRequested(e);
        }

        private void OnProviderRequested(ProviderRequestEventArgs e)
        {
            var handler = this.ProviderRequested;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void RaiseProviderRequested(ProviderRequestEventArgs e)
        {
            this.OnProviderRequested(e);
        }

        /// <summary>
        /// Returns this <b>EntryStore</b> as XML, including its signature.
        /// </summary>
        /// <param name="indent"><see langword="true"/> to indent the output; otherwise, <see langword="false"/>.</param>
        public string ToXml(bool indent = true)
        {
            this.document = this.BuildDocument(true);

            using (var stringWriter = new StringWriterWithEncoding(new StringBuilder(), this.Encoding))
            {
                var settings = new XmlWriterSettings
                {
                    OmitXmlDeclaration = !this.IncludeXmlDeclaration,
                    Encoding = this.Encoding,
                    Indent = indent
                };

                using (var writer = XmlWriter.Create(stringWriter, settings))
                {
                    this.document.Save(writer);
                }

                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Gets all entries in this <b>EntryStore</b>.
        /// </summary>
        /// <returns>All entries in this <b>EntryStore</b>.</returns>
        public IEnumerable<Entry> GetEntries()
        {
            return this.entries;
        }

        /// <summary>
        /// Loads this <b>EntryStore</b> from the specified <see cref="string" />.
        /// </summary>
        /// <param name="input">The <see cref="string" /> contains the XML.</param>
        /// <exception cref="ArgumentNullException" />
        public void LoadFromString(string input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            this.LoadDocument(input);
        }

        /// <summary>
        /// Loads this <b>EntryStore</b> from the specified <see cref="Stream" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="input" /> is <see langword="null"/>.</exception>
        /// <param name="input">The <see cref="Stream" /> contains the XML.</param>
        public void LoadFromStream(Stream input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            using (var reader = new StreamReader(input))
            {
                var content = reader.ReadToEnd();

                this.LoadDocument(content);
            }
        }

        /// <summary>
        /// Loads this <b>EntryStore</b> from the specified file path.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="filePath" /> is <see langword="null"/>.</exception>
        /// <param name="filePath">The file path where contains the XML.</param>
        public void LoadFile(string filePath)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException("filePath");
            }

            using (var reader = new StreamReader(filePath))
            {
                var content = reader.ReadToEnd();

                this.LoadDocument(content);
            }
        }

        /// <summary>
        /// Saves this <b>EntryStore</b> to the specified stream, including its signature.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="output" /> is <see langword="null"/>.</exception>
        /// <param name="output">A stream to write.</param>
        public void SaveToStream(Stream output)
        {
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            this.document = this.BuildDocument(true);

            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = !this.IncludeXmlDeclaration,
                Encoding = this.Encoding,
                Indent = this.Indent,
                CloseOutput = false
            };

            using (var writer = XmlWriter.Create(output, settings))
            {
                this.document.WriteTo(writer);
            }
        }

        /// <summary>
        /// Saves this <b>EntryStore</b> to the specified file path, including its signature.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="filePath" /> is <see langword="null"/>.</exception>
        /// <param name="filePath">The file path where to writing to.</param>
        public void SaveToFile(string filePath)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException("filePath");
            }

            this.document = this.BuildDocument(true);

            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = !this.IncludeXmlDeclaration,
                Encoding = this.Encoding,
                Indent = this.Indent
            };

            using (var writer = XmlWriter.Create(filePath, settings))
            {
                this.document.Save(writer);
            }
        }

        /// <summary>
        /// Adds the specified <see cref="Entry" />.
        /// If there already is an <see cref="Entry"/> with the same <see cref="Entry.Id"/>, the previous one will be removed.
        /// </summary>
        /// <param name="entry">An <see cref="Entry" /> waiting to add.</param>
        /// <exception cref="ArgumentNullException" />
        public void AddEntry(Entry entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            var index = this.GetEntryIndex(entry);

            if (index != -1)
            {
                this.entries.RemoveAt(index);
            }

            this.entries.Add(entry);
        }

        /// <summary>
        /// Removes a specified <see cref="Entry" />.
        /// </summary>
        /// <param name="entry">An <see cref="Entry" /> waiting to remove.</param>
        /// <returns><see langword="true"/> if <paramref name="entry"/> was successfully removed from this <b>EntryStore</b>; otherwise, <see langword="false"/>.</returns>
        /// <exception cref="ArgumentNullException" />
        public bool RemoveEntry(Entry entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            var index = this.GetEntryIndex(entry);

            if (index == -1)
            {
                return false;
            }

            this.entries.RemoveAt(index);

            return true;
        }

        /// <summary>
        /// Verifies the signature of the last loaded or written document with the <see cref="Provider"/>.
        /// </summary>
        /// <returns><see langword="true"/> if the signature is valid; otherwise, <see langword="false"/>.</returns>
        public bool VerifySignature()
        {
            var provider = this.GetProvider();
            var document = this.GetDocument();

            if (provider is ExternalSignatureProvider externalProvider)
            {
                return externalProvider.Verify();
            }

            var signature = this.GetSignature();
            var canonicalizer = new DocumentCanonicalizer();

            return provider.Verify(canonicalizer.Canonicalize(document), signature);
        }

        private XElement BuildSignatureElement()
        {
            if (this.provider == null)
            {
                return null;
            }

            if (this.provider is ExternalSignatureProvider externalProvider)
            {
                if (string.IsNullOrEmpty(externalProvider.Xml))
                {
                    return null;
                }

                return XElement.Parse(externalProvider.Xml);
            }

            if (this.signature == null)
            {
                return null;
            }

            var element = new XElement("encrypted-organisations");
            var providerElement = new XElement("signer", new XAttribute("type", this.provider.ProviderName));

            element.Add(providerElement);

            using (var writer = element.CreateWriter())
            {
                WriteProvider(this.provider, writer);
            }

            element.Add(new XElement("encrypted-session-key", Convert.ToBase64String(this.signature)));

            return element;
        }

        private static void WriteProvider(SignatureProvider provider, XmlWriter xmlWriter)
        {
            if (provider is IXmlWritable writable)
            {
                writable.WriteXml(xmlWriter);
            }
        }

        /// <summary>
        /// Builds a <see cref="T:System.Xml.Linq.XDocument"/> from this <b>EntryStore</b>
        /// </summary>
        /// <param name="includeSignature">If set to <see langword="true"/>, the signature is added to the document.</param>
        /// <returns>A <see cref="T:System.Xml.Linq.XDocument"/> object with/out the signature.</returns>
        private XDocument BuildDocument(bool includeSignature)
        {
            var namespace2 = XNamespace.Get("http://api.xero.com/publicprivate/1.0");
            var xDocument = new XDocument(new XElement("private-app_1_0", new XAttribute(XNamespace.Xmlns + "pub", namespace2)));

            if (this.IncludeXmlDeclaration)
            {
                var text = this.Encoding?.WebName ?? string.Empty;

                xDocument.Declaration = new XDeclaration("1.0", text, string.Empty);
            }

            foreach (var item in this.entries)
            {
                xDocument.Root.Add(this.BuildEntry(xDocument, item));
            }

            if (!includeSignature)
            {
                return xDocument;
            }

            var xElement = this.BuildSignatureElement();

            if (xElement != null)
            {
                xDocument.Root.Add(xElement);
            }

            return xDocument;
        }

        private XElement BuildEntry(XDocument document, Entry entry)
        {
            var element = new XElement("xero");

            if (!string.IsNullOrWhiteSpace(entry.Id))
            {
                element.Add(new XAttribute("public-key", entry.Id));
            }

            if (entry.CreatedAt.HasValue)
            {
                element.Add(new XAttribute("access-token-expiry-time", XmlFormat.FormatDate(entry.CreatedAt.Value)));
            }

            if (entry.ModifiedAt.HasValue)
            {
                element.Add(new XAttribute("request-token-expiry-time", XmlFormat.FormatDate(entry.ModifiedAt.Value)));
            }

            if (entry.ExpiresAt.HasValue)
            {
                element.Add(new XAttribute("session-expiry-time", XmlFormat.FormatDate(entry.ExpiresAt.Value)));
            }

            if (!string.IsNullOrWhiteSpace(entry.Name))
            {
                element.Add(new XAttribute("name", entry.Name));
            }

            foreach (var value in entry.AccessTokens)
            {
                var token = AccessToken.Parse(value);
                var element2 = new XElement("access-token");

                element2.Add(new XAttribute("key", token.Name));

                if (token.Token != null)
                {
                    element2.Add(new XAttribute("token", token.Token));
                }

                if (token.Secret != null)
                {
                    element2.Add(new XAttribute("token-secret", token.Secret));
                }

                if (token.SessionHandle != null)
                {
                    element2.Add(new XAttribute("session-handle", token.SessionHandle));
                }

                element.Add(element2);
            }

            if (entry.OAuth2Token != null)
            {
                var oAuth2Token = entry.OAuth2Token;
                var oAuth2TokenElement = new XElement("oauth2-token");

                if (!string.IsNullOrWhiteSpace(oAuth2Token.Id))
                {
                    oAuth2TokenElement.Add(new XAttribute("public-key", oAuth2Token.Id));
                }

                if (!string.IsNullOrWhiteSpace(oAuth2Token.Name))
                {
                    oAuth2TokenElement.Add(new XAttribute("key", oAuth2Token.Name));
                }

                if (!string.IsNullOrWhiteSpace(oAuth2Token.RefreshToken))
                {
                    oAuth2TokenElement.Add(new XAttribute("refresh-token", oAuth2Token.RefreshToken));
                }

                if (!string.IsNullOrWhiteSpace(oAuth2Token.ExpiresAt))
                {
                    oAuth2TokenElement.Add(new XAttribute("expires-at", oAuth2Token.ExpiresAt));
                }

                if (!string.IsNullOrWhiteSpace(oAuth2Token.ExpiresIn))
                {
                    oAuth2TokenElement.Add(new XAttribute("expires-in", oAuth2Token.ExpiresIn));
                }

                if (!XmlFormat.IsNullOrEmpty(oAuth2Token.Scopes))
                {
                    oAuth2TokenElement.Add(new XElement("scopes", Convert.ToBase64String(oAuth2Token.Scopes)));
                }

                element.Add(oAuth2TokenElement);
            }

            if (entry.Session != null)
            {
                var session = entry.Session;
                var sessionElement = new XElement("session");

                if (!string.IsNullOrWhiteSpace(session.Id))
                {
                    sessionElement.Add(new XAttribute("public-key", session.Id));
                }

                if (!string.IsNullOrWhiteSpace(session.Name))
                {
                    sessionElement.Add(new XAttribute("key", session.Name));
                }

                if (!string.IsNullOrWhiteSpace(session.Token))
                {
                    sessionElement.Add(new XAttribute("token", session.Token));
                }

                if (!string.IsNullOrWhiteSpace(session.RefreshToken))
                {
                    sessionElement.Add(new XAttribute("refresh-token", session.RefreshToken));
                }

                if (!string.IsNullOrWhiteSpace(session.TickerId))
                {
                    sessionElement.Add(new XAttribute("ticker-id", session.TickerId));
                }

                if (!string.IsNullOrWhiteSpace(session.Guid))
                {
                    sessionElement.Add(new XElement("guid", session.Guid));
                }

                element.Add(sessionElement);
            }

            if (entry.Mappings.Count > 0)
            {
                var mappingElement = new XElement("mapping");

                element.Add(mappingElement);

                foreach (var mapping in entry.Mappings)
                {
                    if (!string.IsNullOrWhiteSpace(mapping))
                    {
                        mappingElement.Add(new XElement("map", mapping));
                    }
                }
            }

            if (entry.Properties.Count > 0)
            {
                var propertiesElement = new XElement("properties");

                using (var writer = propertiesElement.CreateWriter())
                {
                    foreach (var property in entry.Properties)
                    {
                        writer.WriteStartElement("property");
                        writer.WriteAttributeString("name", property.Name);

                        if (!string.IsNullOrWhiteSpace(property.Id))
                        {
                            writer.WriteAttributeString("public-key", property.Id);
                        }

                        if (property.Timestamp.HasValue)
                        {
                            writer.WriteAttributeString("request-token-expiry-time", XmlFormat.FormatDate(property.Timestamp.Value));
                        }

                        this.WriteRecord(property, writer);
                        writer.WriteEndElement();
                    }
                }

                var namespace2 = document.Root.GetNamespaceOfPrefix("pub");

                foreach (var propertyElement in propertiesElement.Elements())
                {
                    var nameAttribute = propertyElement.Attribute("name");
                    var attributes = propertyElement.Attributes().ToList();

                    attributes[0] = new XAttribute(namespace2 + "name", nameAttribute.Value);
                    propertyElement.ReplaceAttributes(attributes);
                }

                element.Add(propertiesElement);
            }

            if (entry.BinaryRecords.Count > 0)
            {
                var arrayElement = new XElement("array");

                foreach (var record in entry.BinaryRecords)
                {
                    if (string.IsNullOrWhiteSpace(record.Name))
                    {
                        continue;
                    }

                    var itemElement = new XElement("map-item");

                    if (!string.IsNullOrWhiteSpace(record.Id))
                    {
                        itemElement.Add(new XAttribute("public-key", record.Id));
                    }

                    itemElement.Add(new XAttribute("key", record.Name));

                    if (record.Timestamp.HasValue)
                    {
                        itemElement.Add(new XAttribute("request-token-expiry-time", XmlFormat.FormatDate(record.Timestamp.Value)));
                    }

                    if (!string.IsNullOrWhiteSpace(record.Guid))
                    {
                        itemElement.Add(new XElement("guid", record.Guid));
                    }

                    if (!XmlFormat.IsNullOrEmpty(record.Content))
                    {
                        itemElement.Add(new XElement("value", Convert.ToBase64String(record.Content)));
                    }

                    if (!XmlFormat.IsNullOrEmpty(record.Scopes))
                    {
                        itemElement.Add(new XElement("scopes", Convert.ToBase64String(record.Scopes)));
                    }

                    arrayElement.Add(itemElement);
                }

                if (arrayElement.Elements().Count() > 0)
                {
                    element.Add(arrayElement);
                }
            }

            if (entry.TextRecords.Count > 0)
            {
                var settingsElement = new XElement("settings");

                foreach (var record in entry.TextRecords)
                {
                    if (string.IsNullOrWhiteSpace(record.Name))
                    {
                        continue;
                    }

                    var settingElement = new XElement("setting");

                    if (!string.IsNullOrWhiteSpace(record.Id))
                    {
                        settingElement.Add(new XAttribute("public-key", record.Id));
                    }

                    settingElement.Add(new XAttribute("key", record.Name));

                    if (!string.IsNullOrEmpty(record.Value))
                    {
                        settingElement.Value = record.Value;
                    }

                    settingsElement.Add(settingElement);
                }

                if (settingsElement.Elements().Count() > 0)
                {
                    element.Add(settingsElement);
                }
            }

            return element;
        }

        private void WriteRecord(Record record, XmlWriter xmlWriter)
        {
            var writable = record as IXmlWritable;

            if (writable == null)
            {
                writable = XmlWritables.From(record);
            }

            if (writable != null)
            {
                writable.WriteXml(xmlWriter);
            }
        }

        private void LoadDocument(string input)
        {
            var reader = new EntryStoreReader(new StoreResolver(this));

            reader.Read(input);

            this.document = reader.Document;

            this.entries = new List<Entry>(reader.Entries);

            if (this.provider == null)
            {
                this.provider = reader.Provider;
            }

            this.signature = reader.Signature;
        }

        private int GetEntryIndex(Entry entry)
        {
            if (entry == null)
            {
                return -1;
            }

            var index = this.entries.IndexOf(entry);

            if (index != -1 || entry.Id == null)
            {
                return index;
            }

            for (var i = 0; i < this.entries.Count; i++)
            {
                if (this.entries[i].Id == entry.Id)
                {
                    return i;
                }
            }

            return index;
        }

        private SignatureProvider GetProvider()
        {
            if (this.provider == null)
            {
                throw new InvalidOperationException("This method cannot be called when xeroApp is null.");
            }

            return this.provider;
        }

        private byte[] GetSignature()
        {
            if (!this.IsSigned)
            {
                throw new InvalidOperationException("This method cannot be called when encryptedKeyData is null or empty.");
            }

            return this.signature;
        }

        private XDocument GetDocument()
        {
            if (this.document == null)
            {
                throw new InvalidOperationException("This method cannot be called when document is null.");
            }

            return this.document;
        }

        private sealed class StringWriterWithEncoding : StringWriter
        {
            private readonly Encoding encoding;

            public StringWriterWithEncoding(StringBuilder builder, Encoding withEncoding)
                : base(builder)
            {
                this.encoding = withEncoding;
            }

            /// <summary>
            /// Gets an <see cref="T:System.Text.Encoding"/> in which the output is written.
            /// </summary>
            /// <returns>
            /// The Encoding in which the output is written.
            /// </returns>
            public override Encoding Encoding => this.encoding;
        }

        private sealed class StoreResolver : RecordResolver, IStoreResolver, IProviderResolver, IRecordResolver, IResolver
        {
            private EntryStore _parent;

            /// <summary>
            /// Initializes a new instance of the <b>StoreResolver</b> class with the specified <see cref="EntryStore"/>.
            /// </summary>
            /// <param name="parent">A <see cref="EntryStore"/> that owns this <b>StoreResolver</b>.</param>
            public StoreResolver(EntryStore parent)
            {
                if (parent == null)
                {
                    throw new ArgumentNullException("parent");
                }

                _parent = parent;
            }

            public Record Resolve(string name, string type)
            {
                return this.Resolve(name);
            }

            /// <summary>
            /// Resolves a <see cref="Record"/> by raising <see cref="EntryStore.RecordRequested"/>.
            /// </summary>
            /// <param name="name">The name of the record.</param>
            public override Record ResolveRecord(string name)
            {
                var args = new RecordRequestEventArgs(name);
                _parent.RaiseRecordRequested(args);
                return args.Record;
            }

            /// <summary>
            /// Resolves a <see cref="SignatureProvider"/> by raising <see cref="EntryStore.ProviderRequested"/>.
            /// </summary>
            /// <param name="name">The name of the provider.</param>
            public override SignatureProvider ResolveProvider(string name)
            {
                var args = new ProviderRequestEventArgs(name);
                _parent.RaiseProviderRequested(args);
                return args.Provider;
            }
        }
    }
}
