/*
 * Holds one XML namespace and 85 qualified names in that namespace as shared read-only values,
 * which LINQ to XML code can use to create nodes or match them. The namespace URI and each local
 * name come from gvvgdi.doudjx, called with an integer argument, so their text is fixed by that
 * call and not written here. Every field is set once, in declaration order, when the type is
 * initialized. The readonly modifier keeps any field from being reassigned after that.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Static and internal, so only code in this assembly can reach the names. All callers share a
/// single copy, and there is no instance state.
/// </summary>
internal static class XmlNames
{
    /// <summary>
    /// Must stay above the name fields, because static initializers run top to bottom. If it were
    /// moved lower, it would still be null when the lines below combine with it, the + operator
    /// would throw ArgumentNullException, and type initialization would fail.
    /// </summary>
    public static readonly XNamespace Namespace = XNamespace.Get(gvvgdi.doudjx(678000));
    /// <summary>
    /// XNamespace's + operator returns the XName for that namespace and local name. LINQ to XML
    /// atomizes names, so each request for the same pair yields the same instance. These fields can
    /// therefore be compared with == against an element's or attribute's Name. The local name must
    /// be a valid XML name without a colon, or construction throws.
    /// </summary>
    public static readonly XName Name01 = XmlNames.Namespace + gvvgdi.doudjx(677959);
    public static readonly XName Name02 = XmlNames.Namespace + gvvgdi.doudjx(678074);
    public static readonly XName Name03 = XmlNames.Namespace + gvvgdi.doudjx(678032);
    public static readonly XName Name04 = XmlNames.Namespace + gvvgdi.doudjx(678018);
    public static readonly XName Name05 = XmlNames.Namespace + gvvgdi.doudjx(678137);
    public static readonly XName Name06 = XmlNames.Namespace + gvvgdi.doudjx(678100);
    public static readonly XName Name07 = XmlNames.Namespace + gvvgdi.doudjx(678085);
    public static readonly XName Name08 = XmlNames.Namespace + gvvgdi.doudjx(678196);
    public static readonly XName Name09 = XmlNames.Namespace + gvvgdi.doudjx(678180);
    public static readonly XName Name10 = XmlNames.Namespace + gvvgdi.doudjx(678162);
    public static readonly XName Name11 = XmlNames.Namespace + gvvgdi.doudjx(678144);
    public static readonly XName Name12 = XmlNames.Namespace + gvvgdi.doudjx(678151);
    public static readonly XName Name13 = XmlNames.Namespace + gvvgdi.doudjx(678256);
    public static readonly XName Name14 = XmlNames.Namespace + gvvgdi.doudjx(678269);
    public static readonly XName Name15 = XmlNames.Namespace + gvvgdi.doudjx(678228);
    public static readonly XName Name16 = XmlNames.Namespace + gvvgdi.doudjx(678214);
    public static readonly XName Name17 = XmlNames.Namespace + gvvgdi.doudjx(678326);
    public static readonly XName Name18 = XmlNames.Namespace + gvvgdi.doudjx(678315);
    public static readonly XName Name19 = XmlNames.Namespace + gvvgdi.doudjx(678272);
    public static readonly XName Name20 = XmlNames.Namespace + gvvgdi.doudjx(678389);
    public static readonly XName Name21 = XmlNames.Namespace + gvvgdi.doudjx(678377);
    public static readonly XName Name22 = XmlNames.Namespace + gvvgdi.doudjx(678359);
    public static readonly XName Name23 = XmlNames.Namespace + gvvgdi.doudjx(678351);
    public static readonly XName Name24 = XmlNames.Namespace + gvvgdi.doudjx(678440);
    public static readonly XName Name25 = XmlNames.Namespace + gvvgdi.doudjx(678404);
    public static readonly XName Name26 = XmlNames.Namespace + gvvgdi.doudjx(678515);
    public static readonly XName Name27 = XmlNames.Namespace + gvvgdi.doudjx(678505);
    public static readonly XName Name28 = XmlNames.Namespace + gvvgdi.doudjx(678490);
    public static readonly XName Name29 = XmlNames.Namespace + gvvgdi.doudjx(678578);
    public static readonly XName Name30 = XmlNames.Namespace + gvvgdi.doudjx(678572);
    public static readonly XName Name31 = XmlNames.Namespace + gvvgdi.doudjx(678559);
    public static readonly XName Name32 = XmlNames.Namespace + gvvgdi.doudjx(678643);
    public static readonly XName Name33 = XmlNames.Namespace + gvvgdi.doudjx(678653);
    public static readonly XName Name34 = XmlNames.Namespace + gvvgdi.doudjx(678637);
    public static readonly XName Name35 = XmlNames.Namespace + gvvgdi.doudjx(678596);
    public static readonly XName Name36 = XmlNames.Namespace + gvvgdi.doudjx(678710);
    public static readonly XName Name37 = XmlNames.Namespace + gvvgdi.doudjx(678717);
    public static readonly XName Name38 = XmlNames.Namespace + gvvgdi.doudjx(678673);
    public static readonly XName Name39 = XmlNames.Namespace + gvvgdi.doudjx(678687);
    public static readonly XName Name40 = XmlNames.Namespace + gvvgdi.doudjx(678660);
    public static readonly XName Name41 = XmlNames.Namespace + gvvgdi.doudjx(678770);
    public static readonly XName Name42 = XmlNames.Namespace + gvvgdi.doudjx(678780);
    public static readonly XName Name43 = XmlNames.Namespace + gvvgdi.doudjx(678760);
    public static readonly XName Name44 = XmlNames.Namespace + gvvgdi.doudjx(678740);
    public static readonly XName Name45 = XmlNames.Namespace + gvvgdi.doudjx(678751);
    public static readonly XName Name46 = XmlNames.Namespace + gvvgdi.doudjx(678725);
    public static readonly XName Name47 = XmlNames.Namespace + gvvgdi.doudjx(678791);
    public static readonly XName Name48 = XmlNames.Namespace + gvvgdi.doudjx(678897);
    public static readonly XName Name49 = XmlNames.Namespace + gvvgdi.doudjx(678872);
    /// <summary>
    /// This field and those around it follow the same pattern. Only the integer passed to
    /// gvvgdi.doudjx differs, and the returned string alone decides each field's local name.
    /// </summary>
    public static readonly XName Name50 = XmlNames.Namespace + gvvgdi.doudjx(697395);
    public static readonly XName Name51 = XmlNames.Namespace + gvvgdi.doudjx(697379);
    public static readonly XName Name52 = XmlNames.Namespace + gvvgdi.doudjx(697368);
    public static readonly XName Name53 = XmlNames.Namespace + gvvgdi.doudjx(697459);
    public static readonly XName Name54 = XmlNames.Namespace + gvvgdi.doudjx(697453);
    public static readonly XName Name55 = XmlNames.Namespace + gvvgdi.doudjx(697421);
    public static readonly XName Name56 = XmlNames.Namespace + gvvgdi.doudjx(697473);
    public static readonly XName Name57 = XmlNames.Namespace + gvvgdi.doudjx(697595);
    public static readonly XName Name58 = XmlNames.Namespace + gvvgdi.doudjx(697554);
    public static readonly XName Name59 = XmlNames.Namespace + gvvgdi.doudjx(697649);
    public static readonly XName Name60 = XmlNames.Namespace + gvvgdi.doudjx(697718);
    public static readonly XName Name61 = XmlNames.Namespace + gvvgdi.doudjx(697702);
    public static readonly XName Name62 = XmlNames.Namespace + gvvgdi.doudjx(697752);
    public static readonly XName Name63 = XmlNames.Namespace + gvvgdi.doudjx(697742);
    public static readonly XName Name64 = XmlNames.Namespace + gvvgdi.doudjx(697819);
    public static readonly XName Name65 = XmlNames.Namespace + gvvgdi.doudjx(697901);
    public static readonly XName Name66 = XmlNames.Namespace + gvvgdi.doudjx(697884);
    public static readonly XName Name67 = XmlNames.Namespace + gvvgdi.doudjx(697930);
    public static readonly XName Name68 = XmlNames.Namespace + gvvgdi.doudjx(697989);
    public static readonly XName Name69 = XmlNames.Namespace + gvvgdi.doudjx(698107);
    public static readonly XName Name70 = XmlNames.Namespace + gvvgdi.doudjx(698049);
    public static readonly XName Name71 = XmlNames.Namespace + gvvgdi.doudjx(698153);
    public static readonly XName Name72 = XmlNames.Namespace + gvvgdi.doudjx(698141);
    public static readonly XName Name73 = XmlNames.Namespace + gvvgdi.doudjx(698180);
    public static readonly XName Name74 = XmlNames.Namespace + gvvgdi.doudjx(698189);
    public static readonly XName Name75 = XmlNames.Namespace + gvvgdi.doudjx(698296);
    public static readonly XName Name76 = XmlNames.Namespace + gvvgdi.doudjx(698268);
    public static readonly XName Name77 = XmlNames.Namespace + gvvgdi.doudjx(698352);
    public static readonly XName Name78 = XmlNames.Namespace + gvvgdi.doudjx(698323);
    public static readonly XName Name79 = XmlNames.Namespace + gvvgdi.doudjx(698307);
    public static readonly XName Name80 = XmlNames.Namespace + gvvgdi.doudjx(696378);
    public static readonly XName Name81 = XmlNames.Namespace + gvvgdi.doudjx(696337);
    public static readonly XName Name82 = XmlNames.Namespace + gvvgdi.doudjx(696350);
    public static readonly XName Name83 = XmlNames.Namespace + gvvgdi.doudjx(696418);
    public static readonly XName Name84 = XmlNames.Namespace + gvvgdi.doudjx(696385);
    /// <summary>
    /// Last of the names. If any initializer in this class throws, the first access to any member
    /// raises TypeInitializationException. Every later access throws the same way, since the
    /// runtime does not retry initializing the type.
    /// </summary>
    public static readonly XName Name85 = XmlNames.Namespace + gvvgdi.doudjx(696502);

    /// <summary>
    /// An explicit static constructor, even an empty one, keeps the type from being marked
    /// beforefieldinit. As a result, the field initializers above run at the first access to the
    /// class, not at an earlier moment the runtime may choose.
    /// </summary>
    static XmlNames()
    {
    }
}
