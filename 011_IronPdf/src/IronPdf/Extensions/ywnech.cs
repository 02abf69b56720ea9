/*
 * Holds a list of ywnedf annotation records, one optional contained ywneau annotation and optional
 * associated bytes, and converts them to and from an XML tree with an "xfdf" root. Every load
 * (string, stream or file) goes through Load, which runs a ywnecm loader. The loader's
 * LoaderContext calls back into this instance and raises vkwycd or vkwyce, so subscribers can
 * supply objects by name while parsing. Every save (string, stream or file) rebuilds the XDocument
 * through CreateDocument, which serializes the list in order and then appends a "pdf" element
 * built from the contained annotation. pbcpib reads the cached document, so it needs a prior load
 * or save.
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
    /// <summary>
    /// Represents an XML Forms Document Format (XFDF) object, provides methods to perform read and write operations in XFDF.
    /// </summary>
    internal sealed class ywnech : ywneao, ywneaf, ywneag, ywneak
    {
        #region Private fields
        /// <summary>
        /// Set by the constructor or by ufnhyc. Load fills it only while it is still null, so an
        /// annotation given up front is never replaced by a loaded one.
        /// </summary>
        private ywneau annotation;
        /// <summary>
        /// Never null after Initialize. Load replaces the whole list, and pbcphx and pbcphy edit
        /// it; output keeps this list's order.
        /// </summary>
        private List<ywnedf> annotations;
        /// <summary>
        /// Filled only by Load, which may set it to null. Note that qhklwm treats null and a
        /// zero-length array alike.
        /// </summary>
        private byte[] associatedData;
        /// <summary>
        /// Cache of the last tree, overwritten by Load and by every save or string conversion;
        /// pbcpib converts it and throws while it is still null.
        /// </summary>
        private XDocument document;
        #endregion

        #region Events
        /// <summary>
        /// Occurs before annotation added.
        /// </summary>
        public event EventHandler<ywndxm> vkwycd;
        /// <summary>
        /// Occurs before annotation removed.
        /// </summary>
        public event EventHandler<ywndxn> vkwyce;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets contained annotation.
        /// </summary>
        public ywneau ufnhyc
        {
            get { return annotation; }
            set { annotation = value; }
        }
        /// <summary>
        /// Gets whether XFDF file contains associated file.
        /// </summary>
        public bool qhklwm
        {
            // False for both null and zero length; GetAssociatedData throws in exactly that case.
            get { return associatedData != null && associatedData.Length > 0; }
        }
        /// <summary>
        /// Gets or sets text encoding.
        /// </summary>
        public Encoding qhklwn
        {
            // Defaults to Encoding.Unicode. It sets the writer encoding and the declaration's
            // encoding name, and for string output it only changes the declared name.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets whether XML declaration should be written.
        /// </summary>
        public bool qhklwo
        {
            // Left false by Initialize. It drives both OmitXmlDeclaration and whether
            // CreateDocument attaches an XDeclaration at all.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets whether output should be indented.
        /// </summary>
        public bool qhklwp
        {
            // Defaults to true in Initialize; yniahd may override it for one call.
            get;
            set;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the ywnech class with specified annotation.
        /// </summary>
        /// <param name="annotation">Annotation to contain.</param>
        public ywnech(ywneau annotation)
        {
            // Validates before assigning. Initialize does not touch the annotation field, so
            // calling it after the assignment keeps the value.
            if (annotation == null)
                throw new ArgumentNullException(nameof(annotation));

            ufnhyc = annotation;
            Initialize();
        }
        /// <summary>
        /// Initializes a new instance of the ywnech class.
        /// </summary>
        public ywnech()
        {
            Initialize();
        }
        /// <summary>
        /// Initializes internal fields
        /// </summary>
        private void Initialize()
        {
            // Runs for both constructors, so the list is never null and the defaults are the same
            // whichever constructor is used.
            annotations = new List<ywnedf>();
            qhklwn = Encoding.Unicode;
            qhklwp = true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets XML representation of this instance in specified format.
        /// </summary>
        /// <param name="format">Output format.</param>
        /// <returns>XML representation of the object</returns>
        public string yniahd(string format)
        {
            // Indentation is turned off only when qhklwp is true and format matches ywndyk.azi
            // ignoring case. If qhklwp is false, no format turns indentation on.
            if (format == null)
                throw new ArgumentNullException(nameof(format));

            var indent = qhklwp;
            if (indent)
            {
                if (string.Equals(format, ywndyk.azi, StringComparison.OrdinalIgnoreCase))
                    indent = false;
            }
            return cwpivi(indent);
        }
        /// <summary>
        /// Converts and loads specified XML to XFDF
        /// </summary>
        /// <param name="xml">XML string to load.</param>
        public void yniahe(string xml)
        {
            // Behaves exactly like cwpivj; both only add the null check before Load.
            if (xml == null)
                throw new ArgumentNullException(nameof(xml));

            Load(xml);
        }
        /// <summary>
        /// Raises RaiseAnnotationAdd event when annotation is about to be added
        /// </summary>
        /// <param name="args">Event arguments</param>
        private void OnAnnotationAdding(ywndxm args)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null invocation.
            var handler = vkwycd;
            if (handler != null)
                handler(this, args);
        }
        /// <summary>
        /// Entry point used by LoaderContext.nhimjz during Load. A handler may fill dhmbgv on the
        /// args, and the loader receives that value back.
        /// </summary>
        internal void cwpivf(ywndxm args)
        {
            OnAnnotationAdding(args);
        }
        /// <summary>
        /// Raises RaiseAnnotationRemove event when annotation is about to be removed
        /// </summary>
        private void OnAnnotationRemoving(ywndxn args)
        {
            var handler = vkwyce;
            if (handler != null)
                handler(this, args);
        }
        /// <summary>
        /// Counterpart used by LoaderContext.nhmlck; handlers answer through ahlgjc on the args.
        /// </summary>
        internal void cwpivh(ywndxn args)
        {
            OnAnnotationRemoving(args);
        }
        /// <summary>
        /// Gets XML representation of this instance
        /// </summary>
        /// <param name="indent">Whether XML should be formatted (e.g. indented)</param>
        /// <returns>XML representation of the object</returns>
        public string cwpivi(bool indent = true)
        {
            // Rebuilds the cached document with associated data included. StringWriterWithEncoding
            // makes the writer report qhklwn, so an emitted declaration names that encoding
            // instead of the StringWriter default of UTF-16.
            document = CreateDocument(true);
            var writeSettings = new XmlWriterSettings();
            writeSettings.OmitXmlDeclaration = !qhklwo;
            writeSettings.Indent = indent;
            writeSettings.Encoding = qhklwn;
            var builder = new StringBuilder();
            // Disposing the writer at the end of the using flushes it into builder, which must
            // happen before ToString reads it.
            using (var writer = XmlWriter.Create(new StringWriterWithEncoding(builder, qhklwn), writeSettings))
                document.Save(writer);
            return builder.ToString();
        }
        /// <summary>
        /// Gets source annotations.
        /// </summary>
        /// <returns>Source annotations</returns>
        public IEnumerable<ywnedf> pbcphz()
        {
            // Returns the live list rather than a copy, so adding or removing while a caller
            // enumerates it invalidates that enumeration.
            return annotations;
        }
        /// <summary>
        /// Converts and loads specified XML to XFDF
        /// </summary>
        /// <param name="xml">XML string to load.</param>
        public void cwpivj(string xml)
        {
            if (xml == null)
                throw new ArgumentNullException(nameof(xml));

            Load(xml);
        }
        /// <summary>
        /// Converts and loads specified XML to XFDF
        /// </summary>
        /// <param name="stream">XML to load</param>
        public void pbcphv(Stream stream)
        {
            // StreamReader is disposed by the using, which also closes the caller's stream. The
            // text is decoded before Load parses it.
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            using (var reader = new StreamReader(stream))
            {
                var xml = reader.ReadToEnd();
                Load(xml);
            }
        }
        /// <summary>
        /// Converts and loads specified XML to XFDF
        /// </summary>
        /// <param name="path">XML file to load.</param>
        public void cwpivk(string path)
        {
            if (path == null)
                throw new ArgumentNullException(nameof(path));

            // Opens the file by path, reads it fully into memory and closes it before the XML is
            // handed to Load.
            using (var reader = new StreamReader(path))
            {
                var xml = reader.ReadToEnd();
                Load(xml);
            }
        }
        /// <summary>
        /// Saves XFDF to specified stream
        /// </summary>
        /// <param name="stream">Stream</param>
        public void pbcphw(Stream stream)
        {
            // CloseOutput is false, so the caller's stream stays open after the writer is
            // disposed; here qhklwn decides the actual bytes written.
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            document = CreateDocument(true);
            var writeSettings = new XmlWriterSettings();
            writeSettings.OmitXmlDeclaration = !qhklwo;
            writeSettings.Indent = qhklwp;
            writeSettings.CloseOutput = false;
            writeSettings.Encoding = qhklwn;
            using (var writer = XmlWriter.Create(stream, writeSettings))
                document.WriteTo(writer);
        }
        /// <summary>
        /// Saves XFDF to specified file
        /// </summary>
        /// <param name="path">File name</param>
        public void cwpivl(string path)
        {
            if (path == null)
                throw new ArgumentNullException(nameof(path));

            // XmlWriter.Create with a path creates or overwrites that file and encodes it with
            // qhklwn.
            document = CreateDocument(true);
            var writeSettings = new XmlWriterSettings();
            writeSettings.OmitXmlDeclaration = !qhklwo;
            writeSettings.Indent = qhklwp;
            writeSettings.Encoding = qhklwn;
            using (var writer = XmlWriter.Create(path, writeSettings))
                document.Save(writer);
        }
        /// <summary>
        /// Adds specified annotation to form annotations
        /// </summary>
        /// <param name="item">Annotation to add</param>
        public void pbcphx(ywnedf item)
        {
            // An existing match is removed before the new item is added, so a replaced entry moves
            // to the end. For example, with [A, B, C] and a new D whose xqflic equals A's, the
            // result is [B, C, D].
            if (item == null)
                throw new ArgumentNullException(nameof(item));

            var index = IndexOfAnnotation(item);
            if (index != -1)
                annotations.RemoveAt(index);
            annotations.Add(item);
        }
        /// <summary>
        /// Removes specified annotation from form annotations
        /// </summary>
        /// <param name="item">Annotation to remove</param>
        public bool pbcphy(ywnedf item)
        {
            // Removes at most the first match found by IndexOfAnnotation. The do/while(false) is
            // only a single-pass block, and the method returns true only when something was
            // removed.
            if (item == null)
                throw new ArgumentNullException(nameof(item));

            var index = IndexOfAnnotation(item);
            do
            {
                if (index == -1)
                    break;
                annotations.RemoveAt(index);
                return true;
            }
            while (false);
            return false;
        }
        /// <summary>
        /// Needs both the contained annotation and the cached document, or it throws
        /// InvalidOperationException; GetDocument runs before the type test, so even the ywndyg
        /// branch needs it. A ywndyg delegates to ustmdj. Any other annotation also needs non-empty
        /// associated data, and gets the document converted by ywneco.elnrun together with those
        /// bytes.
        /// </summary>
        public bool pbcpib()
        {
            var pdf = GetAnnotation();
            var source = GetDocument();
            if (pdf is ywndyg)
                return ((ywndyg)pdf).ustmdj();
            byte[] data = GetAssociatedData();
            var converter = new ywneco();
            return pdf.yiwaza(converter.elnrun(source), data);
        }
        /// <summary>
        /// Gets XML of FDF associated with this instance.
        /// </summary>
        /// <returns>Null if FDF is absent</returns>
        private XElement GetAssociatedElement()
        {
            // Three outcomes. With no annotation it returns null. A ywndyg parses its qqvjgk text
            // as XML, and XElement.Parse throws on malformed text. Otherwise it needs
            // associatedData to be non-null.
            var pdf = annotation;
            if (pdf == null)
                return null;
            var xfa = pdf as ywndyg;
            if (xfa != null)
            {
                if (!string.IsNullOrEmpty(xfa.qqvjgk))
                    return XElement.Parse(xfa.qqvjgk);
                return null;
            }
            // Only null is rejected here, so a zero-length array still yields an element whose
            // bytes child is an empty Base64 string.
            if (associatedData == null)
                return null;
            // The result is ordered as: an "element" child carrying qqvjgq, then anything
            // WriteAnnotation writes, then the Base64 "bytes" child.
            var root = new XElement("pdf");
            var child = new XElement("element", new XAttribute("attribute", annotation.qqvjgq));
            root.Add(child);
            // The writer appends into root, and the using closes it before the bytes element is
            // added, so the written content lands between the two children.
            using (var writer = root.CreateWriter())
                WriteAnnotation(annotation, writer);
            root.Add(new XElement("bytes", Convert.ToBase64String(associatedData)));
            return root;
        }
        private static void WriteAnnotation(ywneau source, XmlWriter writer)
        {
            // Writes only when the source implements ywnedg; otherwise nothing is added and no
            // error is raised.
            var convertible = source as ywnedg;
            if (convertible != null)
                convertible.yiwazc(writer);
        }
        /// <summary>
        /// Gets XML document of this object.
        /// </summary>
        /// <param name="includeAssociated">Whether associated FDF data should be included.</param>
        /// <returns>XML document</returns>
        private XDocument CreateDocument(bool includeAssociated)
        {
            // The root element itself has no namespace and only declares the xfdf prefix. Nested
            // names that use that prefix rely on this declaration.
            XNamespace ns = XNamespace.Get("http://ns.adobe.com/xfdf/");
            var doc = new XDocument(new XElement("xfdf", new XAttribute(XNamespace.Xmlns + "xfdf", ns)));
            // The declaration's encoding is the WebName of qhklwn, for example "utf-16" for
            // Encoding.Unicode, or an empty string when qhklwn is null.
            if (qhklwo)
                doc.Declaration = new XDeclaration("1.0", (qhklwn == null ? null : qhklwn.WebName) ?? string.Empty, string.Empty);

            // One annot element per list entry, appended in list order.
            foreach (var item in annotations)
            {
                var root = CreateAnnotationElement(doc, item);
                doc.Root.Add(root);
            }
            if (includeAssociated)
            {
                var fdf = GetAssociatedElement();
                if (fdf != null)
                    doc.Root.Add(fdf);
            }
            return doc;
        }
        /// <summary>
        /// Builds one annot element. Scalar fields become attributes only when set: strings need
        /// non-whitespace text, and nullable values need a value. Nested parts become child
        /// elements, mostly added only when their collections are non-empty.
        /// </summary>
        private XElement CreateAnnotationElement(XDocument owner, ywnedf source)
        {
            var root = new XElement("annot");
            if (!string.IsNullOrWhiteSpace(source.xqflic))
                root.Add(new XAttribute("xfdf:original", source.xqflic));
            // Dates and the rect are turned into text by ywnebz.ulbmvc; a null value leaves the
            // attribute out entirely.
            if (source.xqflie != null)
                root.Add(new XAttribute("creationdate", ywnebz.ulbmvc(source.xqflie.Value)));
            if (source.xqflif != null)
                root.Add(new XAttribute("modificationdate", ywnebz.ulbmvc(source.xqflif.Value)));
            if (source.xqflig != null)
                root.Add(new XAttribute("rect", ywnebz.ulbmvc(source.xqflig.Value)));
            if (!string.IsNullOrWhiteSpace(source.xqflid))
                root.Add(new XAttribute("xfdf:href", source.xqflid));
            // Each xqflij entry is converted by ywnedb.hgdxko. sgqoer is always written; the other
            // fields are skipped only when null, so empty strings are still written here, unlike
            // the whitespace checks elsewhere.
            using (var enumerator = source.xqflij.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var interestItem = ywnedb.hgdxko(enumerator.Current);
                    XElement item;
                    item = new XElement("interest-item");
                    item.Add(new XAttribute("xfdf:original", interestItem.sgqoer));
                    if (interestItem.sgqoet != null)
                        item.Add(new XAttribute("name", interestItem.sgqoet));
                    if (interestItem.sgqoes != null)
                        item.Add(new XAttribute("subject", interestItem.sgqoes));
                    if (interestItem.sgqoeu != null)
                        item.Add(new XAttribute("value", interestItem.sgqoeu));
                    root.Add(item);
                }
            }
            // The border element is added whenever xqflih is set, even if every field is blank and
            // it ends up with no attributes or children.
            if (source.xqflih != null)
            {
                var border = source.xqflih;
                var xparams = new XElement("border");
                if (!string.IsNullOrWhiteSpace(border.lwpsvb))
                    xparams.Add(new XAttribute("dash", border.lwpsvb));
                if (!string.IsNullOrWhiteSpace(border.Name))
                    xparams.Add(new XAttribute("name", border.Name));
                if (!string.IsNullOrWhiteSpace(border.lwpsvd))
                    xparams.Add(new XAttribute("intensity", border.lwpsvd));
                if (!string.IsNullOrWhiteSpace(border.lwpsvc))
                    xparams.Add(new XAttribute("style", border.lwpsvc));
                if (!string.IsNullOrWhiteSpace(border.lwpsve))
                    xparams.Add(new XAttribute("width", border.lwpsve));
                // The bytes child is written only when ywnebz.ulbmuk returns false for lwpsvf.
                if (!ywnebz.ulbmuk(border.lwpsvf))
                    xparams.Add(new XElement("xfdf:bytes", Convert.ToBase64String(border.lwpsvf)));
                root.Add(xparams);
            }
            // Same pattern as border. ieiuay becomes the text of a body child element rather than
            // an attribute.
            if (source.xqflii != null)
            {
                var contents = source.xqflii;
                var xcontents = new XElement("contents-richtext");
                if (!string.IsNullOrWhiteSpace(contents.ieiuau))
                    xcontents.Add(new XAttribute("dash", contents.ieiuau));
                if (!string.IsNullOrWhiteSpace(contents.Name))
                    xcontents.Add(new XAttribute("name", contents.Name));
                if (!string.IsNullOrWhiteSpace(contents.ieiuav))
                    xcontents.Add(new XAttribute("subject", contents.ieiuav));
                if (!string.IsNullOrWhiteSpace(contents.ieiuax))
                    xcontents.Add(new XAttribute("width", contents.ieiuax));
                if (!string.IsNullOrWhiteSpace(contents.ieiuaw))
                    xcontents.Add(new XAttribute("align", contents.ieiuaw));
                if (!string.IsNullOrWhiteSpace(contents.ieiuay))
                    xcontents.Add(new XElement("body", contents.ieiuay));
                root.Add(xcontents);
            }
            // The channel element is attached before it is filled, so it stays in the output even
            // when every entry is whitespace and skipped.
            if (source.xqflik.Count > 0)
            {
                var points = new XElement("channel");
                root.Add(points);
                using (var enumerator = source.xqflik.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var channel = enumerator.Current;
                        if (!string.IsNullOrWhiteSpace(channel))
                            points.Add(new XElement("get", channel));
                    }
                }
            }
            // The value elements are produced through an XmlWriter so that WriteCustomData can
            // stream arbitrary nested content into each one.
            if (source.xqflin.Count > 0)
            {
                var pointsCollection = source.xqflin;
                var points = new XElement("custom-data");
                using (var writer = points.CreateWriter())
                {
                    foreach (var element in pointsCollection)
                    {
                        writer.WriteStartElement("value");
                        writer.WriteAttributeString("xfdf:original", element.Name);
                        if (!string.IsNullOrWhiteSpace(element.xnncel))
                            writer.WriteAttributeString("xfdf:original", element.xnncel);
                        if (element.fjfkfl != null)
                            writer.WriteAttributeString("modificationdate", ywnebz.ulbmvc(element.fjfkfl.Value));
                        // Must run after the attributes and before WriteEndElement, so any nested
                        // content ends up inside the current value element.
                        WriteCustomData(element, writer);
                        writer.WriteEndElement();
                    }
                }
                // The prefix is looked up on the owner's root, where CreateDocument declared it.
                // The first attribute of each value element is then replaced by one in that
                // namespace with the same value, and the other attributes keep their order.
                var ns = owner.Root.GetNamespaceOfPrefix("xfdf");
                foreach (var element in points.Elements())
                {
                    var attribute = element.Attribute("xfdf:original");
                    var attributes = element.Attributes().ToList();
                    attributes[0] = new XAttribute(ns + "original", attribute.Value);
                    element.ReplaceAttributes(attributes);
                }
                root.Add(points);
            }
            // Entries with a blank Name are skipped. The deactivate-on element is attached only if
            // at least one link was produced, so an all-blank collection adds nothing.
            if (source.xqflil.Count > 0)
            {
                var action = source.xqflil;
                var data = new XElement("deactivate-on");
                foreach (var item in action)
                {
                    if (!string.IsNullOrWhiteSpace(item.Name))
                    {
                        var child = new XElement("link");
                        if (!string.IsNullOrWhiteSpace(item.xnncel))
                            child.Add(new XAttribute("xfdf:original", item.xnncel));
                        child.Add(new XAttribute("name", item.Name));
                        if (item.fjfkfl != null)
                            child.Add(new XAttribute("modificationdate", ywnebz.ulbmvc(item.fjfkfl.Value)));
                        if (!string.IsNullOrWhiteSpace(item.fjfkfk))
                            child.Add(new XElement("javascript", item.fjfkfk));
                        // reference and bytes children are each written only when ywnebz.ulbmuk
                        // returns false for their arrays. Children always come in the order
                        // javascript, reference, bytes.
                        if (!ywnebz.ulbmuk(item.fjfkfn))
                            child.Add(new XElement("reference", Convert.ToBase64String(item.fjfkfn)));
                        if (!ywnebz.ulbmuk(item.fjfkfm))
                            child.Add(new XElement("bytes", Convert.ToBase64String(item.fjfkfm)));
                        data.Add(child);
                    }
                }
                if (data.Elements().Count() > 0)
                    root.Add(data);
            }
            // Same filtering as deactivate-on. A non-empty xnncem becomes the text content of
            // state-model, and state is attached only if it has children.
            if (source.xqflim.Count > 0)
            {
                var editing = source.xqflim;
                var state = new XElement("state");
                foreach (var item in editing)
                {
                    if (!string.IsNullOrWhiteSpace(item.Name))
                    {
                        var child = new XElement("state-model");
                        if (!string.IsNullOrWhiteSpace(item.xnncel))
                            child.Add(new XAttribute("xfdf:original", item.xnncel));
                        child.Add(new XAttribute("name", item.Name));
                        if (!string.IsNullOrEmpty(item.xnncem))
                            child.Value = item.xnncem;
                        state.Add(child);
                    }
                }
                if (state.Elements().Count() > 0)
                    root.Add(state);
            }
            return root;
        }
        /// <summary>
        /// Uses the item directly when it implements ywnedg, and otherwise asks ywnecn.oqkcnp for
        /// one. If both yield null, the value element keeps only its attributes.
        /// </summary>
        private void WriteCustomData(ywneej data, XmlWriter writer)
        {
            var value = data as ywnedg;
            if (value == null)
                value = ywnecn.oqkcnp(data);
            if (value != null)
                value.yiwazc(writer);
        }
        /// <summary>
        /// Loads XFDF from specified string
        /// </summary>
        /// <param name="xml">XML string to load.</param>
        private void Load(string xml)
        {
            // The context is bound to this instance, so add and remove events fire on it while
            // vhfrug parses.
            var loader = new ywnecm(new LoaderContext(this));
            loader.vhfrug(xml);
            // Copies oqbeym into a new list, so later pbcphx and pbcphy calls do not alter the
            // loader's collection.
            annotations = new List<ywnedf>(loader.oqbeym);
            document = loader.oqbeyl;
            if (annotation == null)
                annotation = loader.oqbeyj;
            // Always overwritten, even with null, whereas annotation above is taken from the
            // loader only when none is held yet.
            associatedData = loader.oqbeyk;
        }
        /// <summary>
        /// Gets index of specified annotation
        /// </summary>
        /// <param name="item">Annotation to search</param>
        /// <returns>Index of annotation</returns>
        private int IndexOfAnnotation(ywnedf item)
        {
            // Tries List.IndexOf first, then falls back to matching xqflic by string equality. A
            // null xqflic skips the fallback; for example, two distinct items both with xqflic "x"
            // match at the first such index.
            if (item == null)
                return -1;
            var index = annotations.IndexOf(item);
            if (index != -1)
                return index;
            if (item.xqflic == null)
                return index;
            for (var i = 0; i < annotations.Count; i++)
            {
                if (annotations[i].xqflic == item.xqflic)
                    return i;
            }
            return index;
        }
        /// <summary>
        /// Gets annotation.
        /// </summary>
        /// <returns>Annotation</returns>
        /// <exception cref="System.InvalidOperationException">No annotation.</exception>
        private ywneau GetAnnotation()
        {
            // Called by pbcpib before any other work, so a missing annotation fails before the
            // document or data is checked.
            if (annotation == null)
                throw new InvalidOperationException("No annotation.");
            return annotation;
        }
        /// <summary>
        /// Gets byte array from FDF
        /// </summary>
        /// <returns>Byte array</returns>
        /// <exception cref="System.InvalidOperationException">No associated data.</exception>
        private byte[] GetAssociatedData()
        {
            // Uses qhklwm, so null and zero-length data both throw here.
            if (!qhklwm)
                throw new InvalidOperationException("No associated data.");
            return associatedData;
        }
        /// <summary>
        /// Gets source XML document
        /// </summary>
        /// <returns>Document</returns>
        /// <exception cref="System.InvalidOperationException">No document.</exception>
        private XDocument GetDocument()
        {
            // Null until Load or a save has run on this instance.
            if (document == null)
                throw new InvalidOperationException("No document.");
            return document;
        }
        #endregion

        #region Extra classes
        /// <summary>
        /// Represents a class that can only be used for transforming XML to string
        /// </summary>
        private sealed class StringWriterWithEncoding : StringWriter
        {
            #region Fields
            /// <summary>
            /// Only overrides the reported Encoding. Text still goes into the StringBuilder as .NET
            /// strings, and no bytes are produced.
            /// </summary>
            private readonly Encoding encoding;
            #endregion

            #region Constructors
            /// <summary>
            /// Initializes a new instance of the StringWriterWithEncoding class with the specified encoding.
            /// </summary>
            /// <param name="builder">Builder</param>
            /// <param name="encoding">Encoding</param>
            public StringWriterWithEncoding(StringBuilder builder, Encoding encoding) : base(builder)
            {
                this.encoding = encoding;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Gets the Encoding in which the output is written.
            /// </summary>
            public override Encoding Encoding
            {
                get { return encoding; }
            }
            #endregion
        }
        /// <summary>
        /// Represents a context for loader
        /// </summary>
        private sealed class LoaderContext : ywnebd, ywnecl, ywneas, ywnear, ywneaq
        {
            #region Fields
            /// <summary>
            /// Every callback is routed back into this instance's events.
            /// </summary>
            private ywnech owner;
            #endregion

            #region Constructors
            /// <summary>
            /// Initializes a new instance of the LoaderContext class with specified owner
            /// </summary>
            /// <param name="owner">FDF instance</param>
            public LoaderContext(ywnech owner)
            {
                if (owner == null)
                    throw new ArgumentNullException(nameof(owner));
                this.owner = owner;
            }
            #endregion

            #region Public methods
            /// <summary>
            /// value is ignored, and the call is forwarded to the overload taking only the name.
            /// </summary>
            public ywneej nhmlcj(string name, string value)
            {
                return nhmlcj(name);
            }
            /// <summary>
            /// Raises vkwycd with a fresh ywndxm for the name and returns whatever dhmbgv holds
            /// afterwards. With no subscriber, that is the args' own value untouched.
            /// </summary>
            public override ywneej nhimjz(string name)
            {
                var args = new ywndxm(name);
                owner.cwpivf(args);
                return args.dhmbgv;
            }
            /// <summary>
            /// Raises vkwyce with a fresh ywndxn and returns ahlgjc as left by any handlers.
            /// </summary>
            public override ywneau nhmlck(string name)
            {
                var args = new ywndxn(name);
                owner.cwpivh(args);
                return args.ahlgjc;
            }
            #endregion
        }
        #endregion
    }
}
