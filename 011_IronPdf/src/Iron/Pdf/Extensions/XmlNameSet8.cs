/*
 * Makes a fixed set of nineteen XML names sharing one namespace, built once in the static
 * constructor and exposed as readonly fields; callers compare nodes against them or use them to
 * name new nodes.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet8
  {
    /// <summary>
    /// The runtime makes concurrent first users wait until this finishes, so none sees a field
    /// still null.
    /// </summary>
    static XmlNameSet8()
    {
      // The namespace text goes through the implicit string conversion, which returns one shared
      // XNamespace per distinct text.
      Namespace = gvvgdi.doudjx(782460);
      // For a namespace urn:x and a local part item, this yields the name that prints as
      // {urn:x}item.
      Name1 = Namespace + gvvgdi.doudjx(782510);
      Name2 = Namespace + gvvgdi.doudjx(782490);
      Name3 = Namespace + gvvgdi.doudjx(782465);
      Name4 = Namespace + gvvgdi.doudjx(782579);
      Name5 = Namespace + gvvgdi.doudjx(782590);
      Name6 = Namespace + gvvgdi.doudjx(782544);
      Name7 = Namespace + gvvgdi.doudjx(782551);
      Name8 = Namespace + gvvgdi.doudjx(782558);
      Name9 = Namespace + gvvgdi.doudjx(782539);
      Name10 = Namespace + gvvgdi.doudjx(782645);
      Name11 = Namespace + gvvgdi.doudjx(782626);
      Name12 = Namespace + gvvgdi.doudjx(782615);
      Name13 = Namespace + gvvgdi.doudjx(782715);
      Name14 = Namespace + gvvgdi.doudjx(782689);
      Name15 = Namespace + gvvgdi.doudjx(782698);
      Name16 = Namespace + gvvgdi.doudjx(782670);
      Name17 = Namespace + gvvgdi.doudjx(782780);
      Name18 = Namespace + gvvgdi.doudjx(782767);
      Name19 = Namespace + gvvgdi.doudjx(782723);
    }
    /// <summary>
    /// Callers can form further names in this namespace with Namespace plus a local part and get
    /// the same objects this class holds.
    /// </summary>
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
    public static readonly System.Xml.Linq.XName Name11;
    public static readonly System.Xml.Linq.XName Name12;
    public static readonly System.Xml.Linq.XName Name13;
    public static readonly System.Xml.Linq.XName Name14;
    public static readonly System.Xml.Linq.XName Name15;
    public static readonly System.Xml.Linq.XName Name16;
    public static readonly System.Xml.Linq.XName Name17;
    public static readonly System.Xml.Linq.XName Name18;
    public static readonly System.Xml.Linq.XName Name19;
  }
}
