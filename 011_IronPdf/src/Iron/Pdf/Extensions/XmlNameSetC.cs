/*
 * Defines one XML namespace and twenty-four names qualified by it, all static readonly and built
 * when the type is initialized. Each value comes from ofhnif.epudum for an integer key, so the
 * fields only read what that lookup returns.
 */
using System.Drawing;
using System.Xml.Linq;
using Bitmap = System.Drawing.Bitmap;
namespace Iron.Pdf.Extensions;
internal static class XmlNameSetC
{
   /// <summary>
   /// Static initializers run in declaration order, so Namespace is set before every Name field
   /// reads it; moving a name above this line would make it read a null Namespace.
   /// </summary>
   public static readonly XNamespace Namespace = ofhnif.epudum(744569);
   /// <summary>
   /// XNamespace plus a string gives an XName, and XNames are atomized, so any equal pair of
   /// namespace and local name is the same instance and compares with ==.
   /// </summary>
   public static readonly XName Name1 = Namespace + ofhnif.epudum(744523);
   public static readonly XName Name2 = Namespace + ofhnif.epudum(744527);
   public static readonly XName Name3 = Namespace + ofhnif.epudum(744610);
   public static readonly XName Name4 = Namespace + ofhnif.epudum(744594);
   public static readonly XName Name5 = Namespace + ofhnif.epudum(744598);
   public static readonly XName Name6 = Namespace + ofhnif.epudum(744596);
   public static readonly XName Name7 = Namespace + ofhnif.epudum(744581);
   public static readonly XName Name8 = Namespace + ofhnif.epudum(744698);
   public static readonly XName Name9 = Namespace + ofhnif.epudum(744682);
   public static readonly XName Name10 = Namespace + ofhnif.epudum(744662);
   public static readonly XName Name11 = Namespace + ofhnif.epudum(744651);
   public static readonly XName Name12 = Namespace + ofhnif.epudum(744653);
   public static readonly XName Name13 = Namespace + ofhnif.epudum(745275);
   public static readonly XName Name14 = Namespace + ofhnif.epudum(745278);
   public static readonly XName Name15 = Namespace + ofhnif.epudum(745262);
   public static readonly XName Name16 = Namespace + ofhnif.epudum(745246);
   public static readonly XName Name17 = Namespace + ofhnif.epudum(745330);
   public static readonly XName Name18 = Namespace + ofhnif.epudum(745325);
   public static readonly XName Name19 = Namespace + ofhnif.epudum(745307);
   public static readonly XName Name20 = Namespace + ofhnif.epudum(745396);
   public static readonly XName Name21 = Namespace + ofhnif.epudum(745367);
   public static readonly XName Name22 = Namespace + ofhnif.epudum(745373);
   public static readonly XName Name23 = Namespace + ofhnif.epudum(745350);
   /// <summary>
   /// The field numbers only show position; which local name a field holds depends on the key
   /// passed to the lookup.
   /// </summary>
   public static readonly XName Name24 = Namespace + ofhnif.epudum(745358);
}
