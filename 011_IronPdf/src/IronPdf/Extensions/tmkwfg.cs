/*
 * Parses a snapshot XML string into an XDocument, turns every Snapshot element into a tmkwfa
 * record, and then reads an optional MetaInfo block into a package object and its hash. The
 * metadataProvider given to the constructor supplies the objects that fonts, headers, resources
 * and packages are filled into, so every lookup by index, id or type goes through it. Call ouygne
 * first: until then the properties return null or an empty list, and each later call clears and
 * refills the snapshot list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal sealed class tmkwfg : tmkwao
    {
        #region Constructors
        
        /// <summary>
        /// The provider is required because every font, header, resource and package read later is
        /// created by it.
        /// </summary>
        public tmkwfg(tmkwff metadataProvider)
        { 
            if (metadataProvider == null)
            {
                throw new ArgumentNullException("metadataProvider");
            }

            this.snapshots = new List<tmkwah>();
            this.metadataProvider = metadataProvider; 
        }

        #endregion

        #region Properties
        
        public tmkway xbtngp => this.package;

        public byte[] xbtngq => this.packageHash;

        public XDocument xbtngr => this.document;

        /// <summary>
        /// Returns the live list rather than a copy, so a reference taken earlier sees the contents
        /// that a later ouygne call clears and refills.
        /// </summary>
        public IList<tmkwah> xbtngs => this.snapshots;

        IEnumerable<tmkwah> tmkwao.xbtngt => this.snapshots;

        #endregion

        #region Methods

        public void ouygne(string source)
        { 
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            try
            { 
                var document = XDocument.Parse(source);

                // The document is stored before the snapshots are parsed. If a reader fails later,
                // xbtngr already holds the new document while the snapshots and package may be
                // only partly updated.
                this.document = document;
                
                this.ParseSnapshots(document, source);
            }
            catch (Exception ex)
            {
                // tmkvyg errors raised by the readers, such as an unknown file id or a missing
                // PackageType, pass through unchanged. Anything else, including XmlException from
                // Parse, is wrapped.
                if (ex is tmkvyg)
                {
                    throw;
                }

                throw tmkvzv.rkwfpt.fyjyud(ex);
            }
        }

        private void ParseSnapshots(XDocument document, string source)
        { 
            // Clearing first makes each call replace the earlier results instead of appending to
            // them.
            this.snapshots.Clear();

            // Descendants finds Snapshot elements at any depth, not only under the root, and
            // yields them in document order.
            foreach (var item in document.Descendants("Snapshot")) 
            {
                var element = item;

                var metadataValue = this.ParseSnapshot(element, source);

                this.snapshots.Add(metadataValue);
            }
 
            var element2 = jaqagh(document.Root);

            // Without a MetaInfo element both the package and its hash are reset, so no values
            // from an earlier call remain.
            if (element2 == null)
            {
                this.package = null;
                this.packageHash = null;
                return;
            }

            // A MetaInfo in the tmkvzs.byycaj namespace is handed to tmkvzs as the whole document.
            // Any other MetaInfo is read here through its PackageInfo child.
            if (element2.Name.NamespaceName == tmkvzs.byycaj)  
            {
                this.LoadMetaInfo(document);
            }
            else
            {
                this.ReadPackageInfo(element2);
            }
        }

        private tmkwfa ParseSnapshot(XElement
            element, string source)
        {
            // Each snapshot is given the full source text, not just its own element.
            var snapshot = new tmkwfa(source);

            snapshot.wcwbkj = tmkwev.xfxtwu(element, "metadataCreated");

            snapshot.wcwbkk = tmkwev.xfxtwu(element, "metadataModified");

            // These three dates go through xfxtwv, while the metadataCreated and metadataModified
            // attributes above are read with xfxtwu.
            snapshot.wcwbkl = this.ReadDate(element, "snapshotCreated");

            snapshot.wcwbkm = this.ReadDate(element, "resourceCreated");

            snapshot.wcwbkn = this.ReadDate(element, "resourceModified");

            // Each reader below handles one optional child block. When a block is absent, the
            // matching snapshot property or collection is left as tmkwfa created it.
            this.ReadCrc(element, snapshot);

            this.ReadSignature(element, snapshot);

            this.ReadDependencies(element, snapshot.wcwbkq);

            this.ReadFallbackFonts(element, snapshot.wcwbkr);

            this.ReadHttpHeaders(element, snapshot.wcwbks);

            this.ReadFonts(element, snapshot.wcwbkt);

            this.ReadFiles(element, snapshot.wcwbku);

            return snapshot;
        }

        private void ReadCrc(XElement element, tmkwfa snapshot)
        {
            var chunkList = element.Element("ChunkList");

            if (chunkList != null)
            {
                var crc = new tmkwbd();

                crc.hslcnx = tmkwev.xfxtwu(chunkList, "sha1");

                crc.hslcnw = tmkwev.xfxtwu(chunkList, "end");

                crc.hslcnv = tmkwev.xfxtwu(chunkList, "sha256");

                // size is read with xfxtws, while the other ChunkList attributes are read with
                // xfxtwu.
                crc.hslcny = tmkwev.xfxtws(chunkList, "size");

                crc.hslcnu = tmkwev.xfxtwu(chunkList, "start");

                crc.Name = tmkwev.xfxtwu(chunkList, "name");

                snapshot.wcwbko = crc;
            }
        }

        private void ReadSignature(XElement element, tmkwfa snapshot)
        {
            var attributes = element.Element("SemanticAttributes");

            if (attributes != null)
            {
                var signature = new tmkwbo();

                signature.meqlij = tmkwev.xfxtwu(attributes, "sigHash");

                // sigUuid is read with xfxtwr, while the other signature attributes are read with
                // xfxtwu.
                signature.meqlik = tmkwev.xfxtwr(attributes, "sigUuid");

                signature.meqlig = tmkwev.xfxtwu(attributes, "sigProviderId");

                signature.Name = tmkwev.xfxtwu(attributes, "sigAuthor");

                signature.meqlii = tmkwev.xfxtwu(attributes, "sigTimestampDigest");

                signature.meqlih = tmkwev.xfxtwu(attributes, "sigTimestamp");

                snapshot.wcwbkp = signature;
            }
        }

        private DateTime? ReadDate(XElement element, string attributeName)
        { 
            return tmkwev.xfxtwv(element, attributeName);
        }

        private void ReadDependencies(XElement element, ICollection<string> dependencies)
        { 
            // UriCache elements are collected from any depth under the snapshot, not only from its
            // direct children.
            foreach (var item in element.Descendants("UriCache"))  
            {
                XElement cacheElement = item;

                var dependency = new tmkwem();

                dependency.ruqnnt = tmkwev.xfxtwu(cacheElement, "Add");

                dependency.ruqnnw = tmkwev.xfxtwu(cacheElement, "Remove");

                dependency.ruqnnu = tmkwev.xfxtwu(cacheElement, "AsPdfAnchor");

                dependency.ruqnnv = tmkwev.xfxtwu(cacheElement, "AsPdfLink");

                // Only the string form of each tmkwem is kept. The object itself is discarded.
                dependencies.Add(dependency.ToString());
            }
        }

        private void ReadFallbackFonts(XElement element, ICollection<string> fallbackFonts)
        {
            // Only a direct child named exactly "uri" is read. Each of its child elements
            // contributes its text, in document order.
            var uriElement = element.Element("uri");

            if (uriElement != null)
            {
                foreach (var item in uriElement.Elements())
                {
                    if (item.Value == null)
                    {
                        continue;
                    }

                    fallbackFonts.Add(item.Value);
                }
            }
        }

        private void ReadFiles(XElement element, ICollection<tmkwdd> files)
        { 
            var resourceList = element.Element("ResourceList");

            if (resourceList != null)
            {
                // Resource elements are collected at any depth inside ResourceList.
                foreach (var item in resourceList.Descendants("Resource")) 
                {
                    XElement resourceElement = item;

                    tmkwdd resource = this.ReadResource(resourceElement);

                    if (resource == null)
                    {
                        continue;
                    }

                    // These two values are set after ReadResource has run its loader, so they
                    // replace anything the loader wrote to the same properties.
                    resource.yqbrfs = tmkwev.xfxtwv(resourceElement, "expiration");

                    resource.yqbrfq = tmkwev.xfxtwu(resourceElement, "contentSha1");

                    files.Add(resource);
                }
            }
        }

        private void ReadFonts(XElement element, ICollection<tmkvzz> fonts)
        {
            var fontList = element.Element("FontList");

            if (fontList != null)
            {
                // Every child element of FontList is treated as a font, whatever its name.
                foreach (var item in fontList.Elements()) 
                {
                    XElement fontElement = item;

                    string fontIndex = tmkwev.xfxtwu(fontElement, "fontindex");

                    // A font without an index stops the whole parse, and ouygne wraps the
                    // InvalidOperationException.
                    if (string.IsNullOrEmpty(fontIndex))
                    {
                        throw new InvalidOperationException("Font index attribute is missing.");
                    }

                    var font = this.metadataProvider.rmghxi(fontIndex);

                    font.yqbrfq = tmkwev.xfxtwu(fontElement, "subsetSha1");

                    // The element's text content, including text from nested elements, is stored
                    // alongside the subset hash.
                    font.eliqgq = fontElement.Value;

                    fonts.Add(font);
                }
            }
        }

        private void ReadHttpHeaders(XElement element, ICollection<tmkvzy> headers)
        {
            var headerCollection = element.Element("HeaderCollection");

            if (headerCollection == null) return;

            // Every child of HeaderCollection is read, whatever its name. Each needs a
            // headerindex, which the provider's rmghxh resolves.
            foreach (var item in headerCollection.Elements()) 
            {
                XElement headerElement = item;

                string headerIndex = tmkwev.xfxtwu(headerElement, "headerindex");

                if (string.IsNullOrEmpty(headerIndex))
                {
                    throw new InvalidOperationException("Header index attribute is missing.");
                }

                var header = this.metadataProvider.rmghxh(headerIndex);

                header.yqbrfu = tmkwev.xfxtws(headerElement, "valueHash");

                header.yqbrfr = tmkwev.xfxtwr(headerElement, "valueLength");

                header.yqbrfs = tmkwev.xfxtwv(headerElement, "creationDateTime");

                header.yqbrft = tmkwev.xfxtws(headerElement, "headerHash");

                header.yqbrfq = tmkwev.xfxtwu(headerElement, "value");

                headers.Add(header);
            }
        }

        private tmkwdd ReadResource(XElement element)
        { 
            // Only a namespace-qualified dataId attribute counts. A plain dataId attribute is
            // treated as missing.
            XAttribute dataIdAttribute = element.Attribute(XName.Get
                    ("dataId", "http://www.abbyy.com/ns/snapshot/2.0"));

            if (dataIdAttribute == null)
            {
                throw new tmkvyg(tmkwbi.InvalidFormat);
            }

            string dataId = dataIdAttribute.Value;

            // The provider receives both the id and the full serialized Resource element.
            var resource = this.metadataProvider.wouwmw(dataId, element.ToString());

            if (resource == null)
            {
                throw new tmkvyg(string.Format("File ID {0} is unknown.", dataId));
            }

            // If the resource itself implements tmkwai, it is used as the loader. Otherwise
            // tmkwfh.fxseeb is asked for one, and without a loader the resource is returned
            // unfilled.
            tmkwai loader = (object)resource as tmkwai;

            if (loader == null)
            {
                loader = (tmkwfh.fxseeb(resource));
            }

            if (loader != null)
            {
                // The loader reads the entire Resource element, including its attributes and
                // children.
                using (var reader = element.CreateReader())
                {
                    loader.wujhfe(reader);
                }
            }

            return resource;
        }

        public static XElement jaqagh(XElement root)
        {
            // Both branches return, so the loop body runs at most once. An unqualified MetaInfo
            // child is preferred over one in the tmkvzs.byycaj namespace.
            while (root != null)
            {
                var xminfo = root.Element("MetaInfo");

                if (xminfo != null)
                {
                    return xminfo;
                }

                xminfo = root.Element(XName.Get("MetaInfo", tmkvzs.byycaj));

                return xminfo;
            }

            return null;
        }

        private void LoadMetaInfo(XDocument document)
        {
            // The whole document is serialized and parsed again by tmkvzs, not just the MetaInfo
            // element. The hash comes from the result's kumtio.
            var metaInfo = tmkvzs.lgpygh(document.ToString());

            this.packageHash = metaInfo.kumtio;

            this.package = metaInfo;
        }

        private void ReadPackageInfo(XElement element)
        {
            var packageInfo = element.Element("PackageInfo");

            // Returning here leaves package and packageHash holding whatever values they had
            // before this call.
            if (packageInfo == null)
            {
                return;
            }

            string packageType = tmkwev.xfxtwu(packageInfo, "PackageType");

            if (packageType == null)
            {
                throw new tmkvyg("Malformed snapshot.");
            }

            // The provider's kmtnjm chooses the package class from the PackageType text. A null
            // result means that type is not supported.
            var createdPackage = this.CreatePackage(packageType);

            if (createdPackage == null)
            {
                throw new NotSupportedException(
                    string.Format("Snapshot package type '{0}' is not supported.", packageType));
            }

            // The reader covers the whole MetaInfo element, not only PackageInfo, so the package
            // sees PackageSha1 and every sibling element.
            using (var xmlReader = element.CreateReader())
            {
                LoadPackage(createdPackage, xmlReader);
            }

            this.package = createdPackage;
            // The hash is reset before PackageSha1 is checked, so a package without one ends with
            // a null hash.
            this.packageHash = null;

            XElement
            packageSha1 = element.Element("PackageSha1");

            if (packageSha1 != null)
            {
                // The value must be Base64. Invalid text throws FormatException, which is wrapped
                // by ouygne. When PackageSha1 is absent, packageHash stays null.
                this.packageHash = System.Convert.FromBase64String(packageSha1.Value);
            }
        }

        private tmkway CreatePackage(string packageType)
        {
            return this.metadataProvider.kmtnjm(packageType);
        }

        private static void LoadPackage(tmkway package,
            XmlReader reader)
        {
            // A package that does not implement tmkwai is still stored by ReadPackageInfo, but
            // nothing is read into it.
            var loader = package as tmkwai;

            if (loader != null)
            {
                loader.wujhfe(reader);
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set only while a MetaInfo element is handled, either from tmkvzs or from the provider's
        /// kmtnjm.
        /// </summary>
        private tmkway
            package;

        private tmkwff metadataProvider;

        private List<tmkwah> snapshots; 

        /// <summary>
        /// Comes from the package's kumtio or from decoding PackageSha1, depending on which
        /// MetaInfo branch ran.
        /// </summary>
        private byte[] packageHash;

        private XDocument document;

        #endregion
    }
}
