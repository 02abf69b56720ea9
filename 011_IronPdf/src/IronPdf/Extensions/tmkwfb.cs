/*
 * Keeps a list of tmkwah entries plus an optional signer and signature, and turns them into XML
 * text, streams or files, reads them back, and signs or verifies the content. Every write path
 * rebuilds an XDocument through BuildDocument, which renders each entry with CreateEntryElement
 * and can append a signature element from CreateSignatureElement. Signing works on a build without
 * that element, so the signed content is the root and its entries only, while verifying checks
 * whichever document was built or loaded most recently. Loading runs a tmkwfg reader with a
 * ResolverContext that turns its name lookups into the xtvjap and xtvjaq events, so handlers must
 * be attached before loading to take part.
 */
namespace IronPdf.Extensions
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Xml;
   using System.Xml.Linq;

   internal sealed class tmkwfb : tmkwal, tmkwac, tmkwad, tmkwat
   {
      /// <summary>
      /// Raised through RaiseItemResolving when the reader used by Load asks ResolverContext for an
      /// item by name; a handler supplies the result by setting eyojfr on the args.
      /// </summary>
      public event EventHandler<tmkvza> xtvjap;
      /// <summary>
      /// Raised when the reader asks for a signer by name; the value a handler leaves in qixymk is
      /// handed back to the reader.
      /// </summary>
      public event EventHandler<tmkvzb> xtvjaq;

      /// <summary>
      /// Null after the parameterless constructor until the setter or Load fills it; Load takes the
      /// reader's signer only while this is still null, and signing or verifying throws through
      /// GetSigner while it is null.
      /// </summary>
      private tmkway  signer;
      private List<tmkwah>  entries;
      /// <summary>
      /// Set by vyrbvs or by Load; xxgbnk treats null or empty as unsigned.
      /// </summary>
      private byte[]  signature;
      /// <summary>
      /// Replaced on every build or load; vyrbvt verifies whatever this holds, so calling a save
      /// method after vyrbvs swaps the unsigned build for one that includes the signature element.
      /// </summary>
      private XDocument  document;
      private System.Text.Encoding  encoding;
      private bool  writeDeclaration;
      private bool  indent;

      public tmkway xxgbno
      {
         get { return this.signer; }
         set { this.signer = value; }
      }

      public bool xxgbnk
      {
         // True only for a non-null, non-empty signature; GetSignature depends on this check.
         get { return this.signature != null && this.signature.Length > 0; }
      }

      public System.Text.Encoding xxgbnl
      {
         get { return this.encoding; }
         set { this.encoding = value; }
      }

      public bool xxgbnm
      {
         get { return this.writeDeclaration; }
         set { this.writeDeclaration = value; }
      }

      public bool xxgbnn
      {
         get { return this.indent; }
         set { this.indent = value; }
      }

      public tmkwfb(tmkway documentSigner)
      {
         // The parameterless constructor leaves the signer null instead, so only this path
         // guarantees one from the start.
         if ((documentSigner == null) == true)
            throw new ArgumentNullException((@"value"));
         this.xxgbno = documentSigner;
         this.Initialize();
      }

      public tmkwfb()
      {
         this.Initialize();
      }

      /// <summary>
      /// Shared by both constructors: no entries, UTF-16 encoding and indenting on;
      /// writeDeclaration keeps its default false, so the XML declaration is omitted until xxgbnm
      /// is set.
      /// </summary>
      private void Initialize()
      {
         this.entries = new List<tmkwah>();
         this.xxgbnl = System.Text.Encoding.Unicode;
         this.xxgbnn = true;
      }

      /// <summary>
      /// path is only compared, never opened: output is unindented when xxgbnn is false or when
      /// path equals "&lt;...&gt;" ignoring case, and indented otherwise, so "&lt;...&gt;" with
      /// indenting on still yields compact text.
      /// </summary>
      public string opypsv(string path)
      {
         if (path == (null))
            throw new ArgumentNullException((@"path"));
         if (this.xxgbnn == false)
            return this.opypsa(false);
         if (String.Equals(path, "<...>", StringComparison.InvariantCultureIgnoreCase) == true)
            return this.opypsa(false);
         return this.opypsa();
      }

      public void opypsw(string textXml)
      {
         if ((textXml == null) == true)
            throw new ArgumentNullException((@"textXml"));
         this.Load(textXml);
      }

      private void RaiseItemResolving(tmkvza args)
      {
         // Copying the delegate to a local before the null check keeps a subscriber removed on
         // another thread between the check and the call from causing a null invocation.
         System.EventHandler<tmkvza>  handler = this.xtvjap;
         if (handler != null)
            handler(this, args);
      }

      /// <summary>
      /// Called by ResolverContext.vpbmyc while Load is running.
      /// </summary>
      internal void OnItemResolving(tmkvza args)
      {
         this.RaiseItemResolving(args);
      }

      private void RaiseSignerResolving(tmkvzb args)
      {
         System.EventHandler<tmkvzb>  handler = this.xtvjaq;
         if (handler != null)
            handler(this, args);
      }

      internal void OnSignerResolving(tmkvzb args)
      {
         this.RaiseSignerResolving(args);
      }

      /// <summary>
      /// Rebuilds the document with its signature element and serializes it to a string; unlike the
      /// stream and file writers, indenting comes from the argument rather than from xxgbnn.
      /// </summary>
      public string opypsa(bool indentOutput = true)
      {
         this.document = this.BuildDocument(true);
         System.Xml.XmlWriterSettings  settings = new System.Xml.XmlWriterSettings();
         System.Text.StringBuilder  builder = new System.Text.StringBuilder();
         settings.Encoding = this.xxgbnl;
         settings.Indent = indentOutput;
         settings.OmitXmlDeclaration = (this.xxgbnm == false);
         // EncodedStringWriter reports xxgbnl as its Encoding, so a written declaration names the
         // chosen encoding rather than the UTF-16 a plain StringWriter reports.
         using (System.Xml.XmlWriter  writer = System.Xml.XmlWriter.Create(new EncodedStringWriter(builder, this.xxgbnl), settings))
            this.document.Save(writer);
         return builder.ToString();
      }

      /// <summary>
      /// Returns the internal list itself, so enumeration sees later adds and removes, and calling
      /// vyrbvp or vyrbvq while enumerating makes List throw.
      /// </summary>
      public IEnumerable<tmkwah> vyrbvr()
      {
         return this.entries;
      }

      public void opypsb(string path)
      {
         if ((path == null) == true)
            throw new System.ArgumentNullException((@"path"));
         // Hands the string to Load unchanged, as opypsw does.
         this.Load(path);
      }

      public void vyrbvn(System.IO.Stream stream)
      {
         if ((stream == null) == true)
            throw new ArgumentNullException((@"stream"));
         // Disposing the StreamReader also disposes the caller's stream, unlike vyrbvo, which
         // leaves its stream open.
         using (System.IO.StreamReader  reader = new System.IO.StreamReader(stream))
         {
            var  text = reader.ReadToEnd();
            this.Load(text);
         }
      }

      public void opypsc(string path)
      {
         if ((path == null) == true)
            throw new ArgumentNullException((@"path"));
         // Reads the whole file with StreamReader's default encoding detection before parsing.
         using (System.IO.StreamReader  reader = new System.IO.StreamReader(path))
         {
            var  text = reader.ReadToEnd();
            this.Load(text);
         }
      }

      public void vyrbvo(System.IO.Stream stream)
      {
         if ((stream == null) == true)
            throw new System.ArgumentNullException((@"stream"));
         // Like opypsa, this rebuilds the document with the signature element, but indenting
         // follows xxgbnn.
         this.document = this.BuildDocument(true);
         System.Xml.XmlWriterSettings  settings = new System.Xml.XmlWriterSettings();
         settings.Encoding = this.xxgbnl;
         settings.OmitXmlDeclaration = (this.xxgbnm == false);
         settings.Indent = this.xxgbnn;
         // The caller owns the stream, so it stays open after the writer is disposed.
         settings.CloseOutput = false;
         using (System.Xml.XmlWriter  writer = System.Xml.XmlWriter.Create(stream, settings))
            this.document.WriteTo(writer);
      }

      public void opypsd(string path)
      {
         if ((path == null) == true)
            throw new System.ArgumentNullException((@"path"));
         this.document = this.BuildDocument(true);
         System.Xml.XmlWriterSettings  settings = new System.Xml.XmlWriterSettings();
         settings.Encoding = this.xxgbnl;
         settings.OmitXmlDeclaration = (this.xxgbnm == false);
         settings.Indent = this.xxgbnn;
         // XmlWriter.Create with a path creates or overwrites the file and encodes its bytes with
         // settings.Encoding.
         using (System.Xml.XmlWriter  writer = System.Xml.XmlWriter.Create(path, settings))
            this.document.Save(writer);
      }

      /// <summary>
      /// Replace-or-add: an entry matched by IndexOfEntry is removed and the new one appended, so
      /// it moves to the end; with [A, B] and a new entry carrying B's id the list becomes [A,
      /// new].
      /// </summary>
      public void vyrbvp(tmkwah subroot)
      {
         if ((subroot == null) == true)
            throw new ArgumentNullException((@"subroot"));
         int  index = (this.IndexOfEntry(subroot));
         if (index != -1)
            this.entries.RemoveAt(index);
         this.entries.Add(subroot);
      }

      /// <summary>
      /// Removes only the first match IndexOfEntry finds, by equality or by id, and returns false
      /// when nothing matched.
      /// </summary>
      public bool vyrbvq(tmkwah subroot)
      {
         if ((subroot == null) == true)
            throw new ArgumentNullException((@"subroot"));
         int  index = (this.IndexOfEntry(subroot));
         if (index != -1)
         {
            this.entries.RemoveAt(index);
            return true;
         }
         return false;
      }

      /// <summary>
      /// Signs a build without the signature element, so an older signature is not part of the
      /// signed content; GetSigner throws first when no signer is set, and the unsigned build is
      /// left in document.
      /// </summary>
      public void vyrbvs()
      {
         var  currentSigner = this.GetSigner();
         this.document = this.BuildDocument(false);
         var  embedded = currentSigner as tmkvzs;
         // For a tmkvzs signer the document text goes in through lgpygl, then lgpygm is called,
         // and kumtio is read afterwards as the signature; the calls happen in that order.
         if ((embedded == null) == false)
         {
            var  embeddedSigner = (tmkvzs)currentSigner;
            embeddedSigner.lgpygl(this.document.ToString());
            embeddedSigner.lgpygm();
            this.signature = embeddedSigner.kumtio;
         }
         else
         {
            // Any other signer receives what tmkwfi.enixdr produces from the document, and the
            // result of yeposd becomes the signature.
            var  serializer = new tmkwfi();
            this.signature = currentSigner.yeposd(serializer.enixdr(this.document));
         }
      }

      /// <summary>
      /// GetSigner and GetDocument throw when either is missing, even for tmkvzs signers, which
      /// then only call lgpygn; other signers also need a non-empty signature from GetSignature,
      /// checked by yepose against the serialized stored document.
      /// </summary>
      public bool vyrbvt()
      {
         var  currentSigner = this.GetSigner();
         var  currentDocument = this.GetDocument();
         var  embedded = currentSigner as tmkvzs;
         if (embedded == null)
         {
            var  currentSignature = this.GetSignature();
            var  serializer = new tmkwfi();
            return currentSigner.yepose(serializer.enixdr(currentDocument), currentSignature);
         }
         else
            return embedded.lgpygn();
      }

      /// <summary>
      /// Supplies the element BuildDocument appends last, or null to leave it out: null with no
      /// signer, the parsed kumtip text (or null when it is empty) for tmkvzs signers, and
      /// otherwise null until a signature exists.
      /// </summary>
      private XElement CreateSignatureElement()
      {
         XElement  signerElement;
         var  currentSigner = this.signer;
         if (currentSigner == null)
            return (null);
         var  embedded = this.signer as tmkvzs;
         if (embedded != null)
         {
            var  castSigner = (tmkvzs)this.signer;
            var  embeddedSigner = castSigner;
            var  hasXml = (String.IsNullOrEmpty(embeddedSigner.kumtip) == false);
            if (hasXml == true)
               return XElement.Parse(embeddedSigner.kumtip);
            return (null);
         }
         var  currentSignature = this.signature;
         var  noSignature = (currentSignature == null);
         if (noSignature == true)
            return (null);
         // Child order is the signer element carrying ywtvdy, then whatever WriteSigner emits,
         // then the signature as Base64.
         var  result = new XElement(@"lvq");
         signerElement = new XElement(@"dwflunh", new XAttribute(@"bm_ywtvdy", this.signer.ywtvdy));
         result.Add(signerElement);
         // The writer appends into result after signerElement; disposing it in finally completes
         // that output before the Base64 child is added, keeping this order.
         var  writer = result.CreateWriter();
         try
         {
            tmkwfb.WriteSigner(this.signer, writer);
         }
         finally
         {
            if ((writer == null) == false)
               writer.Dispose();
         }
         result.Add(new XElement(@"xlejpuoa", (System.Convert.ToBase64String(this.signature))));
         return result;
      }

      private static void WriteSigner(tmkway documentSigner, System.Xml.XmlWriter writer)
      {
         // Signers that do not implement tmkwai write nothing here.
         var  writable = documentSigner as tmkwai;
         if (writable != null)
            writable.wujhff(writer);
      }

      /// <summary>
      /// Builds a fresh XDocument from current state on each call: a root declaring the xs prefix,
      /// one element per entry in list order, and the signature element last when includeSignature
      /// is true and one exists.
      /// </summary>
      private XDocument BuildDocument(bool includeSignature)
      {
         var  schemaNamespace = XNamespace.Get(@"ucroxa");
         var  result = new XDocument(new XElement(@"hwbsyqvw_hwbsybpm", new XAttribute((XNamespace.Xmlns + @"xs"), schemaNamespace)));
         var  declare = this.xxgbnm;
         if (declare == true)
         {
            // The encoding is given by its WebName, e.g. "utf-16" for the default
            // Encoding.Unicode, or an empty string when no encoding is set; standalone stays
            // empty.
            result.Declaration = new XDeclaration((@"1.0"), (this.xxgbnl == (null)) ? String.Empty : (this.xxgbnl.WebName ?? String.Empty), String.Empty);
         }
         foreach (var  entry in this.entries)
         {
            var  entryElement = this.CreateEntryElement(result, entry);
            result.Root.Add(entryElement);
         }
         if (includeSignature == true)
         {
            var  signatureElement = this.CreateSignatureElement();
            if (signatureElement != null)
            {
               result.Root.Add(signatureElement);
            }
         }
         return result;
      }

      /// <summary>
      /// Scalar values become attributes only when present (non-blank strings, non-null dates,
      /// formatted by tmkwev.xfxtww), and each collection becomes a child section; ownerDocument is
      /// used only to look up the gb prefix for item names.
      /// </summary>
      private XElement CreateEntryElement(XDocument ownerDocument, tmkwah entry)
      {
         XElement  linkElement;
         var  entryElement = new XElement(@"cxhqd");
         var  noId = String.IsNullOrWhiteSpace(entry.wcwbkj);
         if (noId == false)
         {
            entryElement.Add(new XAttribute(@"xxaae", entry.wcwbkj));
         }
         var  firstDate = entry.wcwbkl;
         if (firstDate != null)
         {
            entryElement.Add(new XAttribute(@"xsdsrfqv", tmkwev.xfxtww(entry.wcwbkl.Value)));
         }
         var  secondDate = entry.wcwbkm;
         if (secondDate != null)
         {
            entryElement.Add(new XAttribute(@"xxpscrfqv", tmkwev.xfxtww(entry.wcwbkm.Value)));
         }
         var  thirdDate = entry.wcwbkn;
         if (thirdDate != null)
         {
            entryElement.Add(new XAttribute(@"esrqvpcs", tmkwev.xfxtww(entry.wcwbkn.Value)));
         }
         var  noName = String.IsNullOrWhiteSpace(entry.wcwbkk);
         if (noName == false)
         {
            entryElement.Add(new XAttribute(@"xdycwbvw", entry.wcwbkk));
         }
         // Each string in wcwbkq is parsed by tmkwem.psuqxb; ruqnnt is written unconditionally,
         // the other three parts only when non-null.
         foreach (var  text in entry.wcwbkq)
         {
            var  link = tmkwem.psuqxb(text);
            linkElement = new XElement(@"wbvw");
            linkElement.Add(new XAttribute(@"xqsji", link.ruqnnt));
            if (link.ruqnnv != null)
               linkElement.Add(new XAttribute(@"syuygsgm", link.ruqnnv));
            if (link.ruqnnu != null)
               linkElement.Add(new XAttribute(@"cxxklqvxw", link.ruqnnu));
            if (link.ruqnnw != null)
               linkElement.Add(new XAttribute(@"wvxkpixvw", link.ruqnnw));
            entryElement.Add(linkElement);
         }
         if (entry.wcwbko != null)
         {
            var  attachment = entry.wcwbko;
            var  attachmentElement = new XElement(@"bm_hslcnu");
            if (String.IsNullOrWhiteSpace(attachment.hslcnu) == false)
               attachmentElement.Add(new XAttribute(@"xxaae", attachment.hslcnu));
            if (String.IsNullOrWhiteSpace(attachment.Name) == false)
               attachmentElement.Add(new XAttribute(@"xqsji", attachment.Name));
            if (String.IsNullOrWhiteSpace(attachment.hslcnw) == false)
               attachmentElement.Add(new XAttribute(@"bm_hslcnw", attachment.hslcnw));
            if (String.IsNullOrWhiteSpace(attachment.hslcnv) == false)
               attachmentElement.Add(new XAttribute(@"bm_hslcnv", attachment.hslcnv));
            if (String.IsNullOrWhiteSpace(attachment.hslcnx) == false)
               attachmentElement.Add(new XAttribute(@"sxocysi", attachment.hslcnx));
            // Byte arrays become Base64 child text only when tmkwev.xfxtwf returns false for them;
            // file data below uses the same test.
            if (tmkwev.xfxtwf(attachment.hslcny) == false)
               attachmentElement.Add(new XElement(@"sxoc_viqsr", (System.Convert.ToBase64String(attachment.hslcny))));
            entryElement.Add(attachmentElement);
         }
         if (entry.wcwbkp != null)
         {
            var  reference = entry.wcwbkp;
            var  referenceElement = new XElement(@"qirepv");
            if (String.IsNullOrWhiteSpace(reference.meqlig) == false)
               referenceElement.Add(new XAttribute(@"xxaae", reference.meqlig));
            if (String.IsNullOrWhiteSpace(reference.Name) == false)
               referenceElement.Add(new XAttribute(@"xqsji", reference.Name));
            if (String.IsNullOrWhiteSpace(reference.meqlih) == false)
               referenceElement.Add(new XAttribute(@"syuygsgm", reference.meqlih));
            if (String.IsNullOrWhiteSpace(reference.meqlij) == false)
               referenceElement.Add(new XAttribute(@"bm_hslcnw", reference.meqlij));
            if (String.IsNullOrWhiteSpace(reference.meqlii) == false)
               referenceElement.Add(new XAttribute(@"svc", reference.meqlii));
            if (String.IsNullOrWhiteSpace(reference.meqlik) == false)
               referenceElement.Add(new XElement(@"dzicx", reference.meqlik));
            entryElement.Add(referenceElement);
         }
         // The list element is attached before it is filled, so it still appears, with no
         // children, when every value is blank.
         if (entry.wcwbkr.Count > 0)
         {
            var  listElement = new XElement(@"bm_cpgbnzi");
            entryElement.Add(listElement);
            foreach (var  value in entry.wcwbkr)
            {
               if (String.IsNullOrWhiteSpace(value) == false)
               {
                  listElement.Add(new XElement(@"bm_cpgbnz", value));
               }
            }
         }
         if (entry.wcwbku.Count > 0)
         {
            var  items = (entry.wcwbku);
            var  itemsElement = new XElement(@"bm_cajuxlog");
            // Items are written through an XmlWriter so WriteItem can stream each item's own
            // content after its name, id and date attributes; disposing the writer completes the
            // children before they are read below.
            using (var  writer = itemsElement.CreateWriter())
            {
               foreach (var  item in items)
               {
                  writer.WriteStartElement(@"bm_wcwbku");
                  writer.WriteAttributeString((@"xdycwbvw"), (item.Name));
                  if (String.IsNullOrWhiteSpace(item.yqbrfq) == false)
                  {
                     writer.WriteAttributeString((@"xxaae"), (item.yqbrfq));
                  }
                  if (item.yqbrfs != null)
                  {
                     writer.WriteAttributeString((@"xxpscrfqv"), (tmkwev.xfxtww(item.yqbrfs.Value)));
                  }
                  this.WriteItem(item, writer);
                  writer.WriteEndElement();
               }
            }
            // The name attribute is written first, so it sits at index 0 and is replaced in place
            // with the same value under the namespace bound to prefix gb on the root, keeping the
            // other attributes and their order.
            var  prefixNamespace = ownerDocument.Root.GetNamespaceOfPrefix((@"gb"));
            foreach (var  child in itemsElement.Elements())
            {
               var  nameAttribute = child.Attribute((@"xdycwbvw"));
               var  attributes = child.Attributes().ToList();
               attributes[0] = new XAttribute(prefixNamespace + (@"xdycwbvw"), (nameAttribute.Value));
               child.ReplaceAttributes(attributes);
            }
            entryElement.Add(itemsElement);
         }
         // Files with a blank Name are skipped, and the section is attached only when at least one
         // file element was produced; properties below follow the same rule.
         if (entry.wcwbks.Count > 0)
         {
            var  files = (entry.wcwbks);
            var  filesElement = new XElement(@"shvwkqusct");
            foreach (var  file in files)
            {
               if (String.IsNullOrWhiteSpace(file.Name) == false)
               {
                  var  fileElement = new XElement(@"xxhwbvwxm");
                  if (String.IsNullOrWhiteSpace(file.yqbrfq) == false)
                  {
                     fileElement.Add(new XAttribute(@"xxaae", file.yqbrfq));
                  }
                  fileElement.Add(new XAttribute(@"xqsji", file.Name));
                  if (file.yqbrfs != null)
                  {
                     fileElement.Add(new XAttribute(@"xxpscrfqv", tmkwev.xfxtww(file.yqbrfs.Value)));
                  }
                  if (String.IsNullOrWhiteSpace(file.yqbrfr) == false)
                  {
                     fileElement.Add(new XElement(@"dzicx", file.yqbrfr));
                  }
                  if (tmkwev.xfxtwf(file.yqbrfu) == false)
                  {
                     fileElement.Add(new XElement(@"bm_vmqibq_lp", (System.Convert.ToBase64String(file.yqbrfu))));
                  }
                  if (tmkwev.xfxtwf(file.yqbrft) == false)
                  {
                     fileElement.Add(new XElement(@"sxoc_viqsr", (System.Convert.ToBase64String(file.yqbrft))));
                  }
                  filesElement.Add(fileElement);
               }
            }
            if (filesElement.Elements().Count() > 0)
            {
               entryElement.Add(filesElement);
            }
         }
         if (entry.wcwbkt.Count > 0)
         {
            var  properties = (entry.wcwbkt);
            var  propertiesElement = new XElement(@"bm_uygbph");
            foreach (var  property in properties)
            {
               if (String.IsNullOrWhiteSpace(property.Name) == false)
               {
                  var  propertyElement = new XElement(@"kjjwinxea");
                  if (String.IsNullOrWhiteSpace(property.yqbrfq) == false)
                  {
                     propertyElement.Add(new XAttribute(@"xxaae", property.yqbrfq));
                  }
                  propertyElement.Add(new XAttribute(@"xqsji", property.Name));
                  // The value check uses IsNullOrEmpty, so a whitespace-only value is still
                  // written, unlike the blank-name check above.
                  if (String.IsNullOrEmpty(property.eliqgq) == false)
                  {
                     propertyElement.Value = property.eliqgq;
                  }
                  propertiesElement.Add(propertyElement);
               }
            }
            if (propertiesElement.Elements().Count() > 0)
            {
               entryElement.Add(propertiesElement);
            }
         }
         return entryElement;
      }

      /// <summary>
      /// Items that are not tmkwai are converted by tmkwfh.fxseeb; if that gives null too, nothing
      /// is written and the item element keeps only its attributes.
      /// </summary>
      private void WriteItem(tmkwdd item, System.Xml.XmlWriter writer)
      {
         var  writable = item as tmkwai;
         if (writable == null)
         {
            var  converted = tmkwfh.fxseeb(item);
            writable = converted;
         }
         if (writable != null)
         {
            writable.wujhff(writer);
         }
      }

      /// <summary>
      /// The reader's ResolverContext routes name lookups back to this instance's events;
      /// afterwards entries are copied into a new list, and document and signature are taken from
      /// the reader, while an already set signer is kept over the reader's.
      /// </summary>
      private void Load(string text)
      {
         var  reader = new tmkwfg(new ResolverContext(this));
         reader.ouygne(text);
         this.entries = new List<tmkwah>(reader.xbtngs);
         this.document = reader.xbtngr;
         if (this.signer == (null))
            this.signer = reader.xbtngp;
         this.signature = reader.xbtngq;
      }

      /// <summary>
      /// Tries List.IndexOf first, then, when the entry has a non-null id, the first entry whose
      /// wcwbkj equals it by string ==; e.g. [A id "x", B id "y"] and another object with id "y"
      /// gives 1. Null or no match gives -1.
      /// </summary>
      private int IndexOfEntry(tmkwah entry)
      {
         int i;
         if ((entry == null) == true)
            return -1;
         var  index = this.entries.IndexOf(entry);
         if (index == -1)
         {
            var  id = entry.wcwbkj;
            if (id != null)
            {
               for (i = 0; i < entries.Count; i++)
                  if (this.entries[i].wcwbkj == entry.wcwbkj)
                     return i;
            }
         }
         return index;
      }

      /// <summary>
      /// These three getters turn missing state into InvalidOperationException, so signing and
      /// verifying fail before doing any work.
      /// </summary>
      private tmkway GetSigner()
      {
         if ((this.signer == null) == true)
            throw new InvalidOperationException((@"dhaxz kbxkt"));
         return this.signer;
      }

      private byte[] GetSignature()
      {
         if ((this.xxgbnk == false) == true)
            throw new InvalidOperationException((@"xu akwvcvg xexcelvq"));
         return this.signature;
      }

      private XDocument GetDocument()
      {
         if ((this.document == null) == true)
            throw new InvalidOperationException((@"xu akwvcvg rppv"));
         return this.document;
      }

      /// <summary>
      /// Used only by opypsa, so the XmlWriter takes its declared encoding from xxgbnl instead of
      /// StringWriter's UTF-16.
      /// </summary>
      private sealed class EncodedStringWriter : System.IO.StringWriter
      {
         private readonly System.Text.Encoding outputEncoding;

         public EncodedStringWriter(System.Text.StringBuilder builder, System.Text.Encoding outputEncoding) : base(builder)
         {
            this.outputEncoding = outputEncoding;
         }

         public override System.Text.Encoding Encoding
         {
            get { return this.outputEncoding; }
         }
      }

      /// <summary>
      /// Created by Load for the reader; keeps the owner so each resolution request becomes an
      /// event on it.
      /// </summary>
      private sealed class ResolverContext : tmkwde, tmkwff, tmkwaw, tmkwav, tmkwau
      {
         private tmkwfb  owner;

         public ResolverContext(tmkwfb owner)
         {
            if ((owner == null) == true)
               throw new ArgumentNullException((@"sender"));
            this.owner = owner;
         }

         /// <summary>
         /// Ignores the second argument and resolves by name alone.
         /// </summary>
         public tmkwdd wouwmw(string name, string other)
         {
            return wouwmw(name);
         }

         /// <summary>
         /// Each call raises the event with fresh args and returns whatever the handlers left in
         /// eyojfr, which is the args' own value when nothing is subscribed.
         /// </summary>
         public override tmkwdd vpbmyc(string name)
         {
            var  args = new tmkvza(name);
            this.owner.OnItemResolving(args);
            return args.eyojfr;
         }

         /// <summary>
         /// Same pattern for signers, returning the qixymk value the handlers set.
         /// </summary>
         public override tmkway vpbmyd(string name)
         {
            var  args = new tmkvzb(name);
            this.owner.OnSignerResolving(args);
            return args.qixymk;
         }
      }
   }
}
