/*
 * Keeps a static table of entries and answers lookups against it. Each entry pairs a lmbusp value
 * with a lmbutr value, a uint code and two strings. The static constructor fills the table once
 * and then publishes it in qaggbi. FindEntry scans that table for a lmbusp, and awly uses it to
 * return one of the entry's two strings, chosen by the culture the instance was built with. The
 * ecyjbx overloads map a uint code to a lmbusp through lmbuul.pyltcf, copy the lmbusp values out
 * of the table, or turn a lmbutr into text. Instances differ only in their culture, and every
 * instance reads the same shared table.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions {
	/// <summary>
	/// Instance members depend on the captured culture. The static members work on the shared table
	/// alone and need no instance.
	/// </summary>
	internal class lmbuts {
		/// <summary>
		/// Set once by a constructor and then only read, by awly. Later changes to the thread's
		/// culture do not reach an existing instance.
		/// </summary>
		private readonly CultureInfo culture;

		/// <summary>
		/// Reads CurrentUICulture at the moment of construction, not at each lookup. An instance
		/// made before the UI culture changes keeps the old choice of string in awly.
		/// </summary>
		public lmbuts() : this(CultureInfo.CurrentUICulture) { }

		/// <summary>
		/// The culture is stored without a null check. awly reads TwoLetterISOLanguageName from it,
		/// so callers must pass a non-null culture before any call to awly.
		/// </summary>
		public lmbuts(CultureInfo culture) => this.culture = culture;

		/// <summary>
		/// Linear search through qaggbi that returns the first entry whose hhacev equals the
		/// requested value. If two entries held the same lmbusp, the one in the lower slot would
		/// win. A lookup costs time proportional to the table length. Because yockfn is a struct,
		/// the caller receives a copy, and changing its fields leaves the table untouched.
		/// </summary>
		private static yockfn FindEntry(lmbusp region) {
			// The start index and the step both come from lmbyhb.ykscjw. The bound is the live
			// length of qaggbi, read on each pass.
			for (int index = lmbyhb.ykscjw(0); index < qaggbi.Length; index += lmbyhb.ykscjw(1)) {
				yockfn entry = qaggbi[index];
				// Compares the stored lmbusp value with the requested one by equality. It matches
				// nothing else in the entry.
				if (entry.hhacev == region)
					return entry;
			}

			// Reached only when no slot matches. A caller of FindEntry, and so of awly, never gets
			// a default entry for an unknown value; it gets this lmbuhn exception instead.
			throw new lmbuhn(lmbyha.ykscjw(393882));
		}

		/// <summary>
		/// Converts a uint code into a lmbusp through lmbuul.pyltcf. It does not consult qaggbi, so
		/// the result may still lack a table entry, and a later awly call on it would throw lmbuhn.
		/// </summary>
		public static lmbusp ecyjbx(uint code) {
			var region = lmbuul.pyltcf(code);
			// A result equal to lmbusp.nil is treated as "no mapping". It is turned into an
			// ArgumentException, built with a message and a parameter name, instead of being
			// returned.
			if (region == lmbusp.nil)
				throw new ArgumentException(lmbyha.ykscjw(393982), lmbyha.ykscjw(393948));
			return region;
		}

		/// <summary>
		/// Copies the hhacev of table entries, in slot order, into a new array. The flag selects
		/// between two starting offsets taken from lmbyhb.ykscjw. The same offset both starts the
		/// copy and is subtracted from the array size, so the copy fills the new array exactly.
		/// </summary>
		public static lmbusp[] ecyjbx(bool includeFirst) {
			// Read once, so the array size and the loop bound agree even if qaggbi were replaced
			// during the copy.
			int count = qaggbi.Length;
			// Size equals the table length minus the chosen starting offset. With a table of N
			// slots and an offset of k, the result has N − k elements, and copying runs from slot
			// k to slot N − 1.
			lmbusp[] regions = new lmbusp[count - (includeFirst ? lmbyhb.ykscjw(0) : lmbyhb.ykscjw(1))];
			int source = includeFirst ? lmbyhb.ykscjw(0) : lmbyhb.ykscjw(1);
			int target = lmbyhb.ykscjw(0);
			// source and target advance by the same step, so the pair keeps the fixed distance set
			// by the starting offset. The loop stops when source reaches the table length, the
			// last slot the new array can hold.
			while (source < count) {
				regions[target] = qaggbi[source].hhacev;
				source += lmbyhb.ykscjw(1);
				target += lmbyhb.ykscjw(1);
			}
			return regions;
		}

		/// <summary>
		/// Looks up the entry for the region and returns one of its two strings. An unknown region
		/// throws from FindEntry.
		/// </summary>
		public string awly(lmbusp region) {
			yockfn entry = FindEntry(region);
			// An ordinal string comparison between the culture's two-letter ISO language name and
			// a fixed string. When they are equal, the entry's last constructor argument (hhacez)
			// is returned; for any other language, the fourth argument (hhacey) is returned.
			return culture.TwoLetterISOLanguageName == lmbyha.ykscjw(393943) ? entry.hhacez : entry.hhacey;
		}

		/// <summary>
		/// Turns a lmbutr into text in one of two ways. When poebbx is set, poebbw is taken as a
		/// code, mapped to a lmbusp, and named through awly. Otherwise the range's fields are
		/// placed into a format-argument array and formatted.
		/// </summary>
		public string ecyjbx(lmbutr range) {
			if (range.poebbx)
				return awly(lmbuul.pyltcf(range.poebbw));
			// The array length comes from lmbyhb.ykscjw. Slots not assigned below stay null, and
			// string.Format renders a null argument as empty text.
			object[] arguments = new object[lmbyhb.ykscjw(8)];
			// The product of lmbyhb.ayca(2) and poebbw is cast to int, which drops any fractional
			// part before formatting.
			arguments[lmbyhb.ykscjw(0)] = (int) (lmbyhb.ayca(2) * range.poebbw);
			arguments[lmbyhb.ykscjw(1)] = range.poebby;
			// This branch runs only when poebbx is false, because the true case returned earlier.
			// The slot therefore always receives false.
			arguments[lmbyhb.ykscjw(7)] = range.poebbx;
			arguments[lmbyhb.ykscjw(18)] = range.poebbw;
			// This string.Format overload formats numbers with the current thread culture, not
			// with the culture stored in this instance. The placeholders in the format string must
			// stay within the array's length, or string.Format throws FormatException.
			return string.Format(lmbyha.ykscjw(393940), arguments);
		}
		/// <summary>
		/// static constructor for <see cref="lmbuts"/>
		/// </summary>
		static lmbuts() {
			// Builds the table in a local array. It is published to qaggbi only after every
			// assignment below has run. The runtime runs this static constructor before any static
			// member is used, so FindEntry and ecyjbx(bool) see the filled table.
			var entries = new yockfn[lmbyhb.ykscjw(249)];
			// Each row passes the same five values in the same order: a lmbusp from an int cast, a
			// lmbutt member used as the lmbutr, a uint code, and two strings. The slot index also
			// comes from lmbyhb.ykscjw, so the textual order of these rows is not the order of
			// slots that FindEntry scans.
			entries[lmbyhb.ykscjw(0)] = new yockfn((lmbusp) lmbyhb.ykscjw(422), lmbutt.letykl, (uint) lmbyhb.ykscjw(669), lmbyha.ykscjw(393761), lmbyha.ykscjw(393761));
			entries[lmbyhb.ykscjw(1)] = new yockfn((lmbusp) lmbyhb.ykscjw(31), lmbutt.letyfp, (uint) lmbyhb.ykscjw(186), lmbyha.ykscjw(393781), lmbyha.ykscjw(393743));
			// Uses the same code argument as the row that stores letygp further down, so two
			// entries can share one hhacex value. No step here requires codes to be unique.
			entries[lmbyhb.ykscjw(7)] = new yockfn((lmbusp) lmbyhb.ykscjw(94), lmbutt.letygr, (uint) lmbyhb.ykscjw(1952), lmbyha.ykscjw(393735), lmbyha.ykscjw(393753));
			entries[lmbyhb.ykscjw(18)] = new yockfn((lmbusp) lmbyhb.ykscjw(70), lmbutt.letykd, (uint) lmbyhb.ykscjw(1953), lmbyha.ykscjw(393828), lmbyha.ykscjw(393850));
			entries[lmbyhb.ykscjw(8)] = new yockfn((lmbusp) lmbyhb.ykscjw(122), lmbutt.letyid, (uint) lmbyhb.ykscjw(1954), lmbyha.ykscjw(393805), lmbyha.ykscjw(393822));
			entries[lmbyhb.ykscjw(32)] = new yockfn((lmbusp) lmbyhb.ykscjw(123), lmbutt.letyie, (uint) lmbyhb.ykscjw(1955), lmbyha.ykscjw(396714), lmbyha.ykscjw(396731));
			entries[lmbyhb.ykscjw(30)] = new yockfn((lmbusp) lmbyhb.ykscjw(98), lmbutt.letygw, (uint) lmbyhb.ykscjw(1956), lmbyha.ykscjw(396682), lmbyha.ykscjw(396674));
			entries[lmbyhb.ykscjw(31)] = new yockfn((lmbusp) lmbyhb.ykscjw(104), lmbutt.letyhg, (uint) lmbyhb.ykscjw(1957), lmbyha.ykscjw(396691), lmbyha.ykscjw(396782));
			entries[lmbyhb.ykscjw(2)] = new yockfn((lmbusp) lmbyhb.ykscjw(86), lmbutt.letygg, (uint) lmbyhb.ykscjw(1958), lmbyha.ykscjw(396777), lmbyha.ykscjw(396768));
			entries[lmbyhb.ykscjw(29)] = new yockfn((lmbusp) lmbyhb.ykscjw(169), lmbutt.letyka, (uint) lmbyhb.ykscjw(1959), lmbyha.ykscjw(396789), lmbyha.ykscjw(396750));
			entries[lmbyhb.ykscjw(13)] = new yockfn((lmbusp) lmbyhb.ykscjw(37), lmbutt.letyhc, (uint) lmbyhb.ykscjw(1960), lmbyha.ykscjw(396743), lmbyha.ykscjw(396765));
			entries[lmbyhb.ykscjw(78)] = new yockfn((lmbusp) lmbyhb.ykscjw(172), lmbutt.letykq, (uint) lmbyhb.ykscjw(1961), lmbyha.ykscjw(396589), lmbyha.ykscjw(396578));
			entries[lmbyhb.ykscjw(79)] = new yockfn((lmbusp) lmbyhb.ykscjw(101), lmbutt.letyhd, (uint) lmbyhb.ykscjw(1962), lmbyha.ykscjw(396599), lmbyha.ykscjw(396556));
			// Stores uint.MaxValue as the code, while every other row converts an lmbyhb.ykscjw
			// result.
			entries[lmbyhb.ykscjw(80)] = new yockfn((lmbusp) lmbyhb.ykscjw(426), lmbutt.letykp, uint.MaxValue, lmbyha.ykscjw(396574), lmbyha.ykscjw(396568));
			entries[lmbyhb.ykscjw(81)] = new yockfn((lmbusp) lmbyhb.ykscjw(412), lmbutt.letyke, (uint) lmbyhb.ykscjw(1963), lmbyha.ykscjw(396562), lmbyha.ykscjw(396653));
			entries[lmbyhb.ykscjw(46)] = new yockfn((lmbusp) lmbyhb.ykscjw(111), lmbutt.letyhn, (uint) lmbyhb.ykscjw(572), lmbyha.ykscjw(396641), lmbyha.ykscjw(396667));
			entries[lmbyhb.ykscjw(35)] = new yockfn((lmbusp) lmbyhb.ykscjw(100), lmbutt.letygz, (uint) lmbyhb.ykscjw(1964), lmbyha.ykscjw(396657), lmbyha.ykscjw(396613));
			entries[lmbyhb.ykscjw(82)] = new yockfn((lmbusp) lmbyhb.ykscjw(71), lmbutt.letyjy, (uint) lmbyhb.ykscjw(1965), lmbyha.ykscjw(396632), lmbyha.ykscjw(396463));
			entries[lmbyhb.ykscjw(72)] = new yockfn((lmbusp) lmbyhb.ykscjw(143), lmbutt.letyja, (uint) lmbyhb.ykscjw(1966), lmbyha.ykscjw(396455), lmbyha.ykscjw(396479));
			entries[lmbyhb.ykscjw(83)] = new yockfn((lmbusp) lmbyhb.ykscjw(127), lmbutt.letyii, (uint) lmbyhb.ykscjw(1967), lmbyha.ykscjw(396470), lmbyha.ykscjw(396464));
			entries[lmbyhb.ykscjw(41)] = new yockfn((lmbusp) lmbyhb.ykscjw(1), lmbutt.letyfj, (uint) lmbyhb.ykscjw(1968), lmbyha.ykscjw(396425), lmbyha.ykscjw(396444));
			entries[lmbyhb.ykscjw(84)] = new yockfn((lmbusp) lmbyhb.ykscjw(2), lmbutt.letyfq, (uint) lmbyhb.ykscjw(1969), lmbyha.ykscjw(396526), lmbyha.ykscjw(396543));
			entries[lmbyhb.ykscjw(85)] = new yockfn((lmbusp) lmbyhb.ykscjw(55), lmbutt.letyjk, (uint) lmbyhb.ykscjw(1970), lmbyha.ykscjw(396531), lmbyha.ykscjw(396488));
			// Passes the same string argument for both name parameters. awly then returns the same
			// text whichever branch the culture picks.
			entries[lmbyhb.ykscjw(73)] = new yockfn((lmbusp) lmbyhb.ykscjw(32), lmbutt.letyfn, (uint) lmbyhb.ykscjw(1971), lmbyha.ykscjw(396508), lmbyha.ykscjw(396508));
			entries[lmbyhb.ykscjw(86)] = new yockfn((lmbusp) lmbyhb.ykscjw(72), lmbutt.letyga, (uint) lmbyhb.ykscjw(1972), lmbyha.ykscjw(396502), lmbyha.ykscjw(396333));
			entries[lmbyhb.ykscjw(87)] = new yockfn((lmbusp) lmbyhb.ykscjw(116), lmbutt.letyhw, (uint) lmbyhb.ykscjw(1973), lmbyha.ykscjw(396328), lmbyha.ykscjw(396339));
			entries[lmbyhb.ykscjw(88)] = new yockfn((lmbusp) lmbyhb.ykscjw(124), lmbutt.letyif, (uint) lmbyhb.ykscjw(1974), lmbyha.ykscjw(396291), lmbyha.ykscjw(396311));
			entries[lmbyhb.ykscjw(89)] = new yockfn((lmbusp) lmbyhb.ykscjw(113), lmbutt.letyhs, (uint) lmbyhb.ykscjw(1975), lmbyha.ykscjw(396398), lmbyha.ykscjw(396385));
			entries[lmbyhb.ykscjw(90)] = new yockfn((lmbusp) lmbyhb.ykscjw(148), lmbutt.letyjg, (uint) lmbyhb.ykscjw(1976), lmbyha.ykscjw(396405), lmbyha.ykscjw(396359));
			entries[lmbyhb.ykscjw(91)] = new yockfn((lmbusp) lmbyhb.ykscjw(66), lmbutt.letyho, (uint) lmbyhb.ykscjw(1977), lmbyha.ykscjw(396374), lmbyha.ykscjw(396374));
			entries[lmbyhb.ykscjw(92)] = new yockfn((lmbusp) lmbyhb.ykscjw(249), lmbutt.letykr, (uint) lmbyhb.ykscjw(587), lmbyha.ykscjw(396368), lmbyha.ykscjw(397225));
			entries[lmbyhb.ykscjw(93)] = new yockfn((lmbusp) lmbyhb.ykscjw(102), lmbutt.letyhe, (uint) lmbyhb.ykscjw(1978), lmbyha.ykscjw(397220), lmbyha.ykscjw(397220));
			entries[lmbyhb.ykscjw(36)] = new yockfn((lmbusp) lmbyhb.ykscjw(146), lmbutt.letyjd, (uint) lmbyhb.ykscjw(1979), lmbyha.ykscjw(397247), lmbyha.ykscjw(397247));
			entries[lmbyhb.ykscjw(77)] = new yockfn((lmbusp) lmbyhb.ykscjw(91), lmbutt.letygl, (uint) lmbyhb.ykscjw(1980), lmbyha.ykscjw(397240), lmbyha.ykscjw(397197));
			entries[lmbyhb.ykscjw(45)] = new yockfn((lmbusp) lmbyhb.ykscjw(103), lmbutt.letyhf, (uint) lmbyhb.ykscjw(1981), lmbyha.ykscjw(397214), lmbyha.ykscjw(397204));
			entries[lmbyhb.ykscjw(94)] = new yockfn((lmbusp) lmbyhb.ykscjw(73), lmbutt.letygf, (uint) lmbyhb.ykscjw(1982), lmbyha.ykscjw(397291), lmbyha.ykscjw(397309));
			entries[lmbyhb.ykscjw(95)] = new yockfn((lmbusp) lmbyhb.ykscjw(69), lmbutt.letyjm, (uint) lmbyhb.ykscjw(1983), lmbyha.ykscjw(397260), lmbyha.ykscjw(397260));
			entries[lmbyhb.ykscjw(96)] = new yockfn((lmbusp) lmbyhb.ykscjw(46), lmbutt.letyfx, (uint) lmbyhb.ykscjw(1984), lmbyha.ykscjw(397255), lmbyha.ykscjw(397277));
			entries[lmbyhb.ykscjw(97)] = new yockfn((lmbusp) lmbyhb.ykscjw(161), lmbutt.letyju, (uint) lmbyhb.ykscjw(1985), lmbyha.ykscjw(397266), lmbyha.ykscjw(397094));
			entries[lmbyhb.ykscjw(44)] = new yockfn((lmbusp) lmbyhb.ykscjw(407), lmbutt.letyjz, (uint) lmbyhb.ykscjw(1986), lmbyha.ykscjw(397114), lmbyha.ykscjw(397107));
			entries[lmbyhb.ykscjw(98)] = new yockfn((lmbusp) lmbyhb.ykscjw(78), lmbutt.letyft, (uint) lmbyhb.ykscjw(1987), lmbyha.ykscjw(397069), lmbyha.ykscjw(397063));
			entries[lmbyhb.ykscjw(99)] = new yockfn((lmbusp) lmbyhb.ykscjw(93), lmbutt.letygn, (uint) lmbyhb.ykscjw(1988), lmbyha.ykscjw(397057), lmbyha.ykscjw(397081));
			entries[lmbyhb.ykscjw(12)] = new yockfn((lmbusp) lmbyhb.ykscjw(129), lmbutt.letyik, (uint) lmbyhb.ykscjw(1989), lmbyha.ykscjw(397167), lmbyha.ykscjw(397160));
			entries[lmbyhb.ykscjw(100)] = new yockfn((lmbusp) lmbyhb.ykscjw(150), lmbutt.letyji, (uint) lmbyhb.ykscjw(1990), lmbyha.ykscjw(397177), lmbyha.ykscjw(397131));
			entries[lmbyhb.ykscjw(43)] = new yockfn((lmbusp) lmbyhb.ykscjw(12), lmbutt.letygy, (uint) lmbyhb.ykscjw(1991), lmbyha.ykscjw(397147), lmbyha.ykscjw(397137));
			entries[lmbyhb.ykscjw(50)] = new yockfn((lmbusp) lmbyhb.ykscjw(109), lmbutt.letyhl, (uint) lmbyhb.ykscjw(1992), lmbyha.ykscjw(396970), lmbyha.ykscjw(396960));
			entries[lmbyhb.ykscjw(37)] = new yockfn((lmbusp) lmbyhb.ykscjw(83), lmbutt.letygb, (uint) lmbyhb.ykscjw(1993), lmbyha.ykscjw(396981), lmbyha.ykscjw(396941));
			entries[lmbyhb.ykscjw(101)] = new yockfn((lmbusp) lmbyhb.ykscjw(158), lmbutt.letyjr, (uint) lmbyhb.ykscjw(634), lmbyha.ykscjw(396929), lmbyha.ykscjw(396957));
			entries[lmbyhb.ykscjw(102)] = new yockfn((lmbusp) lmbyhb.ykscjw(42), lmbutt.letyje, (uint) lmbyhb.ykscjw(1994), lmbyha.ykscjw(396953), lmbyha.ykscjw(397039));
			entries[lmbyhb.ykscjw(103)] = new yockfn((lmbusp) lmbyhb.ykscjw(421), lmbutt.letykk, (uint) lmbyhb.ykscjw(1995), lmbyha.ykscjw(397029), lmbyha.ykscjw(397054));
			entries[lmbyhb.ykscjw(104)] = new yockfn((lmbusp) lmbyhb.ykscjw(35), lmbutt.letyfy, (uint) lmbyhb.ykscjw(1996), lmbyha.ykscjw(397047), lmbyha.ykscjw(397041));
			entries[lmbyhb.ykscjw(105)] = new yockfn((lmbusp) lmbyhb.ykscjw(162), lmbutt.letyjv, (uint) lmbyhb.ykscjw(1997), lmbyha.ykscjw(397001), lmbyha.ykscjw(396994));
			entries[lmbyhb.ykscjw(106)] = new yockfn((lmbusp) lmbyhb.ykscjw(62), lmbutt.letyhu, (uint) lmbyhb.ykscjw(1998), lmbyha.ykscjw(397020), lmbyha.ykscjw(397009));
			entries[lmbyhb.ykscjw(107)] = new yockfn((lmbusp) lmbyhb.ykscjw(36), lmbutt.letygo, (uint) lmbyhb.ykscjw(1999), lmbyha.ykscjw(396862), lmbyha.ykscjw(396851));
			entries[lmbyhb.ykscjw(108)] = new yockfn((lmbusp) lmbyhb.ykscjw(120), lmbutt.letyia, (uint) lmbyhb.ykscjw(2000), lmbyha.ykscjw(396805), lmbyha.ykscjw(396825));
			entries[lmbyhb.ykscjw(109)] = new yockfn((lmbusp) lmbyhb.ykscjw(163), lmbutt.letyjw, (uint) lmbyhb.ykscjw(2001), lmbyha.ykscjw(396908), lmbyha.ykscjw(396897));
			entries[lmbyhb.ykscjw(110)] = new yockfn((lmbusp) lmbyhb.ykscjw(159), lmbutt.letyjs, (uint) lmbyhb.ykscjw(2002), lmbyha.ykscjw(396919), lmbyha.ykscjw(396877));
			entries[lmbyhb.ykscjw(111)] = new yockfn((lmbusp) lmbyhb.ykscjw(415), lmbutt.letykh, (uint) lmbyhb.ykscjw(2003), lmbyha.ykscjw(396868), lmbyha.ykscjw(396864));
			entries[lmbyhb.ykscjw(66)] = new yockfn((lmbusp) lmbyhb.ykscjw(79), lmbutt.letyfu, (uint) lmbyhb.ykscjw(2004), lmbyha.ykscjw(396886), lmbyha.ykscjw(395692));
			entries[lmbyhb.ykscjw(67)] = new yockfn((lmbusp) lmbyhb.ykscjw(425), lmbutt.letyko, (uint) lmbyhb.ykscjw(2005), lmbyha.ykscjw(395703), lmbyha.ykscjw(395697));
			entries[lmbyhb.ykscjw(51)] = new yockfn((lmbusp) lmbyhb.ykscjw(153), lmbutt.letyjl, (uint) lmbyhb.ykscjw(2006), lmbyha.ykscjw(395658), lmbyha.ykscjw(395648));
			entries[lmbyhb.ykscjw(112)] = new yockfn((lmbusp) lmbyhb.ykscjw(142), lmbutt.letyiy, (uint) lmbyhb.ykscjw(2007), lmbyha.ykscjw(395671), lmbyha.ykscjw(395755));
			entries[lmbyhb.ykscjw(113)] = new yockfn((lmbusp) lmbyhb.ykscjw(30), lmbutt.letyfo, (uint) lmbyhb.ykscjw(2008), lmbyha.ykscjw(395775), lmbyha.ykscjw(395768));
			entries[lmbyhb.ykscjw(114)] = new yockfn((lmbusp) lmbyhb.ykscjw(141), lmbutt.letyix, (uint) lmbyhb.ykscjw(2009), lmbyha.ykscjw(395719), lmbyha.ykscjw(395742));
			entries[lmbyhb.ykscjw(62)] = new yockfn((lmbusp) lmbyhb.ykscjw(51), lmbutt.letyhq, (uint) lmbyhb.ykscjw(2010), lmbyha.ykscjw(395733), lmbyha.ykscjw(395559));
			entries[lmbyhb.ykscjw(115)] = new yockfn((lmbusp) lmbyhb.ykscjw(140), lmbutt.letyiw, (uint) lmbyhb.ykscjw(2011), lmbyha.ykscjw(395576), lmbyha.ykscjw(395534));
			entries[lmbyhb.ykscjw(116)] = new yockfn((lmbusp) lmbyhb.ykscjw(154), lmbutt.letyjn, (uint) lmbyhb.ykscjw(2012), lmbyha.ykscjw(395526), lmbyha.ykscjw(395521));
			entries[lmbyhb.ykscjw(117)] = new yockfn((lmbusp) lmbyhb.ykscjw(119), lmbutt.letyhz, (uint) lmbyhb.ykscjw(2013), lmbyha.ykscjw(395548), lmbyha.ykscjw(395538));
			entries[lmbyhb.ykscjw(118)] = new yockfn((lmbusp) lmbyhb.ykscjw(108), lmbutt.letyhk, (uint) lmbyhb.ykscjw(2014), lmbyha.ykscjw(395625), lmbyha.ykscjw(395617));
			entries[lmbyhb.ykscjw(119)] = new yockfn((lmbusp) lmbyhb.ykscjw(128), lmbutt.letyij, (uint) lmbyhb.ykscjw(2015), lmbyha.ykscjw(395632), lmbyha.ykscjw(395592));
			entries[lmbyhb.ykscjw(120)] = new yockfn((lmbusp) lmbyhb.ykscjw(97), lmbutt.letygu, (uint) lmbyhb.ykscjw(2016), lmbyha.ykscjw(395613), lmbyha.ykscjw(395604));
			entries[lmbyhb.ykscjw(121)] = new yockfn((lmbusp) lmbyhb.ykscjw(138), lmbutt.letyit, (uint) lmbyhb.ykscjw(2017), lmbyha.ykscjw(395435), lmbyha.ykscjw(395451));
			entries[lmbyhb.ykscjw(47)] = new yockfn((lmbusp) lmbyhb.ykscjw(151), lmbutt.letyjj, (uint) lmbyhb.ykscjw(2018), lmbyha.ykscjw(395398), lmbyha.ykscjw(395416));
			entries[lmbyhb.ykscjw(122)] = new yockfn((lmbusp) lmbyhb.ykscjw(155), lmbutt.letyjo, (uint) lmbyhb.ykscjw(2019), lmbyha.ykscjw(395493), lmbyha.ykscjw(395488));
			entries[lmbyhb.ykscjw(123)] = new yockfn((lmbusp) lmbyhb.ykscjw(419), lmbutt.letykj, (uint) lmbyhb.ykscjw(2020), lmbyha.ykscjw(395512), lmbyha.ykscjw(395504));
			entries[lmbyhb.ykscjw(124)] = new yockfn((lmbusp) lmbyhb.ykscjw(67), lmbutt.letyhp, (uint) lmbyhb.ykscjw(2021), lmbyha.ykscjw(395465), lmbyha.ykscjw(395456));
			entries[lmbyhb.ykscjw(125)] = new yockfn((lmbusp) lmbyhb.ykscjw(424), lmbutt.letykn, (uint) lmbyhb.ykscjw(2022), lmbyha.ykscjw(395479), lmbyha.ykscjw(395472));
			entries[lmbyhb.ykscjw(126)] = new yockfn((lmbusp) lmbyhb.ykscjw(147), lmbutt.letyjf, (uint) lmbyhb.ykscjw(2023), lmbyha.ykscjw(395304), lmbyha.ykscjw(395297));
			entries[lmbyhb.ykscjw(127)] = new yockfn((lmbusp) lmbyhb.ykscjw(89), lmbutt.letygj, (uint) lmbyhb.ykscjw(2024), lmbyha.ykscjw(395320), lmbyha.ykscjw(395276));
			entries[lmbyhb.ykscjw(128)] = new yockfn((lmbusp) lmbyhb.ykscjw(157), lmbutt.letyjq, (uint) lmbyhb.ykscjw(2025), lmbyha.ykscjw(395289), lmbyha.ykscjw(395472));
			entries[lmbyhb.ykscjw(129)] = new yockfn((lmbusp) lmbyhb.ykscjw(110), lmbutt.letyhm, (uint) lmbyhb.ykscjw(2026), lmbyha.ykscjw(395282), lmbyha.ykscjw(395282));
			entries[lmbyhb.ykscjw(130)] = new yockfn((lmbusp) lmbyhb.ykscjw(13), lmbutt.letyfs, (uint) lmbyhb.ykscjw(2027), lmbyha.ykscjw(395371), lmbyha.ykscjw(395360));
			entries[lmbyhb.ykscjw(131)] = new yockfn((lmbusp) lmbyhb.ykscjw(96), lmbutt.letygt, (uint) lmbyhb.ykscjw(2028), lmbyha.ykscjw(395380), lmbyha.ykscjw(395337));
			entries[lmbyhb.ykscjw(132)] = new yockfn((lmbusp) lmbyhb.ykscjw(92), lmbutt.letygm, (uint) lmbyhb.ykscjw(2029), lmbyha.ykscjw(395353), lmbyha.ykscjw(396206));
			entries[lmbyhb.ykscjw(133)] = new yockfn((lmbusp) lmbyhb.ykscjw(133), lmbutt.letyio, (uint) lmbyhb.ykscjw(2030), lmbyha.ykscjw(396222), lmbyha.ykscjw(396209));
			entries[lmbyhb.ykscjw(134)] = new yockfn((lmbusp) lmbyhb.ykscjw(132), lmbutt.letyin, (uint) lmbyhb.ykscjw(2031), lmbyha.ykscjw(396191), lmbyha.ykscjw(396178));
			entries[lmbyhb.ykscjw(135)] = new yockfn((lmbusp) lmbyhb.ykscjw(135), lmbutt.letyiq, (uint) lmbyhb.ykscjw(2032), lmbyha.ykscjw(396256), lmbyha.ykscjw(396272));
			entries[lmbyhb.ykscjw(136)] = new yockfn((lmbusp) lmbyhb.ykscjw(410), lmbutt.letykc, (uint) lmbyhb.ykscjw(2033), lmbyha.ykscjw(396249), lmbyha.ykscjw(396079));
			// Its last string argument repeats one used for the letygr row, so two entries can
			// carry the same hhacez text.
			entries[lmbyhb.ykscjw(137)] = new yockfn((lmbusp) lmbyhb.ykscjw(45), lmbutt.letygq, (uint) lmbyhb.ykscjw(2034), lmbyha.ykscjw(396066), lmbyha.ykscjw(393753));
			entries[lmbyhb.ykscjw(138)] = new yockfn((lmbusp) lmbyhb.ykscjw(57), lmbutt.letyiu, (uint) lmbyhb.ykscjw(2035), lmbyha.ykscjw(396084), lmbyha.ykscjw(396039));
			entries[lmbyhb.ykscjw(57)] = new yockfn((lmbusp) lmbyhb.ykscjw(74), lmbutt.letyiz, (uint) lmbyhb.ykscjw(2036), lmbyha.ykscjw(396054), lmbyha.ykscjw(396049));
			entries[lmbyhb.ykscjw(139)] = new yockfn((lmbusp) lmbyhb.ykscjw(84), lmbutt.letygd, (uint) lmbyhb.ykscjw(2037), lmbyha.ykscjw(396134), lmbyha.ykscjw(396157));
			entries[lmbyhb.ykscjw(140)] = new yockfn((lmbusp) lmbyhb.ykscjw(117), lmbutt.letyhx, (uint) lmbyhb.ykscjw(2038), lmbyha.ykscjw(396146), lmbyha.ykscjw(396104));
			entries[lmbyhb.ykscjw(141)] = new yockfn((lmbusp) lmbyhb.ykscjw(131), lmbutt.letyim, (uint) lmbyhb.ykscjw(2039), lmbyha.ykscjw(396127), lmbyha.ykscjw(396116));
			entries[lmbyhb.ykscjw(142)] = new yockfn((lmbusp) lmbyhb.ykscjw(29), lmbutt.letyfr, (uint) lmbyhb.ykscjw(2040), lmbyha.ykscjw(395945), lmbyha.ykscjw(395940));
			entries[lmbyhb.ykscjw(74)] = new yockfn((lmbusp) lmbyhb.ykscjw(160), lmbutt.letyjt, (uint) lmbyhb.ykscjw(2041), lmbyha.ykscjw(395967), lmbyha.ykscjw(395957));
			entries[lmbyhb.ykscjw(143)] = new yockfn((lmbusp) lmbyhb.ykscjw(65), lmbutt.letykg, (uint) lmbyhb.ykscjw(2042), lmbyha.ykscjw(395913), lmbyha.ykscjw(395935));
			entries[lmbyhb.ykscjw(144)] = new yockfn((lmbusp) lmbyhb.ykscjw(82), lmbutt.letyfz, (uint) lmbyhb.ykscjw(2043), lmbyha.ykscjw(395925), lmbyha.ykscjw(396006));
			entries[lmbyhb.ykscjw(145)] = new yockfn((lmbusp) lmbyhb.ykscjw(99), lmbutt.letygx, (uint) lmbyhb.ykscjw(2044), lmbyha.ykscjw(396023), lmbyha.ykscjw(395980));
			entries[lmbyhb.ykscjw(146)] = new yockfn((lmbusp) lmbyhb.ykscjw(44), lmbutt.letygv, (uint) lmbyhb.ykscjw(2045), lmbyha.ykscjw(395968), lmbyha.ykscjw(395988));
			entries[lmbyhb.ykscjw(42)] = new yockfn((lmbusp) lmbyhb.ykscjw(47), lmbutt.letyic, (uint) lmbyhb.ykscjw(2046), lmbyha.ykscjw(395810), lmbyha.ykscjw(395829));
			entries[lmbyhb.ykscjw(147)] = new yockfn((lmbusp) lmbyhb.ykscjw(68), lmbutt.letykb, (uint) lmbyhb.ykscjw(2047), lmbyha.ykscjw(395779), lmbyha.ykscjw(395803));
			entries[lmbyhb.ykscjw(148)] = new yockfn((lmbusp) lmbyhb.ykscjw(114), lmbutt.letyht, (uint) lmbyhb.ykscjw(2048), lmbyha.ykscjw(395792), lmbyha.ykscjw(395878));
			entries[lmbyhb.ykscjw(149)] = new yockfn((lmbusp) lmbyhb.ykscjw(41), lmbutt.letygc, (uint) lmbyhb.ykscjw(2049), lmbyha.ykscjw(395901), lmbyha.ykscjw(395896));
			entries[lmbyhb.ykscjw(150)] = new yockfn((lmbusp) lmbyhb.ykscjw(156), lmbutt.letyjp, (uint) lmbyhb.ykscjw(2050), lmbyha.ykscjw(395891), lmbyha.ykscjw(395848));
			entries[lmbyhb.ykscjw(151)] = new yockfn((lmbusp) lmbyhb.ykscjw(115), lmbutt.letyhv, (uint) lmbyhb.ykscjw(2051), lmbyha.ykscjw(395869), lmbyha.ykscjw(395859));
			entries[lmbyhb.ykscjw(55)] = new yockfn((lmbusp) lmbyhb.ykscjw(0), lmbutt.letyfi, (uint) lmbyhb.ykscjw(2052), lmbyha.ykscjw(406947), lmbyha.ykscjw(406969));
			entries[lmbyhb.ykscjw(153)] = new yockfn((lmbusp) lmbyhb.ykscjw(8), lmbutt.letyfm, (uint) lmbyhb.ykscjw(2053), lmbyha.ykscjw(406927), lmbyha.ykscjw(395803));
			entries[lmbyhb.ykscjw(69)] = new yockfn((lmbusp) lmbyhb.ykscjw(139), lmbutt.letyiv, (uint) lmbyhb.ykscjw(2054), lmbyha.ykscjw(406921), lmbyha.ykscjw(406943));
			entries[lmbyhb.ykscjw(154)] = new yockfn((lmbusp) lmbyhb.ykscjw(107), lmbutt.letyhj, (uint) lmbyhb.ykscjw(2055), lmbyha.ykscjw(407015), lmbyha.ykscjw(407038));
			entries[lmbyhb.ykscjw(155)] = new yockfn((lmbusp) lmbyhb.ykscjw(18), lmbutt.letyfl, (uint) lmbyhb.ykscjw(2056), lmbyha.ykscjw(407026), lmbyha.ykscjw(406983));
			entries[lmbyhb.ykscjw(156)] = new yockfn((lmbusp) lmbyhb.ykscjw(9), lmbutt.letykm, (uint) lmbyhb.ykscjw(2057), lmbyha.ykscjw(407001), lmbyha.ykscjw(406831));
			entries[lmbyhb.ykscjw(157)] = new yockfn((lmbusp) lmbyhb.ykscjw(137), lmbutt.letyis, (uint) lmbyhb.ykscjw(2058), lmbyha.ykscjw(406823), lmbyha.ykscjw(406840));
			entries[lmbyhb.ykscjw(158)] = new yockfn((lmbusp) lmbyhb.ykscjw(95), lmbutt.letygs, (uint) lmbyhb.ykscjw(2059), lmbyha.ykscjw(406790), lmbyha.ykscjw(406808));
			entries[lmbyhb.ykscjw(159)] = new yockfn((lmbusp) lmbyhb.ykscjw(130), lmbutt.letyil, (uint) lmbyhb.ykscjw(2060), lmbyha.ykscjw(406888), lmbyha.ykscjw(406903));
			entries[lmbyhb.ykscjw(160)] = new yockfn((lmbusp) lmbyhb.ykscjw(121), lmbutt.letyib, (uint) lmbyhb.ykscjw(2061), lmbyha.ykscjw(406879), lmbyha.ykscjw(406865));
			entries[lmbyhb.ykscjw(161)] = new yockfn((lmbusp) lmbyhb.ykscjw(85), lmbutt.letyge, (uint) lmbyhb.ykscjw(2062), lmbyha.ykscjw(406689), lmbyha.ykscjw(406712));
			entries[lmbyhb.ykscjw(162)] = new yockfn((lmbusp) lmbyhb.ykscjw(417), lmbutt.letyki, (uint) lmbyhb.ykscjw(2063), lmbyha.ykscjw(406663), lmbyha.ykscjw(406658));
			entries[lmbyhb.ykscjw(163)] = new yockfn((lmbusp) lmbyhb.ykscjw(80), lmbutt.letyfv, (uint) lmbyhb.ykscjw(2064), lmbyha.ykscjw(406680), lmbyha.ykscjw(406766));
			entries[lmbyhb.ykscjw(332)] = new yockfn((lmbusp) lmbyhb.ykscjw(134), lmbutt.letyip, (uint) lmbyhb.ykscjw(2065), lmbyha.ykscjw(406755), lmbyha.ykscjw(406772));
			// Shares its code argument with the letygr row near the top of the table.
			entries[lmbyhb.ykscjw(71)] = new yockfn((lmbusp) lmbyhb.ykscjw(77), lmbutt.letygp, (uint) lmbyhb.ykscjw(1952), lmbyha.ykscjw(406721), lmbyha.ykscjw(406740));
			entries[lmbyhb.ykscjw(407)] = new yockfn((lmbusp) lmbyhb.ykscjw(118), lmbutt.letyhy, (uint) lmbyhb.ykscjw(2066), lmbyha.ykscjw(406563), lmbyha.ykscjw(406584));
			entries[lmbyhb.ykscjw(169)] = new yockfn((lmbusp) lmbyhb.ykscjw(149), lmbutt.letyjh, (uint) lmbyhb.ykscjw(2067), lmbyha.ykscjw(406542), lmbyha.ykscjw(406532));
			entries[lmbyhb.ykscjw(68)] = new yockfn((lmbusp) lmbyhb.ykscjw(136), lmbutt.letyir, (uint) lmbyhb.ykscjw(2068), lmbyha.ykscjw(406553), lmbyha.ykscjw(406631));
			entries[lmbyhb.ykscjw(410)] = new yockfn((lmbusp) lmbyhb.ykscjw(265), lmbutt.letykf, (uint) lmbyhb.ykscjw(2069), lmbyha.ykscjw(406605), lmbyha.ykscjw(406593));
			entries[lmbyhb.ykscjw(70)] = new yockfn((lmbusp) lmbyhb.ykscjw(125), lmbutt.letyig, (uint) lmbyhb.ykscjw(2070), lmbyha.ykscjw(406609), lmbyha.ykscjw(407468));
			entries[lmbyhb.ykscjw(412)] = new yockfn((lmbusp) lmbyhb.ykscjw(126), lmbutt.letyih, (uint) lmbyhb.ykscjw(2071), lmbyha.ykscjw(407486), lmbyha.ykscjw(407476));
			entries[lmbyhb.ykscjw(265)] = new yockfn((lmbusp) lmbyhb.ykscjw(332), lmbutt.letyjx, (uint) lmbyhb.ykscjw(2072), lmbyha.ykscjw(407434), lmbyha.ykscjw(407425));
			entries[lmbyhb.ykscjw(65)] = new yockfn((lmbusp) lmbyhb.ykscjw(43), lmbutt.letyha, (uint) lmbyhb.ykscjw(2073), lmbyha.ykscjw(407448), lmbyha.ykscjw(407532));
			entries[lmbyhb.ykscjw(415)] = new yockfn((lmbusp) lmbyhb.ykscjw(105), lmbutt.letyhh, (uint) lmbyhb.ykscjw(2074), lmbyha.ykscjw(407522), lmbyha.ykscjw(407548));
			// Shares its code argument with the row just above it. A search by hhacex alone could
			// not tell these two entries apart.
			entries[lmbyhb.ykscjw(417)] = new yockfn((lmbusp) lmbyhb.ykscjw(112), lmbutt.letyhr, (uint) lmbyhb.ykscjw(2074), lmbyha.ykscjw(407542), lmbyha.ykscjw(407500));
			entries[lmbyhb.ykscjw(419)] = new yockfn((lmbusp) lmbyhb.ykscjw(87), lmbutt.letygh, (uint) lmbyhb.ykscjw(2075), lmbyha.ykscjw(407490), lmbyha.ykscjw(407512));
			entries[lmbyhb.ykscjw(421)] = new yockfn((lmbusp) lmbyhb.ykscjw(145), lmbutt.letyjc, (uint) lmbyhb.ykscjw(2076), lmbyha.ykscjw(407340), lmbyha.ykscjw(407330));
			entries[lmbyhb.ykscjw(422)] = new yockfn((lmbusp) lmbyhb.ykscjw(90), lmbutt.letygk, (uint) lmbyhb.ykscjw(2077), lmbyha.ykscjw(407350), lmbyha.ykscjw(407303));
			entries[lmbyhb.ykscjw(9)] = new yockfn((lmbusp) lmbyhb.ykscjw(144), lmbutt.letyjb, (uint) lmbyhb.ykscjw(2078), lmbyha.ykscjw(407317), lmbyha.ykscjw(407407));
			entries[lmbyhb.ykscjw(424)] = new yockfn((lmbusp) lmbyhb.ykscjw(88), lmbutt.letygi, (uint) lmbyhb.ykscjw(2079), lmbyha.ykscjw(407397), lmbyha.ykscjw(407419));
			entries[lmbyhb.ykscjw(425)] = new yockfn((lmbusp) lmbyhb.ykscjw(430), lmbutt.letyks, (uint) lmbyhb.ykscjw(2080), lmbyha.ykscjw(407373), lmbyha.ykscjw(407476));
			entries[lmbyhb.ykscjw(426)] = new yockfn((lmbusp) lmbyhb.ykscjw(81), lmbutt.letyfw, (uint) lmbyhb.ykscjw(2081), lmbyha.ykscjw(407361), lmbyha.ykscjw(406584));
			entries[lmbyhb.ykscjw(172)] = new yockfn((lmbusp) lmbyhb.ykscjw(106), lmbutt.letyhi, (uint) lmbyhb.ykscjw(2082), lmbyha.ykscjw(407382), lmbyha.ykscjw(407210));
			// Single point where the shared table becomes visible. The field is assigned once the
			// local array is fully written.
			qaggbi = entries;
		}

		/// <summary>
		/// One table row. It is a value type with public, writable fields, so each read from qaggbi
		/// yields an independent copy.
		/// </summary>
		internal struct yockfn {
			/// <summary>
			/// The key that FindEntry matches on, and the value that ecyjbx(bool) copies out.
			/// </summary>
			public lmbusp hhacev;
			/// <summary>
			/// Holds the lmbutt member passed as the second constructor argument.
			/// </summary>
			public lmbutr hhacew;

			/// <summary>
			/// Holds the third constructor argument. In the table rows this is either an
			/// lmbyhb.ykscjw result cast to uint or uint.MaxValue.
			/// </summary>
			public uint hhacex;

			/// <summary>
			/// awly returns this when the culture's language name does not match its fixed string.
			/// </summary>
			public string hhacey;

			/// <summary>
			/// awly returns this only when the culture's language name matches its fixed string.
			/// </summary>
			public string hhacez;

			/// <summary>
			/// Maps the parameters to fields in order: region to hhacev, range to hhacew, code to
			/// hhacex, localName to hhacey, englishName to hhacez. Callers depend on this order, so
			/// swapping the two string arguments in a row would swap which culture sees which text.
			/// </summary>
			public yockfn(lmbusp region, lmbutr range, uint code, string localName, string englishName) {
				hhacev = region;
				hhacex = code;
				hhacey = localName;
				hhacez = englishName;
				hhacew = range;
			}
		}

		/// <summary>
		/// Shared by every instance and by the static helpers. It is not readonly, so each lookup
		/// reads whatever array the field holds at the time of the call.
		/// </summary>
		internal static yockfn[] qaggbi;
	}
}
