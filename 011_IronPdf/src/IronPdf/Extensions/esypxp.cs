/*
 * Keeps an ordered list of entries and an optional signer, turns them into an XML document, and
 * reads such XML back. Every save rebuilds the document from the entries; the output can go to a
 * string, a stream or a file, and the encoding, declaration and indentation settings are shared by
 * all three. Signing builds the document without its signature element and signs either its text
 * or its canonical form. Verification checks the document last built or loaded against the stored
 * signature value. Loading swaps in the entries, document, signer and signature value that an
 * esypxu reader produced. During loading, the reader can ask for entries and signers by name
 * through two events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Each save or load replaces the fields below, so calls that share one instance interact: a
    /// later save or load changes what vrvejz checks.
    /// </summary>
    internal sealed class esypxp : esypsz, esypsq, esypsr, esypth
    {
        /// <summary>
        /// Set through the constructor or vctpyr; LoadXml fills it from the XML only when it is
        /// still null, so a signer set earlier takes precedence.
        /// </summary>
        private esyptm signer;
        /// <summary>
        /// Entry order is kept in the output, because BuildDocument emits one child element per
        /// entry in list order.
        /// </summary>
        private List<esypsv> entries;
        /// <summary>
        /// Written by vrvejy and by LoadXml, which may set it to null. guirwj treats null and empty
        /// alike as "no signature".
        /// </summary>
        private byte[] signatureValue;
        /// <summary>
        /// Holds the document last produced by BuildDocument or by the reader. vrvejz reads it
        /// through GetDocument, which throws while it is still null.
        /// </summary>
        private XDocument document;
        /// <summary>
        /// Delegate fields behind the two events. They are swapped atomically in the accessors and
        /// copied to a local before being raised.
        /// </summary>
        private EventHandler<esypro> resolveEntryHandler;
        private EventHandler<esyprp> resolveSignerHandler;

        /// <summary>
        /// Defaults to Encoding.Unicode. It feeds the writer settings, the EncodedStringWriter and
        /// the declaration's encoding name.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Controls two things: OmitXmlDeclaration on every writer, and whether BuildDocument
        /// attaches an XDeclaration at all.
        /// </summary>
        private bool writeDeclaration;

        /// <summary>
        /// Defaults to true. It drives indentation for the stream and file saves and decides which
        /// path rgwpup takes.
        /// </summary>
        private bool indent;

        /// <summary>
        /// Raised from EntryResolver.yjflyy while LoadXml runs. A handler answers by setting negywh
        /// on the args it receives.
        /// </summary>
        public event EventHandler<esypro> wglnmp
        {
            add
            {
                // Compare-and-swap loop for adding a handler without a lock. If another thread
                // changed the field between the read and the exchange, the returned value differs
                // from the snapshot and the combine is retried against the new value.
                EventHandler<esypro> eventHandler = null;
                EventHandler<esypro> eventHandler2 = resolveEntryHandler;
                while (true)
                {
                    EventHandler<esypro> eventHandler3 = eventHandler2;
                    eventHandler = (EventHandler<esypro>)Delegate.Combine(eventHandler3, value);
                    eventHandler2 = Interlocked.CompareExchange(ref resolveEntryHandler, eventHandler, eventHandler3);
                    if (eventHandler2 == eventHandler3)
                    {
                        break;
                    }
                }
            }
            remove
            {
                // Same retry loop as in add, but using Delegate.Remove. Removing a handler that
                // was never added leaves the combined delegate unchanged.
                EventHandler<esypro> eventHandler = null;
                EventHandler<esypro> eventHandler2 = resolveEntryHandler;
                while (true)
                {
                    EventHandler<esypro> eventHandler3 = eventHandler2;
                    eventHandler = (EventHandler<esypro>)Delegate.Remove(eventHandler3, value);
                    eventHandler2 = Interlocked.CompareExchange(ref resolveEntryHandler, eventHandler, eventHandler3);
                    if (eventHandler2 == eventHandler3)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Raised from EntryResolver.yjflyz while LoadXml runs. A handler answers by setting
        /// jjeiwm; that result reaches LoadXml only if no signer was set before.
        /// </summary>
        public event EventHandler<esyprp> xnakco
        {
            add
            {
                // Same lock-free compare-and-swap pattern as the first event, applied to the
                // signer handler field.
                EventHandler<esyprp> eventHandler = null;
                EventHandler<esyprp> eventHandler2 = resolveSignerHandler;
                while (true)
                {
                    EventHandler<esyprp> eventHandler3 = eventHandler2;
                    eventHandler = (EventHandler<esyprp>)Delegate.Combine(eventHandler3, value);
                    eventHandler2 = Interlocked.CompareExchange(ref resolveSignerHandler, eventHandler, eventHandler3);
                    if (eventHandler2 == eventHandler3)
                    {
                        break;
                    }
                }
            }
            remove
            {
                EventHandler<esyprp> eventHandler = null;
                EventHandler<esyprp> eventHandler2 = resolveSignerHandler;
                while (true)
                {
                    EventHandler<esyprp> eventHandler3 = eventHandler2;
                    eventHandler = (EventHandler<esyprp>)Delegate.Remove(eventHandler3, value);
                    eventHandler2 = Interlocked.CompareExchange(ref resolveSignerHandler, eventHandler, eventHandler3);
                    if (eventHandler2 == eventHandler3)
                    {
                        break;
                    }
                }
            }
        }
        public esyptm vctpyr
        {
            get
            {
                return signer;
            }
            set
            {
                signer = value;
            }
        }
        /// <summary>
        /// True only when a signature value exists and has at least one byte. GetSignatureValue
        /// uses this as its guard before vrvejz verifies through the non-esypsg path.
        /// </summary>
        public bool guirwj
        {
            get
            {
                return signatureValue != null && signatureValue.Length > 0;
            }
        }

        public Encoding guirwk
        {
            get
            {
                return encoding;
            }
            set
            {
                encoding = value;
            }
        }

        public bool guirwl
        {
            get
            {
                return writeDeclaration;
            }
            set
            {
                writeDeclaration = value;
            }
        }

        public bool guirwm
        {
            get
            {
                return indent;
            }
            set
            {
                indent = value;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the entry list, encoding and
        /// indentation defaults are in place before the signer is assigned. A null signer throws
        /// ArgumentNullException.
        /// </summary>
        public esypxp(esyptm documentSigner)
          : this()
        {
            if (documentSigner == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(104224), esyylg.vnctql(611))
                );
            }

            vctpyr = documentSigner;
        }

        /// <summary>
        /// New instances start with no signer, no document and no signature value. Signing or
        /// verifying before one is supplied throws InvalidOperationException.
        /// </summary>
        public esypxp()
        {
            entries = new List<esypsv>();
            guirwk = Encoding.Unicode;
            guirwm = true;
        }

        /// <summary>
        /// A null format throws. Output is indented only when guirwm is true and format does not
        /// equal the fixed comparison string; the StringComparison mode comes from a cast value.
        /// Example: with guirwm false, any format gives djfvvm(false).
        /// </summary>
        public string rgwpup(string format)
        {
            if (format == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103635), esyylg.vnctql(934))
                );
            }
            bool flag = guirwm;
            if (!flag || string.Equals(
              format,
              esyqgv.jnswvf(esyylf.vnctqi(103630), esyylg.vnctql(1890)),
              (StringComparison)esyylg.vnctql(3)
            ))
            {
                return djfvvm(false);
            }
            return djfvvm(true);
        }

        /// <summary>
        /// Same effect as djfvvn: the string is parsed and replaces the current entries, document
        /// and signature value.
        /// </summary>
        public void rgwpuq(string xml)
        {
            if (xml == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103626), esyylg.vnctql(1891))
                );
            }
            LoadXml(xml);
        }

        /// <summary>
        /// Copying the field to a local first means a handler removed on another thread cannot turn
        /// the delegate null between the check and the call.
        /// </summary>
        private void OnResolveEntry(esypro args)
        {
            EventHandler<esypro> eventHandler = resolveEntryHandler;
            eventHandler?.Invoke(this, args);
        }

        /// <summary>
        /// Internal hook used by the nested EntryResolver, which cannot raise the event from
        /// outside the declaring class.
        /// </summary>
        internal void RaiseResolveEntry(esypro args)
        {
            OnResolveEntry(args);
        }

        private void OnResolveSigner(esyprp args)
        {
            EventHandler<esyprp> eventHandler = resolveSignerHandler;
            eventHandler?.Invoke(this, args);
        }

        internal void RaiseResolveSigner(esyprp args)
        {
            OnResolveSigner(args);
        }

        /// <summary>
        /// Rebuilds the document with its signature element on every call and overwrites the stored
        /// document. The indentOutput argument overrides guirwm here. The writer wraps an
        /// EncodedStringWriter so that the declaration, when it is written, names guirwk rather
        /// than the UTF-16 that StringWriter reports by default.
        /// </summary>
        public string djfvvm(bool indentOutput = true)
        {
            document = BuildDocument(true);
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = indentOutput,
                Encoding = guirwk,
                OmitXmlDeclaration = !guirwl
            };
            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(
              new EncodedStringWriter(stringBuilder, guirwk),
              settings
            ))
            {
                document.Save(xmlWriter);
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Hands back the internal list itself rather than a copy. Callers that cast and modify it
        /// change what the next save writes.
        /// </summary>
        public IEnumerable<esypsv> vrvejx()
        {
            return entries;
        }

        /// <summary>
        /// A null string throws ArgumentNullException; anything else goes through LoadXml.
        /// </summary>
        public void djfvvn(string xml)
        {
            if (xml == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103648), esyylg.vnctql(1892))
                );
            }
            LoadXml(xml);
        }

        /// <summary>
        /// StreamReader detects the encoding from a byte order mark or falls back to UTF-8.
        /// Disposing the reader also disposes the caller's stream, unlike vrveju, which leaves its
        /// output stream open.
        /// </summary>
        public void vrvejt(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103658), esyylg.vnctql(1893))
                );
            }
            using (StreamReader streamReader = new StreamReader(stream))
            {
                string xml = streamReader.ReadToEnd();
                LoadXml(xml);
            }
        }

        /// <summary>
        /// Reads the whole file into memory before parsing. A missing file fails in the
        /// StreamReader constructor before any state changes.
        /// </summary>
        public void djfvvo(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103557), esyylg.vnctql(525))
                );
            }
            using (StreamReader streamReader = new StreamReader(path))
            {
                string xml = streamReader.ReadToEnd();
                LoadXml(xml);
            }
        }

        /// <summary>
        /// CloseOutput is false, so disposing the XmlWriter flushes to the caller's stream but
        /// leaves it open. Indentation follows guirwm, and the stored document is replaced by the
        /// freshly built one.
        /// </summary>
        public void vrveju(Stream output)
        {
            if (output == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103562), esyylg.vnctql(1894))
                );
            }
            document = BuildDocument(true);
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = guirwm,
                Encoding = guirwk,
                OmitXmlDeclaration = !guirwl,
                CloseOutput = false
            };
            using (XmlWriter writer = XmlWriter.Create(output, settings))
            {
                document.WriteTo(writer);
            }
        }

        /// <summary>
        /// XmlWriter.Create with a path creates or overwrites the file. The settings match those of
        /// the stream overload, including the rebuilt document with its signature element.
        /// </summary>
        public void djfvvp(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103589), esyylg.vnctql(936))
                );
            }
            document = BuildDocument(true);
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = guirwm,
                Encoding = guirwk,
                OmitXmlDeclaration = !guirwl
            };
            using (XmlWriter writer = XmlWriter.Create(path, settings))
            {
                document.Save(writer);
            }
        }
        /// <summary>
        /// Replace-or-append: any entry that matches by reference, Equals or qyrcug is removed and
        /// the new one goes at the end. Example: with entries [A, B, C], adding B2 whose qyrcug
        /// equals A's gives [B, C, B2].
        /// </summary>
        public void vrvejv(esypsv entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103594), esyylg.vnctql(1065))
                );
            }
            int num = IndexOfEntry(entry);
            if (num != -1)
            {
                entries.RemoveAt(num);
            }
            entries.Add(entry);
        }
        /// <summary>
        /// Removes only the first match that IndexOfEntry finds and reports whether one was
        /// removed. A null entry throws instead of returning false.
        /// </summary>
        public bool vrvejw(esypsv entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException(
                  esyqgv.jnswvf(esyylf.vnctqi(103488), esyylg.vnctql(1895))
                );
            }
            int num = IndexOfEntry(entry);
            if (num != -1)
            {
                entries.RemoveAt(num);
                return true;
            }
            return false;
        }

        /// <summary>
        /// GetSigner throws before anything is built. The document is built without a signature
        /// element, so an older signature is not part of the signed content, and this unsigned
        /// document stays in the document field afterwards.
        /// </summary>
        public void vrvejy()
        {
            esyptm currentSigner = GetSigner();
            document = BuildDocument(false);
            // An esypsg signer receives the document text and computes the value itself through
            // lvjqci. Any other signer signs the esypxw canonical form of the document via mpgcef.
            esypsg xmlSigner = currentSigner as esypsg;
            if (xmlSigner == null)
            {
                esypxw canonicalizer = new esypxw();
                signatureValue = currentSigner.mpgcef(canonicalizer.wgtlot(document));
                return;
            }
            xmlSigner.lvjqch(document.ToString());
            xmlSigner.lvjqci();
            signatureValue = xmlSigner.fmvlxq;
        }

        /// <summary>
        /// Checks run in a fixed order: a missing signer throws first, then a missing document. The
        /// esypsg path delegates to lvjqcj and needs no stored signature value, while the other
        /// path throws unless guirwj is true.
        /// </summary>
        public bool vrvejz()
        {
            esyptm currentSigner = GetSigner();
            XDocument currentDocument = GetDocument();
            if (currentSigner is esypsg)
            {
                return ((esypsg)currentSigner).lvjqcj();
            }
            byte[] signatureBytes = GetSignatureValue();
            // The bytes are canonicalized the same way as in vrvejy, so a document loaded or built
            // with identical content yields the same input to mpgceg.
            esypxw canonicalizer = new esypxw();
            return currentSigner.mpgceg(canonicalizer.wgtlot(currentDocument), signatureBytes);
        }

        /// <summary>
        /// Returns null, so no element is emitted, when there is no signer, when an esypsg signer
        /// has an empty fmvlxr, or when no signature value exists yet. For an esypsg signer, fmvlxr
        /// is parsed as ready-made XML.
        /// </summary>
        private XElement CreateSignatureElement()
        {
            if (signer == null)
            {
                return null;
            }
            esypsg xmlSigner = signer as esypsg;
            if (xmlSigner != null)
            {
                if (!string.IsNullOrEmpty(xmlSigner.fmvlxr))
                {
                    return XElement.Parse(xmlSigner.fmvlxr);
                }
                return null;
            }
            if (signatureValue == null)
            {
                return null;
            }
            // Children appear in a fixed order: the method element carrying signer.xmtwdb, then
            // whatever key content WriteSignerKey writes, then the base64 signature value.
            XElement signatureElement = new XElement(
              esyqgv.jnswvf(esyylf.vnctqi(103550), esyylg.vnctql(1896))
            );
            XElement methodElement = new XElement(
              esyqgv.jnswvf(esyylf.vnctqi(103442), esyylg.vnctql(1136)),
              new XAttribute(
                esyqgv.jnswvf(esyylf.vnctqi(103478), esyylg.vnctql(1897)),
                signer.xmtwdb
              )
            );
            signatureElement.Add(methodElement);
            // Nodes written through CreateWriter are added to the element when the writer is
            // disposed. The using block therefore has to close before the value element is added,
            // or the key would not sit between method and value.
            using (XmlWriter writer = signatureElement.CreateWriter())
            {
                WriteSignerKey(signer, writer);
            }
            signatureElement.Add(new XElement(
              esyqgv.jnswvf(esyylf.vnctqi(103483), esyylg.vnctql(1898)),
              Convert.ToBase64String(signatureValue)
            ));
            return signatureElement;
        }

        /// <summary>
        /// Writes nothing when the signer does not implement esypsw, and the signature element then
        /// holds only method and value.
        /// </summary>
        private static void WriteSignerKey(esyptm documentSigner, XmlWriter writer)
        {
            esypsw keyWriter = documentSigner as esypsw;
            keyWriter?.yrecip(writer);
        }

        /// <summary>
        /// The root declares a namespace prefix; later, CreateEntryElement looks that prefix up to
        /// qualify reference name attributes. The declaration's encoding name is guirwk.WebName, or
        /// empty when no encoding is set.
        /// </summary>
        private XDocument BuildDocument(bool includeSignature)
        {
            XNamespace xNamespace = XNamespace.Get(
              esyqgv.jnswvf(esyylf.vnctqi(103886), esyylg.vnctql(1899))
            );
            XDocument result = new XDocument(
              new XElement(
                esyqgv.jnswvf(esyylf.vnctqi(103746), esyylg.vnctql(1900)),
                new XAttribute(
                  XNamespace.Xmlns + esyqgv.jnswvf(esyylf.vnctqi(103803), esyylg.vnctql(1901)),
                  xNamespace
                )
              )
            );
            if (guirwl)
            {
                string encodingName = guirwk?.WebName ?? string.Empty;
                XDeclaration declaration = new XDeclaration(
                  esyqgv.jnswvf(esyylf.vnctqi(103789), esyylg.vnctql(1902)),
                  encodingName,
                  string.Empty
                );
                result.Declaration = declaration;
            }
            // One element per entry, in list order. The signature element, when requested and
            // available, is appended after every entry.
            foreach (esypsv entry in entries)
            {
                XElement content = CreateEntryElement(result, entry);
                result.Root.Add(content);
            }
            if (includeSignature)
            {
                XElement signatureElement = CreateSignatureElement();
                if (signatureElement != null)
                {
                    result.Root.Add(signatureElement);
                }
            }
            return result;
        }

        /// <summary>
        /// Most attributes and children are added only when their source value is present; strings
        /// must be non-blank. Dates are formatted through esypxj.jaedwl, and byte arrays are
        /// base64-encoded.
        /// </summary>
        private XElement CreateEntryElement(XDocument targetDocument, esypsv entry)
        {
            XElement xElement = new XElement(
              esyqgv.jnswvf(esyylf.vnctqi(103703), esyylg.vnctql(1903))
            );
            if (!string.IsNullOrWhiteSpace(entry.qyrcug))
            {
                xElement.Add(new XAttribute(
                  esyqgv.jnswvf(esyylf.vnctqi(103693), esyylg.vnctql(1904)),
                  entry.qyrcug
                ));
            }
            DateTime? qyrcui = entry.qyrcui;
            if (qyrcui.HasValue)
            {
                xElement.Add(new XAttribute(
                  esyqgv.jnswvf(esyylf.vnctqi(103732), esyylg.vnctql(1905)),
                  esypxj.jaedwl(entry.qyrcui.Value)
                ));
            }
            DateTime? qyrcuj = entry.qyrcuj;
            if (qyrcuj.HasValue)
            {
                xElement.Add(new XAttribute(
                  esyqgv.jnswvf(esyylf.vnctqi(103720), esyylg.vnctql(1906)),
                  esypxj.jaedwl(entry.qyrcuj.Value)
                ));
            }
            DateTime? qyrcuk = entry.qyrcuk;
            if (qyrcuk.HasValue)
            {
                xElement.Add(new XAttribute(
                  esyqgv.jnswvf(esyylf.vnctqi(101071), esyylg.vnctql(713)),
                  esypxj.jaedwl(entry.qyrcuk.Value)
                ));
            }
            if (!string.IsNullOrWhiteSpace(entry.qyrcuh))
            {
                xElement.Add(new XAttribute(
                  esyqgv.jnswvf(esyylf.vnctqi(101019), esyylg.vnctql(1907)),
                  entry.qyrcuh
                ));
            }
            // Each string is parsed by esypxa.eowcnf. gdbosp is always written as an attribute,
            // while gdbosr, gdbosq and gdboss are written only when non-null.
            foreach (string item in entry.qyrcun)
            {
                esypxa parsedItem = esypxa.eowcnf(item);
                XElement itemElement = new XElement(
                  esyqgv.jnswvf(esyylf.vnctqi(101053), esyylg.vnctql(1909))
                );
                itemElement.Add(new XAttribute(
                  esyqgv.jnswvf(esyylf.vnctqi(101000), esyylg.vnctql(1908)),
                  parsedItem.gdbosp
                ));
                if (parsedItem.gdbosr != null)
                {
                    itemElement.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(100950), esyylg.vnctql(1910)),
                      parsedItem.gdbosr
                    ));
                }
                if (parsedItem.gdbosq != null)
                {
                    itemElement.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(100940), esyylg.vnctql(1911)),
                      parsedItem.gdbosq
                    ));
                }
                if (parsedItem.gdboss != null)
                {
                    itemElement.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(100986), esyylg.vnctql(1912)),
                      parsedItem.gdboss
                    ));
                }
                xElement.Add(itemElement);
            }
            if (entry.qyrcul != null)
            {
                esyptr qyrcul = entry.qyrcul;
                XElement xElement2 = new XElement(
                  esyqgv.jnswvf(esyylf.vnctqi(100877), esyylg.vnctql(1913))
                );
                if (!string.IsNullOrWhiteSpace(qyrcul.wckdjm))
                {
                    xElement2.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(103693), esyylg.vnctql(1904)),
                      qyrcul.wckdjm
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcul.Name))
                {
                    xElement2.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(101000), esyylg.vnctql(1908)),
                      qyrcul.Name
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcul.wckdjo))
                {
                    xElement2.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(100902), esyylg.vnctql(911)),
                      qyrcul.wckdjo
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcul.wckdjn))
                {
                    xElement2.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(100904), esyylg.vnctql(1914)),
                      qyrcul.wckdjn
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcul.wckdjp))
                {
                    xElement2.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(101318), esyylg.vnctql(656)),
                      qyrcul.wckdjp
                    ));
                }
                // The bytes become a base64 child element only when esypxj.jaedvu returns false
                // for them.
                if (!esypxj.jaedvu<byte>(qyrcul.wckdjq))
                {
                    xElement2.Add(new XElement(
                      esyqgv.jnswvf(esyylf.vnctqi(101344), esyylg.vnctql(868)),
                      Convert.ToBase64String(qyrcul.wckdjq)
                    ));
                }
                xElement.Add(xElement2);
            }
            if (entry.qyrcum != null)
            {
                esypuc qyrcum = entry.qyrcum;
                XElement xElement3 = new XElement(
                  esyqgv.jnswvf(esyylf.vnctqi(101269), esyylg.vnctql(1915))
                );
                if (!string.IsNullOrWhiteSpace(qyrcum.fglwdr))
                {
                    xElement3.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(103693), esyylg.vnctql(1904)),
                      qyrcum.fglwdr
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcum.Name))
                {
                    xElement3.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(101000), esyylg.vnctql(1908)),
                      qyrcum.Name
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcum.fglwds))
                {
                    xElement3.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(100950), esyylg.vnctql(1910)),
                      qyrcum.fglwds
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcum.fglwdu))
                {
                    xElement3.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(100902), esyylg.vnctql(911)),
                      qyrcum.fglwdu
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcum.fglwdt))
                {
                    xElement3.Add(new XAttribute(
                      esyqgv.jnswvf(esyylf.vnctqi(101251), esyylg.vnctql(201)),
                      qyrcum.fglwdt
                    ));
                }
                if (!string.IsNullOrWhiteSpace(qyrcum.fglwdv))
                {
                    xElement3.Add(new XElement(
                      esyqgv.jnswvf(esyylf.vnctqi(101287), esyylg.vnctql(1916)),
                      qyrcum.fglwdv
                    ));
                }
                xElement.Add(xElement3);
            }
            // The container is added as soon as the collection is non-empty, even if every value
            // is blank and it ends up with no children. The two collections further down behave
            // differently.
            if (entry.qyrcuo.Count > 0)
            {
                XElement xElement4 = new XElement(
                  esyqgv.jnswvf(esyylf.vnctqi(101185), esyylg.vnctql(1917))
                );
                xElement.Add(xElement4);
                foreach (string value in entry.qyrcuo)
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        xElement4.Add(new XElement(
                          esyqgv.jnswvf(esyylf.vnctqi(101216), esyylg.vnctql(1918)),
                          value
                        ));
                    }
                }
            }
            // References are written through an XmlWriter so that WriteEntryContent can stream
            // arbitrary content into each reference element.
            if (entry.qyrcur.Count > 0)
            {
                ICollection<esypvr> qyrcur = entry.qyrcur;
                XElement xElement5 = new XElement(
                  esyqgv.jnswvf(esyylf.vnctqi(101124), esyylg.vnctql(1919))
                );
                using (XmlWriter xmlWriter = xElement5.CreateWriter())
                {
                    foreach (esypvr reference in qyrcur)
                    {
                        xmlWriter.WriteStartElement(
                          esyqgv.jnswvf(esyylf.vnctqi(101153), esyylg.vnctql(1061))
                        );
                        // The name attribute is always written first, even when reference.Name is
                        // blank. The rewrite loop below depends on it being attribute index 0.
                        xmlWriter.WriteAttributeString(
                          esyqgv.jnswvf(esyylf.vnctqi(101019), esyylg.vnctql(1907)),
                          reference.Name
                        );
                        if (!string.IsNullOrWhiteSpace(reference.sovhyj))
                        {
                            xmlWriter.WriteAttributeString(
                              esyqgv.jnswvf(esyylf.vnctqi(103693), esyylg.vnctql(1904)),
                              reference.sovhyj
                            );
                        }
                        DateTime? sovhyk = reference.sovhyk;
                        if (sovhyk.HasValue)
                        {
                            xmlWriter.WriteAttributeString(
                              esyqgv.jnswvf(esyylf.vnctqi(103720), esyylg.vnctql(1906)),
                              esypxj.jaedwl(reference.sovhyk.Value)
                            );
                        }
                        WriteEntryContent(reference, xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // After the writer closes, the first attribute of each reference element is
                // replaced by one with the same value in the namespace bound to the root's prefix.
                // ReplaceAttributes keeps the other attributes and their order.
                XNamespace namespaceOfPrefix = targetDocument.Root.GetNamespaceOfPrefix(
                  esyqgv.jnswvf(esyylf.vnctqi(100547), esyylg.vnctql(1920))
                );
                foreach (XElement current2 in xElement5.Elements())
                {
                    XAttribute xAttribute = current2.Attribute(
                      esyqgv.jnswvf(esyylf.vnctqi(101019), esyylg.vnctql(1907))
                    );
                    List<XAttribute> list = current2.Attributes().ToList();
                    list[0] = new XAttribute(
                      namespaceOfPrefix + esyqgv.jnswvf(esyylf.vnctqi(101019), esyylg.vnctql(1907)),
                      xAttribute.Value
                    );
                    current2.ReplaceAttributes(list);
                }
                xElement.Add(xElement5);
            }
            // Items with a blank Name are skipped entirely. The container is added only if at
            // least one child survived, so no empty element is emitted.
            if (entry.qyrcup.Count > 0)
            {
                ICollection<esypsm> qyrcup = entry.qyrcup;
                XElement xElement6 = new XElement(
                  esyqgv.jnswvf(esyylf.vnctqi(100597), esyylg.vnctql(1824))
                );
                foreach (esypsm current6 in qyrcup)
                {
                    if (!string.IsNullOrWhiteSpace(current6.Name))
                    {
                        XElement xElement8 = new XElement(
                          esyqgv.jnswvf(esyylf.vnctqi(100590), esyylg.vnctql(1921))
                        );
                        if (!string.IsNullOrWhiteSpace(current6.sovhyj))
                        {
                            xElement8.Add(new XAttribute(
                              esyqgv.jnswvf(esyylf.vnctqi(103693), esyylg.vnctql(1904)),
                              current6.sovhyj
                            ));
                        }
                        xElement8.Add(new XAttribute(
                          esyqgv.jnswvf(esyylf.vnctqi(101000), esyylg.vnctql(1908)),
                          current6.Name
                        ));
                        DateTime? sovhyk = current6.sovhyk;
                        if (sovhyk.HasValue)
                        {
                            xElement8.Add(new XAttribute(
                              esyqgv.jnswvf(esyylf.vnctqi(103720), esyylg.vnctql(1906)),
                              esypxj.jaedwl(current6.sovhyk.Value)
                            ));
                        }
                        if (!string.IsNullOrWhiteSpace(current6.btxlce))
                        {
                            xElement8.Add(new XElement(
                              esyqgv.jnswvf(esyylf.vnctqi(101287), esyylg.vnctql(1916)),
                              current6.btxlce
                            ));
                        }
                        // Of the two byte arrays, btxlch is written before btxlcg, and each is
                        // written only when esypxj.jaedvu returns false for it.
                        if (!esypxj.jaedvu<byte>(current6.btxlch))
                        {
                            xElement8.Add(new XElement(
                              esyqgv.jnswvf(esyylf.vnctqi(100484), esyylg.vnctql(1922)),
                              Convert.ToBase64String(current6.btxlch)
                            ));
                        }
                        if (!esypxj.jaedvu<byte>(current6.btxlcg))
                        {
                            xElement8.Add(new XElement(
                              esyqgv.jnswvf(esyylf.vnctqi(101344), esyylg.vnctql(868)),
                              Convert.ToBase64String(current6.btxlcg)
                            ));
                        }
                        xElement6.Add(xElement8);
                    }
                }
                if (xElement6.Elements().Count() > 0)
                {
                    xElement.Add(xElement6);
                }
            }
            // The same rules as the previous collection apply: blank names are skipped and the
            // container is added only when non-empty. cafbrl becomes the element's text rather
            // than a child element.
            if (entry.qyrcuq.Count > 0)
            {
                ICollection<esypsn> qyrcuq = entry.qyrcuq;
                XElement xElement9 = new XElement(
                  esyqgv.jnswvf(esyylf.vnctqi(100494), esyylg.vnctql(1656))
                );
                foreach (esypsn current7 in qyrcuq)
                {
                    if (!string.IsNullOrWhiteSpace(current7.Name))
                    {
                        XElement xElement10 = new XElement(
                          esyqgv.jnswvf(esyylf.vnctqi(100537), esyylg.vnctql(1923))
                        );
                        if (!string.IsNullOrWhiteSpace(current7.sovhyj))
                        {
                            xElement10.Add(new XAttribute(
                              esyqgv.jnswvf(esyylf.vnctqi(103693), esyylg.vnctql(1904)),
                              current7.sovhyj
                            ));
                        }
                        xElement10.Add(new XAttribute(
                          esyqgv.jnswvf(esyylf.vnctqi(101000), esyylg.vnctql(1908)),
                          current7.Name
                        ));
                        if (!string.IsNullOrEmpty(current7.cafbrl))
                        {
                            xElement10.Value = current7.cafbrl;
                        }
                        xElement9.Add(xElement10);
                    }
                }
                if (xElement9.Elements().Count() > 0)
                {
                    xElement.Add(xElement9);
                }
            }
            return xElement;
        }

        /// <summary>
        /// A reference that implements esypsw writes its own content; otherwise esypxv.lbkmbj
        /// supplies a writer. If neither yields one, the reference element keeps only its
        /// attributes.
        /// </summary>
        private void WriteEntryContent(esypvr reference, XmlWriter writer)
        {
            esypsw contentWriter = reference as esypsw;
            if (contentWriter == null)
            {
                contentWriter = esypxv.lbkmbj(reference);
            }
            contentWriter?.yrecip(writer);
        }

        /// <summary>
        /// All fields are assigned after pkapjp returns, so a parse that throws leaves the previous
        /// entries, document, signer and signature value untouched. The entries are copied into a
        /// new list that the reader does not hold.
        /// </summary>
        private void LoadXml(string xml)
        {
            esypxu reader = new esypxu(new EntryResolver(this));
            reader.pkapjp(xml);
            entries = new List<esypsv>(reader.vbyvnh);
            document = reader.vbyvng;
            // A signer from the XML is adopted only when none was set. The signature value, in
            // contrast, is always overwritten, possibly with null.
            if (signer == null)
            {
                signer = reader.vbyvne;
            }
            signatureValue = reader.vbyvnf;
        }

        /// <summary>
        /// Matching happens in two passes. First List.IndexOf, which uses Equals; then, only if
        /// that fails and qyrcug is non-null, the first entry with an equal qyrcug string. Example:
        /// if the entry is not in the list but shares qyrcug with the entry at index 2, the result
        /// is 2.
        /// </summary>
        private int IndexOfEntry(esypsv entry)
        {
            if (entry == null)
            {
                return -1;
            }
            int index = entries.IndexOf(entry);
            if (index != -1 || entry.qyrcug == null)
            {
                return index;
            }
            for (int i = 0; i < entries.Count; i++)
            {
                if (entries[i].qyrcug == entry.qyrcug)
                {
                    return i;
                }
            }
            return index;
        }
        /// <summary>
        /// Signing and verification both go through this method, so a missing signer surfaces as
        /// InvalidOperationException rather than a null dereference.
        /// </summary>
        private esyptm GetSigner()
        {
            if (signer == null)
            {
                throw new InvalidOperationException(
                  esyqgv.jnswvf(esyylf.vnctqi(100521), esyylg.vnctql(1924))
                );
            }
            return signer;
        }

        /// <summary>
        /// Covers both null and zero-length values, because guirwj checks both.
        /// </summary>
        private byte[] GetSignatureValue()
        {
            if (!guirwj)
            {
                throw new InvalidOperationException(
                  esyqgv.jnswvf(esyylf.vnctqi(100379), esyylg.vnctql(1925))
                );
            }
            return signatureValue;
        }

        private XDocument GetDocument()
        {
            if (document == null)
            {
                throw new InvalidOperationException(
                  esyqgv.jnswvf(esyylf.vnctqi(100758), esyylg.vnctql(1926))
                );
            }
            return document;
        }

        /// <summary>
        /// StringWriter reports UTF-16 unless overridden. Reporting the chosen encoding makes
        /// XmlWriter name it in the declaration, while the characters still go into the
        /// StringBuilder as .NET strings.
        /// </summary>
        private sealed class EncodedStringWriter : StringWriter
        {
            private readonly Encoding outputEncoding;

            public EncodedStringWriter(StringBuilder builder, Encoding encoding) : base(builder)
            {
                outputEncoding = encoding;
            }

            public override Encoding Encoding
            {
                get
                {
                    return outputEncoding;
                }
            }
        }
        /// <summary>
        /// Connects the reader's name-based lookups to the owner's two events. Each lookup raises
        /// its event synchronously on the calling thread while LoadXml is running.
        /// </summary>
        private sealed class EntryResolver : esypvs, esypxt, esyptk, esyptj, esypti
        {
            private esypxp owner;

            public EntryResolver(esypxp parent)
            {
                if (parent == null)
                {
                    throw new ArgumentNullException(
                      esyqgv.jnswvf(esyylf.vnctqi(100677), esyylg.vnctql(1927))
                    );
                }
                owner = parent;
            }

            /// <summary>
            /// The type argument is dropped, and the name goes to the single-argument yjflyx
            /// overload.
            /// </summary>
            public esypvr yjflyx(string name, string type)
            {
                return yjflyx(name);
            }

            /// <summary>
            /// Returns whatever negywh holds after every attached handler has run. With no handler
            /// attached, the args go back unchanged.
            /// </summary>
            public override esypvr yjflyy(string name)
            {
                esypro args = new esypro(name);
                owner.RaiseResolveEntry(args);
                return args.negywh;
            }

            /// <summary>
            /// Returns jjeiwm after the handlers run. LoadXml uses that result only when the owner
            /// had no signer before loading.
            /// </summary>
            public override esyptm yjflyz(string name)
            {
                esyprp args = new esyprp(name);
                owner.RaiseResolveSigner(args);
                return args.jjeiwm;
            }
        }
    }
}
