/*
 * Builds a registry of wwbklz definitions in the constructor and stores each in this Hashtable
 * under that definition's ieewob. Every definition takes a name and a key. It can then gain
 * value-key pairs through uocjqg, whose keys wwbklz lower-cases, and further entries through an
 * inherited two-argument uocjqf. The static predicates test a name against fixed strings through
 * wwbjvu.avbe, and aqrnce combines five of them.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class wwbkma : Hashtable
    {
        public wwbkma()
        {
            // Definitions are stored with the indexer rather than Add. A later definition whose
            // ieewob equals an earlier one therefore replaces it instead of throwing.
            wwbklz definition = new wwbklz(wwbpcs.dulxbi(288094), wwbpcs.dulxbi(288084));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288367));
            this[definition.ieewob] = definition;
            // uocjqg takes the value first and the key second; several calls below pass the same
            // string for both.
            definition = new wwbklz(wwbpcs.dulxbi(288157), wwbpcs.dulxbi(288237));
            definition.uocjqg(wwbpcs.dulxbi(288237), wwbpcs.dulxbi(288362));
            definition.uocjqg(wwbpcs.dulxbi(288162), wwbpcs.dulxbi(288478));
            definition.uocjqg(wwbpcs.dulxbi(288467), wwbpcs.dulxbi(288467));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288425), wwbpcs.dulxbi(288422));
            definition.uocjqg(wwbpcs.dulxbi(288416), wwbpcs.dulxbi(288416));
            definition.uocjqg(wwbpcs.dulxbi(288353), wwbpcs.dulxbi(288379));
            this[definition.ieewob] = definition;
            // This and the next definition share the name and the same added pair, and differ only
            // in their key.
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbpcs.dulxbi(288374));
            definition.uocjqg(wwbpcs.dulxbi(288008), wwbpcs.dulxbi(288008));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbpcs.dulxbi(288271));
            definition.uocjqg(wwbpcs.dulxbi(288008), wwbpcs.dulxbi(288008));
            this[definition.ieewob] = definition;
            // These six definitions take their key from wwbkmb.labenr at positions given by
            // wwbpct.dulxbi, so labenr must hold an element at each of those positions or
            // construction fails.
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbkmb.labenr[wwbpct.dulxbi(0)]);
            // This two-argument uocjqf is inherited rather than declared in wwbklz, so its effect
            // on the definition is set in the base class.
            definition.uocjqf(wwbpcs.dulxbi(288162), wwbpcs.dulxbi(288298));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbkmb.labenr[wwbpct.dulxbi(1)]);
            definition.uocjqf(wwbpcs.dulxbi(288162), wwbpcs.dulxbi(288438));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbkmb.labenr[wwbpct.dulxbi(2)]);
            definition.uocjqf(wwbpcs.dulxbi(288162), wwbpcs.dulxbi(288185));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbkmb.labenr[wwbpct.dulxbi(3)]);
            definition.uocjqf(wwbpcs.dulxbi(288162), wwbpcs.dulxbi(288140));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbkmb.labenr[wwbpct.dulxbi(13)]);
            definition.uocjqf(wwbpcs.dulxbi(288162), wwbpcs.dulxbi(288333));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288186), wwbkmb.labenr[wwbpct.dulxbi(26)]);
            definition.uocjqf(wwbpcs.dulxbi(288162), wwbpcs.dulxbi(288368));
            this[definition.ieewob] = definition;
            // This and the next definition share a name and make the same second uocjqf call. They
            // differ in key and in the value of the first call.
            definition = new wwbklz(wwbpcs.dulxbi(288334), wwbpcs.dulxbi(288580));
            definition.uocjqf(wwbpcs.dulxbi(288326), wwbpcs.dulxbi(288213));
            definition.uocjqf(wwbpcs.dulxbi(288343), wwbpcs.dulxbi(288298));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288334), wwbpcs.dulxbi(288325));
            definition.uocjqf(wwbpcs.dulxbi(288326), wwbpcs.dulxbi(288345));
            definition.uocjqf(wwbpcs.dulxbi(288343), wwbpcs.dulxbi(288298));
            this[definition.ieewob] = definition;
            // A definition with no added entries keeps only what its constructor sets.
            definition = new wwbklz(wwbpcs.dulxbi(288295), wwbpcs.dulxbi(288318));
            this[definition.ieewob] = definition;
            // The definitions under this name differ by key; several repeat the same uocjqf call,
            // as the first two of them do.
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288304));
            definition.uocjqf(wwbpcs.dulxbi(288224), wwbpcs.dulxbi(288250));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288306));
            definition.uocjqf(wwbpcs.dulxbi(288224), wwbpcs.dulxbi(288250));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288315));
            definition.uocjqf(wwbpcs.dulxbi(288224), wwbpcs.dulxbi(288309));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288496));
            definition.uocjqf(wwbpcs.dulxbi(288224), wwbpcs.dulxbi(288309));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288457));
            definition.uocjqf(wwbpcs.dulxbi(288224), wwbpcs.dulxbi(288459));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288447));
            definition.uocjqf(wwbpcs.dulxbi(288237), wwbpcs.dulxbi(288232));
            this[definition.ieewob] = definition;
            // Combines the call made by the previous definition with the one made by the first two
            // definitions under this name.
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288442));
            definition.uocjqf(wwbpcs.dulxbi(288237), wwbpcs.dulxbi(288232));
            definition.uocjqf(wwbpcs.dulxbi(288224), wwbpcs.dulxbi(288250));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288243), wwbpcs.dulxbi(288200));
            definition.uocjqf(wwbpcs.dulxbi(288224), wwbpcs.dulxbi(288202));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288157), wwbpcs.dulxbi(288155));
            // The first uocjqf argument here is the shared wwbjxa.jjrndi value instead of a fixed
            // string.
            definition.uocjqf(wwbjxa.jjrndi, wwbpcs.dulxbi(288151));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288157), wwbpcs.dulxbi(288147));
            definition.uocjqf(wwbjxa.jjrndi, wwbpcs.dulxbi(288609));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288636), wwbpcs.dulxbi(288589));
            this[definition.ieewob] = definition;
            // Name and key are the same string, and most of the eight uocjqg pairs that follow map
            // a key to itself.
            definition = new wwbklz(wwbpcs.dulxbi(288590), wwbpcs.dulxbi(288590));
            definition.uocjqg(wwbpcs.dulxbi(288267), wwbpcs.dulxbi(288267));
            definition.uocjqg(wwbpcs.dulxbi(288257), wwbpcs.dulxbi(288273));
            definition.uocjqg(wwbpcs.dulxbi(288137), wwbpcs.dulxbi(288137));
            definition.uocjqg(wwbpcs.dulxbi(288489), wwbpcs.dulxbi(288481));
            definition.uocjqg(wwbpcs.dulxbi(288508), wwbpcs.dulxbi(288508));
            definition.uocjqg(wwbpcs.dulxbi(288435), wwbpcs.dulxbi(288435));
            definition.uocjqg(wwbpcs.dulxbi(288391), wwbpcs.dulxbi(288411));
            definition.uocjqg(wwbpcs.dulxbi(288008), wwbpcs.dulxbi(288008));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288400), wwbpcs.dulxbi(288620));
            this[definition.ieewob] = definition;
            // This and the next definition share a name and the same eight uocjqg pairs, whose
            // first three also open the previous list. They differ in key and in the value of the
            // closing uocjqf call.
            definition = new wwbklz(wwbpcs.dulxbi(288617), wwbpcs.dulxbi(288612));
            definition.uocjqg(wwbpcs.dulxbi(288267), wwbpcs.dulxbi(288267));
            definition.uocjqg(wwbpcs.dulxbi(288257), wwbpcs.dulxbi(288273));
            definition.uocjqg(wwbpcs.dulxbi(288137), wwbpcs.dulxbi(288137));
            definition.uocjqg(wwbpcs.dulxbi(288083), wwbpcs.dulxbi(288083));
            definition.uocjqg(wwbpcs.dulxbi(288043), wwbpcs.dulxbi(288043));
            definition.uocjqg(wwbpcs.dulxbi(288035), wwbpcs.dulxbi(288035));
            definition.uocjqg(wwbpcs.dulxbi(288056), wwbpcs.dulxbi(288008));
            definition.uocjqg(wwbpcs.dulxbi(288006), wwbpcs.dulxbi(288020));
            definition.uocjqf(wwbpcs.dulxbi(288220), wwbpcs.dulxbi(288345));
            this[definition.ieewob] = definition;
            definition = new wwbklz(wwbpcs.dulxbi(288617), wwbpcs.dulxbi(288564));
            definition.uocjqg(wwbpcs.dulxbi(288267), wwbpcs.dulxbi(288267));
            definition.uocjqg(wwbpcs.dulxbi(288257), wwbpcs.dulxbi(288273));
            definition.uocjqg(wwbpcs.dulxbi(288137), wwbpcs.dulxbi(288137));
            definition.uocjqg(wwbpcs.dulxbi(288083), wwbpcs.dulxbi(288083));
            definition.uocjqg(wwbpcs.dulxbi(288043), wwbpcs.dulxbi(288043));
            definition.uocjqg(wwbpcs.dulxbi(288035), wwbpcs.dulxbi(288035));
            definition.uocjqg(wwbpcs.dulxbi(288056), wwbpcs.dulxbi(288008));
            definition.uocjqg(wwbpcs.dulxbi(288006), wwbpcs.dulxbi(288020));
            definition.uocjqf(wwbpcs.dulxbi(288220), wwbpcs.dulxbi(288213));
            this[definition.ieewob] = definition;
            // The key that maps to itself in the lists above is given a different value in this
            // definition.
            definition = new wwbklz(wwbpcs.dulxbi(288208), wwbpcs.dulxbi(288174));
            definition.uocjqg(wwbpcs.dulxbi(288170), wwbpcs.dulxbi(288166));
            definition.uocjqg(wwbpcs.dulxbi(288577), wwbpcs.dulxbi(288577));
            definition.uocjqg(wwbpcs.dulxbi(288605), wwbpcs.dulxbi(288267));
            definition.uocjqg(wwbpcs.dulxbi(288598), wwbpcs.dulxbi(288554));
            this[definition.ieewob] = definition;
            // The last definition has no added entries.
            definition = new wwbklz(wwbpcs.dulxbi(288547), wwbpcs.dulxbi(288571));
            this[definition.ieewob] = definition;
        }

        /// <summary>
        /// Each of these predicates reports whether wwbjvu.avbe matches name against one fixed
        /// string; how that match treats case or null is decided in wwbjvu.
        /// </summary>
        public static bool aqrnbz(string name)
        {
            return wwbjvu.avbe(wwbpcs.dulxbi(288561), name);
        }

        public static bool aqrnca(string name)
        {
            return wwbjvu.avbe(wwbpcs.dulxbi(288524), name);
        }

        public static bool aqrncb(string name)
        {
            return wwbjvu.avbe(wwbpcs.dulxbi(288523), name);
        }

        public static bool aqrncc(string name)
        {
            return wwbjvu.avbe(wwbpcs.dulxbi(288518), name);
        }

        public static bool aqrncd(string name)
        {
            return wwbjvu.avbe(wwbpcs.dulxbi(288541), name);
        }

        /// <summary>
        /// Checks aqrncb, aqrnca, aqrncd and aqrncc in that order and stops at the first match. If
        /// any matches, it returns whether wwbpct.dulxbi(1) is nonzero; otherwise it returns the
        /// result of aqrnbz.
        /// </summary>
        public static bool aqrnce(string name)
        {
            if (aqrncb(name) || aqrnca(name) || aqrncd(name) || aqrncc(name))
            {
                return wwbpct.dulxbi(1) != 0;
            }
            return aqrnbz(name);
        }

        /// <summary>
        /// aqrncf stands apart and is not one of the checks combined in aqrnce.
        /// </summary>
        public static bool aqrncf(string name)
        {
            return wwbjvu.avbe(wwbpcs.dulxbi(288536), name);
        }
    }
}
