/*
 * Exposes 141 read-only static properties, Entry001 through Entry141, and each one builds a new
 * lmbuuv from one lmbutt member and a boolean flag. The flag is worked out again on every read as
 * whether lmbyhb.ykscjw(1) returns a nonzero value, so nothing is cached, and two reads of the
 * same property can give different flags if that call's result changes between them. The lmbutt
 * members are used in consecutive name order, from letyfi for Entry001 up to letyks for Entry141,
 * one per property with no repeats. The class keeps no state of its own and needs no particular
 * order of calls.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// The class has no access modifier, so it is internal: its public properties can be reached
    /// only from inside this assembly. Because it is static, it cannot be instantiated or
    /// inherited, and every member is read through the class name.
    /// </summary>
    static class ScriptCatalog {
        /// <summary>
        /// Every getter has the same shape. C# evaluates the constructor arguments left to right,
        /// so the lmbutt member is read first and ykscjw is called second, and then both go to the
        /// lmbuuv constructor. For Entry001 that means letyfi paired with true when ykscjw(1) gives
        /// a nonzero result, and with false when it gives 0.
        /// </summary>
        public static lmbuuv Entry001 { get => new lmbuuv(lmbutt.letyfi, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// The flag is a comparison with zero, not an equality test against 1. So a result of 1, 2
        /// or -1 from ykscjw all give true here, and only exactly 0 gives false.
        /// </summary>
        public static lmbuuv Entry002 { get => new lmbuuv(lmbutt.letyfj, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// The number in each property name matches its place in the lmbutt sequence that starts at
        /// letyfi. Entry003 takes the third name in that run, letyfk, and Entry010 takes the tenth,
        /// letyfr.
        /// </summary>
        public static lmbuuv Entry003 { get => new lmbuuv(lmbutt.letyfk, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry004 { get => new lmbuuv(lmbutt.letyfl, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry005 { get => new lmbuuv(lmbutt.letyfm, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry006 { get => new lmbuuv(lmbutt.letyfn, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry007 { get => new lmbuuv(lmbutt.letyfo, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry008 { get => new lmbuuv(lmbutt.letyfp, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// If ykscjw throws, the exception leaves the getter and no lmbuuv is constructed, because
        /// the call runs before the constructor. The lmbutt member has already been read by then,
        /// but nothing is kept from that read.
        /// </summary>
        public static lmbuuv Entry009 { get => new lmbuuv(lmbutt.letyfq, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry010 { get => new lmbuuv(lmbutt.letyfr, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry011 { get => new lmbuuv(lmbutt.letyfs, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry012 { get => new lmbuuv(lmbutt.letyft, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry013 { get => new lmbuuv(lmbutt.letyfu, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry014 { get => new lmbuuv(lmbutt.letyfv, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry015 { get => new lmbuuv(lmbutt.letyfw, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry016 { get => new lmbuuv(lmbutt.letyfx, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry017 { get => new lmbuuv(lmbutt.letyfy, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry018 { get => new lmbuuv(lmbutt.letyfz, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// At this entry the lmbutt names carry over in their fifth letter: letyfz for Entry018 is
        /// followed by letyga for Entry019. Every later group of 26 names moves on in the same way,
        /// like a counter rolling from z back to a.
        /// </summary>
        public static lmbuuv Entry019 { get => new lmbuuv(lmbutt.letyga, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry020 { get => new lmbuuv(lmbutt.letygb, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry021 { get => new lmbuuv(lmbutt.letygc, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry022 { get => new lmbuuv(lmbutt.letygd, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry023 { get => new lmbuuv(lmbutt.letyge, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry024 { get => new lmbuuv(lmbutt.letygf, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry025 { get => new lmbuuv(lmbutt.letygg, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry026 { get => new lmbuuv(lmbutt.letygh, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// A read here runs ykscjw and the lmbuuv constructor again, exactly as it did the last
        /// time this property was read. A caller that needs one consistent flag across several uses
        /// should read the property once and keep the result, rather than reading it again for each
        /// use.
        /// </summary>
        public static lmbuuv Entry027 { get => new lmbuuv(lmbutt.letygi, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry028 { get => new lmbuuv(lmbutt.letygj, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry029 { get => new lmbuuv(lmbutt.letygk, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry030 { get => new lmbuuv(lmbutt.letygl, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry031 { get => new lmbuuv(lmbutt.letygm, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry032 { get => new lmbuuv(lmbutt.letygn, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry033 { get => new lmbuuv(lmbutt.letygo, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry034 { get => new lmbuuv(lmbutt.letygp, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry035 { get => new lmbuuv(lmbutt.letygq, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry036 { get => new lmbuuv(lmbutt.letygr, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry037 { get => new lmbuuv(lmbutt.letygs, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry038 { get => new lmbuuv(lmbutt.letygt, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry039 { get => new lmbuuv(lmbutt.letygu, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry040 { get => new lmbuuv(lmbutt.letygv, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry041 { get => new lmbuuv(lmbutt.letygw, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry042 { get => new lmbuuv(lmbutt.letygx, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry043 { get => new lmbuuv(lmbutt.letygy, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry044 { get => new lmbuuv(lmbutt.letygz, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// This is another carry in the sequence: letygz is followed by letyha. That means the 26
        /// names from letyga to letygz belong to Entry019 through Entry044, since 44 minus 19 plus
        /// 1 is 26.
        /// </summary>
        public static lmbuuv Entry045 { get => new lmbuuv(lmbutt.letyha, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry046 { get => new lmbuuv(lmbutt.letyhb, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry047 { get => new lmbuuv(lmbutt.letyhc, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry048 { get => new lmbuuv(lmbutt.letyhd, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry049 { get => new lmbuuv(lmbutt.letyhe, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry050 { get => new lmbuuv(lmbutt.letyhf, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry051 { get => new lmbuuv(lmbutt.letyhg, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry052 { get => new lmbuuv(lmbutt.letyhh, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry053 { get => new lmbuuv(lmbutt.letyhi, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry054 { get => new lmbuuv(lmbutt.letyhj, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry055 { get => new lmbuuv(lmbutt.letyhk, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry056 { get => new lmbuuv(lmbutt.letyhl, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// The argument passed to ykscjw is the literal 1 in all 141 getters. So the flag does not
        /// depend on which entry is read, only on what ykscjw returns for that input at the moment
        /// of the read.
        /// </summary>
        public static lmbuuv Entry057 { get => new lmbuuv(lmbutt.letyhm, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry058 { get => new lmbuuv(lmbutt.letyhn, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry059 { get => new lmbuuv(lmbutt.letyho, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry060 { get => new lmbuuv(lmbutt.letyhp, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry061 { get => new lmbuuv(lmbutt.letyhq, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry062 { get => new lmbuuv(lmbutt.letyhr, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry063 { get => new lmbuuv(lmbutt.letyhs, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry064 { get => new lmbuuv(lmbutt.letyht, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry065 { get => new lmbuuv(lmbutt.letyhu, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry066 { get => new lmbuuv(lmbutt.letyhv, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry067 { get => new lmbuuv(lmbutt.letyhw, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry068 { get => new lmbuuv(lmbutt.letyhx, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry069 { get => new lmbuuv(lmbutt.letyhy, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry070 { get => new lmbuuv(lmbutt.letyhz, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry071 { get => new lmbuuv(lmbutt.letyia, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry072 { get => new lmbuuv(lmbutt.letyib, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry073 { get => new lmbuuv(lmbutt.letyic, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry074 { get => new lmbuuv(lmbutt.letyid, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry075 { get => new lmbuuv(lmbutt.letyie, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry076 { get => new lmbuuv(lmbutt.letyif, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry077 { get => new lmbuuv(lmbutt.letyig, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry078 { get => new lmbuuv(lmbutt.letyih, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry079 { get => new lmbuuv(lmbutt.letyii, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry080 { get => new lmbuuv(lmbutt.letyij, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry081 { get => new lmbuuv(lmbutt.letyik, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry082 { get => new lmbuuv(lmbutt.letyil, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry083 { get => new lmbuuv(lmbutt.letyim, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry084 { get => new lmbuuv(lmbutt.letyin, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry085 { get => new lmbuuv(lmbutt.letyio, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry086 { get => new lmbuuv(lmbutt.letyip, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// The class declares no fields. Concurrent reads of these properties therefore share
        /// nothing inside this class, and any shared state that can affect them would sit inside
        /// ykscjw or the lmbuuv constructor.
        /// </summary>
        public static lmbuuv Entry087 { get => new lmbuuv(lmbutt.letyiq, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry088 { get => new lmbuuv(lmbutt.letyir, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry089 { get => new lmbuuv(lmbutt.letyis, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry090 { get => new lmbuuv(lmbutt.letyit, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry091 { get => new lmbuuv(lmbutt.letyiu, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry092 { get => new lmbuuv(lmbutt.letyiv, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry093 { get => new lmbuuv(lmbutt.letyiw, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry094 { get => new lmbuuv(lmbutt.letyix, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry095 { get => new lmbuuv(lmbutt.letyiy, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry096 { get => new lmbuuv(lmbutt.letyiz, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry097 { get => new lmbuuv(lmbutt.letyja, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry098 { get => new lmbuuv(lmbutt.letyjb, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry099 { get => new lmbuuv(lmbutt.letyjc, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry100 { get => new lmbuuv(lmbutt.letyjd, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry101 { get => new lmbuuv(lmbutt.letyje, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry102 { get => new lmbuuv(lmbutt.letyjf, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry103 { get => new lmbuuv(lmbutt.letyjg, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry104 { get => new lmbuuv(lmbutt.letyjh, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry105 { get => new lmbuuv(lmbutt.letyji, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry106 { get => new lmbuuv(lmbutt.letyjj, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// No two properties pass the same lmbutt member. The entries differ only by that first
        /// argument, and the flag expression is written the same way in every one of them.
        /// </summary>
        public static lmbuuv Entry107 { get => new lmbuuv(lmbutt.letyjk, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry108 { get => new lmbuuv(lmbutt.letyjl, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry109 { get => new lmbuuv(lmbutt.letyjm, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry110 { get => new lmbuuv(lmbutt.letyjn, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry111 { get => new lmbuuv(lmbutt.letyjo, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry112 { get => new lmbuuv(lmbutt.letyjp, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry113 { get => new lmbuuv(lmbutt.letyjq, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry114 { get => new lmbuuv(lmbutt.letyjr, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry115 { get => new lmbuuv(lmbutt.letyjs, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry116 { get => new lmbuuv(lmbutt.letyjt, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry117 { get => new lmbuuv(lmbutt.letyju, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry118 { get => new lmbuuv(lmbutt.letyjv, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry119 { get => new lmbuuv(lmbutt.letyjw, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry120 { get => new lmbuuv(lmbutt.letyjx, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry121 { get => new lmbuuv(lmbutt.letyjy, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry122 { get => new lmbuuv(lmbutt.letyjz, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// Here the fifth letter carries from j to k: letyjz for Entry122 is followed by letyka for
        /// this property. From this point the run continues through letykb and onward to the last
        /// entry.
        /// </summary>
        public static lmbuuv Entry123 { get => new lmbuuv(lmbutt.letyka, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry124 { get => new lmbuuv(lmbutt.letykb, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry125 { get => new lmbuuv(lmbutt.letykc, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry126 { get => new lmbuuv(lmbutt.letykd, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry127 { get => new lmbuuv(lmbutt.letyke, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry128 { get => new lmbuuv(lmbutt.letykf, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry129 { get => new lmbuuv(lmbutt.letykg, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry130 { get => new lmbuuv(lmbutt.letykh, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry131 { get => new lmbuuv(lmbutt.letyki, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry132 { get => new lmbuuv(lmbutt.letykj, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry133 { get => new lmbuuv(lmbutt.letykk, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry134 { get => new lmbuuv(lmbutt.letykl, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry135 { get => new lmbuuv(lmbutt.letykm, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry136 { get => new lmbuuv(lmbutt.letykn, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry137 { get => new lmbuuv(lmbutt.letyko, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry138 { get => new lmbuuv(lmbutt.letykp, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry139 { get => new lmbuuv(lmbutt.letykq, lmbyhb.ykscjw(1) != 0); }
        public static lmbuuv Entry140 { get => new lmbuuv(lmbutt.letykr, lmbyhb.ykscjw(1) != 0); }
        /// <summary>
        /// This is the last entry, pairing letyks with the same flag expression as all the others.
        /// Any new entry added after it must name a lmbutt member that already exists, or the build
        /// fails at compile time instead of at run time. It also needs its own name so that Entry
        /// numbering stays in step with the lmbutt order.
        /// </summary>
        public static lmbuuv Entry141 { get => new lmbuuv(lmbutt.letyks, lmbyhb.ykscjw(1) != 0); }

    }
}
