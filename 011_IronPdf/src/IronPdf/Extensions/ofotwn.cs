/*
 * Holds a static table of entries, each pairing an int code with an ofotwm kind, a uint value and
 * two texts, and looks texts up by code for a chosen culture. The static constructor builds the
 * table once, before any member of the class is used. Instances only carry a CultureInfo, which
 * decides which of an entry's two texts awmj returns. jagmci(ofotwm) either formats a string from
 * the value's own fields or turns its wdtdxc into a code through ofotxe.wlcfcl and resolves that
 * code with awmj and FindEntry; jagmci(bool) lists the stored codes.
 */
namespace IronPdf.Extensions
{
	internal class ofotwn
	{
		/// <summary>
		/// One table row. The code is the lookup key for FindEntry. The two strings hold the same
		/// entry's text for two cultures, and awmj picks between them.
		/// </summary>
		internal struct rgmxwt
		{
			/// <summary>
			/// Key compared by FindEntry and copied out by jagmci(bool). Nothing in this class
			/// keeps keys unique; when two rows share a key, the earlier array slot wins.
			/// </summary>
			public int nnbelz;

			/// <summary>
			/// Kind paired with the row, taken from the ofotwm members of ofotwo passed in the
			/// static constructor.
			/// </summary>
			public ofotwm nnbema;

			/// <summary>
			/// Unsigned value stored with the row. One row uses uint.MaxValue here, and two pairs
			/// of rows are built with the same argument for it.
			/// </summary>
			public uint nnbemb;

			/// <summary>
			/// Text returned by awmj when the culture's two-letter language name does not equal the
			/// compared string.
			/// </summary>
			public string nnbemc;

			/// <summary>
			/// Text returned by awmj when the culture's two-letter language name equals the
			/// compared string. Several rows are built with the same argument for both texts.
			/// </summary>
			public string nnbemd;

			/// <summary>
			/// Stores the arguments field by field in the order code, kind, value, other text,
			/// matching text. The static constructor's calls depend on this order, so reordering
			/// parameters would silently swap the texts.
			/// </summary>
			public rgmxwt(int code, ofotwm kind, uint value, string otherText, string matchingText)
			{
				this.nnbelz = code;
				this.nnbema = kind;
				this.nnbemb = value;
				this.nnbemc = otherText;
				this.nnbemd = matchingText;
			}
		}

		/// <summary>
		/// The shared lookup table, set only at the end of the static constructor. It is neither
		/// readonly nor private, so code elsewhere in the assembly could replace it. FindEntry and
		/// jagmci(bool) read whatever array it holds at call time.
		/// </summary>
		internal static rgmxwt[] umtkag;

		/// <summary>
		/// Fixed at construction. Every awmj call on this instance uses it to choose a text column,
		/// so one instance always answers in one language.
		/// </summary>
		private readonly System.Globalization.CultureInfo culture;

		/// <summary>
		/// Uses the thread's current UI culture as it is at construction time. Later changes to
		/// CurrentUICulture do not affect an instance that already exists.
		/// </summary>
		public ofotwn()
			: this(System.Globalization.CultureInfo.CurrentUICulture)
		{
		}

		/// <summary>
		/// No null check is made here; a null culture only fails later, when awmj reads
		/// TwoLetterISOLanguageName.
		/// </summary>
		public ofotwn(System.Globalization.CultureInfo cultureInfo)
		{
			culture = cultureInfo;
		}

		/// <summary>
		/// Linear search over umtkag that returns the first row whose code equals the argument.
		/// Each call rescans from the start, so cost grows with table size. Any slot the static
		/// constructor left unassigned still holds a default struct with code 0 and null texts, and
		/// it is compared like any other row.
		/// </summary>
		private static rgmxwt FindEntry(int code)
		{
			// The starting index and the step below both come from ofoxdg.ryfcoj, so the scan
			// order depends on what that helper returns.
			int num = ofoxdg.ryfcoj(0);
			rgmxwt result;
			while (true)
			{
				// Reaching the end without a match throws ofotmd instead of returning a default
				// row, so callers never receive an empty entry for an unknown code.
				if (num >= umtkag.Length)
				{
					throw new ofotmd(ofoxdf.ryfcoj(393893));
				}
				result = umtkag[num];
				// A mismatch advances to the next slot; a match breaks out of the loop and returns
				// the row that was just read.
				if (result.nnbelz != code)
				{
					num += ofoxdg.ryfcoj(1);
					continue;
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Maps a uint to a code through ofotxe.wlcfcl without consulting this table. A result of
		/// -1 means no mapping exists, and it is turned into an ArgumentException whose message and
		/// parameter name come from ofoxdf.ryfcoj.
		/// </summary>
		public static int jagmci(uint value)
		{
			int num = ofotxe.wlcfcl(value);
			if (num == -1)
			{
				throw new System.ArgumentException(ofoxdf.ryfcoj(393865), ofoxdf.ryfcoj(393959));
			}
			return num;
		}

		/// <summary>
		/// Returns the table's codes in array order, beginning at an offset chosen by skipFirst.
		/// For example, with 5 rows and an offset of 1, the result has 4 codes copied from slots 1
		/// through 4.
		/// </summary>
		public static int[] jagmci(bool skipFirst)
		{
			int num = umtkag.Length;
			// The offset subtracted from the length here must equal the starting index set on the
			// next line. If the two expressions drift apart, the copy loop either overruns the
			// result array or leaves trailing zeros.
			int[] array = new int[num - (skipFirst ? ofoxdg.ryfcoj(0) : ofoxdg.ryfcoj(1))];
			int num2 = skipFirst ? ofoxdg.ryfcoj(0) : ofoxdg.ryfcoj(1);
			int num3 = ofoxdg.ryfcoj(0);
			// Walks two indices in step: the source index moves from the offset to the end of the
			// table, and the destination index moves from the start of the result.
			while (num2 < num)
			{
				array[num3] = umtkag[num2].nnbelz;
				num2 += ofoxdg.ryfcoj(1);
				num3 += ofoxdg.ryfcoj(1);
			}
			return array;
		}

		/// <summary>
		/// Resolves a code to a single text. FindEntry throws when the code is absent, so this
		/// method never returns text for an unknown code.
		/// </summary>
		public string awmj(int code)
		{
			rgmxwt rgmxwt2 = FindEntry(code);
			// TwoLetterISOLanguageName drops the region, so for example en-US and en-GB both yield
			// en and read the same column. Any culture that does not match gets the other text.
			return (culture.TwoLetterISOLanguageName == ofoxdf.ryfcoj(393954)) ? rgmxwt2.nnbemd : rgmxwt2.nnbemc;
		}

		/// <summary>
		/// Builds display text for an ofotwm value along one of two paths, selected by its wdtdxd
		/// flag.
		/// </summary>
		public string jagmci(ofotwm value)
		{
			// When wdtdxd is set, the text is formatted from the value's own fields and the table
			// is not consulted.
			if (value.wdtdxd)
			{
				// Composite format string read from ofoxdf.ryfcoj. Its placeholder indices must
				// match the slots filled below.
				string text = ofoxdf.ryfcoj(393983);
				// The array length comes from ofoxdg.ryfcoj(8) and must exceed every index written
				// below. Otherwise an assignment throws IndexOutOfRangeException.
				object[] obj = new object[ofoxdg.ryfcoj(8)];
				// Stores the product of ofoxdg.ayct(2) and wdtdxc, cast to int before it is boxed,
				// so this placeholder receives an int.
				obj[ofoxdg.ryfcoj(0)] = (int)(ofoxdg.ayct(2) * value.wdtdxc);
				obj[ofoxdg.ryfcoj(1)] = value.wdtdxe;
				// Fills the remaining slots with the raw flag and with wdtdxc itself, so the
				// format string can show the field both scaled and unscaled.
				obj[ofoxdg.ryfcoj(7)] = value.wdtdxd;
				obj[ofoxdg.ryfcoj(18)] = value.wdtdxc;
				// Any slot not assigned above stays null, and string.Format writes a null argument
				// as an empty string. A placeholder index at or beyond the array length makes
				// string.Format throw FormatException.
				return string.Format(text, obj);
			}
			// Converts wdtdxc to a code and resolves it. Unlike jagmci(uint), there is no -1 check
			// here, so an unmapped value reaches FindEntry as code -1 and ends in its ofotmd
			// exception unless some row has that code.
			return awmj(ofotxe.wlcfcl(value.wdtdxc));
		}

		/// <summary>
		/// Runs once, before the first use of the class. If any line here throws, the runtime
		/// reports a TypeInitializationException on this and every later access to the type.
		/// </summary>
		static ofotwn()
		{
			// The array length comes from ofoxdg.ryfcoj(249) and must exceed every index assigned
			// below. Slots that are never assigned keep the default struct.
			rgmxwt[] array = new rgmxwt[ofoxdg.ryfcoj(249)];
			// Each row passes code, kind, value, other text and matching text, in that order. Both
			// text arguments here use the same ofoxdf.ryfcoj argument, as several later rows also
			// do.
			array[ofoxdg.ryfcoj(0)] = new rgmxwt(ofoxdg.ryfcoj(422), ofotwo.gjnghe, (uint)ofoxdg.ryfcoj(669), ofoxdf.ryfcoj(393932), ofoxdf.ryfcoj(393932));
			array[ofoxdg.ryfcoj(1)] = new rgmxwt(ofoxdg.ryfcoj(31), ofotwo.gjngci, (uint)ofoxdg.ryfcoj(186), ofoxdf.ryfcoj(393920), ofoxdf.ryfcoj(393946));
			// The value argument 1952 is also used by a later row, and the matching-text argument
			// 393764 is shared with another row, so two codes can resolve to the same matching
			// text.
			array[ofoxdg.ryfcoj(7)] = new rgmxwt(ofoxdg.ryfcoj(93), ofotwo.gjngdk, (uint)ofoxdg.ryfcoj(1952), ofoxdf.ryfcoj(393938), ofoxdf.ryfcoj(393764));
			array[ofoxdg.ryfcoj(18)] = new rgmxwt(ofoxdg.ryfcoj(69), ofotwo.gjnggw, (uint)ofoxdg.ryfcoj(1953), ofoxdf.ryfcoj(393743), ofoxdf.ryfcoj(393733));
			array[ofoxdg.ryfcoj(8)] = new rgmxwt(ofoxdg.ryfcoj(122), ofotwo.gjngew, (uint)ofoxdg.ryfcoj(1954), ofoxdf.ryfcoj(393752), ofoxdf.ryfcoj(393833));
			array[ofoxdg.ryfcoj(32)] = new rgmxwt(ofoxdg.ryfcoj(123), ofotwo.gjngex, (uint)ofoxdg.ryfcoj(1955), ofoxdf.ryfcoj(393845), ofoxdf.ryfcoj(393798));
			array[ofoxdg.ryfcoj(30)] = new rgmxwt(ofoxdg.ryfcoj(97), ofotwo.gjngdp, (uint)ofoxdg.ryfcoj(1956), ofoxdf.ryfcoj(393813), ofoxdf.ryfcoj(396717));
			array[ofoxdg.ryfcoj(31)] = new rgmxwt(ofoxdg.ryfcoj(103), ofotwo.gjngdz, (uint)ofoxdg.ryfcoj(1957), ofoxdf.ryfcoj(396734), ofoxdf.ryfcoj(396729));
			array[ofoxdg.ryfcoj(2)] = new rgmxwt(ofoxdg.ryfcoj(85), ofotwo.gjngcz, (uint)ofoxdg.ryfcoj(1958), ofoxdf.ryfcoj(396724), ofoxdf.ryfcoj(396683));
			array[ofoxdg.ryfcoj(29)] = new rgmxwt(ofoxdg.ryfcoj(169), ofotwo.gjnggt, (uint)ofoxdg.ryfcoj(1959), ofoxdf.ryfcoj(396672), ofoxdf.ryfcoj(396697));
			array[ofoxdg.ryfcoj(13)] = new rgmxwt(ofoxdg.ryfcoj(37), ofotwo.gjngdv, (uint)ofoxdg.ryfcoj(1960), ofoxdf.ryfcoj(396690), ofoxdf.ryfcoj(396776));
			array[ofoxdg.ryfcoj(77)] = new rgmxwt(ofoxdg.ryfcoj(172), ofotwo.gjnghj, (uint)ofoxdg.ryfcoj(1961), ofoxdf.ryfcoj(396792), ofoxdf.ryfcoj(396749));
			array[ofoxdg.ryfcoj(78)] = new rgmxwt(ofoxdg.ryfcoj(100), ofotwo.gjngdw, (uint)ofoxdg.ryfcoj(1962), ofoxdf.ryfcoj(396738), ofoxdf.ryfcoj(396759));
			// The only row whose value is uint.MaxValue rather than a result of ofoxdg.ryfcoj.
			array[ofoxdg.ryfcoj(79)] = new rgmxwt(ofoxdg.ryfcoj(426), ofotwo.gjnghi, uint.MaxValue, ofoxdf.ryfcoj(396585), ofoxdf.ryfcoj(396579));
			array[ofoxdg.ryfcoj(80)] = new rgmxwt(ofoxdg.ryfcoj(412), ofotwo.gjnggx, (uint)ofoxdg.ryfcoj(1963), ofoxdf.ryfcoj(396605), ofoxdf.ryfcoj(396600));
			array[ofoxdg.ryfcoj(46)] = new rgmxwt(ofoxdg.ryfcoj(110), ofotwo.gjngeg, (uint)ofoxdg.ryfcoj(572), ofoxdf.ryfcoj(396556), ofoxdf.ryfcoj(396550));
			array[ofoxdg.ryfcoj(35)] = new rgmxwt(ofoxdg.ryfcoj(99), ofotwo.gjngds, (uint)ofoxdg.ryfcoj(1964), ofoxdf.ryfcoj(396572), ofoxdf.ryfcoj(396560));
			array[ofoxdg.ryfcoj(81)] = new rgmxwt(ofoxdg.ryfcoj(70), ofotwo.gjnggr, (uint)ofoxdg.ryfcoj(1965), ofoxdf.ryfcoj(396643), ofoxdf.ryfcoj(396666));
			array[ofoxdg.ryfcoj(71)] = new rgmxwt(ofoxdg.ryfcoj(143), ofotwo.gjngft, (uint)ofoxdg.ryfcoj(1966), ofoxdf.ryfcoj(396658), ofoxdf.ryfcoj(396618));
			array[ofoxdg.ryfcoj(82)] = new rgmxwt(ofoxdg.ryfcoj(127), ofotwo.gjngfb, (uint)ofoxdg.ryfcoj(1967), ofoxdf.ryfcoj(396609), ofoxdf.ryfcoj(396635));
			array[ofoxdg.ryfcoj(41)] = new rgmxwt(ofoxdg.ryfcoj(1), ofotwo.gjngcc, (uint)ofoxdg.ryfcoj(1968), ofoxdf.ryfcoj(396628), ofoxdf.ryfcoj(396455));
			array[ofoxdg.ryfcoj(83)] = new rgmxwt(ofoxdg.ryfcoj(2), ofotwo.gjngcj, (uint)ofoxdg.ryfcoj(1969), ofoxdf.ryfcoj(396473), ofoxdf.ryfcoj(396426));
			array[ofoxdg.ryfcoj(84)] = new rgmxwt(ofoxdg.ryfcoj(54), ofotwo.gjnggd, (uint)ofoxdg.ryfcoj(1970), ofoxdf.ryfcoj(396446), ofoxdf.ryfcoj(396435));
			// Another row whose two texts are fetched with one argument, so awmj returns the same
			// text whichever culture branch it takes.
			array[ofoxdg.ryfcoj(72)] = new rgmxwt(ofoxdg.ryfcoj(32), ofotwo.gjngcg, (uint)ofoxdg.ryfcoj(1971), ofoxdf.ryfcoj(396519), ofoxdf.ryfcoj(396519));
			array[ofoxdg.ryfcoj(85)] = new rgmxwt(ofoxdg.ryfcoj(71), ofotwo.gjngct, (uint)ofoxdg.ryfcoj(1972), ofoxdf.ryfcoj(396513), ofoxdf.ryfcoj(396536));
			array[ofoxdg.ryfcoj(86)] = new rgmxwt(ofoxdg.ryfcoj(115), ofotwo.gjngep, (uint)ofoxdg.ryfcoj(1973), ofoxdf.ryfcoj(396531), ofoxdf.ryfcoj(396510));
			array[ofoxdg.ryfcoj(87)] = new rgmxwt(ofoxdg.ryfcoj(124), ofotwo.gjngey, (uint)ofoxdg.ryfcoj(1974), ofoxdf.ryfcoj(396334), ofoxdf.ryfcoj(396322));
			array[ofoxdg.ryfcoj(88)] = new rgmxwt(ofoxdg.ryfcoj(112), ofotwo.gjngel, (uint)ofoxdg.ryfcoj(1975), ofoxdf.ryfcoj(396345), ofoxdf.ryfcoj(396300));
			array[ofoxdg.ryfcoj(89)] = new rgmxwt(ofoxdg.ryfcoj(148), ofotwo.gjngfz, (uint)ofoxdg.ryfcoj(1976), ofoxdf.ryfcoj(396288), ofoxdf.ryfcoj(396306));
			array[ofoxdg.ryfcoj(90)] = new rgmxwt(ofoxdg.ryfcoj(65), ofotwo.gjngeh, (uint)ofoxdg.ryfcoj(1977), ofoxdf.ryfcoj(396385), ofoxdf.ryfcoj(396385));
			array[ofoxdg.ryfcoj(91)] = new rgmxwt(ofoxdg.ryfcoj(249), ofotwo.gjnghk, (uint)ofoxdg.ryfcoj(587), ofoxdf.ryfcoj(396411), ofoxdf.ryfcoj(396404));
			array[ofoxdg.ryfcoj(92)] = new rgmxwt(ofoxdg.ryfcoj(101), ofotwo.gjngdx, (uint)ofoxdg.ryfcoj(1978), ofoxdf.ryfcoj(396367), ofoxdf.ryfcoj(396367));
			array[ofoxdg.ryfcoj(36)] = new rgmxwt(ofoxdg.ryfcoj(146), ofotwo.gjngfw, (uint)ofoxdg.ryfcoj(1979), ofoxdf.ryfcoj(396362), ofoxdf.ryfcoj(396362));
			array[ofoxdg.ryfcoj(76)] = new rgmxwt(ofoxdg.ryfcoj(90), ofotwo.gjngde, (uint)ofoxdg.ryfcoj(1980), ofoxdf.ryfcoj(396355), ofoxdf.ryfcoj(396376));
			array[ofoxdg.ryfcoj(45)] = new rgmxwt(ofoxdg.ryfcoj(102), ofotwo.gjngdy, (uint)ofoxdg.ryfcoj(1981), ofoxdf.ryfcoj(397225), ofoxdf.ryfcoj(397247));
			array[ofoxdg.ryfcoj(93)] = new rgmxwt(ofoxdg.ryfcoj(72), ofotwo.gjngcy, (uint)ofoxdg.ryfcoj(1982), ofoxdf.ryfcoj(397238), ofoxdf.ryfcoj(397192));
			array[ofoxdg.ryfcoj(94)] = new rgmxwt(ofoxdg.ryfcoj(68), ofotwo.gjnggf, (uint)ofoxdg.ryfcoj(1983), ofoxdf.ryfcoj(397207), ofoxdf.ryfcoj(397207));
			array[ofoxdg.ryfcoj(95)] = new rgmxwt(ofoxdg.ryfcoj(46), ofotwo.gjngcq, (uint)ofoxdg.ryfcoj(1984), ofoxdf.ryfcoj(397202), ofoxdf.ryfcoj(397288));
			array[ofoxdg.ryfcoj(96)] = new rgmxwt(ofoxdg.ryfcoj(161), ofotwo.gjnggn, (uint)ofoxdg.ryfcoj(1985), ofoxdf.ryfcoj(397309), ofoxdf.ryfcoj(397297));
			array[ofoxdg.ryfcoj(44)] = new rgmxwt(ofoxdg.ryfcoj(407), ofotwo.gjnggs, (uint)ofoxdg.ryfcoj(1986), ofoxdf.ryfcoj(397253), ofoxdf.ryfcoj(397278));
			array[ofoxdg.ryfcoj(97)] = new rgmxwt(ofoxdg.ryfcoj(77), ofotwo.gjngcm, (uint)ofoxdg.ryfcoj(1987), ofoxdf.ryfcoj(397272), ofoxdf.ryfcoj(397266));
			array[ofoxdg.ryfcoj(98)] = new rgmxwt(ofoxdg.ryfcoj(92), ofotwo.gjngdg, (uint)ofoxdg.ryfcoj(1988), ofoxdf.ryfcoj(397100), ofoxdf.ryfcoj(397092));
			array[ofoxdg.ryfcoj(12)] = new rgmxwt(ofoxdg.ryfcoj(129), ofotwo.gjngfd, (uint)ofoxdg.ryfcoj(1989), ofoxdf.ryfcoj(397114), ofoxdf.ryfcoj(397107));
			array[ofoxdg.ryfcoj(99)] = new rgmxwt(ofoxdg.ryfcoj(150), ofotwo.gjnggb, (uint)ofoxdg.ryfcoj(1990), ofoxdf.ryfcoj(397060), ofoxdf.ryfcoj(397078));
			array[ofoxdg.ryfcoj(43)] = new rgmxwt(ofoxdg.ryfcoj(12), ofotwo.gjngdr, (uint)ofoxdg.ryfcoj(1991), ofoxdf.ryfcoj(397158), ofoxdf.ryfcoj(397180));
			array[ofoxdg.ryfcoj(49)] = new rgmxwt(ofoxdg.ryfcoj(108), ofotwo.gjngee, (uint)ofoxdg.ryfcoj(1992), ofoxdf.ryfcoj(397173), ofoxdf.ryfcoj(397131));
			array[ofoxdg.ryfcoj(37)] = new rgmxwt(ofoxdg.ryfcoj(82), ofotwo.gjngcu, (uint)ofoxdg.ryfcoj(1993), ofoxdf.ryfcoj(397120), ofoxdf.ryfcoj(397144));
			array[ofoxdg.ryfcoj(100)] = new rgmxwt(ofoxdg.ryfcoj(158), ofotwo.gjnggk, (uint)ofoxdg.ryfcoj(634), ofoxdf.ryfcoj(396972), ofoxdf.ryfcoj(396968));
			array[ofoxdg.ryfcoj(101)] = new rgmxwt(ofoxdg.ryfcoj(42), ofotwo.gjngfx, (uint)ofoxdg.ryfcoj(1994), ofoxdf.ryfcoj(396964), ofoxdf.ryfcoj(396986));
			array[ofoxdg.ryfcoj(102)] = new rgmxwt(ofoxdg.ryfcoj(421), ofotwo.gjnghd, (uint)ofoxdg.ryfcoj(1995), ofoxdf.ryfcoj(396976), ofoxdf.ryfcoj(396937));
			array[ofoxdg.ryfcoj(103)] = new rgmxwt(ofoxdg.ryfcoj(35), ofotwo.gjngcr, (uint)ofoxdg.ryfcoj(1996), ofoxdf.ryfcoj(396930), ofoxdf.ryfcoj(396956));
			array[ofoxdg.ryfcoj(104)] = new rgmxwt(ofoxdg.ryfcoj(162), ofotwo.gjnggo, (uint)ofoxdg.ryfcoj(1997), ofoxdf.ryfcoj(396948), ofoxdf.ryfcoj(397037));
			array[ofoxdg.ryfcoj(105)] = new rgmxwt(ofoxdg.ryfcoj(61), ofotwo.gjngen, (uint)ofoxdg.ryfcoj(1998), ofoxdf.ryfcoj(397031), ofoxdf.ryfcoj(397052));
			array[ofoxdg.ryfcoj(106)] = new rgmxwt(ofoxdg.ryfcoj(36), ofotwo.gjngdh, (uint)ofoxdg.ryfcoj(1999), ofoxdf.ryfcoj(397001), ofoxdf.ryfcoj(397022));
			array[ofoxdg.ryfcoj(107)] = new rgmxwt(ofoxdg.ryfcoj(119), ofotwo.gjnget, (uint)ofoxdg.ryfcoj(2000), ofoxdf.ryfcoj(397008), ofoxdf.ryfcoj(396836));
			array[ofoxdg.ryfcoj(108)] = new rgmxwt(ofoxdg.ryfcoj(163), ofotwo.gjnggp, (uint)ofoxdg.ryfcoj(2001), ofoxdf.ryfcoj(396855), ofoxdf.ryfcoj(396812));
			array[ofoxdg.ryfcoj(109)] = new rgmxwt(ofoxdg.ryfcoj(159), ofotwo.gjnggl, (uint)ofoxdg.ryfcoj(2002), ofoxdf.ryfcoj(396802), ofoxdf.ryfcoj(396824));
			array[ofoxdg.ryfcoj(110)] = new rgmxwt(ofoxdg.ryfcoj(415), ofotwo.gjngha, (uint)ofoxdg.ryfcoj(2003), ofoxdf.ryfcoj(396911), ofoxdf.ryfcoj(396907));
			array[ofoxdg.ryfcoj(65)] = new rgmxwt(ofoxdg.ryfcoj(78), ofotwo.gjngcn, (uint)ofoxdg.ryfcoj(2004), ofoxdf.ryfcoj(396897), ofoxdf.ryfcoj(396919));
			array[ofoxdg.ryfcoj(66)] = new rgmxwt(ofoxdg.ryfcoj(425), ofotwo.gjnghh, (uint)ofoxdg.ryfcoj(2005), ofoxdf.ryfcoj(396866), ofoxdf.ryfcoj(396892));
			array[ofoxdg.ryfcoj(50)] = new rgmxwt(ofoxdg.ryfcoj(153), ofotwo.gjngge, (uint)ofoxdg.ryfcoj(2006), ofoxdf.ryfcoj(396885), ofoxdf.ryfcoj(395691));
			array[ofoxdg.ryfcoj(111)] = new rgmxwt(ofoxdg.ryfcoj(142), ofotwo.gjngfr, (uint)ofoxdg.ryfcoj(2007), ofoxdf.ryfcoj(395682), ofoxdf.ryfcoj(395702));
			array[ofoxdg.ryfcoj(112)] = new rgmxwt(ofoxdg.ryfcoj(30), ofotwo.gjngch, (uint)ofoxdg.ryfcoj(2008), ofoxdf.ryfcoj(395658), ofoxdf.ryfcoj(395651));
			array[ofoxdg.ryfcoj(113)] = new rgmxwt(ofoxdg.ryfcoj(141), ofotwo.gjngfq, (uint)ofoxdg.ryfcoj(2009), ofoxdf.ryfcoj(395666), ofoxdf.ryfcoj(395753));
			array[ofoxdg.ryfcoj(61)] = new rgmxwt(ofoxdg.ryfcoj(50), ofotwo.gjngej, (uint)ofoxdg.ryfcoj(2010), ofoxdf.ryfcoj(395744), ofoxdf.ryfcoj(395762));
			array[ofoxdg.ryfcoj(114)] = new rgmxwt(ofoxdg.ryfcoj(140), ofotwo.gjngfp, (uint)ofoxdg.ryfcoj(2011), ofoxdf.ryfcoj(395715), ofoxdf.ryfcoj(395737));
			array[ofoxdg.ryfcoj(115)] = new rgmxwt(ofoxdg.ryfcoj(154), ofotwo.gjnggg, (uint)ofoxdg.ryfcoj(2012), ofoxdf.ryfcoj(395729), ofoxdf.ryfcoj(395564));
			array[ofoxdg.ryfcoj(116)] = new rgmxwt(ofoxdg.ryfcoj(118), ofotwo.gjnges, (uint)ofoxdg.ryfcoj(2013), ofoxdf.ryfcoj(395559), ofoxdf.ryfcoj(395581));
			array[ofoxdg.ryfcoj(117)] = new rgmxwt(ofoxdg.ryfcoj(107), ofotwo.gjnged, (uint)ofoxdg.ryfcoj(2014), ofoxdf.ryfcoj(395572), ofoxdf.ryfcoj(395532));
			array[ofoxdg.ryfcoj(118)] = new rgmxwt(ofoxdg.ryfcoj(128), ofotwo.gjngfc, (uint)ofoxdg.ryfcoj(2015), ofoxdf.ryfcoj(395547), ofoxdf.ryfcoj(395539));
			array[ofoxdg.ryfcoj(119)] = new rgmxwt(ofoxdg.ryfcoj(96), ofotwo.gjngdn, (uint)ofoxdg.ryfcoj(2016), ofoxdf.ryfcoj(395624), ofoxdf.ryfcoj(395647));
			array[ofoxdg.ryfcoj(120)] = new rgmxwt(ofoxdg.ryfcoj(138), ofotwo.gjngfm, (uint)ofoxdg.ryfcoj(2017), ofoxdf.ryfcoj(395638), ofoxdf.ryfcoj(395590));
			array[ofoxdg.ryfcoj(121)] = new rgmxwt(ofoxdg.ryfcoj(151), ofotwo.gjnggc, (uint)ofoxdg.ryfcoj(2018), ofoxdf.ryfcoj(395601), ofoxdf.ryfcoj(395427));
			array[ofoxdg.ryfcoj(122)] = new rgmxwt(ofoxdg.ryfcoj(155), ofotwo.gjnggh, (uint)ofoxdg.ryfcoj(2019), ofoxdf.ryfcoj(395440), ofoxdf.ryfcoj(395403));
			array[ofoxdg.ryfcoj(123)] = new rgmxwt(ofoxdg.ryfcoj(419), ofotwo.gjnghc, (uint)ofoxdg.ryfcoj(2020), ofoxdf.ryfcoj(395395), ofoxdf.ryfcoj(395419));
			array[ofoxdg.ryfcoj(124)] = new rgmxwt(ofoxdg.ryfcoj(66), ofotwo.gjngei, (uint)ofoxdg.ryfcoj(2021), ofoxdf.ryfcoj(395412), ofoxdf.ryfcoj(395499));
			// The matching-text argument 395515 here is reused by another row further down, so
			// those two codes share their matching-culture text.
			array[ofoxdg.ryfcoj(125)] = new rgmxwt(ofoxdg.ryfcoj(424), ofotwo.gjnghg, (uint)ofoxdg.ryfcoj(2022), ofoxdf.ryfcoj(395490), ofoxdf.ryfcoj(395515));
			array[ofoxdg.ryfcoj(126)] = new rgmxwt(ofoxdg.ryfcoj(147), ofotwo.gjngfy, (uint)ofoxdg.ryfcoj(2023), ofoxdf.ryfcoj(395507), ofoxdf.ryfcoj(395468));
			array[ofoxdg.ryfcoj(127)] = new rgmxwt(ofoxdg.ryfcoj(88), ofotwo.gjngdc, (uint)ofoxdg.ryfcoj(2024), ofoxdf.ryfcoj(395459), ofoxdf.ryfcoj(395479));
			array[ofoxdg.ryfcoj(128)] = new rgmxwt(ofoxdg.ryfcoj(157), ofotwo.gjnggj, (uint)ofoxdg.ryfcoj(2025), ofoxdf.ryfcoj(395300), ofoxdf.ryfcoj(395515));
			array[ofoxdg.ryfcoj(129)] = new rgmxwt(ofoxdg.ryfcoj(109), ofotwo.gjngef, (uint)ofoxdg.ryfcoj(2026), ofoxdf.ryfcoj(395325), ofoxdf.ryfcoj(395325));
			array[ofoxdg.ryfcoj(130)] = new rgmxwt(ofoxdg.ryfcoj(13), ofotwo.gjngcl, (uint)ofoxdg.ryfcoj(2027), ofoxdf.ryfcoj(395318), ofoxdf.ryfcoj(395275));
			array[ofoxdg.ryfcoj(131)] = new rgmxwt(ofoxdg.ryfcoj(95), ofotwo.gjngdm, (uint)ofoxdg.ryfcoj(2028), ofoxdf.ryfcoj(395295), ofoxdf.ryfcoj(395284));
			array[ofoxdg.ryfcoj(132)] = new rgmxwt(ofoxdg.ryfcoj(91), ofotwo.gjngdf, (uint)ofoxdg.ryfcoj(2029), ofoxdf.ryfcoj(395364), ofoxdf.ryfcoj(395385));
			array[ofoxdg.ryfcoj(133)] = new rgmxwt(ofoxdg.ryfcoj(133), ofotwo.gjngfh, (uint)ofoxdg.ryfcoj(2030), ofoxdf.ryfcoj(395337), ofoxdf.ryfcoj(395356));
			array[ofoxdg.ryfcoj(134)] = new rgmxwt(ofoxdg.ryfcoj(132), ofotwo.gjngfg, (uint)ofoxdg.ryfcoj(2031), ofoxdf.ryfcoj(396202), ofoxdf.ryfcoj(396221));
			array[ofoxdg.ryfcoj(135)] = new rgmxwt(ofoxdg.ryfcoj(135), ofotwo.gjngfj, (uint)ofoxdg.ryfcoj(2032), ofoxdf.ryfcoj(396171), ofoxdf.ryfcoj(396187));
			array[ofoxdg.ryfcoj(136)] = new rgmxwt(ofoxdg.ryfcoj(410), ofotwo.gjnggv, (uint)ofoxdg.ryfcoj(2033), ofoxdf.ryfcoj(396260), ofoxdf.ryfcoj(396282));
			// This row reuses the matching-text argument 393764 from an earlier row, while its
			// other-text argument differs.
			array[ofoxdg.ryfcoj(137)] = new rgmxwt(ofoxdg.ryfcoj(45), ofotwo.gjngdj, (uint)ofoxdg.ryfcoj(2034), ofoxdf.ryfcoj(396237), ofoxdf.ryfcoj(393764));
			array[ofoxdg.ryfcoj(138)] = new rgmxwt(ofoxdg.ryfcoj(56), ofotwo.gjngfn, (uint)ofoxdg.ryfcoj(2035), ofoxdf.ryfcoj(396255), ofoxdf.ryfcoj(396242));
			array[ofoxdg.ryfcoj(56)] = new rgmxwt(ofoxdg.ryfcoj(73), ofotwo.gjngfs, (uint)ofoxdg.ryfcoj(2036), ofoxdf.ryfcoj(396065), ofoxdf.ryfcoj(396092));
			array[ofoxdg.ryfcoj(139)] = new rgmxwt(ofoxdg.ryfcoj(83), ofotwo.gjngcw, (uint)ofoxdg.ryfcoj(2037), ofoxdf.ryfcoj(396081), ofoxdf.ryfcoj(396040));
			array[ofoxdg.ryfcoj(140)] = new rgmxwt(ofoxdg.ryfcoj(116), ofotwo.gjngeq, (uint)ofoxdg.ryfcoj(2038), ofoxdf.ryfcoj(396061), ofoxdf.ryfcoj(396051));
			array[ofoxdg.ryfcoj(141)] = new rgmxwt(ofoxdg.ryfcoj(131), ofotwo.gjngff, (uint)ofoxdg.ryfcoj(2039), ofoxdf.ryfcoj(396138), ofoxdf.ryfcoj(396159));
			array[ofoxdg.ryfcoj(142)] = new rgmxwt(ofoxdg.ryfcoj(29), ofotwo.gjngck, (uint)ofoxdg.ryfcoj(2040), ofoxdf.ryfcoj(396148), ofoxdf.ryfcoj(396111));
			array[ofoxdg.ryfcoj(73)] = new rgmxwt(ofoxdg.ryfcoj(160), ofotwo.gjnggm, (uint)ofoxdg.ryfcoj(2041), ofoxdf.ryfcoj(396106), ofoxdf.ryfcoj(396096));
			array[ofoxdg.ryfcoj(143)] = new rgmxwt(ofoxdg.ryfcoj(64), ofotwo.gjnggz, (uint)ofoxdg.ryfcoj(2042), ofoxdf.ryfcoj(396116), ofoxdf.ryfcoj(395946));
			array[ofoxdg.ryfcoj(144)] = new rgmxwt(ofoxdg.ryfcoj(81), ofotwo.gjngcs, (uint)ofoxdg.ryfcoj(2043), ofoxdf.ryfcoj(395936), ofoxdf.ryfcoj(395953));
			array[ofoxdg.ryfcoj(145)] = new rgmxwt(ofoxdg.ryfcoj(98), ofotwo.gjngdq, (uint)ofoxdg.ryfcoj(2044), ofoxdf.ryfcoj(395906), ofoxdf.ryfcoj(395927));
			array[ofoxdg.ryfcoj(146)] = new rgmxwt(ofoxdg.ryfcoj(44), ofotwo.gjngdo, (uint)ofoxdg.ryfcoj(2045), ofoxdf.ryfcoj(396011), ofoxdf.ryfcoj(396031));
			array[ofoxdg.ryfcoj(42)] = new rgmxwt(ofoxdg.ryfcoj(121), ofotwo.gjngev, (uint)ofoxdg.ryfcoj(2046), ofoxdf.ryfcoj(395981), ofoxdf.ryfcoj(395968));
			array[ofoxdg.ryfcoj(147)] = new rgmxwt(ofoxdg.ryfcoj(67), ofotwo.gjnggu, (uint)ofoxdg.ryfcoj(2047), ofoxdf.ryfcoj(395822), ofoxdf.ryfcoj(395814));
			array[ofoxdg.ryfcoj(148)] = new rgmxwt(ofoxdg.ryfcoj(113), ofotwo.gjngem, (uint)ofoxdg.ryfcoj(2048), ofoxdf.ryfcoj(395835), ofoxdf.ryfcoj(395825));
			array[ofoxdg.ryfcoj(149)] = new rgmxwt(ofoxdg.ryfcoj(41), ofotwo.gjngcv, (uint)ofoxdg.ryfcoj(2049), ofoxdf.ryfcoj(395784), ofoxdf.ryfcoj(395779));
			array[ofoxdg.ryfcoj(150)] = new rgmxwt(ofoxdg.ryfcoj(156), ofotwo.gjnggi, (uint)ofoxdg.ryfcoj(2050), ofoxdf.ryfcoj(395806), ofoxdf.ryfcoj(395795));
			array[ofoxdg.ryfcoj(151)] = new rgmxwt(ofoxdg.ryfcoj(114), ofotwo.gjngeo, (uint)ofoxdg.ryfcoj(2051), ofoxdf.ryfcoj(395880), ofoxdf.ryfcoj(395902));
			array[ofoxdg.ryfcoj(54)] = new rgmxwt(ofoxdg.ryfcoj(0), ofotwo.gjngcb, (uint)ofoxdg.ryfcoj(2052), ofoxdf.ryfcoj(395854), ofoxdf.ryfcoj(395844));
			// The matching-text argument 395814 here is also used by an earlier row.
			array[ofoxdg.ryfcoj(153)] = new rgmxwt(ofoxdg.ryfcoj(8), ofotwo.gjngcf, (uint)ofoxdg.ryfcoj(2053), ofoxdf.ryfcoj(395866), ofoxdf.ryfcoj(395814));
			array[ofoxdg.ryfcoj(68)] = new rgmxwt(ofoxdg.ryfcoj(139), ofotwo.gjngfo, (uint)ofoxdg.ryfcoj(2054), ofoxdf.ryfcoj(395860), ofoxdf.ryfcoj(406954));
			array[ofoxdg.ryfcoj(154)] = new rgmxwt(ofoxdg.ryfcoj(106), ofotwo.gjngec, (uint)ofoxdg.ryfcoj(2055), ofoxdf.ryfcoj(406962), ofoxdf.ryfcoj(406921));
			array[ofoxdg.ryfcoj(155)] = new rgmxwt(ofoxdg.ryfcoj(18), ofotwo.gjngce, (uint)ofoxdg.ryfcoj(2056), ofoxdf.ryfcoj(406941), ofoxdf.ryfcoj(406930));
			array[ofoxdg.ryfcoj(156)] = new rgmxwt(ofoxdg.ryfcoj(9), ofotwo.gjnghf, (uint)ofoxdg.ryfcoj(2057), ofoxdf.ryfcoj(407012), ofoxdf.ryfcoj(407034));
			array[ofoxdg.ryfcoj(157)] = new rgmxwt(ofoxdg.ryfcoj(137), ofotwo.gjngfl, (uint)ofoxdg.ryfcoj(2058), ofoxdf.ryfcoj(407026), ofoxdf.ryfcoj(406979));
			array[ofoxdg.ryfcoj(158)] = new rgmxwt(ofoxdg.ryfcoj(94), ofotwo.gjngdl, (uint)ofoxdg.ryfcoj(2059), ofoxdf.ryfcoj(406993), ofoxdf.ryfcoj(406819));
			array[ofoxdg.ryfcoj(159)] = new rgmxwt(ofoxdg.ryfcoj(130), ofotwo.gjngfe, (uint)ofoxdg.ryfcoj(2060), ofoxdf.ryfcoj(406835), ofoxdf.ryfcoj(406786));
			array[ofoxdg.ryfcoj(160)] = new rgmxwt(ofoxdg.ryfcoj(120), ofotwo.gjngeu, (uint)ofoxdg.ryfcoj(2061), ofoxdf.ryfcoj(406890), ofoxdf.ryfcoj(406908));
			array[ofoxdg.ryfcoj(161)] = new rgmxwt(ofoxdg.ryfcoj(84), ofotwo.gjngcx, (uint)ofoxdg.ryfcoj(2062), ofoxdf.ryfcoj(406860), ofoxdf.ryfcoj(406851));
			array[ofoxdg.ryfcoj(162)] = new rgmxwt(ofoxdg.ryfcoj(417), ofotwo.gjnghb, (uint)ofoxdg.ryfcoj(2063), ofoxdf.ryfcoj(406866), ofoxdf.ryfcoj(406701));
			array[ofoxdg.ryfcoj(163)] = new rgmxwt(ofoxdg.ryfcoj(79), ofotwo.gjngco, (uint)ofoxdg.ryfcoj(2064), ofoxdf.ryfcoj(406691), ofoxdf.ryfcoj(406713));
			array[ofoxdg.ryfcoj(332)] = new rgmxwt(ofoxdg.ryfcoj(134), ofotwo.gjngfi, (uint)ofoxdg.ryfcoj(2065), ofoxdf.ryfcoj(406670), ofoxdf.ryfcoj(406687));
			// The value argument 1952 repeats the one used by an earlier row, so two rows with
			// different codes are built with the same value argument.
			array[ofoxdg.ryfcoj(70)] = new rgmxwt(ofoxdg.ryfcoj(76), ofotwo.gjngdi, (uint)ofoxdg.ryfcoj(1952), ofoxdf.ryfcoj(406764), ofoxdf.ryfcoj(406783));
			array[ofoxdg.ryfcoj(407)] = new rgmxwt(ofoxdg.ryfcoj(117), ofotwo.gjnger, (uint)ofoxdg.ryfcoj(2066), ofoxdf.ryfcoj(406734), ofoxdf.ryfcoj(406723));
			array[ofoxdg.ryfcoj(169)] = new rgmxwt(ofoxdg.ryfcoj(149), ofotwo.gjngga, (uint)ofoxdg.ryfcoj(2067), ofoxdf.ryfcoj(406745), ofoxdf.ryfcoj(406575));
			array[ofoxdg.ryfcoj(67)] = new rgmxwt(ofoxdg.ryfcoj(136), ofotwo.gjngfk, (uint)ofoxdg.ryfcoj(2068), ofoxdf.ryfcoj(406564), ofoxdf.ryfcoj(406578));
			array[ofoxdg.ryfcoj(410)] = new rgmxwt(ofoxdg.ryfcoj(265), ofotwo.gjnggy, (uint)ofoxdg.ryfcoj(2069), ofoxdf.ryfcoj(406552), ofoxdf.ryfcoj(406636));
			array[ofoxdg.ryfcoj(69)] = new rgmxwt(ofoxdg.ryfcoj(125), ofotwo.gjngez, (uint)ofoxdg.ryfcoj(2070), ofoxdf.ryfcoj(406652), ofoxdf.ryfcoj(406647));
			array[ofoxdg.ryfcoj(412)] = new rgmxwt(ofoxdg.ryfcoj(126), ofotwo.gjngfa, (uint)ofoxdg.ryfcoj(2071), ofoxdf.ryfcoj(406601), ofoxdf.ryfcoj(406623));
			array[ofoxdg.ryfcoj(265)] = new rgmxwt(ofoxdg.ryfcoj(332), ofotwo.gjnggq, (uint)ofoxdg.ryfcoj(2072), ofoxdf.ryfcoj(406613), ofoxdf.ryfcoj(407468));
			array[ofoxdg.ryfcoj(64)] = new rgmxwt(ofoxdg.ryfcoj(43), ofotwo.gjngdt, (uint)ofoxdg.ryfcoj(2073), ofoxdf.ryfcoj(407459), ofoxdf.ryfcoj(407479));
			// This row and the next both pass 2074 as their value argument while keeping different
			// codes and texts.
			array[ofoxdg.ryfcoj(415)] = new rgmxwt(ofoxdg.ryfcoj(104), ofotwo.gjngea, (uint)ofoxdg.ryfcoj(2074), ofoxdf.ryfcoj(407437), ofoxdf.ryfcoj(407431));
			array[ofoxdg.ryfcoj(417)] = new rgmxwt(ofoxdg.ryfcoj(111), ofotwo.gjngek, (uint)ofoxdg.ryfcoj(2074), ofoxdf.ryfcoj(407425), ofoxdf.ryfcoj(407447));
			array[ofoxdg.ryfcoj(419)] = new rgmxwt(ofoxdg.ryfcoj(86), ofotwo.gjngda, (uint)ofoxdg.ryfcoj(2075), ofoxdf.ryfcoj(407533), ofoxdf.ryfcoj(407523));
			array[ofoxdg.ryfcoj(421)] = new rgmxwt(ofoxdg.ryfcoj(145), ofotwo.gjngfv, (uint)ofoxdg.ryfcoj(2076), ofoxdf.ryfcoj(407543), ofoxdf.ryfcoj(407501));
			array[ofoxdg.ryfcoj(422)] = new rgmxwt(ofoxdg.ryfcoj(89), ofotwo.gjngdd, (uint)ofoxdg.ryfcoj(2077), ofoxdf.ryfcoj(407489), ofoxdf.ryfcoj(407506));
			array[ofoxdg.ryfcoj(9)] = new rgmxwt(ofoxdg.ryfcoj(144), ofotwo.gjngfu, (uint)ofoxdg.ryfcoj(2078), ofoxdf.ryfcoj(407328), ofoxdf.ryfcoj(407354));
			array[ofoxdg.ryfcoj(424)] = new rgmxwt(ofoxdg.ryfcoj(87), ofotwo.gjngdb, (uint)ofoxdg.ryfcoj(2079), ofoxdf.ryfcoj(407344), ofoxdf.ryfcoj(407302));
			// The matching-text argument 406623 is shared with an earlier row; the row after this
			// one likewise reuses 406723.
			array[ofoxdg.ryfcoj(425)] = new rgmxwt(ofoxdg.ryfcoj(430), ofotwo.gjnghl, (uint)ofoxdg.ryfcoj(2080), ofoxdf.ryfcoj(407320), ofoxdf.ryfcoj(406623));
			array[ofoxdg.ryfcoj(426)] = new rgmxwt(ofoxdg.ryfcoj(80), ofotwo.gjngcp, (uint)ofoxdg.ryfcoj(2081), ofoxdf.ryfcoj(407404), ofoxdf.ryfcoj(406723));
			array[ofoxdg.ryfcoj(172)] = new rgmxwt(ofoxdg.ryfcoj(105), ofotwo.gjngeb, (uint)ofoxdg.ryfcoj(2082), ofoxdf.ryfcoj(407393), ofoxdf.ryfcoj(407413));
			// The static field is assigned only after every row is written. The static constructor
			// completes before any other code can read the type, so readers always see the full
			// table.
			umtkag = array;
		}
	}
}
