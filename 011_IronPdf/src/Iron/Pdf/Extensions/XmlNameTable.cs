/*
 * Holds one XML namespace and 85 qualified names in it as static read-only fields, so other code
 * can build and match LINQ to XML elements and attributes without rebuilding names each time. The
 * static constructor fills every field once. It first sets Namespace from ffqpte.aciswh, then
 * forms each name by joining Namespace with another value from that call. XName objects are
 * atomized, so each field holds the same instance that any other lookup of that namespace and
 * local name returns, and comparisons against these fields are cheap reference checks.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Static and internal, so its fields are shared across the assembly, reachable only inside it, and
/// there is no instance state.
/// </summary>
internal static class XmlNameTable
{
    /// <summary>
    /// The namespace shared by every name below. It must be set before any of them, because each
    /// name is formed by adding a local name to it.
    /// </summary>
    public static readonly XNamespace Namespace;

    /// <summary>
    /// Each NameNN field is a full name inside Namespace. Its local name comes only from the
    /// matching assignment in the static constructor, and the numeric suffix follows field order,
    /// not the order of the keys passed there.
    /// </summary>
    public static readonly XName Name01;

    public static readonly XName Name02;

    public static readonly XName Name03;

    public static readonly XName Name04;

    public static readonly XName Name05;

    public static readonly XName Name06;

    public static readonly XName Name07;

    public static readonly XName Name08;

    public static readonly XName Name09;

    public static readonly XName Name10;

    public static readonly XName Name11;

    public static readonly XName Name12;

    public static readonly XName Name13;

    public static readonly XName Name14;

    public static readonly XName Name15;

    public static readonly XName Name16;

    public static readonly XName Name17;

    public static readonly XName Name18;

    public static readonly XName Name19;

    public static readonly XName Name20;

    public static readonly XName Name21;

    public static readonly XName Name22;

    public static readonly XName Name23;

    public static readonly XName Name24;

    public static readonly XName Name25;

    public static readonly XName Name26;

    public static readonly XName Name27;

    public static readonly XName Name28;

    public static readonly XName Name29;

    public static readonly XName Name30;

    public static readonly XName Name31;

    public static readonly XName Name32;

    public static readonly XName Name33;

    public static readonly XName Name34;

    public static readonly XName Name35;

    public static readonly XName Name36;

    public static readonly XName Name37;

    public static readonly XName Name38;

    public static readonly XName Name39;

    public static readonly XName Name40;

    public static readonly XName Name41;

    public static readonly XName Name42;

    public static readonly XName Name43;

    public static readonly XName Name44;

    public static readonly XName Name45;

    public static readonly XName Name46;

    public static readonly XName Name47;

    public static readonly XName Name48;

    public static readonly XName Name49;

    public static readonly XName Name50;

    public static readonly XName Name51;

    public static readonly XName Name52;

    public static readonly XName Name53;

    public static readonly XName Name54;

    public static readonly XName Name55;

    public static readonly XName Name56;

    public static readonly XName Name57;

    public static readonly XName Name58;

    public static readonly XName Name59;

    public static readonly XName Name60;

    public static readonly XName Name61;

    public static readonly XName Name62;

    public static readonly XName Name63;

    public static readonly XName Name64;

    public static readonly XName Name65;

    public static readonly XName Name66;

    public static readonly XName Name67;

    public static readonly XName Name68;

    public static readonly XName Name69;

    public static readonly XName Name70;

    public static readonly XName Name71;

    public static readonly XName Name72;

    public static readonly XName Name73;

    public static readonly XName Name74;

    public static readonly XName Name75;

    public static readonly XName Name76;

    public static readonly XName Name77;

    public static readonly XName Name78;

    public static readonly XName Name79;

    public static readonly XName Name80;

    public static readonly XName Name81;

    public static readonly XName Name82;

    public static readonly XName Name83;

    public static readonly XName Name84;

    /// <summary>
    /// Last of the name fields. A new name needs both a field here and an assignment in the static
    /// constructor, otherwise the read-only field stays null.
    /// </summary>
    public static readonly XName Name85;

    /// <summary>
    /// Runs once, before the first access to any field, and the runtime guards it so that
    /// concurrent first callers see fully set fields. If any call in it throws, the type fails with
    /// TypeInitializationException and every later access to it throws too.
    /// </summary>
    static XmlNameTable()
    {
        // Assigned first on purpose: the XNamespace + operator on the following lines reads this
        // field, and a null namespace there would throw instead of producing a name.
        Namespace = ffqpte.aciswh(681119);
        // XNamespace + local name returns the XName for that local name in this namespace; a local
        // name that is not a valid XML name makes the addition throw and fails the whole type
        // initializer.
        Name01 = Namespace + ffqpte.aciswh(681137);
        Name02 = Namespace + ffqpte.aciswh(681157);
        Name03 = Namespace + ffqpte.aciswh(681174);
        Name04 = Namespace + ffqpte.aciswh(681192);
        Name05 = Namespace + ffqpte.aciswh(681206);
        Name06 = Namespace + ffqpte.aciswh(681222);
        Name07 = Namespace + ffqpte.aciswh(681233);
        Name08 = Namespace + ffqpte.aciswh(681248);
        Name09 = Namespace + ffqpte.aciswh(681269);
        Name10 = Namespace + ffqpte.aciswh(681292);
        // Keys do not rise with the field number here or in several later lines, so when adding or
        // changing a name, pair field and key by reading the assignment, not by counting
        // positions.
        Name11 = Namespace + ffqpte.aciswh(681281);
        Name12 = Namespace + ffqpte.aciswh(681304);
        Name13 = Namespace + ffqpte.aciswh(681297);
        Name14 = Namespace + ffqpte.aciswh(681314);
        Name15 = Namespace + ffqpte.aciswh(681338);
        Name16 = Namespace + ffqpte.aciswh(681335);
        Name17 = Namespace + ffqpte.aciswh(681350);
        Name18 = Namespace + ffqpte.aciswh(681373);
        Name19 = Namespace + ffqpte.aciswh(681363);
        Name20 = Namespace + ffqpte.aciswh(681378);
        Name21 = Namespace + ffqpte.aciswh(681405);
        Name22 = Namespace + ffqpte.aciswh(681423);
        Name23 = Namespace + ffqpte.aciswh(681409);
        Name24 = Namespace + ffqpte.aciswh(681429);
        Name25 = Namespace + ffqpte.aciswh(681447);
        Name26 = Namespace + ffqpte.aciswh(681467);
        // From here the keys move to a different numeric range, but the pattern is unchanged: one
        // key per field, each name built from the same Namespace.
        Name27 = Namespace + ffqpte.aciswh(682524);
        Name28 = Namespace + ffqpte.aciswh(682514);
        Name29 = Namespace + ffqpte.aciswh(682535);
        Name30 = Namespace + ffqpte.aciswh(682549);
        Name31 = Namespace + ffqpte.aciswh(682573);
        Name32 = Namespace + ffqpte.aciswh(682587);
        Name33 = Namespace + ffqpte.aciswh(682595);
        Name34 = Namespace + ffqpte.aciswh(682635);
        Name35 = Namespace + ffqpte.aciswh(682655);
        Name36 = Namespace + ffqpte.aciswh(682642);
        Name37 = Namespace + ffqpte.aciswh(682686);
        Name38 = Namespace + ffqpte.aciswh(682676);
        Name39 = Namespace + ffqpte.aciswh(682700);
        Name40 = Namespace + ffqpte.aciswh(682717);
        Name41 = Namespace + ffqpte.aciswh(682709);
        Name42 = Namespace + ffqpte.aciswh(682734);
        Name43 = Namespace + ffqpte.aciswh(682743);
        Name44 = Namespace + ffqpte.aciswh(682737);
        Name45 = Namespace + ffqpte.aciswh(682763);
        Name46 = Namespace + ffqpte.aciswh(682799);
        Name47 = Namespace + ffqpte.aciswh(682795);
        Name48 = Namespace + ffqpte.aciswh(682785);
        Name49 = Namespace + ffqpte.aciswh(682829);
        Name50 = Namespace + ffqpte.aciswh(682818);
        Name51 = Namespace + ffqpte.aciswh(682847);
        Name52 = Namespace + ffqpte.aciswh(682861);
        Name53 = Namespace + ffqpte.aciswh(682849);
        Name54 = Namespace + ffqpte.aciswh(682877);
        Name55 = Namespace + ffqpte.aciswh(682894);
        Name56 = Namespace + ffqpte.aciswh(682884);
        Name57 = Namespace + ffqpte.aciswh(682881);
        Name58 = Namespace + ffqpte.aciswh(682899);
        Name59 = Namespace + ffqpte.aciswh(682914);
        Name60 = Namespace + ffqpte.aciswh(682934);
        Name61 = Namespace + ffqpte.aciswh(682956);
        Name62 = Namespace + ffqpte.aciswh(682946);
        Name63 = Namespace + ffqpte.aciswh(682991);
        Name64 = Namespace + ffqpte.aciswh(682983);
        Name65 = Namespace + ffqpte.aciswh(683001);
        // The keys drop to a lower range again here; as above, only this line decides which local
        // name Name66 gets.
        Name66 = Namespace + ffqpte.aciswh(681994);
        Name67 = Namespace + ffqpte.aciswh(682014);
        Name68 = Namespace + ffqpte.aciswh(682008);
        Name69 = Namespace + ffqpte.aciswh(682019);
        Name70 = Namespace + ffqpte.aciswh(682039);
        Name71 = Namespace + ffqpte.aciswh(682057);
        Name72 = Namespace + ffqpte.aciswh(682069);
        Name73 = Namespace + ffqpte.aciswh(682087);
        Name74 = Namespace + ffqpte.aciswh(682080);
        Name75 = Namespace + ffqpte.aciswh(682108);
        Name76 = Namespace + ffqpte.aciswh(682116);
        Name77 = Namespace + ffqpte.aciswh(682155);
        Name78 = Namespace + ffqpte.aciswh(682164);
        Name79 = Namespace + ffqpte.aciswh(682184);
        Name80 = Namespace + ffqpte.aciswh(682212);
        Name81 = Namespace + ffqpte.aciswh(682229);
        Name82 = Namespace + ffqpte.aciswh(682247);
        Name83 = Namespace + ffqpte.aciswh(682267);
        Name84 = Namespace + ffqpte.aciswh(682281);
        // Final assignment. Once it runs, the type initializer completes and all 86 fields,
        // Namespace included, become visible to callers with their final values.
        Name85 = Namespace + ffqpte.aciswh(682300);
    }
}
