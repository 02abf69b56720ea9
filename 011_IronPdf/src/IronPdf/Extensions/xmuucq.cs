/*
 * Builds, serializes, loads, signs and verifies an XML document made of a list of xmuudq
 * references and an optional signature block. Each save path (krhmrq, krhmsf, krhmrt) rebuilds the
 * tree from the references list and the current signature state through CreateDocument, so the
 * document field holds whichever tree was last built or loaded. The load paths hand raw text to
 * xmuucv, which calls back through the nested SignatureResolver into this object's two events
 * whenever it needs an item or signature info it cannot resolve itself. Signing serializes the
 * document without its signature block and stores the resulting bytes. Verification checks the
 * held document against those bytes, or defers to an xmutya signer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal sealed class xmuucq : xmutyn, xmutyg, xmutyh, xmutyv
    {
        /// <summary>
        /// Raised through krhmrn when the loader asks for an item by name; a handler answers by
        /// setting exvbio on the argument, and SignatureResolver.xxbygq returns that value.
        /// </summary>
        public event EventHandler<xmutxm> uvttke;
        /// <summary>
        /// Raised through krhmrp when the loader asks for signature info; a handler answers by
        /// setting epymve on the argument.
        /// </summary>
        public event EventHandler<xmutxn> uvttkf;

        /// <summary>
        /// Set by the first constructor or a load. Loading keeps an existing value and only fills
        /// it in when it is null.
        /// </summary>
        private xmutza signatureInfo;
        /// <summary>
        /// Working list of references in insertion order. CreateDocument emits them in this order,
        /// and a load replaces the whole list.
        /// </summary>
        private List<xmuudq> references;
        /// <summary>
        /// Output of krhmsj or the value read by the last load; null until one of those runs.
        /// </summary>
        private byte[] signatureBytes;
        /// <summary>
        /// Tree from the last build or load. krhmrq, krhmsf, krhmrt and krhmsj all overwrite it, so
        /// calling one of them before krhmsk changes what gets verified.
        /// </summary>
        private XDocument document;
        private Encoding encoding;
        private bool writeDeclaration;
        private bool indent;

        /// <summary>
        /// Gets or sets the signature information.
        /// </summary>
        public xmutza fapasg {
            get {
                return signatureInfo;
            }
            set {
                signatureInfo = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether signature bytes are present. This property is read-only.
        /// </summary>
        public bool dqkcae {
            // False both for a null array and for a zero-length one, so GetSignatureBytes refuses
            // either.
            get {
                return signatureBytes != null && signatureBytes.Length > 0; }
        }

        /// <summary>
        /// Gets the XML text encoding.
        /// </summary>
        /// <returns>A <see cref="T:System.Text.Encoding" /> value.</returns>
        public Encoding dqkcaf {
            get { return encoding; }
            set { encoding = value; }
        }

        /// <summary>Gets or sets a value indicating whether the XML declaration is written.</summary>
        public bool dqkcag {
            get { return writeDeclaration; }
            set { writeDeclaration = value; }
        }

        /// <summary>Gets or sets a value indicating whether the written XML is indented.</summary>
        public bool dqkcah {
            get { return indent; }
            set { indent = value; }
        }
        static xmuucq()
        {
        }

        /// <summary>
        /// Rejects null info, then runs the same setup as the parameterless constructor.
        /// </summary>
        public xmuucq(xmutza axn) {
            if (axn == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1254)));
            fapasg = axn;
            Initialize();
        }

        public xmuucq()
        {
            Initialize();
        }

        /// <summary>
        /// Defaults are UTF-16 (Encoding.Unicode) and indented output. writeDeclaration is left
        /// false, so no XML declaration is written until dqkcag is set.
        /// </summary>
        private void Initialize()
        {
            references = new List<xmuudq>();
            dqkcaf = Encoding.Unicode;
            dqkcah = true;
        }

        /// <summary>
        /// Returns unindented text when indentation is off or when axht matches a fixed string
        /// under the comparison mode from xmuzqi.dmgoao(27); otherwise it returns indented text.
        /// </summary>
        public string krhmsl(string axht) {
            if (axht == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1255)));
            if (!dqkcah || string.Equals(axht, xmuune.uwuxry(xmuzqi.dmgoao(1256)), (StringComparison)xmuzqi.dmgoao(27)))
                return krhmrq(false);
            return krhmrq(true);
        }

        /// <summary>
        /// Parses axhw as XML text, not as a path; the work is done by Load.
        /// </summary>
        public void krhmsm(string axhw) {
            if (axhw == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1257)));
            Load(axhw);
        }

        private void RaiseReferenceRequested(xmutxm args) {
            // Copies the delegate to a local before the null check, so an unsubscribe between the
            // check and the call cannot cause a null invocation.
            EventHandler<xmutxm> handler = uvttke;if(handler!=null)handler(this, args);
        }
        internal void krhmrn(xmutxm axp) { RaiseReferenceRequested(axp); }

        private void RaiseInfoRequested(xmutxn args)
        {
            EventHandler<xmutxn> handler = uvttkf;if(handler!=null)handler(this, args);
        }
        internal void krhmrp(xmutxn axr) { RaiseInfoRequested(axr); }

        /// <summary>
        /// Unlike the other save paths, this takes indentation from axs and ignores dqkcah. The
        /// signature block is included whenever CreateInfoElement yields one.
        /// </summary>
        public string krhmrq(bool axs =true) {
            document = CreateDocument(true);
            StringBuilder builder = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = dqkcaf;
            settings.Indent = axs;
            // A declaration is written only when dqkcag is true; CreateDocument also adds an
            // XDeclaration in that same case.
            settings.OmitXmlDeclaration = dqkcag == false;
            // An XmlWriter over a TextWriter takes the declared encoding from the writer, not from
            // settings, so EncodingStringWriter reports dqkcaf. Otherwise the declaration would
            // always name UTF-16.
            using (XmlWriter writer = XmlWriter.Create(new EncodingStringWriter(builder, dqkcaf), settings))
            {
                document.Save(writer);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns the live list itself, not a copy.
        /// </summary>
        public IEnumerable<xmuudq> krhmsi()
        {
            return references;
        }

        public void krhmrr(string axt) {
            if (axt == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1258)));
            Load(axt);
        }

        public void krhmse(Stream axgm) {
            if (axgm == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1259)));
            string text;
            // Disposing the StreamReader also closes the caller's stream.
            using (StreamReader streamReader = new StreamReader(axgm))
                text = streamReader.ReadToEnd();
            Load(text);
        }

        public void krhmrs(string axu) {
            if (axu == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1260)));
            string text;
            // Here axu is a file path; the file is read with the reader's default encoding
            // detection.
            using (StreamReader streamReader = new StreamReader(axu))
                text = streamReader.ReadToEnd();
            Load(text);
        }

        public void krhmsf(Stream axgp) {
            if (axgp == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1261)));
            document = CreateDocument(true);
            XmlWriterSettings settings = new XmlWriterSettings();
            // CloseOutput is false, so the caller's stream stays open after the writer is
            // disposed.
            settings.CloseOutput = false;
            settings.Encoding = dqkcaf;
            settings.Indent = dqkcah;
            settings.OmitXmlDeclaration = dqkcag == false;
            using (XmlWriter writer = XmlWriter.Create(axgp, settings))
            {
                document.WriteTo(writer);
            }
        }

        public void krhmrt(string axv) {
            if (axv == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1262)));
            document = CreateDocument(true);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = dqkcaf;
            settings.Indent = dqkcah;
            settings.OmitXmlDeclaration = dqkcag == false;
            // Here axv is a file path, and the writer creates or overwrites that file.
            using (XmlWriter writer = XmlWriter.Create(axv, settings))
            {
                document.Save(writer);
            }
        }

        /// <summary>
        /// Adds or replaces a reference. A match found by IndexOfReference is removed first, so the
        /// replacement moves to the end of the list rather than keeping its old position.
        /// </summary>
        public void krhmsg(xmuudq axgs) {
            if (axgs == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1263)));
            int index = IndexOfReference(axgs);
            if (index != -1)references.RemoveAt(index);
            references.Add(axgs);
        }

        /// <summary>
        /// Returns false when nothing matches; matching follows the same rules as krhmsg.
        /// </summary>
        public bool krhmsh(xmuudq axgv) {
            if (axgv == null)throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1264)));
            int index = IndexOfReference(axgv);
            if (index == -1)
                return false;
            references.RemoveAt(index);
            return true;
        }

        /// <summary>
        /// Signs the references-only document. The false argument leaves out the signature block,
        /// so the signed content never contains its own signature. Throws through GetInfo when no
        /// signature info is set.
        /// </summary>
        public void krhmsj() {
            xmutza info = GetInfo();
            document = CreateDocument(false);
            xmutya external = info as xmutya;
            if (external != null)
            {
                // An xmutya signer takes the plain XML text and yields bytes through dfsfsd;
                // dbdmtn is then called after the bytes are read.
                external.dbdmtm(document.ToString());
                signatureBytes = external.dfsfsd;
                external.dbdmtn();
                return;
            }
            xmuucx transform = new xmuucx();
            // Every other signer gets the document after the xmuucx transform and returns the
            // bytes directly.
            signatureBytes = info.wqnnyw(transform.ovotrj(document));
        }

        /// <summary>Gets a value indicating whether the signature is valid.</summary>
        /// <returns>true, if the signature is valid; otherwise, false.</returns>
        public bool krhmsk() {
            xmutza info = GetInfo();
            XDocument current = GetDocument();
            if (info is xmutya)
                return ((xmutya)info).dbdmto();
            byte[] bytes = GetSignatureBytes();
            xmuucx transform = new xmuucx();
            return info.wqnnyx(transform.ovotrj(current), bytes);
        }

        /// <summary>
        /// Returns null when there is no signature info. It also returns null for an xmutya with no
        /// stored XML, and for any other signer before signature bytes exist, so unsigned saves
        /// simply omit the block.
        /// </summary>
        private XElement CreateInfoElement()
        {
            if (signatureInfo == null)
                return null;
            xmutya external = signatureInfo as xmutya;
            if (external != null)
            {
                // An xmutya supplies its whole block as XML text, which is parsed as-is.
                return !string.IsNullOrEmpty(external.dfsfse) ? XElement.Parse(external.dfsfse) : null;
            }
            if (signatureBytes == null)
                return null;
            XElement element = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1265)));
            element.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1266)), new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1267)), signatureInfo.ylcemi)));
            // The signer's own content is written between the ylcemi child and the Base64 child.
            // The writer must be disposed before the next Add, so that content is flushed into the
            // element first.
            using (XmlWriter writer = element.CreateWriter())
            {
                WriteInfo(signatureInfo, writer);
            }
            element.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1268)), Convert.ToBase64String(signatureBytes)));
            return element;
        }

        /// <summary>
        /// Signers that do not implement xmuudr add nothing here.
        /// </summary>
        private static void WriteInfo(xmutza info, XmlWriter writer)
        {
            xmuudr writable = info as xmuudr;
            if (writable != null)
            {
                writable.wqnnyz(writer);
            }
        }

        /// <summary>
        /// Builds a root element that declares the prefix from dmgoao(1271) for the namespace from
        /// dmgoao(1269). It adds one child per reference in list order, then the signature block
        /// when includeInfo is true and one exists.
        /// </summary>
        private XDocument CreateDocument(bool includeInfo)
        {
            XNamespace xmlns = XNamespace.Get(xmuune.uwuxry(xmuzqi.dmgoao(1269)));
            XDocument xdocument = new XDocument(new object[1]
            {
                new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1270)), new XAttribute(XNamespace.Xmlns + xmuune.uwuxry(xmuzqi.dmgoao(1271)), xmlns))
            });
            if (dqkcag)
                xdocument.Declaration = new XDeclaration(xmuune.uwuxry(xmuzqi.dmgoao(1272)), (dqkcaf == null ? null : dqkcaf.WebName) ?? string.Empty, string.Empty);
            foreach (xmuudq reference in references)
            {
                XElement xelement = CreateReferenceElement(xdocument, reference);
                xdocument.Root.Add(xelement);
            }
            if (includeInfo)
            {
                XElement xelement = CreateInfoElement();
                if (xelement != null)
                    xdocument.Root.Add(xelement);
            }
            return xdocument;
        }

        /// <summary>
        /// Builds one reference element. Optional string attributes are added only when non-blank,
        /// and optional values only when HasValue. Child sections follow in this order: files, key,
        /// stamp, string list, items, then the two named-entry groups.
        /// </summary>
        private XElement CreateReferenceElement(XDocument owner, xmuudq reference)
        {
            XElement xelement1 = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1273)));
            if (!string.IsNullOrWhiteSpace(reference.sslele))
                xelement1.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1274)), reference.sslele));
            if (reference.sslelg.HasValue)
                xelement1.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1275)), xmuuck.yntuvh(reference.sslelg.Value)));
            // Adds a date attribute set to today's UTC date, shifted by the day count from
            // xmuzqi.dmgoar(17), so the output changes from day to day.
            xelement1.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1276)), xmuuck.yntuvh(DateTime.UtcNow.Date.AddDays(xmuzqi.dmgoar(17)))));
            if (reference.ssleli.HasValue)
                xelement1.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1277)), xmuuck.yntuvh(reference.ssleli.Value)));
            xelement1.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1278)), xmuune.uwuxry(xmuzqi.dmgoao(1279))));
            foreach (string entry in reference.sslell)
            {
                // Each entry string is parsed by xmuudz.qbblir. The cqtxff attribute is always
                // written, while the other three are written only when non-null.
                xmuudz file = xmuudz.qbblir(entry);
                XElement fileElement = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1280)));
                fileElement.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1281)), file.cqtxff));
                if (file.cqtxfh != null)
                    fileElement.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1282)), file.cqtxfh));
                if (file.cqtxfg != null)
                    fileElement.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1283)), file.cqtxfg));
                if (file.cqtxfi != null)
                    fileElement.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1284)), file.cqtxfi));
                xelement1.Add(fileElement);
            }
            xmuuds key = reference.sslelj;
            if (key != null)
            {
                XElement xelement2 = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1285)));
                if (!string.IsNullOrWhiteSpace(key.awwckw))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1274)), key.awwckw));
                if (!string.IsNullOrWhiteSpace(key.Name))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1281)), key.Name));
                if (!string.IsNullOrWhiteSpace(key.awwcky))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1286)), key.awwcky));
                if (!string.IsNullOrWhiteSpace(key.awwckx))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1287)), key.awwckx));
                if (!string.IsNullOrWhiteSpace(key.awwckz))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1288)), key.awwckz));
                // The Base64 child is written only when xmuuck.yntuup reports false for the byte
                // array.
                if (!xmuuck.yntuup<byte>(key.awwcla))
                    xelement2.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1289)), Convert.ToBase64String(key.awwcla)));
                xelement1.Add(xelement2);
            }
            xmuudw stamp = reference.sslelk;
            if (stamp != null)
            {
                XElement xelement2 = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1290)));
                if (!string.IsNullOrWhiteSpace(stamp.uxhoac))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1274)), stamp.uxhoac));
                if (!string.IsNullOrWhiteSpace(stamp.Name))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1281)), stamp.Name));
                if (!string.IsNullOrWhiteSpace(stamp.uxhoad))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1282)), stamp.uxhoad));
                if (!string.IsNullOrWhiteSpace(stamp.uxhoaf))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1286)), stamp.uxhoaf));
                if (!string.IsNullOrWhiteSpace(stamp.uxhoae))
                    xelement2.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1291)), stamp.uxhoae));
                if (!string.IsNullOrWhiteSpace(stamp.uxhoag))
                    xelement2.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1292)), stamp.uxhoag));
                xelement1.Add(xelement2);
            }
            if (reference.sslelm.Count > 0)
            {
                XElement xelement2 = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1293)));
                // The container is attached before the loop, so a list holding only blank strings
                // still yields an empty container element.
                xelement1.Add(xelement2);
                foreach (string current in reference.sslelm)
                {
                    if (!string.IsNullOrWhiteSpace(current))
                        xelement2.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1294)), current));
                }
            }
            if (reference.sslelp.Count > 0)
            {
                ICollection<xmuubf> items = reference.sslelp;
                XElement xelement2 = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1295)));
                // A writer is used because WriteItem's serializers emit through XmlWriter.
                using (XmlWriter writer = xelement2.CreateWriter())
                {
                    foreach (xmuubf current in items)
                    {
                        writer.WriteStartElement(xmuune.uwuxry(xmuzqi.dmgoao(1296)));
                        // This attribute is written first on purpose; the rewrite below relies on
                        // it being at index 0.
                        writer.WriteAttributeString(xmuune.uwuxry(xmuzqi.dmgoao(1278)), current.Name);
                        if (!string.IsNullOrWhiteSpace(current.vtgtqc))
                            writer.WriteAttributeString(xmuune.uwuxry(xmuzqi.dmgoao(1274)), current.vtgtqc);
                        writer.WriteAttributeString(xmuune.uwuxry(xmuzqi.dmgoao(1276)), xmuuck.yntuvh(DateTime.UtcNow.Date.AddDays(xmuzqi.dmgoar(17))));
                        WriteItem(current, writer);
                        writer.WriteEndElement();
                    }
                }
                // Each item element's first attribute is swapped for one with the same name in the
                // namespace bound to the dmgoao(1297) prefix on the root. Other attributes are
                // kept in their order.
                XNamespace xnamespace = owner.Root.GetNamespaceOfPrefix(xmuune.uwuxry(xmuzqi.dmgoao(1297)));
                foreach (XElement current in xelement2.Elements())
                {
                    XAttribute attribute = current.Attribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1278)));
                    List<XAttribute> list = current.Attributes().ToList();
                    list[0] = new XAttribute(xnamespace + xmuune.uwuxry(xmuzqi.dmgoao(1278)), attribute.Value);
                    current.ReplaceAttributes(list);
                }
                xelement1.Add(xelement2);
            }
            if (reference.ssleln.Count > 0)
            {
                ICollection<xmuudk> ssleln = reference.ssleln;
                XElement content = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1298)));
                foreach (xmuudk current in ssleln)
                {
                    // Entries with a blank Name are skipped.
                    if (!string.IsNullOrWhiteSpace(current.Name))
                    {
                        XElement xelement3 = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1299)));
                        if (!string.IsNullOrWhiteSpace(current.vtgtqc))
                            xelement3.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1274)), current.vtgtqc));
                        xelement3.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1281)), current.Name));
                        xelement3.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1276)), xmuuck.yntuvh(DateTime.UtcNow.Date.AddDays(xmuzqi.dmgoar(17)))));
                        if (!string.IsNullOrWhiteSpace(current.nnkull))
                            xelement3.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1292)), current.nnkull));
                        if (!xmuuck.yntuup<byte>(current.nnkuln))
                            xelement3.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1300)), Convert.ToBase64String(current.nnkuln)));
                        if (!xmuuck.yntuup<byte>(current.nnkulm))
                            xelement3.Add(new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1289)), Convert.ToBase64String(current.nnkulm)));
                        content.Add(xelement3);
                    }
                }
                // The container is added only if at least one entry passed the Name check.
                if (content.Elements().Count<XElement>() > 0)
                    xelement1.Add(content);
            }
            if (reference.sslelo.Count > 0)
            {
                ICollection<xmuudl> sslelo = reference.sslelo;
                XElement content = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1301)));
                foreach (xmuudl current in sslelo)
                {
                    if (!string.IsNullOrWhiteSpace(current.Name))
                    {
                        XElement xelement3 = new XElement((XName) xmuune.uwuxry(xmuzqi.dmgoao(1302)));
                        if (!string.IsNullOrWhiteSpace(current.vtgtqc))
                            xelement3.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1274)), current.vtgtqc));
                        xelement3.Add(new XAttribute((XName) xmuune.uwuxry(xmuzqi.dmgoao(1281)), current.Name));
                        // Text content is set only for a non-empty value; whitespace-only text is
                        // kept.
                        if (!string.IsNullOrEmpty(current.hnlhin))
                            xelement3.Value = current.hnlhin;
                        content.Add(xelement3);
                    }
                }
                if (content.Elements().Count<XElement>() > 0)
                    xelement1.Add(content);
            }
            return xelement1;
        }

        /// <summary>
        /// Prefers the item's own xmuudr implementation and falls back to xmuucw.acdxrd. When
        /// neither gives a writer, the item element keeps only its attributes.
        /// </summary>
        private void WriteItem(xmuubf item, XmlWriter writer)
        {
            xmuudr writable = item as xmuudr;
            if (writable == null)
                writable = xmuucw.acdxrd(item);
            if (writable != null)
            {
                writable.wqnnyz(writer);
            }
        }

        /// <summary>
        /// Every load path ends here. It takes the parsed tree, references and signature bytes from
        /// the xmuucv reader, replacing the current state. Signature info is taken only when none
        /// was set beforehand.
        /// </summary>
        private void Load(string xml)
        {
            xmuucv reader = new xmuucv(new SignatureResolver(this));
            reader.rdvuum(xml);
            document = reader.ujsbri;
            references = new List<xmuudq>((IEnumerable<xmuudq>) reader.ujsbrj);
            if (signatureInfo == null)
                signatureInfo = reader.ujsbrg;
            signatureBytes = reader.ujsbrh;
        }

        /// <summary>
        /// First matches by IndexOf, which uses the type's equality. If that fails and sslele is
        /// non-null, it falls back to the first reference with an equal sslele string. Returns -1
        /// for a null reference or no match.
        /// </summary>
        private int IndexOfReference(xmuudq reference)
        {
            if (reference == null)
                return -1;
            int index = references.IndexOf(reference);
            if (index != -1)
                return index;
            if (reference.sslele == null)
                return index;
            for (int i = 0; i < references.Count; i++)
            {
                if (references[i].sslele == reference.sslele)
                    return i;
            }
            return index;
        }

        private xmutza GetInfo()
        {
            if (signatureInfo == null)
                throw new InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(1303)));
            return signatureInfo;
        }

        private byte[] GetSignatureBytes()
        {
            if (!dqkcae)
                throw new InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(1304)));
            return signatureBytes;
        }

        private XDocument GetDocument()
        {
            if (document == null)
                throw new InvalidOperationException(xmuune.uwuxry(xmuzqi.dmgoao(1305)));
            return document;
        }

        /// <summary>
        /// StringWriter that reports the chosen encoding, so XmlWriter puts it in the declaration.
        /// </summary>
        private sealed class EncodingStringWriter : StringWriter
        {
            private readonly Encoding encoding;

            public EncodingStringWriter(StringBuilder builder, Encoding encoding)    : base(builder)
            {
                this.encoding = encoding;
            }

            public override Encoding Encoding
            {
                get
                {
                    return encoding;
                }
            }
        }

        /// <summary>
        /// Passed to xmuucv during Load. Its overrides turn the reader's lookups into this object's
        /// events and return whatever the handlers set.
        /// </summary>
        private sealed class SignatureResolver : xmuubg, xmuucu, xmutyy, xmutyx, xmutyw
        {
            private xmuucq owner;

            public SignatureResolver(xmuucq owner)
            {
                if (owner == null)
                    throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1306)));
                this.owner = owner;
            }

            /// <summary>
            /// The second argument is ignored; the call goes to the one-argument overload.
            /// </summary>
            public xmuubf xxbygm(string axid, string axie)
            {
                return xxbygm(axid);
            }

            public override xmuubf xxbygq(string axkc)
            {
                xmutxm e = new xmutxm(axkc);
                owner.krhmrn(e);
                // Returns null when no handler is attached or no handler sets exvbio.
                return e.exvbio;
            }

            public override xmutza xxbygr(string axkh)
            {
                xmutxn e = new xmutxn(axkh);
                owner.krhmrp(e);
                // Returns null when no handler is attached or no handler sets epymve.
                return e.epymve;
            }
        }
    }
}
