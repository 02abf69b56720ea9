/*
 * Holds a static table of language rows and answers lookups against it. Each row pairs an integer
 * LCID with an rtmaid value, a numeric NID, an English display name and a short language tag. An
 * instance keeps one CultureInfo, fixed at construction, which decides whether GetLanguageName
 * returns a row's short tag or its English name. Lookups by LCID scan the table in order, take the
 * first match and throw when none exists. NID and rtmaid inputs are first turned into an LCID
 * through rtmaiw.gsjkfh, and GetLcid treats a result of -1 from it as an unknown NID.
 */
using System;
using System.Globalization;
using System.Threading;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Gives names for known languages
    /// </summary>
    internal class LanguageLocalizer
    {
        /// <summary>
        /// Used to store known cultures
        /// </summary>
        internal struct KnownCulture
        {
            /// <summary>
            /// Search key for FindCulture. Several rows share a value (0x000, 0x015, 0x01A, 0x045
            /// and others), and only the earliest row with a given value can ever be found.
            /// </summary>
            public int Lcid;
            /// <summary>
            /// Stored exactly as passed; every table row supplies an rtmaif member here.
            /// </summary>
            public rtmaid Value;
            /// <summary>
            /// Not unique in the table: 1960 and 2082 each appear twice, and the Dari row holds
            /// uint.MaxValue. GetLcid does not read this field; it asks rtmaiw.gsjkfh instead.
            /// </summary>
            public uint Nid;
            /// <summary>
            /// GetLanguageName returns EnglishName for a non-English interface culture and Alpha2
            /// for an English one. Several rows carry an empty Alpha2, and some tags repeat across
            /// rows (for example "hu", "dv" and "ko-KR").
            /// </summary>
            public string EnglishName, Alpha2;

            /// <summary>
            /// Copies each argument into its field with no validation, so duplicate keys and empty
            /// tags go straight into the table.
            /// </summary>
            public KnownCulture(int LCID, rtmaid value, uint nid, string englishName, string alpha2)
            {
                Lcid = LCID;
                Value = value;
                Nid = nid;
                EnglishName = englishName;
                Alpha2 = alpha2;
            }
        }

        /// <summary>
        /// Row order is part of the behaviour. FindCulture returns the first row whose Lcid
        /// matches, and GetKnownLcids(false) drops the row at position 0. Example: searching 0x015
        /// yields the Mapudungun row and never the later Polish (Poland) row. The field is a
        /// mutable static array shared by all instances, so replacing or reordering entries changes
        /// every lookup in the process.
        /// </summary>
        internal static KnownCulture[] KnownCultures = {
            new KnownCulture(0x03c, rtmaif.tjfqdq, 669, @"Irish", @"ga"),
            new KnownCulture(0x007, rtmaif.tjfpyu, 186, @"German", @"de"),
            new KnownCulture(0x01E, rtmaif.tjfpzw, 1960, @"Thai", @"th"),
            new KnownCulture(0x023, rtmaif.tjfqdi, 1961, @"Belarusian", @"be"),
            new KnownCulture(0x003, rtmaif.tjfqbi, 1962, @"Catalan", @"ca"),
            new KnownCulture(0x043, rtmaif.tjfqbj, 1963, @"Uzbek", @"uz"),
            new KnownCulture(0x010, rtmaif.tjfqab, 1964, @"Italian", @"it"),
            new KnownCulture(0x015, rtmaif.tjfqal, 1965, @"Mapudungun", @"arn"),
            new KnownCulture(0x006, rtmaif.tjfpzl, 1966, @"Danish", @"da"),
            new KnownCulture(0x01F, rtmaif.tjfqdf, 1967, @"Turkish", @"tr"),
            new KnownCulture(0x00F, rtmaif.tjfqah, 1968, @"Icelandic", @"is"),
            new KnownCulture(0x004, rtmaif.tjfqdv, 1969, @"Chinese (Simplified)", @"zh-Hans"),
            new KnownCulture(0x02B, rtmaif.tjfqai, 1970, @"Armenian", @"hy"),
            new KnownCulture(0x08C, rtmaif.tjfqdu, uint.MaxValue, @"Dari", @"prs"),
            new KnownCulture(0x051, rtmaif.tjfqdj, 1971, @"Albanian", @"sq"),
            new KnownCulture(0x00C, rtmaif.tjfqas, 572, @"French", @"fr"),
            new KnownCulture(0x06D, rtmaif.tjfqae, 1972, @"Faroese", @"fo"),
            new KnownCulture(0x048, rtmaif.tjfqdd, 1973, @"Galician", @"gl"),
            new KnownCulture(0x08D, rtmaif.tjfqcf, 1974, @"Bosnian (Cyrillic)", @"bs-Cyrl"),
            new KnownCulture(0x053, rtmaif.tjfqbn, 1975, @"Khmer", @"km"),
            new KnownCulture(0x01D, rtmaif.tjfpyo, 1976, @"Swedish", @"sv"),
            new KnownCulture(0x06E, rtmaif.tjfpyv, 1977, @"Luxembourgish", @"lb"),
            new KnownCulture(0x01A, rtmaif.tjfqcp, 1978, @"Bosnian (Latin)", @"bs"),
            new KnownCulture(0x014, rtmaif.tjfpys, 1979, @"Norwegian", @"nb"),
            new KnownCulture(0x018, rtmaif.tjfpzf, 1980, @"Romanian", @"ro"),
            new KnownCulture(0x058, rtmaif.tjfqbb, 1981, @"Macedonian", @"mk"),
            new KnownCulture(0x854, rtmaif.tjfqbk, 1982, @"Portuguese (Macau)", @"pt-MO"),
            new KnownCulture(0x019, rtmaif.tjfqax, 1983, @"Russian", @"ru"),
            new KnownCulture(0x07E, rtmaif.tjfqcl, 1984, @"Latvian", @"lv"),
            new KnownCulture(0x009, rtmaif.tjfqat, 1985, @"English", @"en"),
            new KnownCulture(0x092, rtmaif.tjfqdw, 587, @"Kurdish", @"ku"),
            new KnownCulture(0x015, rtmaif.tjfqaj, 1986, @"Polish (Poland)", @"pl"),
            new KnownCulture(0x00E, rtmaif.tjfqci, 1987, @"Hungarian", @"hu"),
            new KnownCulture(0x04E, rtmaif.tjfpzq, 1988, @"Punjabi", @"pa"),
            new KnownCulture(0x02E, rtmaif.tjfqak, 1989, @"Sorbian", @"wen"),
            new KnownCulture(0x01A, rtmaif.tjfpzk, 1990, @"Croatian", @"hr"),
            new KnownCulture(0x025, rtmaif.tjfqcr, 1991, @"Estonian", @"et"),
            new KnownCulture(0x02F, rtmaif.tjfpzc, 1992, @"Macedonian (Macedonia FYROM)", @""),
            new KnownCulture(0x024, rtmaif.tjfqcz, 1993, @"Slovene", @"sl"),
            new KnownCulture(0x02D, rtmaif.tjfqde, 1994, @"Basque", @"eu"),
            new KnownCulture(0x00D, rtmaif.tjfpyy, 1995, @"Hebrew", @"he"),
            new KnownCulture(0x022, rtmaif.tjfpzs, 1996, @"Ukrainian", @"uk"),
            new KnownCulture(0x00E, rtmaif.tjfqbp, 1997, @"Hungarian (Hungary)", @"hu"),
            new KnownCulture(0x027, rtmaif.tjfqcn, 1998, @"Lithuanian", @"lt"),
            new KnownCulture(0x02C, rtmaif.tjfqad, 1999, @"Setswana", @"tn"),
            new KnownCulture(0x034, rtmaif.tjfqaq, 2000, @"isiXhosa", @"xh"),
            new KnownCulture(0x008, rtmaif.tjfpzg, 2001, @"Greek", @"el"),
            new KnownCulture(0x046, rtmaif.tjfqcw, 634, @"Punjabi (Gurmukhi)", @"pa-Guru"),
            new KnownCulture(0x02B, rtmaif.tjfqcj, 2002, @"Upper Sorbian", @"hsb"),
            new KnownCulture(0x419, rtmaif.tjfqdp, 2003, @"Russian (Russia)", @"ru-RU"),
            new KnownCulture(0x005, rtmaif.tjfpzd, 2004, @"Czech", @"cs"),
            new KnownCulture(0x00A, rtmaif.tjfqda, 2005, @"Spanish", @"es"),
            new KnownCulture(0x041, rtmaif.tjfqaz, 2006, @"Swahili", @"sw"),
            new KnownCulture(0x00A, rtmaif.tjfpzt, 2007, @"Spanish (Spain)", @"es-ES"),
            new KnownCulture(0x081, rtmaif.tjfqbf, 2008, @"English (New Zealand)", @"en-NZ"),
            new KnownCulture(0x095, rtmaif.tjfqdb, 2009, @"Tamazight (Latin)", @""),
            new KnownCulture(0x02E, rtmaif.tjfqcx, 2010, @"Sorbian (Sorbian)", @"dsb"),
            new KnownCulture(0x280, rtmaif.tjfqdm, 2011, @"Divehi", @"dv"),
            new KnownCulture(0x039, rtmaif.tjfpyz, 2012, @"Hindi", @"hi"),
            new KnownCulture(0x201, rtmaif.tjfqdt, 2013, @"Arabic (Iraq)", @"ar-IQ"),
            new KnownCulture(0x019, rtmaif.tjfqcq, 2014, @"Sesotho", @"st"),
            new KnownCulture(0x05C, rtmaif.tjfqcd, 2015, @"Azerbaijani", @"az"),
            new KnownCulture(0x019, rtmaif.tjfpyt, 2016, @"Portuguese", @"pt"),
            new KnownCulture(0x000, rtmaif.tjfqcc, 2017, @"Neutral", @""),
            new KnownCulture(0x030, rtmaif.tjfqav, 2018, @"Afrikaans", @"af"),
            new KnownCulture(0x000, rtmaif.tjfqcb, 2019, @"Zulu", @""),
            new KnownCulture(0x067, rtmaif.tjfqcs, 2020, @"Pashto", @"ps"),
            new KnownCulture(0x059, rtmaif.tjfqbe, 2021, @"sindhi", @"sd"),
            new KnownCulture(0x022, rtmaif.tjfqap, 2022, @"Belarusian (Belarus)", @"be-BY"),
            new KnownCulture(0x045, rtmaif.tjfqbo, 2023, @"Bengali (India)", @"bn"),
            new KnownCulture(0x016, rtmaif.tjfpzz, 2024, @"Portuguese (Portugal)", @"pt-PT"),
            new KnownCulture(0x055, rtmaif.tjfqby, 2025, @"Georgian", @"ka"),
            new KnownCulture(0x05A, rtmaif.tjfqco, 2026, @"Syriac", @"syr"),
            new KnownCulture(0x05E, rtmaif.tjfqct, 2027, @"Amharic (Ethiopia)", @"am"),
            new KnownCulture(0x492, rtmaif.tjfqdo, 2028, @"Kyrgyz (Kyrgyzstan)", @"ky-KG"),
            new KnownCulture(0x044, rtmaif.tjfqau, 2029, @"Marathi", @"mr"),
            new KnownCulture(0x402, rtmaif.tjfqds, 2030, @"Bulgarian (Bulgaria)", @"bg-BG"),
            new KnownCulture(0x05B, rtmaif.tjfqck, 2031, @"Luxembourgish (Luxembourg)", @"lb-LU"),
            new KnownCulture(0x065, rtmaif.tjfpzo, 2032, @"Dhivehi", @"dv"),
            new KnownCulture(0x03B, rtmaif.tjfqcv, 2033, @"Maori (New Zealand)", @"mi-NZ"),
            new KnownCulture(0x000, rtmaif.tjfqar, 2034, @"Tsonga", @""),
            new KnownCulture(0x00F, rtmaif.tjfpyx, 2035, @"Icelandic (Iceland)", @"is-IS"),
            new KnownCulture(0x050, rtmaif.tjfpzy, 2036, @"Mongolian", @"mn"),
            new KnownCulture(0x056, rtmaif.tjfpzr, 2037, @"Galician (Galician)", @"gl-ES"),
            new KnownCulture(0x005, rtmaif.tjfqbt, 2038, @"Czech (Czech Republic)", @"cs-CZ"),
            new KnownCulture(0x004, rtmaif.tjfqbs, 2039, @"Chinese (Simplified PRC)", @"zh-CN"),
            new KnownCulture(0x01D, rtmaif.tjfqbv, 2040, @"Swedish (Sweden)", @"sv-SE"),
            new KnownCulture(0x464, rtmaif.tjfqdh, 2041, @"Tamazight (Latin, Algeria)", @""),
            new KnownCulture(0x043, rtmaif.tjfpzv, 2042, @"Malay (Malaysia)", @"ms-MY"),
            new KnownCulture(0x03e, rtmaif.tjfqbz, 2043, @"Malay (Brunei Darussalam)", @"ms-BN"),
            new KnownCulture(0x00B, rtmaif.tjfqce, 2044, @"Finnish (Finland)", @"fi-FI"),
            new KnownCulture(0x054, rtmaif.tjfpzi, 2045, @"Filipino", @"fil"),
            new KnownCulture(0x046, rtmaif.tjfqbc, 2046, @"Afrikaans (South Africa)", @"af-ZA"),
            new KnownCulture(0x046, rtmaif.tjfqbr, 2047, @"Bengali (Bangladesh)", @"bn-BD"),
            new KnownCulture(0x01F, rtmaif.tjfpyw, 2048, @"Turkish (Turkey)", @"tr-TR"),
            new KnownCulture(0x049, rtmaif.tjfqcy, 2049, @"Kannada", @"kn"),
            new KnownCulture(0x042, rtmaif.tjfqdl, 2050, @"Korean (Korea)", @"ko-KR"),
            new KnownCulture(0x051, rtmaif.tjfpze, 2051, @"Albanian (Albania)", @"sq-AL"),
            new KnownCulture(0x052, rtmaif.tjfqac, 2052, @"Xhosa", @"xh"),
            new KnownCulture(0x041, rtmaif.tjfqaa, 2053, @"Swahili (Kenya)", @"sw-KE"),
            new KnownCulture(0x04F, rtmaif.tjfqbh, 2054, @"Sanskrit", @"sa"),
            new KnownCulture(0x469, rtmaif.tjfqdg, 2055, @"Tatar (Russia)", @"tt-RU"),
            new KnownCulture(0x021, rtmaif.tjfqay, 2056, @"Urdu", @"ur"),
            new KnownCulture(0x055, rtmaif.tjfpzh, 2057, @"Georgian (Georgia)", @"ka-GE"),
            new KnownCulture(0x068, rtmaif.tjfqcu, 2058, @"Hausa (Latin, Nigeria)", @"ha-Latn-NG"),
            new KnownCulture(0x057, rtmaif.tjfqba, 2059, @"Konkani", @"kok"),
            new KnownCulture(0x000, rtmaif.tjfpyn, 2060, @"Invariant Language (Invariant Country)", @""),
            new KnownCulture(0x001, rtmaif.tjfpyr, 2061, @"Arabic (Saudi Arabia)", @"ar-SA"),
            new KnownCulture(0x047, rtmaif.tjfqca, 2062, @"Gujarati", @"gu"),
            new KnownCulture(0x038, rtmaif.tjfqao, 2063, @"isiZulu (South Africa)", @"zu-ZA"),
            new KnownCulture(0x014, rtmaif.tjfpyq, 2064, @"Slovak", @"sk"),
            new KnownCulture(0x00B, rtmaif.tjfqdr, 2065, @"Finnish", @"fi"),
            new KnownCulture(0x04D, rtmaif.tjfqbx, 2066, @"Assamese (Latin)", @""),
            new KnownCulture(0x05F, rtmaif.tjfpzx, 2067, @"Tamazight (Latin)", @""),
            new KnownCulture(0x006, rtmaif.tjfqbq, 2068, @"Danish (Denmark)", @"da-DK"),
            new KnownCulture(0x04B, rtmaif.tjfqbg, 2069, @"Marathi (India)", @"mr-IN"),
            new KnownCulture(0x050, rtmaif.tjfpzj, 2070, @"Mongolian (Cyrillic, Mongolia)", @"mn-MN"),
            new KnownCulture(0x002, rtmaif.tjfqdn, 2071, @"Bulgarian", @"bg"),
            new KnownCulture(0x029, rtmaif.tjfpza, 2072, @"Persian", @"fa"),
            new KnownCulture(0x05D, rtmaif.tjfqbu, 2073, @"isiXhosa (South Africa)", @"xh-ZA"),
            new KnownCulture(0x045, rtmaif.tjfpzu, 1960, @"Bengali", @"bn-IN"),
            new KnownCulture(0x012, rtmaif.tjfqbd, 2074, @"Korean", @"ko"),
            new KnownCulture(0x055, rtmaif.tjfqcm, 2075, @"Kiche", @""),
            new KnownCulture(0x001, rtmaif.tjfqbw, 2076, @"Arabic (Egypt)", @"ar-EG"),
            new KnownCulture(0x455, rtmaif.tjfqdk, 2077, @"Igbo (Nigeria)", @"ig-NG"),
            new KnownCulture(0x045, rtmaif.tjfqbl, 2078, @"Bengali (India)", @"bn-IN"),
            new KnownCulture(0x054, rtmaif.tjfqbm, 2079, @"Filipino (Philippines)", @"fil-PH"),
            new KnownCulture(0x455, rtmaif.tjfqdc, 2080, @"Yoruba", @"yo"),
            new KnownCulture(0x042, rtmaif.tjfqaf, 2081, @"Korean (South Korea)", @"ko-KR"),
            new KnownCulture(0x04E, rtmaif.tjfqam, 2082, @"Punjabi (Pakistan)", @"pa-PK"),
            new KnownCulture(0x05C, rtmaif.tjfqaw, 2082, @"Azerbaijani (Cyrillic)", @"az-Cyrl"),
            new KnownCulture(0x066, rtmaif.tjfpzm, 2083, @"Pashto (Afghanistan)", @"ps-AF"),
            new KnownCulture(0x057, rtmaif.tjfqch, 2084, @"Konkani (India)", @"kok-IN"),
            new KnownCulture(0x061, rtmaif.tjfpzp, 2085, @"Nepali", @"ne"),
            new KnownCulture(0x09A, rtmaif.tjfqcg, 2086, @"Tuareg (Arabic)", @""),
            new KnownCulture(0x069, rtmaif.tjfpzn, 2087, @"Yi", @"ii"),
            new KnownCulture(0x43f, rtmaif.tjfqdx, 2088, @"Uyghur (PRC)", @"ug-CN"),
            new KnownCulture(0x067, rtmaif.tjfpzb, 2089, @"Pashto", @"ps"),
            new KnownCulture(0x02c, rtmaif.tjfqan, 2090, @"Setswana (South Africa)", @"tn-ZA")
        };

        /// <summary>
        /// The culture of the interface
        /// </summary>
        private readonly CultureInfo culture;

        /// <summary>
        /// Initializes a new instance of the LanguageLocalizer class using the current culture.
        /// </summary>
        public LanguageLocalizer() : this(Thread.CurrentThread.CurrentUICulture)
        {
        }

        /// <summary>
        /// Initializes a new instance of the LanguageLocalizer class using the supplied culture.
        /// </summary>
        /// <param name="culture">Specify the interface culture</param>
        public LanguageLocalizer(CultureInfo culture)
        {
            // Stored without a null check, so a null culture fails only later, with a
            // NullReferenceException when GetLanguageName reads TwoLetterISOLanguageName. The
            // parameterless constructor passes the calling thread's CurrentUICulture as it is at
            // that moment. Later changes to the thread's culture do not reach an existing
            // instance.
            this.culture = culture;
        }

        /// <summary>
        /// Linear scan from index 0 that returns a copy of the first struct whose Lcid equals the
        /// argument. The cost grows with the table length, and nothing is cached between calls.
        /// </summary>
        private static KnownCulture FindCulture(int lcid)
        {
            // Iterating with foreach over the static array yields struct copies, so the returned
            // row cannot be used to alter the table.
            foreach (KnownCulture row in KnownCultures)
            {
                if (row.Lcid == lcid)
                {
                    return row;
                }
            }
            // Reached only when no row matches, for example for -1 or any other negative value,
            // since every Lcid in the table is zero or positive. The single string argument
            // becomes the exception message.
            throw new InvalidEnumArgumentException("Culture");
        }

        /// <summary>
        /// Finds the LCID associated with the specified NID
        /// </summary>
        /// <param name="nid">The NID to lookup.</param>
        /// <returns>An int representing the LCID.</returns>
        public static int GetLcid(uint nid)
        {
            // This method relies only on -1 from rtmaiw.gsjkfh meaning that no LCID exists for the
            // NID.
            int lcid = rtmaiw.gsjkfh(nid);
            // Any other result, including 0, is returned unchanged without being checked against
            // KnownCultures, so passing it to GetLanguageName can still throw.
            if (lcid == -1)
                throw new ArgumentException(@"The specified NID does not exist.", @"nid");
            else
                return lcid;
        }

        /// <summary>
        /// Gets an array containing the LCID values of all known cultures.
        /// </summary>
        /// <param name="includeInvariant">If true, includes the invariant locale in the output.</param>
        /// <returns>An integer array containing LCIDs of all known languages.</returns>
        public static int[] GetKnownLcids(bool includeInvariant)
        {
            // The result has count slots when includeInvariant is true and count - 1 otherwise.
            // The one row left out is always KnownCultures[0], whatever it holds.
            int count = KnownCultures.Length;
            int[] result = new int[includeInvariant ? count : count - 1];

            // i walks the source table while index walks the result. Starting i at 1 shifts every
            // copy down one slot, so result[0] receives KnownCultures[1].Lcid.
            int i = includeInvariant ? 0 : 1;
            // The loop's condition and increment act on i, while index advances inside the body,
            // so the two move in step and index never passes result.Length - 1. Example: with 5
            // rows and includeInvariant false, i runs 1 to 4 and index 0 to 3, filling a 4-element
            // array.
            for (int index = 0; i < count; i++)
            {
                // LCIDs are copied in table order with duplicates kept, so the array is unsorted
                // and can hold the same value more than once (0x000 several times, for instance).
                result[index] = KnownCultures[i].Lcid;
                index += 1;
            }

            // A new array is built on every call, so callers may modify it without affecting the
            // table.
            return result;
        }

        /// <summary>
        /// Returns the name of the specified language.
        /// </summary>
        /// <param name="value">The LCID of the language to get the name of.</param>
        /// <returns>A string containing the name of the queried language.</returns>
        public string GetLanguageName(int value)
        {
            // Throws InvalidEnumArgumentException, by way of FindCulture, for an LCID that no row
            // holds. For a shared LCID the name always comes from the earliest row.
            KnownCulture row = FindCulture(value);
            // Compares the interface culture's two-letter code with "en": an English interface
            // gets the row's Alpha2 tag, and any other culture gets EnglishName. Example: for
            // 0x007 an en-US instance yields "de" while fr-FR yields "German". The invariant
            // culture reports "iv" as its two-letter name, so it takes the EnglishName branch.
            return culture.TwoLetterISOLanguageName == "en" ? row.Alpha2 : row.EnglishName;
        }

        /// <summary>
        /// Gets the friendly name of the specified value.
        /// </summary>
        /// <returns>A string containing the friendly name of the value.</returns>
        public string GetLocalizedName(rtmaid value)
        {
            // When hpvpdo is true, hpvpdn is mapped to an LCID through rtmaiw.gsjkfh and passed to
            // GetLanguageName. A -1 from that call is not intercepted here and surfaces as
            // FindCulture's InvalidEnumArgumentException. Otherwise the method builds a text
            // showing hpvpdn cast to int in decimal and lowercase hex, then hpvpdp in quotes, then
            // hpvpdo, which prints False in this branch. Example: hpvpdn 26 and hpvpdp formatting
            // as x give "Unknown (26; 0x1a, 'x', False)".
            if (value.hpvpdo)
                return GetLanguageName(rtmaiw.gsjkfh(value.hpvpdn));
            else
                return string.Format("Unknown ({0}; 0x{0:x}, '{1}', {2})", (int)value.hpvpdn, value.hpvpdp, value.hpvpdo, value.hpvpdn);
        }
    }
}
