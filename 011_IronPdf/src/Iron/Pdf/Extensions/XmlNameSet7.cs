/*
 * Defines an XML namespace and twenty-three names inside it, all built once by the static
 * constructor. Each name is that namespace combined with a local part returned by gvvgdi.doudjx,
 * and the fields stay unchanged afterwards, so code reading or writing XML can reuse the same
 * XName objects.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet7
  {
    /// <summary>
    /// Runs once before the first field access; if any of its calls throws, the runtime wraps that
    /// in TypeInitializationException for every later use of the class.
    /// </summary>
    static XmlNameSet7()
    {
      Namespace = gvvgdi.doudjx(784082);
      // Built only from Namespace, so this line and those after it can be reordered freely as long
      // as Namespace is set first.
      Name1 = Namespace + gvvgdi.doudjx(784183);
      Name2 = Namespace + gvvgdi.doudjx(784150);
      Name3 = Namespace + gvvgdi.doudjx(784140);
      Name4 = Namespace + gvvgdi.doudjx(784248);
      Name5 = Namespace + gvvgdi.doudjx(784225);
      Name6 = Namespace + gvvgdi.doudjx(784238);
      Name7 = Namespace + gvvgdi.doudjx(784215);
      Name8 = Namespace + gvvgdi.doudjx(784192);
      Name9 = Namespace + gvvgdi.doudjx(784200);
      Name10 = Namespace + gvvgdi.doudjx(784207);
      Name11 = Namespace + gvvgdi.doudjx(784313);
      Name12 = Namespace + gvvgdi.doudjx(784293);
      Name13 = Namespace + gvvgdi.doudjx(784303);
      Name14 = Namespace + gvvgdi.doudjx(784287);
      Name15 = Namespace + gvvgdi.doudjx(784371);
      Name16 = Namespace + gvvgdi.doudjx(784357);
      Name17 = Namespace + gvvgdi.doudjx(784340);
      Name18 = Namespace + gvvgdi.doudjx(784351);
      Name19 = Namespace + gvvgdi.doudjx(784329);
      // Changing the argument here changes the name every user of Name20 matches, with no
      // compile-time check on those users.
      Name20 = Namespace + gvvgdi.doudjx(782388);
      Name21 = Namespace + gvvgdi.doudjx(782377);
      Name22 = Namespace + gvvgdi.doudjx(782360);
      Name23 = Namespace + gvvgdi.doudjx(782347);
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
    public static readonly System.Xml.Linq.XName Name11;
    public static readonly System.Xml.Linq.XName Name12;
    public static readonly System.Xml.Linq.XName Name13;
    public static readonly System.Xml.Linq.XName Name14;
    public static readonly System.Xml.Linq.XName Name15;
    public static readonly System.Xml.Linq.XName Name16;
    public static readonly System.Xml.Linq.XName Name17;
    public static readonly System.Xml.Linq.XName Name18;
    public static readonly System.Xml.Linq.XName Name19;
    public static readonly System.Xml.Linq.XName Name20;
    public static readonly System.Xml.Linq.XName Name21;
    public static readonly System.Xml.Linq.XName Name22;
    /// <summary>
    /// Readonly: no code outside this static constructor can reassign it.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name23;
  }
}
