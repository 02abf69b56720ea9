/*
 * Creates one XML namespace and thirty-six names in it, all in the static constructor, and exposes
 * them as readonly fields for code in this assembly that reads or writes XML in that namespace.
 * Each name depends only on Namespace and on a value returned by gvvgdi.doudjx, so the names do
 * not depend on one another, and callers may use them from the moment the class is first touched.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet12
  {
    /// <summary>
    /// Runs exactly once, before the first access to any field; threads that arrive together wait
    /// for it to end, and if it throws, each later access raises TypeInitializationException.
    /// </summary>
    static XmlNameSet12()
    {
      // Must come first: the + operator below rejects a null namespace, so building a name before
      // this assignment would fail.
      Namespace = gvvgdi.doudjx(783256);
      // Forms the expanded name from Namespace and the local part; for a namespace urn:x and local
      // part item the result prints as {urn:x}item.
      Name1 = Namespace + gvvgdi.doudjx(785443);
      Name2 = Namespace + gvvgdi.doudjx(785521);
      Name3 = Namespace + gvvgdi.doudjx(785530);
      Name4 = Namespace + gvvgdi.doudjx(785509);
      Name5 = Namespace + gvvgdi.doudjx(785488);
      Name6 = Namespace + gvvgdi.doudjx(785476);
      Name7 = Namespace + gvvgdi.doudjx(785585);
      Name8 = Namespace + gvvgdi.doudjx(785570);
      Name9 = Namespace + gvvgdi.doudjx(785576);
      Name10 = Namespace + gvvgdi.doudjx(785552);
      Name11 = Namespace + gvvgdi.doudjx(785556);
      Name12 = Namespace + gvvgdi.doudjx(785563);
      Name13 = Namespace + gvvgdi.doudjx(785543);
      Name14 = Namespace + gvvgdi.doudjx(785549);
      // The order of these assignments does not matter beyond Namespace coming first, since no
      // name reads another; what matters is which argument each field receives, because callers
      // refer to the field, not the text.
      Name15 = Namespace + gvvgdi.doudjx(785649);
      Name16 = Namespace + gvvgdi.doudjx(785654);
      Name17 = Namespace + gvvgdi.doudjx(785635);
      Name18 = Namespace + gvvgdi.doudjx(785641);
      Name19 = Namespace + gvvgdi.doudjx(785617);
      Name20 = Namespace + gvvgdi.doudjx(785627);
      Name21 = Namespace + gvvgdi.doudjx(785612);
      Name22 = Namespace + gvvgdi.doudjx(785718);
      Name23 = Namespace + gvvgdi.doudjx(785726);
      Name24 = Namespace + gvvgdi.doudjx(785701);
      Name25 = Namespace + gvvgdi.doudjx(785683);
      Name26 = Namespace + gvvgdi.doudjx(785687);
      Name27 = Namespace + gvvgdi.doudjx(785691);
      Name28 = Namespace + gvvgdi.doudjx(785695);
      Name29 = Namespace + gvvgdi.doudjx(785670);
      Name30 = Namespace + gvvgdi.doudjx(785673);
      Name31 = Namespace + gvvgdi.doudjx(785678);
      Name32 = Namespace + gvvgdi.doudjx(785780);
      Name33 = Namespace + gvvgdi.doudjx(785783);
      Name34 = Namespace + gvvgdi.doudjx(785771);
      Name35 = Namespace + gvvgdi.doudjx(785736);
      Name36 = Namespace + gvvgdi.doudjx(785853);
    }
    /// <summary>
    /// Readonly, so only this static constructor can assign it; code elsewhere reads but cannot
    /// replace it.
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
    public static readonly System.Xml.Linq.XName Name20;
    public static readonly System.Xml.Linq.XName Name21;
    public static readonly System.Xml.Linq.XName Name22;
    public static readonly System.Xml.Linq.XName Name23;
    public static readonly System.Xml.Linq.XName Name24;
    public static readonly System.Xml.Linq.XName Name25;
    public static readonly System.Xml.Linq.XName Name26;
    public static readonly System.Xml.Linq.XName Name27;
    public static readonly System.Xml.Linq.XName Name28;
    public static readonly System.Xml.Linq.XName Name29;
    public static readonly System.Xml.Linq.XName Name30;
    public static readonly System.Xml.Linq.XName Name31;
    public static readonly System.Xml.Linq.XName Name32;
    public static readonly System.Xml.Linq.XName Name33;
    public static readonly System.Xml.Linq.XName Name34;
    public static readonly System.Xml.Linq.XName Name35;
    /// <summary>
    /// The last of the names; adding one means declaring a field here and assigning it in the
    /// static constructor, or it stays null.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name36;
  }
}
