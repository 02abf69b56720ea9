/*
 * Collects namespace and XName constants for the XMP metadata vocabularies: Dublin Core, Adobe PDF
 * and XAP (basic, media management and rights), RDF, PDF/A identification, and a PDF
 * extension-schema namespace. Each XName joins one of the namespaces declared here with a local
 * property or element name, so metadata code can read or write an XMP packet without retyping
 * URIs. The fields are public, but the class itself is internal, so they are reachable only inside
 * this assembly. As with any static initializers, each namespace has to be declared above the
 * names built from it.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XNamespaces
    {
        public static readonly XNamespace NsDc = "http://purl.org/dc/elements/1.1/";
        public static readonly XName DcDescription = NsDc + "description";
        public static readonly XName DcCreator = NsDc + "creator";
        public static readonly XName DcTitle = NsDc + "title";
        public static readonly XName DcSubject = NsDc + "subject";
        /// <summary>
        /// Schema-description names (Extension, Properties, Schema, Schemas, valueType) share this
        /// one namespace.
        /// </summary>
        public static readonly XNamespace DNs = "http://ns.adobe.com/pdf/extension/1.0/";
        public static readonly XName DExtension = DNs + "Extension";
        public static readonly XName DProperties = DNs + "Properties";
        public static readonly XName DSchema = DNs + "Schema";
        public static readonly XName DSchemas = DNs + "Schemas";
        public static readonly XName DValueType = DNs + "valueType";
        /// <summary>
        /// Built on the predefined xml namespace, so it matches the standard xml:lang attribute
        /// used on language-tagged values.
        /// </summary>
        public static readonly XName Lang = XNamespace.Xml + "lang";
        public static readonly XNamespace NsPdfaExtension = "http://www.aiim.org/pdfa/ns/extension/";
        public static readonly XNamespace NsPdf = "http://ns.adobe.com/pdf/1.3/";
        public static readonly XNamespace NsRdf = "http://www.w3.org/1999/02/22-rdf-syntax-ns#";
        public static readonly XNamespace NsXap = "http://ns.adobe.com/xap/1.0/";
        public static readonly XNamespace NsXapMm = "http://ns.adobe.com/xap/1.0/mm/";
        public static readonly XNamespace NsXapRights = "http://ns.adobe.com/xap/1.0/rights/";
        /// <summary>
        /// The RDF names cover the packet root, the Description node and its about attribute, the
        /// Alt, Bag and Seq containers, and the resource and datatype attributes.
        /// </summary>
        public static readonly XName RdfAbout = NsRdf + "about";
        public static readonly XName RdfAlt = NsRdf + "Alt";
        public static readonly XName RdfBag = NsRdf + "Bag";
        public static readonly XName RdfDatatype = NsRdf + "datatype";
        public static readonly XName RdfDescription = NsRdf + "Description";
        public static readonly XName RdfRdf = NsRdf + "RDF";
        public static readonly XName RdfResource = NsRdf + "resource";
        public static readonly XName RdfSeq = NsRdf + "Seq";
        public static readonly XNamespace PdfAid = "http://www.aiim.org/pdfa/ns/id/";
        /// <summary>
        /// The numbered suffixes do not show the local names: 1 is "part", 2 is "conformance" and 3
        /// is "amd".
        /// </summary>
        public static readonly XName PdfAid1 = PdfAid + "part";
        public static readonly XName PdfAid2 = PdfAid + "conformance";
        public static readonly XName PdfAid3 = PdfAid + "amd";
        public static readonly XName PdfProducer = NsPdf + "Producer";
        public static readonly XName PdfKeywords = NsPdf + "Keywords";
        public static readonly XName XmpCreateDate = NsXap + "CreateDate";
        public static readonly XName XmpCreatorTool = NsXap + "CreatorTool";
        public static readonly XName XmpModifyDate = NsXap + "ModifyDate";
        /// <summary>
        /// DocumentID and InstanceID belong to the media-management namespace, while XmpMm below
        /// adds the local name "MM" to the basic XAP namespace.
        /// </summary>
        public static readonly XName XmpDocumentId = NsXapMm + "DocumentID";
        public static readonly XName XmpInstanceId = NsXapMm + "InstanceID";
        public static readonly XName XmpMetadataDate = NsXap + "MetadataDate";
        public static readonly XName XmpMm = NsXap + "MM";
        /// <summary>
        /// Marked, Owner and UsageTerms come from the rights namespace. Rating, like the date
        /// properties, comes from the basic XAP namespace.
        /// </summary>
        public static readonly XName XmpMarked = NsXapRights + "Marked";
        public static readonly XName XmpOwner = NsXapRights + "Owner";
        public static readonly XName XmpUsageTerms = NsXapRights + "UsageTerms";
        public static readonly XName XmpRating = NsXap + "Rating";
    }
}
