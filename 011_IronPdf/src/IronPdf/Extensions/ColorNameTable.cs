/*
 * Keeps one static table of color entries, each pairing an xmuyyp value with an xmuyzq color, a
 * numeric code and two names, and answers lookups against it. The static constructor fills the
 * table once, before any other use of the type, and stores it in a shared field. FindEntry scans
 * that table by value for GetName, which chooses one of the entry's two names from the culture
 * fixed when the instance was built. GetDisplayText either formats a custom color's own fields or
 * maps the color to a table value and names it through GetName. FromCode and GetValues are static
 * and ignore culture.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Threading;

	/// <summary>
	/// Instances carry only a culture. All table data is static and shared by every instance, so
	/// many instances can exist cheaply and all of them see the same entries array.
	/// </summary>
	internal sealed class ColorNameTable
	{
		/// <summary>
		/// Captures the calling thread's CurrentUICulture when the object is created. A later
		/// change to that thread's UI culture does not reach this instance, because the value is
		/// copied once into the readonly culture field.
		/// </summary>
		public ColorNameTable() : this(Thread.CurrentThread.CurrentUICulture)
		{
		}

		/// <summary>
		/// Stores the culture without any check, so it must be non-null. GetName reads its
		/// TwoLetterISOLanguageName on every call, and GetDisplayText reaches that read through
		/// GetName for colors that are not custom.
		/// </summary>
		public ColorNameTable(CultureInfo culture)
		{
			this.culture = culture;
		}

		/// <summary>
		/// Linear search by Value over the whole table that returns the first match. If two entries
		/// shared a Value, the later one could never be found here. The cost grows with table
		/// length, and every GetName call pays it. When nothing matches, the method throws
		/// InvalidEnumArgumentException instead of returning a default entry, so callers never
		/// receive an Entry with null names.
		/// </summary>
		private static Entry FindEntry(xmuyyp value)
		{
			// The scan starts at the index xmuzqi.dmgoao(0) returns. GetValues uses the same start
			// when includeFirst is true, so this search covers that first slot even when GetValues
			// is told to leave it out.
			int num = xmuzqi.dmgoao(0);
			while (num < entries.Length)
			{
				// Entry is a struct, so this is a copy. Returning it gives the caller an
				// independent value whose fields can change without touching the shared table.
				Entry entry = entries[num];
				if (entry.Value == value)
				{
					return entry;
				}
				num += xmuzqi.dmgoao(1);
			}
			// Reached only after every slot from the start index to the end has been compared. The
			// message is whatever xmuzql.dmgoay produces from its arguments.
			throw new InvalidEnumArgumentException(xmuzql.dmgoay("\ufb91\ufba4\udf17\ueb43\uce76\ud335\uf941\ufcab\ubb06\uc4c8\ud1f0\uc156\ud28d\u999f\ubba9", 60280));
		}

		/// <summary>
		/// Converts a raw code to an xmuyyp through xmuzal.jpcawt and does not consult the table at
		/// all. Whether GetName can later name the result depends on whether the table holds that
		/// value; this method does not check.
		/// </summary>
		public static xmuyyp FromCode(uint code)
		{
			xmuyyp xmuyyp = xmuzal.jpcawt(code);
			// Casting -1 gives the one result this method rejects. Any other value from jpcawt is
			// returned unchanged, including one that has no table entry.
			bool flag = xmuyyp == (xmuyyp)(-1);
			xmuyyp result;
			if (flag)
			{
				// This two-string overload of ArgumentException treats the first string as the
				// message and the second as ParamName. Callers that inspect ParamName see the
				// second decoded string.
				throw new ArgumentException(xmuzql.dmgoay("\ubb0f\ubb02\uce8b\uc675\ube1d\ubae0\udb81\ub01d\udba0\udba3\uc54a\uf803\udf62\ub233\uf1d8\ude94\uc91a\uce8b\ubb91\ubb2a\uc7cc\ubbea\ubb2c\uc47d\uaad8\u9d00\uc2fc\uebda\u4db5\u4e75\ud742\udfe9\uce58\ub182\udfbb\ue44b\ufe6e\u9aa4\uadfa\ud32a\ud21b\ub9b9\uf507\uf837\ue63d\uc3e4\uf40b\uf107\ud1f5\ud06c\uff31\u96fb", 57704), xmuzql.dmgoay("\ufb97\ufba7\udf84\uebb6\uce5a\ud334\uf921\ufce7\ubb16\uc4b6", 58671));
			}
			result = xmuyyp;
			return result;
		}

		/// <summary>
		/// Copies the Value of each table entry, in slot order, into a new array, and can leave out
		/// the first slot. The start index is xmuzqi.dmgoao(0) when includeFirst is true and
		/// xmuzqi.dmgoao(1) otherwise. Each call allocates a fresh array, so callers may change it
		/// without affecting the table or other callers.
		/// </summary>
		public static xmuyyp[] GetValues(bool includeFirst)
		{
			int num = entries.Length;
			// num2 is both the read index and the amount of the table skipped. The array length on
			// the next line subtracts that same choice from entries.Length, so the loop count
			// matches the array size.
			int num2 = includeFirst ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1);
			// The size expression repeats the start choice instead of reusing num2. If only one of
			// the two is edited, the array size and the copy loop fall out of step, and the loop
			// either runs past the end of the array or leaves trailing default values.
			xmuyyp[] array = new xmuyyp[num - (includeFirst ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1))];
			// The write index starts at the same value as the includeFirst start, while the read
			// index may start later. Both advance by xmuzqi.dmgoao(1) on each pass, so the gap
			// between them stays constant throughout the copy.
			int num3 = xmuzqi.dmgoao(0);
			while (num2 < num)
			{
				// Only Value is copied. Codes, colors and names stay in the table and are reached
				// through FindEntry.
				array[num3] = entries[num2].Value;
				num2 += xmuzqi.dmgoao(1);
				num3 += xmuzqi.dmgoao(1);
			}
			return array;
		}

		/// <summary>
		/// Looks up the entry before looking at the culture, so an unknown value throws
		/// InvalidEnumArgumentException from FindEntry whatever the culture is. For a known value,
		/// LocalizedName is returned when the culture's two-letter language code equals the decoded
		/// string, and Name is returned otherwise.
		/// </summary>
		public string GetName(xmuyyp value)
		{
			Entry entry = FindEntry(value);
			// String == compares ordinally and is case-sensitive. TwoLetterISOLanguageName is the
			// same for every regional culture of one language, so all of them take the same
			// branch. The invariant culture reports "iv", so it takes whichever branch "iv" leads
			// to.
			bool flag = culture.TwoLetterISOLanguageName == xmuzql.dmgoay("\udb78\ubfb4\udf79\udfb8", 62849);
			string result;
			if (flag)
			{
				// Several entries are built with the same arguments for both names, so for those
				// entries this branch and the other return the same text.
				result = entry.LocalizedName;
			}
			else
			{
				result = entry.Name;
			}
			return result;
		}

		/// <summary>
		/// color.tslfsm chooses between two paths. When it is true, the text is built from the
		/// color's own fields and the table is never searched. Otherwise the color is mapped to a
		/// table value and named exactly as GetName would name it. Only the second path depends on
		/// this instance's culture.
		/// </summary>
		public string GetDisplayText(xmuyzq color)
		{
			bool isCustom = color.tslfsm;
			string result;
			if (isCustom)
			{
				// Composite format decoded at each call. Every placeholder index it contains must
				// be smaller than the args length, or string.Format throws FormatException.
				string format = xmuzql.dmgoay("\ub082\ub09c\u4deb\u4def\u5f5c\u5f11\u82d8\u82a6\uaf33\uaf2b\uf664\uf657\uda8d\uda85\u06d6\u06c1\ub90e\ub90d\uc8b0\uc8fd\u59d5\u59b9\ueb62\ueb14\ubaeb\ubaec\u7375", 61344);
				// The array is sized by xmuzqi.dmgoao(14), while only the slots indexed by dmgoao
				// 0, 1, 3 and 4 are assigned. Any other slot stays null, and string.Format renders
				// a null argument as an empty string.
				object[] args = new object[xmuzqi.dmgoao(14)];
				// The product of xmuzqi.dmgoar(16) and tslfsf is cast to int, which drops any
				// fractional part toward zero. A product of 2.9 becomes 2 and -2.9 becomes -2, so
				// values are never rounded up.
				args[xmuzqi.dmgoao(0)] = (int)(xmuzqi.dmgoar(16) * color.tslfsf);
				// This slot and the next two take tslfsp, tslfsj and tslfsg as they are.
				// Formatting them is left entirely to string.Format.
				args[xmuzqi.dmgoao(1)] = color.tslfsp;
				args[xmuzqi.dmgoao(3)] = color.tslfsj;
				args[xmuzqi.dmgoao(4)] = color.tslfsg;
				// This overload formats numbers with the thread's CurrentCulture and not with the
				// stored culture field. The custom path can therefore follow a different culture
				// than the named path does.
				result = string.Format(format, args);
			}
			else
			{
				// Converts tslfsd with xmuzal.jpcawt, the conversion FromCode also uses. Here the
				// result goes straight into GetName with no separate check, so any value missing
				// from the table surfaces as InvalidEnumArgumentException from FindEntry.
				result = this.GetName(xmuzal.jpcawt(color.tslfsd));
			}
			return result;
		}

		/// <summary>
		/// The runtime runs this exactly once, before the first access to a static member or the
		/// first instance is created. It makes concurrent first callers wait until it finishes. If
		/// it throws, every later use of the type throws TypeInitializationException.
		/// </summary>
		static ColorNameTable()
		{
			// The array size comes from xmuzqi.dmgoao(291). The assignments below write slot
			// indices that are also produced by xmuzqi.dmgoao and do not appear in order.
			// GetValues and FindEntry therefore follow slot order and not the order of these
			// statements. Any slot left unassigned keeps default(Entry), with a default Value and
			// null names.
			Entry[] array = new Entry[xmuzqi.dmgoao(291)];
			// Fills the slot at xmuzqi.dmgoao(0), where FindEntry and GetValues(true) begin. Name
			// and LocalizedName come from identical arguments, so GetName returns the same text
			// for this entry whatever the culture.
			array[xmuzqi.dmgoao(0)] = new Entry((xmuyyp)xmuzqi.dmgoao(221), xmuyzs.acburf, (uint)xmuzqi.dmgoao(1715), xmuzql.dmgoay(" ⣕⣴⣆⣉❿➕⣵⣖✈⡊", 60458), xmuzql.dmgoay(" ⣕⣴⣆⣉❿➕⣵⣖✈⡊", 60458));
			// Fills the slot at xmuzqi.dmgoao(1), which is where GetValues starts reading when
			// includeFirst is false.
			array[xmuzqi.dmgoao(1)] = new Entry((xmuyyp)xmuzqi.dmgoao(33), xmuyzs.acbumj, (uint)xmuzqi.dmgoao(256), xmuzql.dmgoay("❯⣻⣝⣔⡞⡵⣃⣸⣇✃⣀⢘⣓⣝✅⣒⣈", 59487), xmuzql.dmgoay("❨⣮⣐⣟⡙⡲⣌⣥⣒✂⣂⢙⣛⣐✆⣿⣇⣾⢃", 63451));
			array[xmuzqi.dmgoao(3)] = new Entry((xmuyyp)xmuzqi.dmgoao(95), xmuyzs.acbunl, (uint)xmuzqi.dmgoao(6136), xmuzql.dmgoay("⣪", 63738), xmuzql.dmgoay("\u2423", 62910));
			array[xmuzqi.dmgoao(4)] = new Entry((xmuyyp)xmuzqi.dmgoao(53), xmuyzs.acbuqx, (uint)xmuzqi.dmgoao(6137), xmuzql.dmgoay("⡟", 60159), xmuzql.dmgoay("⡐", 61978));
			array[xmuzqi.dmgoao(14)] = new Entry((xmuyyp)xmuzqi.dmgoao(122), xmuyzs.acbuox, (uint)xmuzqi.dmgoao(6138), xmuzql.dmgoay("❞", 59691), xmuzql.dmgoay("⢋", 59370));
			array[xmuzqi.dmgoao(27)] = new Entry((xmuyyp)xmuzqi.dmgoao(123), xmuyzs.acbuoy, (uint)xmuzqi.dmgoao(6139), xmuzql.dmgoay("❗", 58090), xmuzql.dmgoay("⢠", 62353));
			array[xmuzqi.dmgoao(2)] = new Entry((xmuyyp)xmuzqi.dmgoao(99), xmuyzs.acbunq, (uint)xmuzqi.dmgoao(6140), xmuzql.dmgoay("␀", 59303), xmuzql.dmgoay("⡶", 59880));
			array[xmuzqi.dmgoao(33)] = new Entry((xmuyyp)xmuzqi.dmgoao(40), xmuyzs.acbuoa, (uint)xmuzqi.dmgoao(6141), xmuzql.dmgoay("␒", 58706), xmuzql.dmgoay("⡱", 61464));
			array[xmuzqi.dmgoao(5)] = new Entry((xmuyyp)xmuzqi.dmgoao(88), xmuyzs.acbuna, (uint)xmuzqi.dmgoao(6142), xmuzql.dmgoay("␑", 59632), xmuzql.dmgoay("⢋", 59631));
			array[xmuzqi.dmgoao(32)] = new Entry((xmuyyp)xmuzqi.dmgoao(248), xmuyzs.acbuqu, (uint)xmuzqi.dmgoao(6143), xmuzql.dmgoay("\u2434", 60119), xmuzql.dmgoay("⡍", 62213));
			array[xmuzqi.dmgoao(15)] = new Entry((xmuyyp)xmuzqi.dmgoao(60), xmuyzs.acbunw, (uint)xmuzqi.dmgoao(6144), xmuzql.dmgoay("\u2422", 62627), xmuzql.dmgoay("⡍", 62022));
			array[xmuzqi.dmgoao(59)] = new Entry((xmuyyp)xmuzqi.dmgoao(308), xmuyzs.acburk, (uint)xmuzqi.dmgoao(6145), xmuzql.dmgoay("⡿", 63537), xmuzql.dmgoay("⡐", 61472));
			array[xmuzqi.dmgoao(58)] = new Entry((xmuyyp)xmuzqi.dmgoao(67), xmuyzs.acbunx, (uint)xmuzqi.dmgoao(6146), xmuzql.dmgoay("⢗", 60439), xmuzql.dmgoay("⡋", 57989));
			// The only code in the table given directly as uint.MaxValue rather than produced by
			// xmuzqi.dmgoao. Keep this distinct value if the table is rebuilt.
			array[xmuzqi.dmgoao(79)] = new Entry((xmuyyp)xmuzqi.dmgoao(293), xmuyzs.acburj, uint.MaxValue, xmuzql.dmgoay("❴", 62374), xmuzql.dmgoay("❝⡧", 57795));
			array[xmuzqi.dmgoao(80)] = new Entry((xmuyyp)xmuzqi.dmgoao(290), xmuyzs.acbuqy, (uint)xmuzqi.dmgoao(6147), xmuzql.dmgoay("⢭", 61162), xmuzql.dmgoay("⡹", 59255));
			array[xmuzqi.dmgoao(81)] = new Entry((xmuyyp)xmuzqi.dmgoao(111), xmuyzs.acbuoh, (uint)xmuzqi.dmgoao(246), xmuzql.dmgoay("❖", 58335), xmuzql.dmgoay("⡻", 58994));
			array[xmuzqi.dmgoao(35)] = new Entry((xmuyyp)xmuzqi.dmgoao(101), xmuyzs.acbunt, (uint)xmuzqi.dmgoao(6148), xmuzql.dmgoay("❥", 60255), xmuzql.dmgoay("⡑", 57769));
			array[xmuzqi.dmgoao(82)] = new Entry((xmuyyp)xmuzqi.dmgoao(54), xmuyzs.acbuqs, (uint)xmuzqi.dmgoao(6149), xmuzql.dmgoay("⣚", 60847), xmuzql.dmgoay("⢦", 63024));
			array[xmuzqi.dmgoao(83)] = new Entry((xmuyyp)xmuzqi.dmgoao(39), xmuyzs.acbupu, (uint)xmuzqi.dmgoao(6150), xmuzql.dmgoay("⡸", 61951), xmuzql.dmgoay("⡔", 62111));
			array[xmuzqi.dmgoao(84)] = new Entry((xmuyyp)xmuzqi.dmgoao(127), xmuyzs.acbupc, (uint)xmuzqi.dmgoao(6151), xmuzql.dmgoay("⣔", 57898), xmuzql.dmgoay("⣆", 60430));
			array[xmuzqi.dmgoao(55)] = new Entry((xmuyyp)xmuzqi.dmgoao(1), xmuyzs.acbumd, (uint)xmuzqi.dmgoao(6152), xmuzql.dmgoay("⣋", 58639), xmuzql.dmgoay("⡉", 58614));
			array[xmuzqi.dmgoao(85)] = new Entry((xmuyyp)xmuzqi.dmgoao(5), xmuyzs.acbumk, (uint)xmuzqi.dmgoao(6153), xmuzql.dmgoay("⣯", 63205), xmuzql.dmgoay("⡙", 61290));
			array[xmuzqi.dmgoao(86)] = new Entry((xmuyyp)xmuzqi.dmgoao(64), xmuyzs.acbuqe, (uint)xmuzqi.dmgoao(6154), xmuzql.dmgoay("⡮", 61174), xmuzql.dmgoay("⣚", 61408));
			array[xmuzqi.dmgoao(87)] = new Entry((xmuyyp)xmuzqi.dmgoao(27), xmuyzs.acbumh, (uint)xmuzqi.dmgoao(6155), xmuzql.dmgoay("␓", 57919), xmuzql.dmgoay("⡬", 57919));
			array[xmuzqi.dmgoao(88)] = new Entry((xmuyyp)xmuzqi.dmgoao(83), xmuyzs.acbumu, (uint)xmuzqi.dmgoao(6156), xmuzql.dmgoay("⢍", 63639), xmuzql.dmgoay("⡐", 63098));
			array[xmuzqi.dmgoao(89)] = new Entry((xmuyyp)xmuzqi.dmgoao(116), xmuyzs.acbuoq, (uint)xmuzqi.dmgoao(6157), xmuzql.dmgoay("⡓", 59671), xmuzql.dmgoay("⡫", 61996));
			array[xmuzqi.dmgoao(90)] = new Entry((xmuyyp)xmuzqi.dmgoao(124), xmuyzs.acbuoz, (uint)xmuzqi.dmgoao(238), xmuzql.dmgoay("⡜", 60066), xmuzql.dmgoay("⡲", 58387));
			array[xmuzqi.dmgoao(91)] = new Entry((xmuyyp)xmuzqi.dmgoao(113), xmuyzs.acbuom, (uint)xmuzqi.dmgoao(6158), xmuzql.dmgoay("⢑", 60602), xmuzql.dmgoay("⣂", 63125));
			array[xmuzqi.dmgoao(92)] = new Entry((xmuyyp)xmuzqi.dmgoao(148), xmuyzs.acbuqa, (uint)xmuzqi.dmgoao(6159), xmuzql.dmgoay("⡥", 63211), xmuzql.dmgoay("⡭", 61442));
			array[xmuzqi.dmgoao(93)] = new Entry((xmuyyp)xmuzqi.dmgoao(48), xmuyzs.acbuoi, (uint)xmuzqi.dmgoao(6160), xmuzql.dmgoay("␁", 58835), xmuzql.dmgoay("\u2413", 58835));
			array[xmuzqi.dmgoao(65)] = new Entry((xmuyyp)xmuzqi.dmgoao(291), xmuyzs.acburl, (uint)xmuzqi.dmgoao(283), xmuzql.dmgoay("␇", 58924), xmuzql.dmgoay("\u2443", 58798));
			array[xmuzqi.dmgoao(94)] = new Entry((xmuyyp)xmuzqi.dmgoao(103), xmuyzs.acbuny, (uint)xmuzqi.dmgoao(6161), xmuzql.dmgoay("⢎", 60553), xmuzql.dmgoay("⢐", 60553));
			array[xmuzqi.dmgoao(36)] = new Entry((xmuyyp)xmuzqi.dmgoao(146), xmuyzs.acbupx, (uint)xmuzqi.dmgoao(6162), xmuzql.dmgoay("␉", 60457), xmuzql.dmgoay("⢎", 60457));
			array[xmuzqi.dmgoao(56)] = new Entry((xmuyyp)xmuzqi.dmgoao(93), xmuyzs.acbunf, (uint)xmuzqi.dmgoao(6163), xmuzql.dmgoay("␘", 58160), xmuzql.dmgoay("\u2411", 58724));
			array[xmuzqi.dmgoao(77)] = new Entry((xmuyyp)xmuzqi.dmgoao(104), xmuyzs.acbunz, (uint)xmuzqi.dmgoao(6164), xmuzql.dmgoay("⡊", 61557), xmuzql.dmgoay("⡙", 63275));
			array[xmuzqi.dmgoao(95)] = new Entry((xmuyyp)xmuzqi.dmgoao(87), xmuyzs.acbumz, (uint)xmuzqi.dmgoao(6165), xmuzql.dmgoay("⡼", 61850), xmuzql.dmgoay("⡉", 59234));
			array[xmuzqi.dmgoao(96)] = new Entry((xmuyyp)xmuzqi.dmgoao(52), xmuyzs.acbuqg, (uint)xmuzqi.dmgoao(6166), xmuzql.dmgoay("⢗", 59598), xmuzql.dmgoay("⢗", 59598));
			array[xmuzqi.dmgoao(97)] = new Entry((xmuyyp)xmuzqi.dmgoao(81), xmuyzs.acbumr, (uint)xmuzqi.dmgoao(6167), xmuzql.dmgoay("⢊", 58711), xmuzql.dmgoay("⡯", 58825));
			array[xmuzqi.dmgoao(98)] = new Entry((xmuyyp)xmuzqi.dmgoao(160), xmuyzs.acbuqo, (uint)xmuzqi.dmgoao(6168), xmuzql.dmgoay("⡰", 62936), xmuzql.dmgoay("⢍", 63235));
			array[xmuzqi.dmgoao(76)] = new Entry((xmuyyp)xmuzqi.dmgoao(206), xmuyzs.acbuqt, (uint)xmuzqi.dmgoao(6169), xmuzql.dmgoay("\u2448", 61328), xmuzql.dmgoay("⡣", 57846));
			array[xmuzqi.dmgoao(99)] = new Entry((xmuyyp)xmuzqi.dmgoao(59), xmuyzs.acbumn, (uint)xmuzqi.dmgoao(6170), xmuzql.dmgoay("\u2454", 58382), xmuzql.dmgoay("⡰", 62916));
			array[xmuzqi.dmgoao(100)] = new Entry((xmuyyp)xmuzqi.dmgoao(94), xmuyzs.acbunh, (uint)xmuzqi.dmgoao(6171), xmuzql.dmgoay("\u2459", 58693), xmuzql.dmgoay("\u245d", 58567));
			array[xmuzqi.dmgoao(13)] = new Entry((xmuyyp)xmuzqi.dmgoao(129), xmuyzs.acbupe, (uint)xmuzqi.dmgoao(6172), xmuzql.dmgoay("⣑", 57526), xmuzql.dmgoay("⡃", 59209));
			array[xmuzqi.dmgoao(101)] = new Entry((xmuyyp)xmuzqi.dmgoao(150), xmuyzs.acbuqc, (uint)xmuzqi.dmgoao(6173), xmuzql.dmgoay("❃", 59054), xmuzql.dmgoay("⡎", 58205));
			array[xmuzqi.dmgoao(78)] = new Entry((xmuyyp)xmuzqi.dmgoao(13), xmuyzs.acbuns, (uint)xmuzqi.dmgoao(6174), xmuzql.dmgoay("\u2437", 60853), xmuzql.dmgoay("⣟", 61398));
			array[xmuzqi.dmgoao(102)] = new Entry((xmuyyp)xmuzqi.dmgoao(109), xmuyzs.acbuof, (uint)xmuzqi.dmgoao(6175), xmuzql.dmgoay("\u23f0", 57985), xmuzql.dmgoay("⡐", 58639));
			array[xmuzqi.dmgoao(60)] = new Entry((xmuyyp)xmuzqi.dmgoao(84), xmuyzs.acbumv, (uint)xmuzqi.dmgoao(6176), xmuzql.dmgoay("⣛", 60825), xmuzql.dmgoay("⣡", 60552));
			array[xmuzqi.dmgoao(67)] = new Entry((xmuyyp)xmuzqi.dmgoao(157), xmuyzs.acbuql, (uint)xmuzqi.dmgoao(4483), xmuzql.dmgoay("⢚", 58467), xmuzql.dmgoay("②", 62666));
			array[xmuzqi.dmgoao(103)] = new Entry((xmuyyp)xmuzqi.dmgoao(42), xmuyzs.acbupy, (uint)xmuzqi.dmgoao(6177), xmuzql.dmgoay("\u245c", 57820), xmuzql.dmgoay("⢋", 63208));
			array[xmuzqi.dmgoao(104)] = new Entry((xmuyyp)xmuzqi.dmgoao(299), xmuyzs.acbure, (uint)xmuzqi.dmgoao(6178), xmuzql.dmgoay("\u23f0", 57898), xmuzql.dmgoay("⣐", 61196));
			array[xmuzqi.dmgoao(40)] = new Entry((xmuyyp)xmuzqi.dmgoao(35), xmuyzs.acbums, (uint)xmuzqi.dmgoao(6179), xmuzql.dmgoay("⣘", 63462), xmuzql.dmgoay("⢖", 60377));
			array[xmuzqi.dmgoao(105)] = new Entry((xmuyyp)xmuzqi.dmgoao(161), xmuyzs.acbuqp, (uint)xmuzqi.dmgoao(6180), xmuzql.dmgoay("⣗", 58987), xmuzql.dmgoay("⣑", 57978));
			array[xmuzqi.dmgoao(106)] = new Entry((xmuyyp)xmuzqi.dmgoao(43), xmuyzs.acbuoo, (uint)xmuzqi.dmgoao(6181), xmuzql.dmgoay("⣘", 58576), xmuzql.dmgoay("⢹", 59526));
			array[xmuzqi.dmgoao(107)] = new Entry((xmuyyp)xmuzqi.dmgoao(36), xmuyzs.acbuni, (uint)xmuzqi.dmgoao(6182), xmuzql.dmgoay("\u23f2", 57899), xmuzql.dmgoay("\u23f2", 57782));
			array[xmuzqi.dmgoao(108)] = new Entry((xmuyyp)xmuzqi.dmgoao(120), xmuyzs.acbuou, (uint)xmuzqi.dmgoao(6183), xmuzql.dmgoay("\u245b", 57913), xmuzql.dmgoay("⡜", 62858));
			array[xmuzqi.dmgoao(109)] = new Entry((xmuyyp)xmuzqi.dmgoao(162), xmuyzs.acbuqq, (uint)xmuzqi.dmgoao(6184), xmuzql.dmgoay("⢟", 62484), xmuzql.dmgoay("\u2437", 57778));
			array[xmuzqi.dmgoao(110)] = new Entry((xmuyyp)xmuzqi.dmgoao(158), xmuyzs.acbuqm, (uint)xmuzqi.dmgoao(6185), xmuzql.dmgoay("\u24db", 63387), xmuzql.dmgoay("\u23f6", 58824));
			array[xmuzqi.dmgoao(111)] = new Entry((xmuyyp)xmuzqi.dmgoao(281), xmuyzs.acburb, (uint)xmuzqi.dmgoao(6186), xmuzql.dmgoay("⢛", 57646), xmuzql.dmgoay("⢉", 63717));
			array[xmuzqi.dmgoao(48)] = new Entry((xmuyyp)xmuzqi.dmgoao(58), xmuyzs.acbumo, (uint)xmuzqi.dmgoao(6187), xmuzql.dmgoay("⣰", 61284), xmuzql.dmgoay("⣎", 59788));
			array[xmuzqi.dmgoao(49)] = new Entry((xmuyyp)xmuzqi.dmgoao(322), xmuyzs.acburi, (uint)xmuzqi.dmgoao(6188), xmuzql.dmgoay("\u23f4", 62548), xmuzql.dmgoay("⡐", 63610));
			array[xmuzqi.dmgoao(50)] = new Entry((xmuyyp)xmuzqi.dmgoao(152), xmuyzs.acbuqf, (uint)xmuzqi.dmgoao(6189), xmuzql.dmgoay("\u24d3", 60395), xmuzql.dmgoay("\u24d6", 63550));
			array[xmuzqi.dmgoao(112)] = new Entry((xmuyyp)xmuzqi.dmgoao(142), xmuyzs.acbups, (uint)xmuzqi.dmgoao(6190), xmuzql.dmgoay("⡱", 63185), xmuzql.dmgoay("⡣", 59762));
			array[xmuzqi.dmgoao(113)] = new Entry((xmuyyp)xmuzqi.dmgoao(2), xmuyzs.acbumi, (uint)xmuzqi.dmgoao(6191), xmuzql.dmgoay("⣔", 59992), xmuzql.dmgoay("⡐", 62932));
			array[xmuzqi.dmgoao(114)] = new Entry((xmuyyp)xmuzqi.dmgoao(141), xmuyzs.acbupr, (uint)xmuzqi.dmgoao(6192), xmuzql.dmgoay("⣑", 61734), xmuzql.dmgoay("⢟", 61601));
			array[xmuzqi.dmgoao(43)] = new Entry((xmuyyp)xmuzqi.dmgoao(50), xmuyzs.acbuok, (uint)xmuzqi.dmgoao(6193), xmuzql.dmgoay("⢓", 60698), xmuzql.dmgoay("⢐", 60076));
			array[xmuzqi.dmgoao(115)] = new Entry((xmuyyp)xmuzqi.dmgoao(140), xmuyzs.acbupq, (uint)xmuzqi.dmgoao(6194), xmuzql.dmgoay("■", 59624), xmuzql.dmgoay("❬", 58205));
			array[xmuzqi.dmgoao(116)] = new Entry((xmuyyp)xmuzqi.dmgoao(153), xmuyzs.acbuqh, (uint)xmuzqi.dmgoao(6195), xmuzql.dmgoay("⡛", 58584), xmuzql.dmgoay("⡓", 61255));
			array[xmuzqi.dmgoao(117)] = new Entry((xmuyyp)xmuzqi.dmgoao(119), xmuyzs.acbuot, (uint)xmuzqi.dmgoao(6196), xmuzql.dmgoay("◼", 58500), xmuzql.dmgoay("❰", 59409));
			array[xmuzqi.dmgoao(118)] = new Entry((xmuyyp)xmuzqi.dmgoao(108), xmuyzs.acbuoe, (uint)xmuzqi.dmgoao(6197), xmuzql.dmgoay("◡", 60791), xmuzql.dmgoay("◼", 58172));
			array[xmuzqi.dmgoao(119)] = new Entry((xmuyyp)xmuzqi.dmgoao(128), xmuyzs.acbupd, (uint)xmuzqi.dmgoao(6198), xmuzql.dmgoay("◠", 60508), xmuzql.dmgoay("◴", 62193));
			array[xmuzqi.dmgoao(120)] = new Entry((xmuyyp)xmuzqi.dmgoao(98), xmuyzs.acbuno, (uint)xmuzqi.dmgoao(6199), xmuzql.dmgoay("◞", 62040), xmuzql.dmgoay("◮", 58512));
			array[xmuzqi.dmgoao(121)] = new Entry((xmuyyp)xmuzqi.dmgoao(138), xmuyzs.acbupn, (uint)xmuzqi.dmgoao(6200), xmuzql.dmgoay("◱", 59733), xmuzql.dmgoay("◕", 61393));
			array[xmuzqi.dmgoao(41)] = new Entry((xmuyyp)xmuzqi.dmgoao(151), xmuyzs.acbuqd, (uint)xmuzqi.dmgoao(6201), xmuzql.dmgoay("◻", 59689), xmuzql.dmgoay("◗", 61075));
			array[xmuzqi.dmgoao(122)] = new Entry((xmuyyp)xmuzqi.dmgoao(154), xmuyzs.acbuqi, (uint)xmuzqi.dmgoao(6202), xmuzql.dmgoay("❦", 63562), xmuzql.dmgoay("◲", 59318));
			array[xmuzqi.dmgoao(123)] = new Entry((xmuyyp)xmuzqi.dmgoao(296), xmuyzs.acburd, (uint)xmuzqi.dmgoao(6203), xmuzql.dmgoay("❣", 59582), xmuzql.dmgoay("◴", 60054));
			array[xmuzqi.dmgoao(124)] = new Entry((xmuyyp)xmuzqi.dmgoao(49), xmuyzs.acbuoj, (uint)xmuzqi.dmgoao(6204), xmuzql.dmgoay("◵", 60582), xmuzql.dmgoay("◝", 57528));
			array[xmuzqi.dmgoao(125)] = new Entry((xmuyyp)xmuzqi.dmgoao(297), xmuyzs.acburh, (uint)xmuzqi.dmgoao(6205), xmuzql.dmgoay("❨", 59796), xmuzql.dmgoay("❟", 61203));
			array[xmuzqi.dmgoao(126)] = new Entry((xmuyyp)xmuzqi.dmgoao(147), xmuyzs.acbupz, (uint)xmuzqi.dmgoao(6206), xmuzql.dmgoay("❁", 59210), xmuzql.dmgoay("❠", 60085));
			array[xmuzqi.dmgoao(127)] = new Entry((xmuyyp)xmuzqi.dmgoao(91), xmuyzs.acbund, (uint)xmuzqi.dmgoao(6207), xmuzql.dmgoay("◫", 59647), xmuzql.dmgoay("◘", 59968));
			array[xmuzqi.dmgoao(128)] = new Entry((xmuyyp)xmuzqi.dmgoao(156), xmuyzs.acbuqk, (uint)xmuzqi.dmgoao(6208), xmuzql.dmgoay("❏", 61776), xmuzql.dmgoay("❖", 61203));
			array[xmuzqi.dmgoao(129)] = new Entry((xmuyyp)xmuzqi.dmgoao(110), xmuyzs.acbuog, (uint)xmuzqi.dmgoao(6209), xmuzql.dmgoay("◭", 58075), xmuzql.dmgoay("◺", 58075));
			array[xmuzqi.dmgoao(130)] = new Entry((xmuyyp)xmuzqi.dmgoao(15), xmuyzs.acbumm, (uint)xmuzqi.dmgoao(6210), xmuzql.dmgoay("❍", 62435), xmuzql.dmgoay("◷", 58541));
			array[xmuzqi.dmgoao(131)] = new Entry((xmuyyp)xmuzqi.dmgoao(97), xmuyzs.acbunn, (uint)xmuzqi.dmgoao(6211), xmuzql.dmgoay("◦", 62513), xmuzql.dmgoay("◦", 58968));
			array[xmuzqi.dmgoao(132)] = new Entry((xmuyyp)xmuzqi.dmgoao(65), xmuyzs.acbung, (uint)xmuzqi.dmgoao(6212), xmuzql.dmgoay("◯", 59824), xmuzql.dmgoay("◻", 60031));
			array[xmuzqi.dmgoao(133)] = new Entry((xmuyyp)xmuzqi.dmgoao(133), xmuyzs.acbupi, (uint)xmuzqi.dmgoao(6213), xmuzql.dmgoay("◨", 63017), xmuzql.dmgoay("◮", 60636));
			array[xmuzqi.dmgoao(134)] = new Entry((xmuyyp)xmuzqi.dmgoao(132), xmuyzs.acbuph, (uint)xmuzqi.dmgoao(6214), xmuzql.dmgoay("◬", 63413), xmuzql.dmgoay("◭", 57716));
			array[xmuzqi.dmgoao(135)] = new Entry((xmuyyp)xmuzqi.dmgoao(135), xmuyzs.acbupk, (uint)xmuzqi.dmgoao(6215), xmuzql.dmgoay("◯", 60817), xmuzql.dmgoay("◖", 61141));
			array[xmuzqi.dmgoao(136)] = new Entry((xmuyyp)xmuzqi.dmgoao(186), xmuyzs.acbuqw, (uint)xmuzqi.dmgoao(6216), xmuzql.dmgoay("◤", 59781), xmuzql.dmgoay("◲", 61323));
			array[xmuzqi.dmgoao(137)] = new Entry((xmuyyp)xmuzqi.dmgoao(77), xmuyzs.acbunk, (uint)xmuzqi.dmgoao(6217), xmuzql.dmgoay("◥", 58406), xmuzql.dmgoay("◕", 62910));
			array[xmuzqi.dmgoao(138)] = new Entry((xmuyyp)xmuzqi.dmgoao(44), xmuyzs.acbupo, (uint)xmuzqi.dmgoao(6218), xmuzql.dmgoay("◼", 57906), xmuzql.dmgoay("◴", 62269));
			array[xmuzqi.dmgoao(44)] = new Entry((xmuyyp)xmuzqi.dmgoao(143), xmuyzs.acbupt, (uint)xmuzqi.dmgoao(6219), xmuzql.dmgoay("◲", 58923), xmuzql.dmgoay("◥", 63276));
			array[xmuzqi.dmgoao(139)] = new Entry((xmuyyp)xmuzqi.dmgoao(85), xmuyzs.acbumx, (uint)xmuzqi.dmgoao(6220), xmuzql.dmgoay("◇", 58364), xmuzql.dmgoay("◇", 60332));
			array[xmuzqi.dmgoao(140)] = new Entry((xmuyyp)xmuzqi.dmgoao(117), xmuyzs.acbuor, (uint)xmuzqi.dmgoao(6221), xmuzql.dmgoay("⣰", 61053), xmuzql.dmgoay("◢", 60673));
			array[xmuzqi.dmgoao(141)] = new Entry((xmuyyp)xmuzqi.dmgoao(131), xmuyzs.acbupg, (uint)xmuzqi.dmgoao(6222), xmuzql.dmgoay("⡿", 58608), xmuzql.dmgoay("❣", 60959));
			array[xmuzqi.dmgoao(142)] = new Entry((xmuyyp)xmuzqi.dmgoao(32), xmuyzs.acbuml, (uint)xmuzqi.dmgoao(6223), xmuzql.dmgoay("◦", 60596), xmuzql.dmgoay("◨", 57564));
			array[xmuzqi.dmgoao(143)] = new Entry((xmuyyp)xmuzqi.dmgoao(159), xmuyzs.acbuqn, (uint)xmuzqi.dmgoao(6224), xmuzql.dmgoay("◨", 62340), xmuzql.dmgoay("◰", 62574));
			array[xmuzqi.dmgoao(39)] = new Entry((xmuyyp)xmuzqi.dmgoao(47), xmuyzs.acbura, (uint)xmuzqi.dmgoao(6225), xmuzql.dmgoay("◣", 58593), xmuzql.dmgoay("◠", 58925));
			array[xmuzqi.dmgoao(144)] = new Entry((xmuyyp)xmuzqi.dmgoao(82), xmuyzs.acbumt, (uint)xmuzqi.dmgoao(6226), xmuzql.dmgoay("◗", 58672), xmuzql.dmgoay("◭", 59783));
			array[xmuzqi.dmgoao(145)] = new Entry((xmuyyp)xmuzqi.dmgoao(100), xmuyzs.acbunr, (uint)xmuzqi.dmgoao(6227), xmuzql.dmgoay("◩", 60020), xmuzql.dmgoay("◧", 57430));
			array[xmuzqi.dmgoao(146)] = new Entry((xmuyyp)xmuzqi.dmgoao(76), xmuyzs.acbunp, (uint)xmuzqi.dmgoao(6228), xmuzql.dmgoay("◣", 57904), xmuzql.dmgoay("◦", 58569));
			array[xmuzqi.dmgoao(42)] = new Entry((xmuyyp)xmuzqi.dmgoao(41), xmuyzs.acbuow, (uint)xmuzqi.dmgoao(6229), xmuzql.dmgoay("◣", 57789), xmuzql.dmgoay("◔", 59556));
			array[xmuzqi.dmgoao(147)] = new Entry((xmuyyp)xmuzqi.dmgoao(51), xmuyzs.acbuqv, (uint)xmuzqi.dmgoao(6230), xmuzql.dmgoay("◳", 57525), xmuzql.dmgoay("◣", 61264));
			array[xmuzqi.dmgoao(148)] = new Entry((xmuyyp)xmuzqi.dmgoao(114), xmuyzs.acbuon, (uint)xmuzqi.dmgoao(6231), xmuzql.dmgoay("◠", 61081), xmuzql.dmgoay("◨", 62760));
			array[xmuzqi.dmgoao(149)] = new Entry((xmuyyp)xmuzqi.dmgoao(55), xmuyzs.acbumw, (uint)xmuzqi.dmgoao(6232), xmuzql.dmgoay("◽", 60162), xmuzql.dmgoay("◯", 61879));
			array[xmuzqi.dmgoao(150)] = new Entry((xmuyyp)xmuzqi.dmgoao(155), xmuyzs.acbuqj, (uint)xmuzqi.dmgoao(6233), xmuzql.dmgoay("◸", 59673), xmuzql.dmgoay("◽", 58944));
			array[xmuzqi.dmgoao(151)] = new Entry((xmuyyp)xmuzqi.dmgoao(115), xmuyzs.acbuop, (uint)xmuzqi.dmgoao(6234), xmuzql.dmgoay("◭", 57869), xmuzql.dmgoay("▊", 61092));
			array[xmuzqi.dmgoao(64)] = new Entry((xmuyyp)xmuzqi.dmgoao(0), xmuyzs.acbumc, (uint)xmuzqi.dmgoao(6235), xmuzql.dmgoay("❅", 59204), xmuzql.dmgoay("❪", 62591));
			array[xmuzqi.dmgoao(152)] = new Entry((xmuyyp)xmuzqi.dmgoao(14), xmuyzs.acbumg, (uint)xmuzqi.dmgoao(6236), xmuzql.dmgoay("◜", 57604), xmuzql.dmgoay("□", 61264));
			array[xmuzqi.dmgoao(52)] = new Entry((xmuyyp)xmuzqi.dmgoao(139), xmuyzs.acbupp, (uint)xmuzqi.dmgoao(6237), xmuzql.dmgoay("□", 61323), xmuzql.dmgoay("▉", 58791));
			array[xmuzqi.dmgoao(153)] = new Entry((xmuyyp)xmuzqi.dmgoao(107), xmuyzs.acbuod, (uint)xmuzqi.dmgoao(6238), xmuzql.dmgoay("▋", 61780), xmuzql.dmgoay("▖", 61707));
			array[xmuzqi.dmgoao(154)] = new Entry((xmuyyp)xmuzqi.dmgoao(4), xmuyzs.acbumf, (uint)xmuzqi.dmgoao(6239), xmuzql.dmgoay("▇", 60865), xmuzql.dmgoay("▚", 58182));
			array[xmuzqi.dmgoao(155)] = new Entry((xmuyyp)xmuzqi.dmgoao(10), xmuyzs.acburg, (uint)xmuzqi.dmgoao(6240), xmuzql.dmgoay("▖", 61795), xmuzql.dmgoay("▖", 59872));
			array[xmuzqi.dmgoao(156)] = new Entry((xmuyyp)xmuzqi.dmgoao(137), xmuyzs.acbupm, (uint)xmuzqi.dmgoao(6241), xmuzql.dmgoay("▉", 62838), xmuzql.dmgoay("▇", 57984));
			array[xmuzqi.dmgoao(157)] = new Entry((xmuyyp)xmuzqi.dmgoao(96), xmuyzs.acbunm, (uint)xmuzqi.dmgoao(6242), xmuzql.dmgoay("▙", 58656), xmuzql.dmgoay("▅", 63665));
			array[xmuzqi.dmgoao(158)] = new Entry((xmuyyp)xmuzqi.dmgoao(130), xmuyzs.acbupf, (uint)xmuzqi.dmgoao(6243), xmuzql.dmgoay("▖", 57369), xmuzql.dmgoay("▇", 60697));
			array[xmuzqi.dmgoao(159)] = new Entry((xmuyyp)xmuzqi.dmgoao(121), xmuyzs.acbuov, (uint)xmuzqi.dmgoao(6244), xmuzql.dmgoay("▝", 58024), xmuzql.dmgoay("▖", 58414));
			array[xmuzqi.dmgoao(160)] = new Entry((xmuyyp)xmuzqi.dmgoao(86), xmuyzs.acbumy, (uint)xmuzqi.dmgoao(6245), xmuzql.dmgoay("▂", 60660), xmuzql.dmgoay("▊", 60953));
			array[xmuzqi.dmgoao(161)] = new Entry((xmuyyp)xmuzqi.dmgoao(289), xmuyzs.acburc, (uint)xmuzqi.dmgoao(6246), xmuzql.dmgoay("▁", 60332), xmuzql.dmgoay("▕", 59326));
			array[xmuzqi.dmgoao(162)] = new Entry((xmuyyp)xmuzqi.dmgoao(79), xmuyzs.acbump, (uint)xmuzqi.dmgoao(6247), xmuzql.dmgoay("▤", 61253), xmuzql.dmgoay("▓", 58270));
			array[xmuzqi.dmgoao(271)] = new Entry((xmuyyp)xmuzqi.dmgoao(134), xmuyzs.acbupj, (uint)xmuzqi.dmgoao(6248), xmuzql.dmgoay("▋", 58347), xmuzql.dmgoay("▖", 63465));
			// The code argument 6136 is also passed for the entry whose value comes from
			// xmuzqi.dmgoao(95). Codes are therefore not unique across entries, and anything that
			// pairs an entry with its Code should not assume one-to-one.
			array[xmuzqi.dmgoao(54)] = new Entry((xmuyyp)xmuzqi.dmgoao(56), xmuyzs.acbunj, (uint)xmuzqi.dmgoao(6136), xmuzql.dmgoay("▉", 60619), xmuzql.dmgoay("▆", 57601));
			array[xmuzqi.dmgoao(206)] = new Entry((xmuyyp)xmuzqi.dmgoao(118), xmuyzs.acbuos, (uint)xmuzqi.dmgoao(6249), xmuzql.dmgoay("▋", 63526), xmuzql.dmgoay("▐", 58434));
			array[xmuzqi.dmgoao(248)] = new Entry((xmuyyp)xmuzqi.dmgoao(149), xmuyzs.acbuqb, (uint)xmuzqi.dmgoao(6250), xmuzql.dmgoay("▆", 58492), xmuzql.dmgoay("▊", 58094));
			array[xmuzqi.dmgoao(51)] = new Entry((xmuyyp)xmuzqi.dmgoao(136), xmuyzs.acbupl, (uint)xmuzqi.dmgoao(6251), xmuzql.dmgoay("▂", 61000), xmuzql.dmgoay("▅", 58585));
			array[xmuzqi.dmgoao(186)] = new Entry((xmuyyp)xmuzqi.dmgoao(284), xmuyzs.acbuqz, (uint)xmuzqi.dmgoao(6252), xmuzql.dmgoay("▱", 62098), xmuzql.dmgoay("▚", 63298));
			array[xmuzqi.dmgoao(53)] = new Entry((xmuyyp)xmuzqi.dmgoao(125), xmuyzs.acbupa, (uint)xmuzqi.dmgoao(6253), xmuzql.dmgoay("▙", 61204), xmuzql.dmgoay("▘", 61034));
			array[xmuzqi.dmgoao(290)] = new Entry((xmuyyp)xmuzqi.dmgoao(126), xmuyzs.acbupb, (uint)xmuzqi.dmgoao(6254), xmuzql.dmgoay("▚", 57861), xmuzql.dmgoay("▘", 62057));
			array[xmuzqi.dmgoao(284)] = new Entry((xmuyyp)xmuzqi.dmgoao(271), xmuyzs.acbuqr, (uint)xmuzqi.dmgoao(6255), xmuzql.dmgoay("▉", 58779), xmuzql.dmgoay("▖", 62602));
			array[xmuzqi.dmgoao(47)] = new Entry((xmuyyp)xmuzqi.dmgoao(78), xmuyzs.acbunu, (uint)xmuzqi.dmgoao(6256), xmuzql.dmgoay("◗", 58198), xmuzql.dmgoay("▆", 59204));
			array[xmuzqi.dmgoao(281)] = new Entry((xmuyyp)xmuzqi.dmgoao(105), xmuyzs.acbuob, (uint)xmuzqi.dmgoao(6257), xmuzql.dmgoay("▞", 60610), xmuzql.dmgoay("▜", 61976));
			// Shares the code argument 6257 with the entry just above. This is a second case where
			// two table values carry the same code.
			array[xmuzqi.dmgoao(289)] = new Entry((xmuyyp)xmuzqi.dmgoao(112), xmuyzs.acbuol, (uint)xmuzqi.dmgoao(6257), xmuzql.dmgoay("▋", 59254), xmuzql.dmgoay("▐", 57915));
			array[xmuzqi.dmgoao(296)] = new Entry((xmuyyp)xmuzqi.dmgoao(89), xmuyzs.acbunb, (uint)xmuzqi.dmgoao(6258), xmuzql.dmgoay("▅", 62276), xmuzql.dmgoay("▃", 62766));
			array[xmuzqi.dmgoao(299)] = new Entry((xmuyyp)xmuzqi.dmgoao(145), xmuyzs.acbupw, (uint)xmuzqi.dmgoao(6259), xmuzql.dmgoay("▁", 62176), xmuzql.dmgoay("▚", 58062));
			array[xmuzqi.dmgoao(221)] = new Entry((xmuyyp)xmuzqi.dmgoao(92), xmuyzs.acbune, (uint)xmuzqi.dmgoao(6260), xmuzql.dmgoay("░", 60238), xmuzql.dmgoay("▉", 57511));
			array[xmuzqi.dmgoao(10)] = new Entry((xmuyyp)xmuzqi.dmgoao(144), xmuyzs.acbupv, (uint)xmuzqi.dmgoao(6261), xmuzql.dmgoay("▅", 62726), xmuzql.dmgoay("▊", 60280));
			array[xmuzqi.dmgoao(297)] = new Entry((xmuyyp)xmuzqi.dmgoao(90), xmuyzs.acbunc, (uint)xmuzqi.dmgoao(6262), xmuzql.dmgoay("▝", 59516), xmuzql.dmgoay("▙", 58038));
			array[xmuzqi.dmgoao(322)] = new Entry((xmuyyp)xmuzqi.dmgoao(325), xmuyzs.acburm, (uint)xmuzqi.dmgoao(6263), xmuzql.dmgoay("▚", 63587), xmuzql.dmgoay("▗", 62057));
			array[xmuzqi.dmgoao(293)] = new Entry((xmuyyp)xmuzqi.dmgoao(80), xmuyzs.acbumq, (uint)xmuzqi.dmgoao(6264), xmuzql.dmgoay("▄", 60133), xmuzql.dmgoay("▋", 58434));
			array[xmuzqi.dmgoao(308)] = new Entry((xmuyyp)xmuzqi.dmgoao(106), xmuyzs.acbuoc, (uint)xmuzqi.dmgoao(6265), xmuzql.dmgoay("▁", 61860), xmuzql.dmgoay("▌", 63638));
			// The finished array is stored in the field only after every assignment has run. The
			// field never points at a partly built table, and even a failure partway through
			// leaves it unset.
			ColorNameTable.entries = array;
		}

		/// <summary>
		/// Shared by all instances and static methods. It is internal and not readonly, so other
		/// code in the assembly could replace or edit it. FindEntry and GetValues read whatever
		/// array it holds at the moment of each call.
		/// </summary>
		internal static ColorNameTable.Entry[] entries;

		/// <summary>
		/// Fixed once in the constructor. It affects only GetName's choice between Name and
		/// LocalizedName; custom-color formatting ignores it.
		/// </summary>
		private readonly CultureInfo culture;

		/// <summary>
		/// Mutable value type with public fields. Writing through entries[i].Field changes the
		/// table in place, but a local variable such as the one in FindEntry holds only a copy.
		/// </summary>
		internal struct Entry
		{
			/// <summary>
			/// The key FindEntry matches with ==, and the element GetValues copies out.
			/// </summary>
			public xmuyyp Value;

			/// <summary>
			/// The xmuyzq supplied to the constructor for each entry. GetDisplayText works from its
			/// own color argument and does not compare it with this field.
			/// </summary>
			public xmuyzq Color;

			/// <summary>
			/// Raw number stored per entry. As the table shows, different entries can share the
			/// same code.
			/// </summary>
			public uint Code;

			/// <summary>
			/// Returned by GetName whenever the culture's language code differs from the decoded
			/// string.
			/// </summary>
			public string Name;

			/// <summary>
			/// Returned by GetName when the culture's language code equals the decoded string. For
			/// some entries it is built from the same arguments as Name.
			/// </summary>
			public string LocalizedName;

			/// <summary>
			/// Assigns all five fields in declaration order. Adding a field to the struct means
			/// extending this constructor and every one of the table's calls to it.
			/// </summary>
			public Entry(xmuyyp value, xmuyzq color, uint code, string name, string localizedName)
			{
				this.Value = value;
				this.Color = color;
				this.Code = code;
				this.Name = name;
				this.LocalizedName = localizedName;
			}
		}
	}
}
