/*
 * Provides a fixed set of LINQ to XML names that share one namespace, built once when the class is
 * first used. The namespace comes from mienlp.jpibhj with one numeric argument, and each name
 * joins that namespace to a local name obtained the same way, so every name here belongs to the
 * same namespace. XName values are atomized, so equal names are the same object, and callers can
 * compare these fields with == against names read from a parsed document.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The class is static and internal, so it cannot be instantiated and its fields are visible
    /// only inside this assembly.
    /// </summary>
    internal static class XmlNames1
    {
        /// <summary>
        /// Static initializers run in declaration order, so this field must stay above every name;
        /// if it were placed lower, the names would be built from a Namespace that is still null.
        /// </summary>
        public static readonly XNamespace Namespace = mienlp.jpibhj(731128);
        /// <summary>
        /// The + operator on XNamespace returns the XName for that namespace and local name, so
        /// Name1 and any other name built from an equal pair are the same instance.
        /// </summary>
        public static readonly XName Name1 = Namespace + mienlp.jpibhj(730938);
        public static readonly XName Name2 = Namespace + mienlp.jpibhj(730955);
        public static readonly XName Name3 = Namespace + mienlp.jpibhj(730998);
        public static readonly XName Name4 = Namespace + mienlp.jpibhj(730256);
        public static readonly XName Name5 = Namespace + mienlp.jpibhj(730270);
        public static readonly XName Name6 = Namespace + mienlp.jpibhj(730273);
        public static readonly XName Name7 = Namespace + mienlp.jpibhj(730294);
        public static readonly XName Name8 = Namespace + mienlp.jpibhj(730328);
        public static readonly XName Name9 = Namespace + mienlp.jpibhj(730113);
        public static readonly XName Name10 = Namespace + mienlp.jpibhj(730145);
        public static readonly XName Name11 = Namespace + mienlp.jpibhj(730155);
        public static readonly XName Name12 = Namespace + mienlp.jpibhj(730176);
        public static readonly XName Name13 = Namespace + mienlp.jpibhj(730187);
        public static readonly XName Name14 = Namespace + mienlp.jpibhj(730223);
        public static readonly XName Name15 = Namespace + mienlp.jpibhj(730230);
        public static readonly XName Name16 = Namespace + mienlp.jpibhj(730232);
        public static readonly XName Name17 = Namespace + mienlp.jpibhj(730524);
        public static readonly XName Name18 = Namespace + mienlp.jpibhj(730539);
        public static readonly XName Name19 = Namespace + mienlp.jpibhj(730547);
        public static readonly XName Name20 = Namespace + mienlp.jpibhj(730566);
        public static readonly XName Name21 = Namespace + mienlp.jpibhj(730592);
        public static readonly XName Name22 = Namespace + mienlp.jpibhj(730377);
        public static readonly XName Name23 = Namespace + mienlp.jpibhj(730387);
        public static readonly XName Name24 = Namespace + mienlp.jpibhj(730389);
        public static readonly XName Name25 = Namespace + mienlp.jpibhj(730427);
        public static readonly XName Name26 = Namespace + mienlp.jpibhj(730459);
        public static readonly XName Name27 = Namespace + mienlp.jpibhj(730463);
        public static readonly XName Name28 = Namespace + mienlp.jpibhj(730468);
        public static readonly XName Name29 = Namespace + mienlp.jpibhj(730476);
        public static readonly XName Name30 = Namespace + mienlp.jpibhj(729734);
        public static readonly XName Name31 = Namespace + mienlp.jpibhj(729746);
        public static readonly XName Name32 = Namespace + mienlp.jpibhj(729752);
        public static readonly XName Name33 = Namespace + mienlp.jpibhj(729763);
        public static readonly XName Name34 = Namespace + mienlp.jpibhj(729796);
        public static readonly XName Name35 = Namespace + mienlp.jpibhj(729804);
        public static readonly XName Name36 = Namespace + mienlp.jpibhj(729819);
        public static readonly XName Name37 = Namespace + mienlp.jpibhj(729853);
        public static readonly XName Name38 = Namespace + mienlp.jpibhj(729608);
        public static readonly XName Name39 = Namespace + mienlp.jpibhj(729641);
        public static readonly XName Name40 = Namespace + mienlp.jpibhj(729651);
        public static readonly XName Name41 = Namespace + mienlp.jpibhj(729656);
        public static readonly XName Name42 = Namespace + mienlp.jpibhj(729680);
        public static readonly XName Name43 = Namespace + mienlp.jpibhj(729719);
        public static readonly XName Name44 = Namespace + mienlp.jpibhj(729995);
        public static readonly XName Name45 = Namespace + mienlp.jpibhj(730006);
        public static readonly XName Name46 = Namespace + mienlp.jpibhj(730031);
        public static readonly XName Name47 = Namespace + mienlp.jpibhj(730032);
        public static readonly XName Name48 = Namespace + mienlp.jpibhj(730043);
        public static readonly XName Name49 = Namespace + mienlp.jpibhj(730044);
        public static readonly XName Name50 = Namespace + mienlp.jpibhj(730068);
        /// <summary>
        /// The fields are readonly and XName is immutable, so these values cannot change after type
        /// initialization; a new name needs only another line of this form below Namespace.
        /// </summary>
        public static readonly XName Name51 = Namespace + mienlp.jpibhj(730081);
    }
}
