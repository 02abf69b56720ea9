/*
 * Maps between jydawu values and native uint codes through one static array: the index is the
 * jydawu value and the element is the native code. Whichever of FromNativeType, IsKnownType or
 * ToNativeType runs first builds the array, and all three share it afterwards. FromNativeType and
 * IsKnownType scan the array for a code, while ToNativeType indexes it directly. The two
 * directions therefore invert each other for any code stored in only one slot.
 */
namespace IronPdf.Extensions
{
	internal class jydayq
	{
		/// <summary>
		/// Null until BuildTable runs. The field is internal and writable, and all three lookups
		/// read it directly, so replacing it changes every later lookup.
		/// </summary>
		internal static uint[] TypeTable;

		/// <summary>
		/// Fills a local array and assigns it to TypeTable only as the last step. A concurrent
		/// caller therefore sees either null or a complete table, never a partly filled one. Two
		/// callers that both find null may each build a table, and the later assignment wins.
		/// </summary>
		private static void BuildTable()
		{
			// The length comes from pobmof(432), and ToNativeType's bound comes from pobmof(430).
			// Every slot not assigned below keeps the uint default of 0.
			uint[] array = new uint[jydelg.pobmof(432)];
			// The lines are not in index order. In each pair, the left pobmof argument gives the
			// jydawu slot and the right one gives the native code. The argument pairs, not the
			// line order, define the mapping.
			array[jydelg.pobmof(0)] = (uint)jydelg.pobmof(2084);
			array[jydelg.pobmof(1)] = (uint)jydelg.pobmof(1968);
			array[jydelg.pobmof(2)] = (uint)jydelg.pobmof(2049);
			array[jydelg.pobmof(3)] = (uint)jydelg.pobmof(2056);
			array[jydelg.pobmof(13)] = (uint)jydelg.pobmof(2053);
			array[jydelg.pobmof(26)] = (uint)jydelg.pobmof(1971);
			array[jydelg.pobmof(32)] = (uint)jydelg.pobmof(2008);
			array[jydelg.pobmof(33)] = (uint)jydelg.pobmof(186);
			array[jydelg.pobmof(4)] = (uint)jydelg.pobmof(1969);
			array[jydelg.pobmof(31)] = (uint)jydelg.pobmof(2040);
			array[jydelg.pobmof(14)] = (uint)jydelg.pobmof(2027);
			array[jydelg.pobmof(74)] = (uint)jydelg.pobmof(1987);
			array[jydelg.pobmof(75)] = (uint)jydelg.pobmof(2004);
			array[jydelg.pobmof(76)] = (uint)jydelg.pobmof(2064);
			array[jydelg.pobmof(77)] = (uint)jydelg.pobmof(2081);
			array[jydelg.pobmof(44)] = (uint)jydelg.pobmof(1984);
			array[jydelg.pobmof(35)] = (uint)jydelg.pobmof(1996);
			array[jydelg.pobmof(78)] = (uint)jydelg.pobmof(2043);
			array[jydelg.pobmof(79)] = (uint)jydelg.pobmof(1972);
			array[jydelg.pobmof(80)] = (uint)jydelg.pobmof(1993);
			// Stores pobmof(2049) a second time; it is also in slot pobmof(2). A reverse lookup of
			// that code returns the lower of the two slots, so the other slot is reached only
			// through ToNativeType.
			array[jydelg.pobmof(39)] = (uint)jydelg.pobmof(2049);
			array[jydelg.pobmof(81)] = (uint)jydelg.pobmof(2037);
			array[jydelg.pobmof(82)] = (uint)jydelg.pobmof(2062);
			array[jydelg.pobmof(83)] = (uint)jydelg.pobmof(1982);
			array[jydelg.pobmof(84)] = (uint)jydelg.pobmof(1958);
			array[jydelg.pobmof(85)] = (uint)jydelg.pobmof(2075);
			array[jydelg.pobmof(86)] = (uint)jydelg.pobmof(2079);
			array[jydelg.pobmof(87)] = (uint)jydelg.pobmof(2024);
			array[jydelg.pobmof(88)] = (uint)jydelg.pobmof(2077);
			array[jydelg.pobmof(89)] = (uint)jydelg.pobmof(1980);
			array[jydelg.pobmof(90)] = (uint)jydelg.pobmof(2029);
			array[jydelg.pobmof(91)] = (uint)jydelg.pobmof(1988);
			array[jydelg.pobmof(36)] = (uint)jydelg.pobmof(1999);
			array[jydelg.pobmof(73)] = (uint)jydelg.pobmof(2085);
			array[jydelg.pobmof(42)] = (uint)jydelg.pobmof(2034);
			array[jydelg.pobmof(92)] = (uint)jydelg.pobmof(2086);
			array[jydelg.pobmof(93)] = (uint)jydelg.pobmof(2059);
			array[jydelg.pobmof(94)] = (uint)jydelg.pobmof(2028);
			array[jydelg.pobmof(95)] = (uint)jydelg.pobmof(2016);
			array[jydelg.pobmof(41)] = (uint)jydelg.pobmof(2045);
			array[jydelg.pobmof(96)] = (uint)jydelg.pobmof(1956);
			array[jydelg.pobmof(97)] = (uint)jydelg.pobmof(2044);
			array[jydelg.pobmof(12)] = (uint)jydelg.pobmof(1991);
			array[jydelg.pobmof(98)] = (uint)jydelg.pobmof(1964);
			array[jydelg.pobmof(43)] = (uint)jydelg.pobmof(2073);
			array[jydelg.pobmof(49)] = (uint)jydelg.pobmof(2015);
			array[jydelg.pobmof(99)] = (uint)jydelg.pobmof(1960);
			array[jydelg.pobmof(100)] = (uint)jydelg.pobmof(1962);
			array[jydelg.pobmof(101)] = (uint)jydelg.pobmof(1978);
			array[jydelg.pobmof(102)] = (uint)jydelg.pobmof(1981);
			array[jydelg.pobmof(103)] = (uint)jydelg.pobmof(1957);
			array[jydelg.pobmof(104)] = (uint)jydelg.pobmof(2074);
			array[jydelg.pobmof(105)] = (uint)jydelg.pobmof(2082);
			array[jydelg.pobmof(106)] = (uint)jydelg.pobmof(2055);
			array[jydelg.pobmof(107)] = (uint)jydelg.pobmof(2014);
			array[jydelg.pobmof(108)] = (uint)jydelg.pobmof(1992);
			array[jydelg.pobmof(109)] = (uint)jydelg.pobmof(2026);
			array[jydelg.pobmof(110)] = (uint)jydelg.pobmof(572);
			array[jydelg.pobmof(65)] = (uint)jydelg.pobmof(1977);
			array[jydelg.pobmof(66)] = (uint)jydelg.pobmof(2021);
			array[jydelg.pobmof(47)] = (uint)jydelg.pobmof(2010);
			array[jydelg.pobmof(111)] = (uint)jydelg.pobmof(2087);
			array[jydelg.pobmof(112)] = (uint)jydelg.pobmof(1975);
			array[jydelg.pobmof(113)] = (uint)jydelg.pobmof(2048);
			array[jydelg.pobmof(61)] = (uint)jydelg.pobmof(1998);
			array[jydelg.pobmof(114)] = (uint)jydelg.pobmof(2051);
			array[jydelg.pobmof(115)] = (uint)jydelg.pobmof(1973);
			array[jydelg.pobmof(116)] = (uint)jydelg.pobmof(2038);
			array[jydelg.pobmof(117)] = (uint)jydelg.pobmof(2066);
			array[jydelg.pobmof(118)] = (uint)jydelg.pobmof(2013);
			array[jydelg.pobmof(119)] = (uint)jydelg.pobmof(2000);
			array[jydelg.pobmof(120)] = (uint)jydelg.pobmof(2061);
			array[jydelg.pobmof(45)] = (uint)jydelg.pobmof(2046);
			array[jydelg.pobmof(121)] = (uint)jydelg.pobmof(1954);
			array[jydelg.pobmof(122)] = (uint)jydelg.pobmof(1955);
			array[jydelg.pobmof(123)] = (uint)jydelg.pobmof(1974);
			array[jydelg.pobmof(124)] = (uint)jydelg.pobmof(2070);
			array[jydelg.pobmof(125)] = (uint)jydelg.pobmof(2071);
			array[jydelg.pobmof(126)] = (uint)jydelg.pobmof(1967);
			// pobmof(2015) is also stored in slot pobmof(49), and the same lower-slot rule applies
			// to reverse lookups of it.
			array[jydelg.pobmof(127)] = (uint)jydelg.pobmof(2015);
			array[jydelg.pobmof(128)] = (uint)jydelg.pobmof(1989);
			array[jydelg.pobmof(129)] = (uint)jydelg.pobmof(2060);
			array[jydelg.pobmof(130)] = (uint)jydelg.pobmof(2039);
			array[jydelg.pobmof(131)] = (uint)jydelg.pobmof(2031);
			array[jydelg.pobmof(132)] = (uint)jydelg.pobmof(2030);
			array[jydelg.pobmof(133)] = (uint)jydelg.pobmof(2065);
			array[jydelg.pobmof(134)] = (uint)jydelg.pobmof(2032);
			array[jydelg.pobmof(135)] = (uint)jydelg.pobmof(2068);
			array[jydelg.pobmof(136)] = (uint)jydelg.pobmof(2058);
			array[jydelg.pobmof(137)] = (uint)jydelg.pobmof(2017);
			array[jydelg.pobmof(56)] = (uint)jydelg.pobmof(2035);
			array[jydelg.pobmof(138)] = (uint)jydelg.pobmof(2054);
			array[jydelg.pobmof(139)] = (uint)jydelg.pobmof(2011);
			array[jydelg.pobmof(140)] = (uint)jydelg.pobmof(2009);
			array[jydelg.pobmof(141)] = (uint)jydelg.pobmof(2007);
			array[jydelg.pobmof(142)] = (uint)jydelg.pobmof(2036);
			array[jydelg.pobmof(143)] = (uint)jydelg.pobmof(1966);
			array[jydelg.pobmof(144)] = (uint)jydelg.pobmof(2078);
			array[jydelg.pobmof(145)] = (uint)jydelg.pobmof(2076);
			array[jydelg.pobmof(146)] = (uint)jydelg.pobmof(1979);
			array[jydelg.pobmof(40)] = (uint)jydelg.pobmof(1994);
			array[jydelg.pobmof(147)] = (uint)jydelg.pobmof(2023);
			array[jydelg.pobmof(148)] = (uint)jydelg.pobmof(1976);
			array[jydelg.pobmof(149)] = (uint)jydelg.pobmof(2067);
			array[jydelg.pobmof(150)] = (uint)jydelg.pobmof(1990);
			array[jydelg.pobmof(151)] = (uint)jydelg.pobmof(2018);
			array[jydelg.pobmof(52)] = (uint)jydelg.pobmof(1970);
			array[jydelg.pobmof(152)] = (uint)jydelg.pobmof(2006);
			array[jydelg.pobmof(68)] = (uint)jydelg.pobmof(1983);
			array[jydelg.pobmof(153)] = (uint)jydelg.pobmof(2012);
			array[jydelg.pobmof(154)] = (uint)jydelg.pobmof(2019);
			array[jydelg.pobmof(155)] = (uint)jydelg.pobmof(2050);
			array[jydelg.pobmof(156)] = (uint)jydelg.pobmof(2025);
			array[jydelg.pobmof(157)] = (uint)jydelg.pobmof(634);
			array[jydelg.pobmof(158)] = (uint)jydelg.pobmof(2002);
			array[jydelg.pobmof(159)] = (uint)jydelg.pobmof(2041);
			array[jydelg.pobmof(160)] = (uint)jydelg.pobmof(1985);
			array[jydelg.pobmof(161)] = (uint)jydelg.pobmof(1997);
			array[jydelg.pobmof(162)] = (uint)jydelg.pobmof(2001);
			array[jydelg.pobmof(332)] = (uint)jydelg.pobmof(2072);
			array[jydelg.pobmof(70)] = (uint)jydelg.pobmof(1965);
			array[jydelg.pobmof(407)] = (uint)jydelg.pobmof(1986);
			array[jydelg.pobmof(169)] = (uint)jydelg.pobmof(1959);
			array[jydelg.pobmof(67)] = (uint)jydelg.pobmof(2047);
			array[jydelg.pobmof(410)] = (uint)jydelg.pobmof(2033);
			array[jydelg.pobmof(69)] = (uint)jydelg.pobmof(1953);
			array[jydelg.pobmof(412)] = (uint)jydelg.pobmof(1963);
			array[jydelg.pobmof(265)] = (uint)jydelg.pobmof(2069);
			array[jydelg.pobmof(64)] = (uint)jydelg.pobmof(2042);
			array[jydelg.pobmof(415)] = (uint)jydelg.pobmof(2003);
			array[jydelg.pobmof(417)] = (uint)jydelg.pobmof(2063);
			array[jydelg.pobmof(419)] = (uint)jydelg.pobmof(2020);
			array[jydelg.pobmof(421)] = (uint)jydelg.pobmof(1995);
			array[jydelg.pobmof(422)] = (uint)jydelg.pobmof(669);
			array[jydelg.pobmof(9)] = (uint)jydelg.pobmof(2057);
			array[jydelg.pobmof(424)] = (uint)jydelg.pobmof(2022);
			array[jydelg.pobmof(425)] = (uint)jydelg.pobmof(2005);
			// This slot holds uint.MaxValue directly rather than a pobmof result.
			// FromNativeType(uint.MaxValue) returns this slot unless a lower slot holds the same
			// value.
			array[jydelg.pobmof(426)] = uint.MaxValue;
			array[jydelg.pobmof(172)] = (uint)jydelg.pobmof(1961);
			array[jydelg.pobmof(249)] = (uint)jydelg.pobmof(587);
			array[jydelg.pobmof(430)] = (uint)jydelg.pobmof(2080);
			// The table becomes visible to other callers only here, after every slot has been set.
			jydayq.TypeTable = array;
		}

		/// <summary>
		/// Scans upward from index pobmof(0) and returns the first index whose code equals type,
		/// cast to jydawu. Unassigned slots hold 0, so a query for 0 returns the lowest slot
		/// holding 0, whether that slot was assigned or not.
		/// </summary>
		public static jydawu FromNativeType(uint type)
		{
			if (jydayq.TypeTable == null)
			{
				jydayq.BuildTable();
			}
			for (int i = jydelg.pobmof(0); i < jydayq.TypeTable.Length; i += jydelg.pobmof(1))
			{
				uint num = jydayq.TypeTable[i];
				uint num2 = type;
				if (num == num2)
				{
					return (jydawu)i;
				}
			}
			// When nothing matches, the result is the sentinel (jydawu)(-1), which is not a table
			// index. Passing it to ToNativeType gets past the upper-bound check and then throws
			// IndexOutOfRangeException at the array access.
			return (jydawu)(-1);
		}

		/// <summary>
		/// Runs the same scan as FromNativeType but reports only whether a match exists. For any
		/// code this is true exactly when FromNativeType would return something other than the -1
		/// sentinel.
		/// </summary>
		public static bool IsKnownType(uint type)
		{
			if (jydayq.TypeTable == null)
			{
				jydayq.BuildTable();
			}
			for (int i = jydelg.pobmof(0); i < jydayq.TypeTable.Length; i += jydelg.pobmof(1))
			{
				uint num = jydayq.TypeTable[i];
				uint num2 = type;
				if (num == num2)
				{
					return jydelg.pobmof(1) != 0;
				}
			}
			return jydelg.pobmof(0) != 0;
		}

		/// <summary>
		/// Reads the table by using the enum value as the index, building the table first if it is
		/// still null.
		/// </summary>
		public static uint ToNativeType(jydawu id)
		{
			uint[] array = jydayq.TypeTable;
			int num;
			if (array == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			if (num == 0)
			{
				jydayq.BuildTable();
			}
			// Only an upper bound is checked. Values above pobmof(430) return the pobmof(0)
			// result, but negative values reach the array access and throw
			// IndexOutOfRangeException.
			if ((int)id <= jydelg.pobmof(430))
			{
				// An unassigned slot returns 0 here, so a 0 result does not show whether the id
				// was given a code in BuildTable.
				return jydayq.TypeTable[(int)id];
			}
			return (uint)jydelg.pobmof(0);
		}
	}
}
