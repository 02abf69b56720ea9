/*
 * Holds a single XNamespace, taken from gvvgdi.doudjx on the class's first use.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet4
  {
    static XmlNameSet4()
    {
      Namespace = gvvgdi.doudjx(783735);
    }
    public static System.Xml.Linq.XNamespace Namespace;
  }
}
