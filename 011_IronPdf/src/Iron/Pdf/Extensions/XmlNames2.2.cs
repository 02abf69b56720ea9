/*
 * Defines one XML namespace and 102 qualified names inside it, all computed together the first
 * time any member of the class is read. Callers read these static fields instead of building names
 * themselves. Because XName objects are atomized, each field is the single shared instance for its
 * namespace and local name, so elements and attributes can be matched by reference. The only state
 * is these fields: the static constructor writes them, and nothing writes them afterwards, since
 * all are readonly.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames2
{
    /// <summary>
    /// Readonly, so only the static constructor can assign it; every name field below is derived
    /// from it, and it does not change after type initialization.
    /// </summary>
    public static readonly XNamespace Namespace;
    /// <summary>
    /// Each NameN pairs Namespace with the text of one pbwwgt.bsxpjy call. Comparing an element's
    /// Name to one of these fields with == is a reference comparison. That works because the same
    /// namespace and text always yield the same XName object.
    /// </summary>
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
    public static readonly XName Name5;
    public static readonly XName Name6;
    public static readonly XName Name7;
    public static readonly XName Name8;
    public static readonly XName Name9;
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
    public static readonly XName Name85;
    public static readonly XName Name86;
    public static readonly XName Name87;
    public static readonly XName Name88;
    public static readonly XName Name89;
    public static readonly XName Name90;
    public static readonly XName Name91;
    public static readonly XName Name92;
    public static readonly XName Name93;
    public static readonly XName Name94;
    public static readonly XName Name95;
    public static readonly XName Name96;
    public static readonly XName Name97;
    public static readonly XName Name98;
    public static readonly XName Name99;
    public static readonly XName Name100;
    public static readonly XName Name101;
    public static readonly XName Name102;

    /// <summary>
    /// The runtime runs this once per application domain, on the first read of any field, and
    /// blocks other threads until it finishes, so no reader sees a half-filled set. With an
    /// explicit static constructor, initialization waits for that first access instead of happening
    /// earlier at the runtime's choosing. All 103 calls run at that moment, even when a caller
    /// needs only one name.
    /// </summary>
    static XmlNames2()
    {
        // Must come first: each name line adds to Namespace, and XNamespace + string throws
        // ArgumentNullException when the namespace is null. If this call returns null, the cast
        // yields null and the very next line throws.
        Namespace = (XNamespace)pbwwgt.bsxpjy(774095);
        // An exception here or below, such as a null local name or text that is not a valid XML
        // local name, escapes as TypeInitializationException. The class then stays unusable, and
        // every later read of any field rethrows, not just reads of the failing name.
        Name1 = Namespace + pbwwgt.bsxpjy(774128);
        Name2 = Namespace + pbwwgt.bsxpjy(774133);
        Name3 = Namespace + pbwwgt.bsxpjy(773135);
        Name4 = Namespace + pbwwgt.bsxpjy(773123);
        Name5 = Namespace + pbwwgt.bsxpjy(773121);
        Name6 = Namespace + pbwwgt.bsxpjy(773147);
        Name7 = Namespace + pbwwgt.bsxpjy(773138);
        Name8 = Namespace + pbwwgt.bsxpjy(773141);
        Name9 = Namespace + pbwwgt.bsxpjy(773165);
        Name10 = Namespace + pbwwgt.bsxpjy(773156);
        Name11 = Namespace + pbwwgt.bsxpjy(773176);
        Name12 = Namespace + pbwwgt.bsxpjy(773169);
        Name13 = Namespace + pbwwgt.bsxpjy(773193);
        Name14 = Namespace + pbwwgt.bsxpjy(773210);
        Name15 = Namespace + pbwwgt.bsxpjy(773215);
        Name16 = Namespace + pbwwgt.bsxpjy(773205);
        Name17 = Namespace + pbwwgt.bsxpjy(773242);
        Name18 = Namespace + pbwwgt.bsxpjy(773278);
        Name19 = Namespace + pbwwgt.bsxpjy(773290);
        Name20 = Namespace + pbwwgt.bsxpjy(773281);
        Name21 = Namespace + pbwwgt.bsxpjy(773310);
        Name22 = Namespace + pbwwgt.bsxpjy(773326);
        Name23 = Namespace + pbwwgt.bsxpjy(773312);
        Name24 = Namespace + pbwwgt.bsxpjy(773357);
        Name25 = Namespace + pbwwgt.bsxpjy(773369);
        Name26 = Namespace + pbwwgt.bsxpjy(773363);
        Name27 = Namespace + pbwwgt.bsxpjy(773384);
        Name28 = Namespace + pbwwgt.bsxpjy(773394);
        Name29 = Namespace + pbwwgt.bsxpjy(773399);
        Name30 = Namespace + pbwwgt.bsxpjy(773422);
        Name31 = Namespace + pbwwgt.bsxpjy(773433);
        Name32 = Namespace + pbwwgt.bsxpjy(772842);
        Name33 = Namespace + pbwwgt.bsxpjy(772863);
        Name34 = Namespace + pbwwgt.bsxpjy(772855);
        Name35 = Namespace + pbwwgt.bsxpjy(772889);
        Name36 = Namespace + pbwwgt.bsxpjy(772882);
        Name37 = Namespace + pbwwgt.bsxpjy(772887);
        Name38 = Namespace + pbwwgt.bsxpjy(772908);
        Name39 = Namespace + pbwwgt.bsxpjy(772923);
        Name40 = Namespace + pbwwgt.bsxpjy(772958);
        Name41 = Namespace + pbwwgt.bsxpjy(772956);
        Name42 = Namespace + pbwwgt.bsxpjy(772991);
        Name43 = Namespace + pbwwgt.bsxpjy(772978);
        Name44 = Namespace + pbwwgt.bsxpjy(773017);
        Name45 = Namespace + pbwwgt.bsxpjy(773020);
        Name46 = Namespace + pbwwgt.bsxpjy(773031);
        Name47 = Namespace + pbwwgt.bsxpjy(773051);
        Name48 = Namespace + pbwwgt.bsxpjy(773081);
        Name49 = Namespace + pbwwgt.bsxpjy(773078);
        Name50 = Namespace + pbwwgt.bsxpjy(773098);
        Name51 = Namespace + pbwwgt.bsxpjy(773093);
        Name52 = Namespace + pbwwgt.bsxpjy(773113);
        Name53 = Namespace + pbwwgt.bsxpjy(773104);
        Name54 = Namespace + pbwwgt.bsxpjy(772121);
        Name55 = Namespace + pbwwgt.bsxpjy(772115);
        Name56 = Namespace + pbwwgt.bsxpjy(772138);
        Name57 = Namespace + pbwwgt.bsxpjy(772153);
        Name58 = Namespace + pbwwgt.bsxpjy(772148);
        Name59 = Namespace + pbwwgt.bsxpjy(772164);
        Name60 = Namespace + pbwwgt.bsxpjy(772191);
        Name61 = Namespace + pbwwgt.bsxpjy(772176);
        Name62 = Namespace + pbwwgt.bsxpjy(772180);
        Name63 = Namespace + pbwwgt.bsxpjy(772204);
        // Each name line depends only on Namespace, never on another name, so these lines can be
        // reordered without effect on the rest. Any new field must also be assigned here, or it
        // stays null.
        Name64 = Namespace + pbwwgt.bsxpjy(801432);
        Name65 = Namespace + pbwwgt.bsxpjy(797478);
        Name66 = Namespace + pbwwgt.bsxpjy(797491);
        Name67 = Namespace + pbwwgt.bsxpjy(797489);
        Name68 = Namespace + pbwwgt.bsxpjy(797493);
        Name69 = Namespace + pbwwgt.bsxpjy(797534);
        Name70 = Namespace + pbwwgt.bsxpjy(797551);
        Name71 = Namespace + pbwwgt.bsxpjy(797539);
        Name72 = Namespace + pbwwgt.bsxpjy(797543);
        Name73 = Namespace + pbwwgt.bsxpjy(797565);
        Name74 = Namespace + pbwwgt.bsxpjy(797553);
        Name75 = Namespace + pbwwgt.bsxpjy(797576);
        Name76 = Namespace + pbwwgt.bsxpjy(797588);
        Name77 = Namespace + pbwwgt.bsxpjy(797615);
        Name78 = Namespace + pbwwgt.bsxpjy(797607);
        Name79 = Namespace + pbwwgt.bsxpjy(797653);
        Name80 = Namespace + pbwwgt.bsxpjy(797679);
        Name81 = Namespace + pbwwgt.bsxpjy(792413);
        // If two calls return the same text, the two fields hold the same XName object, and code
        // testing either field also matches elements named by the other.
        Name82 = Namespace + pbwwgt.bsxpjy(791214);
        Name83 = Namespace + pbwwgt.bsxpjy(791206);
        Name84 = Namespace + pbwwgt.bsxpjy(790987);
        Name85 = Namespace + pbwwgt.bsxpjy(790989);
        Name86 = Namespace + pbwwgt.bsxpjy(793841);
        Name87 = Namespace + pbwwgt.bsxpjy(793859);
        Name88 = Namespace + pbwwgt.bsxpjy(793862);
        Name89 = Namespace + pbwwgt.bsxpjy(792620);
        Name90 = Namespace + pbwwgt.bsxpjy(792610);
        Name91 = Namespace + pbwwgt.bsxpjy(788328);
        Name92 = Namespace + pbwwgt.bsxpjy(787101);
        Name93 = Namespace + pbwwgt.bsxpjy(787113);
        Name94 = Namespace + pbwwgt.bsxpjy(787106);
        Name95 = Namespace + pbwwgt.bsxpjy(789847);
        Name96 = Namespace + pbwwgt.bsxpjy(788508);
        Name97 = Namespace + pbwwgt.bsxpjy(816807);
        Name98 = Namespace + pbwwgt.bsxpjy(816403);
        Name99 = Namespace + pbwwgt.bsxpjy(816424);
        Name100 = Namespace + pbwwgt.bsxpjy(816045);
        Name101 = Namespace + pbwwgt.bsxpjy(816059);
        // After this last assignment all 102 names are set and reads stop waiting. Code called
        // from inside this constructor that read these fields would still see null for the ones
        // not yet reached.
        Name102 = Namespace + pbwwgt.bsxpjy(818733);
    }
}
