/*
 * Turns an XML asset description string into an asset object, its raw bytes and a list of
 * references, and keeps all three in fields for the property getters. tphvib parses the text,
 * keeps the XDocument and passes it to LoadDocument. LoadDocument first rebuilds the reference
 * list from every AssetReferenceElement descendant. It then finds the root's asset child through
 * mnhieb and loads the asset one of two ways: by handing the whole document to vswkye.scvkgh, or
 * by having the factory create the asset and read it from XML. Getters return meaningful values
 * only after a successful tphvib call.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;


namespace IronPdf.Extensions
{
    internal sealed partial class vswlck : vswlan
    {
        /// <summary>
        /// Set by LoadDocument or one of its two loaders; null when the root has no child that
        /// mnhieb finds.
        /// </summary>
        private vswlas asset;
        private vswlcj factory;
        private List<vswldd> references;
        /// <summary>
        /// Either bldwut of an asset loaded by vswkye, or bytes decoded from base64 element text,
        /// or null.
        /// </summary>
        private byte[] assetData;
        private XDocument document;

        public vswlas tcsrlh
        {
            get { return asset; }
        }

        public byte[] tcsrli
        {
            get { return assetData; }
        }

        public XDocument tcsrlj
        {
            get { return document; }
        }

        /// <summary>
        /// The factory is required because satellite assemblies, packages, requirements and assets
        /// are all created through it during loading.
        /// </summary>
        public vswlck(vswlcj factory)
        {
            if (factory == null)
                throw new ArgumentNullException("factory");

            references = new List<vswldd>();
            this.factory = factory;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers' changes are visible here and are
        /// discarded by the next tphvib call, which clears it.
        /// </summary>
        public IList<vswldd> tcsrlk
        {
            get { return references; }
        }

        IEnumerable<vswldd> vswlan.tcsrll
        {
            get
            {
                return references;
            }
        }

        /// <summary>
        /// A vswkwq thrown while loading propagates unchanged; any other exception, including the
        /// InvalidOperationException and NotSupportedException raised below or a bad base64
        /// FormatException, is wrapped through vswlec.dbcgpp.udchmv.
        /// </summary>
        public void tphvib(string xmlAssetDescription)
        {
            if (xmlAssetDescription == null)
                throw new ArgumentNullException("xmlAssetDescription");

            try
            {
                var xmlDocument = XDocument.Parse(xmlAssetDescription, LoadOptions.None);
                // The document is stored before loading, so it stays set even if LoadDocument
                // throws partway through.
                document = xmlDocument;
                LoadDocument(xmlDocument, xmlAssetDescription);
            }
            catch (Exception ex)
            {
                if (ex is vswkwq) throw;
                throw vswlec.dbcgpp.udchmv(ex);
            }
        }

        private void LoadDocument(XDocument xmlDocument, string description)
        {
            // References are rebuilt from scratch on every call, so loading twice does not
            // duplicate them.
            references.Clear();
            // Descendants matches at any depth, but only elements with no namespace, because the
            // name is a plain string.
            foreach (var element in xmlDocument.Descendants("AssetReferenceElement"))
            {
                var assetReferenceElement = element;
                var reference = ReadReference(assetReferenceElement, description);
                references.Add(reference);
            }

            var xelement = mnhieb(xmlDocument.Root);
            // With no asset child, both asset fields are reset, so a document that has only
            // references clears any earlier asset.
            if (xelement == null)
            {
                asset = null;
                assetData = null;
                return;
            }

            // An asset child in the vswkye.bdtmbi namespace is loaded from the whole document; any
            // other is read element by element.
            if (xelement.Name.NamespaceName == vswkye.bdtmbi)
            {
                LoadFromDocument(xmlDocument);
            }
            else
            {
                LoadFromElement(xelement);
            }
        }

        /// <summary>
        /// Each reference keeps the full description text it came from; its optional parts are
        /// filled by the helpers below, which leave them untouched when their child element is
        /// missing.
        /// </summary>
        private vswlce ReadReference(XElement element, string description)
        {
            var reference = new vswlce(description);
            reference.ydukgy = vswlbx.ivvmwi(element, "typeInfo");
            reference.ydukgz = vswlbx.ivvmwi(element, "path");
            reference.ydukha = ReadDate(element, "path");
            reference.ydukhb = ReadDate(element, "mimeType");
            // These three values go through ReadDate and so through vswlbx.ivvmwj, not the string
            // reader used for typeInfo and path.
            reference.ydukhc = ReadDate(element, "HasDependency");
            ReadSourceMember(element, reference);
            ReadAssetReference(element, reference);
            mnhidv(element, reference.ydukhf);
            ReadContent(element, reference.ydukhg);
            ReadPackages(element, reference.ydukhh);
            ReadSatelliteAssemblies(element, reference.ydukhi);
            ReadRequirements(element, reference.ydukhj);

            return reference;
        }

        private void ReadSourceMember(XElement element, vswlce reference)
        {
            var xelement = element.Element("SourceMember");

            // Without a SourceMember child, ydukhd stays at whatever vswlce gives it by default.
            if (xelement == null) return;

            var sourceMember = new vswldw();
            sourceMember.bptygz = vswlbx.ivvmwi(xelement, "argumentTypes");
            sourceMember.bptygw = vswlbx.ivvmwi(xelement, "assemblyName");
            sourceMember.bptygy = vswlbx.ivvmwi(xelement, "methodName");
            sourceMember.bptyha = vswlbx.ivvmwg(xelement, "data");
            sourceMember.Name = vswlbx.ivvmwi(xelement, "Name");
            sourceMember.bptygx = vswlbx.ivvmwi(xelement, "typeName");

            reference.ydukhd = sourceMember;
        }

        private void ReadAssetReference(XElement element, vswlce reference)
        {
            var xelement = element.Element("AssetReference");

            if (xelement == null) return;

            var assetReference = new vswldv();
            assetReference.iwcfpk = vswlbx.ivvmwi(xelement, "guid");
            assetReference.iwcfpm = vswlbx.ivvmwi(xelement, "uri");
            assetReference.Name = vswlbx.ivvmwi(xelement, "Name");
            assetReference.iwcfpn = vswlbx.ivvmwf(xelement, "alias");
            assetReference.iwcfpl = vswlbx.ivvmwi(xelement, "typeName");
            assetReference.iwcfpj = vswlbx.ivvmwi(xelement, "cloakedIdentity");

            reference.ydukhe = assetReference;
        }

        private DateTime? ReadDate(XElement element, string attributeName)
        {
            var lastWriteTime = vswlbx.ivvmwj(element, attributeName);
            return lastWriteTime;
        }

        private void ReadContent(XElement element, ICollection<string> contents)
        {
            var xelement = element.Element("Content");

            if (xelement == null) return;

            // Only direct children count, and each child's text is collected in document order.
            foreach (var child in xelement.Elements())
            {
                var value = child.Value;
                if (value != null)
                {
                    contents.Add(child.Value);
                }
            }
        }

        private void ReadRequirements(XElement element, ICollection<vswleh> requirements)
        {
            var xelement = element.Element("VersionRequirements");

            if (xelement == null) return;

            // Unlike the other collections, Requirement elements are found at any depth under
            // VersionRequirements.
            foreach (var child in xelement.Descendants("Requirement"))
            {
                var requirementElement = child;
                var requirement = CreateRequirement(requirementElement);
                if (requirement == null) continue;

                requirement.xsncsj = vswlbx.ivvmwi(requirementElement, "component");
                requirement.xsncsl = vswlbx.ivvmwj(requirementElement, "version");
                requirements.Add(requirement);
            }
        }

        private void ReadSatelliteAssemblies(XElement element, ICollection<vswldt> satelliteAssemblies)
        {
            var xelement = element.Element("SatelliteAssemblyContent");

            if (xelement == null) return;

            // Every direct child must carry a non-empty path; a single bad child aborts the whole
            // load, because the exception escapes tphvib wrapped.
            foreach (var child in xelement.Elements())
            {
                var text = vswlbx.ivvmwi(child, "path");
                if (string.IsNullOrEmpty(text))
                {
                    throw new InvalidOperationException("Satellite assembly element has an empty or missing path element.");
                }

                // The factory builds the entry from the path; the element text and component are
                // filled in afterwards.
                var satelliteAssembly = factory.wsrvbc(text);
                satelliteAssembly.jwfnov = child.Value;
                satelliteAssembly.xsncsj = vswlbx.ivvmwi(child, "component");
                satelliteAssemblies.Add(satelliteAssembly);
            }
        }

        private void ReadPackages(XElement element, ICollection<vswlds> packages)
        {
            // Same pattern as satellite assemblies: each direct child needs a non-empty key
            // attribute, or loading stops with an InvalidOperationException.
            var xelement = element.Element(vswlnh.clrklj(vswqqi.ymnhmw("", 57758), vswqqf.ymnhmm(1350)));

            if (xelement == null) return;

            foreach (var child in xelement.Elements())
            {
                string text = vswlbx.ivvmwi(child, vswlnh.clrklj(vswqqi.ymnhmw("", 58453), vswqqf.ymnhmm(1351)));
                if (string.IsNullOrEmpty(text))
                {
                    throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 59906), vswqqf.ymnhmm(1352)));
                }

                var package = factory.wsrvbb(text);
                package.xsncsl = vswlbx.ivvmwj(child, vswlnh.clrklj(vswqqi.ymnhmw("", 62772), vswqqf.ymnhmm(1353)));
                package.xsncsm = vswlbx.ivvmwg(child, vswlnh.clrklj(vswqqi.ymnhmw("", 59255), vswqqf.ymnhmm(1354)));
                package.xsncsn = vswlbx.ivvmwg(child, vswlnh.clrklj(vswqqi.ymnhmw("", 61698), vswqqf.ymnhmm(1355)));
                package.xsncsk = vswlbx.ivvmwf(child, vswlnh.clrklj(vswqqi.ymnhmw("", 59371), vswqqf.ymnhmm(1356)));
                package.xsncsj = vswlbx.ivvmwi(child, vswlnh.clrklj(vswqqi.ymnhmw("", 57676), vswqqf.ymnhmm(1357)));
                packages.Add(package);
            }
        }

        /// <summary>
        /// The type attribute is looked up by namespace-qualified name. A missing attribute, or a
        /// type the factory cannot build, raises vswkwq, which tphvib lets through unwrapped.
        /// </summary>
        private vswleh CreateRequirement(XElement element)
        {
            var xAttribute = element.Attribute(XName.Get(
                vswlnh.clrklj(vswqqi.ymnhmw("", 61112), vswqqf.ymnhmm(1358)),
                vswlnh.clrklj(vswqqi.ymnhmw("", 59127), vswqqf.ymnhmm(1359))));
            if (xAttribute == null)
            {
                throw new vswkwq(vswldi.MissingRequirementType);
            }

            var localName = xAttribute.Value;
            // The factory receives both the type name and the element's full XML text.
            var requirement = factory.wsrvbd(localName, element.ToString());
            if (requirement == null)
            {
                throw new vswkwq(string.Format(vswlnh.clrklj(vswqqi.ymnhmw("", 63430), vswqqf.ymnhmm(1360)), localName));
            }

            // If the requirement does not implement vswlde itself, vswlcl.elvmii is asked for an
            // adapter; with neither, the requirement is returned without reading its XML.
            var readable = requirement as vswlde;
            if (readable == null)
            {
                readable = vswlcl.elvmii(requirement);
            }

            if (readable != null)
            {
                // The reader is disposed in the finally block even when tsrvrv throws.
                var xmlReader = element.CreateReader();
                try
                {
                    readable.tsrvrv(xmlReader);
                }
                finally
                {
                    if (xmlReader != null)
                    {
                        xmlReader.Dispose();
                    }
                }
            }

            return requirement;
        }

        /// <summary>
        /// The unqualified name is tried first, so a no-namespace child wins over one in the
        /// vswkye.bdtmbi namespace; a null root gives null.
        /// </summary>
        public static XElement mnhieb(XElement root)
        {
            if (root == null)
            {
                return null;
            }

            var xelement = root.Element(vswlnh.clrklj(vswqqi.ymnhmw("", 59672), vswqqf.ymnhmm(1361)));
            if (xelement == null)
            {
                xelement = root.Element(XName.Get(vswlnh.clrklj(vswqqi.ymnhmw("", 59672), vswqqf.ymnhmm(1361)), vswkye.bdtmbi));
            }

            return xelement;
        }

        private void LoadFromDocument(XDocument xmlDocument)
        {
            // The whole document is serialized back to text and passed to vswkye.scvkgh, which
            // yields both the asset and its data.
            var loadedAsset = vswkye.scvkgh(xmlDocument.ToString());
            assetData = loadedAsset.bldwut;
            asset = loadedAsset;
        }

        private void LoadFromElement(XElement element)
        {
            var xelement = element.Element(vswlnh.clrklj(vswqqi.ymnhmw("", 61412), vswqqf.ymnhmm(1362)));
            // If the expected child is missing, this returns without touching asset or assetData.
            if (xelement == null) return;

            string text = vswlbx.ivvmwi(xelement, vswlnh.clrklj(vswqqi.ymnhmw("", 60802), vswqqf.ymnhmm(1363)));
            if (text == null)
            {
                // A missing type attribute is a vswkwq and reaches the caller unwrapped, while an
                // unsupported type (NotSupportedException) is wrapped by tphvib.
                throw new vswkwq(vswlnh.clrklj(vswqqi.ymnhmw("", 59778), vswqqf.ymnhmm(1364)));
            }

            var createdAsset = CreateAsset(text);
            if (createdAsset == null)
            {
                throw new NotSupportedException(string.Format(vswlnh.clrklj(vswqqi.ymnhmw("", 63695), vswqqf.ymnhmm(1365)), text));
            }

            // The reader spans the whole asset element, not just the child holding the type.
            var xmlReader = element.CreateReader();
            try
            {
                ReadAsset(createdAsset, xmlReader);
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Dispose();
                }
            }

            // The asset is stored before the data is decoded, so a base64 failure leaves the new
            // asset with assetData null.
            asset = createdAsset;
            assetData = null;

            var dataElement = element.Element(vswlnh.clrklj(vswqqi.ymnhmw("", 61028), vswqqf.ymnhmm(969)));
            if (dataElement != null)
            {
                // Convert.FromBase64String throws FormatException on malformed text, and tphvib
                // wraps it.
                assetData = Convert.FromBase64String(dataElement.Value);
            }
        }

        private vswlas CreateAsset(string assetType)
        {
            return factory.wsrvbe(assetType);
        }

        /// <summary>
        /// An asset that does not implement vswlde is kept exactly as the factory created it.
        /// </summary>
        private static void ReadAsset(vswlas target, XmlReader reader)
        {
            var readable = target as vswlde;
            if (readable != null)
            {
                readable.tsrvrv(reader);
            }
        }
    }
}
