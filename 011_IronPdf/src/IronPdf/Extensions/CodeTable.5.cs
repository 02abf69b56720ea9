/*
 * Holds a fixed table of uint codes and looks it up both ways. GetValue maps an lmbusp index to
 * the stored code, IndexOf maps a code back to the lowest slot that holds it, and Contains reports
 * whether a code appears at all. The table lives in the static values field and is built lazily by
 * Initialize, which each of the three lookups calls when it finds values still null, so callers
 * need no setup step. Every slot index and all but one stored code are computed by lmbyhb.ykscjw,
 * so that helper decides what the table holds.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Every member is static, and no instance ever carries state.
    /// </summary>
    internal class CodeTable
    {
        /// <summary>
        /// Stays null until Initialize runs, which GetValue, IndexOf and Contains each trigger on
        /// first use.
        /// </summary>
        internal static uint[] values;

        /// <summary>
        /// Builds the whole table in a local array and assigns it to values only as the last step,
        /// so a lookup on the same thread never sees a partly filled array through values. No lock
        /// guards this, so concurrent first calls can each run it; each builds its own array, and
        /// the last assignment to values is the one that stays.
        /// </summary>
        private static void Initialize()
        {
            // The array length comes from lmbyhb.ykscjw. Any slot that no line below writes keeps
            // the uint default of 0, so a lookup of 0 would match such a slot.
            uint[] table = new uint[lmbyhb.ykscjw(432)];
            // Each line sets one slot at an index computed by lmbyhb.ykscjw. If two lines ever
            // yielded the same index, the later write would replace the earlier one, so the order
            // of these lines matters as well as their arguments.
            table[lmbyhb.ykscjw(0)] = (uint)lmbyhb.ykscjw(2084);
            table[lmbyhb.ykscjw(1)] = (uint)lmbyhb.ykscjw(1968);
            table[lmbyhb.ykscjw(7)] = (uint)lmbyhb.ykscjw(2049);
            table[lmbyhb.ykscjw(18)] = (uint)lmbyhb.ykscjw(2056);
            table[lmbyhb.ykscjw(8)] = (uint)lmbyhb.ykscjw(2053);
            table[lmbyhb.ykscjw(32)] = (uint)lmbyhb.ykscjw(1971);
            table[lmbyhb.ykscjw(30)] = (uint)lmbyhb.ykscjw(2008);
            table[lmbyhb.ykscjw(31)] = (uint)lmbyhb.ykscjw(186);
            table[lmbyhb.ykscjw(2)] = (uint)lmbyhb.ykscjw(1969);
            table[lmbyhb.ykscjw(29)] = (uint)lmbyhb.ykscjw(2040);
            table[lmbyhb.ykscjw(13)] = (uint)lmbyhb.ykscjw(2027);
            table[lmbyhb.ykscjw(78)] = (uint)lmbyhb.ykscjw(1987);
            table[lmbyhb.ykscjw(79)] = (uint)lmbyhb.ykscjw(2004);
            table[lmbyhb.ykscjw(80)] = (uint)lmbyhb.ykscjw(2064);
            table[lmbyhb.ykscjw(81)] = (uint)lmbyhb.ykscjw(2081);
            table[lmbyhb.ykscjw(46)] = (uint)lmbyhb.ykscjw(1984);
            table[lmbyhb.ykscjw(35)] = (uint)lmbyhb.ykscjw(1996);
            table[lmbyhb.ykscjw(82)] = (uint)lmbyhb.ykscjw(2043);
            table[lmbyhb.ykscjw(72)] = (uint)lmbyhb.ykscjw(1972);
            table[lmbyhb.ykscjw(83)] = (uint)lmbyhb.ykscjw(1993);
            // This code uses the same lmbyhb.ykscjw argument as an earlier entry. If both calls
            // give the same code, IndexOf returns whichever of the two slots has the lower index.
            table[lmbyhb.ykscjw(41)] = (uint)lmbyhb.ykscjw(2049);
            table[lmbyhb.ykscjw(84)] = (uint)lmbyhb.ykscjw(2037);
            table[lmbyhb.ykscjw(85)] = (uint)lmbyhb.ykscjw(2062);
            table[lmbyhb.ykscjw(73)] = (uint)lmbyhb.ykscjw(1982);
            table[lmbyhb.ykscjw(86)] = (uint)lmbyhb.ykscjw(1958);
            table[lmbyhb.ykscjw(87)] = (uint)lmbyhb.ykscjw(2075);
            table[lmbyhb.ykscjw(88)] = (uint)lmbyhb.ykscjw(2079);
            table[lmbyhb.ykscjw(89)] = (uint)lmbyhb.ykscjw(2024);
            table[lmbyhb.ykscjw(90)] = (uint)lmbyhb.ykscjw(2077);
            table[lmbyhb.ykscjw(91)] = (uint)lmbyhb.ykscjw(1980);
            table[lmbyhb.ykscjw(92)] = (uint)lmbyhb.ykscjw(2029);
            table[lmbyhb.ykscjw(93)] = (uint)lmbyhb.ykscjw(1988);
            table[lmbyhb.ykscjw(36)] = (uint)lmbyhb.ykscjw(1999);
            table[lmbyhb.ykscjw(77)] = (uint)lmbyhb.ykscjw(2085);
            table[lmbyhb.ykscjw(45)] = (uint)lmbyhb.ykscjw(2034);
            table[lmbyhb.ykscjw(94)] = (uint)lmbyhb.ykscjw(2086);
            table[lmbyhb.ykscjw(95)] = (uint)lmbyhb.ykscjw(2059);
            table[lmbyhb.ykscjw(96)] = (uint)lmbyhb.ykscjw(2028);
            table[lmbyhb.ykscjw(97)] = (uint)lmbyhb.ykscjw(2016);
            table[lmbyhb.ykscjw(44)] = (uint)lmbyhb.ykscjw(2045);
            table[lmbyhb.ykscjw(98)] = (uint)lmbyhb.ykscjw(1956);
            table[lmbyhb.ykscjw(99)] = (uint)lmbyhb.ykscjw(2044);
            table[lmbyhb.ykscjw(12)] = (uint)lmbyhb.ykscjw(1991);
            table[lmbyhb.ykscjw(100)] = (uint)lmbyhb.ykscjw(1964);
            table[lmbyhb.ykscjw(43)] = (uint)lmbyhb.ykscjw(2073);
            table[lmbyhb.ykscjw(50)] = (uint)lmbyhb.ykscjw(2015);
            table[lmbyhb.ykscjw(37)] = (uint)lmbyhb.ykscjw(1960);
            table[lmbyhb.ykscjw(101)] = (uint)lmbyhb.ykscjw(1962);
            table[lmbyhb.ykscjw(102)] = (uint)lmbyhb.ykscjw(1978);
            table[lmbyhb.ykscjw(103)] = (uint)lmbyhb.ykscjw(1981);
            table[lmbyhb.ykscjw(104)] = (uint)lmbyhb.ykscjw(1957);
            table[lmbyhb.ykscjw(105)] = (uint)lmbyhb.ykscjw(2074);
            table[lmbyhb.ykscjw(106)] = (uint)lmbyhb.ykscjw(2082);
            table[lmbyhb.ykscjw(107)] = (uint)lmbyhb.ykscjw(2055);
            table[lmbyhb.ykscjw(108)] = (uint)lmbyhb.ykscjw(2014);
            table[lmbyhb.ykscjw(109)] = (uint)lmbyhb.ykscjw(1992);
            table[lmbyhb.ykscjw(110)] = (uint)lmbyhb.ykscjw(2026);
            table[lmbyhb.ykscjw(111)] = (uint)lmbyhb.ykscjw(572);
            table[lmbyhb.ykscjw(66)] = (uint)lmbyhb.ykscjw(1977);
            table[lmbyhb.ykscjw(67)] = (uint)lmbyhb.ykscjw(2021);
            table[lmbyhb.ykscjw(51)] = (uint)lmbyhb.ykscjw(2010);
            table[lmbyhb.ykscjw(112)] = (uint)lmbyhb.ykscjw(2087);
            table[lmbyhb.ykscjw(113)] = (uint)lmbyhb.ykscjw(1975);
            table[lmbyhb.ykscjw(114)] = (uint)lmbyhb.ykscjw(2048);
            table[lmbyhb.ykscjw(62)] = (uint)lmbyhb.ykscjw(1998);
            table[lmbyhb.ykscjw(115)] = (uint)lmbyhb.ykscjw(2051);
            table[lmbyhb.ykscjw(116)] = (uint)lmbyhb.ykscjw(1973);
            table[lmbyhb.ykscjw(117)] = (uint)lmbyhb.ykscjw(2038);
            table[lmbyhb.ykscjw(118)] = (uint)lmbyhb.ykscjw(2066);
            table[lmbyhb.ykscjw(119)] = (uint)lmbyhb.ykscjw(2013);
            table[lmbyhb.ykscjw(120)] = (uint)lmbyhb.ykscjw(2000);
            table[lmbyhb.ykscjw(121)] = (uint)lmbyhb.ykscjw(2061);
            table[lmbyhb.ykscjw(47)] = (uint)lmbyhb.ykscjw(2046);
            table[lmbyhb.ykscjw(122)] = (uint)lmbyhb.ykscjw(1954);
            table[lmbyhb.ykscjw(123)] = (uint)lmbyhb.ykscjw(1955);
            table[lmbyhb.ykscjw(124)] = (uint)lmbyhb.ykscjw(1974);
            table[lmbyhb.ykscjw(125)] = (uint)lmbyhb.ykscjw(2070);
            table[lmbyhb.ykscjw(126)] = (uint)lmbyhb.ykscjw(2071);
            table[lmbyhb.ykscjw(127)] = (uint)lmbyhb.ykscjw(1967);
            // This code also uses an argument already used for another slot, so the same
            // lowest-index rule applies to IndexOf for this value.
            table[lmbyhb.ykscjw(128)] = (uint)lmbyhb.ykscjw(2015);
            table[lmbyhb.ykscjw(129)] = (uint)lmbyhb.ykscjw(1989);
            table[lmbyhb.ykscjw(130)] = (uint)lmbyhb.ykscjw(2060);
            table[lmbyhb.ykscjw(131)] = (uint)lmbyhb.ykscjw(2039);
            table[lmbyhb.ykscjw(132)] = (uint)lmbyhb.ykscjw(2031);
            table[lmbyhb.ykscjw(133)] = (uint)lmbyhb.ykscjw(2030);
            table[lmbyhb.ykscjw(134)] = (uint)lmbyhb.ykscjw(2065);
            table[lmbyhb.ykscjw(135)] = (uint)lmbyhb.ykscjw(2032);
            table[lmbyhb.ykscjw(136)] = (uint)lmbyhb.ykscjw(2068);
            table[lmbyhb.ykscjw(137)] = (uint)lmbyhb.ykscjw(2058);
            table[lmbyhb.ykscjw(138)] = (uint)lmbyhb.ykscjw(2017);
            table[lmbyhb.ykscjw(57)] = (uint)lmbyhb.ykscjw(2035);
            table[lmbyhb.ykscjw(139)] = (uint)lmbyhb.ykscjw(2054);
            table[lmbyhb.ykscjw(140)] = (uint)lmbyhb.ykscjw(2011);
            table[lmbyhb.ykscjw(141)] = (uint)lmbyhb.ykscjw(2009);
            table[lmbyhb.ykscjw(142)] = (uint)lmbyhb.ykscjw(2007);
            table[lmbyhb.ykscjw(74)] = (uint)lmbyhb.ykscjw(2036);
            table[lmbyhb.ykscjw(143)] = (uint)lmbyhb.ykscjw(1966);
            table[lmbyhb.ykscjw(144)] = (uint)lmbyhb.ykscjw(2078);
            table[lmbyhb.ykscjw(145)] = (uint)lmbyhb.ykscjw(2076);
            table[lmbyhb.ykscjw(146)] = (uint)lmbyhb.ykscjw(1979);
            table[lmbyhb.ykscjw(42)] = (uint)lmbyhb.ykscjw(1994);
            table[lmbyhb.ykscjw(147)] = (uint)lmbyhb.ykscjw(2023);
            table[lmbyhb.ykscjw(148)] = (uint)lmbyhb.ykscjw(1976);
            table[lmbyhb.ykscjw(149)] = (uint)lmbyhb.ykscjw(2067);
            table[lmbyhb.ykscjw(150)] = (uint)lmbyhb.ykscjw(1990);
            table[lmbyhb.ykscjw(151)] = (uint)lmbyhb.ykscjw(2018);
            table[lmbyhb.ykscjw(55)] = (uint)lmbyhb.ykscjw(1970);
            table[lmbyhb.ykscjw(153)] = (uint)lmbyhb.ykscjw(2006);
            table[lmbyhb.ykscjw(69)] = (uint)lmbyhb.ykscjw(1983);
            table[lmbyhb.ykscjw(154)] = (uint)lmbyhb.ykscjw(2012);
            table[lmbyhb.ykscjw(155)] = (uint)lmbyhb.ykscjw(2019);
            table[lmbyhb.ykscjw(156)] = (uint)lmbyhb.ykscjw(2050);
            table[lmbyhb.ykscjw(157)] = (uint)lmbyhb.ykscjw(2025);
            table[lmbyhb.ykscjw(158)] = (uint)lmbyhb.ykscjw(634);
            table[lmbyhb.ykscjw(159)] = (uint)lmbyhb.ykscjw(2002);
            table[lmbyhb.ykscjw(160)] = (uint)lmbyhb.ykscjw(2041);
            table[lmbyhb.ykscjw(161)] = (uint)lmbyhb.ykscjw(1985);
            table[lmbyhb.ykscjw(162)] = (uint)lmbyhb.ykscjw(1997);
            table[lmbyhb.ykscjw(163)] = (uint)lmbyhb.ykscjw(2001);
            table[lmbyhb.ykscjw(332)] = (uint)lmbyhb.ykscjw(2072);
            table[lmbyhb.ykscjw(71)] = (uint)lmbyhb.ykscjw(1965);
            table[lmbyhb.ykscjw(407)] = (uint)lmbyhb.ykscjw(1986);
            table[lmbyhb.ykscjw(169)] = (uint)lmbyhb.ykscjw(1959);
            table[lmbyhb.ykscjw(68)] = (uint)lmbyhb.ykscjw(2047);
            table[lmbyhb.ykscjw(410)] = (uint)lmbyhb.ykscjw(2033);
            table[lmbyhb.ykscjw(70)] = (uint)lmbyhb.ykscjw(1953);
            table[lmbyhb.ykscjw(412)] = (uint)lmbyhb.ykscjw(1963);
            table[lmbyhb.ykscjw(265)] = (uint)lmbyhb.ykscjw(2069);
            table[lmbyhb.ykscjw(65)] = (uint)lmbyhb.ykscjw(2042);
            table[lmbyhb.ykscjw(415)] = (uint)lmbyhb.ykscjw(2003);
            table[lmbyhb.ykscjw(417)] = (uint)lmbyhb.ykscjw(2063);
            table[lmbyhb.ykscjw(419)] = (uint)lmbyhb.ykscjw(2020);
            table[lmbyhb.ykscjw(421)] = (uint)lmbyhb.ykscjw(1995);
            table[lmbyhb.ykscjw(422)] = (uint)lmbyhb.ykscjw(669);
            table[lmbyhb.ykscjw(9)] = (uint)lmbyhb.ykscjw(2057);
            table[lmbyhb.ykscjw(424)] = (uint)lmbyhb.ykscjw(2022);
            table[lmbyhb.ykscjw(425)] = (uint)lmbyhb.ykscjw(2005);
            // This is the one code written as a literal instead of through lmbyhb.ykscjw.
            // IndexOf(uint.MaxValue) finds this slot unless a lower slot holds the same value.
            table[lmbyhb.ykscjw(426)] = uint.MaxValue;
            table[lmbyhb.ykscjw(172)] = (uint)lmbyhb.ykscjw(1961);
            table[lmbyhb.ykscjw(249)] = (uint)lmbyhb.ykscjw(587);
            table[lmbyhb.ykscjw(430)] = (uint)lmbyhb.ykscjw(2080);
            values = table;
        }

        /// <summary>
        /// Scans linearly from the start of the table, so the cost grows with the table length. The
        /// first matching slot wins when a code is stored more than once.
        /// </summary>
        public static lmbusp IndexOf(uint value)
        {
            // This is the same lazy fill as in Contains and GetValue. Without it, the loop below
            // would read values while it is still null on the very first call.
            if (values == null)
            {
                Initialize();
            }
            // The start index and step come from lmbyhb.ykscjw, while the upper bound is
            // values.Length itself, so the scan tracks the real array size.
            for (int i = lmbyhb.ykscjw(0); i < values.Length; i += lmbyhb.ykscjw(1))
            {
                if (values[i] == value)
                {
                    // The slot number is cast to lmbusp, the type GetValue accepts, so a found
                    // index can be handed straight to GetValue to read the code back.
                    return (lmbusp)i;
                }
            }
            // A failed search yields (lmbusp)(-1). Passing that to GetValue fails its index >= 0
            // test and returns the fallback code.
            return (lmbusp)(-1);
        }

        /// <summary>
        /// Runs the same scan as IndexOf but reports only whether a match exists, stopping at the
        /// first one.
        /// </summary>
        public static bool Contains(uint value)
        {
            if (values == null)
            {
                Initialize();
            }
            for (int i = lmbyhb.ykscjw(0); i < values.Length; i += lmbyhb.ykscjw(1))
            {
                if (values[i] == value)
                {
                    // The two possible results are comparisons against lmbyhb.ykscjw(1) and
                    // lmbyhb.ykscjw(0). A caller gets this one on the first match and the other
                    // only after every slot has been checked.
                    return lmbyhb.ykscjw(1) != 0;
                }
            }
            // An empty table skips the loop and ends here at once.
            return lmbyhb.ykscjw(0) != 0;
        }

        /// <summary>
        /// Returns the code stored at index, filling the table first if needed. An index outside
        /// the accepted range returns a fallback code from lmbyhb.ykscjw without reading the array.
        /// </summary>
        public static uint GetValue(lmbusp index)
        {
            // The null test uses this local copy, but the read below goes through values again,
            // which Initialize has set by then on this thread.
            uint[] table = values;
            // Fills the table here if no earlier call has done so.
            if (table == null)
            {
                Initialize();
            }
            // Both bounds are inclusive. The upper limit uses the same lmbyhb.ykscjw argument,
            // 430, as the index of the last slot Initialize writes. Casting to int lets a negative
            // lmbusp, such as IndexOf's -1, fail the first test.
            if ((int)index >= 0 && (int)index <= lmbyhb.ykscjw(430))
            {
                return values[(int)index];
            }
            else
            {
                // The fallback is a plain uint, so a caller cannot tell an out-of-range index from
                // a slot that happens to hold the same code.
                return (uint)lmbyhb.ykscjw(0);
            }
        }
    }
}
