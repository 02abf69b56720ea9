/*
 * Parses an XML string into an XDocument, turns every matching descendant element into a tomiwu
 * item, and then loads at most one payload found directly under the root. msnyha is the single
 * entry point. It replaces _document, then LoadDocument clears and refills _items and sets
 * _payload and _payloadData. Payloads in the tomisf.stsnfb namespace go through tomisf.huetuo.
 * Others are built by the tomiwz factory from a header type name and then read from XML. The same
 * factory also creates the references, links and typed elements inside each item, so it must be
 * supplied before any parsing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal sealed class tomixa : tomisv
    {
        private tomitf _payload;
        private tomiwz _factory;
        private List<tomixv> _items;
        private byte[] _payloadData;
        private XDocument _document;

        public tomitf gpjcgn { get { return _payload; } }
        public byte[] gpjcgo { get { return _payloadData; } }
        public XDocument gpjcgp { get { return _document; } }

        /// <summary>
        /// The factory is required because every reference, link, typed element and non-legacy
        /// payload is created through it. A null factory fails here rather than later inside
        /// msnyha.
        /// </summary>
        public tomixa(tomiwz factory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'xyz", 60320), tomokh.bfpxhg(1085)));
            }
            _items = new List<tomixv>();
            _factory = factory;
        }

        public IList<tomixv> gpjcgq { get { return _items; } }
        /// <summary>
        /// The explicit interface member exposes the same list instance as gpjcgq, so both views
        /// always show the items from the latest load.
        /// </summary>
        IEnumerable<tomixv> tomisv.poanoe { get { return _items; } }

        /// <summary>
        /// The document is assigned before LoadDocument runs. If item or payload loading throws,
        /// _document already refers to the new document, while _items and the payload may hold
        /// partial or earlier results.
        /// </summary>
        public void msnyha(string xml)
        {
            if (xml == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'xzy", 62125), tomokh.bfpxhg(1086)));
            }
            try
            {
                // DTDs are parsed, and entity expansion is capped at 10,000,000 characters. With a
                // null resolver, no external resources are fetched while reading.
                var settings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Parse,
                    MaxCharactersFromEntities = 10000000,
                    XmlResolver = null
                };
                XDocument document;
                using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
                {
                    document = XDocument.Load(reader, LoadOptions.None);
                }
                _document = document;
                LoadDocument(document, xml);
            }
            catch (Exception ex)
            {
                // tomiqw exceptions propagate unchanged, keeping their stack. Every other failure,
                // such as an InvalidOperationException for a missing kind or a FormatException
                // from bad base64, is passed to tomixo.tqklyt.fmitss, and its result is thrown.
                if (ex is tomiqw)
                {
                    throw;
                }
                throw tomixo.tqklyt.fmitss(ex);
            }
        }

        private void LoadDocument(XDocument document, string xml)
        {
            // Clearing first means a second msnyha call replaces the items instead of appending to
            // them.
            _items.Clear();
            // Descendants searches at any depth, so item elements nested inside other elements,
            // including other items, are each collected as separate items.
            foreach (var itemElement in document.Descendants(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|z", 58302), tomokh.bfpxhg(1087))))
            {
                tomiwu item = ReadItem(itemElement, xml);
                _items.Add(item);
            }
            // When no payload element exists, both payload fields are reset, so a document without
            // one leaves no payload from an earlier load.
            XElement payloadElement = ifqnnn(document.Root);
            if (payloadElement == null)
            {
                _payload = null;
                _payloadData = null;
                return;
            }
            if (payloadElement.Name.NamespaceName == tomisf.stsnfb)
            {
                LoadLegacyPayload(document);
                return;
            }
            LoadPayload(payloadElement);
        }

        /// <summary>
        /// Each item receives the complete source XML string, not only its own element. The fields
        /// are then filled one reader at a time from this element's children and descendants.
        /// </summary>
        private tomiwu ReadItem(XElement element, string xml)
        {
            var item = new tomiwu(xml);
            ReadReferences(element, item.whprrn);
            ReadLinks(element, item.whprrm);
            item.whprrf = ReadDate(element, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|{", 60581), tomokh.bfpxhg(1088)));
            item.whprrg = ReadDate(element, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|z", 58798), tomokh.bfpxhg(1089)));
            ReadValues(element, item.whprrl);
            item.whprrd = tomiwp.cjsfoz(element, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|}", 61583), tomokh.bfpxhg(1090)));
            ReadOrigin(element, item);
            item.whprrh = ReadDate(element, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{zz", 60115), tomokh.bfpxhg(1091)));
            ReadEntries(element, item.whprrk);
            ReadTypedElements(element, item.whprro);
            ReadSource(element, item);
            item.whprre = tomiwp.cjsfoz(element, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{y", 61671), tomokh.bfpxhg(734)));
            return item;
        }

        /// <summary>
        /// Only a direct child is considered. Without one, item.whprri is left as the tomiwu
        /// constructor set it.
        /// </summary>
        private void ReadSource(XElement element, tomiwu item)
        {
            var sourceElement = element.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{~", 60771), tomokh.bfpxhg(1092)));
            if (sourceElement != null)
            {
                var source = new tomixx();
                source.lneklo = tomiwp.cjsfoz(sourceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{\'", 58755), tomokh.bfpxhg(1093)));
                source.lneklq = tomiwp.cjsfox(sourceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{\'", 58783), tomokh.bfpxhg(1094)));
                source.lneklm = tomiwp.cjsfoz(sourceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{%", 60260), tomokh.bfpxhg(1095)));
                source.lnekln = tomiwp.cjsfoz(sourceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{%", 57799), tomokh.bfpxhg(1096)));
                source.Name = tomiwp.cjsfoz(sourceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{)", 63533), tomokh.bfpxhg(1097)));
                source.lneklp = tomiwp.cjsfoz(sourceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{)", 57723), tomokh.bfpxhg(1098)));
                item.whprri = source;
            }
        }

        /// <summary>
        /// Only a direct child is considered. Without one, item.whprrj is left unset by this
        /// method.
        /// </summary>
        private void ReadOrigin(XElement element, tomiwu item)
        {
            var originElement = element.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|y", 62435), tomokh.bfpxhg(1099)));
            if (originElement != null)
            {
                var origin = new tomiyb();
                origin.wyngjn = tomiwp.cjsfoz(originElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|~", 60726), tomokh.bfpxhg(1100)));
                origin.wyngjo = tomiwp.cjsfoz(originElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}{", 59969), tomokh.bfpxhg(1101)));
                origin.Name = tomiwp.cjsfoz(originElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}z", 57632), tomokh.bfpxhg(1102)));
                origin.wyngjr = tomiwp.cjsfow(originElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}~", 61537), tomokh.bfpxhg(1103)));
                origin.wyngjp = tomiwp.cjsfoz(originElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}\'", 58399), tomokh.bfpxhg(1104)));
                origin.wyngjq = tomiwp.cjsfoz(originElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}%", 58549), tomokh.bfpxhg(1105)));
                item.whprrj = origin;
            }
        }

        private DateTime? ReadDate(XElement element, string name)
        {
            return tomiwp.cjsfpa(element, name);
        }

        /// <summary>
        /// Entries are found at any depth below the item. Each is built as a tomiye from four named
        /// values, but only its ToString text is stored in the collection.
        /// </summary>
        private void ReadEntries(XElement element, ICollection<string> entries)
        {
            foreach (var entryElement in element.Descendants(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}}", 57579), tomokh.bfpxhg(1106))))
            {
                var entry = new tomiye();
                entry.vnamxp = tomiwp.cjsfoz(entryElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}(", 62132), tomokh.bfpxhg(1107)));
                entry.vnamxm = tomiwp.cjsfoz(entryElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}}", 60486), tomokh.bfpxhg(1108)));
                entry.vnamxn = tomiwp.cjsfoz(entryElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}*", 63586), tomokh.bfpxhg(1110)));
                entry.vnamxo = tomiwp.cjsfoz(entryElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|(", 58788), tomokh.bfpxhg(1109)));
                entries.Add(entry.ToString());
            }
        }

        /// <summary>
        /// Every direct child of the container contributes its text. XElement.Value concatenates
        /// all descendant text and gives an empty string for an element with no text, so empty
        /// children add "".
        /// </summary>
        private void ReadValues(XElement element, ICollection<string> values)
        {
            var valuesElement = element.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|%", 59431), tomokh.bfpxhg(1111)));
            if (valuesElement != null)
            {
                foreach (var valueElement in valuesElement.Elements())
                {
                    var value = valueElement.Value;
                    if (value != null)
                    {
                        values.Add(valueElement.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Values are set on each created object after CreateTypedElement has read it from XML. Any
        /// rkbqnp or moggfn set during that read is therefore overwritten by the element's own
        /// values.
        /// </summary>
        private void ReadTypedElements(XElement element, ICollection<tomivk> typedElements)
        {
            var containerElement = element.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|(", 59838), tomokh.bfpxhg(1112)));
            if (containerElement != null)
            {
                foreach (var typedElement in containerElement.Descendants(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|)", 61131), tomokh.bfpxhg(284))))
                {
                    var created = CreateTypedElement(typedElement);
                    if (created == null)
                    {
                        continue;
                    }
                    created.rkbqnp = tomiwp.cjsfoz(typedElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{|*", 60069), tomokh.bfpxhg(1113)));
                    created.moggfn = tomiwp.cjsfpa(typedElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{||", 59324), tomokh.bfpxhg(1114)));
                    typedElements.Add(created);
                }
            }
        }

        /// <summary>
        /// Every direct child must carry a non-empty kind value. A single child without one aborts
        /// the whole load with InvalidOperationException, which msnyha then wraps. The element's
        /// text content becomes rkbqnq.
        /// </summary>
        private void ReadReferences(XElement element, ICollection<tomixq> references)
        {
            var referencesElement = element.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{zz", 60286), tomokh.bfpxhg(1115)));
            if (referencesElement != null)
            {
                foreach (var referenceElement in referencesElement.Elements())
                {
                    var kind = tomiwp.cjsfoz(referenceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{{", 60690), tomokh.bfpxhg(1116)));
                    if (string.IsNullOrEmpty(kind))
                    {
                        throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{}", 62382), tomokh.bfpxhg(1117)));
                    }
                    var reference = _factory.xnyqcg(kind);
                    reference.rkbqnp = tomiwp.cjsfoz(referenceElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}}", 63690), tomokh.bfpxhg(1118)));
                    reference.rkbqnq = referenceElement.Value;
                    references.Add(reference);
                }
            }
        }

        /// <summary>
        /// Links follow the same rule as references: a missing or empty kind on any child aborts
        /// the load. Each link is created by the factory's xnyqcf with that kind, then given its
        /// remaining values.
        /// </summary>
        private void ReadLinks(XElement element, ICollection<tomixp> links)
        {
            var linksElement = element.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'z~", 59799), tomokh.bfpxhg(1045)));
            if (linksElement != null)
            {
                foreach (var linkElement in linksElement.Elements())
                {
                    var kind = tomiwp.cjsfoz(linkElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{y", 63028), tomokh.bfpxhg(1119)));
                    if (string.IsNullOrEmpty(kind))
                    {
                        throw new InvalidOperationException(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}.", 63226), tomokh.bfpxhg(1120)));
                    }
                    var link = _factory.xnyqcf(kind);
                    link.rkbqnp = tomiwp.cjsfoz(linkElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}}", 62394), tomokh.bfpxhg(1121)));
                    link.jumjbh = tomiwp.cjsfox(linkElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{~}", 63455), tomokh.bfpxhg(1122)));
                    link.moggfn = tomiwp.cjsfpa(linkElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}z", 59614), tomokh.bfpxhg(1123)));
                    link.jumjbg = tomiwp.cjsfow(linkElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}|", 60441), tomokh.bfpxhg(1124)));
                    link.jumjbi = tomiwp.cjsfox(linkElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{~|", 59447), tomokh.bfpxhg(1125)));
                    links.Add(link);
                }
            }
        }

        /// <summary>
        /// The type attribute is looked up by a namespace-qualified name, so an attribute with the
        /// same local name in another namespace does not count. A missing attribute throws tomiqw
        /// instead of skipping the element.
        /// </summary>
        private tomivk CreateTypedElement(XElement element)
        {
            var typeAttribute = element.Attribute(XName.Get(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{(", 60720), tomokh.bfpxhg(1126)), tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}!", 59698), tomokh.bfpxhg(302))));
            if (typeAttribute == null)
            {
                throw new tomiqw(tomiya.gyuiya);
            }
            string typeName = typeAttribute.Value;
            // The factory receives both the type name and the full serialized element. A null
            // result is reported as tomiqw with the type name formatted into the message.
            tomivk created = _factory.yrjxsc(typeName, element.ToString());
            if (created == null)
            {
                throw new tomiqw(string.Format(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{{-", 59794), tomokh.bfpxhg(316)), typeName));
            }
            // If the created object does not implement tomixw, tomixb.tkhlmf is asked for a tomixw
            // for it. When neither yields one, the object is returned as the factory built it,
            // without reading the element.
            var xmlReadable = created as tomixw;
            if (xmlReadable == null)
            {
                xmlReadable = tomixb.tkhlmf(created);
            }
            if (xmlReadable != null)
            {
                using (XmlReader reader = element.CreateReader())
                {
                    xmlReadable.xipwuj(reader);
                }
            }
            return created;
        }

        /// <summary>
        /// Only direct children of the root are checked. The name without a namespace wins, and the
        /// same local name in tomisf.stsnfb is tried only when that fails. A null root yields null.
        /// </summary>
        public static XElement ifqnnn(XElement root)
        {
            if (root == null)
            {
                return null;
            }
            var payloadElement = root.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{+{", 62660), tomokh.bfpxhg(965)));
            if (payloadElement != null)
            {
                return payloadElement;
            }
            return root.Element(XName.Get(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{+{", 62660), tomokh.bfpxhg(965)), tomisf.stsnfb));
        }

        /// <summary>
        /// The whole document is re-serialised and handed to tomisf.huetuo, not only the payload
        /// element. The parsed result becomes _payload, and its xkhusx bytes become _payloadData.
        /// </summary>
        private void LoadLegacyPayload(XDocument document)
        {
            var legacyPayload = tomisf.huetuo(document.ToString());
            _payloadData = legacyPayload.xkhusx;
            _payload = legacyPayload;
        }

        /// <summary>
        /// Without a header element, the method returns without touching _payload or _payloadData,
        /// so they keep whatever an earlier load left.
        /// </summary>
        private void LoadPayload(XElement payloadElement)
        {
            var headerElement = payloadElement.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{}+", 59352), tomokh.bfpxhg(1127)));
            if (headerElement != null)
            {
                string payloadType = tomiwp.cjsfoz(headerElement, tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{+}", 61437), tomokh.bfpxhg(1128)));
                // A missing type value raises tomiqw, which msnyha rethrows as is. A type the
                // factory cannot create raises NotSupportedException, which msnyha wraps.
                if (payloadType == null)
                {
                    throw new tomiqw(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'{-,", 60396), tomokh.bfpxhg(1129)));
                }
                var payload = CreatePayload(payloadType);
                if (payload == null)
                {
                    throw new NotSupportedException(string.Format(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'z{", 58340), tomokh.bfpxhg(1130)), payloadType));
                }
                // The reader spans the whole payload element, including the header and data
                // children, not just the header.
                using (XmlReader reader = payloadElement.CreateReader())
                {
                    ReadPayloadXml(payload, reader);
                }
                _payload = payload;
                // _payloadData is reset first, so a payload without a data element ends with null
                // data rather than bytes from a previous load.
                _payloadData = null;
                var dataElement = payloadElement.Element(tomjhj.qbxjsf(tomokk.bfpxhq(@"\'z}", 60788), tomokh.bfpxhg(1131)));
                if (dataElement != null)
                {
                    // The data text is base64. For example, "AQID" decodes to the three bytes 1,
                    // 2, 3. Malformed text throws FormatException, which msnyha wraps.
                    _payloadData = Convert.FromBase64String(dataElement.Value);
                }
            }
        }

        private tomitf CreatePayload(string payloadType)
        {
            return _factory.ogsjjm(payloadType);
        }

        /// <summary>
        /// Payloads that do not implement tomixw are kept exactly as the factory created them, and
        /// the reader is left unused.
        /// </summary>
        private static void ReadPayloadXml(tomitf payload, XmlReader reader)
        {
            var xmlReadable = payload as tomixw;
            if (xmlReadable != null)
            {
                xmlReadable.xipwuj(reader);
            }
        }
    }
}
