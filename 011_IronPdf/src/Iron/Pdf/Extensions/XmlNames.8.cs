/*
 * Builds one XML namespace and 85 qualified names in it, once per process, so other code can
 * create or query LINQ to XML trees with shared XName values instead of composing them from
 * strings at each use. The static constructor first resolves the namespace, then appends each
 * local name returned by ntugge.mfalvn to it. All fields are readonly, so nothing can replace them
 * after the type is initialized. Callers only read the fields, and the runtime runs the
 * constructor before the first such read.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Static and internal, so the names are shared inside the assembly without any instance, and
    /// no member changes after type initialization.
    /// </summary>
    internal static class XmlNames
    {
        /// <summary>
        /// The runtime calls this constructor exactly once, before the first access to any field,
        /// and makes concurrent first readers wait until every value is set. If any call here
        /// throws, the type stays unusable, and every later access to a field of XmlNames raises
        /// TypeInitializationException.
        /// </summary>
        static XmlNames()
        {
            // This must stay the first assignment, because the field is null until it runs and
            // XNamespace's + operator rejects a null namespace with ArgumentNullException. Moving
            // any NameN line above it would therefore break initialization. The string converts
            // implicitly to XNamespace through XNamespace.Get, which returns the same instance for
            // the same namespace string.
            XmlNamespace = ntugge.mfalvn(768125);
            // Each line has this shape: the + operator calls GetName on XmlNamespace, so the
            // resulting XName pairs the returned local name with that namespace. XName values are
            // atomized, so if two lines produced the same local name, both fields would hold one
            // shared instance and compare equal by reference. Changing the integer argument
            // changes which name the field holds, and with it every lookup that uses the field.
            Name1 = XmlNamespace + ntugge.mfalvn(768436);
            Name2 = XmlNamespace + ntugge.mfalvn(768263);
            Name3 = XmlNamespace + ntugge.mfalvn(768309);
            Name4 = XmlNamespace + ntugge.mfalvn(768295);
            Name5 = XmlNamespace + ntugge.mfalvn(768337);
            Name6 = XmlNamespace + ntugge.mfalvn(768371);
            Name7 = XmlNamespace + ntugge.mfalvn(768683);
            Name8 = XmlNamespace + ntugge.mfalvn(768732);
            Name9 = XmlNamespace + ntugge.mfalvn(768709);
            Name10 = XmlNamespace + ntugge.mfalvn(768718);
            Name11 = XmlNamespace + ntugge.mfalvn(768767);
            Name12 = XmlNamespace + ntugge.mfalvn(768534);
            Name13 = XmlNamespace + ntugge.mfalvn(768518);
            Name14 = XmlNamespace + ntugge.mfalvn(768574);
            Name15 = XmlNamespace + ntugge.mfalvn(768596);
            Name16 = XmlNamespace + ntugge.mfalvn(768590);
            Name17 = XmlNamespace + ntugge.mfalvn(768903);
            Name18 = XmlNamespace + ntugge.mfalvn(768956);
            Name19 = XmlNamespace + ntugge.mfalvn(768986);
            Name20 = XmlNamespace + ntugge.mfalvn(768998);
            Name21 = XmlNamespace + ntugge.mfalvn(769127);
            Name22 = XmlNamespace + ntugge.mfalvn(769129);
            Name23 = XmlNamespace + ntugge.mfalvn(769435);
            Name24 = XmlNamespace + ntugge.mfalvn(769423);
            Name25 = XmlNamespace + ntugge.mfalvn(769468);
            Name26 = XmlNamespace + ntugge.mfalvn(769440);
            Name27 = XmlNamespace + ntugge.mfalvn(769503);
            Name28 = XmlNamespace + ntugge.mfalvn(769477);
            Name29 = XmlNamespace + ntugge.mfalvn(769480);
            Name30 = XmlNamespace + ntugge.mfalvn(769532);
            Name31 = XmlNamespace + ntugge.mfalvn(769515);
            Name32 = XmlNamespace + ntugge.mfalvn(769305);
            Name33 = XmlNamespace + ntugge.mfalvn(769290);
            Name34 = XmlNamespace + ntugge.mfalvn(769328);
            Name35 = XmlNamespace + ntugge.mfalvn(769316);
            Name36 = XmlNamespace + ntugge.mfalvn(769360);
            Name37 = XmlNamespace + ntugge.mfalvn(769371);
            Name38 = XmlNamespace + ntugge.mfalvn(769345);
            Name39 = XmlNamespace + ntugge.mfalvn(769392);
            Name40 = XmlNamespace + ntugge.mfalvn(769405);
            Name41 = XmlNamespace + ntugge.mfalvn(769388);
            Name42 = XmlNamespace + ntugge.mfalvn(769687);
            Name43 = XmlNamespace + ntugge.mfalvn(769693);
            Name44 = XmlNamespace + ntugge.mfalvn(769678);
            Name45 = XmlNamespace + ntugge.mfalvn(769672);
            Name46 = XmlNamespace + ntugge.mfalvn(769714);
            Name47 = XmlNamespace + ntugge.mfalvn(769701);
            Name48 = XmlNamespace + ntugge.mfalvn(769707);
            Name49 = XmlNamespace + ntugge.mfalvn(769750);
            Name50 = XmlNamespace + ntugge.mfalvn(769732);
            Name51 = XmlNamespace + ntugge.mfalvn(769743);
            Name52 = XmlNamespace + ntugge.mfalvn(769779);
            Name53 = XmlNamespace + ntugge.mfalvn(769767);
            Name54 = XmlNamespace + ntugge.mfalvn(769763);
            Name55 = XmlNamespace + ntugge.mfalvn(769771);
            Name56 = XmlNamespace + ntugge.mfalvn(769590);
            Name57 = XmlNamespace + ntugge.mfalvn(769594);
            Name58 = XmlNamespace + ntugge.mfalvn(769569);
            Name59 = XmlNamespace + ntugge.mfalvn(769618);
            Name60 = XmlNamespace + ntugge.mfalvn(769605);
            Name61 = XmlNamespace + ntugge.mfalvn(769603);
            Name62 = XmlNamespace + ntugge.mfalvn(769609);
            Name63 = XmlNamespace + ntugge.mfalvn(769637);
            Name64 = XmlNamespace + ntugge.mfalvn(769633);
            Name65 = XmlNamespace + ntugge.mfalvn(769939);
            Name66 = XmlNamespace + ntugge.mfalvn(769949);
            Name67 = XmlNamespace + ntugge.mfalvn(769927);
            Name68 = XmlNamespace + ntugge.mfalvn(769931);
            Name69 = XmlNamespace + ntugge.mfalvn(769959);
            Name70 = XmlNamespace + ntugge.mfalvn(769963);
            Name71 = XmlNamespace + ntugge.mfalvn(770013);
            Name72 = XmlNamespace + ntugge.mfalvn(769994);
            Name73 = XmlNamespace + ntugge.mfalvn(770047);
            Name74 = XmlNamespace + ntugge.mfalvn(770026);
            Name75 = XmlNamespace + ntugge.mfalvn(769814);
            Name76 = XmlNamespace + ntugge.mfalvn(769877);
            Name77 = XmlNamespace + ntugge.mfalvn(769867);
            Name78 = XmlNamespace + ntugge.mfalvn(769900);
            Name79 = XmlNamespace + ntugge.mfalvn(766084);
            Name80 = XmlNamespace + ntugge.mfalvn(766167);
            Name81 = XmlNamespace + ntugge.mfalvn(766158);
            Name82 = XmlNamespace + ntugge.mfalvn(766192);
            Name83 = XmlNamespace + ntugge.mfalvn(766179);
            Name84 = XmlNamespace + ntugge.mfalvn(765968);
            // A new name needs both a field declaration and an assignment here. Static readonly
            // fields can only be set in a static constructor or initializer, and an unassigned one
            // stays null.
            Name85 = XmlNamespace + ntugge.mfalvn(765965);
        }

        /// <summary>
        /// Shared by all the names below. LINQ to XML compares names by namespace and local name,
        /// so a query with one of these names matches only nodes in this namespace, not unqualified
        /// nodes with the same local name.
        /// </summary>
        public static readonly XNamespace XmlNamespace;

        /// <summary>
        /// Like every NameN field, other code reads it when creating or finding elements and
        /// attributes. Because XName is immutable and atomized, all callers can share the same
        /// instance without copying it.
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

        /// <summary>
        /// The numbering imposes no order the constructor depends on, because each assignment uses
        /// only XmlNamespace and its own local name. Only the assignment of XmlNamespace has to
        /// come first.
        /// </summary>
        public static readonly XName Name85;
    }
}
