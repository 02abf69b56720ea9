/*
 * Parses an XML string into a list of items and an optional content object, using a factory passed
 * to the constructor to create the objects the XML names. Load parses the text and hands the tree
 * to ReadDocument, which fills the items from every item element at any depth, then finds the
 * root's content element and reads it along one of two paths. A content element in the
 * dqupqk.oshxlo namespace is passed whole to the legacy reader; any other content element is built
 * from the type named in its header. Loaded state is kept in instance fields and replaced by the
 * next Load.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class XmlPackageReader : dquprg
    {
        /// <summary>
        /// Set only by ReadContent or ReadLegacyContent, and cleared when a loaded document has no
        /// content element.
        /// </summary>
        private dquprq content;
        /// <summary>
        /// Supplies the reference, link, element and content objects; the constructor rejects null,
        /// so it is never null afterwards.
        /// </summary>
        private dqupvx factory;
        /// <summary>
        /// Created once and cleared on each load; both Items and the interface member expose this
        /// live list, not a copy.
        /// </summary>
        private System.Collections.Generic.List<dqupqz> items;
        /// <summary>
        /// Bytes decoded from the data element, or taken from the legacy result, alongside content.
        /// </summary>
        private byte[] rawData;
        private System.Xml.Linq.XDocument xmlDocument;

        public dquprq Content => content;

        public byte[] RawData => rawData;

        public System.Xml.Linq.XDocument Document => xmlDocument;

        public XmlPackageReader(dqupvx itemFactory)
        {
            if (itemFactory == null) { throw new System.ArgumentNullException(dquqez.aijqhi(128153, 1947)); }

            // Allocated here only, so ReadDocument reuses the same list across loads.
            items = new System.Collections.Generic.List<dqupqz>();
            factory = itemFactory;
        }

        public System.Collections.Generic.IList<dqupqz> Items => items;

        System.Collections.Generic.IEnumerable<dqupqz> dquprg.oddtyo => items;

        public void Load(string xml)
        {
            if (xml == null) { throw new System.ArgumentNullException(dquqez.aijqhi(128131, 1948)); }
            try
            {
                // A parse failure throws before xmlDocument is assigned, so Document keeps the
                // previous tree.
                var parsed = System.Xml.Linq.XDocument.Parse(xml, System.Xml.Linq.LoadOptions.None);

                // Assigned before reading, so if ReadDocument then throws, Document holds the new
                // tree while items may be only partly filled.
                xmlDocument = parsed;
                ReadDocument(parsed, xml);
            }
            catch (System.Exception ex)
            {
                // dqupoy exceptions, which this class raises for a missing type attribute or
                // header value, pass through unchanged; everything else, including the
                // InvalidOperationException for a missing URI and base64 format errors, is wrapped
                // by qqhxmu.
                if (ex is dqupoy) { throw; }

                throw dqupqn.vdnvus.qqhxmu(ex);
            }
        }

        private void ReadDocument(System.Xml.Linq.XDocument document, string xml)
        {
            // Items is cleared first, so loading again replaces the previous items instead of
            // appending; content and rawData are cleared when the new document has no content
            // element, and rawData when it has no data element.
            var itemList = items; itemList.Clear();

            // Descendants searches the whole document, so item elements nested at any depth are
            // each read as a separate item.
            foreach (var itemElement in document.Descendants(dquqez.aijqhi(128162, 1369)))
            {
                var item = ReadItem(itemElement, xml);
                items.Add(item);
            }

            // The content element is looked up only as a direct child of the root.
            var contentElement = GetContentElement(document.Root); if (contentElement == null) { content = null; rawData = null; return; }

            if (contentElement.Name.NamespaceName == dqupqk.oshxlo) { ReadLegacyContent(document); }
            else { ReadContent(contentElement); }
        }

        private dqupvs ReadItem(System.Xml.Linq.XElement element, string xml)
        {
            // Each item is built with the complete source XML, not just its own element.
            var item = new dqupvs(xml);

            item.tnbpve = ReadDate(element, dquqez.aijqhi(128212, 1949));
            item.tnbpvc = dqupvn.ysgbeu(element, dquqez.aijqhi(128240, 838));
            item.tnbpvf = ReadDate(element, dquqez.aijqhi(128235, 1950));


            ReadFirstDescriptor(element, item);
            // These readers fill collections the item already holds rather than assigning new
            // ones.
            ReadTypedElements(element, item.tnbpvn);
            ReadReferences(element, item.tnbpvm);
            ReadValues(element, item.tnbpvk);
            ReadEntries(element, item.tnbpvj);
            ReadLinks(element, item.tnbpvl);

            item.tnbpvg = ReadDate(element, dquqez.aijqhi(128266, 221));

            ReadSecondDescriptor(element, item);
            item.tnbpvd = dqupvn.ysgbeu(element, dquqez.aijqhi(128350, 1951));

            return item;
        }

        private void ReadFirstDescriptor(System.Xml.Linq.XElement element, dqupvs item)
        {
            var descriptorElement = element.Element(dquqez.aijqhi(128331, 731));

            if (descriptorElement == null) { return; }

            var descriptor = new dquprv();

            descriptor.guknsz = dqupvn.ysgbes(descriptorElement, dquqez.aijqhi(128438, 1954));
            descriptor.guknsv = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128419, 1247));
            descriptor.guknsy = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128368, 1952));
            descriptor.guknsx = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128406, 439));
            descriptor.guknsw = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128396, 1953));
            descriptor.Name = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128474, 1955));

            item.tnbpvh = descriptor;
        }

        private void ReadSecondDescriptor(System.Xml.Linq.XElement element, dqupvs item)
        {
            var descriptorElement = element.Element(dquqez.aijqhi(128471, 1956));

            if (descriptorElement == null) { return; }

            var descriptor = new dqupsg();

            descriptor.iuklfk = dqupvn.ysgber(descriptorElement, dquqez.aijqhi(128503, 1958));
            descriptor.iuklfj = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128505, 1957));
            descriptor.iuklfi = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128569, 1791));
            descriptor.iuklfh = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128549, 1961));
            descriptor.iuklfg = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128533, 1959));
            descriptor.Name = dqupvn.ysgbeu(descriptorElement, dquqez.aijqhi(128524, 1960));

            item.tnbpvi = descriptor;
        }

        private System.DateTime? ReadDate(System.Xml.Linq.XElement element, string name)
        {
            return dqupvn.ysgbev(element, name);
        }

        private void ReadEntries(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<string> target)
        {
            // Unlike the other readers, this uses Descendants, so matching entry elements anywhere
            // under the item are collected, including ones inside nested items.
            var entryElements = element.Descendants(dquqez.aijqhi(128591, 1962));

            foreach (var elem in entryElements)
            {
                var entry = new dqupve();
                entry.jpxnpv = dqupvn.ysgbeu(elem, dquqez.aijqhi(128609, 1928));
                entry.jpxnps = dqupvn.ysgbeu(elem, dquqez.aijqhi(128628, 1963));
                entry.jpxnpt = dqupvn.ysgbeu(elem, dquqez.aijqhi(128700, 1964));
                entry.jpxnpu = dqupvn.ysgbeu(elem, dquqez.aijqhi(128678, 1965));

                // Entries are stored only as their ToString text; the dqupve object is not kept.
                target.Add(entry.ToString());
            }
        }

        private void ReadValues(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<string> target)
        {
            var valuesElement = element.Element(dquqez.aijqhi(128712, 1966));

            if (valuesElement == null) { return; }

            foreach (var elem in valuesElement.Elements())
            {
                if (elem.Value == null) { continue; }

                target.Add(elem.Value);
            }
        }

        private void ReadTypedElements(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<dquptv> target)
        {
            var containerElement = element.Element(dquqez.aijqhi(128747, 1967));

            if (containerElement == null) { return; }

            // The container must be a direct child of the item, but typed elements are taken from
            // any depth inside it.
            var typedElements = containerElement.Descendants(dquqez.aijqhi(128780, 1968));

            foreach (var elem in typedElements)
            {
                var elementObject = CreateElementObject(elem);

                if (elementObject == null) { continue; }

                // Set after CreateElementObject has already read the element, so these values
                // overwrite whatever that read assigned to the same members.
                elementObject.icgfxb = dqupvn.ysgbev(elem, dquqez.aijqhi(128802, 1969));
                elementObject.ngmfkw = dqupvn.ysgbeu(elem, dquqez.aijqhi(128845, 883));

                target.Add(elementObject);
            }
        }

        private void ReadReferences(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<dqupqr> target)
        {
            var referencesElement = element.Element(dquqez.aijqhi(128836, 1970));

            if (referencesElement == null) { return; }

            foreach (var elem in referencesElement.Elements())
            {
                string uri = dqupvn.ysgbeu(elem, dquqez.aijqhi(128875, 1280));

                // A child without the URI attribute aborts the whole load; Load wraps this
                // exception because it is not a dqupoy.
                if (string.IsNullOrEmpty(uri)) { throw new System.InvalidOperationException(dquqez.aijqhi(128868, 1971)); }

                var reference = factory.xmfffq(uri);
                reference.ngmfkw = dqupvn.ysgbeu(elem, dquqez.aijqhi(128976, 1972));
                // The element's text content, concatenated from all descendant text, becomes this
                // member.
                reference.ngmfkx = elem.Value;

                target.Add(reference);
            }
        }

        private void ReadLinks(System.Xml.Linq.XElement element, System.Collections.Generic.ICollection<dqupqq> target)
        {
            var linksElement = element.Element(dquqez.aijqhi(128971, 246));

            if (linksElement == null) { return; }

            foreach (var elem in linksElement.Elements())
            {
                string uri = dqupvn.ysgbeu(elem, dquqez.aijqhi(129008, 1973));

                if (string.IsNullOrEmpty(uri)) { throw new System.InvalidOperationException(dquqez.aijqhi(129005, 1974)); }

                // The factory builds the link from its URI; the remaining attributes are copied
                // onto it afterwards.
                var link = factory.xmfffp(uri);
                link.bqohya = dqupvn.ysgbes(elem, dquqez.aijqhi(127059, 1975));
                link.bqohxx = dqupvn.ysgber(elem, dquqez.aijqhi(127049, 1976));
                link.bqohxz = dqupvn.ysgbes(elem, dquqez.aijqhi(127118, 1977));

                link.icgfxb = dqupvn.ysgbev(elem, dquqez.aijqhi(127087, 1033));
                link.ngmfkw = dqupvn.ysgbeu(elem, dquqez.aijqhi(127163, 1978));

                target.Add(link);
            }
        }

        private dquptv CreateElementObject(System.Xml.Linq.XElement element)
        {
            // The type attribute is looked up by a namespace-qualified name, so an unqualified
            // attribute with the same local name does not match.
            var typeAttribute = element.Attribute(System.Xml.Linq.XName.Get(dquqez.aijqhi(127154, 1979), dquqez.aijqhi(127151, 1149)));
            if (typeAttribute == null) { throw new dqupoy(dqupsa.sdoph); }

            string typeName = typeAttribute.Value;
            // The factory receives both the type name and the element's full XML text.
            var elementObject = factory.xmfffo(typeName, element.ToString());

            if (elementObject == null)
            {
                throw new dqupoy(string.Format(dquqez.aijqhi(127275, 1980), typeName));
            }

            var serializable = elementObject as dqupra;
            // Objects not implementing dqupra directly get a second chance through dqupvz.aknhev;
            // if that also yields null, the object is returned without reading the element.
            if (serializable == null) { serializable = dqupvz.aknhev(elementObject); }

            if (serializable == null) { return elementObject; }

            // The reader is positioned on the typed element itself and is disposed once yeqnxw
            // returns.
            using (var reader = element.CreateReader()) { serializable.yeqnxw(reader); }

            return elementObject;
        }

        public static System.Xml.Linq.XElement GetContentElement(System.Xml.Linq.XElement root)
        {
            if (root == null) { return null; }

            var contentElement = root.Element(dquqez.aijqhi(127382, 1981));
            // The unqualified name is tried first, so the namespaced element is found only when no
            // unqualified one exists; that namespaced match is what ReadDocument routes to the
            // legacy path.
            return contentElement ?? root.Element(System.Xml.Linq.XName.Get(dquqez.aijqhi(127382, 1981), dqupqk.oshxlo));
        }

        private void ReadLegacyContent(System.Xml.Linq.XDocument document)
        {
            // The legacy reader is given the text of the entire document, not only the content
            // element.
            var legacyContent = dqupqk.oriknj(document.ToString());

            rawData = legacyContent.pvtqnw;
            content = legacyContent;
        }

        private void ReadContent(System.Xml.Linq.XElement contentElement)
        {
            var headerElement = contentElement.Element(dquqez.aijqhi(127410, 1982));

            // Without a header the method returns before touching content or rawData, so both keep
            // the values from any earlier load.
            if (headerElement == null) { return; }

            var contentType = dqupvn.ysgbeu(headerElement, dquqez.aijqhi(127454, 1983));

            // A header lacking the type value raises dqupoy, which Load rethrows without wrapping.
            if (contentType == null) { throw new dqupoy(dquqez.aijqhi(127435, 1984)); }

            var createdContent = CreateContent(contentType);

            if (createdContent == null)
            {
                throw new System.NotSupportedException(string.Format(dquqez.aijqhi(127546, 1985), contentType));
            }

            // The reader starts at the content element, so yeqnxw sees the header and data
            // children as well.
            using (var reader = contentElement.CreateReader()) { ReadXml(createdContent, reader); }

            // Content is assigned only after reading succeeds, so a read failure leaves the
            // previous content in place.
            content = createdContent;
            // Reset here so a document without a data element cannot keep bytes from a previous
            // load.
            rawData = null;

            var dataElement = contentElement.Element(dquqez.aijqhi(127646, 1986));

            if (dataElement == null) { return; }

            // Invalid base64 throws after content has already been replaced, leaving the new
            // content with rawData null.
            rawData = System.Convert.FromBase64String(dataElement.Value);
        }

        private dquprq CreateContent(string contentType)
        {
            // A null result for an unknown type is turned into NotSupportedException by
            // ReadContent.
            return factory.ssjrek(contentType);
        }

        private static void ReadXml(dquprq target, System.Xml.XmlReader reader)
        {
            var serializable = target as dqupra;
            // Content that does not implement dqupra is kept exactly as the factory created it,
            // with nothing read from the XML.
            if (serializable != null) { serializable.yeqnxw(reader); }
        }
    }
}
