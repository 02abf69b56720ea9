/*
 * Builds a table of oqlgfu mappings on construction and offers string predicates backed by
 * oqlfpp.auwq. The constructor creates each mapping, registers its value pairs through vqydeu or
 * the two-string vqydet, and stores it under its bqtpxd. Lookups therefore go by that property.
 * iylens combines five of the single predicates into one check, and iylent stands apart from it.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Is itself the Hashtable, so callers read a mapping by indexing with a bqtpxd value. This
    /// class adds entries only in its constructor.
    /// </summary>
    internal sealed class oqlgfv : Hashtable
    {
        /// <summary>
        /// Each block creates a mapping, registers its pairs, then stores it. The table holds a
        /// reference to the oqlgfu, so pairs added after storing would still be seen through it.
        /// </summary>
        public oqlgfv()
        {
            oqlgfu mapping = new oqlgfu(oqlkwk.mkhgyn(319234), oqlkwk.mkhgyn(319352));
            // Indexer assignment replaces any existing entry with the same bqtpxd instead of
            // throwing as Hashtable.Add would, so a later block with a repeated key silently wins.
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(317639));
            this[mapping.bqtpxd] = mapping;
            // vqydeu(A, B) stores B lower-cased as the lookup key with A as its value. A call that
            // passes the same string twice maps that string, lower-cased, to itself.
            mapping = new oqlgfu(oqlkwk.mkhgyn(317695), oqlkwk.mkhgyn(319418));
            mapping.vqydeu(oqlkwk.mkhgyn(319418), oqlkwk.mkhgyn(317634));
            mapping.vqydeu(oqlkwk.mkhgyn(319366), oqlkwk.mkhgyn(319485));
            mapping.vqydeu(oqlkwk.mkhgyn(319478), oqlkwk.mkhgyn(319478));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319468), oqlkwk.mkhgyn(319461));
            mapping.vqydeu(oqlkwk.mkhgyn(319463), oqlkwk.mkhgyn(319463));
            mapping.vqydeu(oqlkwk.mkhgyn(319399), oqlkwk.mkhgyn(319385));
            this[mapping.bqtpxd] = mapping;
            // This block and the dteykd-based ones below all pass the same first argument and
            // differ only in the second. They stay separate in the table only if their bqtpxd
            // values differ.
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlkwk.mkhgyn(319374));
            mapping.vqydeu(oqlkwk.mkhgyn(319368), oqlkwk.mkhgyn(319368));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlkwk.mkhgyn(317571));
            mapping.vqydeu(oqlkwk.mkhgyn(319368), oqlkwk.mkhgyn(319368));
            this[mapping.bqtpxd] = mapping;
            // The key comes from the oqlgfw.dteykd array by index, not from oqlkwk. Reordering
            // that array changes which key each of these blocks builds.
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlgfw.dteykd[oqlkwl.mkhgyn(0)]);
            // These calls use the two-string vqydet form, not vqydeu, and oqlgfu does not override
            // that form. Each dteykd block registers one such entry under the same first argument.
            mapping.vqydet(oqlkwk.mkhgyn(319366), oqlkwk.mkhgyn(317503));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlgfw.dteykd[oqlkwl.mkhgyn(1)]);
            mapping.vqydet(oqlkwk.mkhgyn(319366), oqlkwk.mkhgyn(317574));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlgfw.dteykd[oqlkwl.mkhgyn(2)]);
            mapping.vqydet(oqlkwk.mkhgyn(319366), oqlkwk.mkhgyn(317597));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlgfw.dteykd[oqlkwl.mkhgyn(3)]);
            mapping.vqydet(oqlkwk.mkhgyn(319366), oqlkwk.mkhgyn(317598));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlgfw.dteykd[oqlkwl.mkhgyn(13)]);
            mapping.vqydet(oqlkwk.mkhgyn(319366), oqlkwk.mkhgyn(317724));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319380), oqlgfw.dteykd[oqlkwl.mkhgyn(26)]);
            mapping.vqydet(oqlkwk.mkhgyn(319366), oqlkwk.mkhgyn(317721));
            this[mapping.bqtpxd] = mapping;
            // Two vqydet calls register two separate entries on one mapping. The next block
            // repeats the pattern with a different key and a different first value.
            mapping = new oqlgfu(oqlkwk.mkhgyn(319458), oqlkwk.mkhgyn(319449));
            mapping.vqydet(oqlkwk.mkhgyn(319450), oqlkwk.mkhgyn(319437));
            mapping.vqydet(oqlkwk.mkhgyn(319432), oqlkwk.mkhgyn(317503));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319458), oqlkwk.mkhgyn(317496));
            mapping.vqydet(oqlkwk.mkhgyn(319450), oqlkwk.mkhgyn(317493));
            mapping.vqydet(oqlkwk.mkhgyn(319432), oqlkwk.mkhgyn(317503));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(317491), oqlkwk.mkhgyn(317482));
            this[mapping.bqtpxd] = mapping;
            // This run of blocks reuses the first constructor argument of the second mapping above
            // and pairs each new key with one or two vqydet entries.
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(319340));
            mapping.vqydet(oqlkwk.mkhgyn(319342), oqlkwk.mkhgyn(319328));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(319321));
            mapping.vqydet(oqlkwk.mkhgyn(319342), oqlkwk.mkhgyn(319328));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(319397));
            mapping.vqydet(oqlkwk.mkhgyn(319342), oqlkwk.mkhgyn(319315));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(319322));
            mapping.vqydet(oqlkwk.mkhgyn(319342), oqlkwk.mkhgyn(319315));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(319310));
            mapping.vqydet(oqlkwk.mkhgyn(319342), oqlkwk.mkhgyn(319304));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(319423));
            mapping.vqydet(oqlkwk.mkhgyn(319418), oqlkwk.mkhgyn(319409));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(319401));
            mapping.vqydet(oqlkwk.mkhgyn(319418), oqlkwk.mkhgyn(319409));
            mapping.vqydet(oqlkwk.mkhgyn(319342), oqlkwk.mkhgyn(319328));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(319351), oqlkwk.mkhgyn(317722));
            mapping.vqydet(oqlkwk.mkhgyn(319342), oqlkwk.mkhgyn(317716));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(317695), oqlkwk.mkhgyn(317685));
            // The first vqydet argument here is the shared oqlfqv.fhnbkp value rather than an
            // oqlkwk string.
            mapping.vqydet(oqlfqv.fhnbkp, oqlkwk.mkhgyn(317681));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(317695), oqlkwk.mkhgyn(317677));
            mapping.vqydet(oqlfqv.fhnbkp, oqlkwk.mkhgyn(317753));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(317748), oqlkwk.mkhgyn(317733));
            this[mapping.bqtpxd] = mapping;
            // Uses the same string as both name and key, then registers eight vqydeu pairs.
            // Several of those pairs map a string to itself, which still adds a lower-cased entry
            // for it.
            mapping = new oqlgfu(oqlkwk.mkhgyn(317734), oqlkwk.mkhgyn(317734));
            mapping.vqydeu(oqlkwk.mkhgyn(317471), oqlkwk.mkhgyn(317471));
            mapping.vqydeu(oqlkwk.mkhgyn(317461), oqlkwk.mkhgyn(317445));
            mapping.vqydeu(oqlkwk.mkhgyn(317565), oqlkwk.mkhgyn(317565));
            mapping.vqydeu(oqlkwk.mkhgyn(317710), oqlkwk.mkhgyn(317702));
            mapping.vqydeu(oqlkwk.mkhgyn(317821), oqlkwk.mkhgyn(317821));
            mapping.vqydeu(oqlkwk.mkhgyn(317673), oqlkwk.mkhgyn(317673));
            mapping.vqydeu(oqlkwk.mkhgyn(317661), oqlkwk.mkhgyn(317649));
            mapping.vqydeu(oqlkwk.mkhgyn(319368), oqlkwk.mkhgyn(319368));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(317646), oqlkwk.mkhgyn(317642));
            this[mapping.bqtpxd] = mapping;
            // This block and the next register identical vqydeu pairs. They differ only in their
            // key and in the value given to the final vqydet call.
            mapping = new oqlgfu(oqlkwk.mkhgyn(317479), oqlkwk.mkhgyn(317474));
            mapping.vqydeu(oqlkwk.mkhgyn(317471), oqlkwk.mkhgyn(317471));
            mapping.vqydeu(oqlkwk.mkhgyn(317461), oqlkwk.mkhgyn(317445));
            mapping.vqydeu(oqlkwk.mkhgyn(317565), oqlkwk.mkhgyn(317565));
            mapping.vqydeu(oqlkwk.mkhgyn(317553), oqlkwk.mkhgyn(317553));
            mapping.vqydeu(oqlkwk.mkhgyn(317545), oqlkwk.mkhgyn(317545));
            mapping.vqydeu(oqlkwk.mkhgyn(317537), oqlkwk.mkhgyn(317537));
            mapping.vqydeu(oqlkwk.mkhgyn(317534), oqlkwk.mkhgyn(319368));
            mapping.vqydeu(oqlkwk.mkhgyn(317595), oqlkwk.mkhgyn(317577));
            mapping.vqydet(oqlkwk.mkhgyn(317809), oqlkwk.mkhgyn(317493));
            this[mapping.bqtpxd] = mapping;
            mapping = new oqlgfu(oqlkwk.mkhgyn(317479), oqlkwk.mkhgyn(317806));
            mapping.vqydeu(oqlkwk.mkhgyn(317471), oqlkwk.mkhgyn(317471));
            mapping.vqydeu(oqlkwk.mkhgyn(317461), oqlkwk.mkhgyn(317445));
            mapping.vqydeu(oqlkwk.mkhgyn(317565), oqlkwk.mkhgyn(317565));
            mapping.vqydeu(oqlkwk.mkhgyn(317553), oqlkwk.mkhgyn(317553));
            mapping.vqydeu(oqlkwk.mkhgyn(317545), oqlkwk.mkhgyn(317545));
            mapping.vqydeu(oqlkwk.mkhgyn(317537), oqlkwk.mkhgyn(317537));
            mapping.vqydeu(oqlkwk.mkhgyn(317534), oqlkwk.mkhgyn(319368));
            mapping.vqydeu(oqlkwk.mkhgyn(317595), oqlkwk.mkhgyn(317577));
            mapping.vqydet(oqlkwk.mkhgyn(317809), oqlkwk.mkhgyn(319437));
            this[mapping.bqtpxd] = mapping;
            // Registers four vqydeu pairs, and three of them map a value to a different standard
            // value.
            mapping = new oqlgfu(oqlkwk.mkhgyn(317803), oqlkwk.mkhgyn(317793));
            mapping.vqydeu(oqlkwk.mkhgyn(317789), oqlkwk.mkhgyn(317785));
            mapping.vqydeu(oqlkwk.mkhgyn(317518), oqlkwk.mkhgyn(317518));
            mapping.vqydeu(oqlkwk.mkhgyn(317514), oqlkwk.mkhgyn(317471));
            mapping.vqydeu(oqlkwk.mkhgyn(317631), oqlkwk.mkhgyn(317619));
            this[mapping.bqtpxd] = mapping;
            // The final mapping registers no pairs and is stored only for its name and key.
            mapping = new oqlgfu(oqlkwk.mkhgyn(317608), oqlkwk.mkhgyn(317600));
            this[mapping.bqtpxd] = mapping;
        }
        /// <summary>
        /// Each predicate passes a fixed string and the input to oqlfpp.auwq and returns that
        /// result unchanged. What counts as a match is decided inside auwq.
        /// </summary>
        public static bool iylenn(string s) => oqlfpp.auwq(oqlkwk.mkhgyn(317781), s);
        public static bool iyleno(string s) => oqlfpp.auwq(oqlkwk.mkhgyn(317776), s);
        public static bool iylenp(string s) => oqlfpp.auwq(oqlkwk.mkhgyn(317775), s);
        public static bool iylenq(string s) => oqlfpp.auwq(oqlkwk.mkhgyn(317770), s);
        public static bool iylenr(string s) => oqlfpp.auwq(oqlkwk.mkhgyn(317761), s);
        /// <summary>
        /// Checks iylenp, iyleno, iylenr, iylenq and then iylenn, and returns true at the first
        /// that matches. It returns false only when all five fail.
        /// </summary>
        public static bool iylens(string s)
        {
            if (iylenp(s))
                return true;
            if (iyleno(s))
                return true;
            if (iylenr(s))
                return true;
            if (iylenq(s))
                return true;
            return iylenn(s);
        }
        /// <summary>
        /// Not part of iylens, so a string that passes only iylent still makes iylens return false.
        /// </summary>
        public static bool iylent(string s) => oqlfpp.auwq(oqlkwk.mkhgyn(317884), s);
    }
}
