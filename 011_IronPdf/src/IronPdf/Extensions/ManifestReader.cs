/*
 * Turns a manifest XML string into a list of entries plus an optional body and binary payload.
 * Load parses the text and stores the parsed document, then ReadDocument rebuilds the entry list
 * and picks the body path. Each entry is read field by field from its element, and the injected
 * item factory creates references, files, components and custom bodies by id or type name. Body,
 * payload and entries are shared fields that each Load overwrites, so one reader holds the result
 * of only its latest successful or partial Load.
 */
namespace IronPdf.Extensions
{
   /// <summary>
   /// Parses a manifest XML string into entries, an optional body and an optional payload. Each
   /// Load replaces the entries; body and payload are cleared when the new document has no body
   /// element.
   /// </summary>
   internal sealed class ManifestReader : IManifestReader
   {
      /// <summary>
      /// Set only by ReadDocument's body paths: a StandardManifestBody for the standard namespace,
      /// or a factory-created body otherwise; null when no body element exists.
      /// </summary>
      private IManifestBody body;
      /// <summary>
      /// Required by the constructor and used for every reference, file, component and custom body
      /// the reader builds.
      /// </summary>
      private IManifestItemFactory itemFactory;
      /// <summary>
      /// Created once in the constructor and cleared, not replaced, on each Load, so the list
      /// returned by Entries is the same live object across loads.
      /// </summary>
      private System.Collections.Generic.List<IManifestEntry> entries;
      private byte[] payload;
      /// <summary>
      /// Holds the parsed tree of the last Load whose XML parsed, even if reading its entries or
      /// body then threw.
      /// </summary>
      private System.Xml.Linq.XDocument document;
      public IManifestBody Body
      {
         get
         {
            return body;
         }
      }
      public byte[] Payload
      {
         get
         {
            return payload;
         }
      }
      public System.Xml.Linq.XDocument Document
      {
         get
         {
            return document;
         }
      }
      /// <summary>
      /// The factory is mandatory because every reference, file, component and custom body is built
      /// through it.
      /// </summary>
      public ManifestReader(IManifestItemFactory factory)
      {
         if (factory == null)
         {
            throw new System.ArgumentNullException(StringDecoder.Decode(EncodedStrings.Get(100647), StringKeys.Get(1932)));
         }
         entries = new System.Collections.Generic.List<IManifestEntry>();
         itemFactory = factory;
      }
      public System.Collections.Generic.IList<IManifestEntry> Entries
      {
         get
         {
            return entries;
         }
      }
      /// <summary>
      /// Explicit interface view over the same list as Entries, so both show identical contents.
      /// </summary>
      System.Collections.Generic.IEnumerable<IManifestEntry> IManifestReader.AllEntries
      {
         get
         {
            return entries;
         }
      }
      /// <summary>
      /// Parses the whole string at once; any exception other than ManifestFormatException,
      /// including parse errors and the InvalidOperationException and NotSupportedException thrown
      /// by the read helpers, is passed through ManifestErrors.Translator before leaving this
      /// method.
      /// </summary>
      public void Load(string xml)
      {
         if (xml == null)
         {
            throw new System.ArgumentNullException(StringDecoder.Decode(EncodedStrings.Get(102109), StringKeys.Get(1933)));
         }
         try
         {
            System.Xml.Linq.XDocument parsed = System.Xml.Linq.XDocument.Parse(xml, System.Xml.Linq.LoadOptions.None);
            // Stored before reading, so Document already reflects this XML when a later step
            // fails.
            document = parsed;
            // The raw text is passed along because each entry keeps the full source string.
            ReadDocument(parsed, xml);
         }
         catch (System.Exception ex)
         {
            if (ex is ManifestFormatException)
            {
               throw;
            }
            throw ManifestErrors.Translator.Translate(ex);
         }
      }
      /// <summary>
      /// Entries are rebuilt first, then the body is chosen; if an entry throws, the list keeps
      /// only the entries read before it and body and payload keep their previous values.
      /// </summary>
      private void ReadDocument(System.Xml.Linq.XDocument doc, string source)
      {
         entries.Clear();
         // Descendants matches elements at any depth, not only children of the root, so nested
         // matching elements each become their own entry in document order.
         foreach (System.Xml.Linq.XElement element in doc.Descendants(StringDecoder.Decode(EncodedStrings.Get(102140), StringKeys.Get(1354))))
         {
            entries.Add(ReadEntry(element, source));
         }
         // A document without a root element or without a body element stops here, clearing body
         // and payload.
         System.Xml.Linq.XElement bodyElement = FindBodyElement(doc.Root);
         if (bodyElement == null)
         {
            body = null;
            payload = null;
            return;
         }
         // A body element in the standard namespace takes the standard path; one found by its
         // unqualified name normally has a different namespace and goes to the custom path.
         if (bodyElement.Name.NamespaceName == StandardManifestBody.Namespace)
         {
            ReadStandardBody(doc);
            return;
         }
         ReadCustomBody(bodyElement);
      }
      /// <summary>
      /// Each entry gets the complete source XML, not just its own element, so all entries from one
      /// Load share the same string.
      /// </summary>
      private ManifestEntry ReadEntry(System.Xml.Linq.XElement element, string source)
      {
         ManifestEntry entry = new ManifestEntry(source);
         entry.CreatedOn = ReadDate(element, StringDecoder.Decode(EncodedStrings.Get(102122), StringKeys.Get(1934)));
         entry.Id = XmlValueReader.ReadString(element, StringDecoder.Decode(EncodedStrings.Get(102030), StringKeys.Get(824)));
         entry.ModifiedOn = ReadDate(element, StringDecoder.Decode(EncodedStrings.Get(102069), StringKeys.Get(1935)));
         // The product, publisher and collection readers each return without change when their
         // element is absent, leaving the entry's defaults.
         ReadProduct(element, entry);
         ReadComponents(element, entry.Components);
         ReadReferences(element, entry.References);
         ReadTags(element, entry.Tags);
         ReadDependencies(element, entry.Dependencies);
         ReadFiles(element, entry.Files);
         entry.ExpiresOn = ReadDate(element, StringDecoder.Decode(EncodedStrings.Get(101972), StringKeys.Get(206)));
         ReadPublisher(element, entry);
         entry.Title = XmlValueReader.ReadString(element, StringDecoder.Decode(EncodedStrings.Get(101984), StringKeys.Get(1936)));
         return entry;
      }
      /// <summary>
      /// Only a direct child element is considered; without it Product is not assigned.
      /// </summary>
      private void ReadProduct(System.Xml.Linq.XElement element, ManifestEntry entry)
      {
         System.Xml.Linq.XElement productElement = element.Element(StringDecoder.Decode(EncodedStrings.Get(101909), StringKeys.Get(717)));
         if (productElement == null)
         {
            return;
         }
         ProductInfo product = new ProductInfo();
         product.Vendor = XmlValueReader.ReadString(productElement, StringDecoder.Decode(EncodedStrings.Get(101902), StringKeys.Get(1937)));
         product.Version = XmlValueReader.ReadString(productElement, StringDecoder.Decode(EncodedStrings.Get(101928), StringKeys.Get(425)));
         product.Url = XmlValueReader.ReadString(productElement, StringDecoder.Decode(EncodedStrings.Get(102354), StringKeys.Get(1938)));
         product.Build = XmlValueReader.ReadNumber(productElement, StringDecoder.Decode(EncodedStrings.Get(102344), StringKeys.Get(1939)));
         product.Description = XmlValueReader.ReadString(productElement, StringDecoder.Decode(EncodedStrings.Get(102397), StringKeys.Get(1232)));
         product.Name = XmlValueReader.ReadString(productElement, StringDecoder.Decode(EncodedStrings.Get(102372), StringKeys.Get(1940)));
         entry.Product = product;
      }
      private void ReadPublisher(System.Xml.Linq.XElement element, ManifestEntry entry)
      {
         System.Xml.Linq.XElement publisherElement = element.Element(StringDecoder.Decode(EncodedStrings.Get(102377), StringKeys.Get(1941)));
         if (publisherElement == null)
         {
            return;
         }
         PublisherInfo publisher = new PublisherInfo();
         publisher.Email = XmlValueReader.ReadString(publisherElement, StringDecoder.Decode(EncodedStrings.Get(102279), StringKeys.Get(1942)));
         publisher.IsVerified = XmlValueReader.ReadFlag(publisherElement, StringDecoder.Decode(EncodedStrings.Get(102281), StringKeys.Get(1943)));
         publisher.Website = XmlValueReader.ReadString(publisherElement, StringDecoder.Decode(EncodedStrings.Get(102315), StringKeys.Get(1944)));
         publisher.Name = XmlValueReader.ReadString(publisherElement, StringDecoder.Decode(EncodedStrings.Get(102226), StringKeys.Get(1945)));
         publisher.Company = XmlValueReader.ReadString(publisherElement, StringDecoder.Decode(EncodedStrings.Get(102215), StringKeys.Get(1776)));
         publisher.Country = XmlValueReader.ReadString(publisherElement, StringDecoder.Decode(EncodedStrings.Get(102267), StringKeys.Get(1946)));
         entry.Publisher = publisher;
      }
      /// <summary>
      /// Thin wrapper so entry dates go through the same reader as component and file dates.
      /// </summary>
      private System.Nullable<System.DateTime> ReadDate(System.Xml.Linq.XElement element, string name)
      {
         return XmlValueReader.ReadDate(element, name);
      }
      /// <summary>
      /// Searches all descendants, so dependency elements nested deeper inside the entry are also
      /// collected; each is flattened to its ToString form before being added.
      /// </summary>
      private void ReadDependencies(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<string> dependencies)
      {
         foreach (System.Xml.Linq.XElement dependencyElement in element.Descendants(StringDecoder.Decode(EncodedStrings.Get(102161), StringKeys.Get(1947))))
         {
            DependencyReference dependency = new DependencyReference();
            dependency.Group = XmlValueReader.ReadString(dependencyElement, StringDecoder.Decode(EncodedStrings.Get(102154), StringKeys.Get(1948)));
            dependency.Range = XmlValueReader.ReadString(dependencyElement, StringDecoder.Decode(EncodedStrings.Get(102207), StringKeys.Get(1913)));
            dependency.Name = XmlValueReader.ReadString(dependencyElement, StringDecoder.Decode(EncodedStrings.Get(101570), StringKeys.Get(1949)));
            dependency.Version = XmlValueReader.ReadString(dependencyElement, StringDecoder.Decode(EncodedStrings.Get(101624), StringKeys.Get(1950)));
            dependencies.Add(dependency.ToString());
         }
      }
      /// <summary>
      /// Only direct children of the tags element are read, and each child's text content becomes
      /// one tag regardless of the child's name.
      /// </summary>
      private void ReadTags(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<string> tags)
      {
         System.Xml.Linq.XElement tagsElement = element.Element(StringDecoder.Decode(EncodedStrings.Get(101526), StringKeys.Get(1951)));
         if (tagsElement == null)
         {
            return;
         }
         foreach (System.Xml.Linq.XElement tagElement in tagsElement.Elements())
         {
            if (tagElement.Value != null)
            {
               tags.Add(tagElement.Value);
            }
         }
      }
      /// <summary>
      /// Components are searched at any depth under the components element; the date and label are
      /// applied after the factory-created component has already loaded its own XML, so these two
      /// values override anything it set.
      /// </summary>
      private void ReadComponents(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<ManifestComponent> components)
      {
         System.Xml.Linq.XElement componentsElement = element.Element(StringDecoder.Decode(EncodedStrings.Get(101557), StringKeys.Get(1952)));
         if (componentsElement == null)
         {
            return;
         }
         foreach (System.Xml.Linq.XElement componentElement in componentsElement.Descendants(StringDecoder.Decode(EncodedStrings.Get(101458), StringKeys.Get(1953))))
         {
            ManifestComponent component = ReadComponent(componentElement);
            if (component == null)
            {
               continue;
            }
            component.Date = XmlValueReader.ReadDate(componentElement, StringDecoder.Decode(EncodedStrings.Get(101500), StringKeys.Get(1954)));
            component.Label = XmlValueReader.ReadString(componentElement, StringDecoder.Decode(EncodedStrings.Get(101395), StringKeys.Get(869)));
            components.Add(component);
         }
      }
      /// <summary>
      /// Every direct child is treated as a reference whatever its name; an id that is missing or
      /// empty aborts the whole Load.
      /// </summary>
      private void ReadReferences(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<ManifestReference> references)
      {
         System.Xml.Linq.XElement referencesElement = element.Element(StringDecoder.Decode(EncodedStrings.Get(101402), StringKeys.Get(1955)));
         if (referencesElement == null)
         {
            return;
         }
         foreach (System.Xml.Linq.XElement referenceElement in referencesElement.Elements())
         {
            string id = XmlValueReader.ReadString(referenceElement, StringDecoder.Decode(EncodedStrings.Get(101429), StringKeys.Get(1265)));
            if (string.IsNullOrEmpty(id))
            {
               throw new System.InvalidOperationException(StringDecoder.Decode(EncodedStrings.Get(101434), StringKeys.Get(1956)));
            }
            // The factory builds the reference from its id; the element's text content then
            // becomes its Value.
            ManifestReference reference = itemFactory.CreateReference(id);
            reference.Label = XmlValueReader.ReadString(referenceElement, StringDecoder.Decode(EncodedStrings.Get(101870), StringKeys.Get(1957)));
            reference.Value = referenceElement.Value;
            references.Add(reference);
         }
      }
      /// <summary>
      /// Every direct child is a file entry; a missing or empty id aborts the whole Load.
      /// </summary>
      private void ReadFiles(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<ManifestFile> files)
      {
         System.Xml.Linq.XElement filesElement = element.Element(StringDecoder.Decode(EncodedStrings.Get(101781), StringKeys.Get(231)));
         if (filesElement == null)
         {
            return;
         }
         foreach (System.Xml.Linq.XElement fileElement in filesElement.Elements())
         {
            string id = XmlValueReader.ReadString(fileElement, StringDecoder.Decode(EncodedStrings.Get(101774), StringKeys.Get(1958)));
            if (string.IsNullOrEmpty(id))
            {
               throw new System.InvalidOperationException(StringDecoder.Decode(EncodedStrings.Get(101811), StringKeys.Get(1959)));
            }
            ManifestFile file = itemFactory.CreateFile(id);
            // Size and offset use the numeric reader and compression the flag reader, so their
            // parsing rules come from XmlValueReader.
            file.Size = XmlValueReader.ReadNumber(fileElement, StringDecoder.Decode(EncodedStrings.Get(101741), StringKeys.Get(1960)));
            file.IsCompressed = XmlValueReader.ReadFlag(fileElement, StringDecoder.Decode(EncodedStrings.Get(101655), StringKeys.Get(1961)));
            file.Date = XmlValueReader.ReadDate(fileElement, StringDecoder.Decode(EncodedStrings.Get(101681), StringKeys.Get(1019)));
            file.Offset = XmlValueReader.ReadNumber(fileElement, StringDecoder.Decode(EncodedStrings.Get(99024), StringKeys.Get(1962)));
            file.Label = XmlValueReader.ReadString(fileElement, StringDecoder.Decode(EncodedStrings.Get(99013), StringKeys.Get(1963)));
            files.Add(file);
         }
      }
      /// <summary>
      /// Needs a type attribute in a specific namespace; without it a ManifestFormatException is
      /// thrown, which Load rethrows unchanged.
      /// </summary>
      private ManifestComponent ReadComponent(System.Xml.Linq.XElement element)
      {
         System.Xml.Linq.XAttribute typeAttribute = element.Attribute(System.Xml.Linq.XName.Get(StringDecoder.Decode(EncodedStrings.Get(99020), StringKeys.Get(1964)), StringDecoder.Decode(EncodedStrings.Get(99057), StringKeys.Get(1135))));
         if (typeAttribute == null)
         {
            throw new ManifestFormatException(ManifestErrorCode.MissingTypeAttribute);
         }
         string typeName = typeAttribute.Value;
         // The factory receives both the type name and the element's serialized XML, and a null
         // result is reported with the type name in the message.
         ManifestComponent component = itemFactory.CreateComponent(typeName, element.ToString());
         if (component == null)
         {
            throw new ManifestFormatException(string.Format(StringDecoder.Decode(EncodedStrings.Get(98933), StringKeys.Get(1965)), typeName));
         }
         // Components that do not implement IXmlLoadable get an adapter; if LoadableAdapters.Wrap
         // returns null the component is returned without loading its XML.
         IXmlLoadable loadable = component as IXmlLoadable;
         if (loadable == null)
         {
            loadable = LoadableAdapters.Wrap(component);
         }
         if (loadable != null)
         {
            // A fresh reader over just this element is created and disposed per component.
            using (System.Xml.XmlReader reader = element.CreateReader())
            {
               loadable.LoadXml(reader);
            }
         }
         return component;
      }
      /// <summary>
      /// Public and static so callers can locate a body element without a reader instance; it looks
      /// only at direct children of the given element.
      /// </summary>
      public static System.Xml.Linq.XElement FindBodyElement(System.Xml.Linq.XElement element)
      {
         if (element == null)
         {
            return null;
         }
         // The unqualified name is tried first, and the same local name in the standard namespace
         // only when that fails, so an unqualified body element wins when both exist.
         System.Xml.Linq.XElement found = element.Element(StringDecoder.Decode(EncodedStrings.Get(98856), StringKeys.Get(1966)));
         if (found == null)
         {
            found = element.Element(System.Xml.Linq.XName.Get(StringDecoder.Decode(EncodedStrings.Get(98856), StringKeys.Get(1966)), StandardManifestBody.Namespace));
         }
         return found;
      }
      /// <summary>
      /// The whole document is serialized and handed to StandardManifestBody.Parse, which supplies
      /// both the body and the payload bytes.
      /// </summary>
      private void ReadStandardBody(System.Xml.Linq.XDocument doc)
      {
         StandardManifestBody standard = StandardManifestBody.Parse(doc.ToString());
         payload = standard.Data;
         body = standard;
      }
      /// <summary>
      /// When the type element is missing this returns without touching body or payload, so the
      /// values from a previous Load remain.
      /// </summary>
      private void ReadCustomBody(System.Xml.Linq.XElement bodyElement)
      {
         System.Xml.Linq.XElement typeElement = bodyElement.Element(StringDecoder.Decode(EncodedStrings.Get(99276), StringKeys.Get(1967)));
         if (typeElement == null)
         {
            return;
         }
         // A type element without a readable type name fails with a ManifestFormatException rather
         // than falling through.
         string typeName = XmlValueReader.ReadString(typeElement, StringDecoder.Decode(EncodedStrings.Get(99296), StringKeys.Get(1968)));
         if (typeName == null)
         {
            throw new ManifestFormatException(StringDecoder.Decode(EncodedStrings.Get(99221), StringKeys.Get(1969)));
         }
         // The factory decides which type names are supported; a null result becomes a
         // NotSupportedException naming the type.
         IManifestBody created = CreateBody(typeName);
         if (created == null)
         {
            throw new System.NotSupportedException(string.Format(StringDecoder.Decode(EncodedStrings.Get(99140), StringKeys.Get(1970)), typeName));
         }
         // The body loads from the whole body element, including its type and data children,
         // before any payload is decoded.
         using (System.Xml.XmlReader reader = bodyElement.CreateReader())
         {
            LoadBody(created, reader);
         }
         // The body is stored before the data is decoded, so invalid base64 leaves the new body
         // set with no payload.
         body = created;
         payload = null;
         // Without a data element the payload stays null; otherwise its text must be base64.
         System.Xml.Linq.XElement dataElement = bodyElement.Element(StringDecoder.Decode(EncodedStrings.Get(99104), StringKeys.Get(1971)));
         if (dataElement != null)
         {
            payload = System.Convert.FromBase64String(dataElement.Value);
         }
      }
      private IManifestBody CreateBody(string typeName)
      {
         return itemFactory.CreateBody(typeName);
      }
      /// <summary>
      /// Bodies that do not implement IXmlLoadable are kept but receive no XML.
      /// </summary>
      private static void LoadBody(IManifestBody target, System.Xml.XmlReader reader)
      {
         IXmlLoadable loadable = target as IXmlLoadable;
         if (loadable != null)
         {
            loadable.LoadXml(reader);
         }
      }
   }
}
