/*
 * Provides a fixed set of 141 numbered lvmull values. Each is built on demand from its own lvmukr
 * member plus two values fetched from lvmxrj. The entries differ only in their first constructor
 * argument: the second is always lvmxrj.aybw(21), and the third is always the result of
 * lvmxrj.dykfqh(1) != 0. The class holds no fields, so entries share no state and need no call
 * order. Every read of a property runs its constructor and both lvmxrj calls again. Callers pick
 * an entry by property name, so the pairing of names with lvmukr members is the only data the file
 * defines.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Because the class is static, it cannot be instantiated, and every entry is read as
    /// AssetEntries.EntryNNN. Because it is internal, those reads can only come from inside the
    /// same assembly. Nothing is cached here, so each read constructs a new lvmull. A caller that
    /// needs the same object more than once should keep the reference it got rather than read the
    /// property again.
    /// </summary>
    internal static class AssetEntries
    {
        /// <summary>
        /// C# evaluates the arguments left to right: first the lvmukr member is read, then aybw(21)
        /// is called, then dykfqh(1). If either lvmxrj call has side effects, they happen in that
        /// order on every read. The third argument is a bool made by comparing with zero, so any
        /// nonzero return, such as 5 or -1, gives true, and only 0 gives false.
        /// </summary>
        public static lvmull Entry001 => new lvmull(lvmukr.panmnk, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// From here on, each entry moves the lvmukr member's last letters forward by one in
        /// alphabetical order, so Entry002 uses panmnl right after Entry001's panmnk. Because of
        /// this one-to-one pairing, no two entries share a member and the sequence has no gaps,
        /// which anyone inserting or reordering entries must preserve.
        /// </summary>
        public static lvmull Entry002 => new lvmull(lvmukr.panmnl, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry003 => new lvmull(lvmukr.panmnm, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry004 => new lvmull(lvmukr.panmnn, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry005 => new lvmull(lvmukr.panmno, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry006 => new lvmull(lvmukr.panmnp, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry007 => new lvmull(lvmukr.panmnq, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry008 => new lvmull(lvmukr.panmnr, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry009 => new lvmull(lvmukr.panmns, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry010 => new lvmull(lvmukr.panmnt, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry011 => new lvmull(lvmukr.panmnu, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry012 => new lvmull(lvmukr.panmnv, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry013 => new lvmull(lvmukr.panmnw, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry014 => new lvmull(lvmukr.panmnx, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry015 => new lvmull(lvmukr.panmny, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// Entry016 uses panmnz, which closes the run of n suffixes; nk through nz gives 16
        /// members, and these fill Entry001 to Entry016.
        /// </summary>
        public static lvmull Entry016 => new lvmull(lvmukr.panmnz, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// After nz the suffix rolls over to oa, so Entry017 pairs with panmoa: 16 n suffixes plus
        /// one gives position 17.
        /// </summary>
        public static lvmull Entry017 => new lvmull(lvmukr.panmoa, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry018 => new lvmull(lvmukr.panmob, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry019 => new lvmull(lvmukr.panmoc, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry020 => new lvmull(lvmukr.panmod, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry021 => new lvmull(lvmukr.panmoe, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry022 => new lvmull(lvmukr.panmof, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry023 => new lvmull(lvmukr.panmog, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry024 => new lvmull(lvmukr.panmoh, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry025 => new lvmull(lvmukr.panmoi, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry026 => new lvmull(lvmukr.panmoj, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry027 => new lvmull(lvmukr.panmok, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry028 => new lvmull(lvmukr.panmol, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry029 => new lvmull(lvmukr.panmom, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry030 => new lvmull(lvmukr.panmon, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry031 => new lvmull(lvmukr.panmoo, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry032 => new lvmull(lvmukr.panmop, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry033 => new lvmull(lvmukr.panmoq, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry034 => new lvmull(lvmukr.panmor, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry035 => new lvmull(lvmukr.panmos, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry036 => new lvmull(lvmukr.panmot, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry037 => new lvmull(lvmukr.panmou, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry038 => new lvmull(lvmukr.panmov, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry039 => new lvmull(lvmukr.panmow, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry040 => new lvmull(lvmukr.panmox, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry041 => new lvmull(lvmukr.panmoy, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// Entry042 closes the o run at panmoz, since the 26 o suffixes fill Entry017 through
        /// Entry042 (16 + 26 = 42).
        /// </summary>
        public static lvmull Entry042 => new lvmull(lvmukr.panmoz, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// The next rollover gives Entry043 panmpa, one past the 42 entries that use n and o
        /// suffixes.
        /// </summary>
        public static lvmull Entry043 => new lvmull(lvmukr.panmpa, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry044 => new lvmull(lvmukr.panmpb, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry045 => new lvmull(lvmukr.panmpc, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry046 => new lvmull(lvmukr.panmpd, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry047 => new lvmull(lvmukr.panmpe, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry048 => new lvmull(lvmukr.panmpf, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry049 => new lvmull(lvmukr.panmpg, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry050 => new lvmull(lvmukr.panmph, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry051 => new lvmull(lvmukr.panmpi, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry052 => new lvmull(lvmukr.panmpj, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry053 => new lvmull(lvmukr.panmpk, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry054 => new lvmull(lvmukr.panmpl, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry055 => new lvmull(lvmukr.panmpm, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry056 => new lvmull(lvmukr.panmpn, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry057 => new lvmull(lvmukr.panmpo, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry058 => new lvmull(lvmukr.panmpp, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry059 => new lvmull(lvmukr.panmpq, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry060 => new lvmull(lvmukr.panmpr, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry061 => new lvmull(lvmukr.panmps, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry062 => new lvmull(lvmukr.panmpt, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry063 => new lvmull(lvmukr.panmpu, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry064 => new lvmull(lvmukr.panmpv, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry065 => new lvmull(lvmukr.panmpw, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry066 => new lvmull(lvmukr.panmpx, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry067 => new lvmull(lvmukr.panmpy, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry068 => new lvmull(lvmukr.panmpz, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// The q run starts here: 42 + 26 p suffixes = 68, so Entry069 is the first to use panmqa.
        /// </summary>
        public static lvmull Entry069 => new lvmull(lvmukr.panmqa, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry070 => new lvmull(lvmukr.panmqb, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry071 => new lvmull(lvmukr.panmqc, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry072 => new lvmull(lvmukr.panmqd, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry073 => new lvmull(lvmukr.panmqe, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry074 => new lvmull(lvmukr.panmqf, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry075 => new lvmull(lvmukr.panmqg, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry076 => new lvmull(lvmukr.panmqh, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry077 => new lvmull(lvmukr.panmqi, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry078 => new lvmull(lvmukr.panmqj, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry079 => new lvmull(lvmukr.panmqk, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// The literal 21 passed to aybw is the same in every entry. Editing it on one line only
        /// would make that entry the single one whose second argument differs from the rest, so any
        /// change meant for all entries has to be made on every line.
        /// </summary>
        public static lvmull Entry080 => new lvmull(lvmukr.panmql, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry081 => new lvmull(lvmukr.panmqm, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry082 => new lvmull(lvmukr.panmqn, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry083 => new lvmull(lvmukr.panmqo, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry084 => new lvmull(lvmukr.panmqp, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry085 => new lvmull(lvmukr.panmqq, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry086 => new lvmull(lvmukr.panmqr, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry087 => new lvmull(lvmukr.panmqs, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry088 => new lvmull(lvmukr.panmqt, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry089 => new lvmull(lvmukr.panmqu, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry090 => new lvmull(lvmukr.panmqv, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry091 => new lvmull(lvmukr.panmqw, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry092 => new lvmull(lvmukr.panmqx, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry093 => new lvmull(lvmukr.panmqy, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry094 => new lvmull(lvmukr.panmqz, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// The r run starts at Entry095 with panmra, worked out as 68 + 26 q suffixes = 94, plus
        /// one.
        /// </summary>
        public static lvmull Entry095 => new lvmull(lvmukr.panmra, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry096 => new lvmull(lvmukr.panmrb, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry097 => new lvmull(lvmukr.panmrc, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry098 => new lvmull(lvmukr.panmrd, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry099 => new lvmull(lvmukr.panmre, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry100 => new lvmull(lvmukr.panmrf, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry101 => new lvmull(lvmukr.panmrg, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry102 => new lvmull(lvmukr.panmrh, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry103 => new lvmull(lvmukr.panmri, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry104 => new lvmull(lvmukr.panmrj, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// As with aybw, dykfqh is called with the same literal 1 in each entry. The flag therefore
        /// depends only on what that call returns at the moment the property is read, not on which
        /// entry is read.
        /// </summary>
        public static lvmull Entry105 => new lvmull(lvmukr.panmrk, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry106 => new lvmull(lvmukr.panmrl, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry107 => new lvmull(lvmukr.panmrm, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry108 => new lvmull(lvmukr.panmrn, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry109 => new lvmull(lvmukr.panmro, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry110 => new lvmull(lvmukr.panmrp, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry111 => new lvmull(lvmukr.panmrq, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry112 => new lvmull(lvmukr.panmrr, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry113 => new lvmull(lvmukr.panmrs, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry114 => new lvmull(lvmukr.panmrt, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry115 => new lvmull(lvmukr.panmru, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry116 => new lvmull(lvmukr.panmrv, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry117 => new lvmull(lvmukr.panmrw, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry118 => new lvmull(lvmukr.panmrx, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry119 => new lvmull(lvmukr.panmry, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry120 => new lvmull(lvmukr.panmrz, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// The s run starts at Entry121 with panmsa, since the r run ends at 94 + 26 = 120.
        /// </summary>
        public static lvmull Entry121 => new lvmull(lvmukr.panmsa, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry122 => new lvmull(lvmukr.panmsb, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry123 => new lvmull(lvmukr.panmsc, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry124 => new lvmull(lvmukr.panmsd, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry125 => new lvmull(lvmukr.panmse, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry126 => new lvmull(lvmukr.panmsf, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry127 => new lvmull(lvmukr.panmsg, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry128 => new lvmull(lvmukr.panmsh, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry129 => new lvmull(lvmukr.panmsi, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry130 => new lvmull(lvmukr.panmsj, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry131 => new lvmull(lvmukr.panmsk, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry132 => new lvmull(lvmukr.panmsl, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry133 => new lvmull(lvmukr.panmsm, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry134 => new lvmull(lvmukr.panmsn, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry135 => new lvmull(lvmukr.panmso, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry136 => new lvmull(lvmukr.panmsp, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry137 => new lvmull(lvmukr.panmsq, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry138 => new lvmull(lvmukr.panmsr, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry139 => new lvmull(lvmukr.panmss, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        public static lvmull Entry140 => new lvmull(lvmukr.panmst, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
        /// <summary>
        /// Entry141 is the last entry and uses panmsu. The s run covers sa through su, 21 suffixes,
        /// so 120 + 21 = 141 entries in all, matching the count from Entry001. A new entry must use
        /// an lvmukr member not already paired here, or two names would build lvmull values from
        /// the same first argument.
        /// </summary>
        public static lvmull Entry141 => new lvmull(lvmukr.panmsu, lvmxrj.aybw(21), lvmxrj.dykfqh(1) != 0);
    }
}
