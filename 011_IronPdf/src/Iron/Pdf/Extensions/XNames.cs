/*
 * Holds prebuilt XName constants for XFA elements so XML lookups can compare names directly
 * instead of building namespace-qualified strings each time. Each name joins the single XFA
 * template namespace with a local element name. XName instances are atomized by LINQ to XML, so
 * two fields with the same namespace and local name are equal.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XNames
    {
        /// <summary>
        /// Static field initializers run in declaration order, so this namespace must stay above
        /// every field that adds a local name to it; moving it lower would leave it null while
        /// those fields are built.
        /// </summary>
        internal static readonly XNamespace NsXFA = "http://www.xfa.org/schema/xfa-template/";
        internal static readonly XName Items = NsXFA + "items";
        internal static readonly XName Config = NsXFA + "config";
        internal static readonly XName ConfigSchema = NsXFA + "config-schema";
        internal static readonly XName Connections = NsXFA + "connections";
        internal static readonly XName ConnectionSet = NsXFA + "connectionSet";
        internal static readonly XName Datasets = NsXFA + "datasets";
        internal static readonly XName DataValue = NsXFA + "dataValue";
        internal static readonly XName Encoding = NsXFA + "encoding";
        internal static readonly XName Exclude = NsXFA + "exclude";
        internal static readonly XName ExcludeNS = NsXFA + "excludeNS";
        internal static readonly XName Form = NsXFA + "form";
        /// <summary>
        /// The field name differs from the local name, which is just "contentType" in the XFA
        /// namespace.
        /// </summary>
        internal static readonly XName FormContentType = NsXFA + "contentType";
        internal static readonly XName Locale = NsXFA + "locale";
        internal static readonly XName LocaleSet = NsXFA + "localeSet";
        internal static readonly XName OutputXSL = NsXFA + "outputXSL";
        internal static readonly XName Override = NsXFA + "override";
        internal static readonly XName PMMeta = NsXFA + "PMmetaData";
        /// <summary>
        /// The document root element resolves to the local name "xdp", not "root".
        /// </summary>
        internal static readonly XName Root = NsXFA + "xdp";
        internal static readonly XName SchemaSets = NsXFA + "schemaSets";
        internal static readonly XName Script = NsXFA + "script";
        internal static readonly XName Signature = NsXFA + "signature";
        internal static readonly XName Source = NsXFA + "source";
        internal static readonly XName SourceSet = NsXFA + "sourceSet";
        internal static readonly XName Stylesheet = NsXFA + "stylesheet";
        internal static readonly XName Subform = NsXFA + "subform";
        internal static readonly XName Template = NsXFA + "template";
        internal static readonly XName TimeStamp = NsXFA + "timeStamp";
        internal static readonly XName WsdlAddress = NsXFA + "wsdlAddress";
        internal static readonly XName WsdlConnection = NsXFA + "wsdlConnection";
        internal static readonly XName XdcTypeFace = NsXFA + "typeFace";
        /// <summary>
        /// Holds the same namespace and local name as Config above, so the two fields compare equal
        /// and match the same elements.
        /// </summary>
        internal static readonly XName XdcConfig = NsXFA + "config";
        /// <summary>
        /// Resolves to the local name "common" in the XFA namespace, despite the field name.
        /// </summary>
        internal static readonly XName XdcUsage = NsXFA + "common";
    }
}
