/*
 * Exposes 141 read-only static properties, each of which builds a new lvmulr from one lvmukr
 * member and a flag. The flag comes from comparing lvmxrj.dykfqh(1) with zero. The class keeps no
 * state, so every read re-evaluates its expression and hands the caller a newly constructed value.
 * The entries differ only in the lvmukr member they pass, and the flag expression is the same in
 * all of them. No property depends on another, so they can be read in any order.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is static, so it cannot be instantiated and every use goes through the property
    /// names. It is internal, so only code in the same assembly can read these entries. Nothing in
    /// this class lists or enumerates the properties, so a new entry added in the same shape is
    /// reachable only by its own name.
    /// </summary>
    internal static class PresetEntries
    {
        /// <summary>
        /// The getter is expression-bodied, so the constructor runs on every read rather than once.
        /// Reading Entry001 calls dykfqh(1). If that returns 0 the flag is false, any other result
        /// makes it true, and new lvmulr(lvmukr.panmnk, flag) is returned. Because the flag is
        /// recomputed, two reads can carry different flags if dykfqh(1) returns different results
        /// between them.
        /// </summary>
        public static lvmulr Entry001 => new lvmulr(lvmukr.panmnk, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// Only the first argument changes from the entry above. The lvmukr member names advance in
        /// the same order as the entry numbers, which makes a skipped or repeated member easy to
        /// spot when editing.
        /// </summary>
        public static lvmulr Entry002 => new lvmulr(lvmukr.panmnl, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry003 => new lvmulr(lvmukr.panmnm, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry004 => new lvmulr(lvmukr.panmnn, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry005 => new lvmulr(lvmukr.panmno, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry006 => new lvmulr(lvmukr.panmnp, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry007 => new lvmulr(lvmukr.panmnq, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// A caller that needs one consistent value across several uses should keep the result in a
        /// local. Reading the property again repeats both the dykfqh call and the construction.
        /// </summary>
        public static lvmulr Entry008 => new lvmulr(lvmukr.panmnr, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry009 => new lvmulr(lvmukr.panmns, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry010 => new lvmulr(lvmukr.panmnt, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry011 => new lvmulr(lvmukr.panmnu, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry012 => new lvmulr(lvmukr.panmnv, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry013 => new lvmulr(lvmukr.panmnw, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry014 => new lvmulr(lvmukr.panmnx, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry015 => new lvmulr(lvmukr.panmny, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry016 => new lvmulr(lvmukr.panmnz, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// The member names move from the panmn prefix to panmo here. The shape of each entry is
        /// unchanged, one lvmukr member per property.
        /// </summary>
        public static lvmulr Entry017 => new lvmulr(lvmukr.panmoa, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry018 => new lvmulr(lvmukr.panmob, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry019 => new lvmulr(lvmukr.panmoc, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry020 => new lvmulr(lvmukr.panmod, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry021 => new lvmulr(lvmukr.panmoe, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry022 => new lvmulr(lvmukr.panmof, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry023 => new lvmulr(lvmukr.panmog, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry024 => new lvmulr(lvmukr.panmoh, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry025 => new lvmulr(lvmukr.panmoi, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry026 => new lvmulr(lvmukr.panmoj, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry027 => new lvmulr(lvmukr.panmok, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry028 => new lvmulr(lvmukr.panmol, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry029 => new lvmulr(lvmukr.panmom, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry030 => new lvmulr(lvmukr.panmon, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry031 => new lvmulr(lvmukr.panmoo, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry032 => new lvmulr(lvmukr.panmop, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// Every entry passes the same argument, 1, to dykfqh, so entries read at the same moment
        /// share the same flag. Changing the argument in a single entry would let that entry's flag
        /// differ from all the others.
        /// </summary>
        public static lvmulr Entry033 => new lvmulr(lvmukr.panmoq, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry034 => new lvmulr(lvmukr.panmor, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry035 => new lvmulr(lvmukr.panmos, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry036 => new lvmulr(lvmukr.panmot, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry037 => new lvmulr(lvmukr.panmou, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry038 => new lvmulr(lvmukr.panmov, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry039 => new lvmulr(lvmukr.panmow, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry040 => new lvmulr(lvmukr.panmox, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry041 => new lvmulr(lvmukr.panmoy, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry042 => new lvmulr(lvmukr.panmoz, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry043 => new lvmulr(lvmukr.panmpa, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry044 => new lvmulr(lvmukr.panmpb, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry045 => new lvmulr(lvmukr.panmpc, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry046 => new lvmulr(lvmukr.panmpd, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry047 => new lvmulr(lvmukr.panmpe, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry048 => new lvmulr(lvmukr.panmpf, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry049 => new lvmulr(lvmukr.panmpg, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// Each read costs one dykfqh call plus one construction. Reading an entry inside a loop of
        /// 10 iterations therefore makes 10 calls and builds 10 values, while reading it once
        /// before the loop makes one of each.
        /// </summary>
        public static lvmulr Entry050 => new lvmulr(lvmukr.panmph, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry051 => new lvmulr(lvmukr.panmpi, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry052 => new lvmulr(lvmukr.panmpj, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry053 => new lvmulr(lvmukr.panmpk, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry054 => new lvmulr(lvmukr.panmpl, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry055 => new lvmulr(lvmukr.panmpm, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry056 => new lvmulr(lvmukr.panmpn, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry057 => new lvmulr(lvmukr.panmpo, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry058 => new lvmulr(lvmukr.panmpp, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry059 => new lvmulr(lvmukr.panmpq, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry060 => new lvmulr(lvmukr.panmpr, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry061 => new lvmulr(lvmukr.panmps, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry062 => new lvmulr(lvmukr.panmpt, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry063 => new lvmulr(lvmukr.panmpu, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry064 => new lvmulr(lvmukr.panmpv, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry065 => new lvmulr(lvmukr.panmpw, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry066 => new lvmulr(lvmukr.panmpx, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry067 => new lvmulr(lvmukr.panmpy, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry068 => new lvmulr(lvmukr.panmpz, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// The member names move from panmpz to panmqa at this entry. The numbering and the names
        /// stay in step, one new member per property.
        /// </summary>
        public static lvmulr Entry069 => new lvmulr(lvmukr.panmqa, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry070 => new lvmulr(lvmukr.panmqb, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry071 => new lvmulr(lvmukr.panmqc, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry072 => new lvmulr(lvmukr.panmqd, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry073 => new lvmulr(lvmukr.panmqe, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry074 => new lvmulr(lvmukr.panmqf, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry075 => new lvmulr(lvmukr.panmqg, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry076 => new lvmulr(lvmukr.panmqh, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry077 => new lvmulr(lvmukr.panmqi, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// Like every other entry, this is a property with no setter. Callers cannot replace the
        /// value it returns; they can only read a fresh one.
        /// </summary>
        public static lvmulr Entry078 => new lvmulr(lvmukr.panmqj, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry079 => new lvmulr(lvmukr.panmqk, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry080 => new lvmulr(lvmukr.panmql, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry081 => new lvmulr(lvmukr.panmqm, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry082 => new lvmulr(lvmukr.panmqn, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry083 => new lvmulr(lvmukr.panmqo, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry084 => new lvmulr(lvmukr.panmqp, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry085 => new lvmulr(lvmukr.panmqq, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry086 => new lvmulr(lvmukr.panmqr, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry087 => new lvmulr(lvmukr.panmqs, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry088 => new lvmulr(lvmukr.panmqt, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry089 => new lvmulr(lvmukr.panmqu, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry090 => new lvmulr(lvmukr.panmqv, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry091 => new lvmulr(lvmukr.panmqw, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry092 => new lvmulr(lvmukr.panmqx, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry093 => new lvmulr(lvmukr.panmqy, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry094 => new lvmulr(lvmukr.panmqz, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry095 => new lvmulr(lvmukr.panmra, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry096 => new lvmulr(lvmukr.panmrb, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry097 => new lvmulr(lvmukr.panmrc, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry098 => new lvmulr(lvmukr.panmrd, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry099 => new lvmulr(lvmukr.panmre, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// The zero-padding in Entry001 through Entry099 keeps the property names sorted the same
        /// way numerically and alphabetically. Entry100 follows Entry099 in both orders.
        /// </summary>
        public static lvmulr Entry100 => new lvmulr(lvmukr.panmrf, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry101 => new lvmulr(lvmukr.panmrg, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry102 => new lvmulr(lvmukr.panmrh, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry103 => new lvmulr(lvmukr.panmri, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry104 => new lvmulr(lvmukr.panmrj, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry105 => new lvmulr(lvmukr.panmrk, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry106 => new lvmulr(lvmukr.panmrl, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry107 => new lvmulr(lvmukr.panmrm, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry108 => new lvmulr(lvmukr.panmrn, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry109 => new lvmulr(lvmukr.panmro, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry110 => new lvmulr(lvmukr.panmrp, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry111 => new lvmulr(lvmukr.panmrq, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry112 => new lvmulr(lvmukr.panmrr, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry113 => new lvmulr(lvmukr.panmrs, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry114 => new lvmulr(lvmukr.panmrt, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry115 => new lvmulr(lvmukr.panmru, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry116 => new lvmulr(lvmukr.panmrv, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry117 => new lvmulr(lvmukr.panmrw, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry118 => new lvmulr(lvmukr.panmrx, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry119 => new lvmulr(lvmukr.panmry, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry120 => new lvmulr(lvmukr.panmrz, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// The member names move from the panmr prefix to panms here. The remaining entries keep
        /// the same pattern through to the end of the class.
        /// </summary>
        public static lvmulr Entry121 => new lvmulr(lvmukr.panmsa, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry122 => new lvmulr(lvmukr.panmsb, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry123 => new lvmulr(lvmukr.panmsc, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry124 => new lvmulr(lvmukr.panmsd, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry125 => new lvmulr(lvmukr.panmse, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry126 => new lvmulr(lvmukr.panmsf, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry127 => new lvmulr(lvmukr.panmsg, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry128 => new lvmulr(lvmukr.panmsh, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry129 => new lvmulr(lvmukr.panmsi, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry130 => new lvmulr(lvmukr.panmsj, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry131 => new lvmulr(lvmukr.panmsk, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry132 => new lvmulr(lvmukr.panmsl, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry133 => new lvmulr(lvmukr.panmsm, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry134 => new lvmulr(lvmukr.panmsn, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry135 => new lvmulr(lvmukr.panmso, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry136 => new lvmulr(lvmukr.panmsp, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry137 => new lvmulr(lvmukr.panmsq, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry138 => new lvmulr(lvmukr.panmsr, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry139 => new lvmulr(lvmukr.panmss, lvmxrj.dykfqh(1) != 0);

        public static lvmulr Entry140 => new lvmulr(lvmukr.panmst, lvmxrj.dykfqh(1) != 0);

        /// <summary>
        /// This is the last entry, the 141st, and panmsu is the last lvmukr member this class
        /// references. Any lvmukr member not named here has no preset property. Code that needs one
        /// would have to build an lvmulr the same way, with the same flag expression, to match
        /// these entries.
        /// </summary>
        public static lvmulr Entry141 => new lvmulr(lvmukr.panmsu, lvmxrj.dykfqh(1) != 0);
    }
}
