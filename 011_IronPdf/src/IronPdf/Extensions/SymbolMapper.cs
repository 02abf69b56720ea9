/*
 * Holds a static table that pairs codepage values, used as array indices, with the Unicode value
 * stored at each index, and answers lookups in both directions. The table is built lazily: each of
 * the three public methods checks for null and calls BuildTable before reading it. FindCodepage
 * and IsKnown share the same forward scan over the array, stepping by a constant stride and
 * stopping at the first match. GetCodepoint instead reads a single slot directly after a range
 * check. For a value the scan finds, passing the returned codepage to GetCodepoint gives that same
 * value back.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// A codepage lookup table mapping symbol codepages to Unicode values.
    /// </summary>
    internal sealed class SymbolMapper
    {
        /// <summary>
        /// Null until the first lookup, after which it refers to the filled array from BuildTable.
        /// Because it is internal and writable, any code that changes it changes every later
        /// lookup.
        /// </summary>
        internal static uint[] Codepoints;
        private static void BuildTable()
        {
            // Every slot starts at 0, the default for uint, and any slot not assigned below keeps
            // that 0.
            uint[] table = new uint[esyylg.vnctql(769)];
            // Each assignment places one Unicode value at one codepage index. Order matters only
            // if two assignments share an index, in which case the later one wins. Different
            // indices may still hold the same value, as two pairs below do.
            table[esyylg.vnctql(0)] = (uint)esyylg.vnctql(5127);
            table[esyylg.vnctql(2)] = (uint)esyylg.vnctql(5012);
            table[esyylg.vnctql(4)] = (uint)esyylg.vnctql(5092);
            table[esyylg.vnctql(5)] = (uint)esyylg.vnctql(5099);
            table[esyylg.vnctql(1)] = (uint)esyylg.vnctql(5096);
            table[esyylg.vnctql(3)] = (uint)esyylg.vnctql(5015);
            table[esyylg.vnctql(33)] = (uint)esyylg.vnctql(5051);
            table[esyylg.vnctql(34)] = (uint)esyylg.vnctql(1184);
            table[esyylg.vnctql(7)] = (uint)esyylg.vnctql(5013);
            table[esyylg.vnctql(32)] = (uint)esyylg.vnctql(5083);
            table[esyylg.vnctql(16)] = (uint)esyylg.vnctql(5070);
            table[esyylg.vnctql(71)] = (uint)esyylg.vnctql(5030);
            table[esyylg.vnctql(72)] = (uint)esyylg.vnctql(5047);
            table[esyylg.vnctql(73)] = (uint)esyylg.vnctql(5107);
            table[esyylg.vnctql(74)] = (uint)esyylg.vnctql(5124);
            table[esyylg.vnctql(42)] = (uint)esyylg.vnctql(5027);
            table[esyylg.vnctql(36)] = (uint)esyylg.vnctql(5039);
            table[esyylg.vnctql(75)] = (uint)esyylg.vnctql(5086);
            table[esyylg.vnctql(76)] = (uint)esyylg.vnctql(5016);
            table[esyylg.vnctql(77)] = (uint)esyylg.vnctql(5036);
            // Stores the same value as the entry at index vnctql(4), so a reverse lookup for that
            // value returns whichever of the two indices the scan reaches first. FindCodepage
            // never returns the other index.
            table[esyylg.vnctql(46)] = (uint)esyylg.vnctql(5092);
            table[esyylg.vnctql(78)] = (uint)esyylg.vnctql(5080);
            table[esyylg.vnctql(79)] = (uint)esyylg.vnctql(5105);
            table[esyylg.vnctql(80)] = (uint)esyylg.vnctql(5025);
            table[esyylg.vnctql(81)] = (uint)esyylg.vnctql(5002);
            table[esyylg.vnctql(82)] = (uint)esyylg.vnctql(5118);
            table[esyylg.vnctql(83)] = (uint)esyylg.vnctql(5122);
            table[esyylg.vnctql(84)] = (uint)esyylg.vnctql(5067);
            table[esyylg.vnctql(85)] = (uint)esyylg.vnctql(5120);
            table[esyylg.vnctql(86)] = (uint)esyylg.vnctql(5023);
            table[esyylg.vnctql(87)] = (uint)esyylg.vnctql(5072);
            table[esyylg.vnctql(88)] = (uint)esyylg.vnctql(5031);
            table[esyylg.vnctql(37)] = (uint)esyylg.vnctql(5042);
            table[esyylg.vnctql(47)] = (uint)esyylg.vnctql(5128);
            table[esyylg.vnctql(41)] = (uint)esyylg.vnctql(5077);
            table[esyylg.vnctql(89)] = (uint)esyylg.vnctql(5129);
            table[esyylg.vnctql(90)] = (uint)esyylg.vnctql(5102);
            table[esyylg.vnctql(91)] = (uint)esyylg.vnctql(5071);
            table[esyylg.vnctql(92)] = (uint)esyylg.vnctql(5059);
            table[esyylg.vnctql(40)] = (uint)esyylg.vnctql(5088);
            table[esyylg.vnctql(93)] = (uint)esyylg.vnctql(5000);
            table[esyylg.vnctql(94)] = (uint)esyylg.vnctql(5087);
            table[esyylg.vnctql(15)] = (uint)esyylg.vnctql(5034);
            table[esyylg.vnctql(95)] = (uint)esyylg.vnctql(5008);
            table[esyylg.vnctql(43)] = (uint)esyylg.vnctql(5116);
            table[esyylg.vnctql(96)] = (uint)esyylg.vnctql(5058);
            table[esyylg.vnctql(6)] = (uint)esyylg.vnctql(5004);
            table[esyylg.vnctql(97)] = (uint)esyylg.vnctql(5006);
            table[esyylg.vnctql(98)] = (uint)esyylg.vnctql(5021);
            table[esyylg.vnctql(99)] = (uint)esyylg.vnctql(5024);
            table[esyylg.vnctql(100)] = (uint)esyylg.vnctql(5001);
            table[esyylg.vnctql(101)] = (uint)esyylg.vnctql(5117);
            table[esyylg.vnctql(102)] = (uint)esyylg.vnctql(5125);
            table[esyylg.vnctql(103)] = (uint)esyylg.vnctql(5098);
            table[esyylg.vnctql(104)] = (uint)esyylg.vnctql(5057);
            table[esyylg.vnctql(105)] = (uint)esyylg.vnctql(5035);
            table[esyylg.vnctql(106)] = (uint)esyylg.vnctql(5069);
            table[esyylg.vnctql(107)] = (uint)esyylg.vnctql(522);
            table[esyylg.vnctql(61)] = (uint)esyylg.vnctql(5020);
            table[esyylg.vnctql(62)] = (uint)esyylg.vnctql(5064);
            table[esyylg.vnctql(63)] = (uint)esyylg.vnctql(5053);
            table[esyylg.vnctql(108)] = (uint)esyylg.vnctql(5130);
            table[esyylg.vnctql(109)] = (uint)esyylg.vnctql(5018);
            table[esyylg.vnctql(110)] = (uint)esyylg.vnctql(5091);
            table[esyylg.vnctql(57)] = (uint)esyylg.vnctql(5041);
            table[esyylg.vnctql(111)] = (uint)esyylg.vnctql(5094);
            table[esyylg.vnctql(112)] = (uint)esyylg.vnctql(5017);
            table[esyylg.vnctql(113)] = (uint)esyylg.vnctql(5081);
            table[esyylg.vnctql(114)] = (uint)esyylg.vnctql(5109);
            table[esyylg.vnctql(115)] = (uint)esyylg.vnctql(5056);
            table[esyylg.vnctql(116)] = (uint)esyylg.vnctql(5043);
            table[esyylg.vnctql(117)] = (uint)esyylg.vnctql(5104);
            table[esyylg.vnctql(44)] = (uint)esyylg.vnctql(5089);
            table[esyylg.vnctql(118)] = (uint)esyylg.vnctql(4998);
            table[esyylg.vnctql(119)] = (uint)esyylg.vnctql(4999);
            table[esyylg.vnctql(120)] = (uint)esyylg.vnctql(417);
            table[esyylg.vnctql(121)] = (uint)esyylg.vnctql(5113);
            table[esyylg.vnctql(122)] = (uint)esyylg.vnctql(5114);
            table[esyylg.vnctql(123)] = (uint)esyylg.vnctql(5011);
            // Duplicates the value stored at index vnctql(96); as with the other duplicate pair,
            // FindCodepage maps the value back to only one of the two indices.
            table[esyylg.vnctql(124)] = (uint)esyylg.vnctql(5058);
            table[esyylg.vnctql(125)] = (uint)esyylg.vnctql(5032);
            table[esyylg.vnctql(126)] = (uint)esyylg.vnctql(5103);
            table[esyylg.vnctql(127)] = (uint)esyylg.vnctql(5082);
            table[esyylg.vnctql(128)] = (uint)esyylg.vnctql(5074);
            table[esyylg.vnctql(129)] = (uint)esyylg.vnctql(5073);
            table[esyylg.vnctql(130)] = (uint)esyylg.vnctql(5108);
            table[esyylg.vnctql(131)] = (uint)esyylg.vnctql(5075);
            table[esyylg.vnctql(132)] = (uint)esyylg.vnctql(5111);
            table[esyylg.vnctql(133)] = (uint)esyylg.vnctql(5101);
            table[esyylg.vnctql(134)] = (uint)esyylg.vnctql(5060);
            table[esyylg.vnctql(52)] = (uint)esyylg.vnctql(5078);
            table[esyylg.vnctql(135)] = (uint)esyylg.vnctql(5097);
            table[esyylg.vnctql(136)] = (uint)esyylg.vnctql(5054);
            table[esyylg.vnctql(137)] = (uint)esyylg.vnctql(5052);
            table[esyylg.vnctql(138)] = (uint)esyylg.vnctql(5050);
            table[esyylg.vnctql(139)] = (uint)esyylg.vnctql(5079);
            table[esyylg.vnctql(140)] = (uint)esyylg.vnctql(5010);
            table[esyylg.vnctql(141)] = (uint)esyylg.vnctql(5121);
            table[esyylg.vnctql(142)] = (uint)esyylg.vnctql(5119);
            table[esyylg.vnctql(143)] = (uint)esyylg.vnctql(5022);
            table[esyylg.vnctql(45)] = (uint)esyylg.vnctql(5037);
            table[esyylg.vnctql(144)] = (uint)esyylg.vnctql(5066);
            table[esyylg.vnctql(145)] = (uint)esyylg.vnctql(5019);
            table[esyylg.vnctql(146)] = (uint)esyylg.vnctql(5110);
            table[esyylg.vnctql(147)] = (uint)esyylg.vnctql(5033);
            table[esyylg.vnctql(148)] = (uint)esyylg.vnctql(5061);
            table[esyylg.vnctql(48)] = (uint)esyylg.vnctql(5014);
            table[esyylg.vnctql(152)] = (uint)esyylg.vnctql(5049);
            table[esyylg.vnctql(65)] = (uint)esyylg.vnctql(5026);
            table[esyylg.vnctql(153)] = (uint)esyylg.vnctql(5055);
            table[esyylg.vnctql(154)] = (uint)esyylg.vnctql(5062);
            table[esyylg.vnctql(155)] = (uint)esyylg.vnctql(5093);
            table[esyylg.vnctql(156)] = (uint)esyylg.vnctql(5068);
            table[esyylg.vnctql(157)] = (uint)esyylg.vnctql(1247);
            table[esyylg.vnctql(158)] = (uint)esyylg.vnctql(5045);
            table[esyylg.vnctql(159)] = (uint)esyylg.vnctql(5084);
            table[esyylg.vnctql(160)] = (uint)esyylg.vnctql(5028);
            table[esyylg.vnctql(161)] = (uint)esyylg.vnctql(5040);
            table[esyylg.vnctql(162)] = (uint)esyylg.vnctql(5044);
            table[esyylg.vnctql(527)] = (uint)esyylg.vnctql(5115);
            table[esyylg.vnctql(67)] = (uint)esyylg.vnctql(5009);
            table[esyylg.vnctql(530)] = (uint)esyylg.vnctql(5029);
            table[esyylg.vnctql(659)] = (uint)esyylg.vnctql(5003);
            table[esyylg.vnctql(64)] = (uint)esyylg.vnctql(5090);
            table[esyylg.vnctql(529)] = (uint)esyylg.vnctql(5076);
            table[esyylg.vnctql(66)] = (uint)esyylg.vnctql(4997);
            table[esyylg.vnctql(401)] = (uint)esyylg.vnctql(5007);
            table[esyylg.vnctql(402)] = (uint)esyylg.vnctql(5112);
            table[esyylg.vnctql(60)] = (uint)esyylg.vnctql(5085);
            table[esyylg.vnctql(622)] = (uint)esyylg.vnctql(5046);
            table[esyylg.vnctql(711)] = (uint)esyylg.vnctql(5106);
            table[esyylg.vnctql(661)] = (uint)esyylg.vnctql(5063);
            table[esyylg.vnctql(720)] = (uint)esyylg.vnctql(5038);
            table[esyylg.vnctql(653)] = (uint)esyylg.vnctql(2137);
            table[esyylg.vnctql(12)] = (uint)esyylg.vnctql(5100);
            table[esyylg.vnctql(658)] = (uint)esyylg.vnctql(5065);
            table[esyylg.vnctql(657)] = (uint)esyylg.vnctql(5048);
            // The only entry written as a literal rather than through the helper, so a lookup for
            // uint.MaxValue matches here if the scan's stride reaches this index.
            table[esyylg.vnctql(654)] = uint.MaxValue;
            table[esyylg.vnctql(737)] = (uint)esyylg.vnctql(5005);
            table[esyylg.vnctql(719)] = (uint)esyylg.vnctql(638);
            table[esyylg.vnctql(768)] = (uint)esyylg.vnctql(5123);
            // The array is filled in a local variable and published only afterwards, so a non-null
            // Codepoints already holds every assignment. If two first calls overlap, each builds
            // identical contents, so whichever assignment lands last gives the same table.
            Codepoints = table;
        }
        /// <summary>
        /// Maps a Unicode value to the codepage it belongs to.
        /// </summary>
        /// <param name="codepoint">
        /// The codepoint to translate.
        /// </param>
        public static esyuwu FindCodepage(uint codepoint)
        {
            // The table is built on first use, and every later call goes straight to the scan.
            if (Codepoints == null)
            {
                BuildTable();
            }
            // The scan starts at index vnctql(0) and advances by a constant stride up to the array
            // length, so only slots the stride lands on are compared. A value stored between those
            // steps is never found here, although GetCodepoint can still read it.
            for (int index = esyylg.vnctql(0); index < Codepoints.Length; index += esyylg.vnctql(2))
            {
                if (Codepoints[index] == codepoint)
                {
                    // Returns the array index itself as the codepage, so the numeric codepage
                    // equals the slot position. When a value is stored twice, the first matching
                    // index visited wins.
                    return (esyuwu)index;
                }
            }
            // When nothing matches, the result is the enum value -1. GetCodepoint rejects that
            // value in its range check, so passing a failed lookup back in returns the fallback
            // instead of throwing.
            return (esyuwu)(-1);
        }
        /// <summary>
        /// Determines whether the codepoint belongs to a known codepage.
        /// </summary>
        /// <param name="codepoint">
        /// The codepoint to test.
        /// </param>
        public static bool IsKnown(uint codepoint)
        {
            if (Codepoints == null)
            {
                BuildTable();
            }
            // Same scan as FindCodepage, reduced to a yes-or-no answer. The two methods agree for
            // every input because they visit the same slots in the same order.
            for (int index = esyylg.vnctql(0); index < Codepoints.Length; index += esyylg.vnctql(2))
            {
                if (Codepoints[index] == codepoint)
                {
                    return esyylg.vnctql(2) != 0;
                }
            }
            return esyylg.vnctql(0) != 0;
        }
        /// <summary>
        /// Converts a codepage to the Unicode value it represents.
        /// </summary>
        /// <param name="codepage">
        /// The codepage to convert.
        /// </param>
        public static uint GetCodepoint(esyuwu codepage)
        {
            if (Codepoints == null)
            {
                BuildTable();
            }
            // Rejects negative codepages, such as the -1 from a failed FindCodepage, and values
            // above the index of the last entry BuildTable writes. Anything in between indexes the
            // array directly.
            if ((int)codepage >= 0 && (int)codepage <= esyylg.vnctql(768))
            {
                // An in-range index that BuildTable never assigned returns the default 0 rather
                // than the fallback.
                return Codepoints[(int)codepage];
            }
            // Fallback for out-of-range codepages, returned instead of throwing.
            return (uint)esyylg.vnctql(0);
        }
    }
}
