/*
 * Gives the rest of the assembly a numbered set of ready-made fvdzzj values, each read through a
 * static property. Every property builds a new fvdzzj from two inputs: one member of fvdzyh, and a
 * flag that is true when fvedlp.igfdbs(1) returns anything other than zero. The class has no
 * fields and caches nothing, so reads can come in any order and no setup call is needed first.
 * Within this class, presets differ only in which fvdzyh member they pass; the flag comes from the
 * same expression in every one of them.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Because the class is static, nothing can create an instance of it. Because it is internal,
    /// only this assembly, or an assembly it names as a friend, can reach the presets. The property
    /// numbers run from 001 to 141 with no gaps. Property n passes the nth fvdzyh member in the
    /// sequence used below, and each next member moves the last letter of the name forward by one.
    /// If a member is added, removed or renamed, check that the names and numbers still line up.
    /// </summary>
    internal static class PresetValues
    {
        /// <summary>
        /// Each preset is an expression-bodied getter, so every read runs the constructor again and
        /// returns a new fvdzzj; nothing stored here is handed back. The flag is worked out at the
        /// moment of the read, not once when the type loads. If igfdbs(1) gave different results
        /// over time, later reads would carry the newer result. If one stable value is needed
        /// across a long operation, read the preset once and keep it. The argument 1 is the same in
        /// every preset below. Any nonzero result, including a negative one, becomes true; only
        /// zero gives false.
        /// </summary>
        public static fvdzzj Preset001 => new fvdzzj(fvdzyh.apcrji, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset002 => new fvdzzj(fvdzyh.apcrjj, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset003 => new fvdzzj(fvdzyh.apcrjk, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset004 => new fvdzzj(fvdzyh.apcrjl, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset005 => new fvdzzj(fvdzyh.apcrjm, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset006 => new fvdzzj(fvdzyh.apcrjn, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset007 => new fvdzzj(fvdzyh.apcrjo, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset008 => new fvdzzj(fvdzyh.apcrjp, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset009 => new fvdzzj(fvdzyh.apcrjq, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset010 => new fvdzzj(fvdzyh.apcrjr, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset011 => new fvdzzj(fvdzyh.apcrjs, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset012 => new fvdzzj(fvdzyh.apcrjt, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset013 => new fvdzzj(fvdzyh.apcrju, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset014 => new fvdzzj(fvdzyh.apcrjv, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset015 => new fvdzzj(fvdzyh.apcrjw, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset016 => new fvdzzj(fvdzyh.apcrjx, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset017 => new fvdzzj(fvdzyh.apcrjy, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset018 passes apcrjz, the last name in the run that started with apcrji at Preset001.
        /// </summary>
        public static fvdzzj Preset018 => new fvdzzj(fvdzyh.apcrjz, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset019 passes apcrka. Here the letter before the last steps from j to k, and the last
        /// letter starts again at a. The same roll-over happens after Preset044, Preset070,
        /// Preset096 and Preset122, so counting from one of those points is a quick way to check a
        /// mapping.
        /// </summary>
        public static fvdzzj Preset019 => new fvdzzj(fvdzyh.apcrka, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset020 => new fvdzzj(fvdzyh.apcrkb, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset021 => new fvdzzj(fvdzyh.apcrkc, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset022 => new fvdzzj(fvdzyh.apcrkd, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset023 => new fvdzzj(fvdzyh.apcrke, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset024 => new fvdzzj(fvdzyh.apcrkf, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset025 => new fvdzzj(fvdzyh.apcrkg, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset026 => new fvdzzj(fvdzyh.apcrkh, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset027 => new fvdzzj(fvdzyh.apcrki, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset028 => new fvdzzj(fvdzyh.apcrkj, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset029 => new fvdzzj(fvdzyh.apcrkk, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset030 => new fvdzzj(fvdzyh.apcrkl, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset031 => new fvdzzj(fvdzyh.apcrkm, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset032 => new fvdzzj(fvdzyh.apcrkn, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset033 => new fvdzzj(fvdzyh.apcrko, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset034 => new fvdzzj(fvdzyh.apcrkp, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset035 => new fvdzzj(fvdzyh.apcrkq, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset036 => new fvdzzj(fvdzyh.apcrkr, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset037 => new fvdzzj(fvdzyh.apcrks, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset038 => new fvdzzj(fvdzyh.apcrkt, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset039 => new fvdzzj(fvdzyh.apcrku, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset040 => new fvdzzj(fvdzyh.apcrkv, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset041 => new fvdzzj(fvdzyh.apcrkw, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset042 => new fvdzzj(fvdzyh.apcrkx, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset043 => new fvdzzj(fvdzyh.apcrky, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset044 passes apcrkz, which closes the k run of 26 names that began at Preset019.
        /// </summary>
        public static fvdzzj Preset044 => new fvdzzj(fvdzyh.apcrkz, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset045 passes apcrla and opens the l run. It follows the same rule: the last letter
        /// goes back to a and the letter before it steps forward by one.
        /// </summary>
        public static fvdzzj Preset045 => new fvdzzj(fvdzyh.apcrla, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset046 => new fvdzzj(fvdzyh.apcrlb, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset047 => new fvdzzj(fvdzyh.apcrlc, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset048 => new fvdzzj(fvdzyh.apcrld, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset049 => new fvdzzj(fvdzyh.apcrle, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset050 => new fvdzzj(fvdzyh.apcrlf, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset051 => new fvdzzj(fvdzyh.apcrlg, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset052 => new fvdzzj(fvdzyh.apcrlh, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset053 => new fvdzzj(fvdzyh.apcrli, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset054 => new fvdzzj(fvdzyh.apcrlj, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset055 => new fvdzzj(fvdzyh.apcrlk, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset056 => new fvdzzj(fvdzyh.apcrll, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset057 => new fvdzzj(fvdzyh.apcrlm, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset058 => new fvdzzj(fvdzyh.apcrln, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset059 => new fvdzzj(fvdzyh.apcrlo, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset060 => new fvdzzj(fvdzyh.apcrlp, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset061 => new fvdzzj(fvdzyh.apcrlq, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset062 => new fvdzzj(fvdzyh.apcrlr, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset063 => new fvdzzj(fvdzyh.apcrls, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset064 => new fvdzzj(fvdzyh.apcrlt, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset065 => new fvdzzj(fvdzyh.apcrlu, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset066 => new fvdzzj(fvdzyh.apcrlv, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset067 => new fvdzzj(fvdzyh.apcrlw, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset068 => new fvdzzj(fvdzyh.apcrlx, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset069 => new fvdzzj(fvdzyh.apcrly, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset070 passes apcrlz, the end of the l run.
        /// </summary>
        public static fvdzzj Preset070 => new fvdzzj(fvdzyh.apcrlz, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset071 starts the m run with apcrma. Like every other preset, it calls igfdbs(1)
        /// again on each read instead of reusing an earlier result.
        /// </summary>
        public static fvdzzj Preset071 => new fvdzzj(fvdzyh.apcrma, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset072 => new fvdzzj(fvdzyh.apcrmb, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset073 => new fvdzzj(fvdzyh.apcrmc, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset074 => new fvdzzj(fvdzyh.apcrmd, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset075 => new fvdzzj(fvdzyh.apcrme, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset076 => new fvdzzj(fvdzyh.apcrmf, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset077 => new fvdzzj(fvdzyh.apcrmg, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset078 => new fvdzzj(fvdzyh.apcrmh, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset079 => new fvdzzj(fvdzyh.apcrmi, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset080 => new fvdzzj(fvdzyh.apcrmj, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset081 => new fvdzzj(fvdzyh.apcrmk, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset082 => new fvdzzj(fvdzyh.apcrml, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset083 => new fvdzzj(fvdzyh.apcrmm, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset084 => new fvdzzj(fvdzyh.apcrmn, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset085 => new fvdzzj(fvdzyh.apcrmo, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset086 => new fvdzzj(fvdzyh.apcrmp, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset087 => new fvdzzj(fvdzyh.apcrmq, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset088 => new fvdzzj(fvdzyh.apcrmr, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset089 => new fvdzzj(fvdzyh.apcrms, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset090 => new fvdzzj(fvdzyh.apcrmt, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset091 => new fvdzzj(fvdzyh.apcrmu, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset092 => new fvdzzj(fvdzyh.apcrmv, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset093 => new fvdzzj(fvdzyh.apcrmw, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset094 => new fvdzzj(fvdzyh.apcrmx, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset095 => new fvdzzj(fvdzyh.apcrmy, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset096 passes apcrmz, the end of the m run.
        /// </summary>
        public static fvdzzj Preset096 => new fvdzzj(fvdzyh.apcrmz, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset097 starts the n run with apcrna. Counting 26 names per full run from Preset019
        /// on, this run ends with apcrnz at Preset122.
        /// </summary>
        public static fvdzzj Preset097 => new fvdzzj(fvdzyh.apcrna, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset098 => new fvdzzj(fvdzyh.apcrnb, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset099 => new fvdzzj(fvdzyh.apcrnc, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset100 => new fvdzzj(fvdzyh.apcrnd, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset101 => new fvdzzj(fvdzyh.apcrne, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset102 => new fvdzzj(fvdzyh.apcrnf, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset103 => new fvdzzj(fvdzyh.apcrng, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset104 => new fvdzzj(fvdzyh.apcrnh, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset105 => new fvdzzj(fvdzyh.apcrni, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset106 => new fvdzzj(fvdzyh.apcrnj, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset107 => new fvdzzj(fvdzyh.apcrnk, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset108 => new fvdzzj(fvdzyh.apcrnl, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset109 => new fvdzzj(fvdzyh.apcrnm, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset110 => new fvdzzj(fvdzyh.apcrnn, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset111 => new fvdzzj(fvdzyh.apcrno, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset112 => new fvdzzj(fvdzyh.apcrnp, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset113 => new fvdzzj(fvdzyh.apcrnq, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset114 => new fvdzzj(fvdzyh.apcrnr, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset115 => new fvdzzj(fvdzyh.apcrns, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset116 => new fvdzzj(fvdzyh.apcrnt, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset117 => new fvdzzj(fvdzyh.apcrnu, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset118 => new fvdzzj(fvdzyh.apcrnv, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset119 => new fvdzzj(fvdzyh.apcrnw, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset120 => new fvdzzj(fvdzyh.apcrnx, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset121 => new fvdzzj(fvdzyh.apcrny, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset122 passes apcrnz, the last name in the n run.
        /// </summary>
        public static fvdzzj Preset122 => new fvdzzj(fvdzyh.apcrnz, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset123 starts the o run with apcroa. This run is not complete: it stops at apcros
        /// with Preset141.
        /// </summary>
        public static fvdzzj Preset123 => new fvdzzj(fvdzyh.apcroa, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset124 => new fvdzzj(fvdzyh.apcrob, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset125 => new fvdzzj(fvdzyh.apcroc, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset126 => new fvdzzj(fvdzyh.apcrod, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset127 => new fvdzzj(fvdzyh.apcroe, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset128 => new fvdzzj(fvdzyh.apcrof, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset129 => new fvdzzj(fvdzyh.apcrog, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset130 => new fvdzzj(fvdzyh.apcroh, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset131 => new fvdzzj(fvdzyh.apcroi, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset132 => new fvdzzj(fvdzyh.apcroj, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset133 => new fvdzzj(fvdzyh.apcrok, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset134 => new fvdzzj(fvdzyh.apcrol, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset135 => new fvdzzj(fvdzyh.apcrom, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset136 => new fvdzzj(fvdzyh.apcron, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset137 => new fvdzzj(fvdzyh.apcroo, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset138 => new fvdzzj(fvdzyh.apcrop, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset139 => new fvdzzj(fvdzyh.apcroq, fvedlp.igfdbs(1) != 0);
        public static fvdzzj Preset140 => new fvdzzj(fvdzyh.apcror, fvedlp.igfdbs(1) != 0);
        /// <summary>
        /// Preset141 is the last preset and passes apcros. A new preset added after it would, by
        /// the same pattern, be Preset142 with apcrot, and it would still build a new fvdzzj on
        /// every read.
        /// </summary>
        public static fvdzzj Preset141 => new fvdzzj(fvdzyh.apcros, fvedlp.igfdbs(1) != 0);
    }
}
