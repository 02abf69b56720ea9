/*
 * Exposes a fixed table of 141 read-only static properties, and each one builds a fresh dquuwx on
 * every read from three inputs: a distinct member of dquuwb, the result of dquyjj.rdaihk(22), and
 * a flag that is true when dquyjj.rdaihh(1) returns anything other than zero. The entries differ
 * only in that first argument, which steps through the dquuwb members yehvgf to yehvlp in
 * alphabetical order of their last two letters as the entry number rises. The class keeps no state
 * of its own, so reading the entries needs no particular order. Whatever rdaihk and rdaihh depend
 * on lives in dquyjj and is consulted anew on each read.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Declared static and internal, so it cannot be instantiated, and callers in the same assembly
    /// reach its entries only as ExtensionEntries.EntryNNN. There are no fields and no static
    /// constructor here, so loading the class runs nothing; all work happens inside the getters
    /// when a property is read.
    /// </summary>
    internal static class ExtensionEntries
    {
        /// <summary>
        /// Expression-bodied getter: the arrow body runs on every access. Reading Entry001 twice
        /// therefore calls dquyjj twice and constructs two separate dquuwx values rather than
        /// returning a cached one. Arguments are evaluated left to right: first the dquuwb member,
        /// then rdaihk(22), then rdaihh(1) and its comparison. If either dquyjj call throws, the
        /// exception leaves the getter and no dquuwx is built.
        /// </summary>
        public static dquuwx Entry001
            => new dquuwx(dquuwb.yehvgf, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        /// <summary>
        /// Entry002 onward repeat Entry001 with only the dquuwb member changed. The member's last
        /// letter advances by one per entry, here from yehvgf to yehvgg, so an entry's member can
        /// be found by counting from Entry001.
        /// </summary>
        public static dquuwx Entry002
            => new dquuwx(dquuwb.yehvgg, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry003
            => new dquuwx(dquuwb.yehvgh, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry004
            => new dquuwx(dquuwb.yehvgi, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry005
            => new dquuwx(dquuwb.yehvgj, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry006
            => new dquuwx(dquuwb.yehvgk, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry007
            => new dquuwx(dquuwb.yehvgl, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry008
            => new dquuwx(dquuwb.yehvgm, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry009
            => new dquuwx(dquuwb.yehvgn, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry010
            => new dquuwx(dquuwb.yehvgo, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry011
            => new dquuwx(dquuwb.yehvgp, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry012
            => new dquuwx(dquuwb.yehvgq, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry013
            => new dquuwx(dquuwb.yehvgr, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry014
            => new dquuwx(dquuwb.yehvgs, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry015
            => new dquuwx(dquuwb.yehvgt, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry016
            => new dquuwx(dquuwb.yehvgu, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry017
            => new dquuwx(dquuwb.yehvgv, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry018
            => new dquuwx(dquuwb.yehvgw, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry019
            => new dquuwx(dquuwb.yehvgx, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry020
            => new dquuwx(dquuwb.yehvgy, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry021
            => new dquuwx(dquuwb.yehvgz, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        /// <summary>
        /// yehvgz in Entry021 is followed by yehvha here: the last letter wraps from z to a while
        /// the letter before it moves from g to h. The same wrap repeats at Entry047 to Entry048
        /// (hz to ia), Entry073 to Entry074 (iz to ja), Entry099 to Entry100 (jz to ka) and
        /// Entry125 to Entry126 (kz to la). Entry001 to Entry021 cover f through z, which is 21
        /// letters, so this block is shorter than the later 26-entry blocks.
        /// </summary>
        public static dquuwx Entry022
            => new dquuwx(dquuwb.yehvha, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry023
            => new dquuwx(dquuwb.yehvhb, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry024
            => new dquuwx(dquuwb.yehvhc, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry025
            => new dquuwx(dquuwb.yehvhd, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry026
            => new dquuwx(dquuwb.yehvhe, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry027
            => new dquuwx(dquuwb.yehvhf, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry028
            => new dquuwx(dquuwb.yehvhg, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry029
            => new dquuwx(dquuwb.yehvhh, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry030
            => new dquuwx(dquuwb.yehvhi, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry031
            => new dquuwx(dquuwb.yehvhj, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry032
            => new dquuwx(dquuwb.yehvhk, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry033
            => new dquuwx(dquuwb.yehvhl, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry034
            => new dquuwx(dquuwb.yehvhm, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry035
            => new dquuwx(dquuwb.yehvhn, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry036
            => new dquuwx(dquuwb.yehvho, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry037
            => new dquuwx(dquuwb.yehvhp, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry038
            => new dquuwx(dquuwb.yehvhq, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry039
            => new dquuwx(dquuwb.yehvhr, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry040
            => new dquuwx(dquuwb.yehvhs, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry041
            => new dquuwx(dquuwb.yehvht, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry042
            => new dquuwx(dquuwb.yehvhu, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry043
            => new dquuwx(dquuwb.yehvhv, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry044
            => new dquuwx(dquuwb.yehvhw, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry045
            => new dquuwx(dquuwb.yehvhx, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry046
            => new dquuwx(dquuwb.yehvhy, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry047
            => new dquuwx(dquuwb.yehvhz, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry048
            => new dquuwx(dquuwb.yehvia, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry049
            => new dquuwx(dquuwb.yehvib, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry050
            => new dquuwx(dquuwb.yehvic, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry051
            => new dquuwx(dquuwb.yehvid, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry052
            => new dquuwx(dquuwb.yehvie, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry053
            => new dquuwx(dquuwb.yehvif, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry054
            => new dquuwx(dquuwb.yehvig, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry055
            => new dquuwx(dquuwb.yehvih, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry056
            => new dquuwx(dquuwb.yehvii, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry057
            => new dquuwx(dquuwb.yehvij, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry058
            => new dquuwx(dquuwb.yehvik, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry059
            => new dquuwx(dquuwb.yehvil, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        /// <summary>
        /// Entries do not reference one another, so reading, reordering or removing any one of
        /// them, such as Entry060, has no effect on what its neighbours in this class produce.
        /// </summary>
        public static dquuwx Entry060
            => new dquuwx(dquuwb.yehvim, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry061
            => new dquuwx(dquuwb.yehvin, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry062
            => new dquuwx(dquuwb.yehvio, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry063
            => new dquuwx(dquuwb.yehvip, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry064
            => new dquuwx(dquuwb.yehviq, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry065
            => new dquuwx(dquuwb.yehvir, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry066
            => new dquuwx(dquuwb.yehvis, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry067
            => new dquuwx(dquuwb.yehvit, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry068
            => new dquuwx(dquuwb.yehviu, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry069
            => new dquuwx(dquuwb.yehviv, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry070
            => new dquuwx(dquuwb.yehviw, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry071
            => new dquuwx(dquuwb.yehvix, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry072
            => new dquuwx(dquuwb.yehviy, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry073
            => new dquuwx(dquuwb.yehviz, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry074
            => new dquuwx(dquuwb.yehvja, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry075
            => new dquuwx(dquuwb.yehvjb, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry076
            => new dquuwx(dquuwb.yehvjc, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry077
            => new dquuwx(dquuwb.yehvjd, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry078
            => new dquuwx(dquuwb.yehvje, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry079
            => new dquuwx(dquuwb.yehvjf, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry080
            => new dquuwx(dquuwb.yehvjg, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        /// <summary>
        /// Each getter calls rdaihk(22) and rdaihh(1) afresh. If dquyjj returns different results
        /// between calls, two entries read one after the other can carry different second and third
        /// arguments even though their source text matches. The shared part of each dquuwx is only
        /// as stable as those two calls.
        /// </summary>
        public static dquuwx Entry081
            => new dquuwx(dquuwb.yehvjh, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry082
            => new dquuwx(dquuwb.yehvji, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry083
            => new dquuwx(dquuwb.yehvjj, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry084
            => new dquuwx(dquuwb.yehvjk, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry085
            => new dquuwx(dquuwb.yehvjl, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry086
            => new dquuwx(dquuwb.yehvjm, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry087
            => new dquuwx(dquuwb.yehvjn, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry088
            => new dquuwx(dquuwb.yehvjo, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry089
            => new dquuwx(dquuwb.yehvjp, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry090
            => new dquuwx(dquuwb.yehvjq, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry091
            => new dquuwx(dquuwb.yehvjr, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry092
            => new dquuwx(dquuwb.yehvjs, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry093
            => new dquuwx(dquuwb.yehvjt, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry094
            => new dquuwx(dquuwb.yehvju, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry095
            => new dquuwx(dquuwb.yehvjv, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry096
            => new dquuwx(dquuwb.yehvjw, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry097
            => new dquuwx(dquuwb.yehvjx, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry098
            => new dquuwx(dquuwb.yehvjy, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry099
            => new dquuwx(dquuwb.yehvjz, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        /// <summary>
        /// For any entry from Entry022 on, the member follows from the number. Subtract 22; the
        /// quotient by 26 gives how many letters past h the second-last letter sits, and the
        /// remainder gives the last letter counted from a. For Entry100, 78 = 3×26 + 0, which gives
        /// k and a, so the member is yehvka, matching this line.
        /// </summary>
        public static dquuwx Entry100
            => new dquuwx(dquuwb.yehvka, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry101
            => new dquuwx(dquuwb.yehvkb, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry102
            => new dquuwx(dquuwb.yehvkc, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry103
            => new dquuwx(dquuwb.yehvkd, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry104
            => new dquuwx(dquuwb.yehvke, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry105
            => new dquuwx(dquuwb.yehvkf, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry106
            => new dquuwx(dquuwb.yehvkg, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry107
            => new dquuwx(dquuwb.yehvkh, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry108
            => new dquuwx(dquuwb.yehvki, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry109
            => new dquuwx(dquuwb.yehvkj, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry110
            => new dquuwx(dquuwb.yehvkk, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry111
            => new dquuwx(dquuwb.yehvkl, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry112
            => new dquuwx(dquuwb.yehvkm, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry113
            => new dquuwx(dquuwb.yehvkn, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry114
            => new dquuwx(dquuwb.yehvko, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry115
            => new dquuwx(dquuwb.yehvkp, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry116
            => new dquuwx(dquuwb.yehvkq, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry117
            => new dquuwx(dquuwb.yehvkr, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry118
            => new dquuwx(dquuwb.yehvks, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry119
            => new dquuwx(dquuwb.yehvkt, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry120
            => new dquuwx(dquuwb.yehvku, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry121
            => new dquuwx(dquuwb.yehvkv, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry122
            => new dquuwx(dquuwb.yehvkw, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry123
            => new dquuwx(dquuwb.yehvkx, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry124
            => new dquuwx(dquuwb.yehvky, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry125
            => new dquuwx(dquuwb.yehvkz, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry126
            => new dquuwx(dquuwb.yehvla, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry127
            => new dquuwx(dquuwb.yehvlb, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry128
            => new dquuwx(dquuwb.yehvlc, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry129
            => new dquuwx(dquuwb.yehvld, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry130
            => new dquuwx(dquuwb.yehvle, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry131
            => new dquuwx(dquuwb.yehvlf, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry132
            => new dquuwx(dquuwb.yehvlg, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry133
            => new dquuwx(dquuwb.yehvlh, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry134
            => new dquuwx(dquuwb.yehvli, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry135
            => new dquuwx(dquuwb.yehvlj, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry136
            => new dquuwx(dquuwb.yehvlk, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry137
            => new dquuwx(dquuwb.yehvll, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry138
            => new dquuwx(dquuwb.yehvlm, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry139
            => new dquuwx(dquuwb.yehvln, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        public static dquuwx Entry140
            => new dquuwx(dquuwb.yehvlo, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
        /// <summary>
        /// Last entry, using yehvlp: 141 − 22 = 119 = 4×26 + 15, which gives l as the second-last
        /// letter and p, fifteen letters after a, as the last. The entry's name and its dquuwb
        /// member are paired only by hand in the source. Any entry added, removed or renumbered has
        /// to keep the name and member in step with this series for the counting rule above to stay
        /// true.
        /// </summary>
        public static dquuwx Entry141
            => new dquuwx(dquuwb.yehvlp, dquyjj.rdaihk(22), dquyjj.rdaihh(1) != 0);
    }
}
