/*
 * Declares one more XML namespace with eight names in it, using the same lookup and initialization
 * order as the other name sets.
 */
using System.Drawing;
using System.Xml.Linq;
using Bitmap = System.Drawing.Bitmap;
namespace Iron.Pdf.Extensions;
internal static class XmlNameSetD
{
   /// <summary>
   /// Initialized first so that Name1 through Name8 can combine it with their local names.
   /// </summary>
   public static readonly XNamespace Namespace = ofhnif.epudum(745454);
   public static readonly XName Name1 = Namespace + ofhnif.epudum(744988);
   public static readonly XName Name2 = Namespace + ofhnif.epudum(744967);
   public static readonly XName Name3 = Namespace + ofhnif.epudum(744974);
   public static readonly XName Name4 = Namespace + ofhnif.epudum(745086);
   public static readonly XName Name5 = Namespace + ofhnif.epudum(745071);
   public static readonly XName Name6 = Namespace + ofhnif.epudum(745055);
   public static readonly XName Name7 = Namespace + ofhnif.epudum(745034);
   public static readonly XName Name8 = Namespace + ofhnif.epudum(745138);
}
