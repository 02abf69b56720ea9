/*
 * Turns an XML string into a list of entries and an optional signature, and keeps the parsed
 * document. uovkgb is the entry point: ParseDocument builds the tree, then ReadDocument rebuilds
 * the shared entries list from every element named after mumake and looks for a signature directly
 * under the root. A signature in the mumaeo.yrwssd namespace is handed, as the whole document, to
 * mumaeo.bplaxp. Any other signature goes down a path that resolves a signer by method name
 * through the factory and decodes a base64 value. The factory also creates the items, records and
 * properties that each entry holds.
 */
using System.IO;
using System.Xml;
using System.Xml.Linq;
namespace IronPdf.Extensions {
    internal sealed class mumajj : mumafe {
        private mumafo signer;
        public mumafo sspxku {
            get {
                return signer;
            }
        }
        /// <summary>
        /// Supplies every keyed object built while reading (items, records, properties, signers);
        /// the constructor rejects null, so later reads can call it unchecked.
        /// </summary>
        private mumaji factory;
        /// <summary>
        /// Created once in the constructor and only cleared and refilled afterwards, so references
        /// handed out by the list properties stay live across reloads.
        /// </summary>
        private System.Collections.Generic.List<mumake> entries;
        private byte[] signatureValue;
        public byte[] sspxkv {
            get {
                return signatureValue;
            }
        }
        private System.Xml.Linq.XDocument document;
        public System.Xml.Linq.XDocument sspxkw {
            get {
                return document;
            }
        }
        public mumajj(mumaji factory) {
            if (factory == null) {
                throw new System.ArgumentNullException(nameof(factory));
            }
            entries = new System.Collections.Generic.List<mumake>();
            this.factory = factory;
        }
        // Explicit interface implementation for interface mumafe
        System.Collections.Generic.IEnumerable<mumake> mumafe.sspxky {
            get {
                return entries;
            }
        }
        /// <summary>
        /// Exposes the same live list as the explicit mumafe.sspxky, so changes made through this
        /// IList show up there too.
        /// </summary>
        public System.Collections.Generic.IList<mumake> sspxkx {
            get {
                return entries;
            }
        }
        /// <summary>
        /// Any failure other than mumadf is passed to mumajx.ybhvoc.pqmjau and the result is
        /// thrown, so callers see mumadf as it is and everything else converted.
        /// </summary>
        public void uovkgb(string xml) {
            if (xml == null) {
                throw new System.ArgumentNullException(nameof(xml));
            }
            try {
                System.Xml.Linq.XDocument parsed = ParseDocument(xml);
                // Stored before reading, so if ReadDocument throws, sspxkw already returns the new
                // tree while entries may be partly filled.
                document = parsed;
                ReadDocument(parsed, xml);
            } catch (System.Exception error) {
                if (error is mumadf) {
                    throw;
                }
                // This also covers XmlException from malformed input and FormatException from a
                // bad base64 signature value.
                throw mumajx.ybhvoc.pqmjau(error);
            }
        }
        private static System.Xml.Linq.XDocument ParseDocument(string xml) {
            // With IgnoreWhitespace set, the loaded tree has no whitespace-only text nodes, and
            // ReadEnvelopedSignature later serializes this tree rather than the original string.
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            // The internal DTD is processed, but with XmlResolver set to null no external entities
            // or DTDs are fetched. MaxCharactersFromEntities caps expanded entity text at
            // 10,000,000 characters, and more than that fails the load.
            settings.DtdProcessing = System.Xml.DtdProcessing.Parse;
            settings.MaxCharactersFromEntities = 10000000;
            settings.XmlResolver = null;
            using (System.IO.StringReader text = new System.IO.StringReader(xml)) {
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(text, settings)) {
                    return System.Xml.Linq.XDocument.Load(reader);
                }
            }
        }
        private void ReadDocument(System.Xml.Linq.XDocument source, string xml) {
            // Clearing first makes a second uovkgb call replace the entries instead of appending
            // to them.
            entries.Clear();
            // Descendants matches unqualified elements with this name at any depth, not only
            // direct children of the root.
            foreach (System.Xml.Linq.XElement entryElement in source.Descendants(nameof(mumake)))
            {
                mumake entry = ReadEntry(entryElement, xml);
                entries.Add(entry);
            }
            System.Xml.Linq.XElement signatureElement = uovkfw(source.Root);
            // A document without a signature resets both fields, so a signature from an earlier
            // load is not reported for this one.
            if (signatureElement == null) {
                signer = null;
                signatureValue = null;
                return;
            }
            // The namespace of the found element picks the path: the mumaeo.yrwssd namespace goes
            // to the enveloped reader, and an unqualified element goes to the legacy reader.
            if (signatureElement.Name.NamespaceName == mumaeo.yrwssd) {
                ReadEnvelopedSignature(source);
                return;
            }
            ReadLegacySignature(signatureElement);
        }
        private mumajd ReadEntry(System.Xml.Linq.XElement entryElement, string xml) {
            // Every entry receives the complete input string, not just its own element's text.
            mumajd entry = new mumajd(xml);
            ReadHeader(entryElement, entry);
            ReadOwner(entryElement, entry);
            // Each scalar is looked up on the entry element under the exact name of the target
            // member, so renaming a member changes which XML element is read.
            entry.vnmrdn = ReadDate(entryElement, nameof(mumajd.vnmrdn));
            entry.vnmrdo = ReadDate(entryElement, nameof(mumajd.vnmrdo));
            ReadAddresses(entryElement, entry.vnmrds);
            entry.vnmrdp = ReadDate(entryElement, nameof(mumajd.vnmrdp));
            ReadValues(entryElement, entry.vnmrdt);
            ReadProperties(entryElement, entry.vnmrdw);
            ReadRecords(entryElement, entry.vnmrdu);
            ReadItems(entryElement, entry.vnmrdv);
            entry.vnmrdl = mumaiy.asqrbb(entryElement, nameof(mumajd.vnmrdl));
            entry.vnmrdm = mumaiy.asqrbb(entryElement, nameof(mumajd.vnmrdm));
            return entry;
        }
        /// <summary>
        /// An entry without this child keeps whatever vnmrdq the mumajd constructor gave it.
        /// </summary>
        private void ReadHeader(System.Xml.Linq.XElement entryElement, mumajd entry) {
            System.Xml.Linq.XElement headerElement = entryElement.Element(nameof(mumake.mdabdw));
            if (headerElement == null) {
                return;
            }
            mumakg header = new mumakg();
            header.fwbkbk = mumaiy.asqrbb(headerElement, nameof(header.fwbkbk));
            header.fwbkbm = mumaiy.asqraz(headerElement, nameof(header.fwbkbm));
            header.fwbkbi = mumaiy.asqrbb(headerElement, nameof(header.fwbkbi));
            header.fwbkbj = mumaiy.asqrbb(headerElement, nameof(header.fwbkbj));
            header.Name = mumaiy.asqrbb(headerElement, nameof(header.Name));
            header.fwbkbl = mumaiy.asqrbb(headerElement, nameof(header.fwbkbl));
            entry.vnmrdq = header;
        }
        private void ReadOwner(System.Xml.Linq.XElement entryElement, mumajd entry) {
            System.Xml.Linq.XElement ownerElement = entryElement.Element(nameof(mumake.mdabec));
            if (ownerElement == null) {
                return;
            }
            mumakk owner = new mumakk();
            owner.yuniqw = mumaiy.asqrbb(ownerElement, nameof(owner.yuniqw));
            owner.yuniqx = mumaiy.asqrbb(ownerElement, nameof(owner.yuniqx));
            owner.Name = mumaiy.asqrbb(ownerElement, nameof(owner.Name));
            owner.yunira = mumaiy.asqray(ownerElement, nameof(owner.yunira));
            owner.yuniqy = mumaiy.asqrbb(ownerElement, nameof(owner.yuniqy));
            owner.yuniqz = mumaiy.asqrbb(ownerElement, nameof(owner.yuniqz));
            entry.vnmrdr = owner;
        }
        private System.Nullable<System.DateTime> ReadDate(System.Xml.Linq.XElement element, string name) {
            return mumaiy.asqrbc(element, name);
        }
        /// <summary>
        /// Uses Descendants, so address elements are picked up anywhere inside the entry. Each one
        /// is filled and then stored only as its ToString() text.
        /// </summary>
        private void ReadAddresses(System.Xml.Linq.XElement entryElement, System.Collections.Generic.ICollection<string> addresses) {
            foreach (System.Xml.Linq.XElement addressElement in entryElement.Descendants(nameof(mumakn)))
            {
                mumakn address = new mumakn();
                address.apulfc = mumaiy.asqrbb(addressElement, nameof(address.apulfc));
                address.apulez = mumaiy.asqrbb(addressElement, nameof(address.apulez));
                address.apulfb = mumaiy.asqrbb(addressElement, nameof(address.apulfb));
                address.apulfa = mumaiy.asqrbb(addressElement, nameof(address.apulfa));
                addresses.Add(address.ToString());
            }
        }
        private void ReadValues(System.Xml.Linq.XElement entryElement, System.Collections.Generic.ICollection<string> values) {
            System.Xml.Linq.XElement valuesElement = entryElement.Element(nameof(mumake.mdabed));
            if (valuesElement == null) {
                return;
            }
            // Only direct children are read, and an element with no text yields an empty string,
            // which is still added.
            foreach (System.Xml.Linq.XElement valueElement in valuesElement.Elements())
            {
                string value = valueElement.Value;
                if (value != null) {
                    values.Add(valueElement.Value);
                }
            }
        }
        private void ReadProperties(System.Xml.Linq.XElement entryElement, System.Collections.Generic.ICollection<mumaht> properties) {
            System.Xml.Linq.XElement propertiesElement = entryElement.Element(nameof(mumake.apulfh));
            if (propertiesElement == null) {
                return;
            }
            // Property elements are matched at any depth beneath the properties container.
            foreach (System.Xml.Linq.XElement propertyElement in propertiesElement.Descendants(nameof(mumakg.fwbkci)))
            {
                mumaht property = CreateProperty(propertyElement);
                if (property == null) {
                    continue;
                }
                // Set after CreateProperty, so these two values override anything the property's
                // own deserialization put there.
                property.wlndas = mumaiy.asqrbb(propertyElement, nameof(property.wlndas));
                property.wlndat = mumaiy.asqrbc(propertyElement, nameof(property.wlndat));
                properties.Add(property);
            }
        }
        private void ReadItems(System.Xml.Linq.XElement entryElement, System.Collections.Generic.ICollection<mumajz> items) {
            System.Xml.Linq.XElement itemsElement = entryElement.Element(nameof(mumake.yuniqu));
            if (itemsElement == null) {
                return;
            }
            foreach (System.Xml.Linq.XElement itemElement in itemsElement.Elements())
            {
                // The key is required. A missing or empty key stops the whole load with
                // InvalidOperationException, which uovkgb then converts.
                string key = mumaiy.asqrbb(itemElement, nameof(mumajz.wlndas));
                if (string.IsNullOrEmpty(key)) {
                    throw new System.InvalidOperationException(nameof(mumajz.wlndas));
                }
                mumajz item = factory.qjbcam(key);
                item.wlndas = mumaiy.asqrbb(itemElement, nameof(item.wlndas));
                // XElement.Value joins all descendant text, so nested markup inside an item is
                // flattened to plain text.
                item.budgff = itemElement.Value;
                items.Add(item);
            }
        }
        private void ReadRecords(System.Xml.Linq.XElement entryElement, System.Collections.Generic.ICollection<mumajy> records) {
            System.Xml.Linq.XElement recordsElement = entryElement.Element(nameof(mumake.tablvs));
            if (recordsElement == null) {
                return;
            }
            // Uses the same key rule as ReadItems, but the factory is asked through qjbcal, and
            // each record reads its typed fields as separate child elements.
            foreach (System.Xml.Linq.XElement recordElement in recordsElement.Elements())
            {
                string key = mumaiy.asqrbb(recordElement, nameof(mumajy.wlndas));
                if (string.IsNullOrEmpty(key)) {
                    throw new System.InvalidOperationException(nameof(mumajy.wlndas));
                }
                mumajy record = factory.qjbcal(key);
                record.wlndas = mumaiy.asqrbb(recordElement, nameof(record.wlndas));
                record.wlndav = mumaiy.asqraz(recordElement, nameof(record.wlndav));
                record.wlndat = mumaiy.asqrbc(recordElement, nameof(record.wlndat));
                record.wlndau = mumaiy.asqray(recordElement, nameof(record.wlndau));
                record.wlndaw = mumaiy.asqraz(recordElement, nameof(record.wlndaw));
                records.Add(record);
            }
        }
        private mumaht CreateProperty(System.Xml.Linq.XElement propertyElement) {
            // The type name must be an attribute in the mumaeo.yrwssd namespace. An unqualified
            // attribute with the same local name does not count.
            System.Xml.Linq.XAttribute typeAttribute = propertyElement.Attribute(System.Xml.Linq.XName.Get(nameof(mumakg.westka), mumaeo.yrwssd));
            if (typeAttribute == null) {
                throw new mumadf(mumakj.MissingAttribute);
            }
            string typeName = typeAttribute.Value;
            // The factory gets both the type name and the element's serialized XML. A null result
            // is reported as mumadf, with the type name put into the mumabkg.eyypca format.
            mumaht property = factory.vmcrti(typeName, propertyElement.ToString());
            if (property == null) {
                throw new mumadf(string.Format(mumabkg.eyypca, typeName));
            }
            mumakf serializable = property as mumakf;
            if (serializable == null) {
                // If the property is not itself a mumakf, mumajk.boipcb may supply one for it. If
                // neither gives one, the property is returned as the factory built it.
                serializable = mumajk.boipcb(property);
            }
            if (serializable != null) {
                // The reader covers only this property element and is disposed even when xrfpfy
                // throws.
                System.Xml.XmlReader reader = propertyElement.CreateReader();
                try {
                    serializable.xrfpfy(reader);
                } finally {
                    if (reader != null) {
                        ((System.IDisposable)(reader)).Dispose();
                    }
                }
            }
            return property;
        }
        /// <summary>
        /// Checks only direct children of the given element, trying the unqualified name first and
        /// then the same local name in mumaeo.yrwssd. A null parent gives null instead of an
        /// exception.
        /// </summary>
        public static System.Xml.Linq.XElement uovkfw(System.Xml.Linq.XElement parent) {
            if (parent == null) {
                return null;
            }
            System.Xml.Linq.XElement signatureElement = parent.Element(nameof(mumag.mumah));
            if (signatureElement == null) {
                signatureElement = parent.Element(System.Xml.Linq.XName.Get(nameof(mumag.mumah), mumaeo.yrwssd));
            }
            return signatureElement;
        }
        private void ReadEnvelopedSignature(System.Xml.Linq.XDocument source) {
            // The enveloped reader gets the whole re-serialized document, not just the signature
            // element, and its qghfns becomes the exposed signature value.
            mumaeo envelope = mumaeo.bplaxp(source.ToString());
            signer = envelope;
            signatureValue = envelope.qghfns;
        }
        private void ReadLegacySignature(System.Xml.Linq.XElement signatureElement) {
            System.Xml.Linq.XElement methodElement = signatureElement.Element(nameof(mumaep.vihst));
            // Without a method element this returns before assigning anything, so signer and
            // signatureValue are left as they were.
            if (methodElement == null) {
                return;
            }
            string methodName = mumaiy.asqrbb(methodElement, nameof(mumaep.mial));
            // An empty method name passes this check and is handed to the factory; only an absent
            // one fails here.
            if (methodName == null) {
                throw new mumadf(nameof(mumaep.mial));
            }
            mumafo resolved = ResolveSigner(methodName);
            if (resolved == null) {
                throw new System.NotSupportedException(string.Format(mumabkg.fwbkhu, methodName));
            }
            // The signer is loaded before being stored, so if loading throws, signer keeps its
            // previous value.
            System.Xml.XmlReader reader = signatureElement.CreateReader();
            try {
                LoadSigner(resolved, reader);
            } finally {
                if (reader != null) {
                    ((System.IDisposable)(reader)).Dispose();
                }
            }
            signer = resolved;
            // Reset before decoding so that a signature element without a value child ends with a
            // null value rather than an old one.
            signatureValue = null;
            System.Xml.Linq.XElement valueElement = signatureElement.Element(nameof(mumaep.coziocic));
            if (valueElement != null) {
                signatureValue = System.Convert.FromBase64String(valueElement.Value);
            }
        }
        private mumafo ResolveSigner(string methodName) {
            return factory.xjyxlj(methodName);
        }
        private static void LoadSigner(mumafo resolved, System.Xml.XmlReader reader) {
            // Signers that are not mumakf get no state from the XML and are used exactly as the
            // factory returned them.
            mumakf serializable = resolved as mumakf;
            if (serializable == null) {
                return;
            }
            serializable.xrfpfy(reader);
        }
    }
}
