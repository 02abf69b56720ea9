/*
 * Builds an XML namespace and eleven names within it on first use; each name joins that namespace
 * to a local part from gvvgdi.doudjx, giving fixed XName values shared by all callers.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet5
  {
    static XmlNameSet5()
    {
      Namespace = gvvgdi.doudjx(783794);
      // A node matches this name only if both its namespace and its local part equal these,
      // compared case-sensitively.
      Name1 = Namespace + gvvgdi.doudjx(783865);
      Name2 = Namespace + gvvgdi.doudjx(783853);
      Name3 = Namespace + gvvgdi.doudjx(783829);
      Name4 = Namespace + gvvgdi.doudjx(783838);
      Name5 = Namespace + gvvgdi.doudjx(783813);
      Name6 = Namespace + gvvgdi.doudjx(783920);
      Name7 = Namespace + gvvgdi.doudjx(783929);
      Name8 = Namespace + gvvgdi.doudjx(783907);
      Name9 = Namespace + gvvgdi.doudjx(783916);
      Name10 = Namespace + gvvgdi.doudjx(783898);
      Name11 = Namespace + gvvgdi.doudjx(783879);
    }
    public static readonly System.Xml.Linq.XNamespace Namespace;
    public static readonly System.Xml.Linq.XName Name1;
    public static readonly System.Xml.Linq.XName Name2;
    public static readonly System.Xml.Linq.XName Name3;
    public static readonly System.Xml.Linq.XName Name4;
    public static readonly System.Xml.Linq.XName Name5;
    public static readonly System.Xml.Linq.XName Name6;
    public static readonly System.Xml.Linq.XName Name7;
    public static readonly System.Xml.Linq.XName Name8;
    public static readonly System.Xml.Linq.XName Name9;
    public static readonly System.Xml.Linq.XName Name10;
    /// <summary>
    /// Last name in the set; all eleven are assigned before any caller outside the static
    /// constructor can read one.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name11;
  }
}
