/*
 * Keeps a fixed table of language entries and turns fvdzxd language values into readable names.
 * Each entry pairs a language value with an fvdzyf info record, a numeric code and two display
 * strings. The static constructor fills the shared Entries array once, before any member is used,
 * and resolves slots, language values, codes and strings through fvedlp.igfdbs and fvedlo.igfdbp.
 * Each instance holds a culture fixed at construction: GetName finds an entry by a linear scan and
 * picks the English or the other name from that culture. GetDisplayName either names the language
 * held in an fvdzyf or falls back to a four-part version text.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Globalization;

    internal sealed class LanguageNameProvider
    {
        /// <summary>
        /// Built once by the static constructor and shared by every instance; FindEntry and
        /// GetLanguages read it in array order.
        /// </summary>
        internal static LanguageNameProvider.LanguageEntry[] Entries;
        /// <summary>
        /// Readonly, so an instance keeps the culture it was built with for its whole life.
        /// </summary>
        private readonly CultureInfo culture;

        /// <summary>
        /// Reads CurrentUICulture once, at construction, so later changes to the thread's UI
        /// culture do not affect an existing instance.
        /// </summary>
        public LanguageNameProvider()
            : this(CultureInfo.CurrentUICulture)
        {
        }

        /// <summary>
        /// The culture is stored without a null check, and GetName reads it on every call, so a
        /// null culture fails there rather than here.
        /// </summary>
        public LanguageNameProvider(CultureInfo culture)
        {
            this.culture = culture;
        }

        /// <summary>
        /// Every row goes through Add, which maps each argument before storing it. If any mapped
        /// slot fell outside the array, the exception would escape this constructor and leave the
        /// type unusable with a TypeInitializationException.
        /// </summary>
        static LanguageNameProvider()
        {
            // The length comes from fvedlp.igfdbs(528), not the literal 528. Slot positions in Add
            // are mapped the same way, so size and positions both depend on that lookup.
            LanguageEntry[] entries = new LanguageEntry[fvedlp.igfdbs(528)];
            Add(entries, 0, 498, fvdzyh.apcrol, Code(2303), 621415, 621415);
            Add(entries, 1, 33, fvdzyh.apcrjp, Code(1277), 621427, 621429);
            Add(entries, 2, 95, fvdzyh.apcrkr, Code(5136), 621437, 621391);
            Add(entries, 3, 53, fvdzyh.apcrod, Code(5137), 621346, 621352);
            Add(entries, 13, 122, fvdzyh.apcrmd, Code(5138), 621371, 621316);
            Add(entries, 26, 123, fvdzyh.apcrme, Code(5139), 621336, 621289);
            Add(entries, 32, 99, fvdzyh.apcrkw, Code(5140), 621304, 621248);
            Add(entries, 33, 40, fvdzyh.apcrlg, Code(5141), 621265, 621268);
            Add(entries, 4, 88, fvdzyh.apcrkg, Code(5142), 621279, 621222);
            Add(entries, 31, 494, fvdzyh.apcroa, Code(5143), 621235, 621236);
            Add(entries, 14, 60, fvdzyh.apcrlc, Code(5144), 621245, 621195);
            Add(entries, 59, 602, fvdzyh.apcroq, Code(5145), 621211, 621152);
            Add(entries, 58, 67, fvdzyh.apcrld, Code(5146), 621165, 621178);
            // This row alone passes uint.MaxValue as its code directly instead of going through
            // Code.
            Add(entries, 79, 600, fvdzyh.apcrop, uint.MaxValue, 621124, 621134);
            Add(entries, 80, 496, fvdzyh.apcroe, Code(5147), 621136, 621147);
            Add(entries, 81, 111, fvdzyh.apcrln, Code(414), 621095, 621097);
            Add(entries, 35, 101, fvdzyh.apcrkz, Code(5148), 621111, 621059);
            Add(entries, 82, 54, fvdzyh.apcrny, Code(5149), 621070, 621077);
            Add(entries, 83, 39, fvdzyh.apcrna, Code(5150), 621085, 621029);
            Add(entries, 84, 127, fvdzyh.apcrmi, Code(5151), 621036, 621046);
            Add(entries, 55, 1, fvdzyh.apcrjj, Code(5152), 621055, 621002);
            Add(entries, 85, 4, fvdzyh.apcrjq, Code(5153), 621012, 620965);
            Add(entries, 86, 64, fvdzyh.apcrnk, Code(5154), 620977, 620990);
            Add(entries, 87, 26, fvdzyh.apcrjn, Code(5155), 620938, 620938);
            Add(entries, 88, 83, fvdzyh.apcrka, Code(5156), 620940, 620955);
            Add(entries, 89, 116, fvdzyh.apcrlw, Code(5157), 620958, 620913);
            Add(entries, 90, 124, fvdzyh.apcrmf, Code(409), 620865, 620877);
            Add(entries, 91, 113, fvdzyh.apcrls, Code(5158), 620884, 620839);
            Add(entries, 92, 148, fvdzyh.apcrng, Code(5159), 620851, 620861);
            Add(entries, 93, 48, fvdzyh.apcrlo, Code(5160), 620812, 620812);
            Add(entries, 65, 528, fvdzyh.apcror, Code(499), 620822, 620831);
            Add(entries, 94, 103, fvdzyh.apcrle, Code(5161), 620770, 620770);
            Add(entries, 36, 146, fvdzyh.apcrnd, Code(5162), 620773, 620773);
            Add(entries, 56, 93, fvdzyh.apcrkl, Code(5163), 620782, 620795);
            Add(entries, 77, 104, fvdzyh.apcrlf, Code(5164), 620740, 620754);
            Add(entries, 95, 87, fvdzyh.apcrkf, Code(5165), 620761, 620715);
            Add(entries, 96, 52, fvdzyh.apcrnm, Code(5166), 620730, 620730);
            Add(entries, 97, 81, fvdzyh.apcrjx, Code(5167), 620733, 620683);
            Add(entries, 98, 160, fvdzyh.apcrnu, Code(5168), 620688, 620700);
            Add(entries, 76, 544, fvdzyh.apcrnz, Code(5169), 620648, 620657);
            Add(entries, 99, 59, fvdzyh.apcrjt, Code(5170), 620667, 620669);
            Add(entries, 100, 94, fvdzyh.apcrkn, Code(5171), 620615, 620623);
            Add(entries, 12, 129, fvdzyh.apcrmk, Code(5172), 620629, 620638);
            Add(entries, 101, 150, fvdzyh.apcrni, Code(5173), 620591, 620601);
            Add(entries, 78, 12, fvdzyh.apcrky, Code(5174), 620553, 620567);
            Add(entries, 102, 109, fvdzyh.apcrll, Code(5175), 620568, 608230);
            Add(entries, 60, 84, fvdzyh.apcrkb, Code(5176), 608243, 608251);
            Add(entries, 67, 157, fvdzyh.apcrnr, Code(3441), 608199, 608203);
            Add(entries, 103, 42, fvdzyh.apcrne, Code(5177), 608207, 608213);
            Add(entries, 104, 511, fvdzyh.apcrok, Code(5178), 608163, 608164);
            Add(entries, 40, 35, fvdzyh.apcrjy, Code(5179), 608173, 608183);
            Add(entries, 105, 161, fvdzyh.apcrnv, Code(5180), 608191, 608128);
            Add(entries, 106, 43, fvdzyh.apcrlu, Code(5181), 608138, 608151);
            Add(entries, 107, 36, fvdzyh.apcrko, Code(5182), 608100, 608113);
            Add(entries, 108, 120, fvdzyh.apcrma, Code(5183), 608067, 608079);
            Add(entries, 109, 162, fvdzyh.apcrnw, Code(5184), 608090, 608039);
            Add(entries, 110, 158, fvdzyh.apcrns, Code(5185), 608045, 608059);
            Add(entries, 111, 504, fvdzyh.apcroh, Code(5186), 608002, 608006);
            Add(entries, 48, 58, fvdzyh.apcrju, Code(5187), 608012, 608026);
            Add(entries, 49, 556, fvdzyh.apcroo, Code(5188), 607981, 607991);
            Add(entries, 50, 152, fvdzyh.apcrnl, Code(5189), 607992, 607942);
            Add(entries, 112, 142, fvdzyh.apcrmy, Code(5190), 607949, 607961);
            Add(entries, 113, 32, fvdzyh.apcrjo, Code(5191), 607909, 607918);
            Add(entries, 114, 141, fvdzyh.apcrmx, Code(5192), 607933, 607876);
            Add(entries, 43, 50, fvdzyh.apcrlq, Code(5193), 607891, 607901);
            Add(entries, 115, 140, fvdzyh.apcrmw, Code(5194), 607854, 607860);
            Add(entries, 116, 153, fvdzyh.apcrnn, Code(5195), 607868, 607815);
            Add(entries, 117, 119, fvdzyh.apcrlz, Code(5196), 607818, 607824);
            Add(entries, 118, 108, fvdzyh.apcrlk, Code(5197), 607839, 607783);
            Add(entries, 119, 128, fvdzyh.apcrmj, Code(5198), 607798, 607806);
            Add(entries, 120, 98, fvdzyh.apcrku, Code(5199), 607755, 607762);
            Add(entries, 121, 138, fvdzyh.apcrmt, Code(5200), 607769, 607721);
            Add(entries, 41, 151, fvdzyh.apcrnj, Code(5201), 607740, 607694);
            Add(entries, 122, 154, fvdzyh.apcrno, Code(5202), 607651, 607654);
            Add(entries, 123, 497, fvdzyh.apcroj, Code(5203), 607662, 607670);
            Add(entries, 124, 49, fvdzyh.apcrlp, Code(5204), 607679, 607622);
            Add(entries, 125, 512, fvdzyh.apcron, Code(5205), 607629, 607638);
            Add(entries, 126, 147, fvdzyh.apcrnf, Code(5206), 607646, 607591);
            Add(entries, 127, 91, fvdzyh.apcrkj, Code(5207), 607598, 607610);
            Add(entries, 128, 156, fvdzyh.apcrnq, Code(5208), 607567, 607638);
            Add(entries, 129, 110, fvdzyh.apcrlm, Code(5209), 607568, 607568);
            Add(entries, 130, 14, fvdzyh.apcrjs, Code(5210), 607577, 607526);
            Add(entries, 131, 97, fvdzyh.apcrkt, Code(5211), 607538, 607551);
            Add(entries, 132, 65, fvdzyh.apcrkm, Code(5212), 607503, 607508);
            Add(entries, 133, 133, fvdzyh.apcrmo, Code(5213), 607460, 607479);
            Add(entries, 134, 132, fvdzyh.apcrmn, Code(5214), 607429, 607440);
            Add(entries, 135, 135, fvdzyh.apcrmq, Code(5215), 607398, 607414);
            Add(entries, 136, 493, fvdzyh.apcroc, Code(5216), 607375, 607381);
            Add(entries, 137, 77, fvdzyh.apcrkq, Code(5217), 607328, 621391);
            Add(entries, 138, 44, fvdzyh.apcrmu, Code(5218), 607346, 607357);
            Add(entries, 44, 143, fvdzyh.apcrmz, Code(5219), 607308, 607319);
            Add(entries, 139, 85, fvdzyh.apcrkd, Code(5220), 607324, 607275);
            Add(entries, 140, 117, fvdzyh.apcrlx, Code(5221), 607280, 607294);
            Add(entries, 141, 131, fvdzyh.apcrmm, Code(5222), 607237, 607250);
            Add(entries, 142, 31, fvdzyh.apcrjr, Code(5223), 607263, 607202);
            Add(entries, 143, 159, fvdzyh.apcrnt, Code(5224), 607205, 607219);
            Add(entries, 39, 47, fvdzyh.apcrog, Code(5225), 607231, 607173);
            Add(entries, 144, 82, fvdzyh.apcrjz, Code(5226), 607187, 607196);
            Add(entries, 145, 100, fvdzyh.apcrkx, Code(5227), 607149, 607162);
            Add(entries, 146, 76, fvdzyh.apcrkv, Code(5228), 607110, 607122);
            Add(entries, 42, 41, fvdzyh.apcrmc, Code(5229), 607072, 607091);
            Add(entries, 147, 51, fvdzyh.apcrob, Code(5230), 607041, 607049);
            Add(entries, 148, 114, fvdzyh.apcrlt, Code(5231), 607062, 607068);
            Add(entries, 149, 55, fvdzyh.apcrkc, Code(5232), 607019, 607022);
            Add(entries, 150, 155, fvdzyh.apcrnp, Code(5233), 607025, 607038);
            Add(entries, 151, 115, fvdzyh.apcrlv, Code(5234), 606987, 606993);
            Add(entries, 64, 0, fvdzyh.apcrji, Code(5235), 606945, 606959);
            Add(entries, 152, 13, fvdzyh.apcrjm, Code(5236), 606965, 607049);
            Add(entries, 52, 139, fvdzyh.apcrmv, Code(5237), 606975, 606917);
            Add(entries, 153, 107, fvdzyh.apcrlj, Code(5238), 606941, 606884);
            Add(entries, 154, 3, fvdzyh.apcrjl, Code(5239), 606896, 606909);
            Add(entries, 155, 9, fvdzyh.apcrom, Code(5240), 606863, 606869);
            Add(entries, 156, 137, fvdzyh.apcrms, Code(5241), 606877, 606830);
            Add(entries, 157, 96, fvdzyh.apcrks, Code(5242), 606844, 606798);
            Add(entries, 158, 130, fvdzyh.apcrml, Code(5243), 606814, 606765);
            Add(entries, 159, 121, fvdzyh.apcrmb, Code(5244), 606725, 606743);
            Add(entries, 160, 86, fvdzyh.apcrke, Code(5245), 606695, 606702);
            Add(entries, 161, 507, fvdzyh.apcroi, Code(5246), 606717, 606656);
            Add(entries, 162, 79, fvdzyh.apcrjv, Code(5247), 606670, 606676);
            Add(entries, 503, 134, fvdzyh.apcrmp, Code(5248), 606625, 606642);
            // Uses the same code key 5136 as the row in mapped slot 2, so both rows get the same
            // Code value; the rows keyed 504 and 507 likewise share key 5257.
            Add(entries, 54, 56, fvdzyh.apcrkp, Code(5136), 606599, 606610);
            Add(entries, 544, 118, fvdzyh.apcrly, Code(5249), 606561, 606574);
            Add(entries, 494, 149, fvdzyh.apcrnh, Code(5250), 606580, 606530);
            Add(entries, 51, 136, fvdzyh.apcrmr, Code(5251), 606543, 606557);
            Add(entries, 493, 495, fvdzyh.apcrof, Code(5252), 606523, 606471);
            Add(entries, 53, 125, fvdzyh.apcrmg, Code(5253), 606487, 606490);
            Add(entries, 496, 126, fvdzyh.apcrmh, Code(5254), 606436, 606450);
            Add(entries, 495, 503, fvdzyh.apcrnx, Code(5255), 606456, 606407);
            Add(entries, 47, 78, fvdzyh.apcrla, Code(5256), 606414, 606426);
            Add(entries, 504, 105, fvdzyh.apcrlh, Code(5257), 606368, 606378);
            Add(entries, 507, 112, fvdzyh.apcrlr, Code(5257), 606380, 606394);
            Add(entries, 497, 89, fvdzyh.apcrkh, Code(5258), 606336, 606350);
            Add(entries, 511, 145, fvdzyh.apcrnc, Code(5259), 606362, 606304);
            Add(entries, 498, 92, fvdzyh.apcrkk, Code(5260), 606316, 606333);
            Add(entries, 9, 144, fvdzyh.apcrnb, Code(5261), 606291, 606293);
            Add(entries, 512, 90, fvdzyh.apcrki, Code(5262), 606243, 606249);
            Add(entries, 556, 549, fvdzyh.apcros, Code(5263), 606267, 606450);
            Add(entries, 600, 80, fvdzyh.apcrjw, Code(5264), 606215, 606574);
            Add(entries, 602, 106, fvdzyh.apcrli, Code(5265), 606220, 606232);
            // The fully built array is published with one assignment, after every Add call has
            // run.
            Entries = entries;
        }

        /// <summary>
        /// Looks the key up through fvedlp.igfdbs and reinterprets the int as uint. A negative
        /// result therefore becomes a large unsigned value instead of failing.
        /// </summary>
        private static uint Code(int key)
        {
            return (uint)fvedlp.igfdbs(key);
        }

        /// <summary>
        /// Writes one row into the array. The slot is fvedlp.igfdbs(index), not index itself, and
        /// the language is fvedlp.igfdbs(language) cast to fvdzxd. Both names are fetched through
        /// fvedlo.igfdbp from their keys, while info and code are stored as given. A second write
        /// to the same slot would replace the earlier row.
        /// </summary>
        private static void Add(LanguageEntry[] entries, int index, int language, fvdzyf info, uint code, int nameKey, int englishNameKey)
        {
            entries[fvedlp.igfdbs(index)] = new LanguageEntry((fvdzxd)fvedlp.igfdbs(language), info, code, fvedlo.igfdbp(nameKey), fvedlo.igfdbp(englishNameKey));
        }

        /// <summary>
        /// Scans Entries from the first slot and returns a copy of the first entry whose Language
        /// equals the argument. If two entries held the same value, the earlier slot would win. The
        /// cost grows with table size, and every GetName call pays it.
        /// </summary>
        private static LanguageNameProvider.LanguageEntry FindEntry(fvdzxd language)
        {
            int index = 0;
            while (index < Entries.Length)
            {
                LanguageNameProvider.LanguageEntry entry = Entries[index];
                if (entry.Language == language)
                {
                    return entry;
                }

                index++;
            }

            // Reached only when no slot matched. The fvdzmb propagates out of GetName and
            // GetDisplayName; no fallback name or null is returned.
            throw new fvdzmb("Specified language compiler could not be found");
        }

        /// <summary>
        /// Validity is decided entirely by fvdzyz.htrldm; Entries is not consulted here.
        /// </summary>
        public static fvdzxd ParseLanguage(uint value)
        {
            fvdzxd a = fvdzyz.htrldm(value);
            // The code treats (fvdzxd)(-1) as htrldm's no-match result and turns it into an
            // ArgumentException that names the parameter "value".
            if (a == (fvdzxd)(-1))
            {
                throw new ArgumentException("Invalid language value", "value");
            }

            return a;
        }

        /// <summary>
        /// Copies the Language of each entry in array order, not sorted.
        /// </summary>
        public static fvdzxd[] GetLanguages(bool includeFirst)
        {
            int count = Entries.Length;
            // With includeFirst false, slot 0 is left out and the copy starts at slot 1. For
            // example, if Entries held 5 rows, the result would have 4 languages taken from slots
            // 1 to 4; with true it would have all 5.
            int skipped = includeFirst ? 0 : 1;
            // The result is sized to match the number of slots copied, so source and target
            // advance together and never run past either array.
            fvdzxd[] result = new fvdzxd[count - skipped];
            int source = skipped;
            int target = 0;
            while (source < count)
            {
                result[target] = Entries[source].Language;
                source++;
                target++;
            }

            return result;
        }

        /// <summary>
        /// Throws fvdzmb through FindEntry when the language has no entry, even before the culture
        /// is checked.
        /// </summary>
        public string GetName(fvdzxd language)
        {
            LanguageNameProvider.LanguageEntry entry = FindEntry(language);
            // Only the two-letter code is compared, so en-US, en-GB and neutral "en" all get
            // EnglishName. The invariant culture, whose code is "iv", and every non-English
            // culture get Name.
            if (culture.TwoLetterISOLanguageName == "en")
            {
                return entry.EnglishName;
            }

            return entry.Name;
        }

        /// <summary>
        /// Works in one of two modes, chosen by the flag jaqfvi on the info record.
        /// </summary>
        public string GetDisplayName(fvdzyf info)
        {
            string a;
            // When jaqfvi is set, jaqfuz is mapped through htrldm and named by GetName. Unlike
            // ParseLanguage, the -1 result is not checked here; it goes straight to FindEntry,
            // which throws fvdzmb when no entry holds that value.
            if (info.jaqfvi)
            {
                a = this.GetName(fvdzyz.htrldm(info.jaqfuz));
                return a;
            }

            // Fallback text, used when jaqfvi is not set. The placeholders {0} to {3} are filled
            // from the four array slots in order.
            string d = "Major: {0}, Minor: {1}, Build: {2}, Revision: {3}";
            object[] e = new object[4];
            // Only the first component is scaled: jaqfvb is multiplied by fvedlp.igfdbv(16) and
            // cast to int. If the product is fractional, the cast drops the fraction toward zero,
            // so 3.9 becomes 3 and -3.9 becomes -3. The other three fields are boxed unchanged.
            e[0] = (int)(fvedlp.igfdbv(16) * info.jaqfvb);
            e[1] = info.jaqfvl;
            e[2] = info.jaqfvf;
            e[3] = info.jaqfvc;
            a = string.Format(d, e);
            return a;
        }

        /// <summary>
        /// An immutable value record for one table row. FindEntry returns copies, so a caller
        /// holding an entry cannot change what is stored in Entries.
        /// </summary>
        internal struct LanguageEntry
        {
            public readonly fvdzxd Language;
            public readonly fvdzyf Info;
            public readonly uint Code;
            public readonly string Name;
            public readonly string EnglishName;

            /// <summary>
            /// Stores the five values exactly as given, with no checks. All lookups and conversions
            /// happen earlier, in Add.
            /// </summary>
            public LanguageEntry(fvdzxd language, fvdzyf info, uint code, string name, string englishName)
            {
                Language = language;
                Info = info;
                Code = code;
                Name = name;
                EnglishName = englishName;
            }
        }
    }
}
