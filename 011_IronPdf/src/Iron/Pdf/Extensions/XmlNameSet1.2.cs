/*
 * Builds one XML namespace and six names within it a single time, so other code can match or
 * create nodes with shared XName values.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet1
  {
    static XmlNameSet1()
    {
      // Set before the names below, since each one is formed from this namespace and a null one
      // would make them throw.
      Namespace = gvvgdi.doudjx(780616);
      Name1 = Namespace + gvvgdi.doudjx(780718);
      Name2 = Namespace + gvvgdi.doudjx(780697);
      Name3 = Namespace + gvvgdi.doudjx(780678);
      Name4 = Namespace + gvvgdi.doudjx(780785);
      Name5 = Namespace + gvvgdi.doudjx(780797);
      Name6 = Namespace + gvvgdi.doudjx(780775);
    }
    public static readonly System.Xml.Linq.XNamespace Namespace;
    public static readonly System.Xml.Linq.XName Name1;
    public static readonly System.Xml.Linq.XName Name2;
    public static readonly System.Xml.Linq.XName Name3;
    public static readonly System.Xml.Linq.XName Name4;
    public static readonly System.Xml.Linq.XName Name5;
    public static readonly System.Xml.Linq.XName Name6;
  }
}
