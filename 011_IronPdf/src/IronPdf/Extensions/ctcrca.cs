/*
 * Builds a fixed lookup table, a Hashtable of ctcrbz entries, and exposes static string tests. The
 * constructor fills the table in one pass: it builds each entry from two values returned by
 * ctcrsw.rxbajm, attaches zero or more extra pairs through xceceo or xcecen, and stores it under
 * its own bpjqlr value. The static methods do not read the table. Each one hands a value fetched
 * from ctcrsw.rxbajm, together with the caller's string, to ctcqlu.yan, and qmfjik combines five
 * of those tests.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Derives from the non-generic Hashtable, so keys and values are typed as object and callers
    /// must cast what they read back to ctcrbz. The class is sealed and internal, so only this
    /// assembly can create or extend it.
    /// </summary>
    internal sealed class ctcrca : Hashtable
    {
        /// <summary>
        /// All entries are added here and no other shown member adds any. The table is complete
        /// once construction returns. Every step uses the single local `entry`: reassigning it for
        /// the next item leaves the entries already stored untouched.
        /// </summary>
        public ctcrca()
        {
            // Every argument to the ctcrbz constructor comes from ctcrsw.rxbajm with an empty
            // string and a number. Which values result depends entirely on that method.
            ctcrbz entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 58545), ctcrsw.rxbajm(string.Empty, 57563));
            // The key is read from bpjqlr at the moment of storing. The indexer setter replaces
            // any existing value under an equal key instead of throwing as Add would, so an entry
            // that yields the same key as an earlier one silently takes its place.
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 63179));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 59306), ctcrsw.rxbajm(string.Empty, 60338));
            // Pair calls always come before the store. The stored value is whatever `entry` holds
            // at assignment, so this order keeps the added pairs in the table whether ctcrbz is a
            // reference or a value type. Moving them after the store could drop them.
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 60338), ctcrsw.rxbajm(string.Empty, 60164));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 57962), ctcrsw.rxbajm(string.Empty, 61689));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 57797), ctcrsw.rxbajm(string.Empty, 57797));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60343), ctcrsw.rxbajm(string.Empty, 60977));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 58324), ctcrsw.rxbajm(string.Empty, 58324));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 61682), ctcrsw.rxbajm(string.Empty, 58547));
            base[entry.bpjqlr] = entry;
            // This entry and the next one are built from the same first value but different second
            // values. Whether they end up under separate keys depends on how bpjqlr is derived.
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrsw.rxbajm(string.Empty, 62286));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 62815), ctcrsw.rxbajm(string.Empty, 62815));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrsw.rxbajm(string.Empty, 63184));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 62815), ctcrsw.rxbajm(string.Empty, 62815));
            base[entry.bpjqlr] = entry;
            // The second argument here is not read from ctcrsw.rxbajm but looked up in the
            // ctcrcb.rtaxzc collection. The index comes from ctcrst.rxbajm, called with 0, 1, 5,
            // 6, 2 and 28 across the six entries that follow this pattern.
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrcb.rtaxzc[ctcrst.rxbajm(0)]);
            // These entries attach their pair with xcecen rather than xceceo. Both calls take two
            // values, and an entry can use both, as later entries do.
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 57962), ctcrsw.rxbajm(string.Empty, 62537));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrcb.rtaxzc[ctcrst.rxbajm(1)]);
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 57962), ctcrsw.rxbajm(string.Empty, 62361));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrcb.rtaxzc[ctcrst.rxbajm(5)]);
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 57962), ctcrsw.rxbajm(string.Empty, 57957));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrcb.rtaxzc[ctcrst.rxbajm(6)]);
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 57962), ctcrsw.rxbajm(string.Empty, 61855));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrcb.rtaxzc[ctcrst.rxbajm(2)]);
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 57962), ctcrsw.rxbajm(string.Empty, 58921));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60923), ctcrcb.rtaxzc[ctcrst.rxbajm(28)]);
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 57962), ctcrsw.rxbajm(string.Empty, 59413));
            base[entry.bpjqlr] = entry;
            // This entry and the next each receive two xcecen pairs. They differ only in the
            // second constructor value and the second value of their first pair.
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60559), ctcrsw.rxbajm(string.Empty, 59342));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 62227), ctcrsw.rxbajm(string.Empty, 60346));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59567), ctcrsw.rxbajm(string.Empty, 62537));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60559), ctcrsw.rxbajm(string.Empty, 63475));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 62227), ctcrsw.rxbajm(string.Empty, 61756));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59567), ctcrsw.rxbajm(string.Empty, 62537));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 62705), ctcrsw.rxbajm(string.Empty, 58568));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 60328));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59348), ctcrsw.rxbajm(string.Empty, 62970));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 58705));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59348), ctcrsw.rxbajm(string.Empty, 62970));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 63705));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59348), ctcrsw.rxbajm(string.Empty, 60358));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 63313));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59348), ctcrsw.rxbajm(string.Empty, 60358));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 63003));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59348), ctcrsw.rxbajm(string.Empty, 62806));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 61124));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 60338), ctcrsw.rxbajm(string.Empty, 63233));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 61899));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 60338), ctcrsw.rxbajm(string.Empty, 63233));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59348), ctcrsw.rxbajm(string.Empty, 62970));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 60533), ctcrsw.rxbajm(string.Empty, 60495));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 59348), ctcrsw.rxbajm(string.Empty, 58466));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 59306), ctcrsw.rxbajm(string.Empty, 60570));
            // Here the first value of the pair is the ctcqna.oclihi member instead of a
            // ctcrsw.rxbajm result.
            entry.xcecen(ctcqna.oclihi, ctcrsw.rxbajm(string.Empty, 59621));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 59306), ctcrsw.rxbajm(string.Empty, 60701));
            entry.xcecen(ctcqna.oclihi, ctcrsw.rxbajm(string.Empty, 63196));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 59216), ctcrsw.rxbajm(string.Empty, 59722));
            base[entry.bpjqlr] = entry;
            // The constructor receives the same value twice, and the eight xceceo pairs that
            // follow mostly repeat one value on both sides.
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 61569), ctcrsw.rxbajm(string.Empty, 61569));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 58260), ctcrsw.rxbajm(string.Empty, 58260));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 60383), ctcrsw.rxbajm(string.Empty, 62664));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59307), ctcrsw.rxbajm(string.Empty, 59307));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 62030), ctcrsw.rxbajm(string.Empty, 57749));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59711), ctcrsw.rxbajm(string.Empty, 59711));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59013), ctcrsw.rxbajm(string.Empty, 59013));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 62361), ctcrsw.rxbajm(string.Empty, 60396));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 62815), ctcrsw.rxbajm(string.Empty, 62815));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 63018), ctcrsw.rxbajm(string.Empty, 62786));
            base[entry.bpjqlr] = entry;
            // This entry and the next receive an identical sequence of eight xceceo pairs. They
            // differ only in their second constructor value and in the second value of the closing
            // xcecen pair.
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 62012), ctcrsw.rxbajm(string.Empty, 61798));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 58260), ctcrsw.rxbajm(string.Empty, 58260));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 60383), ctcrsw.rxbajm(string.Empty, 62664));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59307), ctcrsw.rxbajm(string.Empty, 59307));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59457), ctcrsw.rxbajm(string.Empty, 59457));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 61743), ctcrsw.rxbajm(string.Empty, 61743));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 61939), ctcrsw.rxbajm(string.Empty, 61939));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59035), ctcrsw.rxbajm(string.Empty, 62815));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 62526), ctcrsw.rxbajm(string.Empty, 61659));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 62680), ctcrsw.rxbajm(string.Empty, 61756));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 62012), ctcrsw.rxbajm(string.Empty, 57781));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 58260), ctcrsw.rxbajm(string.Empty, 58260));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 60383), ctcrsw.rxbajm(string.Empty, 62664));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59307), ctcrsw.rxbajm(string.Empty, 59307));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59457), ctcrsw.rxbajm(string.Empty, 59457));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 61743), ctcrsw.rxbajm(string.Empty, 61743));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 61939), ctcrsw.rxbajm(string.Empty, 61939));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59035), ctcrsw.rxbajm(string.Empty, 62815));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 62526), ctcrsw.rxbajm(string.Empty, 61659));
            entry.xcecen(ctcrsw.rxbajm(string.Empty, 62680), ctcrsw.rxbajm(string.Empty, 60346));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 58435), ctcrsw.rxbajm(string.Empty, 63672));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 59136), ctcrsw.rxbajm(string.Empty, 59227));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 60207), ctcrsw.rxbajm(string.Empty, 60207));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 61518), ctcrsw.rxbajm(string.Empty, 58260));
            entry.xceceo(ctcrsw.rxbajm(string.Empty, 57981), ctcrsw.rxbajm(string.Empty, 58549));
            base[entry.bpjqlr] = entry;
            entry = new ctcrbz(ctcrsw.rxbajm(string.Empty, 58128), ctcrsw.rxbajm(string.Empty, 62591));
            // This is the last store. No further setup runs after it, so the table's contents are
            // fixed from here on unless a caller changes it through the inherited Hashtable
            // members.
            base[entry.bpjqlr] = entry;
        }

        /// <summary>
        /// Each qmfjif-to-qmfjil predicate passes its own fixed rxbajm result and the caller's
        /// string to ctcqlu.yan and returns that result unchanged. Any handling of a null argument
        /// is left to ctcqlu.yan.
        /// </summary>
        public static bool qmfjif(string psu) { return ctcqlu.yan(ctcrsw.rxbajm(string.Empty, 61123), psu); }

        public static bool qmfjig(string psv) { return ctcqlu.yan(ctcrsw.rxbajm(string.Empty, 58157), psv); }

        public static bool qmfjih(string psw) { return ctcqlu.yan(ctcrsw.rxbajm(string.Empty, 62061), psw); }

        public static bool qmfjii(string psx) { return ctcqlu.yan(ctcrsw.rxbajm(string.Empty, 61730), psx); }

        public static bool qmfjij(string psy) { return ctcqlu.yan(ctcrsw.rxbajm(string.Empty, 62958), psy); }

        /// <summary>
        /// Combines five of the tests. qmfjih, qmfjig, qmfjij and qmfjii are tried first, and
        /// qmfjif is tried only if all four fail. qmfjil plays no part.
        /// </summary>
        public static bool qmfjik(string psz)
        {
            // The || operators short-circuit in left-to-right order. For example, if qmfjih
            // accepts the string, qmfjig, qmfjij and qmfjii are never called.
            if (qmfjih(psz) || qmfjig(psz) || qmfjij(psz) || qmfjii(psz))
            {
                // When any of the four tests succeeds, the result is set by comparing
                // ctcrst.rxbajm(1) with zero, not by the test's own result.
                return ctcrst.rxbajm(1) != 0;
            }
            // Reached only when all four earlier tests return false, so the answer rests on qmfjif
            // alone.
            return qmfjif(psz);
        }

        /// <summary>
        /// Works the same way as the other predicates, using its own fixed value, and is never
        /// called from qmfjik.
        /// </summary>
        public static bool qmfjil(string pta) { return ctcqlu.yan(ctcrsw.rxbajm(string.Empty, 59839), pta); }
    }
}
