/*
 * Builds two lookup tables once, when the class is first used, and publishes them as static
 * arrays. A shared list of positions (slots) decides where each value lands. Entry i of the fixed
 * member list goes into KnownValues at slots[i], and entry i of the computed list goes into
 * DecodedValues at the same slots[i]. For the first 110 positions the two tables therefore line
 * up, and an index that finds a member in one finds its computed partner in the other. Positions
 * that no slot names keep the default value of oqlimm.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds no instance state. Both arrays are filled by the static constructor before any code
    /// can read them, so callers need no setup call or ordering of their own.
    /// </summary>
    internal static class ValueTables
    {
        /// <summary>
        /// Indexed by position, not by list order. It has oqlkwl.mkhgyn(434) entries, and 142 of
        /// them are set from the named oqlimm members. A lookup at a position no slot names returns
        /// the default value of oqlimm, so callers that index with arbitrary numbers should expect
        /// that default.
        /// </summary>
        public static readonly oqlimm[] KnownValues;

        /// <summary>
        /// Parallel to KnownValues over the first 110 slots, but sized by oqlkwl.mkhgyn(154). Each
        /// filled entry comes from oqlimm.mpetcr applied to an oqlkwk.mkhgyn result, not from a
        /// named member.
        /// </summary>
        public static readonly oqlimm[] DecodedValues;

        /// <summary>
        /// Runs exactly once per application domain, before the first access to either field. If
        /// any step throws, the runtime wraps the error in a TypeInitializationException, and every
        /// later use of ValueTables fails the same way.
        /// </summary>
        static ValueTables()
        {
            // Holds 142 positions, one per entry in known, shared by both fill loops below. Order
            // matters: slots[i] is paired with known[i] and with decoded[i]. For example, slots[4]
            // is oqlkwl.mkhgyn(13), so xqobye and the fifth decoded value both land at that index.
            // Inserting or removing an entry here shifts every later pairing in both tables.
            var slots = new[]
            {
                oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(1), oqlkwl.mkhgyn(2), oqlkwl.mkhgyn(3), oqlkwl.mkhgyn(13),
                oqlkwl.mkhgyn(26), oqlkwl.mkhgyn(32), oqlkwl.mkhgyn(33), oqlkwl.mkhgyn(4), oqlkwl.mkhgyn(31),
                oqlkwl.mkhgyn(14), oqlkwl.mkhgyn(74), oqlkwl.mkhgyn(75), oqlkwl.mkhgyn(76), oqlkwl.mkhgyn(77),
                oqlkwl.mkhgyn(44), oqlkwl.mkhgyn(35), oqlkwl.mkhgyn(78), oqlkwl.mkhgyn(79), oqlkwl.mkhgyn(80),
                oqlkwl.mkhgyn(39), oqlkwl.mkhgyn(81), oqlkwl.mkhgyn(82), oqlkwl.mkhgyn(83), oqlkwl.mkhgyn(84),
                oqlkwl.mkhgyn(85), oqlkwl.mkhgyn(86), oqlkwl.mkhgyn(87), oqlkwl.mkhgyn(88), oqlkwl.mkhgyn(89),
                oqlkwl.mkhgyn(90), oqlkwl.mkhgyn(91), oqlkwl.mkhgyn(36), oqlkwl.mkhgyn(73), oqlkwl.mkhgyn(42),
                oqlkwl.mkhgyn(92), oqlkwl.mkhgyn(93), oqlkwl.mkhgyn(94), oqlkwl.mkhgyn(95), oqlkwl.mkhgyn(41),
                oqlkwl.mkhgyn(96), oqlkwl.mkhgyn(97), oqlkwl.mkhgyn(12), oqlkwl.mkhgyn(98), oqlkwl.mkhgyn(43),
                oqlkwl.mkhgyn(49), oqlkwl.mkhgyn(99), oqlkwl.mkhgyn(100), oqlkwl.mkhgyn(101), oqlkwl.mkhgyn(102),
                oqlkwl.mkhgyn(103), oqlkwl.mkhgyn(104), oqlkwl.mkhgyn(105), oqlkwl.mkhgyn(106), oqlkwl.mkhgyn(107),
                oqlkwl.mkhgyn(108), oqlkwl.mkhgyn(109), oqlkwl.mkhgyn(110), oqlkwl.mkhgyn(65), oqlkwl.mkhgyn(66),
                oqlkwl.mkhgyn(47), oqlkwl.mkhgyn(111), oqlkwl.mkhgyn(112), oqlkwl.mkhgyn(113), oqlkwl.mkhgyn(61),
                oqlkwl.mkhgyn(114), oqlkwl.mkhgyn(115), oqlkwl.mkhgyn(116), oqlkwl.mkhgyn(117), oqlkwl.mkhgyn(118),
                oqlkwl.mkhgyn(119), oqlkwl.mkhgyn(120), oqlkwl.mkhgyn(45), oqlkwl.mkhgyn(121), oqlkwl.mkhgyn(122),
                oqlkwl.mkhgyn(123), oqlkwl.mkhgyn(124), oqlkwl.mkhgyn(125), oqlkwl.mkhgyn(126), oqlkwl.mkhgyn(127),
                oqlkwl.mkhgyn(128), oqlkwl.mkhgyn(129), oqlkwl.mkhgyn(130), oqlkwl.mkhgyn(131), oqlkwl.mkhgyn(132),
                oqlkwl.mkhgyn(133), oqlkwl.mkhgyn(134), oqlkwl.mkhgyn(135), oqlkwl.mkhgyn(136), oqlkwl.mkhgyn(137),
                oqlkwl.mkhgyn(56), oqlkwl.mkhgyn(138), oqlkwl.mkhgyn(139), oqlkwl.mkhgyn(140), oqlkwl.mkhgyn(141),
                oqlkwl.mkhgyn(142), oqlkwl.mkhgyn(143), oqlkwl.mkhgyn(144), oqlkwl.mkhgyn(145), oqlkwl.mkhgyn(146),
                oqlkwl.mkhgyn(40), oqlkwl.mkhgyn(147), oqlkwl.mkhgyn(148), oqlkwl.mkhgyn(149), oqlkwl.mkhgyn(150),
                oqlkwl.mkhgyn(151), oqlkwl.mkhgyn(52), oqlkwl.mkhgyn(152), oqlkwl.mkhgyn(68), oqlkwl.mkhgyn(153),
                oqlkwl.mkhgyn(154), oqlkwl.mkhgyn(155), oqlkwl.mkhgyn(156), oqlkwl.mkhgyn(157), oqlkwl.mkhgyn(158),
                oqlkwl.mkhgyn(159), oqlkwl.mkhgyn(160), oqlkwl.mkhgyn(161), oqlkwl.mkhgyn(162), oqlkwl.mkhgyn(332),
                oqlkwl.mkhgyn(70), oqlkwl.mkhgyn(407), oqlkwl.mkhgyn(169), oqlkwl.mkhgyn(67), oqlkwl.mkhgyn(410),
                oqlkwl.mkhgyn(69), oqlkwl.mkhgyn(412), oqlkwl.mkhgyn(265), oqlkwl.mkhgyn(64), oqlkwl.mkhgyn(415),
                oqlkwl.mkhgyn(417), oqlkwl.mkhgyn(419), oqlkwl.mkhgyn(421), oqlkwl.mkhgyn(422), oqlkwl.mkhgyn(9),
                oqlkwl.mkhgyn(424), oqlkwl.mkhgyn(425), oqlkwl.mkhgyn(426), oqlkwl.mkhgyn(172), oqlkwl.mkhgyn(249),
                oqlkwl.mkhgyn(430), oqlkwl.mkhgyn(432)
            };

            // Must keep the same count and order as slots, 142 entries here. The first loop reads
            // slots[i] for every i below known.Length, so a longer list would throw
            // IndexOutOfRangeException while the type is being initialised.
            oqlimm[] known =
            {
                oqlimm.xqobya,
                oqlimm.xqobyb,
                oqlimm.xqobyc,
                oqlimm.xqobyd,
                oqlimm.xqobye,
                oqlimm.xqobyf,
                oqlimm.xqobyg,
                oqlimm.xqobyh,
                oqlimm.xqobyi,
                oqlimm.xqobyj,
                oqlimm.xqobyk,
                oqlimm.xqobyl,
                oqlimm.xqobym,
                oqlimm.xqobyn,
                oqlimm.xqobyo,
                oqlimm.xqobyp,
                oqlimm.xqobyq,
                oqlimm.xqobyr,
                oqlimm.xqobys,
                oqlimm.xqobyt,
                oqlimm.xqobyu,
                oqlimm.xqobyv,
                oqlimm.xqobyw,
                oqlimm.xqobyx,
                oqlimm.xqobyy,
                oqlimm.xqobyz,
                oqlimm.xqobza,
                oqlimm.xqobzb,
                oqlimm.xqobzc,
                oqlimm.xqobzd,
                oqlimm.xqobze,
                oqlimm.xqobzf,
                oqlimm.xqobzg,
                oqlimm.xqobzh,
                oqlimm.xqobzi,
                oqlimm.xqobzj,
                oqlimm.xqobzk,
                oqlimm.xqobzl,
                oqlimm.xqobzm,
                oqlimm.xqobzn,
                oqlimm.xqobzo,
                oqlimm.xqobzp,
                oqlimm.xqobzq,
                oqlimm.xqobzr,
                oqlimm.xqobzs,
                oqlimm.xqobzt,
                oqlimm.xqobzu,
                oqlimm.xqobzv,
                oqlimm.xqobzw,
                oqlimm.xqobzx,
                oqlimm.xqobzy,
                oqlimm.xqobzz,
                oqlimm.xqocaa,
                oqlimm.xqocab,
                oqlimm.xqocac,
                oqlimm.xqocad,
                oqlimm.xqocae,
                oqlimm.xqocaf,
                oqlimm.xqocag,
                oqlimm.xqocah,
                oqlimm.xqocai,
                oqlimm.xqocaj,
                oqlimm.xqocak,
                oqlimm.xqocal,
                oqlimm.xqocam,
                oqlimm.xqocan,
                oqlimm.xqocao,
                oqlimm.xqocap,
                oqlimm.xqocaq,
                oqlimm.xqocar,
                oqlimm.xqocas,
                oqlimm.xqocat,
                oqlimm.xqocau,
                oqlimm.xqocav,
                oqlimm.xqocaw,
                oqlimm.xqocax,
                oqlimm.xqocay,
                oqlimm.xqocaz,
                oqlimm.xqocba,
                oqlimm.xqocbb,
                oqlimm.xqocbc,
                oqlimm.xqocbd,
                oqlimm.xqocbe,
                oqlimm.xqocbf,
                oqlimm.xqocbg,
                oqlimm.xqocbh,
                oqlimm.xqocbi,
                oqlimm.xqocbj,
                oqlimm.xqocbk,
                oqlimm.xqocbl,
                oqlimm.xqocbm,
                oqlimm.xqocbn,
                oqlimm.xqocbo,
                oqlimm.xqocbp,
                oqlimm.xqocbq,
                oqlimm.xqocbr,
                oqlimm.xqocbs,
                oqlimm.xqocbt,
                oqlimm.xqocbu,
                oqlimm.xqocbv,
                oqlimm.xqocbw,
                oqlimm.xqocbx,
                oqlimm.xqocby,
                oqlimm.xqocbz,
                oqlimm.xqocca,
                oqlimm.xqoccb,
                oqlimm.xqoccc,
                oqlimm.xqoccd,
                oqlimm.xqocce,
                oqlimm.xqoccf,
                oqlimm.xqoccg,
                oqlimm.xqocch,
                oqlimm.xqocci,
                oqlimm.xqoccj,
                oqlimm.xqocck,
                oqlimm.xqoccl,
                oqlimm.xqoccm,
                oqlimm.xqoccn,
                oqlimm.xqocco,
                oqlimm.xqoccp,
                oqlimm.xqoccq,
                oqlimm.xqoccr,
                oqlimm.xqoccs,
                oqlimm.xqocct,
                oqlimm.xqoccu,
                oqlimm.xqoccv,
                oqlimm.xqoccw,
                oqlimm.xqoccx,
                oqlimm.xqoccy,
                oqlimm.xqoccz,
                oqlimm.xqocda,
                oqlimm.xqocdb,
                oqlimm.xqocdc,
                oqlimm.xqocdd,
                oqlimm.xqocde,
                oqlimm.xqocdf,
                oqlimm.xqocdg,
                oqlimm.xqocdh,
                oqlimm.xqocdi,
                oqlimm.xqocdj,
                oqlimm.xqocdk,
                oqlimm.xqocdl
            };

            // The length must exceed every value in slots, or the indexed store throws during type
            // initialisation. The length is a separate call from the slot values, so adding a slot
            // with a larger position also requires raising this size.
            var knownTable = new oqlimm[oqlkwl.mkhgyn(434)];
            // Walks the lists in order. If two slots resolved to the same position, the later
            // member would silently overwrite the earlier one.
            for (int i = 0; i < known.Length; i++)
            {
                // Scatters the dense list into the sparse table. For example, i = 0 stores xqobya
                // at index oqlkwl.mkhgyn(0), and i = 141 stores xqocdl at index
                // oqlkwl.mkhgyn(432).
                knownTable[slots[i]] = known[i];
            }
            // Published only after the table is complete. No caller can see a partly filled array,
            // because the static constructor finishes before any outside read.
            KnownValues = knownTable;

            // Has 110 entries, so it reuses only slots[0] through slots[109]. Each element is
            // built by passing an oqlkwk.mkhgyn result through oqlimm.mpetcr, and both calls run
            // here, during type initialisation. An exception from either one would make the whole
            // class unusable. The ordering rule matches known: decoded[i] belongs at the same
            // position as known[i].
            oqlimm[] decoded =
            {
                oqlimm.mpetcr(oqlkwk.mkhgyn(435267)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435387)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435379)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435371)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435363)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435355)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435347)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435339)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435331)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435451)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435443)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435435)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435427)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435419)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435411)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435403)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435395)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435515)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435507)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435499)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435491)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435483)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435475)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435467)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435459)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435579)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435571)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435563)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435555)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435547)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435539)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435531)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435523)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435643)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435635)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435627)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435619)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435611)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435603)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435595)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435587)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435707)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435699)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435691)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435683)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435675)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435667)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435659)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435651)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435771)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435763)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435755)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435747)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435739)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435731)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435723)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435715)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435835)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435827)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435819)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435811)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435803)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435795)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435787)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435779)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435899)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435891)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435883)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435875)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435867)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435859)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435851)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435843)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435963)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435955)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435947)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435939)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435931)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435923)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435915)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435907)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436027)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436019)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436011)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436003)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435995)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435987)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435979)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(435971)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436091)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436083)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436075)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436067)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436059)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436051)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436043)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436035)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436155)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436147)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436139)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436131)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436123)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436115)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436107)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436099)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436219)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436211)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436203)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436195)),
                oqlimm.mpetcr(oqlkwk.mkhgyn(436187))
            };

            // Uses the same expression as slots[110], which is the first slot the loop below never
            // reaches. Every slot the loop does reach must be smaller than this length, or the
            // store throws IndexOutOfRangeException during type initialisation.
            var decodedTable = new oqlimm[oqlkwl.mkhgyn(154)];
            // Bounded by decoded.Length rather than slots.Length. The 32 trailing slots stay
            // unused here, and their positions in this table keep the default value of oqlimm.
            for (int i = 0; i < decoded.Length; i++)
            {
                // Places each computed value at the index its named counterpart has in
                // KnownValues. For example, i = 9 writes the value built from
                // oqlkwk.mkhgyn(435451) at slots[9], where KnownValues holds xqobyj.
                decodedTable[slots[i]] = decoded[i];
            }
            // Assigned last, after every store has finished. Both fields are readonly, so this
            // constructor is the only place that can change which arrays they refer to.
            DecodedValues = decodedTable;
        }
    }
}
