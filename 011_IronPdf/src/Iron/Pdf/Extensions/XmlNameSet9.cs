/*
 * Holds an XML namespace and seven names within it, built together on first use and fixed after
 * that.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet9
  {
    static XmlNameSet9()
    {
      Namespace = gvvgdi.doudjx(782836);
      // A null or invalid local part here would make the static constructor throw, leaving the
      // whole class unusable for as long as the program runs.
      Name1 = Namespace + gvvgdi.doudjx(782882);
      Name2 = Namespace + gvvgdi.doudjx(782891);
      Name3 = Namespace + gvvgdi.doudjx(782871);
      Name4 = Namespace + gvvgdi.doudjx(782849);
      Name5 = Namespace + gvvgdi.doudjx(782863);
      Name6 = Namespace + gvvgdi.doudjx(782968);
      Name7 = Namespace + gvvgdi.doudjx(782945);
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
