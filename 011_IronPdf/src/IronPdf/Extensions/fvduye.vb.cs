/*
 * Turns an XML string into a list of entries and an optional content object with optional raw
 * bytes, and keeps the parsed XDocument once loading finishes. ygekny parses the text and passes
 * it to LoadDocument, which rebuilds the entry list and then looks for a content element under the
 * root. Content in the fvdusq.bpften namespace is rebuilt from the whole document text by
 * fvdusq.bhbxds. Other content is created by the resolver from a type name and then filled from an
 * XmlReader. The resolver given to the constructor creates every object that is built from a name.
 */
namespace IronPdf.Extensions {
    internal sealed partial class fvduye : fvdutm {
        private fvdutw content;
        private fvduyd resolver;
        private System.Collections.Generic.List<fvdutf> entries;
        private byte[] rawData;
        private System.Xml.Linq.XDocument document;
        public fvdutw frjksf {
            get {
                return (this.content);
            }
        }
        public byte[] frjksg {
            get {
                return (this.rawData);
            }
        }
        /// <summary>
        /// Stays null until a call to ygekny completes, because it is assigned only after
        /// LoadDocument returns.
        /// </summary>
        public System.Xml.Linq.XDocument frjksh {
            get {
                return (this.document);
            }
        }
        /// <summary>
        /// The list is created here, so entries is never null, even before any XML is loaded.
        /// </summary>
        public fvduye(fvduyd resolver) : base() {
            switch (resolver) {
                case null: {
                        throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(103669), fvedlp.igfdbs(2122)));
                    }
            }

            this.entries = new System.Collections.Generic.List<fvdutf>();
            this.resolver = resolver;
        }
        /// <summary>
        /// Returns the live list rather than a copy, so callers see every later reload, and
        /// anything they add is removed by the next LoadDocument.
        /// </summary>
        public System.Collections.Generic.IList<fvdutf> frjksi {
            get {
                return (this.entries);
            }
        }
        System.Collections.Generic.IEnumerable<fvdutf> fvdutm.kbctud {
            get {
                return (this.entries);
            }
        }
        /// <summary>
        /// A null argument is rejected before parsing, so it raises ArgumentNullException instead
        /// of the wrapped error.
        /// </summary>
        public void ygekny(string xml) {
            switch (xml) {
                case null: {
                        throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(103631), fvedlp.igfdbs(1924)));
                    }
            }

            System.Xml.Linq.XDocument parsed;
            try {
                parsed = System.Xml.Linq.XDocument.Parse(xml, System.Xml.Linq.LoadOptions.None);

                // LoadDocument runs before document is set, so a failed load keeps the earlier
                // document. Entries and content may still have been changed by the steps that ran
                // before the failure.
                this.LoadDocument(parsed, xml);
                this.document = parsed;
            }
            catch (System.Exception exception) when (!(exception is fvdurk)) {
                throw fvdust.ujsqgo.lhmktx(exception);
            }
        }
        /// <summary>
        /// Descendants walks the whole tree in document order, so matching elements at any depth
        /// become entries, nested ones included.
        /// </summary>
        private void LoadDocument(System.Xml.Linq.XDocument source, string xml) {
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> entryElements = source.Descendants(fvdvhf.lgbvvv(fvedlo.igfdbp(103592), fvedlp.igfdbs(2123)));
            // The list is cleared before it is refilled, so a reload replaces the earlier entries
            // instead of adding to them.
            this.entries.Clear();

            foreach (System.Xml.Linq.XElement entryElement in entryElements) {
                fvduxy entry = this.mnlqru(entryElement, xml);
                this.entries.Add((fvdutf)entry);
            }

            // Entries are collected before the content element is looked at. A document with no
            // content element still yields its entries and clears content and raw data.
            System.Xml.Linq.XElement contentElement = mnlqse(source.Root);
            if (contentElement == null) {
                this.content = null;
                this.rawData = null;
                return;
            }

            // The namespace decides how content is loaded. A content element found in
            // fvdusq.bpften goes down the native path, and any other namespace goes down the typed
            // path.
            if (contentElement.Name.NamespaceName == fvdusq.bpften) {
                this.LoadNativeContent(source);
            } else {
                this.LoadTypedContent(contentElement);
            }
        }
        /// <summary>
        /// If the child element is missing, entry.xdsuwp is left as it was. Otherwise a new
        /// descriptor is built from the element's attributes through the fvduxt helpers. One of
        /// these attributes is read with aygrtc rather than aygrte.
        /// </summary>
        private void ReadDescriptor(System.Xml.Linq.XElement parent, fvduxy entry) {

            System.Xml.Linq.XElement element = parent.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(103431), fvedlp.igfdbs(1745)));
            if (element == null) {
                return;
            }

            fvduub descriptor = new fvduub();
            descriptor.Name = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103408), fvedlp.igfdbs(1044)));
            descriptor.mflane = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103454), fvedlp.igfdbs(2129)));
            descriptor.mfland = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103363), fvedlp.igfdbs(2130)));
            descriptor.mflanf = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103364), fvedlp.igfdbs(2131)));
            descriptor.mflanh = fvduxt.aygrtc(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103378), fvedlp.igfdbs(2132)));
            descriptor.mflang = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103389), fvedlp.igfdbs(2133)));

            entry.xdsuwp = descriptor;
        }
        /// <summary>
        /// Works like ReadDescriptor. A missing child leaves entry.xdsuwp unchanged, and the last
        /// attribute is read with aygrtb.
        /// </summary>
        private void ReadReference(System.Xml.Linq.XElement parent, fvduxy entry) {

            System.Xml.Linq.XElement element = parent.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(103299), fvedlp.igfdbs(2134)));
            if (element == null) {
                return;
            }

            fvduum reference = new fvduum();
            reference.qrtnms = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103317), fvedlp.igfdbs(2135)));
            reference.qrtnmr = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103279), fvedlp.igfdbs(2136)));
            reference.qrtnmu = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103280), fvedlp.igfdbs(2137)));
            reference.qrtnmt = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103294), fvedlp.igfdbs(2138)));
            reference.Name = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103258), fvedlp.igfdbs(2139)));
            reference.qrtnmv = fvduxt.aygrtb(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103205), fvedlp.igfdbs(2140)));

            entry.xdsuwq = reference;
        }
        /// <summary>
        /// Delegates to fvduxt.aygrtf with no further checks.
        /// </summary>
        private System.Nullable<System.DateTime> ReadDate(System.Xml.Linq.XElement element, string attributeName) {

            System.Nullable<System.DateTime> date = fvduxt.aygrtf(element, attributeName);

            return date;
        }
        /// <summary>
        /// Builds an fvduxk for each matching descendant and adds only the string from its ToString
        /// to results. The item itself is discarded.
        /// </summary>
        private void CollectEntries(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<string> results) {

            foreach (System.Xml.Linq.XElement element in parent.Descendants(fvdvhf.lgbvvv(fvedlo.igfdbp(103179), fvedlp.igfdbs(2141)))) {
                fvduxk item = new fvduxk();

                item.vpgfge = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103138), fvedlp.igfdbs(2142)));
                item.vpgfgd = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103156), fvedlp.igfdbs(2143)));
                item.vpgfgf = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103111), fvedlp.igfdbs(975)));
                item.vpgfgg = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(103129), fvedlp.igfdbs(2144)));
                results.Add(item.ToString());
            }
        }
        /// <summary>
        /// Adds the text of each direct child of the container in order. XElement.Value gives an
        /// empty string for an empty element, so empty strings can be added.
        /// </summary>
        private void CollectValues(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<string> results) {

            System.Xml.Linq.XElement container = parent.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(103046), fvedlp.igfdbs(2145)));
            if (container == null) {
                return;
            }

            foreach (System.Xml.Linq.XElement element in container.Elements()) {
                if (element.Value != null) {
                    results.Add(element.Value);
                }
            }
        }
        /// <summary>
        /// Searches for items at any depth inside the container. CreateTypedItem throws instead of
        /// returning null, so every element found either adds an item or stops the loop.
        /// </summary>
        private void ReadTypedItems(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<fvduwb> results) {

            System.Xml.Linq.XElement container = parent.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(103015), fvedlp.igfdbs(2146)));
            if (container == null) {
                return;
            }

            foreach (System.Xml.Linq.XElement element in container.Descendants(fvdvhf.lgbvvv(fvedlo.igfdbp(102986), fvedlp.igfdbs(2147)))) {
                fvduwb item = this.CreateTypedItem(element);
                if (item != null) {
                    item.vqhmwx = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102952), fvedlp.igfdbs(2148)));
                    item.vqhmwz = fvduxt.aygrtf(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102961), fvedlp.igfdbs(2149)));
                    results.Add(item);
                }
            }
        }
        /// <summary>
        /// An element with a missing or empty name attribute throws InvalidOperationException.
        /// Items added before it stay in results.
        /// </summary>
        private void ReadNamedItems(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<fvdusx> results) {

            System.Xml.Linq.XElement container = parent.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(102930), fvedlp.igfdbs(2150)));
            if (container == null) {
                return;
            }

            foreach (System.Xml.Linq.XElement element in container.Elements()) {
                string name = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102887), fvedlp.igfdbs(2151)));

                if (string.IsNullOrEmpty(name)) {
                    throw new System.InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(102898), fvedlp.igfdbs(2152)));
                }

                // The resolver's result is used directly, and its text is taken from the element's
                // Value.
                fvdusx item = this.resolver.rwulrn(name);

                item.vqhmwx = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102846), fvedlp.igfdbs(2153)));
                item.mdiddq = element.Value;
                results.Add(item);
            }
        }
        /// <summary>
        /// Follows the same rules as ReadNamedItems, but objects come from rwulrm, and five
        /// attributes are copied onto each record.
        /// </summary>
        private void ReadNamedRecords(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<fvdusw> results) {

            System.Xml.Linq.XElement container = parent.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(102791), fvedlp.igfdbs(2154)));
            if (container == null) {
                return;
            }

            foreach (System.Xml.Linq.XElement element in container.Elements()) {
                string name = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102814), fvedlp.igfdbs(2155)));

                if (string.IsNullOrEmpty(name)) {
                    throw new System.InvalidOperationException(fvdvhf.lgbvvv(fvedlo.igfdbp(102761), fvedlp.igfdbs(2156)));
                }

                fvdusw record = this.resolver.rwulrm(name);

                record.vqhmwx = fvduxt.aygrte(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102641), fvedlp.igfdbs(2159)));
                record.vqhmwy = fvduxt.aygrtb(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102650), fvedlp.igfdbs(2160)));
                record.vqhmwz = fvduxt.aygrtf(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102719), fvedlp.igfdbs(1518)));
                record.vqhmxa = fvduxt.aygrtc(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102630), fvedlp.igfdbs(2158)));
                record.vqhmxb = fvduxt.aygrtc(element, fvdvhf.lgbvvv(fvedlo.igfdbp(102680), fvedlp.igfdbs(2157)));
                results.Add(record);
            }
        }
        /// <summary>
        /// The type name must be a namespaced attribute. The resolver receives that name together
        /// with the element's full XML text.
        /// </summary>
        private fvduwb CreateTypedItem(System.Xml.Linq.XElement element) {

            System.Xml.Linq.XAttribute typeAttribute = element.Attribute(System.Xml.Linq.XName.Get(fvdvhf.lgbvvv(fvedlo.igfdbp(102616), fvedlp.igfdbs(2161)), fvdvhf.lgbvvv(fvedlo.igfdbp(102571), fvedlp.igfdbs(2162))));
            if (typeAttribute == null) {
                // An element without the type attribute stops the whole load with fvdurk.
                throw new fvdurk((fvduug)fvedlp.igfdbs(14));
            }

            string typeName = typeAttribute.Value;

            fvduwb item = this.resolver.yuclps(typeName, element.ToString());
            if (item == null) {
                throw new fvdurk(string.Format(fvdvhf.lgbvvv(fvedlo.igfdbp(102439), fvedlp.igfdbs(2163)), typeName));
            }

            // If the item cannot read XML itself, fvduyf.fswhtx is asked for a reader object. If
            // neither gives one, the item is returned with only what the resolver set.
            fvdutg readable = item as fvdutg;
            if (readable == null) {
                readable = fvduyf.fswhtx(item);
            }

            if (readable != null) {
                // The reader covers the whole item element, and the using block disposes it even
                // if xhmgan throws.
                using (System.Xml.XmlReader reader = element.CreateReader()) {
                    readable.xhmgan(reader);
                }
            }

            return item;
        }
        /// <summary>
        /// Returns null for a null parent. The unqualified name is tried first, so if both forms
        /// exist, the element without a namespace is chosen.
        /// </summary>
        public static System.Xml.Linq.XElement mnlqse(System.Xml.Linq.XElement parent) {

            if (parent == null) {
                return (null);
            }

            System.Xml.Linq.XElement contentElement = parent.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(106492), fvedlp.igfdbs(566)));
            if (contentElement == null) {
                contentElement = parent.Element(System.Xml.Linq.XName.Get(fvdvhf.lgbvvv(fvedlo.igfdbp(106492), fvedlp.igfdbs(566)), fvdusq.bpften));
            }

            return contentElement;
        }
        /// <summary>
        /// The whole document is serialized and passed on, not just the content element. rawData is
        /// then taken from the resulting object's vlfjuo.
        /// </summary>
        private void LoadNativeContent(System.Xml.Linq.XDocument source) {

            fvdusq native = fvdusq.bhbxds(source.ToString());

            this.content = native;
            this.rawData = native.vlfjuo;
        }
        /// <summary>
        /// If there is no type child, the method returns without touching content or rawData, so
        /// they keep the values from any earlier load.
        /// </summary>
        private void LoadTypedContent(System.Xml.Linq.XElement contentElement) {

            System.Xml.Linq.XElement typeElement = contentElement.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(106456), fvedlp.igfdbs(2164)));
            if (typeElement == null) {
                return;
            }

            string typeName = fvduxt.aygrte(typeElement, fvdvhf.lgbvvv(fvedlo.igfdbp(106420), fvedlp.igfdbs(2165)));
            // Only a missing attribute throws here. An empty type name goes on to the resolver.
            if (typeName == null) {
                throw new fvdurk(fvdvhf.lgbvvv(fvedlo.igfdbp(106375), fvedlp.igfdbs(2166)));
            }

            fvdutw resolved = this.ResolveContent(typeName);
            // A null result from the resolver means the type is unsupported, and the exception
            // message includes the type name.
            if (resolved == null) {
                throw new System.NotSupportedException(string.Format(fvdvhf.lgbvvv(fvedlo.igfdbp(106320), fvedlp.igfdbs(2167)), typeName));
            }

            using (System.Xml.XmlReader reader = contentElement.CreateReader()) {
                ReadContent(resolved, reader);
            }

            // content is assigned before the data child is decoded, so a base64 failure leaves the
            // new content in place with rawData null.
            this.content = resolved;
            this.rawData = null;

            System.Xml.Linq.XElement dataElement = contentElement.Element(fvdvhf.lgbvvv(fvedlo.igfdbp(106228), fvedlp.igfdbs(2168)));
            if (dataElement != null) {
                // The data child's text must be valid base64, otherwise Convert.FromBase64String
                // throws FormatException, which ygekny then wraps.
                this.rawData = System.Convert.FromBase64String(dataElement.Value);
            }
        }
        private fvdutw ResolveContent(string typeName) {
            return this.resolver.kxmbzc(typeName);
        }
        /// <summary>
        /// Unlike CreateTypedItem, this has no fallback. A target that cannot read XML is kept as
        /// the resolver built it.
        /// </summary>
        private static void ReadContent(fvdutw target, System.Xml.XmlReader reader) {

            fvdutg readable = target as fvdutg;
            if (readable != null) {
                readable.xhmgan(reader);
            }
        }
    }
}
