/*
 * Creates one XML namespace and five names in it when the class is first touched, then keeps them
 * as readonly fields for code in this assembly.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet6
  {
    static XmlNameSet6()
    {
      // Assigned first because the names are built from it.
      Namespace = gvvgdi.doudjx(783991);
      Name1 = Namespace + gvvgdi.doudjx(784059);
      Name2 = Namespace + gvvgdi.doudjx(784034);
      Name3 = Namespace + gvvgdi.doudjx(784043);
      Name4 = Namespace + gvvgdi.doudjx(784021);
      Name5 = Namespace + gvvgdi.doudjx(784118);
    }
    public static readonly System.Xml.Linq.XNamespace Namespace;
    public static readonly System.Xml.Linq.XName Name1;
    public static readonly System.Xml.Linq.XName Name2;
    public static readonly System.Xml.Linq.XName Name3;
    public static readonly System.Xml.Linq.XName Name4;
    public static readonly System.Xml.Linq.XName Name5;
  }
}
