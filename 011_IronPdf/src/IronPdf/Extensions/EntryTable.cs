/*
 * Exposes a fixed, numbered list of read-only static properties, Item001 through Item141, each of
 * which builds a new ggagqx from one member of ggagpv and a flag. The flag comes from calling
 * ggakdd.aibjvo(1) and testing the result against zero, and it is worked out again on every read
 * rather than stored. The class has no fields and keeps nothing between reads, so the properties
 * need no setup and can be read in any order. The item number and the ggagpv member move forward
 * together, one step per property.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// Static and without fields, so there is no initialisation order to follow and no state shared
    /// between getters; each value exists only for the caller that read it.
    /// </summary>
    internal static class EntryTable {
        /// <summary>
        /// Item001 starts the list. Its number is only a label and takes part in no arithmetic, so
        /// the pairing with fllljn exists only in this getter.
        /// </summary>
        public static ggagqx Item001 {
            // Under C# rules, arguments are evaluated left to right, so ggagpv.fllljn is read
            // before ggakdd.aibjvo(1) is called. The comparison maps any nonzero result to true
            // and zero to false: a result of 5 gives true, and 0 gives false.
            get => new ggagqx(ggagpv.fllljn, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Item002 differs from Item001 only in its ggagpv member, fllljo instead of fllljn. The
        /// flag argument is the same call with the same argument 1, so each item's identity rests
        /// only on its member.
        /// </summary>
        public static ggagqx Item002 {
            get => new ggagqx(ggagpv.fllljo, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item003 {
            get => new ggagqx(ggagpv.fllljp, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item004 {
            get => new ggagqx(ggagpv.fllljq, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item005 {
            get => new ggagqx(ggagpv.fllljr, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item006 {
            get => new ggagqx(ggagpv.fllljs, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Each read constructs a new ggagqx. A caller that needs the same value more than once
        /// should keep the one it got rather than read the property again, which would also repeat
        /// the ggakdd.aibjvo(1) call.
        /// </summary>
        public static ggagqx Item007 {
            get => new ggagqx(ggagpv.fllljt, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item008 {
            get => new ggagqx(ggagpv.flllju, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item009 {
            get => new ggagqx(ggagpv.fllljv, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item010 {
            get => new ggagqx(ggagpv.fllljw, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item011 {
            get => new ggagqx(ggagpv.fllljx, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item012 {
            get => new ggagqx(ggagpv.fllljy, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item013 {
            get => new ggagqx(ggagpv.fllljz, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// At Item014 the member suffix rolls over from fllljz to flllka: the last letter wraps
        /// past z and the letter before it moves forward. The same wrap happens again at Item040,
        /// Item066, Item092 and Item118.
        /// </summary>
        public static ggagqx Item014 {
            get => new ggagqx(ggagpv.flllka, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item015 {
            get => new ggagqx(ggagpv.flllkb, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item016 {
            get => new ggagqx(ggagpv.flllkc, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item017 {
            get => new ggagqx(ggagpv.flllkd, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item018 {
            get => new ggagqx(ggagpv.flllke, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item019 {
            get => new ggagqx(ggagpv.flllkf, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item020 {
            get => new ggagqx(ggagpv.flllkg, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// The flag is not cached. Any change in what ggakdd.aibjvo(1) returns shows up on the next
        /// read of every property in the list, with no refresh or invalidation step needed.
        /// </summary>
        public static ggagqx Item021 {
            get => new ggagqx(ggagpv.flllkh, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item022 {
            get => new ggagqx(ggagpv.flllki, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item023 {
            get => new ggagqx(ggagpv.flllkj, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item024 {
            get => new ggagqx(ggagpv.flllkk, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item025 {
            get => new ggagqx(ggagpv.flllkl, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item026 {
            get => new ggagqx(ggagpv.flllkm, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item027 {
            get => new ggagqx(ggagpv.flllkn, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item028 {
            get => new ggagqx(ggagpv.flllko, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item029 {
            get => new ggagqx(ggagpv.flllkp, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item030 {
            get => new ggagqx(ggagpv.flllkq, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item031 {
            get => new ggagqx(ggagpv.flllkr, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item032 {
            get => new ggagqx(ggagpv.flllks, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// If ggakdd.aibjvo(1) throws, the exception leaves this getter before the ggagqx
        /// constructor runs. No half-built value reaches the caller, and the exception passes
        /// through unchanged because nothing here catches it.
        /// </summary>
        public static ggagqx Item033 {
            get => new ggagqx(ggagpv.flllkt, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item034 {
            get => new ggagqx(ggagpv.flllku, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item035 {
            get => new ggagqx(ggagpv.flllkv, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item036 {
            get => new ggagqx(ggagpv.flllkw, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item037 {
            get => new ggagqx(ggagpv.flllkx, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item038 {
            get => new ggagqx(ggagpv.flllky, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item039 {
            get => new ggagqx(ggagpv.flllkz, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Second rollover: Item039 used flllkz and Item040 uses flllla, so the third letter from
        /// the end has moved forward once more while the ending restarts at a.
        /// </summary>
        public static ggagqx Item040 {
            get => new ggagqx(ggagpv.flllla, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item041 {
            get => new ggagqx(ggagpv.fllllb, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item042 {
            get => new ggagqx(ggagpv.fllllc, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item043 {
            get => new ggagqx(ggagpv.flllld, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item044 {
            get => new ggagqx(ggagpv.flllle, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item045 {
            get => new ggagqx(ggagpv.fllllf, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item046 {
            get => new ggagqx(ggagpv.fllllg, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item047 {
            get => new ggagqx(ggagpv.fllllh, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item048 {
            get => new ggagqx(ggagpv.flllli, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// The properties have getters only. Assigning to one, such as Item049, fails at compile
        /// time, so the pairing of member and flag can be changed only by editing this file.
        /// </summary>
        public static ggagqx Item049 {
            get => new ggagqx(ggagpv.fllllj, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item050 {
            get => new ggagqx(ggagpv.fllllk, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item051 {
            get => new ggagqx(ggagpv.flllll, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item052 {
            get => new ggagqx(ggagpv.fllllm, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item053 {
            get => new ggagqx(ggagpv.flllln, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item054 {
            get => new ggagqx(ggagpv.fllllo, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item055 {
            get => new ggagqx(ggagpv.fllllp, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item056 {
            get => new ggagqx(ggagpv.fllllq, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item057 {
            get => new ggagqx(ggagpv.fllllr, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item058 {
            get => new ggagqx(ggagpv.flllls, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item059 {
            get => new ggagqx(ggagpv.fllllt, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item060 {
            get => new ggagqx(ggagpv.fllllu, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item061 {
            get => new ggagqx(ggagpv.fllllv, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item062 {
            get => new ggagqx(ggagpv.fllllw, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item063 {
            get => new ggagqx(ggagpv.fllllx, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item064 {
            get => new ggagqx(ggagpv.flllly, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item065 {
            get => new ggagqx(ggagpv.fllllz, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Third rollover: Item065 ended on fllllz and Item066 starts the m run with flllma, which
        /// covers twenty-six items through Item091.
        /// </summary>
        public static ggagqx Item066 {
            get => new ggagqx(ggagpv.flllma, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item067 {
            get => new ggagqx(ggagpv.flllmb, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item068 {
            get => new ggagqx(ggagpv.flllmc, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item069 {
            get => new ggagqx(ggagpv.flllmd, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item070 {
            get => new ggagqx(ggagpv.flllme, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item071 {
            get => new ggagqx(ggagpv.flllmf, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item072 {
            get => new ggagqx(ggagpv.flllmg, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item073 {
            get => new ggagqx(ggagpv.flllmh, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item074 {
            get => new ggagqx(ggagpv.flllmi, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item075 {
            get => new ggagqx(ggagpv.flllmj, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item076 {
            get => new ggagqx(ggagpv.flllmk, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item077 {
            get => new ggagqx(ggagpv.flllml, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item078 {
            get => new ggagqx(ggagpv.flllmm, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// The entries are separate properties, not an array or dictionary, so code cannot pick an
        /// entry by a number known only at run time. The caller has to name the property, for
        /// example Item079, directly.
        /// </summary>
        public static ggagqx Item079 {
            get => new ggagqx(ggagpv.flllmn, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item080 {
            get => new ggagqx(ggagpv.flllmo, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item081 {
            get => new ggagqx(ggagpv.flllmp, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item082 {
            get => new ggagqx(ggagpv.flllmq, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item083 {
            get => new ggagqx(ggagpv.flllmr, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item084 {
            get => new ggagqx(ggagpv.flllms, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item085 {
            get => new ggagqx(ggagpv.flllmt, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item086 {
            get => new ggagqx(ggagpv.flllmu, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item087 {
            get => new ggagqx(ggagpv.flllmv, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item088 {
            get => new ggagqx(ggagpv.flllmw, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item089 {
            get => new ggagqx(ggagpv.flllmx, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item090 {
            get => new ggagqx(ggagpv.flllmy, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item091 {
            get => new ggagqx(ggagpv.flllmz, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Fourth rollover: Item091 ended on flllmz and Item092 starts the n run with flllna, which
        /// again covers twenty-six items through Item117.
        /// </summary>
        public static ggagqx Item092 {
            get => new ggagqx(ggagpv.flllna, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item093 {
            get => new ggagqx(ggagpv.flllnb, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item094 {
            get => new ggagqx(ggagpv.flllnc, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item095 {
            get => new ggagqx(ggagpv.flllnd, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item096 {
            get => new ggagqx(ggagpv.flllne, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item097 {
            get => new ggagqx(ggagpv.flllnf, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item098 {
            get => new ggagqx(ggagpv.flllng, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item099 {
            get => new ggagqx(ggagpv.flllnh, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item100 {
            get => new ggagqx(ggagpv.flllni, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item101 {
            get => new ggagqx(ggagpv.flllnj, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item102 {
            get => new ggagqx(ggagpv.flllnk, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item103 {
            get => new ggagqx(ggagpv.flllnl, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item104 {
            get => new ggagqx(ggagpv.flllnm, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// The item numbers are zero-padded to three digits, so sorting the property names as text
        /// gives the same order as their numbers: Item099 sorts before Item100, which would not
        /// hold for Item99.
        /// </summary>
        public static ggagqx Item105 {
            get => new ggagqx(ggagpv.flllnn, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item106 {
            get => new ggagqx(ggagpv.flllno, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item107 {
            get => new ggagqx(ggagpv.flllnp, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item108 {
            get => new ggagqx(ggagpv.flllnq, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item109 {
            get => new ggagqx(ggagpv.flllnr, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item110 {
            get => new ggagqx(ggagpv.flllns, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item111 {
            get => new ggagqx(ggagpv.flllnt, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item112 {
            get => new ggagqx(ggagpv.flllnu, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item113 {
            get => new ggagqx(ggagpv.flllnv, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item114 {
            get => new ggagqx(ggagpv.flllnw, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item115 {
            get => new ggagqx(ggagpv.flllnx, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item116 {
            get => new ggagqx(ggagpv.flllny, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item117 {
            get => new ggagqx(ggagpv.flllnz, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Fifth rollover: Item117 ended on flllnz and Item118 starts the last run with fllloa.
        /// Unlike the earlier runs, this one stops at x with Item141 instead of reaching z.
        /// </summary>
        public static ggagqx Item118 {
            get => new ggagqx(ggagpv.fllloa, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item119 {
            get => new ggagqx(ggagpv.flllob, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item120 {
            get => new ggagqx(ggagpv.fllloc, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item121 {
            get => new ggagqx(ggagpv.flllod, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item122 {
            get => new ggagqx(ggagpv.fllloe, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item123 {
            get => new ggagqx(ggagpv.flllof, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item124 {
            get => new ggagqx(ggagpv.flllog, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item125 {
            get => new ggagqx(ggagpv.fllloh, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item126 {
            get => new ggagqx(ggagpv.fllloi, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item127 {
            get => new ggagqx(ggagpv.fllloj, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item128 {
            get => new ggagqx(ggagpv.flllok, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item129 {
            get => new ggagqx(ggagpv.flllol, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item130 {
            get => new ggagqx(ggagpv.flllom, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item131 {
            get => new ggagqx(ggagpv.flllon, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Reading every property once calls ggakdd.aibjvo(1) 141 times and runs the ggagqx
        /// constructor 141 times. A caller that goes through the whole list often pays that cost on
        /// each pass.
        /// </summary>
        public static ggagqx Item132 {
            get => new ggagqx(ggagpv.fllloo, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item133 {
            get => new ggagqx(ggagpv.flllop, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item134 {
            get => new ggagqx(ggagpv.fllloq, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item135 {
            get => new ggagqx(ggagpv.flllor, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item136 {
            get => new ggagqx(ggagpv.flllos, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item137 {
            get => new ggagqx(ggagpv.flllot, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item138 {
            get => new ggagqx(ggagpv.flllou, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item139 {
            get => new ggagqx(ggagpv.flllov, ggakdd.aibjvo(1) != 0);
        }

        public static ggagqx Item140 {
            get => new ggagqx(ggagpv.flllow, ggakdd.aibjvo(1) != 0);
        }

        /// <summary>
        /// Item141, paired with flllox, closes the list. The members run in one letter sequence
        /// from fllljn to flllox: 13 items in the j run, 26 each in the k, l, m and n runs, and 24
        /// in the o run.
        /// </summary>
        public static ggagqx Item141 {
            // A new entry after Item141 needs a matching member on ggagpv that already exists,
            // because these getters name the member directly and have no fallback.
            get => new ggagqx(ggagpv.flllox, ggakdd.aibjvo(1) != 0);
        }
    }
}
