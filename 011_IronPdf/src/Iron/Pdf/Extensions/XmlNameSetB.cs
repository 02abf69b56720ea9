/*
 * Same pattern with a single name: Name1 qualifies one looked-up local name with this class's
 * Namespace.
 */
using System.Drawing;
using System.Xml.Linq;
using Bitmap = System.Drawing.Bitmap;
namespace Iron.Pdf.Extensions;
internal static class XmlNameSetB
{
   public static readonly XNamespace Namespace = ofhnif.epudum(744922);
   public static readonly XName Name1 = Namespace + ofhnif.epudum(744449);
}
