/*
 * Holds one XML namespace and 85 qualified names in it, built once and then shared read-only
 * through static fields. The static constructor fetches the namespace string first, then joins it
 * with a separate local-name string for each field. Both kinds of string come from qfmtyp.kpksvi,
 * called with its own integer argument for each name. Once type initialization ends, nothing
 * reassigns the fields, so any number of threads can hold and compare them without locking.
 */
namespace Iron.Pdf.Extensions;

using System.Xml.Linq;

/// <summary>
/// Static and internal, so it has no instances and is visible only inside its own assembly.
/// </summary>
internal static class XmlNames
{
    /// <summary>
    /// Every Name field is built from this value, so it must be assigned before any of them.
    /// XNamespace.Get returns the same instance for equal strings, so == against another XNamespace
    /// for the same URI is true.
    /// </summary>
    public static readonly XNamespace Namespace;
    /// <summary>
    /// Name01 through Name85 each join Namespace with their own local name. XName instances are
    /// atomized, so two names with equal namespace and local name are one object, and == compares
    /// them cheaply.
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
    /// Last declared field. Adding a name needs both a declaration here and an assignment in the
    /// static constructor. Without the assignment, the field stays null.
    /// </summary>
    public static readonly XName Name85;

    /// <summary>
    /// Because the class declares an explicit static constructor, it runs exactly once, on first
    /// access to any field, and the runtime blocks other threads until it finishes. If any call
    /// here throws, the type is left uninitialized, and every later access throws
    /// TypeInitializationException.
    /// </summary>
    static XmlNames()
    {
        // Must stay first: each line below reads Namespace. Moved lower, those lines would pass a
        // null namespace to the + operator, which throws.
        Namespace = XNamespace.Get(qfmtyp.kpksvi(716500));
        // The + operator on XNamespace and a string returns the XName for that namespace and local
        // name. For example, namespace "urn:a" plus "b" gives the expanded name {urn:a}b.
        Name01 = Namespace + qfmtyp.kpksvi(716422);
        Name02 = Namespace + qfmtyp.kpksvi(716438);
        Name03 = Namespace + qfmtyp.kpksvi(716388);
        Name04 = Namespace + qfmtyp.kpksvi(716409);
        Name05 = Namespace + qfmtyp.kpksvi(716369);
        Name06 = Namespace + qfmtyp.kpksvi(716329);
        Name07 = Namespace + qfmtyp.kpksvi(716292);
        Name08 = Namespace + qfmtyp.kpksvi(716772);
        Name09 = Namespace + qfmtyp.kpksvi(716783);
        Name10 = Namespace + qfmtyp.kpksvi(716790);
        Name11 = Namespace + qfmtyp.kpksvi(716793);
        Name12 = Namespace + qfmtyp.kpksvi(716736);
        Name13 = Namespace + qfmtyp.kpksvi(716745);
        Name14 = Namespace + qfmtyp.kpksvi(716752);
        Name15 = Namespace + qfmtyp.kpksvi(716760);
        Name16 = Namespace + qfmtyp.kpksvi(716765);
        Name17 = Namespace + qfmtyp.kpksvi(716714);
        Name18 = Namespace + qfmtyp.kpksvi(716721);
        Name19 = Namespace + qfmtyp.kpksvi(716735);
        Name20 = Namespace + qfmtyp.kpksvi(716676);
        Name21 = Namespace + qfmtyp.kpksvi(716687);
        Name22 = Namespace + qfmtyp.kpksvi(716695);
        Name23 = Namespace + qfmtyp.kpksvi(716641);
        Name24 = Namespace + qfmtyp.kpksvi(716653);
        Name25 = Namespace + qfmtyp.kpksvi(716613);
        Name26 = Namespace + qfmtyp.kpksvi(716633);
        Name27 = Namespace + qfmtyp.kpksvi(716593);
        Name28 = Namespace + qfmtyp.kpksvi(716547);
        Name29 = Namespace + qfmtyp.kpksvi(716574);
        // The integer arguments do not follow the field numbers: Name29 passes 716574, while
        // Name30 passes 716009. Each field's local name is known only from its own call, not from
        // its neighbours.
        Name30 = Namespace + qfmtyp.kpksvi(716009);
        Name31 = Namespace + qfmtyp.kpksvi(716026);
        Name32 = Namespace + qfmtyp.kpksvi(715976);
        Name33 = Namespace + qfmtyp.kpksvi(715988);
        Name34 = Namespace + qfmtyp.kpksvi(715937);
        Name35 = Namespace + qfmtyp.kpksvi(715956);
        Name36 = Namespace + qfmtyp.kpksvi(715905);
        Name37 = Namespace + qfmtyp.kpksvi(715919);
        Name38 = Namespace + qfmtyp.kpksvi(715931);
        Name39 = Namespace + qfmtyp.kpksvi(715810);
        Name40 = Namespace + qfmtyp.kpksvi(716283);
        Name41 = Namespace + qfmtyp.kpksvi(716232);
        Name42 = Namespace + qfmtyp.kpksvi(716255);
        Name43 = Namespace + qfmtyp.kpksvi(716209);
        Name44 = Namespace + qfmtyp.kpksvi(716219);
        Name45 = Namespace + qfmtyp.kpksvi(716172);
        Name46 = Namespace + qfmtyp.kpksvi(716191);
        Name47 = Namespace + qfmtyp.kpksvi(716146);
        Name48 = Namespace + qfmtyp.kpksvi(716100);
        Name49 = Namespace + qfmtyp.kpksvi(716062);
        // The arguments jump between bands from here on, for example 716062 for Name49 and then
        // 715506 for Name50. Keep each assignment paired with its own field when editing, because
        // swapping two lines silently swaps the names two callers see.
        Name50 = Namespace + qfmtyp.kpksvi(715506);
        Name51 = Namespace + qfmtyp.kpksvi(715516);
        Name52 = Namespace + qfmtyp.kpksvi(715433);
        Name53 = Namespace + qfmtyp.kpksvi(715448);
        Name54 = Namespace + qfmtyp.kpksvi(715376);
        Name55 = Namespace + qfmtyp.kpksvi(715270);
        Name56 = Namespace + qfmtyp.kpksvi(715280);
        Name57 = Namespace + qfmtyp.kpksvi(715292);
        Name58 = Namespace + qfmtyp.kpksvi(715769);
        Name59 = Namespace + qfmtyp.kpksvi(715720);
        Name60 = Namespace + qfmtyp.kpksvi(715730);
        Name61 = Namespace + qfmtyp.kpksvi(715735);
        Name62 = Namespace + qfmtyp.kpksvi(715695);
        Name63 = Namespace + qfmtyp.kpksvi(715664);
        Name64 = Namespace + qfmtyp.kpksvi(715679);
        Name65 = Namespace + qfmtyp.kpksvi(715633);
        Name66 = Namespace + qfmtyp.kpksvi(715585);
        Name67 = Namespace + qfmtyp.kpksvi(715602);
        Name68 = Namespace + qfmtyp.kpksvi(715554);
        Name69 = Namespace + qfmtyp.kpksvi(715568);
        Name70 = Namespace + qfmtyp.kpksvi(715546);
        // Same pattern as above. The field number reflects only declaration order, not anything in
        // the argument.
        Name71 = Namespace + qfmtyp.kpksvi(714993);
        Name72 = Namespace + qfmtyp.kpksvi(714950);
        Name73 = Namespace + qfmtyp.kpksvi(714955);
        Name74 = Namespace + qfmtyp.kpksvi(714956);
        Name75 = Namespace + qfmtyp.kpksvi(714960);
        Name76 = Namespace + qfmtyp.kpksvi(714912);
        Name77 = Namespace + qfmtyp.kpksvi(714936);
        Name78 = Namespace + qfmtyp.kpksvi(714904);
        Name79 = Namespace + qfmtyp.kpksvi(714860);
        Name80 = Namespace + qfmtyp.kpksvi(714827);
        Name81 = Namespace + qfmtyp.kpksvi(714847);
        Name82 = Namespace + qfmtyp.kpksvi(714799);
        Name83 = Namespace + qfmtyp.kpksvi(714814);
        Name84 = Namespace + qfmtyp.kpksvi(714770);
        // Final assignment. A field declared above but not assigned here would read as null for
        // every caller.
        Name85 = Namespace + qfmtyp.kpksvi(715238);
    }
}
