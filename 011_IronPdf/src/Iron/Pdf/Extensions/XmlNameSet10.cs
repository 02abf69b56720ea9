/*
 * Builds an XML namespace and eight qualified names in it when the class is first touched; every
 * name pairs that namespace with a local part returned by gvvgdi.doudjx, and all stay fixed
 * afterwards.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet10
  {
    /// <summary>
    /// The runtime runs this once, before the first read of any field here; an exception would
    /// leave the class unusable for as long as the program runs.
    /// </summary>
    static XmlNameSet10()
    {
      Namespace = gvvgdi.doudjx(782928);
      Name1 = Namespace + gvvgdi.doudjx(783003);
      Name2 = Namespace + gvvgdi.doudjx(782981);
      Name3 = Namespace + gvvgdi.doudjx(783063);
      Name4 = Namespace + gvvgdi.doudjx(783071);
      Name5 = Namespace + gvvgdi.doudjx(783044);
      Name6 = Namespace + gvvgdi.doudjx(783052);
      Name7 = Namespace + gvvgdi.doudjx(783156);
      Name8 = Namespace + gvvgdi.doudjx(783161);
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
  }
}
