/*
 * Builds a lookup table of ywnicb entries, each stored under its own itmdam value, and also
 * provides static tests on a name. The constructor creates every entry from two values, mostly
 * results of ywnjqk.llstbl. It may attach further value pairs to an entry through ojyewl or ojyewj
 * before storing it in the inherited Hashtable. Each static test passes the given name and one
 * fixed value to ywnhlw.ffyfdv and returns the result, and iyqrht combines five of these tests.
 * The static tests read none of the table's contents, so they can be called without constructing
 * an instance.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Because it inherits Hashtable, keys and values are typed as object, so code that reads an
    /// entry back must cast it to ywnicb.
    /// </summary>
    internal sealed class ywnicc : Hashtable
    {
        /// <summary>
        /// Every entry is added here, so the table is fully populated once construction returns;
        /// nothing else in this class adds to it.
        /// </summary>
        public ywnicc()
        {
            // Each block below follows the same steps: create the entry from two values, attach
            // any extra pairs, then store it under its itmdam key. The local variable is reused,
            // and each block starts with a new ywnicb.
            ywnicb entry = new ywnicb(ywnjqk.llstbl("соще", 59740), ywnjqk.llstbl("\u06bc㰝⌺塵冧⍑벗㩀島델", 60853));
            // Assigning through the Hashtable indexer adds the entry, or replaces one already
            // stored under an equal key. If two blocks produce the same itmdam, the entry from the
            // later block is the one kept, so block order matters. A null itmdam would make the
            // indexer throw ArgumentNullException.
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("ӈ勯⨍ᅩ㐏陯쮄ដ㠜镆", 62574));
            this[entry.itmdam] = entry;

            // This is the first entry that carries extra pairs; it gets three through ojyewl
            // before it is stored.
            entry = new ywnicb(ywnjqk.llstbl("", 59963), ywnjqk.llstbl("", 61617));
            entry.ojyewl(ywnjqk.llstbl("", 61617), ywnjqk.llstbl("", 61003));
            entry.ojyewl(ywnjqk.llstbl("⇘⇘", 62794), ywnjqk.llstbl("", 63726));
            entry.ojyewl(ywnjqk.llstbl("", 61506), ywnjqk.llstbl("", 61506));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("", 61884), ywnjqk.llstbl("", 57897));
            entry.ojyewl(ywnjqk.llstbl("", 62281), ywnjqk.llstbl("", 62281));
            entry.ojyewl(ywnjqk.llstbl("", 61165), ywnjqk.llstbl("", 59613));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("䍯䍯", 63116), ywnjqk.llstbl("ّ⛥乮鄥룠ㄱ蟐딳", 62199));
            entry.ojyewl(ywnjqk.llstbl("", 59212), ywnjqk.llstbl("", 59212));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("䑏䑏", 63116), ywnjqk.llstbl("䍺䮛矻壹䮛", 63050));
            entry.ojyewl(ywnjqk.llstbl("", 59212), ywnjqk.llstbl("", 59212));
            this[entry.itmdam] = entry;

            // These six entries take their second value from ywnicd.hmhrsz instead of from llstbl.
            // The index comes from ywnjqh.llstbb, called with 0, 1, 6, 7, 2 and 29 in that order.
            // All six pass the same first argument and attach one pair through ojyewj whose first
            // value is also the same.
            entry = new ywnicb(ywnjqk.llstbl("碸", 63116), ywnicd.hmhrsz[ywnjqh.llstbb(0)]);
            entry.ojyewj(ywnjqk.llstbl("⇘⇘", 62794), ywnjqk.llstbl("", 58268));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("碸", 63116), ywnicd.hmhrsz[ywnjqh.llstbb(1)]);
            entry.ojyewj(ywnjqk.llstbl("⇘⇘", 62794), ywnjqk.llstbl("强繻틒함ᩫ앣獳昝", 58400));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("碸", 63116), ywnicd.hmhrsz[ywnjqh.llstbb(6)]);
            entry.ojyewj(ywnjqk.llstbl("⇘⇘", 62794), ywnjqk.llstbl("息息", 60617));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("碸", 63116), ywnicd.hmhrsz[ywnjqh.llstbb(7)]);
            entry.ojyewj(ywnjqk.llstbl("⇘⇘", 62794), ywnjqk.llstbl("强繻틒함ᩫ앣獳昝", 63146));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("碸", 63116), ywnicd.hmhrsz[ywnjqh.llstbb(2)]);
            entry.ojyewj(ywnjqk.llstbl("⇘⇘", 62794), ywnjqk.llstbl("强繻틒함ᩫ앣獳昝", 60746));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("碸", 63116), ywnicd.hmhrsz[ywnjqh.llstbb(29)]);
            entry.ojyewj(ywnjqk.llstbl("⇘⇘", 62794), ywnjqk.llstbl("㺉㺉", 58002));
            this[entry.itmdam] = entry;

            // This block and the next pass the same first argument and attach pairs with the same
            // first values; they differ only in the second values.
            entry = new ywnicb(ywnjqk.llstbl("䋊䋊", 57367), ywnjqk.llstbl("䋊䋊", 59075));
            entry.ojyewj(ywnjqk.llstbl("倄倄", 59426), ywnjqk.llstbl("倄倄", 61252));
            entry.ojyewj(ywnjqk.llstbl("猈猈", 58427), ywnjqk.llstbl("猈猈", 58268));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("䋊䋊", 57367), ywnjqk.llstbl("䋊䋊", 61399));
            entry.ojyewj(ywnjqk.llstbl("倄倄", 59426), ywnjqk.llstbl("倄倄", 57577));
            entry.ojyewj(ywnjqk.llstbl("猈猈", 58427), ywnjqk.llstbl("猈猈", 58268));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("瑞瑞", 62026), ywnjqk.llstbl("瑞瑞", 61302));
            this[entry.itmdam] = entry;

            // From here up to the ywnhnc blocks, eight entries share the same first constructor
            // argument and attach their pairs through ojyewj only, one pair each except one entry
            // that gets two.
            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("䚤叺ᱚ紞勎戌哵", 61935));
            entry.ojyewj(ywnjqk.llstbl("讽讽", 61240), ywnjqk.llstbl("讽讽", 59215));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("ਜ਼", 60601));
            entry.ojyewj(ywnjqk.llstbl("讽讽", 61240), ywnjqk.llstbl("讽讽", 59215));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("ީ䇿쿺쵛嘠砟嫞嬋", 62593));
            entry.ojyewj(ywnjqk.llstbl("⥢⥢", 61240), ywnjqk.llstbl("ᖷ禛ﺱ硷⇐塡躤䮶줾丧萳ழ", 59802));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("", 59723));
            entry.ojyewj(ywnjqk.llstbl("⥢⥢", 61240), ywnjqk.llstbl("", 59802));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("", 60883));
            entry.ojyewj(ywnjqk.llstbl("⥢⥢", 61240), ywnjqk.llstbl("", 62153));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("Ͼʠ怪저", 57701));
            entry.ojyewj(ywnjqk.llstbl("讽讽", 61617), ywnjqk.llstbl("", 59848));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("赳赳", 63036));
            entry.ojyewj(ywnjqk.llstbl("讽讽", 61617), ywnjqk.llstbl("", 59848));
            entry.ojyewj(ywnjqk.llstbl("⥢⥢", 61240), ywnjqk.llstbl("ᖷ禛ﺱ硷⇐塡躤䮶줾丧萳ழ", 59215));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("ੴ", 61057), ywnjqk.llstbl("⹼⹼", 62668));
            entry.ojyewj(ywnjqk.llstbl("⥢⥢", 61240), ywnjqk.llstbl("Ⱞ磸싥ҹ颇鐺茩휉", 63233));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("", 59963), ywnjqk.llstbl("", 60530));
            // Here, and in the next block, the first value of the pair is ywnhnc.itibpi rather
            // than a result of llstbl.
            entry.ojyewj(ywnhnc.itibpi, ywnjqk.llstbl("", 59485));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("", 59963), ywnjqk.llstbl("", 62391));
            entry.ojyewj(ywnhnc.itibpi, ywnjqk.llstbl("", 60527));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("R#", 59550), ywnjqk.llstbl("Ͼʠ怪저", 61906));
            this[entry.itmdam] = entry;

            // This entry attaches eight pairs through ojyewl and none through ojyewj.
            entry = new ywnicb(ywnjqk.llstbl("P\u0004", 61896), ywnjqk.llstbl("洚洚", 61896));
            entry.ojyewl(ywnjqk.llstbl("㲛㲛", 60474), ywnjqk.llstbl("㲛㲛", 60474));
            entry.ojyewl(ywnjqk.llstbl("嚵", 63659), ywnjqk.llstbl("", 63156));
            entry.ojyewl(ywnjqk.llstbl("", 60135), ywnjqk.llstbl("", 60135));
            entry.ojyewl(ywnjqk.llstbl("洳洳", 61667), ywnjqk.llstbl("洴洳", 59385));
            entry.ojyewl(ywnjqk.llstbl("傗", 58290), ywnjqk.llstbl("傗", 58290));
            entry.ojyewl(ywnjqk.llstbl("", 62046), ywnjqk.llstbl("", 62046));
            entry.ojyewl(ywnjqk.llstbl("", 60011), ywnjqk.llstbl("", 63198));
            entry.ojyewl(ywnjqk.llstbl("", 59212), ywnjqk.llstbl("", 59212));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("殤", 63249), ywnjqk.llstbl("殤", 57594));
            this[entry.itmdam] = entry;

            // This block and the next each attach eight pairs with ojyewl and then one with
            // ojyewj, so one entry can receive pairs through both methods.
            entry = new ywnicb(ywnjqk.llstbl("岳", 60828), ywnjqk.llstbl("㰳㰳", 60824));
            entry.ojyewl(ywnjqk.llstbl("㲛㲛", 60474), ywnjqk.llstbl("㲛㲛", 60474));
            entry.ojyewl(ywnjqk.llstbl("㏙", 63659), ywnjqk.llstbl("㏙", 63156));
            entry.ojyewl(ywnjqk.llstbl("", 60135), ywnjqk.llstbl("", 60135));
            entry.ojyewl(ywnjqk.llstbl("⥒⥒", 57802), ywnjqk.llstbl("⥒⥒", 57802));
            entry.ojyewl(ywnjqk.llstbl("癰", 59585), ywnjqk.llstbl("癰", 59585));
            entry.ojyewl(ywnjqk.llstbl("猀猀", 58378), ywnjqk.llstbl("", 58378));
            entry.ojyewl(ywnjqk.llstbl("䞄䞄", 61434), ywnjqk.llstbl("", 59212));
            entry.ojyewl(ywnjqk.llstbl("", 61760), ywnjqk.llstbl("⬀⬀", 63169));
            entry.ojyewj(ywnjqk.llstbl("", 58667), ywnjqk.llstbl("", 57577));
            this[entry.itmdam] = entry;

            entry = new ywnicb(ywnjqk.llstbl("岳", 60828), ywnjqk.llstbl("岳", 63016));
            entry.ojyewl(ywnjqk.llstbl("㲛㲛", 60474), ywnjqk.llstbl("㲛㲛", 60474));
            entry.ojyewl(ywnjqk.llstbl("嚵", 63659), ywnjqk.llstbl("", 63156));
            entry.ojyewl(ywnjqk.llstbl("ᰬ", 60135), ywnjqk.llstbl("ᰬ", 60135));
            entry.ojyewl(ywnjqk.llstbl("⥒⥒", 57802), ywnjqk.llstbl("⥒⥒", 57802));
            entry.ojyewl(ywnjqk.llstbl("癰", 59585), ywnjqk.llstbl("癰", 59585));
            entry.ojyewl(ywnjqk.llstbl("猀猀", 58378), ywnjqk.llstbl("", 58378));
            entry.ojyewl(ywnjqk.llstbl("䞄䞄", 61434), ywnjqk.llstbl("", 59212));
            entry.ojyewl(ywnjqk.llstbl("", 61760), ywnjqk.llstbl("⬀⬀", 63169));
            entry.ojyewj(ywnjqk.llstbl("洂洂", 58667), ywnjqk.llstbl("洂洂", 61252));
            this[entry.itmdam] = entry;

            // This entry attaches four pairs through ojyewl before it is stored.
            entry = new ywnicb(ywnjqk.llstbl("ޫ", 61090), ywnjqk.llstbl("ͅ湼桬鶃쌻탳汩ᄆ", 62260));
            entry.ojyewl(ywnjqk.llstbl("㌛㌛", 58829), ywnjqk.llstbl("㌛㌛", 62119));
            entry.ojyewl(ywnjqk.llstbl("⒆", 62741), ywnjqk.llstbl("⒆", 62741));
            entry.ojyewl(ywnjqk.llstbl("㩛㩛", 60187), ywnjqk.llstbl("㲛㲛", 60474));
            entry.ojyewl(ywnjqk.llstbl("", 57799), ywnjqk.llstbl("類", 62577));
            this[entry.itmdam] = entry;

            // Like several blocks above, the final entry gets no extra pairs and is stored as
            // constructed.
            entry = new ywnicb(ywnjqk.llstbl("愎", 57610), ywnjqk.llstbl("愎", 63285));
            this[entry.itmdam] = entry;
        }

        /// <summary>
        /// Returns whatever ywnhlw.ffyfdv reports for name paired with one fixed value. The four
        /// tests that follow differ from this one only in that fixed value.
        /// </summary>
        public static bool iyqrho(string name)
        {
            return ywnhlw.ffyfdv(ywnjqk.llstbl("跶伶ᬀ痺", 62953), name);
        }

        public static bool iyqrhp(string name)
        {
            return ywnhlw.ffyfdv(ywnjqk.llstbl("鼽藺ⴑ垖", 60527), name);
        }

        public static bool iyqrhq(string name)
        {
            return ywnhlw.ffyfdv(ywnjqk.llstbl("ﱿ뿝隽ੈ", 58912), name);
        }

        public static bool iyqrhr(string name)
        {
            return ywnhlw.ffyfdv(ywnjqk.llstbl("賘梌砄럶", 62499), name);
        }

        public static bool iyqrhs(string name)
        {
            return ywnhlw.ffyfdv(ywnjqk.llstbl("誸跰콄ྙ", 57348), name);
        }

        /// <summary>
        /// Combines five tests rather than checking a value of its own.
        /// </summary>
        public static bool iyqrht(string name)
        {
            // Evaluates iyqrhq, iyqrhp, iyqrhs, iyqrhr and iyqrho in that order, and || stops at
            // the first that returns true, so later tests are skipped. The result is false only
            // when all five return false.
            return ywnicc.iyqrhq(name) || ywnicc.iyqrhp(name) || ywnicc.iyqrhs(name) || ywnicc.iyqrhr(name) || ywnicc.iyqrho(name);
        }

        /// <summary>
        /// Uses the same pattern as the tests above but is not part of iyqrht, so a name that
        /// passes only this test still makes iyqrht return false.
        /// </summary>
        public static bool iyqrhu(string name)
        {
            return ywnhlw.ffyfdv(ywnjqk.llstbl("盩", 58165), name);
        }
    }
}
