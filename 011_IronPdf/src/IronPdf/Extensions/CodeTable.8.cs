/*
 * Holds a lazily built table of unsigned codes and answers three kinds of query on it: reading the
 * code at a position, testing whether a code is present, and finding where a code sits. Each
 * public method first checks the shared static codes array and calls Initialize when it is still
 * null, so whichever method runs first builds the table. Initialize fills a fresh local array slot
 * by slot and only then stores it in codes. The two search methods use the same strided scan, so a
 * code is found only if it sits at one of the positions that scan visits.
 */
namespace IronPdf.Extensions
{
    internal class CodeTable
    {
        /// <summary>
        /// Shared by all three lookups; it stays null until Initialize assigns the finished array,
        /// and being internal it can also be read or replaced by other code in the assembly.
        /// </summary>
        internal static uint[] codes;
        /// <summary>
        /// Returns the code stored at index, or the fallback egwpxv(0) cast to uint when index is
        /// above egwpxv(430), the same index expression that Initialize uses for its last
        /// assignment.
        /// </summary>
        public static uint GetCode(int index)
        {
            var table = codes;
            // Builds the table on first use; after this line codes is non-null for the rest of the
            // method.
            if (table is null) Initialize();
            // Only an upper bound is tested, so an index that passes this test yet lies outside
            // the array makes the access throw IndexOutOfRangeException.
            if (index <= dttmln.egwpxv(430)) return codes[index];
            // Indexes above the bound get this fallback value instead of an exception.
            return (uint)dttmln.egwpxv(0);
        }
        /// <summary>
        /// Reports whether code appears at any position the scan visits, searching the table
        /// linearly on every call.
        /// </summary>
        public static bool ContainsCode(uint code)
        {
            if (codes is null) Initialize();
            // Starts at position egwpxv(0) and advances by egwpxv(2), so slots between visited
            // positions are never compared, and a code stored only in such a slot is reported
            // absent.
            for (var i = dttmln.egwpxv(0); i < codes.Length; i += dttmln.egwpxv(2))
            {
                var entry = codes[i];
                var wanted = code;
                // Returns on the first matching entry, so later duplicates do not affect the
                // answer.
                if (entry == wanted) return dttmln.egwpxv(2) != 0;
            }
            // Reached once the scan passes the end of the array without a match.
            return dttmln.egwpxv(0) != 0;
        }
        /// <summary>
        /// Runs the same scan as ContainsCode but returns the array position of the first visited
        /// match instead of a flag.
        /// </summary>
        public static int IndexOfCode(uint code)
        {
            if (codes is null) Initialize();
            for (var i = dttmln.egwpxv(0); i < codes.Length; i += dttmln.egwpxv(2))
            {
                var entry = codes[i];
                var wanted = code;
                if (entry == wanted) return i;
            }
            // -1 means the code is at no visited position, and callers must check for it before
            // using the result as an index.
            return -1;
        }
        /// <summary>
        /// Builds the table in a local array and assigns codes only at the end, so the null checks
        /// in the public methods keep triggering a build until the table is complete. Any slot that
        /// no statement below writes keeps the default 0 that new uint[] gives every element. The
        /// assignments are not in index order, so reading the table means following the index
        /// expressions, not the line order.
        /// </summary>
        static void Initialize()
        {
            // The length comes from egwpxv(432); every index written below must stay under it, or
            // the assignment throws IndexOutOfRangeException before codes is set.
            var table = new uint[dttmln.egwpxv(432)];
            table[dttmln.egwpxv(0)] = (uint)dttmln.egwpxv(2110);
            table[dttmln.egwpxv(2)] = (uint)dttmln.egwpxv(1974);
            table[dttmln.egwpxv(5)] = (uint)dttmln.egwpxv(2055);
            table[dttmln.egwpxv(22)] = (uint)dttmln.egwpxv(2062);
            table[dttmln.egwpxv(1)] = (uint)dttmln.egwpxv(2059);
            table[dttmln.egwpxv(36)] = (uint)dttmln.egwpxv(1977);
            table[dttmln.egwpxv(34)] = (uint)dttmln.egwpxv(2014);
            table[dttmln.egwpxv(35)] = (uint)dttmln.egwpxv(187);
            table[dttmln.egwpxv(8)] = (uint)dttmln.egwpxv(1975);
            table[dttmln.egwpxv(33)] = (uint)dttmln.egwpxv(2046);
            table[dttmln.egwpxv(17)] = (uint)dttmln.egwpxv(2033);
            table[dttmln.egwpxv(4)] = (uint)dttmln.egwpxv(1993);
            table[dttmln.egwpxv(80)] = (uint)dttmln.egwpxv(2010);
            table[dttmln.egwpxv(81)] = (uint)dttmln.egwpxv(2070);
            table[dttmln.egwpxv(82)] = (uint)dttmln.egwpxv(2087);
            table[dttmln.egwpxv(62)] = (uint)dttmln.egwpxv(1990);
            table[dttmln.egwpxv(6)] = (uint)dttmln.egwpxv(2002);
            table[dttmln.egwpxv(83)] = (uint)dttmln.egwpxv(2049);
            table[dttmln.egwpxv(52)] = (uint)dttmln.egwpxv(1978);
            table[dttmln.egwpxv(84)] = (uint)dttmln.egwpxv(1999);
            table[dttmln.egwpxv(54)] = (uint)dttmln.egwpxv(2055);
            table[dttmln.egwpxv(85)] = (uint)dttmln.egwpxv(2043);
            table[dttmln.egwpxv(86)] = (uint)dttmln.egwpxv(2068);
            table[dttmln.egwpxv(53)] = (uint)dttmln.egwpxv(1988);
            table[dttmln.egwpxv(87)] = (uint)dttmln.egwpxv(1964);
            table[dttmln.egwpxv(88)] = (uint)dttmln.egwpxv(2081);
            table[dttmln.egwpxv(89)] = (uint)dttmln.egwpxv(2085);
            table[dttmln.egwpxv(90)] = (uint)dttmln.egwpxv(2030);
            table[dttmln.egwpxv(91)] = (uint)dttmln.egwpxv(2083);
            table[dttmln.egwpxv(92)] = (uint)dttmln.egwpxv(1986);
            table[dttmln.egwpxv(93)] = (uint)dttmln.egwpxv(2035);
            table[dttmln.egwpxv(94)] = (uint)dttmln.egwpxv(1994);
            table[dttmln.egwpxv(7)] = (uint)dttmln.egwpxv(2005);
            table[dttmln.egwpxv(79)] = (uint)dttmln.egwpxv(2111);
            table[dttmln.egwpxv(61)] = (uint)dttmln.egwpxv(2040);
            table[dttmln.egwpxv(95)] = (uint)dttmln.egwpxv(2112);
            table[dttmln.egwpxv(96)] = (uint)dttmln.egwpxv(2065);
            table[dttmln.egwpxv(97)] = (uint)dttmln.egwpxv(2034);
            table[dttmln.egwpxv(98)] = (uint)dttmln.egwpxv(2022);
            table[dttmln.egwpxv(60)] = (uint)dttmln.egwpxv(2051);
            table[dttmln.egwpxv(99)] = (uint)dttmln.egwpxv(1962);
            table[dttmln.egwpxv(100)] = (uint)dttmln.egwpxv(2050);
            table[dttmln.egwpxv(16)] = (uint)dttmln.egwpxv(1997);
            table[dttmln.egwpxv(101)] = (uint)dttmln.egwpxv(1970);
            table[dttmln.egwpxv(59)] = (uint)dttmln.egwpxv(2079);
            table[dttmln.egwpxv(65)] = (uint)dttmln.egwpxv(2021);
            table[dttmln.egwpxv(3)] = (uint)dttmln.egwpxv(1966);
            table[dttmln.egwpxv(58)] = (uint)dttmln.egwpxv(1968);
            table[dttmln.egwpxv(102)] = (uint)dttmln.egwpxv(1984);
            table[dttmln.egwpxv(103)] = (uint)dttmln.egwpxv(1987);
            table[dttmln.egwpxv(104)] = (uint)dttmln.egwpxv(1963);
            table[dttmln.egwpxv(105)] = (uint)dttmln.egwpxv(2080);
            table[dttmln.egwpxv(106)] = (uint)dttmln.egwpxv(2088);
            table[dttmln.egwpxv(107)] = (uint)dttmln.egwpxv(2061);
            table[dttmln.egwpxv(108)] = (uint)dttmln.egwpxv(2020);
            table[dttmln.egwpxv(109)] = (uint)dttmln.egwpxv(1998);
            table[dttmln.egwpxv(110)] = (uint)dttmln.egwpxv(2032);
            table[dttmln.egwpxv(111)] = (uint)dttmln.egwpxv(572);
            table[dttmln.egwpxv(45)] = (uint)dttmln.egwpxv(1983);
            table[dttmln.egwpxv(46)] = (uint)dttmln.egwpxv(2027);
            table[dttmln.egwpxv(47)] = (uint)dttmln.egwpxv(2016);
            table[dttmln.egwpxv(112)] = (uint)dttmln.egwpxv(2113);
            table[dttmln.egwpxv(113)] = (uint)dttmln.egwpxv(1981);
            table[dttmln.egwpxv(114)] = (uint)dttmln.egwpxv(2054);
            table[dttmln.egwpxv(39)] = (uint)dttmln.egwpxv(2004);
            table[dttmln.egwpxv(115)] = (uint)dttmln.egwpxv(2057);
            table[dttmln.egwpxv(116)] = (uint)dttmln.egwpxv(1979);
            table[dttmln.egwpxv(117)] = (uint)dttmln.egwpxv(2044);
            table[dttmln.egwpxv(118)] = (uint)dttmln.egwpxv(2072);
            table[dttmln.egwpxv(119)] = (uint)dttmln.egwpxv(2019);
            table[dttmln.egwpxv(120)] = (uint)dttmln.egwpxv(2006);
            table[dttmln.egwpxv(121)] = (uint)dttmln.egwpxv(2067);
            table[dttmln.egwpxv(122)] = (uint)dttmln.egwpxv(2052);
            table[dttmln.egwpxv(123)] = (uint)dttmln.egwpxv(1960);
            table[dttmln.egwpxv(124)] = (uint)dttmln.egwpxv(1961);
            table[dttmln.egwpxv(125)] = (uint)dttmln.egwpxv(1980);
            table[dttmln.egwpxv(126)] = (uint)dttmln.egwpxv(2076);
            table[dttmln.egwpxv(127)] = (uint)dttmln.egwpxv(2077);
            table[dttmln.egwpxv(128)] = (uint)dttmln.egwpxv(1973);
            table[dttmln.egwpxv(129)] = (uint)dttmln.egwpxv(2021);
            table[dttmln.egwpxv(130)] = (uint)dttmln.egwpxv(1995);
            table[dttmln.egwpxv(131)] = (uint)dttmln.egwpxv(2066);
            table[dttmln.egwpxv(132)] = (uint)dttmln.egwpxv(2045);
            table[dttmln.egwpxv(133)] = (uint)dttmln.egwpxv(2037);
            table[dttmln.egwpxv(134)] = (uint)dttmln.egwpxv(2036);
            table[dttmln.egwpxv(135)] = (uint)dttmln.egwpxv(2071);
            table[dttmln.egwpxv(136)] = (uint)dttmln.egwpxv(2038);
            table[dttmln.egwpxv(137)] = (uint)dttmln.egwpxv(2074);
            table[dttmln.egwpxv(138)] = (uint)dttmln.egwpxv(2064);
            table[dttmln.egwpxv(139)] = (uint)dttmln.egwpxv(2023);
            table[dttmln.egwpxv(40)] = (uint)dttmln.egwpxv(2041);
            table[dttmln.egwpxv(140)] = (uint)dttmln.egwpxv(2060);
            table[dttmln.egwpxv(141)] = (uint)dttmln.egwpxv(2017);
            table[dttmln.egwpxv(142)] = (uint)dttmln.egwpxv(2015);
            table[dttmln.egwpxv(143)] = (uint)dttmln.egwpxv(2013);
            table[dttmln.egwpxv(68)] = (uint)dttmln.egwpxv(2042);
            table[dttmln.egwpxv(144)] = (uint)dttmln.egwpxv(1972);
            table[dttmln.egwpxv(145)] = (uint)dttmln.egwpxv(2084);
            table[dttmln.egwpxv(146)] = (uint)dttmln.egwpxv(2082);
            table[dttmln.egwpxv(147)] = (uint)dttmln.egwpxv(1985);
            table[dttmln.egwpxv(57)] = (uint)dttmln.egwpxv(2000);
            table[dttmln.egwpxv(148)] = (uint)dttmln.egwpxv(2029);
            table[dttmln.egwpxv(149)] = (uint)dttmln.egwpxv(1982);
            table[dttmln.egwpxv(150)] = (uint)dttmln.egwpxv(2073);
            table[dttmln.egwpxv(151)] = (uint)dttmln.egwpxv(1996);
            table[dttmln.egwpxv(152)] = (uint)dttmln.egwpxv(2024);
            table[dttmln.egwpxv(73)] = (uint)dttmln.egwpxv(1976);
            table[dttmln.egwpxv(154)] = (uint)dttmln.egwpxv(2012);
            table[dttmln.egwpxv(49)] = (uint)dttmln.egwpxv(1989);
            table[dttmln.egwpxv(155)] = (uint)dttmln.egwpxv(2018);
            table[dttmln.egwpxv(156)] = (uint)dttmln.egwpxv(2025);
            table[dttmln.egwpxv(157)] = (uint)dttmln.egwpxv(2056);
            table[dttmln.egwpxv(158)] = (uint)dttmln.egwpxv(2031);
            table[dttmln.egwpxv(159)] = (uint)dttmln.egwpxv(634);
            table[dttmln.egwpxv(160)] = (uint)dttmln.egwpxv(2008);
            table[dttmln.egwpxv(161)] = (uint)dttmln.egwpxv(2047);
            table[dttmln.egwpxv(162)] = (uint)dttmln.egwpxv(1991);
            table[dttmln.egwpxv(163)] = (uint)dttmln.egwpxv(2003);
            table[dttmln.egwpxv(164)] = (uint)dttmln.egwpxv(2007);
            table[dttmln.egwpxv(332)] = (uint)dttmln.egwpxv(2078);
            table[dttmln.egwpxv(51)] = (uint)dttmln.egwpxv(1971);
            table[dttmln.egwpxv(407)] = (uint)dttmln.egwpxv(1992);
            table[dttmln.egwpxv(170)] = (uint)dttmln.egwpxv(1965);
            table[dttmln.egwpxv(48)] = (uint)dttmln.egwpxv(2053);
            table[dttmln.egwpxv(410)] = (uint)dttmln.egwpxv(2039);
            table[dttmln.egwpxv(50)] = (uint)dttmln.egwpxv(1959);
            table[dttmln.egwpxv(412)] = (uint)dttmln.egwpxv(1969);
            table[dttmln.egwpxv(265)] = (uint)dttmln.egwpxv(2075);
            table[dttmln.egwpxv(44)] = (uint)dttmln.egwpxv(2048);
            table[dttmln.egwpxv(415)] = (uint)dttmln.egwpxv(2009);
            table[dttmln.egwpxv(417)] = (uint)dttmln.egwpxv(2069);
            table[dttmln.egwpxv(419)] = (uint)dttmln.egwpxv(2026);
            table[dttmln.egwpxv(421)] = (uint)dttmln.egwpxv(2001);
            table[dttmln.egwpxv(422)] = (uint)dttmln.egwpxv(669);
            table[dttmln.egwpxv(13)] = (uint)dttmln.egwpxv(2063);
            table[dttmln.egwpxv(424)] = (uint)dttmln.egwpxv(2028);
            table[dttmln.egwpxv(425)] = (uint)dttmln.egwpxv(2011);
            // This is the only slot set from a literal rather than from an egwpxv result, and it
            // holds uint.MaxValue, the largest uint.
            table[dttmln.egwpxv(426)] = 0xffffffff;
            table[dttmln.egwpxv(173)] = (uint)dttmln.egwpxv(1967);
            table[dttmln.egwpxv(250)] = (uint)dttmln.egwpxv(587);
            table[dttmln.egwpxv(430)] = (uint)dttmln.egwpxv(2086);
            // Storing the filled array here ends the lazy build; any later call to Initialize
            // would build a new array and replace this one.
            codes = table;
        }
    }
}
