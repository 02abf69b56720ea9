/*
 * Maps integer ids to display names through a fixed table built once by the static constructor.
 * Each lookup picks between a default name and a localized name, based on the two-letter language
 * of a culture that each instance captures. Every table entry pairs an id with an lvmukp value, a
 * uint code and two name string keys; id lookups scan the table linearly and throw lvmuag when
 * nothing matches. Code-to-id translation is handed to lvmulh.awmc, and the item overload either
 * formats text from the item itself or resolves an id through that helper before naming it. The
 * static id list walks the table in slot order, so the slot each entry is written to sets the
 * order callers see.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Instances differ only in the culture they hold; the table, the code lookup and the id list
	/// are static and shared by every instance.
	/// </summary>
	internal class lvmukq
	{
		/// <summary>
		/// Read on every id lookup and fixed at construction, so a later change to the thread's
		/// CurrentUICulture does not reach an instance that already exists.
		/// </summary>
		private readonly CultureInfo uiCulture;

		/// <summary>
		/// Assigned once by the static constructor before any member of the class can run. Being
		/// internal and writable, it can be replaced by other code in the assembly, and every
		/// lookup reads whatever array it holds at that moment. Its slot order is the order in
		/// which lkkhek(bool) returns ids and in which FindEntry searches.
		/// </summary>
		internal static cnajae[] gjorig;

		/// <summary>
		/// Captures the UI culture of the constructing thread at this moment, not at lookup time.
		/// </summary>
		public lvmukq()
			: this(CultureInfo.CurrentUICulture)
		{
		}

		/// <summary>
		/// The culture is stored as given and not checked; a null culture is only noticed when
		/// lkkhek(int) reads its language name, which then throws NullReferenceException.
		/// </summary>
		public lvmukq(CultureInfo culture)
		{
			uiCulture = culture;
		}

		/// <summary>
		/// Turns a uint code into an id by delegating to lvmulh.awmc, which reports an unknown code
		/// as -1. That sentinel becomes an ArgumentException, so callers never receive -1 as an id.
		/// The code field stored in each table entry is not consulted by this method.
		/// </summary>
		public static int lkkhek(uint code)
		{
			int num = lvmulh.awmc(code);
			if (num == -1)
			{
				// Both the message and the parameter name come from lvmxri.dykfqh, following the
				// ArgumentException(message, paramName) constructor order.
				throw new ArgumentException(lvmxri.dykfqh(429645), lvmxri.dykfqh(429615));
			}
			return num;
		}

		/// <summary>
		/// Returns the ids of the table entries in slot order, starting at an offset chosen by
		/// includeFirst; names and other fields are not copied.
		/// </summary>
		public static int[] lkkhek(bool includeFirst)
		{
			int num = gjorig.Length;
			// The offset subtracted from the length here is the same one used as the starting slot
			// on the next line. So, with N slots and offset k, the result has N - k places and
			// receives the ids from slot k to the end.
			int[] array = new int[num - (includeFirst ? lvmxrj.dykfqh(0) : lvmxrj.dykfqh(1))];
			int num2 = includeFirst ? lvmxrj.dykfqh(0) : lvmxrj.dykfqh(1);
			// i writes the output while num2 reads the table; both move on each pass, and the loop
			// stops on the table side when num2 reaches the table length.
			for (int i = lvmxrj.dykfqh(0); num2 < num; i += lvmxrj.dykfqh(1), num2++)
			{
				array[i] = gjorig[num2].ikapgh;
			}
			return array;
		}

		/// <summary>
		/// Looks the id up through FindEntry, then returns the localized name only when the held
		/// culture's two-letter language equals one specific code; every other language gets the
		/// default name.
		/// </summary>
		public string lkkhek(int id)
		{
			// FindEntry throws lvmuag before the culture is read, so an unknown id fails the same
			// way in every culture.
			cnajae cnajae = FindEntry(id);
			// Plain string equality is ordinal and case-sensitive. Only the neutral language part
			// is compared, so every regional culture of that language, whatever its country, takes
			// the localized branch.
			if (uiCulture.TwoLetterISOLanguageName == lvmxri.dykfqh(429610))
			{
				// Several entries pass the same string key for both names, so for them this branch
				// returns the same text as the default one.
				return cnajae.ikapgl;
			}
			return cnajae.ikapgk;
		}

		/// <summary>
		/// Builds a label for an lvmukp value. When its ajgxny flag is set, the label comes from
		/// the value's own fields and the table is not read. Otherwise the flag is passed to an
		/// lvmulh.awmc overload, and the id it yields is named through lkkhek(int) with this
		/// instance's culture.
		/// </summary>
		public string lkkhek(lvmukp item)
		{
			if (item.ajgxny)
			{
				// The first format argument is ajgxnx scaled by lvmxrj.aybw(2) and cast to int,
				// which drops any fractional part toward zero: a product of 7.9 becomes 7 and -7.9
				// becomes -7. The unscaled ajgxnx, the flag and ajgxnz follow. No format provider
				// is passed, so numbers are formatted with the thread's current culture, not the
				// held one.
				return string.Format(lvmxri.dykfqh(429607), (int)(lvmxrj.aybw(2) * item.ajgxnx), item.ajgxnx, item.ajgxny, item.ajgxnz);
			}
			// Unlike lkkhek(uint), this result is not checked for -1; any id the table lacks
			// surfaces as the lvmuag thrown by FindEntry rather than as an ArgumentException.
			return lkkhek(lvmulh.awmc(item.ajgxny));
		}

		/// <summary>
		/// Linear scan in slot order, so the cost grows with table length, and when ids repeat the
		/// earliest slot wins. Because cnajae is a struct, the caller gets a copy; changing its
		/// fields leaves the table untouched.
		/// </summary>
		private static cnajae FindEntry(int id)
		{
			for (int i = lvmxrj.dykfqh(0); i < gjorig.Length; i++)
			{
				cnajae result = gjorig[i];
				// Only the id is compared; the code, item and names play no part in matching.
				if (result.ikapgh == id)
				{
					return result;
				}
			}
			// Reached only when no slot holds the id; there is no fallback entry, so every caller
			// of FindEntry must expect lvmuag.
			throw new lvmuag(lvmxri.dykfqh(429616));
		}

		/// <summary>
		/// Runs once, before the first use of any static member, and fills a local array completely
		/// before assigning it to gjorig, so gjorig never refers to a partly built table.
		/// </summary>
		static lvmukq()
		{
			// Slots are written by computed index rather than in statement order, so the index
			// expression, not the position of a line below, decides where an entry sits and
			// therefore the order of lkkhek(bool) and FindEntry.
			cnajae[] array = new cnajae[lvmxrj.dykfqh(250)];
			// Arguments follow the cnajae constructor: id, lvmukp value, uint code, default-name
			// key, localized-name key. This entry uses the same key for both names.
			array[lvmxrj.dykfqh(0)] = new cnajae(lvmxrj.dykfqh(422), lvmukr.panmsn, (uint)lvmxrj.dykfqh(669), lvmxri.dykfqh(429588), lvmxri.dykfqh(429588));
			array[lvmxrj.dykfqh(1)] = new cnajae(lvmxrj.dykfqh(31), lvmukr.panmnr, (uint)lvmxrj.dykfqh(187), lvmxri.dykfqh(429800), lvmxri.dykfqh(429798));
			// This entry and the one written to slot dykfqh(50) pass the same code argument, so
			// codes in the table are not unique; lkkhek(uint) is unaffected because it does not
			// read this field.
			array[lvmxrj.dykfqh(7)] = new cnajae(lvmxrj.dykfqh(94), lvmukr.panmot, (uint)lvmxrj.dykfqh(1951), lvmxri.dykfqh(429822), lvmxri.dykfqh(429772));
			array[lvmxrj.dykfqh(18)] = new cnajae(lvmxrj.dykfqh(49), lvmukr.panmsf, (uint)lvmxrj.dykfqh(1952), lvmxri.dykfqh(429787), lvmxri.dykfqh(429741));
			array[lvmxrj.dykfqh(8)] = new cnajae(lvmxrj.dykfqh(123), lvmukr.panmqf, (uint)lvmxrj.dykfqh(1953), lvmxri.dykfqh(429728), lvmxri.dykfqh(429745));
			array[lvmxrj.dykfqh(32)] = new cnajae(lvmxrj.dykfqh(124), lvmukr.panmqg, (uint)lvmxrj.dykfqh(1954), lvmxri.dykfqh(429725), lvmxri.dykfqh(429714));
			array[lvmxrj.dykfqh(30)] = new cnajae(lvmxrj.dykfqh(98), lvmukr.panmoy, (uint)lvmxrj.dykfqh(1955), lvmxri.dykfqh(429949), lvmxri.dykfqh(429941));
			array[lvmxrj.dykfqh(31)] = new cnajae(lvmxrj.dykfqh(104), lvmukr.panmpi, (uint)lvmxrj.dykfqh(1956), lvmxri.dykfqh(429898), lvmxri.dykfqh(429889));
			array[lvmxrj.dykfqh(2)] = new cnajae(lvmxrj.dykfqh(86), lvmukr.panmoi, (uint)lvmxrj.dykfqh(1957), lvmxri.dykfqh(429916), lvmxri.dykfqh(429911));
			array[lvmxrj.dykfqh(29)] = new cnajae(lvmxrj.dykfqh(170), lvmukr.panmsc, (uint)lvmxrj.dykfqh(1958), lvmxri.dykfqh(429864), lvmxri.dykfqh(429857));
			array[lvmxrj.dykfqh(13)] = new cnajae(lvmxrj.dykfqh(37), lvmukr.panmpe, (uint)lvmxrj.dykfqh(1959), lvmxri.dykfqh(429886), lvmxri.dykfqh(429872));
			array[lvmxrj.dykfqh(78)] = new cnajae(lvmxrj.dykfqh(173), lvmukr.panmss, (uint)lvmxrj.dykfqh(1960), lvmxri.dykfqh(429824), lvmxri.dykfqh(429845));
			array[lvmxrj.dykfqh(79)] = new cnajae(lvmxrj.dykfqh(101), lvmukr.panmpf, (uint)lvmxrj.dykfqh(1961), lvmxri.dykfqh(430062), lvmxri.dykfqh(430051));
			// The only entry whose code is uint.MaxValue directly rather than a cast lvmxrj.dykfqh
			// result.
			array[lvmxrj.dykfqh(80)] = new cnajae(lvmxrj.dykfqh(426), lvmukr.panmsr, uint.MaxValue, lvmxri.dykfqh(430065), lvmxri.dykfqh(430031));
			array[lvmxrj.dykfqh(81)] = new cnajae(lvmxrj.dykfqh(412), lvmukr.panmsg, (uint)lvmxrj.dykfqh(1962), lvmxri.dykfqh(430021), lvmxri.dykfqh(430016));
			array[lvmxrj.dykfqh(61)] = new cnajae(lvmxrj.dykfqh(111), lvmukr.panmpp, (uint)lvmxrj.dykfqh(572), lvmxri.dykfqh(430036), lvmxri.dykfqh(430034));
			array[lvmxrj.dykfqh(35)] = new cnajae(lvmxrj.dykfqh(100), lvmukr.panmpb, (uint)lvmxrj.dykfqh(1963), lvmxri.dykfqh(429988), lvmxri.dykfqh(430008));
			array[lvmxrj.dykfqh(82)] = new cnajae(lvmxrj.dykfqh(50), lvmukr.panmsa, (uint)lvmxrj.dykfqh(1964), lvmxri.dykfqh(429967), lvmxri.dykfqh(429958));
			array[lvmxrj.dykfqh(51)] = new cnajae(lvmxrj.dykfqh(144), lvmukr.panmrc, (uint)lvmxrj.dykfqh(1965), lvmxri.dykfqh(429982), lvmxri.dykfqh(429974));
			array[lvmxrj.dykfqh(83)] = new cnajae(lvmxrj.dykfqh(128), lvmukr.panmqk, (uint)lvmxrj.dykfqh(1966), lvmxri.dykfqh(426089), lvmxri.dykfqh(426087));
			array[lvmxrj.dykfqh(53)] = new cnajae(lvmxrj.dykfqh(1), lvmukr.panmnl, (uint)lvmxrj.dykfqh(1967), lvmxri.dykfqh(426108), lvmxri.dykfqh(426099));
			array[lvmxrj.dykfqh(84)] = new cnajae(lvmxrj.dykfqh(2), lvmukr.panmns, (uint)lvmxrj.dykfqh(1968), lvmxri.dykfqh(426049), lvmxri.dykfqh(426070));
			array[lvmxrj.dykfqh(85)] = new cnajae(lvmxrj.dykfqh(68), lvmukr.panmrm, (uint)lvmxrj.dykfqh(1969), lvmxri.dykfqh(426026), lvmxri.dykfqh(426047));
			// Both name keys are the same here, so this entry reads the same whether or not the
			// held culture takes the localized branch.
			array[lvmxrj.dykfqh(52)] = new cnajae(lvmxrj.dykfqh(32), lvmukr.panmnp, (uint)lvmxrj.dykfqh(1970), lvmxri.dykfqh(426035), lvmxri.dykfqh(426035));
			array[lvmxrj.dykfqh(86)] = new cnajae(lvmxrj.dykfqh(51), lvmukr.panmoc, (uint)lvmxrj.dykfqh(1971), lvmxri.dykfqh(425993), lvmxri.dykfqh(425984));
			array[lvmxrj.dykfqh(87)] = new cnajae(lvmxrj.dykfqh(116), lvmukr.panmpy, (uint)lvmxrj.dykfqh(1972), lvmxri.dykfqh(426015), lvmxri.dykfqh(426218));
			array[lvmxrj.dykfqh(88)] = new cnajae(lvmxrj.dykfqh(125), lvmukr.panmqh, (uint)lvmxrj.dykfqh(1973), lvmxri.dykfqh(426234), lvmxri.dykfqh(426190));
			array[lvmxrj.dykfqh(89)] = new cnajae(lvmxrj.dykfqh(113), lvmukr.panmpu, (uint)lvmxrj.dykfqh(1974), lvmxri.dykfqh(426177), lvmxri.dykfqh(426196));
			array[lvmxrj.dykfqh(90)] = new cnajae(lvmxrj.dykfqh(149), lvmukr.panmri, (uint)lvmxrj.dykfqh(1975), lvmxri.dykfqh(426152), lvmxri.dykfqh(426174));
			array[lvmxrj.dykfqh(91)] = new cnajae(lvmxrj.dykfqh(44), lvmukr.panmpq, (uint)lvmxrj.dykfqh(1976), lvmxri.dykfqh(426121), lvmxri.dykfqh(426121));
			array[lvmxrj.dykfqh(92)] = new cnajae(lvmxrj.dykfqh(250), lvmukr.panmst, (uint)lvmxrj.dykfqh(587), lvmxri.dykfqh(426119), lvmxri.dykfqh(426140));
			array[lvmxrj.dykfqh(93)] = new cnajae(lvmxrj.dykfqh(102), lvmukr.panmpg, (uint)lvmxrj.dykfqh(1977), lvmxri.dykfqh(426139), lvmxri.dykfqh(426139));
			array[lvmxrj.dykfqh(36)] = new cnajae(lvmxrj.dykfqh(147), lvmukr.panmrf, (uint)lvmxrj.dykfqh(1978), lvmxri.dykfqh(426134), lvmxri.dykfqh(426134));
			array[lvmxrj.dykfqh(77)] = new cnajae(lvmxrj.dykfqh(91), lvmukr.panmon, (uint)lvmxrj.dykfqh(1979), lvmxri.dykfqh(426351), lvmxri.dykfqh(426336));
			array[lvmxrj.dykfqh(60)] = new cnajae(lvmxrj.dykfqh(103), lvmukr.panmph, (uint)lvmxrj.dykfqh(1980), lvmxri.dykfqh(426353), lvmxri.dykfqh(426315));
			array[lvmxrj.dykfqh(94)] = new cnajae(lvmxrj.dykfqh(52), lvmukr.panmoh, (uint)lvmxrj.dykfqh(1981), lvmxri.dykfqh(426306), lvmxri.dykfqh(426320));
			array[lvmxrj.dykfqh(95)] = new cnajae(lvmxrj.dykfqh(48), lvmukr.panmro, (uint)lvmxrj.dykfqh(1982), lvmxri.dykfqh(426275), lvmxri.dykfqh(426275));
			array[lvmxrj.dykfqh(96)] = new cnajae(lvmxrj.dykfqh(61), lvmukr.panmnz, (uint)lvmxrj.dykfqh(1983), lvmxri.dykfqh(426302), lvmxri.dykfqh(426288));
			array[lvmxrj.dykfqh(97)] = new cnajae(lvmxrj.dykfqh(162), lvmukr.panmrw, (uint)lvmxrj.dykfqh(1984), lvmxri.dykfqh(426245), lvmxri.dykfqh(426265));
			array[lvmxrj.dykfqh(59)] = new cnajae(lvmxrj.dykfqh(407), lvmukr.panmsb, (uint)lvmxrj.dykfqh(1985), lvmxri.dykfqh(426477), lvmxri.dykfqh(426474));
			array[lvmxrj.dykfqh(98)] = new cnajae(lvmxrj.dykfqh(78), lvmukr.panmnv, (uint)lvmxrj.dykfqh(1986), lvmxri.dykfqh(426464), lvmxri.dykfqh(426494));
			array[lvmxrj.dykfqh(99)] = new cnajae(lvmxrj.dykfqh(93), lvmukr.panmop, (uint)lvmxrj.dykfqh(1987), lvmxri.dykfqh(426484), lvmxri.dykfqh(426444));
			array[lvmxrj.dykfqh(12)] = new cnajae(lvmxrj.dykfqh(130), lvmukr.panmqm, (uint)lvmxrj.dykfqh(1988), lvmxri.dykfqh(426438), lvmxri.dykfqh(426463));
			array[lvmxrj.dykfqh(100)] = new cnajae(lvmxrj.dykfqh(151), lvmukr.panmrk, (uint)lvmxrj.dykfqh(1989), lvmxri.dykfqh(426412), lvmxri.dykfqh(426402));
			array[lvmxrj.dykfqh(58)] = new cnajae(lvmxrj.dykfqh(12), lvmukr.panmpa, (uint)lvmxrj.dykfqh(1990), lvmxri.dykfqh(426418), lvmxri.dykfqh(426372));
			array[lvmxrj.dykfqh(64)] = new cnajae(lvmxrj.dykfqh(109), lvmukr.panmpn, (uint)lvmxrj.dykfqh(1991), lvmxri.dykfqh(426397), lvmxri.dykfqh(426391));
			array[lvmxrj.dykfqh(37)] = new cnajae(lvmxrj.dykfqh(83), lvmukr.panmod, (uint)lvmxrj.dykfqh(1992), lvmxri.dykfqh(426600), lvmxri.dykfqh(426592));
			array[lvmxrj.dykfqh(101)] = new cnajae(lvmxrj.dykfqh(159), lvmukr.panmrt, (uint)lvmxrj.dykfqh(634), lvmxri.dykfqh(426612), lvmxri.dykfqh(426608));
			array[lvmxrj.dykfqh(102)] = new cnajae(lvmxrj.dykfqh(57), lvmukr.panmrg, (uint)lvmxrj.dykfqh(1993), lvmxri.dykfqh(426572), lvmxri.dykfqh(426566));
			array[lvmxrj.dykfqh(103)] = new cnajae(lvmxrj.dykfqh(421), lvmukr.panmsm, (uint)lvmxrj.dykfqh(1994), lvmxri.dykfqh(426584), lvmxri.dykfqh(426577));
			array[lvmxrj.dykfqh(104)] = new cnajae(lvmxrj.dykfqh(35), lvmukr.panmoa, (uint)lvmxrj.dykfqh(1995), lvmxri.dykfqh(426542), lvmxri.dykfqh(426532));
			array[lvmxrj.dykfqh(105)] = new cnajae(lvmxrj.dykfqh(163), lvmukr.panmrx, (uint)lvmxrj.dykfqh(1996), lvmxri.dykfqh(426556), lvmxri.dykfqh(426549));
			array[lvmxrj.dykfqh(106)] = new cnajae(lvmxrj.dykfqh(38), lvmukr.panmpw, (uint)lvmxrj.dykfqh(1997), lvmxri.dykfqh(426547), lvmxri.dykfqh(426500));
			array[lvmxrj.dykfqh(107)] = new cnajae(lvmxrj.dykfqh(36), lvmukr.panmoq, (uint)lvmxrj.dykfqh(1998), lvmxri.dykfqh(426513), lvmxri.dykfqh(426730));
			array[lvmxrj.dykfqh(108)] = new cnajae(lvmxrj.dykfqh(120), lvmukr.panmqc, (uint)lvmxrj.dykfqh(1999), lvmxri.dykfqh(426744), lvmxri.dykfqh(426700));
			array[lvmxrj.dykfqh(109)] = new cnajae(lvmxrj.dykfqh(164), lvmukr.panmry, (uint)lvmxrj.dykfqh(2000), lvmxri.dykfqh(426691), lvmxri.dykfqh(426708));
			array[lvmxrj.dykfqh(110)] = new cnajae(lvmxrj.dykfqh(160), lvmukr.panmru, (uint)lvmxrj.dykfqh(2001), lvmxri.dykfqh(426670), lvmxri.dykfqh(426656));
			array[lvmxrj.dykfqh(111)] = new cnajae(lvmxrj.dykfqh(415), lvmukr.panmsj, (uint)lvmxrj.dykfqh(2002), lvmxri.dykfqh(426683), lvmxri.dykfqh(426679));
			array[lvmxrj.dykfqh(44)] = new cnajae(lvmxrj.dykfqh(79), lvmukr.panmnw, (uint)lvmxrj.dykfqh(2003), lvmxri.dykfqh(426633), lvmxri.dykfqh(426627));
			array[lvmxrj.dykfqh(45)] = new cnajae(lvmxrj.dykfqh(425), lvmukr.panmsq, (uint)lvmxrj.dykfqh(2004), lvmxri.dykfqh(426862), lvmxri.dykfqh(426852));
			array[lvmxrj.dykfqh(46)] = new cnajae(lvmxrj.dykfqh(154), lvmukr.panmrn, (uint)lvmxrj.dykfqh(2005), lvmxri.dykfqh(426877), lvmxri.dykfqh(426871));
			array[lvmxrj.dykfqh(112)] = new cnajae(lvmxrj.dykfqh(143), lvmukr.panmra, (uint)lvmxrj.dykfqh(2006), lvmxri.dykfqh(426830), lvmxri.dykfqh(426818));
			array[lvmxrj.dykfqh(113)] = new cnajae(lvmxrj.dykfqh(30), lvmukr.panmnq, (uint)lvmxrj.dykfqh(2007), lvmxri.dykfqh(426838), lvmxri.dykfqh(426799));
			array[lvmxrj.dykfqh(114)] = new cnajae(lvmxrj.dykfqh(142), lvmukr.panmqz, (uint)lvmxrj.dykfqh(2008), lvmxri.dykfqh(426814), lvmxri.dykfqh(426801));
			array[lvmxrj.dykfqh(38)] = new cnajae(lvmxrj.dykfqh(46), lvmukr.panmps, (uint)lvmxrj.dykfqh(2009), lvmxri.dykfqh(426760), lvmxri.dykfqh(426782));
			array[lvmxrj.dykfqh(115)] = new cnajae(lvmxrj.dykfqh(141), lvmukr.panmqy, (uint)lvmxrj.dykfqh(2010), lvmxri.dykfqh(426991), lvmxri.dykfqh(426977));
			array[lvmxrj.dykfqh(116)] = new cnajae(lvmxrj.dykfqh(155), lvmukr.panmrp, (uint)lvmxrj.dykfqh(2011), lvmxri.dykfqh(427001), lvmxri.dykfqh(426996));
			array[lvmxrj.dykfqh(117)] = new cnajae(lvmxrj.dykfqh(119), lvmukr.panmqb, (uint)lvmxrj.dykfqh(2012), lvmxri.dykfqh(426995), lvmxri.dykfqh(426949));
			array[lvmxrj.dykfqh(118)] = new cnajae(lvmxrj.dykfqh(108), lvmukr.panmpm, (uint)lvmxrj.dykfqh(2013), lvmxri.dykfqh(426972), lvmxri.dykfqh(426964));
			array[lvmxrj.dykfqh(119)] = new cnajae(lvmxrj.dykfqh(129), lvmukr.panmql, (uint)lvmxrj.dykfqh(2014), lvmxri.dykfqh(426919), lvmxri.dykfqh(426943));
			array[lvmxrj.dykfqh(120)] = new cnajae(lvmxrj.dykfqh(97), lvmukr.panmow, (uint)lvmxrj.dykfqh(2015), lvmxri.dykfqh(426928), lvmxri.dykfqh(426891));
			array[lvmxrj.dykfqh(121)] = new cnajae(lvmxrj.dykfqh(139), lvmukr.panmqv, (uint)lvmxrj.dykfqh(2016), lvmxri.dykfqh(426882), lvmxri.dykfqh(426898));
			array[lvmxrj.dykfqh(122)] = new cnajae(lvmxrj.dykfqh(152), lvmukr.panmrl, (uint)lvmxrj.dykfqh(2017), lvmxri.dykfqh(427129), lvmxri.dykfqh(427087));
			array[lvmxrj.dykfqh(123)] = new cnajae(lvmxrj.dykfqh(156), lvmukr.panmrq, (uint)lvmxrj.dykfqh(2018), lvmxri.dykfqh(427096), lvmxri.dykfqh(427095));
			array[lvmxrj.dykfqh(124)] = new cnajae(lvmxrj.dykfqh(419), lvmukr.panmsl, (uint)lvmxrj.dykfqh(2019), lvmxri.dykfqh(427055), lvmxri.dykfqh(427047));
			array[lvmxrj.dykfqh(125)] = new cnajae(lvmxrj.dykfqh(45), lvmukr.panmpr, (uint)lvmxrj.dykfqh(2020), lvmxri.dykfqh(427068), lvmxri.dykfqh(427063));
			array[lvmxrj.dykfqh(126)] = new cnajae(lvmxrj.dykfqh(424), lvmukr.panmsp, (uint)lvmxrj.dykfqh(2021), lvmxri.dykfqh(427022), lvmxri.dykfqh(427015));
			array[lvmxrj.dykfqh(127)] = new cnajae(lvmxrj.dykfqh(148), lvmukr.panmrh, (uint)lvmxrj.dykfqh(2022), lvmxri.dykfqh(427039), lvmxri.dykfqh(427028));
			array[lvmxrj.dykfqh(128)] = new cnajae(lvmxrj.dykfqh(89), lvmukr.panmol, (uint)lvmxrj.dykfqh(2023), lvmxri.dykfqh(427247), lvmxri.dykfqh(427235));
			// Its localized key is the same one used by the entry in slot dykfqh(126), while the
			// default-name keys differ.
			array[lvmxrj.dykfqh(129)] = new cnajae(lvmxrj.dykfqh(158), lvmukr.panmrs, (uint)lvmxrj.dykfqh(2024), lvmxri.dykfqh(427212), lvmxri.dykfqh(427015));
			array[lvmxrj.dykfqh(130)] = new cnajae(lvmxrj.dykfqh(110), lvmukr.panmpo, (uint)lvmxrj.dykfqh(2025), lvmxri.dykfqh(427205), lvmxri.dykfqh(427205));
			array[lvmxrj.dykfqh(131)] = new cnajae(lvmxrj.dykfqh(13), lvmukr.panmnu, (uint)lvmxrj.dykfqh(2026), lvmxri.dykfqh(427202), lvmxri.dykfqh(427223));
			array[lvmxrj.dykfqh(132)] = new cnajae(lvmxrj.dykfqh(96), lvmukr.panmov, (uint)lvmxrj.dykfqh(2027), lvmxri.dykfqh(427179), lvmxri.dykfqh(427196));
			array[lvmxrj.dykfqh(133)] = new cnajae(lvmxrj.dykfqh(92), lvmukr.panmoo, (uint)lvmxrj.dykfqh(2028), lvmxri.dykfqh(427148), lvmxri.dykfqh(427137));
			array[lvmxrj.dykfqh(134)] = new cnajae(lvmxrj.dykfqh(134), lvmukr.panmqq, (uint)lvmxrj.dykfqh(2029), lvmxri.dykfqh(427153), lvmxri.dykfqh(427364));
			array[lvmxrj.dykfqh(135)] = new cnajae(lvmxrj.dykfqh(133), lvmukr.panmqp, (uint)lvmxrj.dykfqh(2030), lvmxri.dykfqh(427382), lvmxri.dykfqh(427333));
			array[lvmxrj.dykfqh(136)] = new cnajae(lvmxrj.dykfqh(136), lvmukr.panmqs, (uint)lvmxrj.dykfqh(2031), lvmxri.dykfqh(427351), lvmxri.dykfqh(427303));
			array[lvmxrj.dykfqh(137)] = new cnajae(lvmxrj.dykfqh(410), lvmukr.panmse, (uint)lvmxrj.dykfqh(2032), lvmxri.dykfqh(427276), lvmxri.dykfqh(427270));
			// The localized key matches the one used by the entry in slot dykfqh(7), while its
			// default-name key is different.
			array[lvmxrj.dykfqh(138)] = new cnajae(lvmxrj.dykfqh(60), lvmukr.panmos, (uint)lvmxrj.dykfqh(2033), lvmxri.dykfqh(427285), lvmxri.dykfqh(429772));
			array[lvmxrj.dykfqh(139)] = new cnajae(lvmxrj.dykfqh(40), lvmukr.panmqw, (uint)lvmxrj.dykfqh(2034), lvmxri.dykfqh(427499), lvmxri.dykfqh(427518));
			array[lvmxrj.dykfqh(40)] = new cnajae(lvmxrj.dykfqh(74), lvmukr.panmrb, (uint)lvmxrj.dykfqh(2035), lvmxri.dykfqh(427465), lvmxri.dykfqh(427460));
			array[lvmxrj.dykfqh(140)] = new cnajae(lvmxrj.dykfqh(84), lvmukr.panmof, (uint)lvmxrj.dykfqh(2036), lvmxri.dykfqh(427481), lvmxri.dykfqh(427472));
			array[lvmxrj.dykfqh(141)] = new cnajae(lvmxrj.dykfqh(117), lvmukr.panmpz, (uint)lvmxrj.dykfqh(2037), lvmxri.dykfqh(427429), lvmxri.dykfqh(427455));
			array[lvmxrj.dykfqh(142)] = new cnajae(lvmxrj.dykfqh(132), lvmukr.panmqo, (uint)lvmxrj.dykfqh(2038), lvmxri.dykfqh(427446), lvmxri.dykfqh(427403));
			array[lvmxrj.dykfqh(143)] = new cnajae(lvmxrj.dykfqh(29), lvmukr.panmnt, (uint)lvmxrj.dykfqh(2039), lvmxri.dykfqh(427420), lvmxri.dykfqh(427419));
			array[lvmxrj.dykfqh(74)] = new cnajae(lvmxrj.dykfqh(161), lvmukr.panmrv, (uint)lvmxrj.dykfqh(2040), lvmxri.dykfqh(427414), lvmxri.dykfqh(427624));
			array[lvmxrj.dykfqh(144)] = new cnajae(lvmxrj.dykfqh(43), lvmukr.panmsi, (uint)lvmxrj.dykfqh(2041), lvmxri.dykfqh(427644), lvmxri.dykfqh(427638));
			array[lvmxrj.dykfqh(145)] = new cnajae(lvmxrj.dykfqh(82), lvmukr.panmob, (uint)lvmxrj.dykfqh(2042), lvmxri.dykfqh(427592), lvmxri.dykfqh(427609));
			array[lvmxrj.dykfqh(146)] = new cnajae(lvmxrj.dykfqh(99), lvmukr.panmoz, (uint)lvmxrj.dykfqh(2043), lvmxri.dykfqh(427566), lvmxri.dykfqh(427555));
			array[lvmxrj.dykfqh(147)] = new cnajae(lvmxrj.dykfqh(59), lvmukr.panmox, (uint)lvmxrj.dykfqh(2044), lvmxri.dykfqh(427575), lvmxri.dykfqh(427531));
			array[lvmxrj.dykfqh(57)] = new cnajae(lvmxrj.dykfqh(122), lvmukr.panmqe, (uint)lvmxrj.dykfqh(2045), lvmxri.dykfqh(427541), lvmxri.dykfqh(427752));
			array[lvmxrj.dykfqh(148)] = new cnajae(lvmxrj.dykfqh(47), lvmukr.panmsd, (uint)lvmxrj.dykfqh(2046), lvmxri.dykfqh(427770), lvmxri.dykfqh(427762));
			array[lvmxrj.dykfqh(149)] = new cnajae(lvmxrj.dykfqh(114), lvmukr.panmpv, (uint)lvmxrj.dykfqh(2047), lvmxri.dykfqh(427719), lvmxri.dykfqh(427737));
			array[lvmxrj.dykfqh(150)] = new cnajae(lvmxrj.dykfqh(53), lvmukr.panmoe, (uint)lvmxrj.dykfqh(2048), lvmxri.dykfqh(427728), lvmxri.dykfqh(427695));
			array[lvmxrj.dykfqh(151)] = new cnajae(lvmxrj.dykfqh(157), lvmukr.panmrr, (uint)lvmxrj.dykfqh(2049), lvmxri.dykfqh(427690), lvmxri.dykfqh(427711));
			array[lvmxrj.dykfqh(152)] = new cnajae(lvmxrj.dykfqh(115), lvmukr.panmpx, (uint)lvmxrj.dykfqh(2050), lvmxri.dykfqh(427696), lvmxri.dykfqh(427658));
			array[lvmxrj.dykfqh(68)] = new cnajae(lvmxrj.dykfqh(0), lvmukr.panmnk, (uint)lvmxrj.dykfqh(2051), lvmxri.dykfqh(427674), lvmxri.dykfqh(427884));
			// The localized key repeats the one used by the entry in slot dykfqh(148); localized
			// text can be shared across entries even when default keys differ.
			array[lvmxrj.dykfqh(154)] = new cnajae(lvmxrj.dykfqh(8), lvmukr.panmno, (uint)lvmxrj.dykfqh(2052), lvmxri.dykfqh(427878), lvmxri.dykfqh(427762));
			array[lvmxrj.dykfqh(48)] = new cnajae(lvmxrj.dykfqh(140), lvmukr.panmqx, (uint)lvmxrj.dykfqh(2053), lvmxri.dykfqh(427900), lvmxri.dykfqh(427894));
			array[lvmxrj.dykfqh(155)] = new cnajae(lvmxrj.dykfqh(107), lvmukr.panmpl, (uint)lvmxrj.dykfqh(2054), lvmxri.dykfqh(427870), lvmxri.dykfqh(427857));
			array[lvmxrj.dykfqh(156)] = new cnajae(lvmxrj.dykfqh(18), lvmukr.panmnn, (uint)lvmxrj.dykfqh(2055), lvmxri.dykfqh(427813), lvmxri.dykfqh(427838));
			array[lvmxrj.dykfqh(157)] = new cnajae(lvmxrj.dykfqh(9), lvmukr.panmso, (uint)lvmxrj.dykfqh(2056), lvmxri.dykfqh(427788), lvmxri.dykfqh(427782));
			array[lvmxrj.dykfqh(158)] = new cnajae(lvmxrj.dykfqh(138), lvmukr.panmqu, (uint)lvmxrj.dykfqh(2057), lvmxri.dykfqh(427806), lvmxri.dykfqh(428015));
			array[lvmxrj.dykfqh(159)] = new cnajae(lvmxrj.dykfqh(95), lvmukr.panmou, (uint)lvmxrj.dykfqh(2058), lvmxri.dykfqh(428025), lvmxri.dykfqh(427983));
			array[lvmxrj.dykfqh(160)] = new cnajae(lvmxrj.dykfqh(131), lvmukr.panmqn, (uint)lvmxrj.dykfqh(2059), lvmxri.dykfqh(427999), lvmxri.dykfqh(427950));
			array[lvmxrj.dykfqh(161)] = new cnajae(lvmxrj.dykfqh(121), lvmukr.panmqd, (uint)lvmxrj.dykfqh(2060), lvmxri.dykfqh(427958), lvmxri.dykfqh(427908));
			array[lvmxrj.dykfqh(162)] = new cnajae(lvmxrj.dykfqh(85), lvmukr.panmog, (uint)lvmxrj.dykfqh(2061), lvmxri.dykfqh(427924), lvmxri.dykfqh(440431));
			array[lvmxrj.dykfqh(163)] = new cnajae(lvmxrj.dykfqh(417), lvmukr.panmsk, (uint)lvmxrj.dykfqh(2062), lvmxri.dykfqh(440446), lvmxri.dykfqh(440437));
			array[lvmxrj.dykfqh(164)] = new cnajae(lvmxrj.dykfqh(80), lvmukr.panmnx, (uint)lvmxrj.dykfqh(2063), lvmxri.dykfqh(440399), lvmxri.dykfqh(440385));
			array[lvmxrj.dykfqh(332)] = new cnajae(lvmxrj.dykfqh(135), lvmukr.panmqr, (uint)lvmxrj.dykfqh(2064), lvmxri.dykfqh(440410), lvmxri.dykfqh(440363));
			array[lvmxrj.dykfqh(50)] = new cnajae(lvmxrj.dykfqh(77), lvmukr.panmor, (uint)lvmxrj.dykfqh(1951), lvmxri.dykfqh(440372), lvmxri.dykfqh(440331));
			array[lvmxrj.dykfqh(407)] = new cnajae(lvmxrj.dykfqh(118), lvmukr.panmqa, (uint)lvmxrj.dykfqh(2065), lvmxri.dykfqh(440346), lvmxri.dykfqh(440559));
			array[lvmxrj.dykfqh(170)] = new cnajae(lvmxrj.dykfqh(150), lvmukr.panmrj, (uint)lvmxrj.dykfqh(2066), lvmxri.dykfqh(440545), lvmxri.dykfqh(440571));
			array[lvmxrj.dykfqh(47)] = new cnajae(lvmxrj.dykfqh(137), lvmukr.panmqt, (uint)lvmxrj.dykfqh(2067), lvmxri.dykfqh(440524), lvmxri.dykfqh(440542));
			array[lvmxrj.dykfqh(410)] = new cnajae(lvmxrj.dykfqh(265), lvmukr.panmsh, (uint)lvmxrj.dykfqh(2068), lvmxri.dykfqh(440480), lvmxri.dykfqh(440500));
			array[lvmxrj.dykfqh(49)] = new cnajae(lvmxrj.dykfqh(126), lvmukr.panmqi, (uint)lvmxrj.dykfqh(2069), lvmxri.dykfqh(440452), lvmxri.dykfqh(440451));
			array[lvmxrj.dykfqh(412)] = new cnajae(lvmxrj.dykfqh(127), lvmukr.panmqj, (uint)lvmxrj.dykfqh(2070), lvmxri.dykfqh(440465), lvmxri.dykfqh(440683));
			array[lvmxrj.dykfqh(265)] = new cnajae(lvmxrj.dykfqh(332), lvmukr.panmrz, (uint)lvmxrj.dykfqh(2071), lvmxri.dykfqh(440701), lvmxri.dykfqh(440692));
			array[lvmxrj.dykfqh(43)] = new cnajae(lvmxrj.dykfqh(58), lvmukr.panmpc, (uint)lvmxrj.dykfqh(2072), lvmxri.dykfqh(440655), lvmxri.dykfqh(440643));
			// This entry and the next pass the same code argument, another case of codes repeating
			// within the table.
			array[lvmxrj.dykfqh(415)] = new cnajae(lvmxrj.dykfqh(105), lvmukr.panmpj, (uint)lvmxrj.dykfqh(2073), lvmxri.dykfqh(440661), lvmxri.dykfqh(440659));
			array[lvmxrj.dykfqh(417)] = new cnajae(lvmxrj.dykfqh(112), lvmukr.panmpt, (uint)lvmxrj.dykfqh(2073), lvmxri.dykfqh(440617), lvmxri.dykfqh(440611));
			array[lvmxrj.dykfqh(419)] = new cnajae(lvmxrj.dykfqh(87), lvmukr.panmoj, (uint)lvmxrj.dykfqh(2074), lvmxri.dykfqh(440629), lvmxri.dykfqh(440591));
			array[lvmxrj.dykfqh(421)] = new cnajae(lvmxrj.dykfqh(146), lvmukr.panmre, (uint)lvmxrj.dykfqh(2075), lvmxri.dykfqh(440579), lvmxri.dykfqh(440597));
			array[lvmxrj.dykfqh(422)] = new cnajae(lvmxrj.dykfqh(90), lvmukr.panmom, (uint)lvmxrj.dykfqh(2076), lvmxri.dykfqh(440809), lvmxri.dykfqh(440830));
			array[lvmxrj.dykfqh(9)] = new cnajae(lvmxrj.dykfqh(145), lvmukr.panmrd, (uint)lvmxrj.dykfqh(2077), lvmxri.dykfqh(440776), lvmxri.dykfqh(440774));
			array[lvmxrj.dykfqh(424)] = new cnajae(lvmxrj.dykfqh(88), lvmukr.panmok, (uint)lvmxrj.dykfqh(2078), lvmxri.dykfqh(440792), lvmxri.dykfqh(440786));
			array[lvmxrj.dykfqh(425)] = new cnajae(lvmxrj.dykfqh(430), lvmukr.panmsu, (uint)lvmxrj.dykfqh(2079), lvmxri.dykfqh(440736), lvmxri.dykfqh(440683));
			array[lvmxrj.dykfqh(426)] = new cnajae(lvmxrj.dykfqh(81), lvmukr.panmny, (uint)lvmxrj.dykfqh(2080), lvmxri.dykfqh(440756), lvmxri.dykfqh(440559));
			array[lvmxrj.dykfqh(173)] = new cnajae(lvmxrj.dykfqh(106), lvmukr.panmpk, (uint)lvmxrj.dykfqh(2081), lvmxri.dykfqh(440713), lvmxri.dykfqh(440733));
			// Published only after every slot above has been written.
			gjorig = array;
		}

		/// <summary>
		/// A value type with public writable fields: reading an element out of gjorig copies it,
		/// while assigning through gjorig[i] changes the shared table for every instance.
		/// </summary>
		internal struct cnajae
		{
			/// <summary>
			/// The key that FindEntry matches and the value that lkkhek(bool) returns.
			/// </summary>
			public int ikapgh;

			public lvmukp ikapgi;

			public uint ikapgj;

			/// <summary>
			/// Default name, returned for every culture except the one language singled out in
			/// lkkhek(int).
			/// </summary>
			public string ikapgk;

			/// <summary>
			/// Localized name, returned only when the held culture's two-letter language matches
			/// that single code.
			/// </summary>
			public string ikapgl;

			/// <summary>
			/// Each argument is copied into the field of matching position; nothing is checked, so
			/// null names or duplicate ids are stored as given.
			/// </summary>
			public cnajae(int id, lvmukp item, uint code, string name, string localName)
			{
				ikapgh = id;
				ikapgi = item;
				ikapgj = code;
				ikapgk = name;
				ikapgl = localName;
			}
		}
	}
}
