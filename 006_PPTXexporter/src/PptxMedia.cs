/*
 * Finds a picture, video or audio item on one slide of a PowerPoint package by its shape name and
 * extracts that media file to a folder, returning the extracted path or the string "null". The
 * constructor fixes which file is read, copying it to a temp folder when
 * OneDriveWebParser.GetLocalPath returns a different path. Each public getter calls GetMedia.
 * GetMedia opens the package with System.IO.Packaging, reads the slide XML with XPath, and maps
 * the shape's relationship ID to a media part. Ionic.Zip then pulls that part out as a file.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml;
using WebURLParser;
using Ionic.Zip;

namespace PPTXexporter
{
    /// <summary>
    /// Each instance is bound to one package path, chosen once in the constructor. Calls share no
    /// other state, so the getters can be called in any order.
    /// </summary>
    public class PptxMedia
    {
        /// <summary>
        /// Picks the relationship type, XPath and attribute set in GetMediaData. Image is handled
        /// by the default branch.
        /// </summary>
        public enum MediaType
        {
            Image,
            Video,
            Audio
        }

        // ReSharper disable InconsistentNaming
        private readonly string _pptxFileName;
        private const string PresentationmlNamespace = "http://schemas.openxmlformats.org/presentationml/2006/main";
        private const string DrawingmlNamespace = "http://schemas.openxmlformats.org/drawingml/2006/main";
        private const string RelationshipNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string MainNamespace = "http://schemas.microsoft.com/office/powerpoint/2010/main";
        private const string PropsNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/extended-properties";

        /// <summary>
        /// Package-level relationship type, used to find the main presentation part.
        /// </summary>
        private const string DocumentRelationshipType =
            "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";

        /// <summary>
        /// Used to filter the presentation part's relationships down to slide parts.
        /// </summary>
        private const string SlideRelationshipType = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/slide";

        /// <summary>
        /// When GetLocalPath returns a path unlike the input, that returned file is copied, with
        /// overwrite, to &lt;temp&gt;\PPTXMedia\&lt;original file name&gt;, and the copy is what
        /// gets read later. Otherwise the input path is used as given.
        /// </summary>
        public PptxMedia(string pptxFileName)
        {
            string path = OneDriveWebParser.GetLocalPath(pptxFileName, false, false, "");
            if (path != pptxFileName)
            {
                //File on onedrive
                var filename = System.IO.Path.GetFileName(pptxFileName);
                // The user-scoped "temp" variable is preferred. Path.GetTempPath is used only when
                // that variable is unset.
                var newpath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? System.IO.Path.GetTempPath(), "PPTXMedia");
                var out_file = System.IO.Path.Combine(newpath, filename);
                if (!(System.IO.Directory.Exists(newpath)))
                {
                    System.IO.Directory.CreateDirectory(newpath);
                }

                System.IO.File.Copy(path, out_file, true);
                _pptxFileName = out_file;
            }
            else
            {
                _pptxFileName = pptxFileName;
            }
        }

        /// <summary>
        /// The default picName is the literal text "null", not a null reference. The return value
        /// is an extracted file path, or "null" when nothing matched.
        /// </summary>
        public string GetPic(int slideIndex, string outPath, string picName = "null")
        {
            return GetMedia(slideIndex, picName, MediaType.Image, outPath);
        }

        public string GetAudio(int slideIndex, string outPath, string audioName = "null")
        {
            return GetMedia(slideIndex, audioName, MediaType.Audio, outPath);
        }

        public string GetVideo(int slideIndex, string outPath, string videoName = "null")
        {
            return GetMedia(slideIndex, videoName, MediaType.Video, outPath);
        }

        /// <summary>
        /// Opens the package as a plain zip archive and extracts the named entry under outPath,
        /// silently overwriting. The returned path is outPath combined with the entry's FileName,
        /// which keeps the entry's inner folders, e.g. outPath\ppt\media\image1.png.
        /// </summary>
        private string Extract(string path, string outPath, string pptxFileName)
        {
            using (ZipFile zip = ZipFile.Read(pptxFileName))
            {
                ZipEntry e = zip[path];
                e.Extract(outPath, ExtractExistingFileAction.OverwriteSilently);
                return System.IO.Path.Combine(outPath, e.FileName);
            }
        }

        /// <summary>
        /// Probes the package, copies it if the probe fails, and finds the slide and then the
        /// shape's relationship ID. It resolves that ID to a media part URI, extracts the part, and
        /// deletes the temp copy. Lookup failures yield "null" rather than an exception.
        /// </summary>
        private string GetMedia(int slideIndex, string shapeName, MediaType mType, string outPath)
        {
            string result;
            bool needdup=false;
            // Any exception while opening the package here only sets needdup. The probe package is
            // disposed at once.
            try
            {
                //if the file cannot be opened as a package (e.g. it is locked), we will duplicate
                using (var fs = new FileStream(_pptxFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (
                    var package = Package.Open(
                        fs))
                    {
                        needdup = false;
                    }
                }
            }
            catch (Exception) //if this doesn't work we need to duplicate to a new location
            {
                needdup = true;
            }
            // Both values are needed again at the end: srcpptx for extraction and filename for the
            // cleanup path.
            string srcpptx = _pptxFileName;
            var filename = System.IO.Path.GetFileName(srcpptx);

            // The copy goes to PPTXExportGetMedia, a different folder from the constructor's
            // PPTXMedia, and overwrites any earlier copy with the same name.
            if (needdup)
            {   
                //create new location & copy the actual file to the new location:
                var newpath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? System.IO.Path.GetTempPath(), "PPTXExportGetMedia");
                var out_file = System.IO.Path.Combine(newpath, filename);

                if (!(System.IO.Directory.Exists(newpath)))
                {
                    System.IO.Directory.CreateDirectory(newpath);
                }

                System.IO.File.Copy(srcpptx, out_file, true);
                srcpptx = out_file;
            }

            // Sentinel value. It is replaced only when a slide relationship ID matches the shape's
            // ID.
            result = "null";
            try
            {
                using (var fs = new FileStream(srcpptx, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // Compared as a string against each relationship's TargetUri, so slideIndex 3
                    // gives "slides/slide3.xml". It matches the slide part's file number, and only
                    // targets written in exactly that relative form.
                    string slideTarget = "slides/slide" + slideIndex.ToString() + ".xml";
                    using (Package p = Package.Open(fs))
                    {
                        // Takes the first officeDocument relationship. If there is none, ElementAt
                        // throws and the outer catch returns "null".
                        Uri documentUri = PackUriHelper.ResolvePartUri(new Uri("/", UriKind.Relative),
                        p.GetRelationshipsByType(DocumentRelationshipType).ElementAt(0).TargetUri);
                        PackagePart documentPart = p.GetPart(documentUri);
                        // One NameTable is shared by the namespace manager and the slide
                        // XmlDocument, so prefixed XPath queries resolve against the same atoms.
                        NameTable nt = new NameTable();
                        XmlNamespaceManager ns = GetNSmanager(nt);

                        // A missing docProps/app.xml or AppVersion element throws here, and the
                        // outer catch turns that into "null".
                        string PPver = GetPPver(documentPart, p);

                        //Try to get the actual picture off the slide from the element description
                        Package pptPackage = p;
                        // Keeps the first slide relationship whose target equals slideTarget and
                        // resolves it to a part in the same package.
                        var mediaSlidePart = documentPart
                            .GetRelationshipsByType(SlideRelationshipType)
                            .Where(slidePartRelation => slidePartRelation.TargetUri.ToString() == slideTarget)
                            .Select(slidePartRelation => PackUriHelper.ResolvePartUri(documentPart.Uri, slidePartRelation.TargetUri))
                            .Where(slideUri => pptPackage != null)
                            .Select(slideUri => pptPackage.GetPart(slideUri))
                            .FirstOrDefault();

                        XmlDocument slideDocument = new XmlDocument(nt);
                        // No matching slide leaves result as "null".
                        if (mediaSlidePart != null)
                        {
                            slideDocument.Load(mediaSlidePart.GetStream());
                            string rId = "";
                            string mediaRelationshipType;
                            string xPath;
                            string attrib;
                            GetMediaData(mType, PPver, out mediaRelationshipType, out xPath, out attrib);

                            try
                            {
                                // shapeName is placed inside a quoted XPath literal, so a name
                                // containing an apostrophe makes the expression throw. Control
                                // then goes to the containment-based fallback below.
                                XmlNodeList nodeLst = slideDocument.SelectNodes("//p:pic//p:nvPicPr//p:cNvPr[@name ='" + shapeName + "']", ns);
                                if ((nodeLst) != null)
                                {

                                    foreach (XmlNode node in nodeLst)
                                    {
                                        XmlNode parent = null;
                                        if (node.ParentNode != null)
                                        {
                                            // Searches from cNvPr's parent, p:nvPicPr. Audio and
                                            // video look under its p:nvPr, while the image path
                                            // climbs to p:pic and descends into p:blipFill.
                                            parent = node.ParentNode.SelectSingleNode(xPath, ns);
                                        }

                                        if (parent != null)
                                        {
                                            // The indexer takes the qualified name, e.g.
                                            // "r:embed". If the element lacks that attribute,
                                            // .Value throws. In the first block this moves to the
                                            // fallback; in the fallback it reaches the outer catch
                                            // and returns "null".
                                            if (parent.Attributes != null)
                                            {
                                                // ReSharper disable once PossibleNullReferenceException
                                                rId = parent.Attributes[attrib].Value;
                                            }

                                            // Stops at the first non-blank ID, so when several
                                            // shapes share a name, the first in document order
                                            // wins.
                                            if (!String.IsNullOrWhiteSpace(rId))
                                            {
                                                break;
                                            }

                                        }
                                    }
                                }
                            }
                            catch
                            {
                                // Matches by substring over the whole cNvPr markup, which includes
                                // every attribute. So shapeName "Picture 1" also matches a shape
                                // named "Picture 10".
                                result = "null";
                                //Needed because Excel generated pptx are slightly non-standard
                                XmlNodeList nodeLst = slideDocument.SelectNodes("//p:pic//p:nvPicPr//p:cNvPr", ns);
                                if ((nodeLst) != null)
                                {
                                    foreach (XmlNode node in nodeLst)
                                    {
                                        // ReSharper disable once PossibleNullReferenceException
                                        if (node.OuterXml.Contains(shapeName))
                                        {
                                            XmlNode parent = null;
                                            if (node.ParentNode != null)
                                            {
                                                parent = node.ParentNode.SelectSingleNode(xPath, ns);
                                            }

                                            if (parent != null)
                                            {
                                                if (parent.Attributes != null)
                                                {
                                                    rId = parent.Attributes[attrib].Value;
                                                }

                                                if (!String.IsNullOrWhiteSpace(rId))
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Only relationships of the media type chosen for mType are checked. A
                            // match resolves to an absolute part URI such as
                            // /ppt/media/image1.png.
                            foreach (PackageRelationship relationship in mediaSlidePart.GetRelationshipsByType(mediaRelationshipType))
                            {
                                if (relationship.Id == rId)
                                {
                                    result = PackUriHelper.ResolvePartUri(mediaSlidePart.Uri, relationship.TargetUri).ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                result = "null";
            }
            // Extraction runs only when a part was found. Exceptions from Extract are not caught
            // in this method.
            if (result!="null")
            {
                result = Extract(result, outPath, srcpptx);
            }

            //now clean up/delete temp copy of pptx file...
            var fullnewpath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? System.IO.Path.GetTempPath(), "PPTXExportGetMedia", filename);
            if (System.IO.File.Exists(fullnewpath))
            {
                var file_to_del = new System.IO.FileInfo(fullnewpath);
                file_to_del.Delete();
            }
            return result;
        }

        /// <summary>
        /// Binds the prefixes used by the XPath strings in GetMedia and GetMediaData. p14 maps to
        /// the PowerPoint 2010 namespace used for embedded media.
        /// </summary>
        private XmlNamespaceManager GetNSmanager(NameTable nt)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(nt);

            ns.AddNamespace("p", PresentationmlNamespace);
            ns.AddNamespace("a", DrawingmlNamespace);
            ns.AddNamespace("r", RelationshipNamespace);
            ns.AddNamespace("p14", MainNamespace);
            ns.AddNamespace("ep", PropsNamespace);
            return ns;
        }

        /// <summary>
        /// Resolves app.xml relative to the presentation part, e.g. /ppt/presentation.xml gives
        /// /docProps/app.xml. Returns the text of the first AppVersion element.
        /// </summary>
        private string GetPPver(PackagePart documentPart, Package pptPackage)
        {
            Uri appUri = PackUriHelper.ResolvePartUri(documentPart.Uri,
                new Uri(@"../docProps/app.xml", UriKind.Relative));
            PackagePart appPart = pptPackage.GetPart(appUri);

            XmlDocument appDocument = new XmlDocument();
            appDocument.Load(appPart.GetStream());
            return (appDocument.GetElementsByTagName("AppVersion")[0]).InnerText;
        }

        /// <summary>
        /// Any AppVersion containing "12.0" selects the a:audioFile or a:videoFile element with
        /// r:link. Other versions, such as "16.0000", select p14:media with r:embed under the
        /// Microsoft media relationship type. Images use the same lookup for every version.
        /// </summary>
        private void GetMediaData(MediaType mType, string ppVer, out string mediaRelationshipType, out string xPath,
            out string attrib)
        {
            switch (mType)
            {
                case MediaType.Video:
                    // Video in the 12.0 layout is found through a:videoFile and r:link, like audio.
                    if (ppVer.Contains("12.0"))
                    {
                        mediaRelationshipType =
                            "http://schemas.openxmlformats.org/officeDocument/2006/relationships/video";
                        xPath = "p:nvPr//a:videoFile";
                        attrib = "r:link";
                    }
                    else
                    {
                        mediaRelationshipType =
                            "http://schemas.microsoft.com/office/2007/relationships/media";
                        xPath = "p:nvPr//p:extLst//p:ext//p14:media";
                        attrib = "r:embed";
                    }
                    break;
                case MediaType.Audio:
                    if (ppVer.Contains("12.0"))
                    {
                        mediaRelationshipType =
                            "http://schemas.openxmlformats.org/officeDocument/2006/relationships/audio";
                        xPath = "p:nvPr//a:audioFile";
                        attrib = "r:link";
                    }
                    else
                    {
                        mediaRelationshipType =
                            "http://schemas.microsoft.com/office/2007/relationships/media";
                        xPath = "p:nvPr//p:extLst//p:ext//p14:media";
                        attrib = "r:embed";
                    }
                    break;
                default:
                    mediaRelationshipType =
                        "http://schemas.openxmlformats.org/officeDocument/2006/relationships/image";
                    xPath = "..//p:blipFill//a:blip";
                    attrib = "r:embed";
                    break;
            }
        }
    }
}
