/*
 * Holds one XNamespace, assigned once from gvvgdi.doudjx when the class is first used.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet3
  {
    static XmlNameSet3()
    {
      Namespace = gvvgdi.doudjx(783650);
    }
    public static System.Xml.Linq.XNamespace Namespace;
  }
}
