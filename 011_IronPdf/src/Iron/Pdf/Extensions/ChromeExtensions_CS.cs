/*
 * Builds five fixed sets of XML names at run time, each set being one XNamespace plus a list of
 * XName values qualified by it, so other code can find or create namespaced elements and
 * attributes through static fields instead of building names inline. Every value comes from an
 * integer passed to mienlp.jpibhj: the first call in each static constructor yields the namespace,
 * and each later call yields a local name that is joined onto it with XNamespace's + operator. The
 * five classes share no fields, and each is filled by its own static constructor, which the
 * runtime runs once, on first access to that class. Within a constructor the namespace must be
 * assigned before any name, since every name reads it.
 */
#nullable enable
#pragma warning disable IDE1006 // Naming Styles

using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Largest set, with one namespace and 126 qualified names. Reading any field, such as
    /// XmlNameSet1.Name40, triggers the static constructor, which fills all 127 fields at once;
    /// there is no per-field lazy work, so the first access pays for all 127 calls to
    /// mienlp.jpibhj.
    /// </summary>
    internal static class XmlNameSet1
    {
        /// <summary>
        /// Shared prefix of every Name field in this class, and assigned first in the static
        /// constructor. It is declared non-nullable under #nullable enable, which holds because the
        /// constructor assigns it before any outside code can read the class.
        /// </summary>
        public static readonly XNamespace Namespace;
        /// <summary>
        /// Each NameN is an XName whose namespace is Namespace above and whose local name comes
        /// from one mienlp.jpibhj call. Because the namespace is part of the name, a query such as
        /// Elements(Name1) matches only elements in that namespace; an element with the same local
        /// name in no namespace or another one is not found. System.Xml.Linq atomizes XName values,
        /// so equal names are the same instance and == compares them cheaply.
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
        public static readonly XName Name103;
        public static readonly XName Name104;
        public static readonly XName Name105;
        public static readonly XName Name106;
        public static readonly XName Name107;
        public static readonly XName Name108;
        public static readonly XName Name109;
        public static readonly XName Name110;
        public static readonly XName Name111;
        public static readonly XName Name112;
        public static readonly XName Name113;
        public static readonly XName Name114;
        public static readonly XName Name115;
        public static readonly XName Name116;
        public static readonly XName Name117;
        public static readonly XName Name118;
        public static readonly XName Name119;
        public static readonly XName Name120;
        public static readonly XName Name121;
        public static readonly XName Name122;
        public static readonly XName Name123;
        public static readonly XName Name124;
        public static readonly XName Name125;
        /// <summary>
        /// Last name of this set. A static readonly field can be written only in its declaration or
        /// the static constructor, so adding a name means declaring it here and assigning it below;
        /// a declared but unassigned field would stay null despite its non-nullable type.
        /// </summary>
        public static readonly XName Name126;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        static XmlNameSet1()
#pragma warning restore CA1810 // Initialize reference type static fields inline
        {
            // Must come first, because every following line reads Namespace. The result becomes an
            // XNamespace, directly or through the implicit conversion from string.
            Namespace= mienlp.jpibhj(777926);
            // Joining the namespace and a local name with + builds the qualified XName. The same
            // pattern repeats through Name126, and each assignment depends only on Namespace, so
            // their relative order does not matter.
            Name1= Namespace + mienlp.jpibhj(777981);
            Name2= Namespace + mienlp.jpibhj(777629);
            Name3= Namespace + mienlp.jpibhj(777643);
            Name4= Namespace + mienlp.jpibhj(777647);
            Name5= Namespace + mienlp.jpibhj(777649);
            Name6= Namespace + mienlp.jpibhj(777666);
            Name7= Namespace + mienlp.jpibhj(777668);
            Name8= Namespace + mienlp.jpibhj(777678);
            Name9= Namespace + mienlp.jpibhj(777699);
            Name10= Namespace + mienlp.jpibhj(777701);
            Name11= Namespace + mienlp.jpibhj(777483);
            Name12= Namespace + mienlp.jpibhj(777524);
            Name13= Namespace + mienlp.jpibhj(777538);
            Name14= Namespace + mienlp.jpibhj(777550);
            Name15= Namespace + mienlp.jpibhj(777554);
            Name16= Namespace + mienlp.jpibhj(777556);
            Name17= Namespace + mienlp.jpibhj(777560);
            Name18= Namespace + mienlp.jpibhj(777571);
            Name19= Namespace + mienlp.jpibhj(777577);
            Name20= Namespace + mienlp.jpibhj(777581);
            Name21= Namespace + mienlp.jpibhj(777589);
            Name22= Namespace + mienlp.jpibhj(776360);
            Name23= Namespace + mienlp.jpibhj(776370);
            Name24= Namespace + mienlp.jpibhj(776575);
            // The field number does not follow the argument value: Name25 passes 775814 and Name26
            // the smaller 775812. Any renumbering or reordering must keep each field paired with
            // its own argument.
            Name25= Namespace + mienlp.jpibhj(775814);
            Name26= Namespace + mienlp.jpibhj(775812);
            Name27= Namespace + mienlp.jpibhj(775971);
            Name28= Namespace + mienlp.jpibhj(775507);
            Name29= Namespace + mienlp.jpibhj(775515);
            Name30= Namespace + mienlp.jpibhj(775519);
            Name31= Namespace + mienlp.jpibhj(774954);
            Name32= Namespace + mienlp.jpibhj(774593);
            Name33= Namespace + mienlp.jpibhj(774597);
            Name34= Namespace + mienlp.jpibhj(774603);
            Name35= Namespace + mienlp.jpibhj(774610);
            Name36= Namespace + mienlp.jpibhj(774439);
            Name37= Namespace + mienlp.jpibhj(774479);
            Name38= Namespace + mienlp.jpibhj(774477);
            Name39= Namespace + mienlp.jpibhj(774487);
            Name40= Namespace + mienlp.jpibhj(774491);
            Name41= Namespace + mienlp.jpibhj(774492);
            Name42= Namespace + mienlp.jpibhj(774504);
            Name43= Namespace + mienlp.jpibhj(774513);
            Name44= Namespace + mienlp.jpibhj(781958);
            Name45= Namespace + mienlp.jpibhj(781977);
            Name46= Namespace + mienlp.jpibhj(782006);
            Name47= Namespace + mienlp.jpibhj(782015);
            Name48= Namespace + mienlp.jpibhj(782036);
            Name49= Namespace + mienlp.jpibhj(782044);
            Name50= Namespace + mienlp.jpibhj(782052);
            Name51= Namespace + mienlp.jpibhj(782063);
            Name52= Namespace + mienlp.jpibhj(782071);
            Name53= Namespace + mienlp.jpibhj(782074);
            Name54= Namespace + mienlp.jpibhj(782078);
            Name55= Namespace + mienlp.jpibhj(781825);
            Name56= Namespace + mienlp.jpibhj(781832);
            Name57= Namespace + mienlp.jpibhj(781841);
            Name58= Namespace + mienlp.jpibhj(781848);
            Name59= Namespace + mienlp.jpibhj(781857);
            Name60= Namespace + mienlp.jpibhj(781861);
            Name61= Namespace + mienlp.jpibhj(781869);
            Name62= Namespace + mienlp.jpibhj(781875);
            Name63= Namespace + mienlp.jpibhj(781880);
            Name64= Namespace + mienlp.jpibhj(781891);
            Name65= Namespace + mienlp.jpibhj(781899);
            Name66= Namespace + mienlp.jpibhj(781902);
            Name67= Namespace + mienlp.jpibhj(781907);
            Name68= Namespace + mienlp.jpibhj(781908);
            Name69= Namespace + mienlp.jpibhj(781912);
            Name70= Namespace + mienlp.jpibhj(781935);
            Name71= Namespace + mienlp.jpibhj(781938);
            Name72= Namespace + mienlp.jpibhj(781943);
            Name73= Namespace + mienlp.jpibhj(781951);
            Name74= Namespace + mienlp.jpibhj(782214);
            Name75= Namespace + mienlp.jpibhj(782233);
            Name76= Namespace + mienlp.jpibhj(782283);
            Name77= Namespace + mienlp.jpibhj(782112);
            Name78= Namespace + mienlp.jpibhj(782194);
            Name79= Namespace + mienlp.jpibhj(782196);
            Name80= Namespace + mienlp.jpibhj(781446);
            Name81= Namespace + mienlp.jpibhj(781458);
            Name82= Namespace + mienlp.jpibhj(781460);
            Name83= Namespace + mienlp.jpibhj(781470);
            Name84= Namespace + mienlp.jpibhj(781478);
            Name85= Namespace + mienlp.jpibhj(781486);
            Name86= Namespace + mienlp.jpibhj(781490);
            Name87= Namespace + mienlp.jpibhj(781493);
            Name88= Namespace + mienlp.jpibhj(781503);
            Name89= Namespace + mienlp.jpibhj(781501);
            Name90= Namespace + mienlp.jpibhj(781505);
            Name91= Namespace + mienlp.jpibhj(781515);
            Name92= Namespace + mienlp.jpibhj(781526);
            Name93= Namespace + mienlp.jpibhj(781529);
            Name94= Namespace + mienlp.jpibhj(781533);
            Name95= Namespace + mienlp.jpibhj(781549);
            Name96= Namespace + mienlp.jpibhj(781556);
            Name97= Namespace + mienlp.jpibhj(781314);
            Name98= Namespace + mienlp.jpibhj(781319);
            Name99= Namespace + mienlp.jpibhj(781324);
            Name100= Namespace + mienlp.jpibhj(781349);
            Name101= Namespace + mienlp.jpibhj(781378);
            Name102= Namespace + mienlp.jpibhj(781385);
            Name103= Namespace + mienlp.jpibhj(781392);
            Name104= Namespace + mienlp.jpibhj(781401);
            Name105= Namespace + mienlp.jpibhj(781413);
            Name106= Namespace + mienlp.jpibhj(781427);
            Name107= Namespace + mienlp.jpibhj(781428);
            Name108= Namespace + mienlp.jpibhj(781697);
            Name109= Namespace + mienlp.jpibhj(781732);
            Name110= Namespace + mienlp.jpibhj(781740);
            Name111= Namespace + mienlp.jpibhj(781755);
            Name112= Namespace + mienlp.jpibhj(781763);
            Name113= Namespace + mienlp.jpibhj(781767);
            Name114= Namespace + mienlp.jpibhj(781771);
            Name115= Namespace + mienlp.jpibhj(781779);
            Name116= Namespace + mienlp.jpibhj(781781);
            Name117= Namespace + mienlp.jpibhj(781798);
            Name118= Namespace + mienlp.jpibhj(781800);
            Name119= Namespace + mienlp.jpibhj(781813);
            Name120= Namespace + mienlp.jpibhj(781571);
            Name121= Namespace + mienlp.jpibhj(781575);
            Name122= Namespace + mienlp.jpibhj(781582);
            Name123= Namespace + mienlp.jpibhj(781589);
            Name124= Namespace + mienlp.jpibhj(781603);
            Name125= Namespace + mienlp.jpibhj(781611);
            // Final assignment of this set; once the constructor returns, all 127 fields stay
            // fixed for the life of the process because they are static readonly.
            Name126= Namespace + mienlp.jpibhj(781616);
        }
    }

    /// <summary>
    /// Same pattern as XmlNameSet1, with its own namespace and five names. It has a separate static
    /// constructor, so using these names does not by itself trigger XmlNameSet1's initialization.
    /// </summary>
    internal static class XmlNameSet2
    {
        /// <summary>
        /// Filled from its own call rather than reusing XmlNameSet1.Namespace. Name1 to Name5 here
        /// are qualified by this value, and they equal a name from another set only if both
        /// namespace and local name match.
        /// </summary>
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// The same ordering rule applies: the namespace line must run before the five name lines.
        /// It runs at first access to XmlNameSet2.
        /// </summary>
        static XmlNameSet2()
#pragma warning restore CA1810 // Initialize reference type static fields inline
        {
            Namespace= mienlp.jpibhj(781624);
            Name1= Namespace + mienlp.jpibhj(781684);
            Name2= Namespace + mienlp.jpibhj(780933);
            Name3= Namespace + mienlp.jpibhj(780940);
            Name4= Namespace + mienlp.jpibhj(780949);
            Name5= Namespace + mienlp.jpibhj(780963);
        }
    }

    /// <summary>
    /// Four names under one namespace, built the same way; its constructor runs independently of
    /// the other classes' constructors.
    /// </summary>
    internal static class XmlNameSet3
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        static XmlNameSet3()
#pragma warning restore CA1810 // Initialize reference type static fields inline
        {
            // Assigned before Name1 to Name4 read it. Moved below them, it would still be null
            // when each local name is joined onto it.
            Namespace= mienlp.jpibhj(780982);
            Name1= Namespace + mienlp.jpibhj(781047);
            Name2= Namespace + mienlp.jpibhj(781054);
            Name3= Namespace + mienlp.jpibhj(780816);
            Name4= Namespace + mienlp.jpibhj(780834);
        }
    }

    /// <summary>
    /// Three names under one namespace, with the same shape and initialization rules as the classes
    /// above.
    /// </summary>
    internal static class XmlNameSet4
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        static XmlNameSet4()
#pragma warning restore CA1810 // Initialize reference type static fields inline
        {
            Namespace= mienlp.jpibhj(780836);
            Name1= Namespace + mienlp.jpibhj(780897);
            Name2= Namespace + mienlp.jpibhj(780906);
            Name3= Namespace + mienlp.jpibhj(780911);
        }
    }

    /// <summary>
    /// Smallest set: one namespace and two names, each built as Namespace plus the local name
    /// returned for its argument.
    /// </summary>
    internal static class XmlNameSet5
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// Runs once, on first access to XmlNameSet5. If it throws, XmlNameSet5 stays unusable for
        /// the rest of the process.
        /// </summary>
        static XmlNameSet5()
#pragma warning restore CA1810 // Initialize reference type static fields inline
        {
            Namespace= mienlp.jpibhj(780922);
            Name1= Namespace + mienlp.jpibhj(781208);
            // Last assignment in the file. Code that needs a further name in this namespace has to
            // declare a field above and assign it in this constructor, after the namespace line.
            Name2= Namespace + mienlp.jpibhj(781213);
        }
    }
}
