/*
 * Maps between positions in a lookup array of uint colour values and a ctcroo value used as the
 * index. KnownColorToArgb builds the array on first call and reads the slot for the given index,
 * while KnownColorFromArgb and IsKnownColor scan the same array for a matching value. The two
 * scanning methods never build the array themselves, so they depend on KnownColorToArgb having run
 * at least once before them.
 */
namespace IronPdf.Extensions
{
    internal sealed class KnownColorTable
    {
        /// <summary>
        /// Shared by all three lookups; it stays null until InitializeTable assigns it.
        /// </summary>
        internal static uint[] colorTable;
        /// <summary>
        /// Fills each known slot through paired helper calls, one giving the slot index and one
        /// giving the stored value, so neither the positions nor the values can be read from this
        /// code alone; any slot that no line assigns keeps the default uint of a new array.
        /// </summary>
        private static void InitializeTable()
        {
            // The array length comes from the helper call, and each index assigned below must fall
            // inside it, or the assignment throws IndexOutOfRangeException and colorTable is never
            // set.
            uint[] table = new uint[ctcrst.rxbajm(432)];
            table[ctcrst.rxbajm(0)] = (uint)ctcrst.rxbajm(2112);
            table[ctcrst.rxbajm(1)] = (uint)ctcrst.rxbajm(1976);
            table[ctcrst.rxbajm(5)] = (uint)ctcrst.rxbajm(2057);
            table[ctcrst.rxbajm(6)] = (uint)ctcrst.rxbajm(2064);
            table[ctcrst.rxbajm(2)] = (uint)ctcrst.rxbajm(2061);
            table[ctcrst.rxbajm(28)] = (uint)ctcrst.rxbajm(1979);
            table[ctcrst.rxbajm(34)] = (uint)ctcrst.rxbajm(2016);
            table[ctcrst.rxbajm(35)] = (uint)ctcrst.rxbajm(186);
            table[ctcrst.rxbajm(7)] = (uint)ctcrst.rxbajm(1977);
            table[ctcrst.rxbajm(33)] = (uint)ctcrst.rxbajm(2048);
            table[ctcrst.rxbajm(16)] = (uint)ctcrst.rxbajm(2035);
            table[ctcrst.rxbajm(4)] = (uint)ctcrst.rxbajm(1995);
            table[ctcrst.rxbajm(77)] = (uint)ctcrst.rxbajm(2012);
            table[ctcrst.rxbajm(78)] = (uint)ctcrst.rxbajm(2072);
            table[ctcrst.rxbajm(79)] = (uint)ctcrst.rxbajm(2089);
            table[ctcrst.rxbajm(47)] = (uint)ctcrst.rxbajm(1992);
            table[ctcrst.rxbajm(37)] = (uint)ctcrst.rxbajm(2004);
            table[ctcrst.rxbajm(80)] = (uint)ctcrst.rxbajm(2051);
            table[ctcrst.rxbajm(81)] = (uint)ctcrst.rxbajm(1980);
            table[ctcrst.rxbajm(82)] = (uint)ctcrst.rxbajm(2001);
            // This slot gets the same value argument as an earlier slot; if both calls yield equal
            // values, a reverse lookup can only ever find the lower of the two indices.
            table[ctcrst.rxbajm(41)] = (uint)ctcrst.rxbajm(2057);
            table[ctcrst.rxbajm(83)] = (uint)ctcrst.rxbajm(2045);
            table[ctcrst.rxbajm(84)] = (uint)ctcrst.rxbajm(2070);
            table[ctcrst.rxbajm(85)] = (uint)ctcrst.rxbajm(1990);
            table[ctcrst.rxbajm(86)] = (uint)ctcrst.rxbajm(1966);
            table[ctcrst.rxbajm(87)] = (uint)ctcrst.rxbajm(2083);
            table[ctcrst.rxbajm(88)] = (uint)ctcrst.rxbajm(2087);
            table[ctcrst.rxbajm(89)] = (uint)ctcrst.rxbajm(2032);
            table[ctcrst.rxbajm(90)] = (uint)ctcrst.rxbajm(2085);
            table[ctcrst.rxbajm(91)] = (uint)ctcrst.rxbajm(1988);
            table[ctcrst.rxbajm(92)] = (uint)ctcrst.rxbajm(2037);
            table[ctcrst.rxbajm(93)] = (uint)ctcrst.rxbajm(1996);
            table[ctcrst.rxbajm(38)] = (uint)ctcrst.rxbajm(2007);
            table[ctcrst.rxbajm(76)] = (uint)ctcrst.rxbajm(2113);
            table[ctcrst.rxbajm(45)] = (uint)ctcrst.rxbajm(2042);
            table[ctcrst.rxbajm(94)] = (uint)ctcrst.rxbajm(2114);
            table[ctcrst.rxbajm(95)] = (uint)ctcrst.rxbajm(2067);
            table[ctcrst.rxbajm(96)] = (uint)ctcrst.rxbajm(2036);
            table[ctcrst.rxbajm(97)] = (uint)ctcrst.rxbajm(2024);
            table[ctcrst.rxbajm(44)] = (uint)ctcrst.rxbajm(2053);
            table[ctcrst.rxbajm(98)] = (uint)ctcrst.rxbajm(1964);
            table[ctcrst.rxbajm(99)] = (uint)ctcrst.rxbajm(2052);
            table[ctcrst.rxbajm(15)] = (uint)ctcrst.rxbajm(1999);
            table[ctcrst.rxbajm(100)] = (uint)ctcrst.rxbajm(1972);
            table[ctcrst.rxbajm(46)] = (uint)ctcrst.rxbajm(2081);
            table[ctcrst.rxbajm(52)] = (uint)ctcrst.rxbajm(2023);
            table[ctcrst.rxbajm(3)] = (uint)ctcrst.rxbajm(1968);
            table[ctcrst.rxbajm(43)] = (uint)ctcrst.rxbajm(1970);
            table[ctcrst.rxbajm(101)] = (uint)ctcrst.rxbajm(1986);
            table[ctcrst.rxbajm(102)] = (uint)ctcrst.rxbajm(1989);
            table[ctcrst.rxbajm(103)] = (uint)ctcrst.rxbajm(1965);
            table[ctcrst.rxbajm(104)] = (uint)ctcrst.rxbajm(2082);
            table[ctcrst.rxbajm(105)] = (uint)ctcrst.rxbajm(2090);
            table[ctcrst.rxbajm(106)] = (uint)ctcrst.rxbajm(2063);
            table[ctcrst.rxbajm(107)] = (uint)ctcrst.rxbajm(2022);
            table[ctcrst.rxbajm(108)] = (uint)ctcrst.rxbajm(2000);
            table[ctcrst.rxbajm(109)] = (uint)ctcrst.rxbajm(2034);
            table[ctcrst.rxbajm(110)] = (uint)ctcrst.rxbajm(572);
            table[ctcrst.rxbajm(68)] = (uint)ctcrst.rxbajm(1985);
            table[ctcrst.rxbajm(69)] = (uint)ctcrst.rxbajm(2029);
            table[ctcrst.rxbajm(50)] = (uint)ctcrst.rxbajm(2018);
            table[ctcrst.rxbajm(111)] = (uint)ctcrst.rxbajm(2115);
            table[ctcrst.rxbajm(112)] = (uint)ctcrst.rxbajm(1983);
            table[ctcrst.rxbajm(113)] = (uint)ctcrst.rxbajm(2056);
            table[ctcrst.rxbajm(64)] = (uint)ctcrst.rxbajm(2006);
            table[ctcrst.rxbajm(114)] = (uint)ctcrst.rxbajm(2059);
            table[ctcrst.rxbajm(115)] = (uint)ctcrst.rxbajm(1981);
            table[ctcrst.rxbajm(116)] = (uint)ctcrst.rxbajm(2046);
            table[ctcrst.rxbajm(117)] = (uint)ctcrst.rxbajm(2074);
            table[ctcrst.rxbajm(118)] = (uint)ctcrst.rxbajm(2021);
            table[ctcrst.rxbajm(119)] = (uint)ctcrst.rxbajm(2008);
            table[ctcrst.rxbajm(120)] = (uint)ctcrst.rxbajm(2069);
            table[ctcrst.rxbajm(48)] = (uint)ctcrst.rxbajm(2054);
            table[ctcrst.rxbajm(121)] = (uint)ctcrst.rxbajm(1962);
            table[ctcrst.rxbajm(122)] = (uint)ctcrst.rxbajm(1963);
            table[ctcrst.rxbajm(123)] = (uint)ctcrst.rxbajm(1982);
            table[ctcrst.rxbajm(124)] = (uint)ctcrst.rxbajm(2078);
            table[ctcrst.rxbajm(125)] = (uint)ctcrst.rxbajm(2079);
            table[ctcrst.rxbajm(126)] = (uint)ctcrst.rxbajm(1975);
            // Same value argument as an earlier slot, so the same first-match rule applies to
            // these two indices during a reverse lookup.
            table[ctcrst.rxbajm(127)] = (uint)ctcrst.rxbajm(2023);
            table[ctcrst.rxbajm(128)] = (uint)ctcrst.rxbajm(1997);
            table[ctcrst.rxbajm(129)] = (uint)ctcrst.rxbajm(2068);
            table[ctcrst.rxbajm(130)] = (uint)ctcrst.rxbajm(2047);
            table[ctcrst.rxbajm(131)] = (uint)ctcrst.rxbajm(2039);
            table[ctcrst.rxbajm(132)] = (uint)ctcrst.rxbajm(2038);
            table[ctcrst.rxbajm(133)] = (uint)ctcrst.rxbajm(2073);
            table[ctcrst.rxbajm(134)] = (uint)ctcrst.rxbajm(2040);
            table[ctcrst.rxbajm(135)] = (uint)ctcrst.rxbajm(2076);
            table[ctcrst.rxbajm(136)] = (uint)ctcrst.rxbajm(2066);
            table[ctcrst.rxbajm(137)] = (uint)ctcrst.rxbajm(2025);
            table[ctcrst.rxbajm(59)] = (uint)ctcrst.rxbajm(2043);
            table[ctcrst.rxbajm(138)] = (uint)ctcrst.rxbajm(2062);
            table[ctcrst.rxbajm(139)] = (uint)ctcrst.rxbajm(2019);
            table[ctcrst.rxbajm(140)] = (uint)ctcrst.rxbajm(2017);
            table[ctcrst.rxbajm(141)] = (uint)ctcrst.rxbajm(2015);
            table[ctcrst.rxbajm(142)] = (uint)ctcrst.rxbajm(2044);
            table[ctcrst.rxbajm(143)] = (uint)ctcrst.rxbajm(1974);
            table[ctcrst.rxbajm(144)] = (uint)ctcrst.rxbajm(2086);
            table[ctcrst.rxbajm(145)] = (uint)ctcrst.rxbajm(2084);
            table[ctcrst.rxbajm(146)] = (uint)ctcrst.rxbajm(1987);
            table[ctcrst.rxbajm(42)] = (uint)ctcrst.rxbajm(2002);
            table[ctcrst.rxbajm(147)] = (uint)ctcrst.rxbajm(2031);
            table[ctcrst.rxbajm(148)] = (uint)ctcrst.rxbajm(1984);
            table[ctcrst.rxbajm(149)] = (uint)ctcrst.rxbajm(2075);
            table[ctcrst.rxbajm(150)] = (uint)ctcrst.rxbajm(1998);
            table[ctcrst.rxbajm(151)] = (uint)ctcrst.rxbajm(2026);
            table[ctcrst.rxbajm(55)] = (uint)ctcrst.rxbajm(1978);
            table[ctcrst.rxbajm(153)] = (uint)ctcrst.rxbajm(2014);
            table[ctcrst.rxbajm(71)] = (uint)ctcrst.rxbajm(1991);
            table[ctcrst.rxbajm(154)] = (uint)ctcrst.rxbajm(2020);
            table[ctcrst.rxbajm(155)] = (uint)ctcrst.rxbajm(2027);
            table[ctcrst.rxbajm(156)] = (uint)ctcrst.rxbajm(2058);
            table[ctcrst.rxbajm(157)] = (uint)ctcrst.rxbajm(2033);
            table[ctcrst.rxbajm(158)] = (uint)ctcrst.rxbajm(634);
            table[ctcrst.rxbajm(159)] = (uint)ctcrst.rxbajm(2010);
            table[ctcrst.rxbajm(160)] = (uint)ctcrst.rxbajm(2049);
            table[ctcrst.rxbajm(161)] = (uint)ctcrst.rxbajm(1993);
            table[ctcrst.rxbajm(162)] = (uint)ctcrst.rxbajm(2005);
            table[ctcrst.rxbajm(163)] = (uint)ctcrst.rxbajm(2009);
            table[ctcrst.rxbajm(332)] = (uint)ctcrst.rxbajm(2080);
            table[ctcrst.rxbajm(73)] = (uint)ctcrst.rxbajm(1973);
            table[ctcrst.rxbajm(407)] = (uint)ctcrst.rxbajm(1994);
            table[ctcrst.rxbajm(169)] = (uint)ctcrst.rxbajm(1967);
            table[ctcrst.rxbajm(70)] = (uint)ctcrst.rxbajm(2055);
            table[ctcrst.rxbajm(410)] = (uint)ctcrst.rxbajm(2041);
            table[ctcrst.rxbajm(72)] = (uint)ctcrst.rxbajm(1961);
            table[ctcrst.rxbajm(412)] = (uint)ctcrst.rxbajm(1971);
            table[ctcrst.rxbajm(265)] = (uint)ctcrst.rxbajm(2077);
            table[ctcrst.rxbajm(67)] = (uint)ctcrst.rxbajm(2050);
            table[ctcrst.rxbajm(415)] = (uint)ctcrst.rxbajm(2011);
            table[ctcrst.rxbajm(417)] = (uint)ctcrst.rxbajm(2071);
            table[ctcrst.rxbajm(419)] = (uint)ctcrst.rxbajm(2028);
            table[ctcrst.rxbajm(421)] = (uint)ctcrst.rxbajm(2003);
            table[ctcrst.rxbajm(422)] = (uint)ctcrst.rxbajm(669);
            table[ctcrst.rxbajm(12)] = (uint)ctcrst.rxbajm(2065);
            table[ctcrst.rxbajm(424)] = (uint)ctcrst.rxbajm(2030);
            table[ctcrst.rxbajm(425)] = (uint)ctcrst.rxbajm(2013);
            // The only value written directly rather than through the helper: a uint with all 32
            // bits set.
            table[ctcrst.rxbajm(426)] = uint.MaxValue;
            table[ctcrst.rxbajm(172)] = (uint)ctcrst.rxbajm(1969);
            table[ctcrst.rxbajm(249)] = (uint)ctcrst.rxbajm(587);
            table[ctcrst.rxbajm(430)] = (uint)ctcrst.rxbajm(2088);
            // Publishing the finished local array in a single assignment means a thread reading
            // colorTable sees either null or a completed table, never a half-filled one;
            // concurrent first calls may each build an array, and the last assignment wins.
            colorTable = table;
        }
        /// <summary>
        /// Linear search over every slot, so the cost grows with the table length; the first slot
        /// whose value matches argb wins and its index is cast to ctcroo. It reads colorTable
        /// without building it, so the table must already exist.
        /// </summary>
        public static ctcroo KnownColorFromArgb(uint argb)
        {
            for (int index = ctcrst.rxbajm(0); index < colorTable.Length; index += ctcrst.rxbajm(1))
            {
                // If some slot was left unassigned, it holds 0, so an argb of 0 matches that slot
                // and yields a real index instead of the not-found result.
                if (colorTable[index] == argb)
                {
                    return (ctcroo)index;
                }
            }
            // -1 lies outside the array's index range, so callers can tell a failed search from a
            // match.
            return (ctcroo)(-1);
        }
        /// <summary>
        /// Runs the same scan as KnownColorFromArgb but reports only whether a match exists,
        /// stopping at the first one; it also needs the table built first.
        /// </summary>
        public static bool IsKnownColor(uint argb)
        {
            for (int index = ctcrst.rxbajm(0); index < colorTable.Length; index += ctcrst.rxbajm(1))
            {
                if (colorTable[index] == argb)
                {
                    return ctcrst.rxbajm(1) != 0;
                }
            }
            return ctcrst.rxbajm(0) != 0;
        }
        /// <summary>
        /// Builds the table lazily on the first call, then reads the slot at the given index.
        /// </summary>
        public static uint KnownColorToArgb(ctcroo color)
        {
            // This null check is where the table gets built; without it, the first call would
            // dereference a null array.
            if (colorTable == null)
            {
                InitializeTable();
            }
            // Only an upper bound is checked, against the helper's value; any index at or below it
            // is read directly, so that bound has to stay within the array length chosen in
            // InitializeTable.
            if ((int)color <= ctcrst.rxbajm(430))
            {
                return colorTable[(int)color];
            }
            // Indices above the bound return this helper-derived value instead of throwing.
            return (uint)ctcrst.rxbajm(0);
        }
    }
}
