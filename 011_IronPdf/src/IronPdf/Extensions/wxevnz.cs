/*
 * Parses an XML string into an XDocument and rebuilds a list of entry objects, one per matching
 * element found anywhere in the tree. It then looks for a package element directly under the root
 * and loads the content object and optional byte data from it. ReadEntry fills one wxevnt per
 * element through the Read helpers, and named items, units, resources and content are all created
 * by the injected wxevny factory. The package step branches on namespace: in the wxevje.nrusol
 * namespace the serialized document goes to wxevje.ewjlwz; otherwise a factory-built object reads
 * the package through an XmlReader. vgnphi is the entry call, and it sets _document, _entries,
 * _content and _data.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;


    internal sealed class wxevnz : wxevju
    {
        /// <summary>
        /// Null when the root has no package element; otherwise it comes from either the legacy
        /// loader or CreateContent.
        /// </summary>
        private wxevke _content;
        private wxevny _factory;
        private List<wxevou> _entries;
        /// <summary>
        /// Holds either the legacy object's ircwgx bytes or Base64-decoded text from a package
        /// child element, and is null when the package has neither.
        /// </summary>
        private byte[] _data;

        /// <summary>
        /// Assigned before ParseDocument runs, so it keeps the parsed tree even if reading entries
        /// or the package later throws.
        /// </summary>
        private XDocument _document;

        public wxevke wqwois
        {
            get { return _content; }
        }

        public byte[] wqwoit
        {
            get { return _data; }
        }

        public XDocument wqwoiu
        {
            get { return _document; }
        }

        /// <summary>
        /// The list is created here, so wqwoiv is non-null and empty before the first parse.
        /// </summary>
        public wxevnz(wxevny factory)
        {
            if (factory == null) {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("NWdpTQ==", 58505), wxfbbf.ohecwr(1093)));
            }
            _entries = new List<wxevou>();
            _factory = factory;
        }

        /// <summary>
        /// Returns the stored list itself, so caller changes affect this object, and the next
        /// vgnphi call clears them.
        /// </summary>
        public IList<wxevou> wqwoiv
        {
            get { return _entries; }
        }

        /// <summary>
        /// Exposes the same list through the interface, with no copy.
        /// </summary>
        IEnumerable<wxevou> wxevju.wqwoiw => _entries;

        /// <summary>
        /// XDocument.Parse throws XmlException on malformed text. Every exception except wxevhv is
        /// handed to wxevon.epobjx.wwhswk and its result is thrown. A wxevhv is rethrown with
        /// "throw;" so its type and stack trace pass through unchanged.
        /// </summary>
        public void vgnphi(string xml)
        {
            if (xml == null) {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("NWdpTQ==", 63253), wxfbbf.ohecwr(1094)));
            }

            try {
                // LoadOptions.None drops insignificant whitespace and records no line information.
                var engDoc = XDocument.Parse(xml, LoadOptions.None);
                _document = engDoc;
                ParseDocument(engDoc, xml);
            }
            catch (Exception ex) {
                if (ex is wxevhv) {
                    throw;
                }

                throw wxevon.epobjx.wwhswk(ex);
            }
        }

        private void ParseDocument(XDocument document, string source)
        {
            // Clearing first keeps repeated parses from adding to entries left by an earlier
            // document, because plateData and _entries are the same list.
            var plateData = _entries;
            plateData.Clear();

            // Descendants searches every depth in document order, so entry order follows the XML.
            // A name built from a plain string matches only elements in no namespace.
            foreach (var docName in document.Descendants(wxevyi.bawrqv(wxfbbi.ohecxb("JTYtNA==", 57595), wxfbbf.ohecwr(1095)))) {
                var xdocPair = ReadEntry(docName, source);
                _entries.Add(xdocPair);
            }

            // Only direct children of the root are checked, and a null root yields null.
            var packageElement = vgnphd(document.Root);
            if (packageElement == null) {
                _content = null;
                _data = null;
                return;
            }

            if (packageElement.Name.NamespaceName == wxevje.nrusol) {
                LoadLegacyPackage(document);
                return;
            }

            LoadPackage(packageElement);
        }

        /// <summary>
        /// Each entry receives the whole source string, not just its own element. Helpers whose
        /// section is missing leave that part of the entry at whatever wxevnt's constructor set.
        /// </summary>
        private wxevnt ReadEntry(XElement element, string source)
        {
            var ObjVal = new wxevnt(source);
            ReadNamedItems(element, ObjVal.vbrsrp);
            ReadUnits(element, ObjVal.vbrsro);
            ObjVal.vbrsrh = ReadDate(element, wxevyi.bawrqv(wxfbbi.ohecxb("NDhpVS1xeDc=", 58994), wxfbbf.ohecwr(1096)));
            ObjVal.vbrsri = ReadDate(element, wxevyi.bawrqv(wxfbbi.ohecxb("XHNySjZiaDU=", 59880), wxfbbf.ohecwr(1097)));
            ReadValues(element, ObjVal.vbrsrn);
            ObjVal.vbrsrf = wxevno.oipcbp(element, wxevyi.bawrqv(wxfbbi.ohecxb("LHRKO3NiOw==", 62429), wxfbbf.ohecwr(1098)));
            ReadContextInfo(element, ObjVal);
            ObjVal.vbrsrj = ReadDate(element, wxevyi.bawrqv(wxfbbi.ohecxb("TGZrT2lgcX4=", 61625), wxfbbf.ohecwr(1099)));
            ReadFeatures(element, ObjVal.vbrsrm);
            ReadResources(element, ObjVal.vbrsrq);
            ReadPackageInfo(element, ObjVal);
            ObjVal.vbrsrg = wxevno.oipcbp(element, wxevyi.bawrqv(wxfbbi.ohecxb("LHRKO3NiOw==", 57674), wxfbbf.ohecwr(742)));

            return ObjVal;
        }

        /// <summary>
        /// Reads only a direct child section. When it is absent, vbrsrk is not assigned.
        /// </summary>
        private void ReadPackageInfo(XElement element, wxevnt entry)
        {
            var ix = element.Element(wxevyi.bawrqv(wxfbbi.ohecxb("MDNLQjs/Pg==", 63206), wxfbbf.ohecwr(1100)));
            if (ix == null) {
                return;
            }

            wxevow xObjPaWork = new wxevow();
            xObjPaWork.ehkdrj = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("NDhpVTdqaDU=", 58346), wxfbbf.ohecwr(1101)));
            xObjPaWork.ehkdrl = wxevno.oipcbn(ix, wxevyi.bawrqv(wxfbbi.ohecxb("MD83LCczNw==", 61563), wxfbbf.ohecwr(1102)));
            xObjPaWork.ehkdrh = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("J205Mj4+NT4=", 60843), wxfbbf.ohecwr(1103)));
            xObjPaWork.ehkdri = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("JTUvODYzPw==", 63438), wxfbbf.ohecwr(1104)));
            xObjPaWork.Name = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("JTUvODYzPw==", 57856), wxfbbf.ohecwr(1105)));
            xObjPaWork.ehkdrk = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("JTYtNA==", 58893), wxfbbf.ohecwr(1106)));

            entry.vbrsrk = xObjPaWork;
        }

        /// <summary>
        /// Same pattern as ReadPackageInfo: an absent section leaves vbrsrl untouched, and
        /// otherwise a new wxevpa is filled from its attributes.
        /// </summary>
        private void ReadContextInfo(XElement element, wxevnt entry)
        {
            var ix = element.Element(wxevyi.bawrqv(wxfbbi.ohecxb("NmVCPEZyfA==", 60339), wxfbbf.ohecwr(1107)));
            if (ix == null) {
                return;
            }

            wxevpa xObjTUContext = new wxevpa();
            xObjTUContext.vrlqic = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("KVhnQk84MCU=", 58272), wxfbbf.ohecwr(1108)));
            xObjTUContext.vrlqid = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("KVhnQk84MCU=", 58296), wxfbbf.ohecwr(1109)));
            xObjTUContext.Name = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("JSxBVzNkdg==", 58192), wxfbbf.ohecwr(1110)));
            xObjTUContext.vrlqig = wxevno.oipcbm(ix, wxevyi.bawrqv(wxfbbi.ohecxb("KyE8KFh6fX9rdHBiYg==", 57837), wxfbbf.ohecwr(1111)));
            xObjTUContext.vrlqie = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("LCQ6KGZ7e35pJVlndnM=", 58908), wxfbbf.ohecwr(1112)));
            xObjTUContext.vrlqif = wxevno.oipcbp(ix, wxevyi.bawrqv(wxfbbi.ohecxb("JSxBVzNkdg==", 58892), wxfbbf.ohecwr(1113)));

            entry.vbrsrl = xObjTUContext;
        }

        private DateTime? ReadDate(XElement element, string name)
        {
            return wxevno.oipcbq(element, name);
        }

        /// <summary>
        /// Matches elements at any depth below the entry, not just direct children. Each match
        /// builds a wxevpd but keeps only the string returned by its ToString.
        /// </summary>
        private void ReadFeatures(XElement element, ICollection<string> target)
        {
            var xObject = default(wxevpd);
            foreach (var xEleName in element.Descendants(wxevyi.bawrqv(wxfbbi.ohecxb("PjUvODYzPw==", 61719), wxfbbf.ohecwr(1114)))) {
                xObject = new wxevpd();
                xObject.ebtpts = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("PTU6ODY=", 62746), wxfbbf.ohecwr(1115)));
                xObject.ebtptp = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("KWFCODg6NTk=", 61981), wxfbbf.ohecwr(1116)));
                xObject.ebtptr = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("MSo5ODY=", 63423), wxfbbf.ohecwr(1117)));
                xObject.ebtptq = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("KSE8KDU=", 58100), wxfbbf.ohecwr(1118)));
                target.Add(xObject.ToString());
            }
        }

        /// <summary>
        /// XElement.Value joins all descendant text, so a child with no text adds an empty string
        /// rather than being skipped.
        /// </summary>
        private void ReadValues(XElement element, ICollection<string> target)
        {
            var ix = element.Element(wxevyi.bawrqv(wxfbbi.ohecxb("NmVCPT8sLTE=", 62531), wxfbbf.ohecwr(1119)));
            if (ix == null) {
                return;
            }

            foreach (var ff in ix.Elements()) {
                if (ff.Value == null) {
                    continue;
                }

                target.Add(ff.Value);
            }
        }

        /// <summary>
        /// The section is a direct child, but resource elements are searched at any depth inside
        /// it. Each resource created gets two attributes copied onto it before being added.
        /// </summary>
        private void ReadResources(XElement element, ICollection<wxevmj> target)
        {
            var fdd = element.Element(wxevyi.bawrqv(wxfbbi.ohecxb("NmVCPCY5KCw=", 62357), wxfbbf.ohecwr(1120)));
            if (fdd == null) {
                return;
            }

            foreach (var xfrm in fdd.Descendants(wxevyi.bawrqv(wxfbbi.ohecxb("JyM/PTg5MA==", 58813), wxfbbf.ohecwr(292)))) {
                var temp = CreateResource(xfrm);
                if (temp == null) {
                    continue;
                }

                temp.wmjsrx = wxevno.oipcbp(xfrm, wxevyi.bawrqv(wxfbbi.ohecxb("KC0/JDg=", 57504), wxfbbf.ohecwr(1121)));
                temp.itjqge = wxevno.oipcbq(xfrm, wxevyi.bawrqv(wxfbbi.ohecxb("MC0iLDg2LyU=", 62419), wxfbbf.ohecwr(1122)));
                target.Add(temp);
            }
        }

        /// <summary>
        /// Every child needs a non-empty attribute that the factory uses to create the item. One
        /// missing value throws InvalidOperationException, which aborts the whole parse and reaches
        /// the caller through the wwhswk wrapping in vgnphi.
        /// </summary>
        private void ReadNamedItems(XElement element, ICollection<wxevop> target)
        {
            var ix = element.Element(wxevyi.bawrqv(wxfbbi.ohecxb("NmVCPHpnTA==", 60726), wxfbbf.ohecwr(1123)));
            if (ix == null) {
                return;
            }

            foreach (var xEleName in ix.Elements()) {
                var ix2 = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("Nmp4ODY=", 59638), wxfbbf.ohecwr(1124)));
                if (String.IsNullOrEmpty(ix2)) {
                    throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("JzIsNSkgPlI0IlQ7dHs=", 63171), wxfbbf.ohecwr(1125)));
                }

                var wschar = _factory.xiwfno(ix2);
                wschar.wmjsrx = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("JCYqLD0j", 62002), wxfbbf.ohecwr(1126)));
                // Stores the element's combined text, which is an empty string when it has no
                // text.
                wschar.wmjsry = xEleName.Value;
                target.Add(wschar);
            }
        }

        /// <summary>
        /// Mirrors ReadNamedItems, using the factory's xiwfnn. A child lacking the required
        /// attribute throws InvalidOperationException, and its other attributes are read through
        /// the typed oipcbn, oipcbq and oipcbm helpers.
        /// </summary>
        private void ReadUnits(XElement element, ICollection<wxevoo> target)
        {
            var ix = element.Element(wxevyi.bawrqv(wxfbbi.ohecxb("KyE8KFp6fXw=", 59597), wxfbbf.ohecwr(1053)));
            if (ix == null) {
                return;
            }

            foreach (var xEleName in ix.Elements()) {
                var ix2 = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("NDVDQjs/Pg==", 61199), wxfbbf.ohecwr(1127)));
                if (String.IsNullOrEmpty(ix2)) {
                    throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("NDVDQjs/PjkkIVk8Oyw=", 62736), wxfbbf.ohecwr(1128)));
                }

                var wschar = _factory.xiwfnn(ix2);
                wschar.wmjsrx = wxevno.oipcbp(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("NDVDQjs/Pg==", 61622), wxfbbf.ohecwr(1129)));
                wschar.hfthjh = wxevno.oipcbn(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("KVhnQk84MCU=", 60370), wxfbbf.ohecwr(1130)));
                wschar.itjqge = wxevno.oipcbq(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("MC0iLDg2LyU=", 61198), wxfbbf.ohecwr(1131)));
                wschar.hfthjg = wxevno.oipcbm(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("MSZ4enV6JV9sbXQ=", 59777), wxfbbf.ohecwr(1132)));
                wschar.hfthji = wxevno.oipcbn(xEleName, wxevyi.bawrqv(wxfbbi.ohecxb("NmVCPCc/ORc0KQ==", 59948), wxfbbf.ohecwr(1133)));
                target.Add(wschar);
            }
        }

        /// <summary>
        /// The type name comes from a namespaced attribute. When it is missing, or the factory
        /// cannot create a resource for that name, wxevhv is thrown, which vgnphi rethrows
        /// unwrapped. The factory also receives the element serialized to a string.
        /// </summary>
        private wxevmj CreateResource(XElement element)
        {
            var qNam = element.Attribute(XName.Get(wxevyi.bawrqv(wxfbbi.ohecxb("OThkZWpiWS8oPC4zZQ==", 63033), wxfbbf.ohecwr(1134)), wxevyi.bawrqv(wxfbbi.ohecxb("LDg0PT8+MSMkJSc0cQ==", 62257), wxfbbf.ohecwr(310))));
            if (qNam == null) {
                throw new wxevhv(wxevoz.ewtmtf);
            }

            var typeName = qNam.Value;
            var resource = _factory.yxkooi(typeName, element.ToString());
            if (resource == null) {
                throw new wxevhv(String.Format(wxevyi.bawrqv(wxfbbi.ohecxb("", 60718), wxfbbf.ohecwr(324)), typeName));
            }

            // When the resource itself is not a wxevov, wxevoa.cfiwar is asked for one. If neither
            // yields a wxevov, the resource is returned without reading the element.
            var cevku = resource as wxevov;
            if (cevku == null) {
                cevku = wxevoa.cfiwar(resource);
            }

            if (cevku != null) {
                // The reader covers only this element, and the finally block disposes it even when
                // xgxiou throws.
                var ixSte = element.CreateReader();
                try {
                    cevku.xgxiou(ixSte);
                }
                finally {
                    if (ixSte != null) {
                        ((IDisposable) ixSte).Dispose();
                    }
                }
            }

            return resource;
        }

        /// <summary>
        /// The no-namespace name is tried first, then the same local name in the legacy namespace.
        /// Only direct children are searched in both cases.
        /// </summary>
        public static XElement vgnphd(XElement element)
        {
            if (element == null) {
                return null;
            }

            var package = element.Element(wxevyi.bawrqv(wxfbbi.ohecxb("MyQkPDY=", 61061), wxfbbf.ohecwr(973)));
            if (package == null) {
                package = element.Element(XName.Get(wxevyi.bawrqv(wxfbbi.ohecxb("MyQkPDY=", 61061), wxfbbf.ohecwr(973)), wxevje.nrusol));
            }

            return package;
        }

        /// <summary>
        /// Passes the re-serialized document rather than the original input string, so whitespace
        /// and formatting may differ from the source.
        /// </summary>
        private void LoadLegacyPackage(XDocument document)
        {
            var hvav = wxevje.ewjlwz(document.ToString());
            _data = hvav.ircwgx;
            _content = hvav;
        }

        /// <summary>
        /// If the section is absent, the method returns without touching _content or _data. A
        /// missing type attribute throws wxevhv, while an unsupported type throws
        /// NotSupportedException, which vgnphi wraps.
        /// </summary>
        private void LoadPackage(XElement package)
        {
            var fdataEle = package.Element(wxevyi.bawrqv(wxfbbi.ohecxb("NmVCPCspKjI=", 63257), wxfbbf.ohecwr(1135)));
            if (fdataEle == null) {
                return;
            }

            var mType = wxevno.oipcbp(fdataEle, wxevyi.bawrqv(wxfbbi.ohecxb("LCY9KjIgKQ==", 60157), wxfbbf.ohecwr(1136)));
            if (mType == null) {
                throw new wxevhv(wxevyi.bawrqv(wxfbbi.ohecxb("JzA0KDUgIA59fXM0dmB3c3Rgf3pzax9lX3A=", 63125), wxfbbf.ohecwr(1137)));
            }

            var objD = CreateContent(mType);
            if (objD == null) {
                throw new NotSupportedException(String.Format(wxevyi.bawrqv(wxfbbi.ohecxb("JyY8NCA+IBo9aHttcnBtYmpycGgbKys/KSA5eHB8Y0RTXGhbeX8=", 59663), wxfbbf.ohecwr(1138)), mType));
            }
            // The reader spans the whole package element, not just the section that supplied the
            // type.
            var ixReader = package.CreateReader();
            try {
                ReadContent(objD, ixReader);
            }
            finally {
                if (ixReader != null) {
                    ((IDisposable) ixReader).Dispose();
                }
            }

            _content = objD;
            // Cleared first, so _data stays null unless the data element exists.
            _data = null;

            var dataElement = package.Element(wxevyi.bawrqv(wxfbbi.ohecxb("", 60321), wxfbbf.ohecwr(1139)));
            if (dataElement != null) {
                // Convert.FromBase64String skips whitespace but throws FormatException on invalid
                // text, and by that point _content has already been replaced.
                _data = Convert.FromBase64String(dataElement.Value);
            }
        }

        private wxevke CreateContent(string mimeType)
        {
            // A null result signals an unsupported type, which LoadPackage reports.
            return _factory.xiwfnm(mimeType);
        }

        /// <summary>
        /// Content that does not implement wxevov is left unpopulated, and no error is raised.
        /// </summary>
        private static void ReadContent(wxevke content, System.Xml.XmlReader reader)
        {
            var ix = content as wxevov;
            if (ix != null) {
                ix.xgxiou(reader);
            }
        }
    }
}
