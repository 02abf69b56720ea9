/*
 * Keeps a list of entries, plus an optional model and its raw byte data, and turns them into an
 * XML document with a "Targets" root that can be written to a string, stream or file, or read back
 * from one. Every write path rebuilds the document through CreateDocument with the model included,
 * then applies the declaration, encoding and indent settings held in the properties. Every read
 * path passes text to Load, which runs a parser whose element callbacks are raised as the two
 * events, then replaces the entries, document and data. smaqvr builds the document without the
 * model and turns it into data, and smaqvs hands the stored document and data back to the model
 * and returns its result. Adding and removing match entries first with IndexOf, then by their
 * xdsuwk value.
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
    internal sealed class fvduxz : fvdutj, fvduta, fvdutb, fvdutr
    {
        /// <summary>
        /// Set by the first constructor or the property, or filled in by Load, but only while it is
        /// still null.
        /// </summary>
        private fvdutw model;
        private List<fvdutf> entries;
        /// <summary>
        /// Bytes produced by smaqvr or taken from the parser in Load; chdftb is true only when this
        /// is non-null and non-empty.
        /// </summary>
        private byte[] data;
        /// <summary>
        /// The last document built or parsed; every save and smaqvr overwrite it, and smaqvs throws
        /// while it is null.
        /// </summary>
        private XDocument document;

        /// <summary>
        /// Raised once per start element that the parser reports during Load; a handler can set
        /// jcuiig on the arguments, and that value is returned to the parser.
        /// </summary>
        public event EventHandler<fvdury> wyelbm;

        /// <summary>
        /// Raised once per end element that the parser reports during Load; the dnfwgd value a
        /// handler leaves on the arguments is returned to the parser.
        /// </summary>
        public event EventHandler<fvdurz> wyelbn;

        /// <summary>
        /// Rejects a null model, so an instance built this way starts with a model set.
        /// </summary>
        public fvduxz(fvdutw model)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }

            // Setting the model before Initialize is harmless, because Initialize does not touch
            // the model.
            mncror = model;
            Initialize();
        }

        /// <summary>
        /// Leaves the model null, so smaqvr and smaqvs throw until the property is set or Load
        /// supplies a model.
        /// </summary>
        public fvduxz()
        {
            Initialize();
        }

        public fvdutw mncror
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }

        public bool chdftb
        {
            get
            {
                bool a;

                a = data != null && data.Length > 0;

                return a;
            }
        }

        /// <summary>
        /// Encoding named in the declaration and handed to the XML writers; Initialize sets it to
        /// Encoding.Unicode, which is UTF-16.
        /// </summary>
        public Encoding chdftc { get; set; }

        /// <summary>
        /// When true, CreateDocument adds a declaration and the writers keep it; when false the
        /// writers set OmitXmlDeclaration.
        /// </summary>
        public bool chdftd { get; set; }

        /// <summary>
        /// Indent setting used by the stream and file writers only; smaquy takes its own indent
        /// argument instead.
        /// </summary>
        public bool chdfte { get; set; }

        /// <summary>
        /// Called by both constructors so the entry list is never null and the defaults are the
        /// same either way.
        /// </summary>
        private void Initialize()
        {
            entries = new List<fvdutf>();
            chdftc = Encoding.Unicode;
            chdfte = true;
        }

        /// <summary>
        /// Behaves the same as smaquz: rejects null and parses the text in place of the current
        /// state.
        /// </summary>
        public void smaqvu(string xml)
        {
            if (xml == null)
            {
                throw new ArgumentNullException("xml");
            }

            Load(xml);
        }

        private void OnStartElement(fvdury e)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler<fvdury> handler;

            handler = wyelbm;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Internal so that the nested EventsOnlyHandler can raise the event on behalf of this
        /// instance.
        /// </summary>
        internal void RaiseStartElement(fvdury e)
        {
            OnStartElement(e);
        }

        private void OnEndElement(fvdurz e)
        {
            EventHandler<fvdurz> handler;

            handler = wyelbn;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void RaiseEndElement(fvdurz e)
        {
            OnEndElement(e);
        }

        /// <summary>
        /// Rebuilds the document with the model and writes it to a string; the string writer
        /// reports chdftc as its encoding so that the declaration names that encoding and not the
        /// StringWriter default.
        /// </summary>
        public string smaquy(bool indent = true)
        {
            XmlWriterSettings settings;
            StringBuilder builder;
            EncodedStringWriter textWriter;
            XmlWriter writer;
            string result;

            // Stores the rebuilt document as a side effect, so a later smaqvs sees the document
            // that includes the model element.
            document = CreateDocument(true);
            settings = new XmlWriterSettings();
            builder = new StringBuilder();
            textWriter = new EncodedStringWriter(builder, chdftc);

            settings.OmitXmlDeclaration = chdftd == false;
            settings.Encoding = chdftc;
            settings.Indent = indent;
            writer = XmlWriter.Create(textWriter, settings);

            try
            {
                document.Save(writer);
            }
            finally
            {
                // Disposing the writer flushes it, which has to happen before the builder is read
                // below or the text would be incomplete.
                writer.Dispose();
            }

            result = builder.ToString();

            return result;
        }

        /// <summary>
        /// Returns the live list, not a copy, so enumerating it while smaqvo or smaqvp change the
        /// list throws.
        /// </summary>
        public IEnumerable<fvdutf> smaqvq()
        {
            IEnumerable<fvdutf> a;

            a = entries;

            return a;
        }

        /// <summary>
        /// Rejects null, then replaces entries, document and data with what the parser finds in the
        /// text.
        /// </summary>
        public void smaquz(string content)
        {
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }

            Load(content);
        }

        public void smaqvm(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            // Disposing this reader also closes the caller's stream, and the text is decoded using
            // the reader's default detection.
            using (StreamReader reader = new StreamReader(stream))
            {
                string text;

                text = reader.ReadToEnd();

                Load(text);
            }
        }

        /// <summary>
        /// Reads the whole file as text and loads it the same way as smaqvm does with a stream.
        /// </summary>
        public void smaqva(string fileName)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            using (StreamReader reader = new StreamReader(fileName))
            {
                string text;

                text = reader.ReadToEnd();

                Load(text);
            }
        }

        /// <summary>
        /// Writes the rebuilt document with the model to the caller's stream; CloseOutput is false,
        /// so disposing the writer flushes it but leaves the stream open.
        /// </summary>
        public void smaqvn(Stream stream)
        {
            XmlWriterSettings settings;
            XmlWriter writer;

            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            document = CreateDocument(true);
            settings = new XmlWriterSettings();

            settings.OmitXmlDeclaration = chdftd == false;
            settings.Encoding = chdftc;
            settings.Indent = chdfte;
            settings.CloseOutput = false;
            writer = XmlWriter.Create(stream, settings);

            try
            {
                document.WriteTo(writer);
            }
            finally
            {
                writer.Dispose();
            }
        }

        /// <summary>
        /// Same as smaqvn, but XmlWriter.Create opens the named file itself and disposing the
        /// writer closes that file.
        /// </summary>
        public void smaqvb(string fileName)
        {
            XmlWriterSettings settings;
            XmlWriter writer;

            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            document = CreateDocument(true);
            settings = new XmlWriterSettings();

            settings.OmitXmlDeclaration = chdftd == false;
            settings.Encoding = chdftc;
            settings.Indent = chdfte;
            writer = XmlWriter.Create(fileName, settings);

            try
            {
                document.Save(writer);
            }
            finally
            {
                writer.Dispose();
            }
        }

        /// <summary>
        /// Replace-or-append: a matching entry is removed and the new one is added at the end, so a
        /// replaced entry moves to the last position instead of keeping its place.
        /// </summary>
        public void smaqvo(fvdutf entry)
        {
            int index;

            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            index = IndexOfEntry(entry);

            if (index != -1)
            {
                entries.RemoveAt(index);
            }

            entries.Add(entry);
        }

        /// <summary>
        /// Returns true only when IndexOfEntry finds a match; only the first match is removed.
        /// </summary>
        public bool smaqvp(fvdutf entry)
        {
            bool removed;
            int index;

            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            removed = false;

            index = IndexOfEntry(entry);

            if (index != -1)
            {
                entries.RemoveAt(index);

                removed = true;
            }

            return removed;
        }

        /// <summary>
        /// Builds the document without the model element and derives the model data from it; throws
        /// when no model is set.
        /// </summary>
        public void smaqvr()
        {
            fvdutw currentModel;
            bool isSerializable;
            fvdusq serializableModel;
            fvduyg serializer;

            currentModel = GetRequiredModel();
            isSerializable = currentModel is fvdusq;
            // The model-less document is stored, and smaqvs later uses it unless a save rebuilds
            // the document with the model in between.
            document = CreateDocument(false);

            if (isSerializable == false)
            {
                // For a model that is not fvdusq, fvduyg.apotul converts the document and quhceb
                // returns the bytes, which replace data.
                serializer = new fvduyg();

                data = currentModel.quhceb(serializer.apotul(document));

                return;
            }

            serializableModel = (fvdusq)currentModel;

            // An fvdusq model receives the document text through bhbxdw, then bhbxdx runs and
            // vlfjuo supplies the data; the call order matters because vlfjuo is read after both.
            serializableModel.bhbxdw(document.ToString());
            serializableModel.bhbxdx();

            data = serializableModel.vlfjuo;
        }

        /// <summary>
        /// Needs a model and a document; the fvdusq path only asks bhbxdy, while the other path
        /// also needs non-empty data and passes it with the converted document to quhcec.
        /// </summary>
        public bool smaqvs()
        {
            fvdutw currentModel;
            XDocument currentDocument;
            bool isSerializable;
            bool result;

            currentModel = GetRequiredModel();
            currentDocument = GetRequiredDocument();
            isSerializable = currentModel is fvdusq;

            if (isSerializable)
            {
                fvdusq serializableModel;

                serializableModel = (fvdusq)currentModel;

                result = serializableModel.bhbxdy();
            }
            else
            {
                byte[] modelData;
                fvduyg serializer;

                modelData = GetRequiredData();
                serializer = new fvduyg();

                result = currentModel.quhcec(serializer.apotul(currentDocument), modelData);
            }

            return result;
        }

        /// <summary>
        /// Returns null when there is no model, when an fvdusq model has no vlfjup text, or when
        /// any other model has no data.
        /// </summary>
        private XElement GetModelElement()
        {
            XElement result;
            XElement modelElement;
            XmlWriter writer;

            if (model == null)
            {
                return null;
            }

            if (model is fvdusq)
            {
                fvdusq serializableModel;
                bool hasXml;

                serializableModel = (fvdusq)model;

                hasXml = string.IsNullOrEmpty(serializableModel.vlfjup) == false;

                if (hasXml)
                {
                    // An fvdusq model supplies its own XML text; malformed text makes
                    // XElement.Parse throw, and the exception stops the whole write.
                    result = XElement.Parse(serializableModel.vlfjup);
                }
                else
                {
                    result = null;
                }

                return result;
            }

            if (data == null)
            {
                return null;
            }

            // For other models the element holds, in order, a Model element keyed by vwcdjw,
            // whatever WriteModelTo writes, and a base64 Data element.
            result = new XElement("TagData");

            modelElement = new XElement("Model",
                new XAttribute("Key", model.vwcdjw));

            result.Add(modelElement);

            writer = result.CreateWriter();

            try
            {
                WriteModelTo(model, writer);
            }
            finally
            {
                // Disposing the writer closes it, which completes the content written into the
                // element before Data is added after it.
                writer.Dispose();
            }

            result.Add(new XElement("Data", Convert.ToBase64String(data)));

            return result;
        }

        /// <summary>
        /// Only a model that is also fvdutg writes anything; other models leave the element with
        /// just the Model and Data children.
        /// </summary>
        private static void WriteModelTo(fvdutw source, XmlWriter writer)
        {
            fvdutg payload;

            payload = source as fvdutg;

            if (payload != null)
            {
                payload.xhmgao(writer);
            }
        }

        /// <summary>
        /// Builds the root, adds the optional declaration, one Target per entry in list order, and
        /// the model element only when includeModel is true and GetModelElement returns one.
        /// </summary>
        private XDocument CreateDocument(bool includeModel)
        {
            XNamespace linkNamespace;
            XDocument result;

            // Binds the xlink prefix on the root; CreateEntryElement later finds this namespace by
            // that prefix to qualify each element's Ref attribute.
            linkNamespace = XNamespace.Get("http://www.telerik.com/xml/providerTags");
            result = new XDocument(
                new XElement("Targets",
                new XAttribute(XNamespace.Xmlns + "xlink", linkNamespace)));

            if (chdftd)
            {
                string encodingName;

                // A null encoding gives an empty encoding value in the declaration instead of
                // throwing.
                encodingName = chdftc != null ? chdftc.WebName : null;

                if (encodingName == null)
                {
                    encodingName = string.Empty;
                }

                result.Declaration = new XDeclaration("1.0", encodingName, string.Empty);
            }

            foreach (fvdutf entry in entries)
            {
                XElement entryElement;

                entryElement = CreateEntryElement(result, entry);

                result.Root.Add(entryElement);
            }

            if (includeModel)
            {
                XElement modelElement;

                modelElement = GetModelElement();

                if (modelElement != null)
                {
                    result.Root.Add(modelElement);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes Id, Issued, Added, Expires and Ref attributes, then optional children in a fixed
        /// order: Tags, OptionsTag, ProviderTag, AppendixSymbols, Elements, Categories and Symbols.
        /// </summary>
        private XElement CreateEntryElement(XDocument owner, fvdutf entry)
        {
            XElement a;
            DateTime today;

            a = new XElement("Target");

            if (string.IsNullOrWhiteSpace(entry.xdsuwk) == false)
            {
                a.Add(new XAttribute("Id", entry.xdsuwk));
            }

            if (entry.xdsuwm.HasValue)
            {
                a.Add(new XAttribute("Issued", fvduxt.aygrtg(entry.xdsuwm.Value)));
            }

            // Added is not taken from the entry: it is today's UTC date moved by the day count
            // that fvedlp.igfdbv(17) returns, so the output depends on the day it is built.
            today = DateTime.UtcNow.Date;
            a.Add(new XAttribute("Added", fvduxt.aygrtg(today.AddDays(fvedlp.igfdbv(17)))));

            if (entry.xdsuwo.HasValue)
            {
                a.Add(new XAttribute("Expires", fvduxt.aygrtg(entry.xdsuwo.Value)));
            }

            a.Add(new XAttribute("Ref", "Default"));

            foreach (string tagText in entry.xdsuwr)
            {
                fvduxk tag;
                XElement h;

                // Each tag string is parsed by fvduxk.vkojaw; Name is always written, while
                // Symbol, Xsd and Scheme appear only when they are non-null.
                tag = fvduxk.vkojaw(tagText);

                h = new XElement("Tags");

                h.Add(new XAttribute("Name", tag.vpgfgd));

                if (tag.vpgfgf != null)
                {
                    h.Add(new XAttribute("Symbol", tag.vpgfgf));
                }

                if (tag.vpgfge != null)
                {
                    h.Add(new XAttribute("Xsd", tag.vpgfge));
                }

                if (tag.vpgfgg != null)
                {
                    h.Add(new XAttribute("Scheme", tag.vpgfgg));
                }

                a.Add(h);
            }

            if (entry.xdsuwp != null)
            {
                fvduub i;
                XElement o;

                i = entry.xdsuwp;

                o = new XElement("OptionsTag");

                if (string.IsNullOrWhiteSpace(i.mfland) == false)
                {
                    o.Add(new XAttribute("Id", i.mfland));
                }

                if (string.IsNullOrWhiteSpace(i.Name) == false)
                {
                    o.Add(new XAttribute("Name", i.Name));
                }

                if (string.IsNullOrWhiteSpace(i.mflanf) == false)
                {
                    o.Add(new XAttribute("Collection", i.mflanf));
                }

                if (string.IsNullOrWhiteSpace(i.mflane) == false)
                {
                    o.Add(new XAttribute("Schema", i.mflane));
                }

                if (string.IsNullOrWhiteSpace(i.mflang) == false)
                {
                    o.Add(new XAttribute("Qualifier", i.mflang));
                }

                // PersistenceSchema is written as base64 only when fvduxt.aygrsp returns false for
                // the bytes.
                if (fvduxt.aygrsp<byte>(i.mflanh) == false)
                {
                    o.Add(new XElement("PersistenceSchema",
                        Convert.ToBase64String(i.mflanh)));
                }

                a.Add(o);
            }

            if (entry.xdsuwq != null)
            {
                fvduum k;
                XElement o;

                k = entry.xdsuwq;

                o = new XElement("ProviderTag");

                if (string.IsNullOrWhiteSpace(k.qrtnmr) == false)
                {
                    o.Add(new XAttribute("Id", k.qrtnmr));
                }

                if (string.IsNullOrWhiteSpace(k.Name) == false)
                {
                    o.Add(new XAttribute("Name", k.Name));
                }

                if (string.IsNullOrWhiteSpace(k.qrtnms) == false)
                {
                    o.Add(new XAttribute("Symbol", k.qrtnms));
                }

                if (string.IsNullOrWhiteSpace(k.qrtnmu) == false)
                {
                    o.Add(new XAttribute("Collection", k.qrtnmu));
                }

                if (string.IsNullOrWhiteSpace(k.qrtnmt) == false)
                {
                    o.Add(new XAttribute("PropertyID", k.qrtnmt));
                }

                if (string.IsNullOrWhiteSpace(k.qrtnmv) == false)
                {
                    // Remarks is written as a child element, not an attribute, so its text is
                    // escaped as element content.
                    o.Add(new XElement("Remarks", k.qrtnmv));
                }

                a.Add(o);
            }

            // Unlike Categories and Symbols, this container is kept even when every symbol is
            // blank and nothing ends up inside it.
            if (entry.xdsuws.Count > 0)
            {
                XElement c;

                c = new XElement("AppendixSymbols");

                a.Add(c);

                foreach (string d in entry.xdsuws)
                {
                    if (string.IsNullOrWhiteSpace(d) == false)
                    {
                        c.Add(new XElement("AppendixSymbol", d));
                    }
                }
            }

            if (entry.xdsuwv.Count > 0)
            {
                ICollection<fvduwb> b;
                XElement d;
                XmlWriter c;
                XNamespace p;

                b = entry.xdsuwv;

                d = new XElement("Elements");

                // A writer is used here so that the payload of each element can write its own XML
                // inside the Element tag.
                c = d.CreateWriter();

                try
                {
                    foreach (fvduwb element in b)
                    {
                        c.WriteStartElement("Element");

                        // Ref has to be the first attribute written, because the rewrite loop
                        // below replaces the attribute at index 0 and assumes it is Ref.
                        c.WriteAttributeString("Ref", element.Name);

                        if (string.IsNullOrWhiteSpace(element.vqhmwx) == false)
                        {
                            c.WriteAttributeString("Id", element.vqhmwx);
                        }

                        today = DateTime.UtcNow.Date;
                        c.WriteAttributeString("Added", fvduxt.aygrtg(today.AddDays(fvedlp.igfdbv(17))));

                        WritePayloadTo(element, c);

                        c.WriteEndElement();
                    }
                }
                finally
                {
                    c.Dispose();
                }

                // The Elements node is not yet part of the owner, so the xlink namespace is looked
                // up on the owner's root and not on the node itself.
                p = owner.Root.GetNamespaceOfPrefix("xlink");

                foreach (XElement e4 in d.Elements())
                {
                    List<XAttribute> e2;
                    XAttribute e3;

                    e3 = e4.Attribute("Ref");

                    e2 = e4.Attributes().ToList();

                    // Swaps the plain Ref for a namespaced one and keeps the other attributes in
                    // place; for example Ref="Body" becomes xlink:Ref="Body".
                    e2[0] = new XAttribute(p + "Ref", e3.Value);

                    e4.ReplaceAttributes(e2);
                }

                a.Add(d);
            }

            if (entry.xdsuwt.Count > 0)
            {
                ICollection<fvdusw> j;
                XElement c;

                j = entry.xdsuwt;
                c = new XElement("Categories");

                foreach (fvdusw category in j)
                {
                    XElement d;

                    // Categories with a blank name are skipped entirely, and the container is
                    // added only if at least one category was kept.
                    if (string.IsNullOrWhiteSpace(category.Name))
                    {
                        continue;
                    }

                    d = new XElement("Category");

                    if (string.IsNullOrWhiteSpace(category.vqhmwx) == false)
                    {
                        d.Add(new XAttribute("Id", category.vqhmwx));
                    }

                    d.Add(new XAttribute("Name", category.Name));

                    today = DateTime.UtcNow.Date;
                    d.Add(new XAttribute("Added", fvduxt.aygrtg(today.AddDays(fvedlp.igfdbv(17)))));

                    if (string.IsNullOrWhiteSpace(category.vqhmwy) == false)
                    {
                        d.Add(new XElement("Remarks", category.vqhmwy));
                    }

                    if (fvduxt.aygrsp<byte>(category.vqhmxb) == false)
                    {
                        d.Add(new XElement("Payload", Convert.ToBase64String(category.vqhmxb)));
                    }

                    if (fvduxt.aygrsp<byte>(category.vqhmxa) == false)
                    {
                        d.Add(new XElement("PersistenceSchema", Convert.ToBase64String(category.vqhmxa)));
                    }

                    c.Add(d);
                }

                if (c.Elements().Count() > 0)
                {
                    a.Add(c);
                }
            }

            if (entry.xdsuwu.Count > 0)
            {
                ICollection<fvdusx> j;
                XElement c;

                j = entry.xdsuwu;
                c = new XElement("Symbols");

                foreach (fvdusx symbol in j)
                {
                    XElement d;

                    // Symbols with a blank name are skipped; the Symbols container is added only
                    // when at least one Entry remains.
                    if (string.IsNullOrWhiteSpace(symbol.Name))
                    {
                        continue;
                    }

                    d = new XElement("Entry");

                    if (string.IsNullOrWhiteSpace(symbol.vqhmwx) == false)
                    {
                        d.Add(new XAttribute("Id", symbol.vqhmwx));
                    }

                    d.Add(new XAttribute("Name", symbol.Name));

                    // This uses IsNullOrEmpty, not IsNullOrWhiteSpace, so whitespace-only text is
                    // still written as the entry value.
                    if (string.IsNullOrEmpty(symbol.mdiddq) == false)
                    {
                        d.Value = symbol.mdiddq;
                    }

                    c.Add(d);
                }

                if (c.Elements().Count() > 0)
                {
                    a.Add(c);
                }
            }

            return a;
        }

        /// <summary>
        /// Uses the element itself when it is fvdutg, otherwise asks fvduyf.fswhtx for a payload;
        /// if neither gives one, nothing is written inside the element.
        /// </summary>
        private void WritePayloadTo(fvduwb entry, XmlWriter writer)
        {
            fvdutg payload;

            payload = entry as fvdutg;

            if (payload == null)
            {
                payload = fvduyf.fswhtx(entry);
            }

            if (payload != null)
            {
                payload.xhmgao(writer);
            }
        }

        private void Load(string xml)
        {
            fvduye parser;

            // EventsOnlyHandler turns the parser's element callbacks into this instance's events,
            // so subscribers see elements while parsing runs.
            parser = new fvduye(new EventsOnlyHandler(this));
            parser.ygekny(xml);

            // Copies the parsed entries into a new list, which replaces the old list and drops any
            // entries added before the load.
            entries = new List<fvdutf>(parser.frjksi);

            document = parser.frjksh;

            // A model that was already set is kept, but data is still overwritten below, so the
            // kept model may end up paired with data the parser read.
            if (model == null)
            {
                model = parser.frjksf;
            }

            data = parser.frjksg;
        }

        /// <summary>
        /// Matches first with IndexOf, then by an equal xdsuwk string; for example, with [A "1", B
        /// "2"] a new entry with id "2" gives index 1. An entry whose xdsuwk is null can only match
        /// through IndexOf.
        /// </summary>
        private int IndexOfEntry(fvdutf entry)
        {
            fvdutf candidate;
            int index;

            if (entry == null)
            {
                return -1;
            }

            index = entries.IndexOf(entry);

            if (index != -1)
            {
                return index;
            }

            if (entry.xdsuwk == null)
            {
                return index;
            }

            for (int c = 0;
                c < entries.Count;
                c += 1)
            {
                candidate = entries[c];

                if (candidate.xdsuwk == entry.xdsuwk)
                {
                    return c;
                }
            }

            return index;
        }

        /// <summary>
        /// Guard shared by smaqvr and smaqvs; throws InvalidOperationException instead of failing
        /// later on a null model.
        /// </summary>
        private fvdutw GetRequiredModel()
        {
            fvdutw a;

            if (model == null)
            {
                throw new InvalidOperationException("The model has not been set.");
            }

            a = model;

            return a;
        }

        /// <summary>
        /// Uses chdftb, so empty data counts as missing just like null data.
        /// </summary>
        private byte[] GetRequiredData()
        {
            byte[] a;

            if (chdftb == false)
            {
                throw new InvalidOperationException("The model data has not been set.");
            }

            a = data;

            return a;
        }

        /// <summary>
        /// Guard for smaqvs; the document exists only after a load, a save or smaqvr has run.
        /// </summary>
        private XDocument GetRequiredDocument()
        {
            XDocument a;

            if (document == null)
            {
                throw new InvalidOperationException("The provider tags have not been set.");
            }

            a = document;

            return a;
        }

        /// <summary>
        /// A StringWriter that reports a chosen encoding, so that XmlWriter names that encoding in
        /// the declaration; the text itself is still stored in the StringBuilder.
        /// </summary>
        private sealed class EncodedStringWriter
            : StringWriter
        {
            private readonly Encoding encoding;

            public EncodedStringWriter
                (StringBuilder builder,
                Encoding encoding)
                : base(builder)
            {
                this.encoding = encoding;
            }

            public override Encoding Encoding
            {
                get
                {
                    Encoding a;

                    a = encoding;

                    return a;
                }
            }
        }

        /// <summary>
        /// Adapter handed to the parser in Load; its callbacks raise the owner's start and end
        /// events and return the values that handlers left on the event arguments.
        /// </summary>
        private sealed class EventsOnlyHandler
            : fvduwc,
            fvduyd,
            fvdutu,
            fvdutt,
            fvduts
        {
            private fvduxz builder;

            public EventsOnlyHandler(fvduxz builder)
            {
                if (builder == null)
                {
                    throw new ArgumentNullException("builder");
                }

                this.builder = builder;
            }

            /// <summary>
            /// Discards the value and forwards only the name to the one-argument overload.
            /// </summary>
            public fvduwb yuclps(string name, string value)
            {
                fvduwb a;

                a = yuclps(name);

                return a;
            }

            /// <summary>
            /// Raises the start event with the element name, then returns jcuiig as a handler left
            /// it on the arguments.
            /// </summary>
            public override fvduwb yuclpt(string name)
            {
                fvdury a;
                fvduwb b;

                a = new fvdury(name);

                builder.RaiseStartElement(a);

                b = a.jcuiig;

                return b;
            }

            /// <summary>
            /// Raises the end event with the element name, then returns dnfwgd as a handler left it
            /// on the arguments.
            /// </summary>
            public override fvdutw yuclpu(string name)
            {
                fvdurz a;
                fvdutw b;

                a = new fvdurz(name);

                builder.RaiseEndElement(a);

                b = a.dnfwgd;

                return b;
            }
        }
    }
}
