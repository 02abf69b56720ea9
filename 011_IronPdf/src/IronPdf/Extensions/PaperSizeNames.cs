/*
 * Maps integer paper size codes to display names, using a static table of PaperSizeEntry rows that
 * the static constructor fills once and stores in Entries before any member of the class is first
 * used. GetIndex resolves a uint code through dttmjm.afzd and turns its -1 result into an
 * ArgumentException. GetCodes copies the Code fields of the table out in table order. FindEntry
 * does a linear search that both GetName overloads rely on. An instance holds only the CultureInfo
 * chosen at construction, which decides whether GetName(int) returns an entry's LocalizedName or
 * its Name, while the format overload either resolves a code and defers to GetName(int) or builds
 * a name from the format's fields.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Converts paper size codes to paper size names.
    /// </summary>
    internal class PaperSizeNames
    {
        /// <summary>
        /// Shared lookup table read by GetCodes and FindEntry. It is assigned once, at the end of
        /// the static constructor, but it is a writable internal field, so other code in the
        /// assembly can replace it, and every instance and static method then sees the replacement.
        /// </summary>
        internal static PaperSizeEntry[] Entries;
        /// <summary>
        /// Fixed for the lifetime of the instance. GetName(int) reads its TwoLetterISOLanguageName
        /// on every call, so a null culture is accepted at construction and only surfaces as a
        /// NullReferenceException when that method runs.
        /// </summary>
        private readonly CultureInfo culture;

        /// <summary>
        /// Captures the UI culture of the calling thread at the moment of construction; changing
        /// the thread's CurrentUICulture afterwards does not affect an instance that already
        /// exists.
        /// </summary>
        public PaperSizeNames() : this(Thread.CurrentThread.CurrentUICulture)
        {
        }

        /// <summary>
        /// Stores the culture as given, without checking it. Only GetName(int) reads it; the static
        /// members never do.
        /// </summary>
        public PaperSizeNames(CultureInfo culture)
        {
            this.culture = culture;
        }

        /// <summary>
        ///     Retrieves zero-relative ordinal for specified paper size code.
        /// </summary>
        /// <param name="code" />
        /// <returns>Zero-relative ordinal for specified paper size code.</returns>
        /// <exception cref="ArgumentException">The paper size code is not known.</exception>
        public static int GetIndex(uint code)
        {
            // dttmjm.afzd signals an unknown code with -1, and that is the only result this method
            // rejects. Every other value, including 0, is returned unchanged as the ordinal.
            var a = dttmjm.afzd(code);

            if (a == -1)
            {
                // This ArgumentException overload takes the message first and the parameter name
                // second, so the two bbcvlm results fill those roles in that order.
                throw new ArgumentException(
                    dttmlo.bbcvlm("", 58505), 
                    dttmlo.bbcvlm("", 62870));
            }
            return a;
        }

        /// <summary>
        ///     Retrieves the paper size codes of the table.
        /// </summary>
        /// <param name="includeFirst">
        ///     If true, retrieves the codes of all entries, otherwise skips the first entry.
        /// </param>
        /// <returns>Array of paper size codes</returns>
        public static int[] GetCodes(bool includeFirst)
        {
            // b is the full table length, including any slots the static constructor left at their
            // default value.
            var b = Entries.Length;
            // The amount subtracted from b when includeFirst is false comes from the same
            // egwpxv(2) call that the else-branch starts reading from and that both loops step by,
            // so the destination length and the read start stay tied together if the table
            // changes.
            var c = new int[b - (includeFirst ? dttmln.egwpxv(0) : dttmln.egwpxv(2))];
            // The two branches differ only in where reading starts in Entries; in both, the
            // destination array is filled from its first element.
            if (includeFirst)
            {
                // e is the write position in c and f is the read position in Entries. Both start
                // at egwpxv(0) and advance by egwpxv(2), so codes are copied in table order
                // without reordering or filtering, and any default slot contributes a Code of 0.
                for (int e = dttmln.egwpxv(0), f = dttmln.egwpxv(0); f < b; f += dttmln.egwpxv(2))
                {
                    c[e] = Entries[f].Code;
                    // e is advanced inside the body rather than in the for header, but by the same
                    // step as f, so c[e] always pairs with Entries[f] at the same distance from
                    // their starting positions.
                    e += dttmln.egwpxv(2);
                }
            }
            else
            {
                // Same copy as above, except that the read position d starts at egwpxv(2) instead
                // of egwpxv(0), while the write position n still starts at egwpxv(0). The gap
                // between them stays fixed at that starting difference, so each Entries[d] lands
                // in c[n], shifted toward the front.
                for (int d = dttmln.egwpxv(2), n = dttmln.egwpxv(0); d < b; d += dttmln.egwpxv(2))
                {
                    c[n] = Entries[d].Code;
                    n += dttmln.egwpxv(2);
                }
            }
            // A new array is created on every call, so a caller can modify the result without
            // touching Entries.
            return c;
        }

        /// <summary>
        ///     Retrieves name for specified paper size code.
        /// </summary>
        /// <param name="code">Paper size code</param>
        /// <returns>Paper size name</returns>
        public string GetName(int code)
        {
            // FindEntry throws InvalidEnumArgumentException for a code that is not in Entries, so
            // an unknown code never reaches the culture check below.
            var a = FindEntry(code);

            // The comparison uses string ==, which is ordinal and case-sensitive, and it looks
            // only at the two-letter language code. Every regional culture of one language
            // therefore picks the same name; for example, en-US and en-GB both yield en, and the
            // invariant culture yields iv.
            if (culture.TwoLetterISOLanguageName == dttmlo.bbcvlm("", 61026))
            {
                // Returned as stored; there is no fallback to Name if this field holds null or an
                // empty string.
                return a.LocalizedName;
            }
            // Every culture whose two-letter code does not match, including the invariant culture,
            // gets this default name.
            return a.Name;
        }

        /// <summary>
        ///     Retrieves default paper size name for a specified paper format.
        /// </summary>
        /// <param name="format">Paper format</param>
        /// <returns>Paper size name</returns>
        public string GetName(dttmiq format)
        {
            // format.abrcps is read here as a condition and, in the true branch, is also passed to
            // dttmjm.afzd. The false branch never touches the table, so it cannot throw
            // InvalidEnumArgumentException.
            if (format.abrcps)
            {
                // The result of afzd goes straight to GetName(int), so it must be a Code present
                // in Entries or FindEntry throws. The instance's culture then picks the localized
                // or default name as usual.
                return GetName(dttmjm.afzd(format.abrcps));
            }
            // The four arguments are available to the format string as placeholders 0 to 3, in
            // this order. The first is abrcpr scaled by dttmln.agaq(2) and cast to int, which
            // truncates toward zero: 209.9 becomes 209 and -0.5 becomes 0. The other three are
            // passed unchanged. No IFormatProvider is given, so they are formatted with the
            // current culture.
            return
                string.Format(
                    dttmlo.bbcvlm("", 61691), 
                    (int) (format.abrcpr*dttmln.agaq(2)), 
                    format.abrcpr, 
                    format.abrcps, 
                    format.abrcpt);
        }

        /// <summary>
        /// Linear scan that starts at egwpxv(0), steps by egwpxv(2) and returns the first row whose
        /// Code equals the requested one. If two rows share a Code, only the earlier one can ever
        /// be found. The cost grows with the table length on every call.
        /// </summary>
        private static PaperSizeEntry FindEntry(int code)
        {
            for (int d = dttmln.egwpxv(0); d < Entries.Length; d += dttmln.egwpxv(2))
            {
                // Plain integer equality; the requested code is not normalized or range-checked
                // before the comparison.
                if (Entries[d].Code == code)
                {
                    // PaperSizeEntry is a struct, so the caller receives a copy; changing the
                    // returned entry does not alter the row in Entries.
                    return Entries[d];
                }
            }
            // Reached only after every visited row fails to match. InvalidEnumArgumentException
            // derives from ArgumentException, so a handler for ArgumentException catches failures
            // from both GetIndex and this method.
            throw new InvalidEnumArgumentException(dttmlo.bbcvlm("", 63557));
        }

        /// <summary>
        /// The runtime runs this once, before the class is first used. The table is built in a
        /// local variable and assigned to Entries only at the end, so no reader can see a partly
        /// filled table through Entries. If anything here throws, the type stays unusable, and
        /// later accesses throw TypeInitializationException.
        /// </summary>
        static PaperSizeNames()
        {
            // The array length and every slot index come from dttmln.egwpxv calls, and rows are
            // written in an order unrelated to their slots. A row's position in Entries, which
            // GetCodes reflects, is therefore set by its index argument and not by where its line
            // appears. Any slot not written keeps the default PaperSizeEntry, with Code 0 and
            // every other field at its default.
            var table = new PaperSizeEntry[dttmln.egwpxv(250)];
            // Arguments run code, format, value, name and localized name, matching the
            // PaperSizeEntry constructor. In this row, and in several others, the same bbcvlm call
            // supplies both names, so such a row shows the same text whatever the culture.
            table[dttmln.egwpxv(0)] = new PaperSizeEntry(dttmln.egwpxv(422), dttmis.kehszf, (uint) dttmln.egwpxv(669), dttmlo.bbcvlm("", 59474), dttmlo.bbcvlm("", 59474));
            table[dttmln.egwpxv(2)] = new PaperSizeEntry(dttmln.egwpxv(35), dttmis.kehsuj, (uint) dttmln.egwpxv(187), dttmlo.bbcvlm("", 60766), dttmlo.bbcvlm("", 58113));
            table[dttmln.egwpxv(5)] = new PaperSizeEntry(dttmln.egwpxv(95), dttmis.kehsvl, (uint) dttmln.egwpxv(1958), dttmlo.bbcvlm("", 61480), dttmlo.bbcvlm("", 62866));
            table[dttmln.egwpxv(22)] = new PaperSizeEntry(dttmln.egwpxv(50), dttmis.kehsyx, (uint) dttmln.egwpxv(1959), dttmlo.bbcvlm("", 62667), dttmlo.bbcvlm("", 57502));
            table[dttmln.egwpxv(1)] = new PaperSizeEntry(dttmln.egwpxv(123), dttmis.kehswx, (uint) dttmln.egwpxv(1960), dttmlo.bbcvlm("", 59623), dttmlo.bbcvlm("", 59168));
            table[dttmln.egwpxv(36)] = new PaperSizeEntry(dttmln.egwpxv(124), dttmis.kehswy, (uint) dttmln.egwpxv(1961), dttmlo.bbcvlm("", 60975), dttmlo.bbcvlm("", 59442));
            table[dttmln.egwpxv(34)] = new PaperSizeEntry(dttmln.egwpxv(99), dttmis.kehsvq, (uint) dttmln.egwpxv(1962), dttmlo.bbcvlm("", 59718), dttmlo.bbcvlm("", 58751));
            table[dttmln.egwpxv(35)] = new PaperSizeEntry(dttmln.egwpxv(104), dttmis.kehswa, (uint) dttmln.egwpxv(1963), dttmlo.bbcvlm("", 57408), dttmlo.bbcvlm("", 59087));
            table[dttmln.egwpxv(8)] = new PaperSizeEntry(dttmln.egwpxv(87), dttmis.kehsva, (uint) dttmln.egwpxv(1964), dttmlo.bbcvlm("", 60044), dttmlo.bbcvlm("", 61107));
            table[dttmln.egwpxv(33)] = new PaperSizeEntry(dttmln.egwpxv(170), dttmis.kehsyu, (uint) dttmln.egwpxv(1965), dttmlo.bbcvlm("", 62808), dttmlo.bbcvlm("", 60028));
            table[dttmln.egwpxv(17)] = new PaperSizeEntry(dttmln.egwpxv(3), dttmis.kehsvw, (uint) dttmln.egwpxv(1966), dttmlo.bbcvlm("", 62996), dttmlo.bbcvlm("", 60112));
            table[dttmln.egwpxv(4)] = new PaperSizeEntry(dttmln.egwpxv(173), dttmis.kehszk, (uint) dttmln.egwpxv(1967), dttmlo.bbcvlm("", 59625), dttmlo.bbcvlm("", 63421));
            table[dttmln.egwpxv(80)] = new PaperSizeEntry(dttmln.egwpxv(58), dttmis.kehsvx, (uint) dttmln.egwpxv(1968), dttmlo.bbcvlm("", 59202), dttmlo.bbcvlm("", 58781));
            // This row's Value is uint.MaxValue rather than a converted egwpxv result, making it
            // the only row in the table set that way.
            table[dttmln.egwpxv(81)] = new PaperSizeEntry(dttmln.egwpxv(426), dttmis.kehszj, uint.MaxValue, dttmlo.bbcvlm("", 62651), dttmlo.bbcvlm("", 57591));
            table[dttmln.egwpxv(82)] = new PaperSizeEntry(dttmln.egwpxv(412), dttmis.kehsyy, (uint) dttmln.egwpxv(1969), dttmlo.bbcvlm("", 59111), dttmlo.bbcvlm("", 61988));
            table[dttmln.egwpxv(62)] = new PaperSizeEntry(dttmln.egwpxv(111), dttmis.kehswh, (uint) dttmln.egwpxv(572), dttmlo.bbcvlm("", 58332), dttmlo.bbcvlm("", 57675));
            table[dttmln.egwpxv(6)] = new PaperSizeEntry(dttmln.egwpxv(101), dttmis.kehsvt, (uint) dttmln.egwpxv(1970), dttmlo.bbcvlm("", 60140), dttmlo.bbcvlm("", 59654));
            table[dttmln.egwpxv(83)] = new PaperSizeEntry(dttmln.egwpxv(51), dttmis.kehsys, (uint) dttmln.egwpxv(1971), dttmlo.bbcvlm("", 63498), dttmlo.bbcvlm("", 58159));
            table[dttmln.egwpxv(52)] = new PaperSizeEntry(dttmln.egwpxv(144), dttmis.kehsxu, (uint) dttmln.egwpxv(1972), dttmlo.bbcvlm("", 60800), dttmlo.bbcvlm("", 58630));
            table[dttmln.egwpxv(84)] = new PaperSizeEntry(dttmln.egwpxv(128), dttmis.kehsxc, (uint) dttmln.egwpxv(1973), dttmlo.bbcvlm("", 62011), dttmlo.bbcvlm("", 59686));
            table[dttmln.egwpxv(54)] = new PaperSizeEntry(dttmln.egwpxv(2), dttmis.kehsud, (uint) dttmln.egwpxv(1974), dttmlo.bbcvlm("", 58494), dttmlo.bbcvlm("", 62864));
            table[dttmln.egwpxv(85)] = new PaperSizeEntry(dttmln.egwpxv(8), dttmis.kehsuk, (uint) dttmln.egwpxv(1975), dttmlo.bbcvlm("", 60181), dttmlo.bbcvlm("", 63391));
            table[dttmln.egwpxv(86)] = new PaperSizeEntry(dttmln.egwpxv(73), dttmis.kehsye, (uint) dttmln.egwpxv(1976), dttmlo.bbcvlm("", 63447), dttmlo.bbcvlm("", 63403));
            table[dttmln.egwpxv(53)] = new PaperSizeEntry(dttmln.egwpxv(36), dttmis.kehsuh, (uint) dttmln.egwpxv(1977), dttmlo.bbcvlm("", 58591), dttmlo.bbcvlm("", 58591));
            table[dttmln.egwpxv(87)] = new PaperSizeEntry(dttmln.egwpxv(52), dttmis.kehsuu, (uint) dttmln.egwpxv(1978), dttmlo.bbcvlm("", 59140), dttmlo.bbcvlm("", 60065));
            table[dttmln.egwpxv(88)] = new PaperSizeEntry(dttmln.egwpxv(116), dttmis.kehswq, (uint) dttmln.egwpxv(1979), dttmlo.bbcvlm("", 59579), dttmlo.bbcvlm("", 62180));
            table[dttmln.egwpxv(89)] = new PaperSizeEntry(dttmln.egwpxv(125), dttmis.kehswz, (uint) dttmln.egwpxv(1980), dttmlo.bbcvlm("", 60095), dttmlo.bbcvlm("", 59540));
            table[dttmln.egwpxv(90)] = new PaperSizeEntry(dttmln.egwpxv(113), dttmis.kehswm, (uint) dttmln.egwpxv(1981), dttmlo.bbcvlm("", 60927), dttmlo.bbcvlm("", 60839));
            table[dttmln.egwpxv(91)] = new PaperSizeEntry(dttmln.egwpxv(149), dttmis.kehsya, (uint) dttmln.egwpxv(1982), dttmlo.bbcvlm("", 59256), dttmlo.bbcvlm("", 63487));
            table[dttmln.egwpxv(92)] = new PaperSizeEntry(dttmln.egwpxv(45), dttmis.kehswi, (uint) dttmln.egwpxv(1983), dttmlo.bbcvlm("", 61969), dttmlo.bbcvlm("", 61969));
            table[dttmln.egwpxv(93)] = new PaperSizeEntry(dttmln.egwpxv(250), dttmis.kehszl, (uint) dttmln.egwpxv(587), dttmlo.bbcvlm("", 62728), dttmlo.bbcvlm("", 59345));
            table[dttmln.egwpxv(94)] = new PaperSizeEntry(dttmln.egwpxv(102), dttmis.kehsvy, (uint) dttmln.egwpxv(1984), dttmlo.bbcvlm("", 62425), dttmlo.bbcvlm("", 62425));
            table[dttmln.egwpxv(7)] = new PaperSizeEntry(dttmln.egwpxv(147), dttmis.kehsxx, (uint) dttmln.egwpxv(1985), dttmlo.bbcvlm("", 63545), dttmlo.bbcvlm("", 63545));
            table[dttmln.egwpxv(79)] = new PaperSizeEntry(dttmln.egwpxv(92), dttmis.kehsvf, (uint) dttmln.egwpxv(1986), dttmlo.bbcvlm("", 58985), dttmlo.bbcvlm("", 58632));
            table[dttmln.egwpxv(61)] = new PaperSizeEntry(dttmln.egwpxv(103), dttmis.kehsvz, (uint) dttmln.egwpxv(1987), dttmlo.bbcvlm("", 63256), dttmlo.bbcvlm("", 62457));
            table[dttmln.egwpxv(95)] = new PaperSizeEntry(dttmln.egwpxv(53), dttmis.kehsuz, (uint) dttmln.egwpxv(1988), dttmlo.bbcvlm("", 59576), dttmlo.bbcvlm("", 62101));
            table[dttmln.egwpxv(96)] = new PaperSizeEntry(dttmln.egwpxv(49), dttmis.kehsyg, (uint) dttmln.egwpxv(1989), dttmlo.bbcvlm("", 63372), dttmlo.bbcvlm("", 63372));
            table[dttmln.egwpxv(97)] = new PaperSizeEntry(dttmln.egwpxv(62), dttmis.kehsur, (uint) dttmln.egwpxv(1990), dttmlo.bbcvlm("", 59466), dttmlo.bbcvlm("", 57457));
            table[dttmln.egwpxv(98)] = new PaperSizeEntry(dttmln.egwpxv(162), dttmis.kehsyo, (uint) dttmln.egwpxv(1991), dttmlo.bbcvlm("", 60681), dttmlo.bbcvlm("", 61745));
            table[dttmln.egwpxv(60)] = new PaperSizeEntry(dttmln.egwpxv(407), dttmis.kehsyt, (uint) dttmln.egwpxv(1992), dttmlo.bbcvlm("", 59882), dttmlo.bbcvlm("", 61300));
            table[dttmln.egwpxv(99)] = new PaperSizeEntry(dttmln.egwpxv(4), dttmis.kehsun, (uint) dttmln.egwpxv(1993), dttmlo.bbcvlm("", 63510), dttmlo.bbcvlm("", 62941));
            table[dttmln.egwpxv(100)] = new PaperSizeEntry(dttmln.egwpxv(94), dttmis.kehsvh, (uint) dttmln.egwpxv(1994), dttmlo.bbcvlm("", 60144), dttmlo.bbcvlm("", 60832));
            table[dttmln.egwpxv(16)] = new PaperSizeEntry(dttmln.egwpxv(130), dttmis.kehsxe, (uint) dttmln.egwpxv(1995), dttmlo.bbcvlm("", 58652), dttmlo.bbcvlm("", 61252));
            table[dttmln.egwpxv(101)] = new PaperSizeEntry(dttmln.egwpxv(151), dttmis.kehsyc, (uint) dttmln.egwpxv(1996), dttmlo.bbcvlm("", 60067), dttmlo.bbcvlm("", 57730));
            table[dttmln.egwpxv(59)] = new PaperSizeEntry(dttmln.egwpxv(16), dttmis.kehsvs, (uint) dttmln.egwpxv(1997), dttmlo.bbcvlm("", 63015), dttmlo.bbcvlm("", 58742));
            table[dttmln.egwpxv(65)] = new PaperSizeEntry(dttmln.egwpxv(109), dttmis.kehswf, (uint) dttmln.egwpxv(1998), dttmlo.bbcvlm("", 59389), dttmlo.bbcvlm("", 63622));
            table[dttmln.egwpxv(3)] = new PaperSizeEntry(dttmln.egwpxv(84), dttmis.kehsuv, (uint) dttmln.egwpxv(1999), dttmlo.bbcvlm("", 63722), dttmlo.bbcvlm("", 63470));
            table[dttmln.egwpxv(58)] = new PaperSizeEntry(dttmln.egwpxv(159), dttmis.kehsyl, (uint) dttmln.egwpxv(634), dttmlo.bbcvlm("", 60039), dttmlo.bbcvlm("", 58668));
            table[dttmln.egwpxv(102)] = new PaperSizeEntry(dttmln.egwpxv(57), dttmis.kehsxy, (uint) dttmln.egwpxv(2000), dttmlo.bbcvlm("", 62115), dttmlo.bbcvlm("", 62134));
            table[dttmln.egwpxv(103)] = new PaperSizeEntry(dttmln.egwpxv(421), dttmis.kehsze, (uint) dttmln.egwpxv(2001), dttmlo.bbcvlm("", 61157), dttmlo.bbcvlm("", 63310));
            table[dttmln.egwpxv(104)] = new PaperSizeEntry(dttmln.egwpxv(6), dttmis.kehsus, (uint) dttmln.egwpxv(2002), dttmlo.bbcvlm("", 59183), dttmlo.bbcvlm("", 61478));
            table[dttmln.egwpxv(105)] = new PaperSizeEntry(dttmln.egwpxv(163), dttmis.kehsyp, (uint) dttmln.egwpxv(2003), dttmlo.bbcvlm("", 62907), dttmlo.bbcvlm("", 58154));
            table[dttmln.egwpxv(106)] = new PaperSizeEntry(dttmln.egwpxv(39), dttmis.kehswo, (uint) dttmln.egwpxv(2004), dttmlo.bbcvlm("", 60236), dttmlo.bbcvlm("", 60886));
            table[dttmln.egwpxv(107)] = new PaperSizeEntry(dttmln.egwpxv(7), dttmis.kehsvi, (uint) dttmln.egwpxv(2005), dttmlo.bbcvlm("", 59119), dttmlo.bbcvlm("", 61910));
            table[dttmln.egwpxv(108)] = new PaperSizeEntry(dttmln.egwpxv(120), dttmis.kehswu, (uint) dttmln.egwpxv(2006), dttmlo.bbcvlm("", 61412), dttmlo.bbcvlm("", 59932));
            table[dttmln.egwpxv(109)] = new PaperSizeEntry(dttmln.egwpxv(164), dttmis.kehsyq, (uint) dttmln.egwpxv(2007), dttmlo.bbcvlm("", 59928), dttmlo.bbcvlm("", 61890));
            table[dttmln.egwpxv(110)] = new PaperSizeEntry(dttmln.egwpxv(160), dttmis.kehsym, (uint) dttmln.egwpxv(2008), dttmlo.bbcvlm("", 63018), dttmlo.bbcvlm("", 60413));
            table[dttmln.egwpxv(111)] = new PaperSizeEntry(dttmln.egwpxv(415), dttmis.kehszb, (uint) dttmln.egwpxv(2009), dttmlo.bbcvlm("", 62328), dttmlo.bbcvlm("", 62087));
            table[dttmln.egwpxv(45)] = new PaperSizeEntry(dttmln.egwpxv(80), dttmis.kehsuo, (uint) dttmln.egwpxv(2010), dttmlo.bbcvlm("", 59118), dttmlo.bbcvlm("", 59183));
            table[dttmln.egwpxv(46)] = new PaperSizeEntry(dttmln.egwpxv(425), dttmis.kehszi, (uint) dttmln.egwpxv(2011), dttmlo.bbcvlm("", 60972), dttmlo.bbcvlm("", 61597));
            table[dttmln.egwpxv(47)] = new PaperSizeEntry(dttmln.egwpxv(154), dttmis.kehsyf, (uint) dttmln.egwpxv(2012), dttmlo.bbcvlm("", 61992), dttmlo.bbcvlm("", 63311));
            table[dttmln.egwpxv(112)] = new PaperSizeEntry(dttmln.egwpxv(143), dttmis.kehsxs, (uint) dttmln.egwpxv(2013), dttmlo.bbcvlm("", 60798), dttmlo.bbcvlm("", 61820));
            table[dttmln.egwpxv(113)] = new PaperSizeEntry(dttmln.egwpxv(34), dttmis.kehsui, (uint) dttmln.egwpxv(2014), dttmlo.bbcvlm("", 57730), dttmlo.bbcvlm("", 59673));
            table[dttmln.egwpxv(114)] = new PaperSizeEntry(dttmln.egwpxv(142), dttmis.kehsxr, (uint) dttmln.egwpxv(2015), dttmlo.bbcvlm("", 58724), dttmlo.bbcvlm("", 59048));
            table[dttmln.egwpxv(39)] = new PaperSizeEntry(dttmln.egwpxv(47), dttmis.kehswk, (uint) dttmln.egwpxv(2016), dttmlo.bbcvlm("", 58130), dttmlo.bbcvlm("", 62410));
            table[dttmln.egwpxv(115)] = new PaperSizeEntry(dttmln.egwpxv(141), dttmis.kehsxq, (uint) dttmln.egwpxv(2017), dttmlo.bbcvlm("", 60403), dttmlo.bbcvlm("", 59267));
            table[dttmln.egwpxv(116)] = new PaperSizeEntry(dttmln.egwpxv(155), dttmis.kehsyh, (uint) dttmln.egwpxv(2018), dttmlo.bbcvlm("", 58533), dttmlo.bbcvlm("", 63693));
            table[dttmln.egwpxv(117)] = new PaperSizeEntry(dttmln.egwpxv(119), dttmis.kehswt, (uint) dttmln.egwpxv(2019), dttmlo.bbcvlm("", 58790), dttmlo.bbcvlm("", 57539));
            table[dttmln.egwpxv(118)] = new PaperSizeEntry(dttmln.egwpxv(108), dttmis.kehswe, (uint) dttmln.egwpxv(2020), dttmlo.bbcvlm("", 63407), dttmlo.bbcvlm("", 60612));
            table[dttmln.egwpxv(119)] = new PaperSizeEntry(dttmln.egwpxv(129), dttmis.kehsxd, (uint) dttmln.egwpxv(2021), dttmlo.bbcvlm("", 57594), dttmlo.bbcvlm("", 57438));
            table[dttmln.egwpxv(120)] = new PaperSizeEntry(dttmln.egwpxv(98), dttmis.kehsvo, (uint) dttmln.egwpxv(2022), dttmlo.bbcvlm("", 57668), dttmlo.bbcvlm("", 61836));
            table[dttmln.egwpxv(121)] = new PaperSizeEntry(dttmln.egwpxv(139), dttmis.kehsxn, (uint) dttmln.egwpxv(2023), dttmlo.bbcvlm("", 59657), dttmlo.bbcvlm("", 61936));
            table[dttmln.egwpxv(122)] = new PaperSizeEntry(dttmln.egwpxv(152), dttmis.kehsyd, (uint) dttmln.egwpxv(2024), dttmlo.bbcvlm("", 58178), dttmlo.bbcvlm("", 57955));
            table[dttmln.egwpxv(123)] = new PaperSizeEntry(dttmln.egwpxv(156), dttmis.kehsyi, (uint) dttmln.egwpxv(2025), dttmlo.bbcvlm("", 59572), dttmlo.bbcvlm("", 57474));
            table[dttmln.egwpxv(124)] = new PaperSizeEntry(dttmln.egwpxv(419), dttmis.kehszd, (uint) dttmln.egwpxv(2026), dttmlo.bbcvlm("", 63208), dttmlo.bbcvlm("", 58217));
            table[dttmln.egwpxv(125)] = new PaperSizeEntry(dttmln.egwpxv(46), dttmis.kehswj, (uint) dttmln.egwpxv(2027), dttmlo.bbcvlm("", 61637), dttmlo.bbcvlm("", 61321));
            table[dttmln.egwpxv(126)] = new PaperSizeEntry(dttmln.egwpxv(424), dttmis.kehszh, (uint) dttmln.egwpxv(2028), dttmlo.bbcvlm("", 57354), dttmlo.bbcvlm("", 63064));
            table[dttmln.egwpxv(127)] = new PaperSizeEntry(dttmln.egwpxv(148), dttmis.kehsxz, (uint) dttmln.egwpxv(2029), dttmlo.bbcvlm("", 63716), dttmlo.bbcvlm("", 57818));
            table[dttmln.egwpxv(128)] = new PaperSizeEntry(dttmln.egwpxv(90), dttmis.kehsvd, (uint) dttmln.egwpxv(2030), dttmlo.bbcvlm("", 58874), dttmlo.bbcvlm("", 63089));
            table[dttmln.egwpxv(129)] = new PaperSizeEntry(dttmln.egwpxv(158), dttmis.kehsyk, (uint) dttmln.egwpxv(2031), dttmlo.bbcvlm("", 60771), dttmlo.bbcvlm("", 63064));
            table[dttmln.egwpxv(130)] = new PaperSizeEntry(dttmln.egwpxv(110), dttmis.kehswg, (uint) dttmln.egwpxv(2032), dttmlo.bbcvlm("", 57394), dttmlo.bbcvlm("", 57394));
            table[dttmln.egwpxv(131)] = new PaperSizeEntry(dttmln.egwpxv(17), dttmis.kehsum, (uint) dttmln.egwpxv(2033), dttmlo.bbcvlm("", 62273), dttmlo.bbcvlm("", 62403));
            table[dttmln.egwpxv(132)] = new PaperSizeEntry(dttmln.egwpxv(97), dttmis.kehsvn, (uint) dttmln.egwpxv(2034), dttmlo.bbcvlm("", 60719), dttmlo.bbcvlm("", 59559));
            table[dttmln.egwpxv(133)] = new PaperSizeEntry(dttmln.egwpxv(93), dttmis.kehsvg, (uint) dttmln.egwpxv(2035), dttmlo.bbcvlm("", 61283), dttmlo.bbcvlm("", 58168));
            table[dttmln.egwpxv(134)] = new PaperSizeEntry(dttmln.egwpxv(134), dttmis.kehsxi, (uint) dttmln.egwpxv(2036), dttmlo.bbcvlm("", 61258), dttmlo.bbcvlm("", 62203));
            table[dttmln.egwpxv(135)] = new PaperSizeEntry(dttmln.egwpxv(133), dttmis.kehsxh, (uint) dttmln.egwpxv(2037), dttmlo.bbcvlm("", 62666), dttmlo.bbcvlm("", 58946));
            table[dttmln.egwpxv(136)] = new PaperSizeEntry(dttmln.egwpxv(136), dttmis.kehsxk, (uint) dttmln.egwpxv(2038), dttmlo.bbcvlm("", 61798), dttmlo.bbcvlm("", 60097));
            table[dttmln.egwpxv(137)] = new PaperSizeEntry(dttmln.egwpxv(410), dttmis.kehsyw, (uint) dttmln.egwpxv(2039), dttmlo.bbcvlm("", 61330), dttmlo.bbcvlm("", 60802));
            table[dttmln.egwpxv(138)] = new PaperSizeEntry(dttmln.egwpxv(61), dttmis.kehsvk, (uint) dttmln.egwpxv(2040), dttmlo.bbcvlm("", 62845), dttmlo.bbcvlm("", 62866));
            table[dttmln.egwpxv(139)] = new PaperSizeEntry(dttmln.egwpxv(40), dttmis.kehsxo, (uint) dttmln.egwpxv(2041), dttmlo.bbcvlm("", 62761), dttmlo.bbcvlm("", 59067));
            table[dttmln.egwpxv(40)] = new PaperSizeEntry(dttmln.egwpxv(68), dttmis.kehsxt, (uint) dttmln.egwpxv(2042), dttmlo.bbcvlm("", 60543), dttmlo.bbcvlm("", 61447));
            table[dttmln.egwpxv(140)] = new PaperSizeEntry(dttmln.egwpxv(85), dttmis.kehsux, (uint) dttmln.egwpxv(2043), dttmlo.bbcvlm("", 62777), dttmlo.bbcvlm("", 61312));
            table[dttmln.egwpxv(141)] = new PaperSizeEntry(dttmln.egwpxv(117), dttmis.kehswr, (uint) dttmln.egwpxv(2044), dttmlo.bbcvlm("", 61321), dttmlo.bbcvlm("", 61229));
            table[dttmln.egwpxv(142)] = new PaperSizeEntry(dttmln.egwpxv(132), dttmis.kehsxg, (uint) dttmln.egwpxv(2045), dttmlo.bbcvlm("", 63565), dttmlo.bbcvlm("", 59283));
            table[dttmln.egwpxv(143)] = new PaperSizeEntry(dttmln.egwpxv(33), dttmis.kehsul, (uint) dttmln.egwpxv(2046), dttmlo.bbcvlm("", 58404), dttmlo.bbcvlm("", 59369));
            table[dttmln.egwpxv(68)] = new PaperSizeEntry(dttmln.egwpxv(161), dttmis.kehsyn, (uint) dttmln.egwpxv(2047), dttmlo.bbcvlm("", 62830), dttmlo.bbcvlm("", 59605));
            table[dttmln.egwpxv(144)] = new PaperSizeEntry(dttmln.egwpxv(44), dttmis.kehsza, (uint) dttmln.egwpxv(2048), dttmlo.bbcvlm("", 61494), dttmlo.bbcvlm("", 62214));
            table[dttmln.egwpxv(145)] = new PaperSizeEntry(dttmln.egwpxv(83), dttmis.kehsut, (uint) dttmln.egwpxv(2049), dttmlo.bbcvlm("", 58000), dttmlo.bbcvlm("", 60197));
            table[dttmln.egwpxv(146)] = new PaperSizeEntry(dttmln.egwpxv(100), dttmis.kehsvr, (uint) dttmln.egwpxv(2050), dttmlo.bbcvlm("", 58292), dttmlo.bbcvlm("", 59509));
            table[dttmln.egwpxv(147)] = new PaperSizeEntry(dttmln.egwpxv(60), dttmis.kehsvp, (uint) dttmln.egwpxv(2051), dttmlo.bbcvlm("", 60434), dttmlo.bbcvlm("", 59860));
            table[dttmln.egwpxv(57)] = new PaperSizeEntry(dttmln.egwpxv(122), dttmis.kehsww, (uint) dttmln.egwpxv(2052), dttmlo.bbcvlm("", 58476), dttmlo.bbcvlm("", 60804));
            table[dttmln.egwpxv(148)] = new PaperSizeEntry(dttmln.egwpxv(48), dttmis.kehsyv, (uint) dttmln.egwpxv(2053), dttmlo.bbcvlm("", 57915), dttmlo.bbcvlm("", 58425));
            table[dttmln.egwpxv(149)] = new PaperSizeEntry(dttmln.egwpxv(114), dttmis.kehswn, (uint) dttmln.egwpxv(2054), dttmlo.bbcvlm("", 58457), dttmlo.bbcvlm("", 60135));
            table[dttmln.egwpxv(150)] = new PaperSizeEntry(dttmln.egwpxv(54), dttmis.kehsuw, (uint) dttmln.egwpxv(2055), dttmlo.bbcvlm("", 60793), dttmlo.bbcvlm("", 61349));
            table[dttmln.egwpxv(151)] = new PaperSizeEntry(dttmln.egwpxv(157), dttmis.kehsyj, (uint) dttmln.egwpxv(2056), dttmlo.bbcvlm("", 63319), dttmlo.bbcvlm("", 60968));
            table[dttmln.egwpxv(152)] = new PaperSizeEntry(dttmln.egwpxv(115), dttmis.kehswp, (uint) dttmln.egwpxv(2057), dttmlo.bbcvlm("", 58358), dttmlo.bbcvlm("", 60426));
            table[dttmln.egwpxv(73)] = new PaperSizeEntry(dttmln.egwpxv(0), dttmis.kehsuc, (uint) dttmln.egwpxv(2058), dttmlo.bbcvlm("", 63386), dttmlo.bbcvlm("", 58379));
            table[dttmln.egwpxv(154)] = new PaperSizeEntry(dttmln.egwpxv(1), dttmis.kehsug, (uint) dttmln.egwpxv(2059), dttmlo.bbcvlm("", 62717), dttmlo.bbcvlm("", 58425));
            table[dttmln.egwpxv(49)] = new PaperSizeEntry(dttmln.egwpxv(140), dttmis.kehsxp, (uint) dttmln.egwpxv(2060), dttmlo.bbcvlm("", 58512), dttmlo.bbcvlm("", 58381));
            table[dttmln.egwpxv(155)] = new PaperSizeEntry(dttmln.egwpxv(107), dttmis.kehswd, (uint) dttmln.egwpxv(2061), dttmlo.bbcvlm("", 62024), dttmlo.bbcvlm("", 61684));
            table[dttmln.egwpxv(156)] = new PaperSizeEntry(dttmln.egwpxv(22), dttmis.kehsuf, (uint) dttmln.egwpxv(2062), dttmlo.bbcvlm("", 57999), dttmlo.bbcvlm("", 62311));
            table[dttmln.egwpxv(157)] = new PaperSizeEntry(dttmln.egwpxv(13), dttmis.kehszg, (uint) dttmln.egwpxv(2063), dttmlo.bbcvlm("", 58366), dttmlo.bbcvlm("", 63400));
            table[dttmln.egwpxv(158)] = new PaperSizeEntry(dttmln.egwpxv(138), dttmis.kehsxm, (uint) dttmln.egwpxv(2064), dttmlo.bbcvlm("", 60126), dttmlo.bbcvlm("", 60179));
            table[dttmln.egwpxv(159)] = new PaperSizeEntry(dttmln.egwpxv(96), dttmis.kehsvm, (uint) dttmln.egwpxv(2065), dttmlo.bbcvlm("", 60760), dttmlo.bbcvlm("", 58235));
            table[dttmln.egwpxv(160)] = new PaperSizeEntry(dttmln.egwpxv(131), dttmis.kehsxf, (uint) dttmln.egwpxv(2066), dttmlo.bbcvlm("", 59315), dttmlo.bbcvlm("", 60175));
            table[dttmln.egwpxv(161)] = new PaperSizeEntry(dttmln.egwpxv(121), dttmis.kehswv, (uint) dttmln.egwpxv(2067), dttmlo.bbcvlm("", 59039), dttmlo.bbcvlm("", 63348));
            table[dttmln.egwpxv(162)] = new PaperSizeEntry(dttmln.egwpxv(86), dttmis.kehsuy, (uint) dttmln.egwpxv(2068), dttmlo.bbcvlm("", 59600), dttmlo.bbcvlm("", 63411));
            table[dttmln.egwpxv(163)] = new PaperSizeEntry(dttmln.egwpxv(417), dttmis.kehszc, (uint) dttmln.egwpxv(2069), dttmlo.bbcvlm("", 58675), dttmlo.bbcvlm("", 57722));
            table[dttmln.egwpxv(164)] = new PaperSizeEntry(dttmln.egwpxv(81), dttmis.kehsup, (uint) dttmln.egwpxv(2070), dttmlo.bbcvlm("", 60467), dttmlo.bbcvlm("", 59748));
            table[dttmln.egwpxv(332)] = new PaperSizeEntry(dttmln.egwpxv(135), dttmis.kehsxj, (uint) dttmln.egwpxv(2071), dttmlo.bbcvlm("", 62661), dttmlo.bbcvlm("", 61221));
            // The value argument egwpxv(1958) repeats the one used for the row at slot egwpxv(5).
            // Lookups here key on Code, so a shared Value does not change which row FindEntry
            // returns.
            table[dttmln.egwpxv(51)] = new PaperSizeEntry(dttmln.egwpxv(79), dttmis.kehsvj, (uint) dttmln.egwpxv(1958), dttmlo.bbcvlm("", 59904), dttmlo.bbcvlm("", 61735));
            table[dttmln.egwpxv(407)] = new PaperSizeEntry(dttmln.egwpxv(118), dttmis.kehsws, (uint) dttmln.egwpxv(2072), dttmlo.bbcvlm("", 58238), dttmlo.bbcvlm("", 62429));
            table[dttmln.egwpxv(170)] = new PaperSizeEntry(dttmln.egwpxv(150), dttmis.kehsyb, (uint) dttmln.egwpxv(2073), dttmlo.bbcvlm("", 61919), dttmlo.bbcvlm("", 58912));
            table[dttmln.egwpxv(48)] = new PaperSizeEntry(dttmln.egwpxv(137), dttmis.kehsxl, (uint) dttmln.egwpxv(2074), dttmlo.bbcvlm("", 62740), dttmlo.bbcvlm("", 61926));
            table[dttmln.egwpxv(410)] = new PaperSizeEntry(dttmln.egwpxv(265), dttmis.kehsyz, (uint) dttmln.egwpxv(2075), dttmlo.bbcvlm("", 62591), dttmlo.bbcvlm("", 59254));
            table[dttmln.egwpxv(50)] = new PaperSizeEntry(dttmln.egwpxv(126), dttmis.kehsxa, (uint) dttmln.egwpxv(2076), dttmlo.bbcvlm("", 62608), dttmlo.bbcvlm("", 60476));
            table[dttmln.egwpxv(412)] = new PaperSizeEntry(dttmln.egwpxv(127), dttmis.kehsxb, (uint) dttmln.egwpxv(2077), dttmlo.bbcvlm("", 61279), dttmlo.bbcvlm("", 59823));
            table[dttmln.egwpxv(265)] = new PaperSizeEntry(dttmln.egwpxv(332), dttmis.kehsyr, (uint) dttmln.egwpxv(2078), dttmlo.bbcvlm("", 57657), dttmlo.bbcvlm("", 59633));
            table[dttmln.egwpxv(44)] = new PaperSizeEntry(dttmln.egwpxv(59), dttmis.kehsvu, (uint) dttmln.egwpxv(2079), dttmlo.bbcvlm("", 61107), dttmlo.bbcvlm("", 59299));
            table[dttmln.egwpxv(415)] = new PaperSizeEntry(dttmln.egwpxv(105), dttmis.kehswb, (uint) dttmln.egwpxv(2080), dttmlo.bbcvlm("", 60032), dttmlo.bbcvlm("", 60718));
            // Shares its value argument, egwpxv(2080), with the row written just before it.
            table[dttmln.egwpxv(417)] = new PaperSizeEntry(dttmln.egwpxv(112), dttmis.kehswl, (uint) dttmln.egwpxv(2080), dttmlo.bbcvlm("", 57404), dttmlo.bbcvlm("", 63325));
            table[dttmln.egwpxv(419)] = new PaperSizeEntry(dttmln.egwpxv(88), dttmis.kehsvb, (uint) dttmln.egwpxv(2081), dttmlo.bbcvlm("", 62718), dttmlo.bbcvlm("", 57534));
            table[dttmln.egwpxv(421)] = new PaperSizeEntry(dttmln.egwpxv(146), dttmis.kehsxw, (uint) dttmln.egwpxv(2082), dttmlo.bbcvlm("", 57929), dttmlo.bbcvlm("", 58036));
            table[dttmln.egwpxv(422)] = new PaperSizeEntry(dttmln.egwpxv(91), dttmis.kehsve, (uint) dttmln.egwpxv(2083), dttmlo.bbcvlm("", 60756), dttmlo.bbcvlm("", 59408));
            table[dttmln.egwpxv(13)] = new PaperSizeEntry(dttmln.egwpxv(145), dttmis.kehsxv, (uint) dttmln.egwpxv(2084), dttmlo.bbcvlm("", 57419), dttmlo.bbcvlm("", 63403));
            table[dttmln.egwpxv(424)] = new PaperSizeEntry(dttmln.egwpxv(89), dttmis.kehsvc, (uint) dttmln.egwpxv(2085), dttmlo.bbcvlm("", 62022), dttmlo.bbcvlm("", 63350));
            table[dttmln.egwpxv(425)] = new PaperSizeEntry(dttmln.egwpxv(430), dttmis.kehszm, (uint) dttmln.egwpxv(2086), dttmlo.bbcvlm("", 60778), dttmlo.bbcvlm("", 59823));
            table[dttmln.egwpxv(426)] = new PaperSizeEntry(dttmln.egwpxv(82), dttmis.kehsuq, (uint) dttmln.egwpxv(2087), dttmlo.bbcvlm("", 60062), dttmlo.bbcvlm("", 62429));
            table[dttmln.egwpxv(173)] = new PaperSizeEntry(dttmln.egwpxv(106), dttmis.kehswc, (uint) dttmln.egwpxv(2088), dttmlo.bbcvlm("", 63231), dttmlo.bbcvlm("", 62995));
            // From here on, every instance and every static method reads this one array and none
            // of them copies it, so a change to an element made through Entries is visible
            // everywhere.
            Entries = table;
        }

        /// <summary>
        ///     Represents a paper size code, format, and names.
        /// </summary>
        internal struct PaperSizeEntry
        {
            /// <summary>
            ///     Paper size code
            /// </summary>
            public int Code;

            /// <summary>
            ///     Paper format
            /// </summary>
            public dttmiq Format;

            /// <summary>
            /// Set from the constructor's value argument; the lookups in this class match on Code,
            /// never on Value.
            /// </summary>
            public uint Value;

            /// <summary>
            ///     Default paper size name
            /// </summary>
            public string Name;

            /// <summary>
            ///     Paper size name for the culture's language
            /// </summary>
            public string LocalizedName;

            /// <summary>
            /// Copies each argument into its field without validation, so null names or duplicate
            /// codes are stored as given. Because this is a struct, each assignment into the table
            /// copies all five fields.
            /// </summary>
            public PaperSizeEntry(int code, dttmiq format, uint value, string name, string localizedName)
            {
                Code = code;
                Format = format;
                Value = value;
                Name = name;
                LocalizedName = localizedName;
            }
        }
    }
}
