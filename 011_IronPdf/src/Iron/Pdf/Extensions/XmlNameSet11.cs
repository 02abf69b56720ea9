/*
 * Holds a fixed XML namespace and seven names within it, created together on first use so the
 * names can be compared with other XName values by reference.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet11
  {
    static XmlNameSet11()
    {
      Namespace = gvvgdi.doudjx(783138);
      // XNamespace plus a string yields the atomized XName for that pair, so this equals any XName
      // built elsewhere from the same two texts.
      Name1 = Namespace + gvvgdi.doudjx(783218);
      Name2 = Namespace + gvvgdi.doudjx(783225);
      Name3 = Namespace + gvvgdi.doudjx(783202);
      Name4 = Namespace + gvvgdi.doudjx(783213);
      Name5 = Namespace + gvvgdi.doudjx(783168);
      Name6 = Namespace + gvvgdi.doudjx(783270);
      Name7 = Namespace + gvvgdi.doudjx(783274);
    }
    public static readonly System.Xml.Linq.XNamespace Namespace;
    public static readonly System.Xml.Linq.XName Name1;
    public static readonly System.Xml.Linq.XName Name2;
    public static readonly System.Xml.Linq.XName Name3;
    public static readonly System.Xml.Linq.XName Name4;
    public static readonly System.Xml.Linq.XName Name5;
    public static readonly System.Xml.Linq.XName Name6;
    public static readonly System.Xml.Linq.XName Name7;
  }
}
