/*
 * Keeps a lazily built static table of unsigned integer codes and answers lookups by position and
 * by value. Each of the three public methods first checks whether the shared codes field is null
 * and, if it is, runs Initialize. Initialize fills a local array slot by slot and assigns it to
 * codes only at the end. IndexOf and Contains then scan the array slot by slot, comparing each
 * against the requested value, while GetCode reads one slot directly after an upper-bound check.
 * Every length, index and value in the table comes from calls to ofoxdg.ryfcoj, with one exception
 * set from uint.MaxValue.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions {
    /// <summary>
    /// Static-only holder: it has no instance state, and every member works on the one shared codes
    /// array.
    /// </summary>
    internal class CodeTable {
        /// <summary>
        /// Null until the first IndexOf, Contains or GetCode call. After that it holds the array
        /// built by Initialize, and the shown code never replaces it. Slots that Initialize does
        /// not name keep the C# default of zero for a uint array.
        /// </summary>
        internal static uint[] codes;
        /// <summary>
        /// Because the field is assigned only after every slot write has run, codes stays null
        /// until the whole table is built. If any ryfcoj call or index write throws midway, codes
        /// is still null, and the next public call starts Initialize again from scratch.
        /// </summary>
        private static void Initialize() {
            // The array length comes from a ryfcoj call, so any index written below must be less
            // than that length or the write throws IndexOutOfRangeException and aborts the build.
            uint[] a = new uint[ofoxdg.ryfcoj(432)];
            a[ofoxdg.ryfcoj(0)] = (uint)ofoxdg.ryfcoj(2084);
            a[ofoxdg.ryfcoj(1)] = (uint)ofoxdg.ryfcoj(1968);
            // The same ryfcoj(2049) value is written again to slot ryfcoj(41) further down.
            // IndexOf therefore reports only whichever of those two positions the scan reaches
            // first, and Contains cannot tell them apart.
            a[ofoxdg.ryfcoj(7)] = (uint)ofoxdg.ryfcoj(2049);
            a[ofoxdg.ryfcoj(18)] = (uint)ofoxdg.ryfcoj(2056);
            a[ofoxdg.ryfcoj(8)] = (uint)ofoxdg.ryfcoj(2053);
            a[ofoxdg.ryfcoj(32)] = (uint)ofoxdg.ryfcoj(1971);
            a[ofoxdg.ryfcoj(30)] = (uint)ofoxdg.ryfcoj(2008);
            a[ofoxdg.ryfcoj(31)] = (uint)ofoxdg.ryfcoj(186);
            a[ofoxdg.ryfcoj(2)] = (uint)ofoxdg.ryfcoj(1969);
            a[ofoxdg.ryfcoj(29)] = (uint)ofoxdg.ryfcoj(2040);
            a[ofoxdg.ryfcoj(13)] = (uint)ofoxdg.ryfcoj(2027);
            a[ofoxdg.ryfcoj(77)] = (uint)ofoxdg.ryfcoj(1987);
            a[ofoxdg.ryfcoj(78)] = (uint)ofoxdg.ryfcoj(2004);
            a[ofoxdg.ryfcoj(79)] = (uint)ofoxdg.ryfcoj(2064);
            a[ofoxdg.ryfcoj(80)] = (uint)ofoxdg.ryfcoj(2081);
            a[ofoxdg.ryfcoj(46)] = (uint)ofoxdg.ryfcoj(1984);
            a[ofoxdg.ryfcoj(35)] = (uint)ofoxdg.ryfcoj(1996);
            a[ofoxdg.ryfcoj(81)] = (uint)ofoxdg.ryfcoj(2043);
            a[ofoxdg.ryfcoj(71)] = (uint)ofoxdg.ryfcoj(1972);
            a[ofoxdg.ryfcoj(82)] = (uint)ofoxdg.ryfcoj(1993);
            // Second slot holding ryfcoj(2049); a by-value lookup never returns this position if
            // the other copy is found earlier in the scan.
            a[ofoxdg.ryfcoj(41)] = (uint)ofoxdg.ryfcoj(2049);
            a[ofoxdg.ryfcoj(83)] = (uint)ofoxdg.ryfcoj(2037);
            a[ofoxdg.ryfcoj(84)] = (uint)ofoxdg.ryfcoj(2062);
            a[ofoxdg.ryfcoj(72)] = (uint)ofoxdg.ryfcoj(1982);
            a[ofoxdg.ryfcoj(85)] = (uint)ofoxdg.ryfcoj(1958);
            a[ofoxdg.ryfcoj(86)] = (uint)ofoxdg.ryfcoj(2075);
            a[ofoxdg.ryfcoj(87)] = (uint)ofoxdg.ryfcoj(2079);
            a[ofoxdg.ryfcoj(88)] = (uint)ofoxdg.ryfcoj(2024);
            a[ofoxdg.ryfcoj(89)] = (uint)ofoxdg.ryfcoj(2077);
            a[ofoxdg.ryfcoj(90)] = (uint)ofoxdg.ryfcoj(1980);
            a[ofoxdg.ryfcoj(91)] = (uint)ofoxdg.ryfcoj(2029);
            a[ofoxdg.ryfcoj(92)] = (uint)ofoxdg.ryfcoj(1988);
            a[ofoxdg.ryfcoj(36)] = (uint)ofoxdg.ryfcoj(1999);
            a[ofoxdg.ryfcoj(76)] = (uint)ofoxdg.ryfcoj(2085);
            a[ofoxdg.ryfcoj(45)] = (uint)ofoxdg.ryfcoj(2034);
            a[ofoxdg.ryfcoj(93)] = (uint)ofoxdg.ryfcoj(2086);
            a[ofoxdg.ryfcoj(94)] = (uint)ofoxdg.ryfcoj(2059);
            a[ofoxdg.ryfcoj(95)] = (uint)ofoxdg.ryfcoj(2028);
            a[ofoxdg.ryfcoj(96)] = (uint)ofoxdg.ryfcoj(2016);
            a[ofoxdg.ryfcoj(44)] = (uint)ofoxdg.ryfcoj(2045);
            a[ofoxdg.ryfcoj(97)] = (uint)ofoxdg.ryfcoj(1956);
            a[ofoxdg.ryfcoj(98)] = (uint)ofoxdg.ryfcoj(2044);
            a[ofoxdg.ryfcoj(12)] = (uint)ofoxdg.ryfcoj(1991);
            a[ofoxdg.ryfcoj(99)] = (uint)ofoxdg.ryfcoj(1964);
            a[ofoxdg.ryfcoj(43)] = (uint)ofoxdg.ryfcoj(2073);
            // ryfcoj(2015) is also stored at slot ryfcoj(128), so value lookups for it stop at the
            // first of the two positions scanned.
            a[ofoxdg.ryfcoj(49)] = (uint)ofoxdg.ryfcoj(2015);
            a[ofoxdg.ryfcoj(37)] = (uint)ofoxdg.ryfcoj(1960);
            a[ofoxdg.ryfcoj(100)] = (uint)ofoxdg.ryfcoj(1962);
            a[ofoxdg.ryfcoj(101)] = (uint)ofoxdg.ryfcoj(1978);
            a[ofoxdg.ryfcoj(102)] = (uint)ofoxdg.ryfcoj(1981);
            a[ofoxdg.ryfcoj(103)] = (uint)ofoxdg.ryfcoj(1957);
            a[ofoxdg.ryfcoj(104)] = (uint)ofoxdg.ryfcoj(2074);
            a[ofoxdg.ryfcoj(105)] = (uint)ofoxdg.ryfcoj(2082);
            a[ofoxdg.ryfcoj(106)] = (uint)ofoxdg.ryfcoj(2055);
            a[ofoxdg.ryfcoj(107)] = (uint)ofoxdg.ryfcoj(2014);
            a[ofoxdg.ryfcoj(108)] = (uint)ofoxdg.ryfcoj(1992);
            a[ofoxdg.ryfcoj(109)] = (uint)ofoxdg.ryfcoj(2026);
            a[ofoxdg.ryfcoj(110)] = (uint)ofoxdg.ryfcoj(572);
            a[ofoxdg.ryfcoj(65)] = (uint)ofoxdg.ryfcoj(1977);
            a[ofoxdg.ryfcoj(66)] = (uint)ofoxdg.ryfcoj(2021);
            a[ofoxdg.ryfcoj(50)] = (uint)ofoxdg.ryfcoj(2010);
            a[ofoxdg.ryfcoj(111)] = (uint)ofoxdg.ryfcoj(2087);
            a[ofoxdg.ryfcoj(112)] = (uint)ofoxdg.ryfcoj(1975);
            a[ofoxdg.ryfcoj(113)] = (uint)ofoxdg.ryfcoj(2048);
            a[ofoxdg.ryfcoj(61)] = (uint)ofoxdg.ryfcoj(1998);
            a[ofoxdg.ryfcoj(114)] = (uint)ofoxdg.ryfcoj(2051);
            a[ofoxdg.ryfcoj(115)] = (uint)ofoxdg.ryfcoj(1973);
            a[ofoxdg.ryfcoj(116)] = (uint)ofoxdg.ryfcoj(2038);
            a[ofoxdg.ryfcoj(117)] = (uint)ofoxdg.ryfcoj(2066);
            a[ofoxdg.ryfcoj(118)] = (uint)ofoxdg.ryfcoj(2013);
            a[ofoxdg.ryfcoj(119)] = (uint)ofoxdg.ryfcoj(2000);
            a[ofoxdg.ryfcoj(120)] = (uint)ofoxdg.ryfcoj(2061);
            a[ofoxdg.ryfcoj(121)] = (uint)ofoxdg.ryfcoj(2046);
            a[ofoxdg.ryfcoj(122)] = (uint)ofoxdg.ryfcoj(1954);
            a[ofoxdg.ryfcoj(123)] = (uint)ofoxdg.ryfcoj(1955);
            a[ofoxdg.ryfcoj(124)] = (uint)ofoxdg.ryfcoj(1974);
            a[ofoxdg.ryfcoj(125)] = (uint)ofoxdg.ryfcoj(2070);
            a[ofoxdg.ryfcoj(126)] = (uint)ofoxdg.ryfcoj(2071);
            a[ofoxdg.ryfcoj(127)] = (uint)ofoxdg.ryfcoj(1967);
            // Duplicate of the ryfcoj(2015) value written to slot ryfcoj(49). Changing one of
            // these entries without the other changes which position IndexOf returns for that
            // value.
            a[ofoxdg.ryfcoj(128)] = (uint)ofoxdg.ryfcoj(2015);
            a[ofoxdg.ryfcoj(129)] = (uint)ofoxdg.ryfcoj(1989);
            a[ofoxdg.ryfcoj(130)] = (uint)ofoxdg.ryfcoj(2060);
            a[ofoxdg.ryfcoj(131)] = (uint)ofoxdg.ryfcoj(2039);
            a[ofoxdg.ryfcoj(132)] = (uint)ofoxdg.ryfcoj(2031);
            a[ofoxdg.ryfcoj(133)] = (uint)ofoxdg.ryfcoj(2030);
            a[ofoxdg.ryfcoj(134)] = (uint)ofoxdg.ryfcoj(2065);
            a[ofoxdg.ryfcoj(135)] = (uint)ofoxdg.ryfcoj(2032);
            a[ofoxdg.ryfcoj(136)] = (uint)ofoxdg.ryfcoj(2068);
            a[ofoxdg.ryfcoj(137)] = (uint)ofoxdg.ryfcoj(2058);
            a[ofoxdg.ryfcoj(138)] = (uint)ofoxdg.ryfcoj(2017);
            a[ofoxdg.ryfcoj(56)] = (uint)ofoxdg.ryfcoj(2035);
            a[ofoxdg.ryfcoj(139)] = (uint)ofoxdg.ryfcoj(2054);
            a[ofoxdg.ryfcoj(140)] = (uint)ofoxdg.ryfcoj(2011);
            a[ofoxdg.ryfcoj(141)] = (uint)ofoxdg.ryfcoj(2009);
            a[ofoxdg.ryfcoj(142)] = (uint)ofoxdg.ryfcoj(2007);
            a[ofoxdg.ryfcoj(73)] = (uint)ofoxdg.ryfcoj(2036);
            a[ofoxdg.ryfcoj(143)] = (uint)ofoxdg.ryfcoj(1966);
            a[ofoxdg.ryfcoj(144)] = (uint)ofoxdg.ryfcoj(2078);
            a[ofoxdg.ryfcoj(145)] = (uint)ofoxdg.ryfcoj(2076);
            a[ofoxdg.ryfcoj(146)] = (uint)ofoxdg.ryfcoj(1979);
            a[ofoxdg.ryfcoj(42)] = (uint)ofoxdg.ryfcoj(1994);
            a[ofoxdg.ryfcoj(147)] = (uint)ofoxdg.ryfcoj(2023);
            a[ofoxdg.ryfcoj(148)] = (uint)ofoxdg.ryfcoj(1976);
            a[ofoxdg.ryfcoj(149)] = (uint)ofoxdg.ryfcoj(2067);
            a[ofoxdg.ryfcoj(150)] = (uint)ofoxdg.ryfcoj(1990);
            a[ofoxdg.ryfcoj(151)] = (uint)ofoxdg.ryfcoj(2018);
            a[ofoxdg.ryfcoj(54)] = (uint)ofoxdg.ryfcoj(1970);
            a[ofoxdg.ryfcoj(153)] = (uint)ofoxdg.ryfcoj(2006);
            a[ofoxdg.ryfcoj(68)] = (uint)ofoxdg.ryfcoj(1983);
            a[ofoxdg.ryfcoj(154)] = (uint)ofoxdg.ryfcoj(2012);
            a[ofoxdg.ryfcoj(155)] = (uint)ofoxdg.ryfcoj(2019);
            a[ofoxdg.ryfcoj(156)] = (uint)ofoxdg.ryfcoj(2050);
            a[ofoxdg.ryfcoj(157)] = (uint)ofoxdg.ryfcoj(2025);
            a[ofoxdg.ryfcoj(158)] = (uint)ofoxdg.ryfcoj(634);
            a[ofoxdg.ryfcoj(159)] = (uint)ofoxdg.ryfcoj(2002);
            a[ofoxdg.ryfcoj(160)] = (uint)ofoxdg.ryfcoj(2041);
            a[ofoxdg.ryfcoj(161)] = (uint)ofoxdg.ryfcoj(1985);
            a[ofoxdg.ryfcoj(162)] = (uint)ofoxdg.ryfcoj(1997);
            a[ofoxdg.ryfcoj(163)] = (uint)ofoxdg.ryfcoj(2001);
            a[ofoxdg.ryfcoj(332)] = (uint)ofoxdg.ryfcoj(2072);
            a[ofoxdg.ryfcoj(70)] = (uint)ofoxdg.ryfcoj(1965);
            a[ofoxdg.ryfcoj(407)] = (uint)ofoxdg.ryfcoj(1986);
            a[ofoxdg.ryfcoj(169)] = (uint)ofoxdg.ryfcoj(1959);
            a[ofoxdg.ryfcoj(67)] = (uint)ofoxdg.ryfcoj(2047);
            a[ofoxdg.ryfcoj(410)] = (uint)ofoxdg.ryfcoj(2033);
            a[ofoxdg.ryfcoj(69)] = (uint)ofoxdg.ryfcoj(1953);
            a[ofoxdg.ryfcoj(412)] = (uint)ofoxdg.ryfcoj(1963);
            a[ofoxdg.ryfcoj(265)] = (uint)ofoxdg.ryfcoj(2069);
            a[ofoxdg.ryfcoj(64)] = (uint)ofoxdg.ryfcoj(2042);
            a[ofoxdg.ryfcoj(415)] = (uint)ofoxdg.ryfcoj(2003);
            a[ofoxdg.ryfcoj(417)] = (uint)ofoxdg.ryfcoj(2063);
            a[ofoxdg.ryfcoj(419)] = (uint)ofoxdg.ryfcoj(2020);
            a[ofoxdg.ryfcoj(421)] = (uint)ofoxdg.ryfcoj(1995);
            a[ofoxdg.ryfcoj(422)] = (uint)ofoxdg.ryfcoj(669);
            a[ofoxdg.ryfcoj(9)] = (uint)ofoxdg.ryfcoj(2057);
            a[ofoxdg.ryfcoj(424)] = (uint)ofoxdg.ryfcoj(2022);
            a[ofoxdg.ryfcoj(425)] = (uint)ofoxdg.ryfcoj(2005);
            // The only slot set to a plain constant rather than a ryfcoj result. Looking up
            // uint.MaxValue matches here unless an earlier-scanned slot happens to hold the same
            // value.
            a[ofoxdg.ryfcoj(426)] = uint.MaxValue;
            a[ofoxdg.ryfcoj(172)] = (uint)ofoxdg.ryfcoj(1961);
            a[ofoxdg.ryfcoj(249)] = (uint)ofoxdg.ryfcoj(587);
            a[ofoxdg.ryfcoj(430)] = (uint)ofoxdg.ryfcoj(2080);
            // Publishing step: up to this point the table existed only in the local array, so
            // callers never read through codes while it is half filled.
            codes =a;
        }
        /// <summary>
        /// Builds the table on first use, like GetCode. The search is linear and returns the
        /// lowest matching position, or -1 when no slot matches. Searching for zero matches the
        /// first unassigned slot.
        /// </summary>
        public static int IndexOf(uint code) {
            // Lazy build shared with Contains and GetCode. Whichever of the three runs first pays
            // the cost of Initialize.
            if (codes == null) Initialize();
            // Start and step come from ryfcoj calls. The loop stops at codes.Length, so the scan
            // itself cannot index past the end of the array.
            for (int a = ofoxdg.ryfcoj(0);a < codes.Length;a += ofoxdg.ryfcoj(1)) {
                // An exact equality test on the full 32-bit value; there is no masking or range
                // matching.
                if (codes[a] == code) return a;
            }
            return -1;
        }
        /// <summary>
        /// Same scan as IndexOf, and it also builds the table on first use. Zero counts as
        /// present because unassigned slots hold zero.
        /// </summary>
        public static bool Contains(uint code) {
            if (codes == null) Initialize();
            // Same traversal as IndexOf, but it keeps only whether a match exists, not where it
            // is.
            for (int a = ofoxdg.ryfcoj(0);a < codes.Length;a += ofoxdg.ryfcoj(1)) {
                // The boolean is produced by comparing a ryfcoj result with zero rather than
                // written as a literal; the false path below uses the same form with a different
                // argument.
                if (codes[a] == code) return ofoxdg.ryfcoj(1) != 0;
            }
            return ofoxdg.ryfcoj(0) != 0;
        }
        /// <summary>
        /// Builds the table on first call if no earlier call has done so.
        /// </summary>
        public static uint GetCode(int position) {
            if (codes == null) Initialize();
            // Only an upper bound is tested. A negative position passes this check and reaches the
            // array indexer, which throws IndexOutOfRangeException. A position above the bound
            // does not throw and returns the ryfcoj(0) value instead.
            if (position <= ofoxdg.ryfcoj(430)) {
                return codes[position];
            }
            return (uint)ofoxdg.ryfcoj(0);
        }
    }
}
