/*
 * Holds a fixed set of LINQ to XML names that all share one namespace, for code in this assembly
 * to build or match XML elements and attributes with. The namespace and each local name come from
 * pbwwgt.bsxpjy, called with an integer key, and every name is made by appending that local name
 * to Namespace. All fields are static and readonly, so they are computed once when the type is
 * initialized and then shared by every caller. Because XName values are atomized, a field can be
 * compared with an element's Name using == rather than by string.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Being internal and static, the class cannot be instantiated and is seen only within this
/// assembly; with no static constructor, the runtime may run the field initializers at any point
/// before the first field is read.
/// </summary>
internal static class XmlNames1
{
    /// <summary>
    /// Must stay above every Name field: static initializers run in textual order, so a Name field
    /// placed earlier would read a null Namespace and its + would throw ArgumentNullException. Any
    /// exception during initialization surfaces as a TypeInitializationException, and every later
    /// access to any field of this class fails the same way.
    /// </summary>
    public static readonly XNamespace Namespace = pbwwgt.bsxpjy(712735);
    /// <summary>
    /// The + operator on XNamespace joins the namespace and the returned text into an XName; that
    /// text must be a valid, non-empty XML local name, or creating the name throws and the whole
    /// class becomes unusable.
    /// </summary>
    public static readonly XName Name1 = Namespace + pbwwgt.bsxpjy(712808);
    /// <summary>
    /// Keys do not follow field numbers: Name1 uses 712808 and Name2 the smaller 712804, so
    /// reordering or renumbering lines must keep each key with its own field.
    /// </summary>
    public static readonly XName Name2 = Namespace + pbwwgt.bsxpjy(712804);
    public static readonly XName Name3 = Namespace + pbwwgt.bsxpjy(712835);
    public static readonly XName Name4 = Namespace + pbwwgt.bsxpjy(712839);
    public static readonly XName Name5 = Namespace + pbwwgt.bsxpjy(712863);
    public static readonly XName Name6 = Namespace + pbwwgt.bsxpjy(712879);
    public static readonly XName Name7 = Namespace + pbwwgt.bsxpjy(712865);
    public static readonly XName Name8 = Namespace + pbwwgt.bsxpjy(712906);
    public static readonly XName Name9 = Namespace + pbwwgt.bsxpjy(712910);
    public static readonly XName Name10 = Namespace + pbwwgt.bsxpjy(712927);
    public static readonly XName Name11 = Namespace + pbwwgt.bsxpjy(712918);
    public static readonly XName Name12 = Namespace + pbwwgt.bsxpjy(712946);
    public static readonly XName Name13 = Namespace + pbwwgt.bsxpjy(712968);
    public static readonly XName Name14 = Namespace + pbwwgt.bsxpjy(712989);
    public static readonly XName Name15 = Namespace + pbwwgt.bsxpjy(712977);
    public static readonly XName Name16 = Namespace + pbwwgt.bsxpjy(713019);
    public static readonly XName Name17 = Namespace + pbwwgt.bsxpjy(713023);
    public static readonly XName Name18 = Namespace + pbwwgt.bsxpjy(713032);
    public static readonly XName Name19 = Namespace + pbwwgt.bsxpjy(713064);
    public static readonly XName Name20 = Namespace + pbwwgt.bsxpjy(713068);
    public static readonly XName Name21 = Namespace + pbwwgt.bsxpjy(713115);
    public static readonly XName Name22 = Namespace + pbwwgt.bsxpjy(713132);
    public static readonly XName Name23 = Namespace + pbwwgt.bsxpjy(713126);
    public static readonly XName Name24 = Namespace + pbwwgt.bsxpjy(713163);
    public static readonly XName Name25 = Namespace + pbwwgt.bsxpjy(713154);
    public static readonly XName Name26 = Namespace + pbwwgt.bsxpjy(713152);
    public static readonly XName Name27 = Namespace + pbwwgt.bsxpjy(713178);
    public static readonly XName Name28 = Namespace + pbwwgt.bsxpjy(713182);
    public static readonly XName Name29 = Namespace + pbwwgt.bsxpjy(713174);
    public static readonly XName Name30 = Namespace + pbwwgt.bsxpjy(713197);
    /// <summary>
    /// The keys jump here, from 713197 for Name30 to 716303 for Name31; each key is a literal
    /// argument, not derived from its neighbours.
    /// </summary>
    public static readonly XName Name31 = Namespace + pbwwgt.bsxpjy(716303);
    public static readonly XName Name32 = Namespace + pbwwgt.bsxpjy(716295);
    public static readonly XName Name33 = Namespace + pbwwgt.bsxpjy(716330);
    public static readonly XName Name34 = Namespace + pbwwgt.bsxpjy(716328);
    public static readonly XName Name35 = Namespace + pbwwgt.bsxpjy(716346);
    public static readonly XName Name36 = Namespace + pbwwgt.bsxpjy(716342);
    public static readonly XName Name37 = Namespace + pbwwgt.bsxpjy(716359);
    public static readonly XName Name38 = Namespace + pbwwgt.bsxpjy(716373);
    public static readonly XName Name39 = Namespace + pbwwgt.bsxpjy(716415);
    public static readonly XName Name40 = Namespace + pbwwgt.bsxpjy(716403);
    public static readonly XName Name41 = Namespace + pbwwgt.bsxpjy(716429);
    public static readonly XName Name42 = Namespace + pbwwgt.bsxpjy(716420);
    public static readonly XName Name43 = Namespace + pbwwgt.bsxpjy(716437);
    public static readonly XName Name44 = Namespace + pbwwgt.bsxpjy(716448);
    public static readonly XName Name45 = Namespace + pbwwgt.bsxpjy(716453);
    public static readonly XName Name46 = Namespace + pbwwgt.bsxpjy(716493);
    public static readonly XName Name47 = Namespace + pbwwgt.bsxpjy(716506);
    public static readonly XName Name48 = Namespace + pbwwgt.bsxpjy(716520);
    public static readonly XName Name49 = Namespace + pbwwgt.bsxpjy(716512);
    public static readonly XName Name50 = Namespace + pbwwgt.bsxpjy(716532);
    public static readonly XName Name51 = Namespace + pbwwgt.bsxpjy(716559);
    /// <summary>
    /// The numbered field names carry no meaning of their own; to learn which element or attribute
    /// a field stands for, look at the text pbwwgt.bsxpjy returns for its key, not at the suffix.
    /// </summary>
    public static readonly XName Name52 = Namespace + pbwwgt.bsxpjy(716589);
    public static readonly XName Name53 = Namespace + pbwwgt.bsxpjy(716602);
    public static readonly XName Name54 = Namespace + pbwwgt.bsxpjy(716619);
    public static readonly XName Name55 = Namespace + pbwwgt.bsxpjy(716610);
    public static readonly XName Name56 = Namespace + pbwwgt.bsxpjy(716613);
    public static readonly XName Name57 = Namespace + pbwwgt.bsxpjy(716626);
    public static readonly XName Name58 = Namespace + pbwwgt.bsxpjy(716629);
    public static readonly XName Name59 = Namespace + pbwwgt.bsxpjy(716642);
    public static readonly XName Name60 = Namespace + pbwwgt.bsxpjy(716670);
    public static readonly XName Name61 = Namespace + pbwwgt.bsxpjy(716674);
    public static readonly XName Name62 = Namespace + pbwwgt.bsxpjy(716672);
    public static readonly XName Name63 = Namespace + pbwwgt.bsxpjy(716707);
    public static readonly XName Name64 = Namespace + pbwwgt.bsxpjy(716730);
    public static readonly XName Name65 = Namespace + pbwwgt.bsxpjy(716748);
    public static readonly XName Name66 = Namespace + pbwwgt.bsxpjy(716739);
    public static readonly XName Name67 = Namespace + pbwwgt.bsxpjy(716740);
    public static readonly XName Name68 = Namespace + pbwwgt.bsxpjy(716765);
    public static readonly XName Name69 = Namespace + pbwwgt.bsxpjy(716753);
    public static readonly XName Name70 = Namespace + pbwwgt.bsxpjy(716769);
    public static readonly XName Name71 = Namespace + pbwwgt.bsxpjy(716772);
    /// <summary>
    /// Keys drop from 716772 for Name71 to 715786; nothing here checks that keys are unique or
    /// ordered, so a mistyped key gives this field the result for that other key instead.
    /// </summary>
    public static readonly XName Name72 = Namespace + pbwwgt.bsxpjy(715786);
    public static readonly XName Name73 = Namespace + pbwwgt.bsxpjy(715778);
    public static readonly XName Name74 = Namespace + pbwwgt.bsxpjy(715781);
    public static readonly XName Name75 = Namespace + pbwwgt.bsxpjy(715809);
    public static readonly XName Name76 = Namespace + pbwwgt.bsxpjy(715813);
    public static readonly XName Name77 = Namespace + pbwwgt.bsxpjy(715854);
    public static readonly XName Name78 = Namespace + pbwwgt.bsxpjy(715846);
    public static readonly XName Name79 = Namespace + pbwwgt.bsxpjy(715864);
    public static readonly XName Name80 = Namespace + pbwwgt.bsxpjy(715862);
    public static readonly XName Name81 = Namespace + pbwwgt.bsxpjy(715874);
    public static readonly XName Name82 = Namespace + pbwwgt.bsxpjy(715903);
    public static readonly XName Name83 = Namespace + pbwwgt.bsxpjy(715889);
    public static readonly XName Name84 = Namespace + pbwwgt.bsxpjy(715929);
    public static readonly XName Name85 = Namespace + pbwwgt.bsxpjy(715925);
    public static readonly XName Name86 = Namespace + pbwwgt.bsxpjy(715937);
    public static readonly XName Name87 = Namespace + pbwwgt.bsxpjy(715960);
    public static readonly XName Name88 = Namespace + pbwwgt.bsxpjy(715957);
    public static readonly XName Name89 = Namespace + pbwwgt.bsxpjy(715979);
    public static readonly XName Name90 = Namespace + pbwwgt.bsxpjy(715975);
    public static readonly XName Name91 = Namespace + pbwwgt.bsxpjy(716006);
    /// <summary>
    /// A lookup such as element.Element(XmlNames1.Name92) matches only nodes whose local name and
    /// namespace both agree, so a node with the same local name in no namespace or another one is
    /// not found.
    /// </summary>
    public static readonly XName Name92 = Namespace + pbwwgt.bsxpjy(716030);
    public static readonly XName Name93 = Namespace + pbwwgt.bsxpjy(716018);
    public static readonly XName Name94 = Namespace + pbwwgt.bsxpjy(716020);
    public static readonly XName Name95 = Namespace + pbwwgt.bsxpjy(716050);
    public static readonly XName Name96 = Namespace + pbwwgt.bsxpjy(716054);
    public static readonly XName Name97 = Namespace + pbwwgt.bsxpjy(716073);
    public static readonly XName Name98 = Namespace + pbwwgt.bsxpjy(716094);
    public static readonly XName Name99 = Namespace + pbwwgt.bsxpjy(716105);
    public static readonly XName Name100 = Namespace + pbwwgt.bsxpjy(716113);
    public static readonly XName Name101 = Namespace + pbwwgt.bsxpjy(716138);
    public static readonly XName Name102 = Namespace + pbwwgt.bsxpjy(716141);
    public static readonly XName Name103 = Namespace + pbwwgt.bsxpjy(716147);
    public static readonly XName Name104 = Namespace + pbwwgt.bsxpjy(716170);
    public static readonly XName Name105 = Namespace + pbwwgt.bsxpjy(716183);
    public static readonly XName Name106 = Namespace + pbwwgt.bsxpjy(716205);
    public static readonly XName Name107 = Namespace + pbwwgt.bsxpjy(716210);
    public static readonly XName Name108 = Namespace + pbwwgt.bsxpjy(716228);
    public static readonly XName Name109 = Namespace + pbwwgt.bsxpjy(716282);
    public static readonly XName Name110 = Namespace + pbwwgt.bsxpjy(716274);
    /// <summary>
    /// If two fields ever get the same text they are the same XName instance, since XNamespace
    /// hands out one object per local name, and == between them is then true.
    /// </summary>
    public static readonly XName Name111 = Namespace + pbwwgt.bsxpjy(715273);
    public static readonly XName Name112 = Namespace + pbwwgt.bsxpjy(715290);
    public static readonly XName Name113 = Namespace + pbwwgt.bsxpjy(715311);
    public static readonly XName Name114 = Namespace + pbwwgt.bsxpjy(715299);
    public static readonly XName Name115 = Namespace + pbwwgt.bsxpjy(715323);
    public static readonly XName Name116 = Namespace + pbwwgt.bsxpjy(715318);
    public static readonly XName Name117 = Namespace + pbwwgt.bsxpjy(715342);
    public static readonly XName Name118 = Namespace + pbwwgt.bsxpjy(715340);
    public static readonly XName Name119 = Namespace + pbwwgt.bsxpjy(715344);
    public static readonly XName Name120 = Namespace + pbwwgt.bsxpjy(715360);
    public static readonly XName Name121 = Namespace + pbwwgt.bsxpjy(715388);
    public static readonly XName Name122 = Namespace + pbwwgt.bsxpjy(715421);
    public static readonly XName Name123 = Namespace + pbwwgt.bsxpjy(715432);
    public static readonly XName Name124 = Namespace + pbwwgt.bsxpjy(715446);
    public static readonly XName Name125 = Namespace + pbwwgt.bsxpjy(715472);
    /// <summary>
    /// Last initializer to run; once it is assigned, all 127 fields, the namespace plus 126 names,
    /// hold their final values.
    /// </summary>
    public static readonly XName Name126 = Namespace + pbwwgt.bsxpjy(715497);
}
