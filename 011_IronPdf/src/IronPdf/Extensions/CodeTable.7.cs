/*
 * Holds a lazily built static table of uint codes and offers three lookups over it: GetCode reads
 * a slot by position, while Contains and IndexOf scan the table for a value. Every lookup first
 * checks whether Codes is still null and, if so, runs Initialize, which allocates the array,
 * writes its entries and only then assigns it to Codes. All later calls reuse that one array, so a
 * change made to Codes through its internal visibility is seen by each lookup.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal class CodeTable
    {
        /// <summary>
        /// Returns the entry stored at index, filling the table first if needed; an index above the
        /// bound lvmxrj.dykfqh(430) yields the fallback (uint)lvmxrj.dykfqh(0) instead of reading
        /// the array.
        /// </summary>
        public static uint GetCode(int index)
        {
            // The null test reads this local copy, but the lookup below reads the field again, so
            // the returned value comes from whatever array Codes holds once Initialize has run.
            var a = Codes;
            if (a == null)
            {
                Initialize();
            }

            // Only the upper side is guarded, and the bound is the same key as the last slot
            // Initialize writes; a negative index passes this test and makes the array access
            // throw IndexOutOfRangeException.
            if (index <= lvmxrj.dykfqh(430))
                return Codes[index];
            else
                return (uint)lvmxrj.dykfqh(0);
        }

        /// <summary>
        /// Builds Codes on first use, like GetCode.
        /// </summary>
        public static bool Contains(uint code)
        {
            if (Codes == null)
            {
                Initialize();
            }

            // Linear scan from the first slot with step lvmxrj.dykfqh(1) up to Codes.Length; each
            // call scans again, because nothing from earlier searches is kept.
            for (int i = lvmxrj.dykfqh(0); i < Codes.Length; i += lvmxrj.dykfqh(1))
            {
                var value1 = Codes[i];
                var value2 = code;
                // Slots that Initialize never writes keep the array default of 0, so a search for
                // 0 matches as soon as the scan reaches such a slot.
                if (value1 == value2)
                {
                    // The result is whatever lvmxrj.dykfqh(1) != 0 evaluates to, returned at the
                    // first match; the not-found branch below uses lvmxrj.dykfqh(0) instead, so
                    // the two outcomes depend on those calls differing in zero-ness.
                    return lvmxrj.dykfqh(1) != 0;
                }
            }
            return lvmxrj.dykfqh(0) != 0;
        }

        /// <summary>
        /// Like Contains, builds Codes on first use.
        /// </summary>
        public static int IndexOf(uint code)
        {
            if (Codes == null)
            {
                Initialize();
            }

            // Same scan as Contains, but it reports the position, so with repeated values the
            // first slot visited wins: for example, the slots keyed by lvmxrj.dykfqh(7) and
            // lvmxrj.dykfqh(53) both receive lvmxrj.dykfqh(2048), and IndexOf for that value
            // returns whichever of the two the scan meets first.
            for (int i = lvmxrj.dykfqh(0); i < Codes.Length; i += lvmxrj.dykfqh(1))
            {
                var value1 = Codes[i];
                var value2 = code;
                if (value1 == value2)
                {
                    return i;
                }
            }
            // -1 is a plain literal, unlike the other constants here, and signals that no slot
            // matched; callers must test for it before using the result as an index.
            return -1;
        }

        /// <summary>
        /// Stays null until Initialize assigns it; because it is internal, other code in the
        /// assembly can read it directly and so skip the lazy fill that the three lookups perform.
        /// </summary>
        internal static uint[] Codes;

        /// <summary>
        /// Allocates a new array, writes the selected slots and publishes it; a second call
        /// replaces Codes with a new array built by the same statements.
        /// </summary>
        private static void Initialize()
        {
            // The array length comes from lvmxrj.dykfqh(432), separate from the bound
            // lvmxrj.dykfqh(430) that GetCode checks, so GetCode and the two scans need not cover
            // the same range of slots.
            uint[] flags = new uint[lvmxrj.dykfqh(432)];

            // Each statement writes one slot, with both the slot and the value coming from
            // lvmxrj.dykfqh and the value cast to uint; the order matters only if two keys resolve
            // to the same slot, in which case the later write wins.
            flags[lvmxrj.dykfqh(0)] = (uint)lvmxrj.dykfqh(2083);
            flags[lvmxrj.dykfqh(1)] = (uint)lvmxrj.dykfqh(1967);
            flags[lvmxrj.dykfqh(7)] = (uint)lvmxrj.dykfqh(2048);
            flags[lvmxrj.dykfqh(18)] = (uint)lvmxrj.dykfqh(2055);
            flags[lvmxrj.dykfqh(8)] = (uint)lvmxrj.dykfqh(2052);
            flags[lvmxrj.dykfqh(32)] = (uint)lvmxrj.dykfqh(1970);
            flags[lvmxrj.dykfqh(30)] = (uint)lvmxrj.dykfqh(2007);
            flags[lvmxrj.dykfqh(31)] = (uint)lvmxrj.dykfqh(187);
            flags[lvmxrj.dykfqh(2)] = (uint)lvmxrj.dykfqh(1968);
            flags[lvmxrj.dykfqh(29)] = (uint)lvmxrj.dykfqh(2039);
            flags[lvmxrj.dykfqh(13)] = (uint)lvmxrj.dykfqh(2026);
            flags[lvmxrj.dykfqh(78)] = (uint)lvmxrj.dykfqh(1986);
            flags[lvmxrj.dykfqh(79)] = (uint)lvmxrj.dykfqh(2003);
            flags[lvmxrj.dykfqh(80)] = (uint)lvmxrj.dykfqh(2063);
            flags[lvmxrj.dykfqh(81)] = (uint)lvmxrj.dykfqh(2080);
            flags[lvmxrj.dykfqh(61)] = (uint)lvmxrj.dykfqh(1983);
            flags[lvmxrj.dykfqh(35)] = (uint)lvmxrj.dykfqh(1995);
            flags[lvmxrj.dykfqh(82)] = (uint)lvmxrj.dykfqh(2042);
            flags[lvmxrj.dykfqh(51)] = (uint)lvmxrj.dykfqh(1971);
            flags[lvmxrj.dykfqh(83)] = (uint)lvmxrj.dykfqh(1992);
            flags[lvmxrj.dykfqh(53)] = (uint)lvmxrj.dykfqh(2048);
            flags[lvmxrj.dykfqh(84)] = (uint)lvmxrj.dykfqh(2036);
            flags[lvmxrj.dykfqh(85)] = (uint)lvmxrj.dykfqh(2061);
            flags[lvmxrj.dykfqh(52)] = (uint)lvmxrj.dykfqh(1981);
            flags[lvmxrj.dykfqh(86)] = (uint)lvmxrj.dykfqh(1957);
            flags[lvmxrj.dykfqh(87)] = (uint)lvmxrj.dykfqh(2074);
            flags[lvmxrj.dykfqh(88)] = (uint)lvmxrj.dykfqh(2078);
            flags[lvmxrj.dykfqh(89)] = (uint)lvmxrj.dykfqh(2023);
            flags[lvmxrj.dykfqh(90)] = (uint)lvmxrj.dykfqh(2076);
            flags[lvmxrj.dykfqh(91)] = (uint)lvmxrj.dykfqh(1979);
            flags[lvmxrj.dykfqh(92)] = (uint)lvmxrj.dykfqh(2028);
            flags[lvmxrj.dykfqh(93)] = (uint)lvmxrj.dykfqh(1987);
            flags[lvmxrj.dykfqh(36)] = (uint)lvmxrj.dykfqh(1998);
            flags[lvmxrj.dykfqh(77)] = (uint)lvmxrj.dykfqh(2084);
            flags[lvmxrj.dykfqh(60)] = (uint)lvmxrj.dykfqh(2033);
            flags[lvmxrj.dykfqh(94)] = (uint)lvmxrj.dykfqh(2085);
            flags[lvmxrj.dykfqh(95)] = (uint)lvmxrj.dykfqh(2058);
            flags[lvmxrj.dykfqh(96)] = (uint)lvmxrj.dykfqh(2027);
            flags[lvmxrj.dykfqh(97)] = (uint)lvmxrj.dykfqh(2015);
            flags[lvmxrj.dykfqh(59)] = (uint)lvmxrj.dykfqh(2044);
            flags[lvmxrj.dykfqh(98)] = (uint)lvmxrj.dykfqh(1955);
            flags[lvmxrj.dykfqh(99)] = (uint)lvmxrj.dykfqh(2043);
            flags[lvmxrj.dykfqh(12)] = (uint)lvmxrj.dykfqh(1990);
            flags[lvmxrj.dykfqh(100)] = (uint)lvmxrj.dykfqh(1963);
            flags[lvmxrj.dykfqh(58)] = (uint)lvmxrj.dykfqh(2072);
            flags[lvmxrj.dykfqh(64)] = (uint)lvmxrj.dykfqh(2014);
            flags[lvmxrj.dykfqh(37)] = (uint)lvmxrj.dykfqh(1959);
            flags[lvmxrj.dykfqh(101)] = (uint)lvmxrj.dykfqh(1961);
            flags[lvmxrj.dykfqh(102)] = (uint)lvmxrj.dykfqh(1977);
            flags[lvmxrj.dykfqh(103)] = (uint)lvmxrj.dykfqh(1980);
            flags[lvmxrj.dykfqh(104)] = (uint)lvmxrj.dykfqh(1956);
            flags[lvmxrj.dykfqh(105)] = (uint)lvmxrj.dykfqh(2073);
            flags[lvmxrj.dykfqh(106)] = (uint)lvmxrj.dykfqh(2081);
            flags[lvmxrj.dykfqh(107)] = (uint)lvmxrj.dykfqh(2054);
            flags[lvmxrj.dykfqh(108)] = (uint)lvmxrj.dykfqh(2013);
            flags[lvmxrj.dykfqh(109)] = (uint)lvmxrj.dykfqh(1991);
            flags[lvmxrj.dykfqh(110)] = (uint)lvmxrj.dykfqh(2025);
            flags[lvmxrj.dykfqh(111)] = (uint)lvmxrj.dykfqh(572);
            flags[lvmxrj.dykfqh(44)] = (uint)lvmxrj.dykfqh(1976);
            flags[lvmxrj.dykfqh(45)] = (uint)lvmxrj.dykfqh(2020);
            flags[lvmxrj.dykfqh(46)] = (uint)lvmxrj.dykfqh(2009);
            flags[lvmxrj.dykfqh(112)] = (uint)lvmxrj.dykfqh(2086);
            flags[lvmxrj.dykfqh(113)] = (uint)lvmxrj.dykfqh(1974);
            flags[lvmxrj.dykfqh(114)] = (uint)lvmxrj.dykfqh(2047);
            flags[lvmxrj.dykfqh(38)] = (uint)lvmxrj.dykfqh(1997);
            flags[lvmxrj.dykfqh(115)] = (uint)lvmxrj.dykfqh(2050);
            flags[lvmxrj.dykfqh(116)] = (uint)lvmxrj.dykfqh(1972);
            flags[lvmxrj.dykfqh(117)] = (uint)lvmxrj.dykfqh(2037);
            flags[lvmxrj.dykfqh(118)] = (uint)lvmxrj.dykfqh(2065);
            flags[lvmxrj.dykfqh(119)] = (uint)lvmxrj.dykfqh(2012);
            flags[lvmxrj.dykfqh(120)] = (uint)lvmxrj.dykfqh(1999);
            flags[lvmxrj.dykfqh(121)] = (uint)lvmxrj.dykfqh(2060);
            flags[lvmxrj.dykfqh(122)] = (uint)lvmxrj.dykfqh(2045);
            flags[lvmxrj.dykfqh(123)] = (uint)lvmxrj.dykfqh(1953);
            flags[lvmxrj.dykfqh(124)] = (uint)lvmxrj.dykfqh(1954);
            flags[lvmxrj.dykfqh(125)] = (uint)lvmxrj.dykfqh(1973);
            flags[lvmxrj.dykfqh(126)] = (uint)lvmxrj.dykfqh(2069);
            flags[lvmxrj.dykfqh(127)] = (uint)lvmxrj.dykfqh(2070);
            flags[lvmxrj.dykfqh(128)] = (uint)lvmxrj.dykfqh(1966);
            // This value, lvmxrj.dykfqh(2014), is also written to the slot keyed by
            // lvmxrj.dykfqh(64): another repeated value, which IndexOf resolves to the first of
            // those slots it meets.
            flags[lvmxrj.dykfqh(129)] = (uint)lvmxrj.dykfqh(2014);
            flags[lvmxrj.dykfqh(130)] = (uint)lvmxrj.dykfqh(1988);
            flags[lvmxrj.dykfqh(131)] = (uint)lvmxrj.dykfqh(2059);
            flags[lvmxrj.dykfqh(132)] = (uint)lvmxrj.dykfqh(2038);
            flags[lvmxrj.dykfqh(133)] = (uint)lvmxrj.dykfqh(2030);
            flags[lvmxrj.dykfqh(134)] = (uint)lvmxrj.dykfqh(2029);
            flags[lvmxrj.dykfqh(135)] = (uint)lvmxrj.dykfqh(2064);
            flags[lvmxrj.dykfqh(136)] = (uint)lvmxrj.dykfqh(2031);
            flags[lvmxrj.dykfqh(137)] = (uint)lvmxrj.dykfqh(2067);
            flags[lvmxrj.dykfqh(138)] = (uint)lvmxrj.dykfqh(2057);
            flags[lvmxrj.dykfqh(139)] = (uint)lvmxrj.dykfqh(2016);
            flags[lvmxrj.dykfqh(40)] = (uint)lvmxrj.dykfqh(2034);
            flags[lvmxrj.dykfqh(140)] = (uint)lvmxrj.dykfqh(2053);
            flags[lvmxrj.dykfqh(141)] = (uint)lvmxrj.dykfqh(2010);
            flags[lvmxrj.dykfqh(142)] = (uint)lvmxrj.dykfqh(2008);
            flags[lvmxrj.dykfqh(143)] = (uint)lvmxrj.dykfqh(2006);
            flags[lvmxrj.dykfqh(74)] = (uint)lvmxrj.dykfqh(2035);
            flags[lvmxrj.dykfqh(144)] = (uint)lvmxrj.dykfqh(1965);
            flags[lvmxrj.dykfqh(145)] = (uint)lvmxrj.dykfqh(2077);
            flags[lvmxrj.dykfqh(146)] = (uint)lvmxrj.dykfqh(2075);
            flags[lvmxrj.dykfqh(147)] = (uint)lvmxrj.dykfqh(1978);
            flags[lvmxrj.dykfqh(57)] = (uint)lvmxrj.dykfqh(1993);
            flags[lvmxrj.dykfqh(148)] = (uint)lvmxrj.dykfqh(2022);
            flags[lvmxrj.dykfqh(149)] = (uint)lvmxrj.dykfqh(1975);
            flags[lvmxrj.dykfqh(150)] = (uint)lvmxrj.dykfqh(2066);
            flags[lvmxrj.dykfqh(151)] = (uint)lvmxrj.dykfqh(1989);
            flags[lvmxrj.dykfqh(152)] = (uint)lvmxrj.dykfqh(2017);
            flags[lvmxrj.dykfqh(68)] = (uint)lvmxrj.dykfqh(1969);
            flags[lvmxrj.dykfqh(154)] = (uint)lvmxrj.dykfqh(2005);
            flags[lvmxrj.dykfqh(48)] = (uint)lvmxrj.dykfqh(1982);
            flags[lvmxrj.dykfqh(155)] = (uint)lvmxrj.dykfqh(2011);
            flags[lvmxrj.dykfqh(156)] = (uint)lvmxrj.dykfqh(2018);
            flags[lvmxrj.dykfqh(157)] = (uint)lvmxrj.dykfqh(2049);
            flags[lvmxrj.dykfqh(158)] = (uint)lvmxrj.dykfqh(2024);
            flags[lvmxrj.dykfqh(159)] = (uint)lvmxrj.dykfqh(634);
            flags[lvmxrj.dykfqh(160)] = (uint)lvmxrj.dykfqh(2001);
            flags[lvmxrj.dykfqh(161)] = (uint)lvmxrj.dykfqh(2040);
            flags[lvmxrj.dykfqh(162)] = (uint)lvmxrj.dykfqh(1984);
            flags[lvmxrj.dykfqh(163)] = (uint)lvmxrj.dykfqh(1996);
            flags[lvmxrj.dykfqh(164)] = (uint)lvmxrj.dykfqh(2000);
            flags[lvmxrj.dykfqh(332)] = (uint)lvmxrj.dykfqh(2071);
            flags[lvmxrj.dykfqh(50)] = (uint)lvmxrj.dykfqh(1964);
            flags[lvmxrj.dykfqh(407)] = (uint)lvmxrj.dykfqh(1985);
            flags[lvmxrj.dykfqh(170)] = (uint)lvmxrj.dykfqh(1958);
            flags[lvmxrj.dykfqh(47)] = (uint)lvmxrj.dykfqh(2046);
            flags[lvmxrj.dykfqh(410)] = (uint)lvmxrj.dykfqh(2032);
            flags[lvmxrj.dykfqh(49)] = (uint)lvmxrj.dykfqh(1952);
            flags[lvmxrj.dykfqh(412)] = (uint)lvmxrj.dykfqh(1962);
            flags[lvmxrj.dykfqh(265)] = (uint)lvmxrj.dykfqh(2068);
            flags[lvmxrj.dykfqh(43)] = (uint)lvmxrj.dykfqh(2041);
            flags[lvmxrj.dykfqh(415)] = (uint)lvmxrj.dykfqh(2002);
            flags[lvmxrj.dykfqh(417)] = (uint)lvmxrj.dykfqh(2062);
            flags[lvmxrj.dykfqh(419)] = (uint)lvmxrj.dykfqh(2019);
            flags[lvmxrj.dykfqh(421)] = (uint)lvmxrj.dykfqh(1994);
            flags[lvmxrj.dykfqh(422)] = (uint)lvmxrj.dykfqh(669);
            flags[lvmxrj.dykfqh(9)] = (uint)lvmxrj.dykfqh(2056);
            flags[lvmxrj.dykfqh(424)] = (uint)lvmxrj.dykfqh(2021);
            flags[lvmxrj.dykfqh(425)] = (uint)lvmxrj.dykfqh(2004);
            // This is the only entry not taken from lvmxrj.dykfqh; uint.MaxValue is the all-ones
            // value, so a lookup for 0xFFFFFFFF finds this slot.
            flags[lvmxrj.dykfqh(426)] = uint.MaxValue;
            flags[lvmxrj.dykfqh(173)] = (uint)lvmxrj.dykfqh(1960);
            flags[lvmxrj.dykfqh(250)] = (uint)lvmxrj.dykfqh(587);
            // This slot key matches the upper bound checked in GetCode, so the highest index
            // GetCode will read is one written here.
            flags[lvmxrj.dykfqh(430)] = (uint)lvmxrj.dykfqh(2079);

            // Codes is assigned only after every slot has been written, so a caller on the same
            // thread that sees it non-null gets the finished table, not a partly filled one.
            Codes = flags;
        }

    }
}
