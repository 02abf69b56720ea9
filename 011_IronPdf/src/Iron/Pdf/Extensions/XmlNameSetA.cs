/*
 * Holds one XML namespace and four names qualified by it, each built once from a value that
 * ofhnif.epudum returns for an integer key.
 */
using System.Drawing;
using System.Xml.Linq;
using Bitmap = System.Drawing.Bitmap;
namespace Iron.Pdf.Extensions;
internal static class XmlNameSetA
{
   /// <summary>
   /// Must stay above the names, since static initializers run in declaration order.
   /// </summary>
   public static readonly XNamespace Namespace = ofhnif.epudum(744805);
   public static readonly XName Name1 = Namespace + ofhnif.epudum(744851);
   public static readonly XName Name2 = Namespace + ofhnif.epudum(744834);
   public static readonly XName Name3 = Namespace + ofhnif.epudum(744843);
   public static readonly XName Name4 = Namespace + ofhnif.epudum(744933);
}
