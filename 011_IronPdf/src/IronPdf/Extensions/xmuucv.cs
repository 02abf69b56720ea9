/*
 * Parses an XML string into a list of entries and an optional root object, using the injected
 * factory to create each typed piece. rdvuum parses the text, and LoadDocument rebuilds the shared
 * entries list from every matching element before choosing how to load the root. A root in the
 * xmutya.thkrdd namespace is handed whole to xmutya.dbdmti; any other root is resolved by type
 * name through the factory and filled from an XmlReader. ReadEntry calls helper readers that fill
 * each entry's collections and sub-objects, and the parsed XDocument is stored only after loading
 * finishes without an exception.
 */
namespace IronPdf.Extensions {
    internal sealed class xmuucv : xmutyq {
        /// <summary>
        /// Set by LoadSerializedDocument or LoadTypedRoot, and cleared when no root element is
        /// found.
        /// </summary>
        private xmutza rootObject;
        private xmuucu factory;
        private System.Collections.Generic.List<xmuudq> entries;
        /// <summary>
        /// Null unless the serialized path supplies bytes or the typed root carries a base64 data
        /// element.
        /// </summary>
        private byte[] rootData;
        private System.Xml.Linq.XDocument document;

        public xmutza ujsbrg { get { return rootObject; } }

        public byte[] ujsbrh { get { return rootData; } }

        public System.Xml.Linq.XDocument ujsbri { get { return document; } }

        /// <summary>
        /// A null factory is rejected here because every typed item, variable, query item and root
        /// is created through it.
        /// </summary>
        public xmuucv(xmuucu factory) {
            if (factory == null) { throw new System.ArgumentNullException(xmuune.uwuxry(1332)); }
            // The list is created once and Clear is used on reload, so ujsbrj and ujsbrk hand
            // callers this same live, mutable list.
            entries = new System.Collections.Generic.List<xmuudq>();
            this.factory = factory;
        }
        public System.Collections.Generic.IList<xmuudq> ujsbrj { get { return entries; } }
        System.Collections.Generic.IEnumerable<xmuudq> xmutyq.ujsbrk { get { return entries; } }
        public void rdvuum(string xml) {
            if (xml == null) { throw new System.ArgumentNullException(xmuune.uwuxry(1333)); }
            // Any exception that is not xmutwx, including InvalidOperationException,
            // NotSupportedException and base64 FormatException from the helpers, is wrapped by
            // xmuudj.omonmf.xjupby; xmutwx passes through unchanged.
            try {
                var parsed = System.Xml.Linq.XDocument.Parse(xml, System.Xml.Linq.LoadOptions.None);
                LoadDocument(parsed, xml);
                // This runs after LoadDocument, so a failed load leaves the earlier document in
                // place, while entries may already hold the partly rebuilt list.
                document = parsed;
            } catch (System.Exception ex) {
                if (ex is xmutwx) {
                    throw;
                }
                throw xmuudj.omonmf.xjupby(ex);
            }
        }
        private void LoadDocument(System.Xml.Linq.XDocument source, string xml) {
            // Entries are rebuilt on every call rather than appended to.
            entries.Clear();
            // Descendants matches elements at any depth, in document order, so nested matches also
            // become entries.
            foreach (var element in source.Descendants(xmuune.uwuxry(1334))) {
                var entry = ReadEntry(element, xml);
                entries.Add(entry);
            }
            var root = ailozc(source.Root);
            // With no root element, both root fields are reset so nothing from an earlier load
            // remains.
            if (root == null) { rootObject = null; rootData = null; return; }
            if (root.Name.NamespaceName == xmutya.thkrdd) {
                LoadSerializedDocument(source);
                return;
            }
            LoadTypedRoot(root);
        }
        private xmuucp ReadEntry(System.Xml.Linq.XElement element, string xml) {
            // Each entry receives the full source text, not just the text of its own element.
            var entry = new xmuucp(xml);
            entry.sslelf = xmuuck.yntuvf(element, xmuune.uwuxry(1335));
            entry.sslele = xmuuck.yntuvf(element, xmuune.uwuxry(1336));
            ReadCertificates(element, entry.sslell);
            ReadTextValues(element, entry.sslelm);
            ReadCacheInfo(element, entry);
            ReadQueryItems(element, entry.ssleln);
            ReadVariables(element, entry.sslelo);
            ReadItems(element, entry.sslelp);
            entry.sslelh = ReadDate(element, xmuune.uwuxry(1337));
            entry.ssleli = ReadDate(element, xmuune.uwuxry(1338));
            entry.sslelg = ReadDate(element, xmuune.uwuxry(1339));
            ReadServerInfo(element, entry);
            return entry;
        }
        private void ReadServerInfo(System.Xml.Linq.XElement parent, xmuucp entry) {
            var element = parent.Element(xmuune.uwuxry(1340));
            if (element == null) { return; }
            var info = new xmuuds();
            info.Name = xmuuck.yntuvf(element, xmuune.uwuxry(1341));
            info.awwckx = xmuuck.yntuvf(element, xmuune.uwuxry(1342));
            info.awwcky = xmuuck.yntuvf(element, xmuune.uwuxry(1343));
            info.awwcla = xmuuck.yntuvd(element, xmuune.uwuxry(1344));
            info.awwckz = xmuuck.yntuvf(element, xmuune.uwuxry(1345));
            info.awwckw = xmuuck.yntuvf(element, xmuune.uwuxry(1346));
            entry.sslelj = info;
        }
        private void ReadCacheInfo(System.Xml.Linq.XElement parent, xmuucp entry) {
            var element = parent.Element(xmuune.uwuxry(1347));
            if (element == null) { return; }
            var info = new xmuudw();
            info.uxhoag = xmuuck.yntuvc(element, xmuune.uwuxry(1348));
            info.uxhoad = xmuuck.yntuvf(element, xmuune.uwuxry(1349));
            info.uxhoac = xmuuck.yntuvf(element, xmuune.uwuxry(1350));
            info.uxhoaf = xmuuck.yntuvf(element, xmuune.uwuxry(1351));
            info.Name = xmuuck.yntuvf(element, xmuune.uwuxry(1352));
            info.uxhoae = xmuuck.yntuvf(element, xmuune.uwuxry(1353));
            entry.sslelk = info;
        }
        private System.Nullable<System.DateTime> ReadDate(System.Xml.Linq.XElement element, string name) {
            return xmuuck.yntuvg(element, name);
        }
        /// <summary>
        /// Uses Descendants, so matching elements nested at any depth under the entry are read;
        /// only each certificate object's ToString result is kept.
        /// </summary>
        private void ReadCertificates(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<string> target) {
            foreach (var element in parent.Descendants(xmuune.uwuxry(1354))) {
                var certificate = new xmuudz();
                certificate.cqtxfi = xmuuck.yntuvf(element, xmuune.uwuxry(1355));
                certificate.cqtxfg = xmuuck.yntuvf(element, xmuune.uwuxry(1356));
                certificate.cqtxfh = xmuuck.yntuvf(element, xmuune.uwuxry(1357));
                certificate.cqtxff = xmuuck.yntuvf(element, xmuune.uwuxry(1358));
                target.Add(certificate.ToString());
            }
        }
        private void ReadTextValues(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<string> target) {
            System.Xml.Linq.XElement container;
            container = parent.Element(xmuune.uwuxry(1359));
            if (container == null) { return; }
            // Only direct children are read; an element with no text adds an empty string, since
            // XElement.Value yields an empty string for no content.
            foreach (var element in container.Elements()) {
                string value = element.Value;
                if (value == null) { continue; }
                target.Add(element.Value);
            }
        }
        private void ReadItems(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<xmuubf> target) {
            System.Xml.Linq.XElement container;
            container = parent.Element(xmuune.uwuxry(1360));
            if (container == null) { return; }
            // Descendants lets items sit at any depth inside the container.
            foreach (var element in container.Descendants(xmuune.uwuxry(1361))) {
                var item = CreateItem(element);
                if (item == null) { continue; }
                // These two values are set after CreateItem has read the element, so they replace
                // anything the item's own reader set for the same members.
                item.vtgtqd = xmuuck.yntuvg(element, xmuune.uwuxry(1362));
                item.vtgtqc = xmuuck.yntuvf(element, xmuune.uwuxry(1363));
                target.Add(item);
            }
        }
        private void ReadVariables(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<xmuudl> target) {
            System.Xml.Linq.XElement container;
            container = parent.Element(xmuune.uwuxry(1364));
            if (container == null) { return; }
            foreach (var element in container.Elements()) {
                var name = xmuuck.yntuvf(element, xmuune.uwuxry(1365));
                // A missing or empty name stops the whole load; rdvuum wraps this exception.
                if (string.IsNullOrEmpty(name)) { throw new System.InvalidOperationException(xmuune.uwuxry(1366)); }
                var variable = factory.xxbygp(name);
                // Value is the concatenated text of the element and all its descendants.
                variable.hnlhin = element.Value;
                variable.vtgtqc = xmuuck.yntuvf(element, xmuune.uwuxry(1367));
                target.Add(variable);
            }
        }
        private void ReadQueryItems(System.Xml.Linq.XElement parent, System.Collections.Generic.ICollection<xmuudk> target) {
            System.Xml.Linq.XElement container;
            container = parent.Element(xmuune.uwuxry(1368));
            if (container == null) { return; }
            foreach (var element in container.Elements()) {
                var name = xmuuck.yntuvf(element, xmuune.uwuxry(1369));
                if (string.IsNullOrEmpty(name)) { throw new System.InvalidOperationException(xmuune.uwuxry(1370)); }
                var item = factory.xxbygo(name);
                item.vtgtqc = xmuuck.yntuvf(element, xmuune.uwuxry(1371));
                item.nnkuln = xmuuck.yntuvd(element, xmuune.uwuxry(1372));
                item.nnkulm = xmuuck.yntuvd(element, xmuune.uwuxry(1373));
                item.nnkull = xmuuck.yntuvc(element, xmuune.uwuxry(1374));
                item.vtgtqd = xmuuck.yntuvg(element, xmuune.uwuxry(1375));
                target.Add(item);
            }
        }
        private xmuubf CreateItem(System.Xml.Linq.XElement element) {
            // The type attribute is looked up by a namespaced name, so an unqualified attribute
            // with the same local name is not found.
            var typeAttribute = element.Attribute(System.Xml.Linq.XName.Get(xmuune.uwuxry(1376), xmuune.uwuxry(1377)));
            if (typeAttribute == null) { throw new xmutwx(xmuudv.uwxdzx); }
            var typeName = typeAttribute.Value;
            // The factory receives both the type name and the element's serialized XML.
            var item = factory.xxbygm(typeName, element.ToString());
            if (item == null) { throw new xmutwx(string.Format(xmuune.uwuxry(1378), typeName)); }
            var readable = item as xmuudr;
            // Items that are not xmuudr themselves get a chance to be adapted through
            // xmuucw.acdxrd; if that also yields null, the item is returned without reading its
            // XML.
            if (readable == null) {
                readable = xmuucw.acdxrd(item);
            }
            if (readable != null) {
                System.Xml.XmlReader reader;
                reader = element.CreateReader();
                try {
                    readable.wqnnyy(reader);
                } finally { reader.Dispose(); }
            }
            return item;
        }
        /// <summary>
        /// Returns null for a null input. It looks for the named child with no namespace first,
        /// then the same local name in the xmutya.thkrdd namespace.
        /// </summary>
        public static System.Xml.Linq.XElement ailozc(System.Xml.Linq.XElement azw) {
            if (azw == null) { return null; }
            var result = azw.Element(xmuune.uwuxry(1379));
            if (result == null) {
                result = azw.Element(System.Xml.Linq.XName.Get(xmuune.uwuxry(1379), xmutya.thkrdd));
            }
            return result;
        }
        private void LoadSerializedDocument(System.Xml.Linq.XDocument source) {
            // The document is re-serialized with ToString, so xmutya.dbdmti sees reformatted XML
            // rather than the caller's original text.
            var serialized = xmutya.dbdmti(source.ToString());
            rootObject = serialized;
            rootData = serialized.dfsfsd;
        }
        private void LoadTypedRoot(System.Xml.Linq.XElement root) {
            var typeElement = root.Element(xmuune.uwuxry(1380));
            // Without a type element this returns early, leaving rootObject and rootData as they
            // were.
            if (typeElement == null) { return; }
            var typeName = xmuuck.yntuvf(typeElement, xmuune.uwuxry(1381));
            if (typeName == null) { throw new xmutwx(xmuune.uwuxry(1382)); }
            var resolved = ResolveType(typeName);
            if (resolved == null) { throw new System.NotSupportedException(string.Format(xmuune.uwuxry(1383), typeName)); }
            var dataElement = root.Element(xmuune.uwuxry(1384));
            System.Xml.XmlReader reader;
            // The reader spans the whole root element, not just the data element.
            reader = root.CreateReader();
            try {
                ReadInto(resolved, reader);
            } finally { reader.Dispose(); }
            // rootObject is assigned before the base64 decode, so a decode failure leaves the new
            // root object set with rootData still null.
            rootObject = resolved;
            rootData = null;
            if (dataElement != null) {
                rootData = System.Convert.FromBase64String(dataElement.Value);
            }
        }
        private xmutza ResolveType(string typeName) {
            return factory.xxbygn(typeName);
        }
        private static void ReadInto(xmutza target, System.Xml.XmlReader reader) {
            // Unlike CreateItem, there is no adapter fallback, so a target that is not xmuudr is
            // returned unread.
            var readable = target as xmuudr;
            if (readable != null) {
                readable.wqnnyy(reader);
            }
        }
    }
}
