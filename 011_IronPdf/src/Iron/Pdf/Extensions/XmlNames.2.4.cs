/*
 * Builds one XML namespace and eighty-five element or attribute names in it, each from the string
 * that pbwwgt.bsxpjy returns for a fixed number. All of them are static readonly, so they are
 * computed once, on the class's first use, and other code can then match or build XML by comparing
 * these XName values instead of writing string literals. Every Name field depends on Namespace, so
 * Namespace must be set before any of them.
 */
using System.Xml.Linq;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Internal, so these names can only be used inside this assembly; with no methods, all of the
    /// work happens in the static field initializers.
    /// </summary>
    internal static class XmlNames
    {
        /// <summary>
        /// Static fields are initialized in the order they are written, so this line must stay
        /// above every Name field; moved below them, Namespace would still be null while the names
        /// are built. The returned string is turned into an XNamespace through its implicit
        /// conversion, which hands back one shared instance for equal strings.
        /// </summary>
        public static readonly XNamespace Namespace = pbwwgt.bsxpjy(740126);

        /// <summary>
        /// XNamespace + string calls Namespace.GetName, which checks that the local name is a valid
        /// non-colonized XML name and returns an atomized XName. Equal namespace and local name
        /// always give the same instance, so == between these fields and names read from parsed XML
        /// works as a cheap reference comparison.
        /// </summary>
        public static readonly XName Name1 = Namespace + pbwwgt.bsxpjy(740161);

        public static readonly XName Name2 = Namespace + pbwwgt.bsxpjy(740189);

        public static readonly XName Name3 = Namespace + pbwwgt.bsxpjy(740206);

        public static readonly XName Name4 = Namespace + pbwwgt.bsxpjy(740198);

        public static readonly XName Name5 = Namespace + pbwwgt.bsxpjy(740212);

        public static readonly XName Name6 = Namespace + pbwwgt.bsxpjy(740228);

        public static readonly XName Name7 = Namespace + pbwwgt.bsxpjy(740245);

        public static readonly XName Name8 = Namespace + pbwwgt.bsxpjy(740260);

        public static readonly XName Name9 = Namespace + pbwwgt.bsxpjy(740287);

        public static readonly XName Name10 = Namespace + pbwwgt.bsxpjy(740278);

        public static readonly XName Name11 = Namespace + pbwwgt.bsxpjy(740312);

        public static readonly XName Name12 = Namespace + pbwwgt.bsxpjy(740307);

        public static readonly XName Name13 = Namespace + pbwwgt.bsxpjy(740328);

        /// <summary>
        /// Each argument is passed to pbwwgt.bsxpjy as it stands. The fields share nothing but
        /// Namespace, so reordering them or changing one number alters only that field's name, as
        /// long as Namespace stays first.
        /// </summary>
        public static readonly XName Name14 = Namespace + pbwwgt.bsxpjy(739353);

        public static readonly XName Name15 = Namespace + pbwwgt.bsxpjy(739450);

        public static readonly XName Name16 = Namespace + pbwwgt.bsxpjy(739455);

        public static readonly XName Name17 = Namespace + pbwwgt.bsxpjy(739534);

        public static readonly XName Name18 = Namespace + pbwwgt.bsxpjy(739525);

        public static readonly XName Name19 = Namespace + pbwwgt.bsxpjy(739543);

        public static readonly XName Name20 = Namespace + pbwwgt.bsxpjy(739564);

        public static readonly XName Name21 = Namespace + pbwwgt.bsxpjy(739559);

        public static readonly XName Name22 = Namespace + pbwwgt.bsxpjy(739583);

        public static readonly XName Name23 = Namespace + pbwwgt.bsxpjy(739593);

        public static readonly XName Name24 = Namespace + pbwwgt.bsxpjy(739589);

        public static readonly XName Name25 = Namespace + pbwwgt.bsxpjy(739607);

        /// <summary>
        /// The numbers do not run in order, so a field's place in the list tells nothing about its
        /// argument; look at each field's own number when you edit it.
        /// </summary>
        public static readonly XName Name26 = Namespace + pbwwgt.bsxpjy(739619);

        public static readonly XName Name27 = Namespace + pbwwgt.bsxpjy(739632);

        public static readonly XName Name28 = Namespace + pbwwgt.bsxpjy(739662);

        public static readonly XName Name29 = Namespace + pbwwgt.bsxpjy(739675);

        public static readonly XName Name30 = Namespace + pbwwgt.bsxpjy(739671);

        public static readonly XName Name31 = Namespace + pbwwgt.bsxpjy(739695);

        public static readonly XName Name32 = Namespace + pbwwgt.bsxpjy(739709);

        public static readonly XName Name33 = Namespace + pbwwgt.bsxpjy(739703);

        public static readonly XName Name34 = Namespace + pbwwgt.bsxpjy(739725);

        public static readonly XName Name35 = Namespace + pbwwgt.bsxpjy(739737);

        public static readonly XName Name36 = Namespace + pbwwgt.bsxpjy(739755);

        public static readonly XName Name37 = Namespace + pbwwgt.bsxpjy(739747);

        public static readonly XName Name38 = Namespace + pbwwgt.bsxpjy(739764);

        public static readonly XName Name39 = Namespace + pbwwgt.bsxpjy(739779);

        public static readonly XName Name40 = Namespace + pbwwgt.bsxpjy(739782);

        public static readonly XName Name41 = Namespace + pbwwgt.bsxpjy(739810);

        public static readonly XName Name42 = Namespace + pbwwgt.bsxpjy(739834);

        /// <summary>
        /// A new name follows the same pattern, Namespace + pbwwgt.bsxpjy(number), declared
        /// anywhere below Namespace.
        /// </summary>
        public static readonly XName Name43 = Namespace + pbwwgt.bsxpjy(767489);

        public static readonly XName Name44 = Namespace + pbwwgt.bsxpjy(767519);

        public static readonly XName Name45 = Namespace + pbwwgt.bsxpjy(767505);

        public static readonly XName Name46 = Namespace + pbwwgt.bsxpjy(767535);

        public static readonly XName Name47 = Namespace + pbwwgt.bsxpjy(767523);

        public static readonly XName Name48 = Namespace + pbwwgt.bsxpjy(767549);

        public static readonly XName Name49 = Namespace + pbwwgt.bsxpjy(767542);

        public static readonly XName Name50 = Namespace + pbwwgt.bsxpjy(767567);

        public static readonly XName Name51 = Namespace + pbwwgt.bsxpjy(767552);

        public static readonly XName Name52 = Namespace + pbwwgt.bsxpjy(767580);

        public static readonly XName Name53 = Namespace + pbwwgt.bsxpjy(767575);

        public static readonly XName Name54 = Namespace + pbwwgt.bsxpjy(767597);

        public static readonly XName Name55 = Namespace + pbwwgt.bsxpjy(767589);

        public static readonly XName Name56 = Namespace + pbwwgt.bsxpjy(767603);

        public static readonly XName Name57 = Namespace + pbwwgt.bsxpjy(767629);

        public static readonly XName Name58 = Namespace + pbwwgt.bsxpjy(767642);

        public static readonly XName Name59 = Namespace + pbwwgt.bsxpjy(767652);

        public static readonly XName Name60 = Namespace + pbwwgt.bsxpjy(767678);

        public static readonly XName Name61 = Namespace + pbwwgt.bsxpjy(767676);

        /// <summary>
        /// If two arguments returned the same string, the two fields would hold the same atomized
        /// XName and compare equal, so code that tells elements apart by these fields could no
        /// longer separate them.
        /// </summary>
        public static readonly XName Name62 = Namespace + pbwwgt.bsxpjy(767690);

        public static readonly XName Name63 = Namespace + pbwwgt.bsxpjy(767687);

        public static readonly XName Name64 = Namespace + pbwwgt.bsxpjy(767707);

        public static readonly XName Name65 = Namespace + pbwwgt.bsxpjy(767701);

        public static readonly XName Name66 = Namespace + pbwwgt.bsxpjy(767727);

        public static readonly XName Name67 = Namespace + pbwwgt.bsxpjy(767713);

        public static readonly XName Name68 = Namespace + pbwwgt.bsxpjy(767739);

        public static readonly XName Name69 = Namespace + pbwwgt.bsxpjy(767733);

        public static readonly XName Name70 = Namespace + pbwwgt.bsxpjy(767745);

        public static readonly XName Name71 = Namespace + pbwwgt.bsxpjy(767761);

        public static readonly XName Name72 = Namespace + pbwwgt.bsxpjy(767782);

        public static readonly XName Name73 = Namespace + pbwwgt.bsxpjy(767803);

        public static readonly XName Name74 = Namespace + pbwwgt.bsxpjy(767792);

        public static readonly XName Name75 = Namespace + pbwwgt.bsxpjy(767796);

        public static readonly XName Name76 = Namespace + pbwwgt.bsxpjy(767838);

        public static readonly XName Name77 = Namespace + pbwwgt.bsxpjy(767855);

        public static readonly XName Name78 = Namespace + pbwwgt.bsxpjy(767861);

        public static readonly XName Name79 = Namespace + pbwwgt.bsxpjy(767873);

        public static readonly XName Name80 = Namespace + pbwwgt.bsxpjy(767889);

        public static readonly XName Name81 = Namespace + pbwwgt.bsxpjy(767910);

        public static readonly XName Name82 = Namespace + pbwwgt.bsxpjy(767928);

        public static readonly XName Name83 = Namespace + pbwwgt.bsxpjy(767932);

        public static readonly XName Name84 = Namespace + pbwwgt.bsxpjy(767946);

        /// <summary>
        /// An exception in any initializer here, such as from an empty or invalid local name, makes
        /// the whole type fail with a TypeInitializationException. Every later use of XmlNames then
        /// fails as well, not only the use of this field.
        /// </summary>
        public static readonly XName Name85 = Namespace + pbwwgt.bsxpjy(767937);
    }
}
