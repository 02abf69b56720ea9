/*
 * Parses an XML string into an XDocument and rebuilds a list of formula objects from every
 * matching descendant element. It also loads an embedded document part and optional seed bytes
 * from a submit-data element under the root. ParseFormula runs a fixed series of readers that fill
 * collections and properties on each formula. Entries, references, items and the embedded part are
 * created by the shared resource manager from a type name read out of the XML. The formula list
 * and the two loaded fields only hold results after pxmbsg has run. Any failure other than cuqwpa
 * surfaces as the exception built by cuqwvs.peywes.nluhkf.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Exposes one formula list through both its own IList property and the cuqwqz interface's
    /// enumerable, so callers of either see the same instance.
    /// </summary>
    internal sealed class cuqwve : cuqwqz
    {
        /// <summary>
        /// Set by LoadFromXml or LoadFromSubmitData and reset to null when the root has no
        /// submit-data element. If that element exists but lacks the document child, the value left
        /// by an earlier pxmbsg call is kept.
        /// </summary>
        private cuqwrj embeddedDocument;
        /// <summary>
        /// Factory used to create entries, references, items and embedded parts by type name; the
        /// constructor guarantees it is non-null.
        /// </summary>
        private cuqwvd resourceManager;
        /// <summary>
        /// Created once in the constructor and cleared rather than replaced on each parse, so a
        /// list obtained earlier from jlkxei reflects later parses.
        /// </summary>
        private List<cuqwvz> formulas;
        /// <summary>
        /// Comes either from the part's qhxhyo when the namespaced branch runs, or from a base64
        /// child of the submit-data element; otherwise it is null.
        /// </summary>
        private byte[] seedData;
        /// <summary>
        /// Assigned before ParseContent runs, so if ParseContent throws, this already holds the new
        /// document while formulas may be only partly rebuilt.
        /// </summary>
        private XDocument seedDocument;

        /// <summary>
        /// Gets the embedded document part, or null if not exists. This document part is the representation of an
        /// embedded document.
        /// </summary>
        public cuqwrj jlkxef
        {
            get
            {
                return this.embeddedDocument;
            }
        }

        /// <summary>
        /// Gets the original SEED data of the XDP document if exists, or null if not exists.
        /// </summary>
        public byte[] jlkxeg
        {
            get
            {
                return this.seedData;
            }
        }

        /// <summary>
        /// Gets the parsed XDocument data of the SEED data if parsed, or null if not.
        /// </summary>
        public XDocument jlkxeh
        {
            get
            {
                return this.seedDocument;
            }
        }

        /// <summary>
        /// Initializes an instance of <see cref="cuqwve"/> class.
        /// </summary>
        /// <param name="bby">The resource manager.</param>
        /// <exception cref="ArgumentNullException"><paramref name="bby"/> is null.</exception>
        public cuqwve(cuqwvd bby)
        {
            // A null resource manager is rejected here so that every later factory call can
            // dereference it without checks.
            if (bby == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("Oxvna9U92yDLtV7mMoE7hA", 61343), curcik.emplcv(1101)));
            }

            this.formulas = new List<cuqwvz>();
            this.resourceManager = bby;
        }

        /// <summary>
        /// Gets a list of formula elements.
        /// </summary>
        public IList<cuqwvz> jlkxei
        {
            get
            {
                return this.formulas;
            }
        }

        /// <summary>
        /// Gets the formula element list.
        /// </summary>
        IEnumerable<cuqwvz> cuqwqz.nretqc
        {
            get
            {
                return this.formulas;
            }
        }

        /// <summary>
        /// Parses the content of an XDP document from a string representation which is typically from the native
        /// Designer that contains the embedded document and all related data.
        /// </summary>
        /// <param name="axhe">The string value of the SEED data.</param>
        /// <exception cref="ArgumentNullException"><paramref name="axhe"/> is null.</exception>
        public void pxmbsg(string axhe)
        {
            // Null is rejected before the try block, so this ArgumentNullException is thrown as is
            // instead of being wrapped by the catch below.
            if (axhe == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("hlPZ7hNylH1/yQ8PiT46KA==", 59129), curcik.emplcv(1102)));
            }

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs prohibited, input containing a DOCTYPE makes the reader throw an
                // XmlException, which the catch then wraps.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                // A null resolver means no external entities or schemas are fetched while reading.
                settings.XmlResolver = null;

                XDocument document;
                using (StringReader textReader = new StringReader(axhe))
                using (XmlReader xmlReader = XmlReader.Create(textReader, settings))
                {
                    // LoadOptions.None drops insignificant whitespace and records no line
                    // information, so element values come back without formatting whitespace.
                    document = XDocument.Load(xmlReader, LoadOptions.None);
                }

                this.seedDocument = document;
                this.ParseContent(document, axhe);
            }
            catch (Exception exception)
            {
                // cuqwpa exceptions raised by ResolveItem and LoadFromSubmitData pass through
                // unchanged. Others, such as InvalidOperationException from the entry or reference
                // readers, NotSupportedException for an unknown part type, or FormatException from
                // bad base64, are replaced by the wrapped exception.
                if (exception is cuqwpa)
                {
                    throw;
                }
                else
                {
                    throw cuqwvs.peywes.nluhkf(exception);
                }
            }
        }

        private void ParseContent(XDocument document, string content)
        {
            List<cuqwvz> formulaList = this.formulas;

            // Clearing first means a second parse replaces the earlier formulas instead of
            // appending duplicates to them.
            formulaList.Clear();

            // Descendants searches the whole tree in document order, so matching elements nested
            // at any depth each become a formula.
            foreach (XElement formulaElement in document.Descendants(cuqxfn.chvyre(curcin.empldf("7DnFn8CodfpkWtowrc6aGA==", 63069), curcik.emplcv(1103))))
            {
                // ParseFormula either returns a complete formula or throws, so one bad formula
                // aborts the whole parse after the earlier ones were already added.
                cuqwuy formula = this.ParseFormula(formulaElement, content);
                formulaList.Add(formula);
            }

            // Root is non-null after a successful load, so the lookup only yields null when
            // neither the plain nor the namespaced name is present.
            XElement submitData = pxmbsb(document.Root);
            if (submitData == null)
            {
                this.embeddedDocument = null;
                this.seedData = null;
                return;
            }

            // A submit-data element in the cuqwqj.oturjt namespace hands the whole document to
            // cuqwqj. Any other namespace goes through the type-name path in LoadFromSubmitData.
            if (submitData.Name.NamespaceName == cuqwqj.oturjt)
            {
                this.LoadFromXml(document);
            }
            else
            {
                this.LoadFromSubmitData(submitData);
            }
        }

        private cuqwuy ParseFormula(XElement element, string content)
        {
            // Each formula receives the complete original XML string, not just its own element.
            cuqwuy formula = new cuqwuy(content);

            // Every reader appends to a collection owned by the formula. A reader whose list
            // element is absent returns early and leaves that collection empty.
            this.ReadEntries(element, formula.nkoaqp);
            this.ReadReferences(element, formula.nkoaqo);
            formula.nkoaqh = this.ReadDate(element, cuqxfn.chvyre(curcin.empldf("Z6XqN82uE6QrcBltBBMZ+g==", 58384), curcik.emplcv(1104)));
            formula.nkoaqi = this.ReadDate(element, cuqxfn.chvyre(curcin.empldf("KPLSvGlMtHHJXmEGc63v4A==", 61324), curcik.emplcv(1105)));
            this.ReadValues(element, formula.nkoaqn);
            formula.nkoaqf = cuqwut.qoqdsm(element, cuqxfn.chvyre(curcin.empldf("lQTtMtCS1ARZ5ZgtHIcH2g==", 60329), curcik.emplcv(1106)));
            // The template and document info readers only assign their property when the optional
            // child exists, so the property otherwise keeps whatever cuqwuy's constructor gave it.
            this.ParseTemplateInfo(element, formula);
            formula.nkoaqj = this.ReadDate(element, cuqxfn.chvyre(curcin.empldf("AapmAok1R54uB7uzjirEHw==", 62129), curcik.emplcv(1107)));
            this.ReadAddresses(element, formula.nkoaqm);
            this.ReadItems(element, formula.nkoaqq);
            this.ParseDocumentInfo(element, formula);
            formula.nkoaqg = cuqwut.qoqdsm(element, cuqxfn.chvyre(curcin.empldf("ychAovx9ao4YbAmFViBVnw==", 62753), curcik.emplcv(750)));

            return formula;
        }

        private void ParseDocumentInfo(XElement element, cuqwuy formula)
        {
            // Element searches direct children only. A missing info child leaves nkoaqk unset
            // rather than assigning an empty object.
            XElement infoElement = element.Element(cuqxfn.chvyre(curcin.empldf("u+tpiFwu6fryQ0gKqR+UXA==", 62776), curcik.emplcv(1108)));
            if (infoElement == null)
            {
                return;
            }

            cuqwwb info = new cuqwwb();

            info.eitudu = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("KPLSvGlMtHG7zC/6DkFJAQ==", 57383), curcik.emplcv(1109)));
            info.eitudw = cuqwut.qoqdsk(infoElement, cuqxfn.chvyre(curcin.empldf("GJLNcJL6Wr//mAC4+3yVsg==", 59412), curcik.emplcv(1110)));
            info.eituds = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("q1kNa8UBK2A/SA1YXfR5Bw==", 61050), curcik.emplcv(1111)));
            info.eitudt = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("2UsUDi5mUmiIisc1xDynHA==", 63617), curcik.emplcv(1112)));
            info.Name = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("ySH5fEbmFXO12sZoqAfrNw==", 59359), curcik.emplcv(1113)));
            info.eitudv = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("rGT0hrr6EtYRGQw4WgCObw==", 57913), curcik.emplcv(1114)));
            formula.nkoaqk = info;
        }

        private void ParseTemplateInfo(XElement element, cuqwuy formula)
        {
            // Like ParseDocumentInfo, this returns without touching the formula when the child
            // element is absent.
            XElement infoElement = element.Element(cuqxfn.chvyre(curcin.empldf("vGJ2HSZSdUcYLPHkoi/Iqg==", 59156), curcik.emplcv(1115)));
            if (infoElement == null)
            {
                return;
            }

            cuqwwf info = new cuqwwf();

            info.afihui = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("Q/iwR2YJHIjU2ODqTrDF7w==", 62913), curcik.emplcv(1116)));
            info.afihuj = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("SsLFVC5iBJlCVVnPed2fag==", 58156), curcik.emplcv(1117)));
            info.Name = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("NTMCdMPpcQR8xlLR/vqo2Q==", 60305), curcik.emplcv(1118)));
            info.afihum = cuqwut.qoqdsj(infoElement, cuqxfn.chvyre(curcin.empldf("T/MvqwCQqg+ODbbZ55nmVg==", 60002), curcik.emplcv(1119)));
            info.afihuk = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("CUDftx8yOlgBtQL3qGHx8A==", 61938), curcik.emplcv(1120)));
            info.afihul = cuqwut.qoqdsm(infoElement, cuqxfn.chvyre(curcin.empldf("skctOJOdXXFft2nF45uCuw==", 58684), curcik.emplcv(1121)));
            formula.nkoaql = info;
        }

        private DateTime? ReadDate(XElement element, string name)
        {
            // Returns a nullable DateTime, so a formula's date properties can stay empty without
            // causing an error.
            return cuqwut.qoqdsn(element, name);
        }

        private void ReadAddresses(XElement element, ICollection<string> addresses)
        {
            // A fresh cuqwwi is built on each pass. Only its ToString text is stored, so the
            // structured fields are not kept.
            cuqwwi address = default(cuqwwi);

            // Unlike the other readers, this uses Descendants on the formula element itself, so
            // matching elements anywhere under the formula are collected.
            foreach (XElement addressElement in element.Descendants(cuqxfn.chvyre(curcin.empldf("ZYKNvDj+GL4J1DTYQXQKaQ==", 60817), curcik.emplcv(1122))))
            {
                address = new cuqwwi();
                address.hywyth = cuqwut.qoqdsm(addressElement, cuqxfn.chvyre(curcin.empldf("+3mjMPgQxEO5wvW9dj2pdg==", 60350), curcik.emplcv(1123)));
                address.hywyte = cuqwut.qoqdsm(addressElement, cuqxfn.chvyre(curcin.empldf("r4xfnD4032eUwbtgl/+ryA==", 61594), curcik.emplcv(1124)));
                address.hywytg = cuqwut.qoqdsm(addressElement, cuqxfn.chvyre(curcin.empldf("XP/B0GvjyZaZE8O1xEi7Vg==", 58421), curcik.emplcv(1125)));
                address.hywytf = cuqwut.qoqdsm(addressElement, cuqxfn.chvyre(curcin.empldf("tWnlnEdBvLGwoqdopKWsJQ==", 62960), curcik.emplcv(1126)));
                addresses.Add(address.ToString());
            }
        }

        private void ReadValues(XElement element, ICollection<string> values)
        {
            XElement listElement = element.Element(cuqxfn.chvyre(curcin.empldf("zuU0Ozy67THqqtbjigR0xg==", 63559), curcik.emplcv(1127)));
            if (listElement == null)
            {
                return;
            }

            foreach (XElement valueElement in listElement.Elements())
            {
                // XElement.Value concatenates all descendant text. An empty child therefore adds
                // an empty string rather than being skipped.
                var value = valueElement.Value;

                if (value != null)
                {
                    values.Add(valueElement.Value);
                }
            }
        }

        private void ReadItems(XElement element, ICollection<cuqwto> items)
        {
            XElement listElement = element.Element(cuqxfn.chvyre(curcin.empldf("BwfNfxy7k96edhr4SLkSmg==", 60824), curcik.emplcv(1128)));
            if (listElement == null)
            {
                return;
            }

            // Items are found at any depth under the list element. Each must resolve through
            // ResolveItem, which throws rather than skipping an unknown type.
            foreach (XElement itemElement in listElement.Descendants(cuqxfn.chvyre(curcin.empldf("PW8P1etZDYenqFgFu83cyQ==", 61566), curcik.emplcv(299))))
            {
                cuqwto item = this.ResolveItem(itemElement);

                if (item == null)
                {
                    continue;
                }

                // These attributes are applied after ResolveItem has already fed the element's XML
                // to the part. Values set here therefore override anything the part read for the
                // same properties.
                item.xedtcg = cuqwut.qoqdsm(itemElement, cuqxfn.chvyre(curcin.empldf("Wrq+3YPSe7FNImJwFeC8oTWjgsVGEH3sB7hDsOUZiuY=", 58000), curcik.emplcv(1129)));
                item.xaeaww = cuqwut.qoqdsn(itemElement, cuqxfn.chvyre(curcin.empldf("htqNCgEggdLo6qfyeHFjNA==", 61791), curcik.emplcv(1130)));
                items.Add(item);
            }
        }

        private void ReadEntries(XElement element, ICollection<cuqwvu> entries)
        {
            XElement listElement = element.Element(cuqxfn.chvyre(curcin.empldf("qONP4odXGIzzuCVuJf+Etw==", 58780), curcik.emplcv(1131)));
            if (listElement == null)
            {
                return;
            }

            foreach (XElement entryElement in listElement.Elements())
            {
                // The type attribute is required. A missing or empty value throws
                // InvalidOperationException, which pxmbsg then wraps.
                string typeName = cuqwut.qoqdsm(entryElement, cuqxfn.chvyre(curcin.empldf("mWwt2VwuSIUqMJ6kN3PUdw==", 61200), curcik.emplcv(1132)));

                if (string.IsNullOrEmpty(typeName))
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("oE9y4yNxDePsym0CZSTgBEXu0WLzT5VVQnKAVWvACEMcDzyN4LdNyw==", 63263), curcik.emplcv(1133)));
                }

                // The resource manager chooses the concrete entry type from the name. The entry's
                // text is the element's concatenated inner text.
                cuqwvu entry = this.resourceManager.ullnvk(typeName);

                entry.xedtcg = cuqwut.qoqdsm(entryElement, cuqxfn.chvyre(curcin.empldf("WCIfdDqlKR9bcS8FjGWqYQ==", 58248), curcik.emplcv(1134)));
                entry.xedtch = entryElement.Value;
                entries.Add(entry);
            }
        }

        private void ReadReferences(XElement element, ICollection<cuqwvt> references)
        {
            XElement listElement = element.Element(cuqxfn.chvyre(curcin.empldf("Zd5bt/cmhu2wN60NqEO/6g==", 63337), curcik.emplcv(1061)));
            if (listElement == null)
            {
                return;
            }

            foreach (XElement referenceElement in listElement.Elements())
            {
                // As with entries, each reference child needs a non-empty type attribute before
                // the resource manager can create it.
                string typeName = cuqwut.qoqdsm(referenceElement, cuqxfn.chvyre(curcin.empldf("gCNAfQhdSMijC7j3Xt3gig==", 59850), curcik.emplcv(1135)));

                if (string.IsNullOrEmpty(typeName))
                {
                    throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("Vv43rvQzXzBXKJUbEd/z6GvWfzcYCfPTRG7Xj9diH5k=", 57817), curcik.emplcv(1136)));
                }

                // The reference is filled from five attributes read with differently typed
                // helpers, then added in document order.
                cuqwvt reference = this.resourceManager.ullnvj(typeName);

                reference.xedtcg = cuqwut.qoqdsm(referenceElement, cuqxfn.chvyre(curcin.empldf("gBeuJuLzRUFDIKc729MZtw==", 61532), curcik.emplcv(1137)));
                reference.qfcoes = cuqwut.qoqdsk(referenceElement, cuqxfn.chvyre(curcin.empldf("mAX6bJ    hCqhusSQ3aPo/fw==", 59988), curcik.emplcv(1138)));
                reference.xaeaww = cuqwut.qoqdsn(referenceElement, cuqxfn.chvyre(curcin.empldf("RjFEuu7Wnq/ngOciLCHSmg==", 61954), curcik.emplcv(1139)));
                reference.qfcoer = cuqwut.qoqdsj(referenceElement, cuqxfn.chvyre(curcin.empldf("lwhMN2rDFMHOGTfJvurjVg==", 63269), curcik.emplcv(1140)));
                reference.qfcoet = cuqwut.qoqdsk(referenceElement, cuqxfn.chvyre(curcin.empldf("aCNtpN2cDcZmlOWfe52qBQ==", 60198), curcik.emplcv(1141)));
                references.Add(reference);
            }
        }

        private cuqwto ResolveItem(XElement element)
        {
            // The type attribute is looked up by local name plus namespace, so an attribute with
            // the same local name in another namespace is not found.
            XAttribute typeAttribute = element.Attribute(XName.Get(cuqxfn.chvyre(curcin.empldf("/syZaXqI1NMK/7iZ+MPCUg==", 62304), curcik.emplcv(1142)), cuqxfn.chvyre(curcin.empldf("X3PXYj5bOn53sNszIGpE7Q==", 59671), curcik.emplcv(317))));

            if (typeAttribute == null)
            {
                // Throwing cuqwpa here lets the error pass through pxmbsg's catch unchanged.
                throw new cuqwpa((cuqwwe)curcik.emplcv(15));
            }

            string typeName = typeAttribute.Value;
            // The resource manager gets the type name and the element's serialized XML, and
            // returns null for a name it cannot handle.
            cuqwto item = this.resourceManager.ycpovs(typeName, element.ToString());

            if (item == null)
            {
                throw new cuqwpa(string.Format(cuqxfn.chvyre(curcin.empldf("5XPVIJxJhVqnAYyfQaJ31PZ0ksRaIWh/QhtpzGxpBE015Xjo1R9J7g==", 59545), curcik.emplcv(331)), typeName));
            }

            // If the item is itself a cuqwwa it reads its own XML. Otherwise cuqwvf.whctlc may
            // supply one. If neither applies, the item is returned without reading the element.
            cuqwwa part = item as cuqwwa;

            if (part == null)
            {
                part = cuqwvf.whctlc(item);
            }

            if (part != null)
            {
                using (XmlReader reader = element.CreateReader())
                {
                    part.ygjuve(reader);
                }
            }

            return item;
        }

        /// <summary>
        /// Gets the &lt;SubmitData&gt; element from the given root element.
        /// </summary>
        /// <param name="bcu">The root element of the XDocument.</param>
        /// <returns>An &lt;SubmitData&gt; element or null that represents the result.</returns>
        public static XElement pxmbsb(XElement bcu)
        {
            if (bcu == null)
            {
                return null;
            }

            // The unqualified name is tried first, then the same local name in the cuqwqj.oturjt
            // namespace. For example, a root child with that name in no namespace is returned by
            // the first lookup, and one in that namespace by the second. One in any other
            // namespace yields null.
            XElement submitData = bcu.Element(cuqxfn.chvyre(curcin.empldf("Lz3U5zBD+Pyfe0P7mmcMXw==", 58275), curcik.emplcv(981)));

            if (submitData != null)
            {
                return submitData;
            }

            return bcu.Element(XName.Get(cuqxfn.chvyre(curcin.empldf("Lz3U5zBD+Pyfe0P7mmcMXw==", 58275), curcik.emplcv(981)), cuqwqj.oturjt));
        }

        private void LoadFromXml(XDocument document)
        {
            // The whole document is re-serialized and reparsed by cuqwqj, which then supplies both
            // the embedded part and the seed bytes.
            cuqwqj part = cuqwqj.fbtxrv(document.ToString());

            this.seedData = part.qhxhyo;
            this.embeddedDocument = part;
        }

        private void LoadFromSubmitData(XElement submitData)
        {
            // When this child is missing, the method returns without assigning either field.
            XElement documentElement = submitData.Element(cuqxfn.chvyre(curcin.empldf("SQZ55Ba1y5TLvnd4ZkeMrQ==", 57544), curcik.emplcv(1143)));
            if (documentElement == null)
            {
                return;
            }

            string typeName = cuqwut.qoqdsm(documentElement, cuqxfn.chvyre(curcin.empldf("7i4R6DL8/pjF4yxhBCtXxQ==", 58624), curcik.emplcv(1144)));

            // Only a missing attribute throws here. An empty type name still reaches CreatePart
            // and fails there only if the resource manager returns null.
            if (typeName == null)
            {
                throw new cuqwpa(cuqxfn.chvyre(curcin.empldf("G8WuXBT7o11sFPAY1Dydy4NAJUOqq9NRuy7GwHAQvldTD6P/ihJg5g==", 59046), curcik.emplcv(1145)));
            }

            cuqwrj part = this.CreatePart(typeName);

            if (part == null)
            {
                throw new NotSupportedException(string.Format(cuqxfn.chvyre(curcin.empldf("MM+0dzsoONIsDUOAHmhFb1kCkEtsh2C+QfDr1cQlVH/w0oC2Tsef4v6G8Mk4FIZC", 61982), curcik.emplcv(1146)), typeName));
            }

            // The reader covers the whole submit-data element, not just the document child, so the
            // part sees its sibling elements too.
            using (XmlReader reader = submitData.CreateReader())
            {
                InitializePart(part, reader);
            }

            this.embeddedDocument = part;
            // The seed bytes are cleared before the optional seed child is read. Invalid base64
            // throws a FormatException after embeddedDocument has already been assigned.
            this.seedData = null;

            XElement seedElement = submitData.Element(cuqxfn.chvyre(curcin.empldf("SVfrZnAiXM9sFAQSiCTBuw==", 57628), curcik.emplcv(1147)));

            if (seedElement != null)
            {
                this.seedData = Convert.FromBase64String(seedElement.Value);
            }
        }

        private cuqwrj CreatePart(string typeName)
        {
            // The resource manager decides which part type a name maps to. A null result means the
            // type is unsupported.
            return this.resourceManager.ullnvi(typeName);
        }

        private static void InitializePart(cuqwrj part, XmlReader reader)
        {
            // Parts that are not cuqwwa are left as the factory created them, without reading any
            // XML.
            var xmlPart = part as cuqwwa;

            if (xmlPart != null)
            {
                xmlPart.ygjuve(reader);
            }
        }
    }
}
