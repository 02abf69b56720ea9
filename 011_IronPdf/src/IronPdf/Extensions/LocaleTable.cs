/*
 * Builds one fixed table that links values of the nexaur type to a numeric code and to two short
 * strings, and answers lookups against that table. A static constructor fills the shared Entries
 * array once, before any static member is used or any instance is created. The static methods
 * search or copy that shared array, or turn a numeric code into a nexaur through nexawn.ssavyg
 * without using the table at all. An instance adds only a CultureInfo fixed at construction, which
 * decides which of an entry's two strings GetCode returns. GetName uses that table path for one
 * kind of nexavs value and builds a formatted string from the value's own fields for the other.
 */
using System;


using System.Globalization;






namespace IronPdf.Extensions

{
    /// <summary>
    /// Instances never change after construction, because the only instance field is readonly. All
    /// lookup data is static, so every instance reads the same Entries array and differs only in
    /// the culture it carries.
    /// </summary>
    internal class LocaleTable

    {

        /// <summary>
        /// A value type, so FindEntry hands back a copy. Changing fields on the returned copy
        /// leaves the shared table untouched.
        /// </summary>
        internal struct Entry

        {

            /// <summary>
            /// The key that FindEntry compares against and the value that GetAll copies out.
            /// </summary>
            public nexaur Locale;

            /// <summary>
            /// Stored with each entry, but no method of this class reads it.
            /// </summary>
            public nexavs Region;

            /// <summary>
            /// Not read by any method of this class; FromCode converts codes without looking at
            /// this field. Codes repeat across entries, and one entry stores uint.MaxValue here.
            /// </summary>
            public uint Code;

            /// <summary>
            /// Returned by GetCode when the instance's culture does not match the value compared on
            /// the GetCode test.
            /// </summary>
            public string CountryCode;

            /// <summary>
            /// Returned by GetCode when the instance's culture language name equals the value it is
            /// compared with.
            /// </summary>
            public string LanguageCode;



            /// <summary>
            /// Copies all five arguments unchanged, with no checks, so null strings and any numeric
            /// value are accepted as given.
            /// </summary>
            public Entry(nexaur locale, nexavs region, uint code, string countryCode, string languageCode)

            {

                Locale = locale;

                Region = region;

                Code = code;

                CountryCode = countryCode;

                LanguageCode = languageCode;

            }

        }



        /// <summary>
        /// Shared by all instances and filled only by the static constructor. The field is not
        /// readonly, so code elsewhere in the assembly can replace the array or its slots, and
        /// FindEntry and GetAll always read whatever array is current.
        /// </summary>
        internal static LocaleTable.Entry[] Entries;



        /// <summary>
        /// The runtime runs this once, before the first access to a static member or the first
        /// instance. The table is built in a local array and stored in Entries only at the end, so
        /// Entries is never seen half filled.
        /// </summary>
        static LocaleTable()

        {

            // The length comes from nexayw.uugero. Any slot that no line below assigns keeps
            // default(Entry): default Locale and Region, Code 0 and null strings. FindEntry could
            // then match such a slot on the default Locale, and GetCode would return null.
            LocaleTable.Entry[] entries = new LocaleTable.Entry[nexayw.uugero(249)];

            // Every entry line follows one pattern. The slot index comes from nexayw.uugero, the
            // locale is an int cast to nexaur, and the region is a static member of nexavu. The
            // code is cast to uint, and each string comes from nexayx.ecopfq with a literal and a
            // numeric key. Lines do not run in slot order. If two lines produce the same index,
            // the later line overwrites the earlier entry.
            entries[nexayw.uugero(0)] = new LocaleTable.Entry((nexaur)nexayw.uugero(422), nexavu.ppeuti, (uint)nexayw.uugero(669), nexayx.ecopfq("BE", 62477), nexayx.ecopfq("NL", 62477));

            entries[nexayw.uugero(2)] = new LocaleTable.Entry((nexaur)nexayw.uugero(33), nexavu.ppeuom, (uint)nexayw.uugero(186), nexayx.ecopfq("BG", 59186), nexayx.ecopfq("BG", 63065));

            entries[nexayw.uugero(5)] = new LocaleTable.Entry((nexaur)nexayw.uugero(95), nexavu.ppeupo, (uint)nexayw.uugero(1960), nexayx.ecopfq("CZ", 58413), nexayx.ecopfq("CS", 59185));

            entries[nexayw.uugero(20)] = new LocaleTable.Entry((nexaur)nexayw.uugero(72), nexavu.ppeuta, (uint)nexayw.uugero(1961), nexayx.ecopfq("DE", 61456), nexayx.ecopfq("DE", 63489));

            entries[nexayw.uugero(1)] = new LocaleTable.Entry((nexaur)nexayw.uugero(122), nexavu.ppeura, (uint)nexayw.uugero(1962), nexayx.ecopfq("DK", 62831), nexayx.ecopfq("DA", 60828));

            entries[nexayw.uugero(34)] = new LocaleTable.Entry((nexaur)nexayw.uugero(123), nexavu.ppeurb, (uint)nexayw.uugero(1963), nexayx.ecopfq("GR", 57479), nexayx.ecopfq("EL", 58926));

            entries[nexayw.uugero(32)] = new LocaleTable.Entry((nexaur)nexayw.uugero(99), nexavu.ppeupt, (uint)nexayw.uugero(1964), nexayx.ecopfq("ES", 59423), nexayx.ecopfq("ES", 59078));

            entries[nexayw.uugero(33)] = new LocaleTable.Entry((nexaur)nexayw.uugero(104), nexavu.ppeuqd, (uint)nexayw.uugero(1965), nexayx.ecopfq("EE", 57651), nexayx.ecopfq("ET", 57618));

            entries[nexayw.uugero(6)] = new LocaleTable.Entry((nexaur)nexayw.uugero(87), nexavu.ppeupd, (uint)nexayw.uugero(1966), nexayx.ecopfq("FI", 60444), nexayx.ecopfq("FI", 61796));

            entries[nexayw.uugero(31)] = new LocaleTable.Entry((nexaur)nexayw.uugero(169), nexavu.ppeusx, (uint)nexayw.uugero(1967), nexayx.ecopfq("FR", 61221), nexayx.ecopfq("FR", 61033));

            entries[nexayw.uugero(15)] = new LocaleTable.Entry((nexaur)nexayw.uugero(3), nexavu.ppeupz, (uint)nexayw.uugero(1968), nexayx.ecopfq("GB", 61522), nexayx.ecopfq("EN", 59727));

            entries[nexayw.uugero(4)] = new LocaleTable.Entry((nexaur)nexayw.uugero(172), nexavu.ppeutn, (uint)nexayw.uugero(1969), nexayx.ecopfq("IE", 59027), nexayx.ecopfq("GA", 58305));

            entries[nexayw.uugero(80)] = new LocaleTable.Entry((nexaur)nexayw.uugero(43), nexavu.ppeuqa, (uint)nexayw.uugero(1970), nexayx.ecopfq("HR", 57749), nexayx.ecopfq("HR", 63639));

            // This entry stores uint.MaxValue as its Code directly instead of a value computed
            // through nexayw.uugero.
            entries[nexayw.uugero(81)] = new LocaleTable.Entry((nexaur)nexayw.uugero(426), nexavu.ppeutm, uint.MaxValue, nexayx.ecopfq("HU", 59653), nexayx.ecopfq("HU", 62569));

            entries[nexayw.uugero(82)] = new LocaleTable.Entry((nexaur)nexayw.uugero(412), nexavu.ppeutb, (uint)nexayw.uugero(1971), nexayx.ecopfq("IT", 63677), nexayx.ecopfq("IT", 60743));

            entries[nexayw.uugero(47)] = new LocaleTable.Entry((nexaur)nexayw.uugero(111), nexavu.ppeuqk, (uint)nexayw.uugero(572), nexayx.ecopfq("IS", 60115), nexayx.ecopfq("IS", 59095));

            entries[nexayw.uugero(37)] = new LocaleTable.Entry((nexaur)nexayw.uugero(101), nexavu.ppeupw, (uint)nexayw.uugero(1972), nexayx.ecopfq("LT", 57522), nexayx.ecopfq("LT", 58284));

            entries[nexayw.uugero(83)] = new LocaleTable.Entry((nexaur)nexayw.uugero(73), nexavu.ppeusv, (uint)nexayw.uugero(1973), nexayx.ecopfq("LU", 58543), nexayx.ecopfq("LB", 61760));

            entries[nexayw.uugero(74)] = new LocaleTable.Entry((nexaur)nexayw.uugero(143), nexavu.ppeurx, (uint)nexayw.uugero(1974), nexayx.ecopfq("LV", 60208), nexayx.ecopfq("LV", 62504));

            entries[nexayw.uugero(84)] = new LocaleTable.Entry((nexaur)nexayw.uugero(127), nexavu.ppeurf, (uint)nexayw.uugero(1975), nexayx.ecopfq("MT", 60568), nexayx.ecopfq("MT", 62901));

            entries[nexayw.uugero(41)] = new LocaleTable.Entry((nexaur)nexayw.uugero(2), nexavu.ppeuog, (uint)nexayw.uugero(1976), nexayx.ecopfq("NO", 61877), nexayx.ecopfq("NO", 62874));

            entries[nexayw.uugero(85)] = new LocaleTable.Entry((nexaur)nexayw.uugero(6), nexavu.ppeuon, (uint)nexayw.uugero(1977), nexayx.ecopfq("NL", 61350), nexayx.ecopfq("NL", 62058));

            entries[nexayw.uugero(86)] = new LocaleTable.Entry((nexaur)nexayw.uugero(57), nexavu.ppeush, (uint)nexayw.uugero(1978), nexayx.ecopfq("PL", 60107), nexayx.ecopfq("PL", 61576));

            entries[nexayw.uugero(75)] = new LocaleTable.Entry((nexaur)nexayw.uugero(34), nexavu.ppeuok, (uint)nexayw.uugero(1979), nexayx.ecopfq("PT", 61818), nexayx.ecopfq("PT", 61818));

            entries[nexayw.uugero(87)] = new LocaleTable.Entry((nexaur)nexayw.uugero(74), nexavu.ppeuox, (uint)nexayw.uugero(1980), nexayx.ecopfq("RO", 63697), nexayx.ecopfq("RO", 58882));

            entries[nexayw.uugero(88)] = new LocaleTable.Entry((nexaur)nexayw.uugero(116), nexavu.ppeuqt, (uint)nexayw.uugero(1981), nexayx.ecopfq("RU", 62117), nexayx.ecopfq("RU", 60583));

            entries[nexayw.uugero(89)] = new LocaleTable.Entry((nexaur)nexayw.uugero(124), nexavu.ppeurc, (uint)nexayw.uugero(1982), nexayx.ecopfq("SE", 60420), nexayx.ecopfq("SV", 62138));

            entries[nexayw.uugero(90)] = new LocaleTable.Entry((nexaur)nexayw.uugero(113), nexavu.ppeuqp, (uint)nexayw.uugero(1983), nexayx.ecopfq("SI", 61680), nexayx.ecopfq("SL", 59182));

            entries[nexayw.uugero(91)] = new LocaleTable.Entry((nexaur)nexayw.uugero(148), nexavu.ppeusd, (uint)nexayw.uugero(1984), nexayx.ecopfq("SK", 60841), nexayx.ecopfq("SK", 58768));

            entries[nexayw.uugero(92)] = new LocaleTable.Entry((nexaur)nexayw.uugero(68), nexavu.ppeuql, (uint)nexayw.uugero(1985), nexayx.ecopfq("CH", 59800), nexayx.ecopfq("DE", 59800));

            entries[nexayw.uugero(93)] = new LocaleTable.Entry((nexaur)nexayw.uugero(249), nexavu.ppeuto, (uint)nexayw.uugero(587), nexayx.ecopfq("TR", 63543), nexayx.ecopfq("TR", 61342));

            entries[nexayw.uugero(94)] = new LocaleTable.Entry((nexaur)nexayw.uugero(102), nexavu.ppeuqb, (uint)nexayw.uugero(1986), nexayx.ecopfq("RS", 59329), nexayx.ecopfq("SR", 59329));

            entries[nexayw.uugero(38)] = new LocaleTable.Entry((nexaur)nexayw.uugero(146), nexavu.ppeusa, (uint)nexayw.uugero(1987), nexayx.ecopfq("CY", 57493), nexayx.ecopfq("CY", 57493));

            entries[nexayw.uugero(79)] = new LocaleTable.Entry((nexaur)nexayw.uugero(92), nexavu.ppeupi, (uint)nexayw.uugero(1988), nexayx.ecopfq("UA", 61935), nexayx.ecopfq("UK", 61540));

            entries[nexayw.uugero(46)] = new LocaleTable.Entry((nexaur)nexayw.uugero(103), nexavu.ppeuqc, (uint)nexayw.uugero(1989), nexayx.ecopfq("US", 63288), nexayx.ecopfq("EN", 58598));

            entries[nexayw.uugero(95)] = new LocaleTable.Entry((nexaur)nexayw.uugero(75), nexavu.ppeupc, (uint)nexayw.uugero(1990), nexayx.ecopfq("KY", 61861), nexayx.ecopfq("KL", 62061));

            entries[nexayw.uugero(96)] = new LocaleTable.Entry((nexaur)nexayw.uugero(71), nexavu.ppeusj, (uint)nexayw.uugero(1991), nexayx.ecopfq("GI", 58890), nexayx.ecopfq("GI", 58890));

            entries[nexayw.uugero(97)] = new LocaleTable.Entry((nexaur)nexayw.uugero(47), nexavu.ppeuou, (uint)nexayw.uugero(1992), nexayx.ecopfq("FO", 61518), nexayx.ecopfq("FO", 62648));

            entries[nexayw.uugero(98)] = new LocaleTable.Entry((nexaur)nexayw.uugero(161), nexavu.ppeusr, (uint)nexayw.uugero(1993), nexayx.ecopfq("SE", 61936), nexayx.ecopfq("SV", 60128));

            entries[nexayw.uugero(45)] = new LocaleTable.Entry((nexaur)nexayw.uugero(407), nexavu.ppeusw, (uint)nexayw.uugero(1994), nexayx.ecopfq("UZ", 62375), nexayx.ecopfq("UZ", 59530));

            entries[nexayw.uugero(99)] = new LocaleTable.Entry((nexaur)nexayw.uugero(4), nexavu.ppeuoq, (uint)nexayw.uugero(1995), nexayx.ecopfq("BD", 58925), nexayx.ecopfq("EN", 57603));

            entries[nexayw.uugero(100)] = new LocaleTable.Entry((nexaur)nexayw.uugero(94), nexavu.ppeupk, (uint)nexayw.uugero(1996), nexayx.ecopfq("MN", 62996), nexayx.ecopfq("MN", 57916));

            entries[nexayw.uugero(14)] = new LocaleTable.Entry((nexaur)nexayw.uugero(129), nexavu.ppeurh, (uint)nexayw.uugero(1997), nexayx.ecopfq("VN", 63013), nexayx.ecopfq("VI", 61500));

            entries[nexayw.uugero(101)] = new LocaleTable.Entry((nexaur)nexayw.uugero(150), nexavu.ppeusf, (uint)nexayw.uugero(1998), nexayx.ecopfq("RO", 58259), nexayx.ecopfq("RO", 62624));

            entries[nexayw.uugero(44)] = new LocaleTable.Entry((nexaur)nexayw.uugero(14), nexavu.ppeupv, (uint)nexayw.uugero(1999), nexayx.ecopfq("BY", 58396), nexayx.ecopfq("BE", 60228));

            entries[nexayw.uugero(51)] = new LocaleTable.Entry((nexaur)nexayw.uugero(109), nexavu.ppeuqi, (uint)nexayw.uugero(2000), nexayx.ecopfq("KR", 62282), nexayx.ecopfq("KO", 59278));

            entries[nexayw.uugero(3)] = new LocaleTable.Entry((nexaur)nexayw.uugero(84), nexavu.ppeuoy, (uint)nexayw.uugero(2001), nexayx.ecopfq("DZ", 62000), nexayx.ecopfq("AR", 59151));

            entries[nexayw.uugero(43)] = new LocaleTable.Entry((nexaur)nexayw.uugero(158), nexavu.ppeuso, (uint)nexayw.uugero(634), nexayx.ecopfq("KZ", 63494), nexayx.ecopfq("KK", 58703));

            entries[nexayw.uugero(102)] = new LocaleTable.Entry((nexaur)nexayw.uugero(42), nexavu.ppeusb, (uint)nexayw.uugero(2002), nexayx.ecopfq("AL", 61284), nexayx.ecopfq("SQ", 61607));

            entries[nexayw.uugero(103)] = new LocaleTable.Entry((nexaur)nexayw.uugero(421), nexavu.ppeuth, (uint)nexayw.uugero(2003), nexayx.ecopfq("AE", 60447), nexayx.ecopfq("AR", 63442));

            entries[nexayw.uugero(104)] = new LocaleTable.Entry((nexaur)nexayw.uugero(37), nexavu.ppeuov, (uint)nexayw.uugero(2004), nexayx.ecopfq("VE", 59189), nexayx.ecopfq("ES", 62189));

            entries[nexayw.uugero(105)] = new LocaleTable.Entry((nexaur)nexayw.uugero(162), nexavu.ppeuss, (uint)nexayw.uugero(2005), nexayx.ecopfq("TW", 61313), nexayx.ecopfq("ZH", 61339));

            entries[nexayw.uugero(106)] = new LocaleTable.Entry((nexaur)nexayw.uugero(64), nexavu.ppeuqr, (uint)nexayw.uugero(2006), nexayx.ecopfq("UY", 60126), nexayx.ecopfq("ES", 62159));

            entries[nexayw.uugero(107)] = new LocaleTable.Entry((nexaur)nexayw.uugero(38), nexavu.ppeupl, (uint)nexayw.uugero(2007), nexayx.ecopfq("MA", 58761), nexayx.ecopfq("AR", 60859));

            entries[nexayw.uugero(108)] = new LocaleTable.Entry((nexaur)nexayw.uugero(120), nexavu.ppeuqx, (uint)nexayw.uugero(2008), nexayx.ecopfq("TH", 61854), nexayx.ecopfq("TH", 60239));

            entries[nexayw.uugero(109)] = new LocaleTable.Entry((nexaur)nexayw.uugero(163), nexavu.ppeust, (uint)nexayw.uugero(2009), nexayx.ecopfq("ZA", 62820), nexayx.ecopfq("AF", 63456));

            entries[nexayw.uugero(110)] = new LocaleTable.Entry((nexaur)nexayw.uugero(159), nexavu.ppeusp, (uint)nexayw.uugero(2010), nexayx.ecopfq("PH", 59905), nexayx.ecopfq("TL", 61476));

            entries[nexayw.uugero(111)] = new LocaleTable.Entry((nexaur)nexayw.uugero(415), nexavu.ppeute, (uint)nexayw.uugero(2011), nexayx.ecopfq("PT", 61763), nexayx.ecopfq("PT", 62522));

            entries[nexayw.uugero(68)] = new LocaleTable.Entry((nexaur)nexayw.uugero(80), nexavu.ppeuor, (uint)nexayw.uugero(2012), nexayx.ecopfq("KW", 57407), nexayx.ecopfq("AR", 63472));

            entries[nexayw.uugero(69)] = new LocaleTable.Entry((nexaur)nexayw.uugero(425), nexavu.ppeutl, (uint)nexayw.uugero(2013), nexayx.ecopfq("AL", 58207), nexayx.ecopfq("SQ", 63362));

            entries[nexayw.uugero(53)] = new LocaleTable.Entry((nexaur)nexayw.uugero(153), nexavu.ppeusi, (uint)nexayw.uugero(2014), nexayx.ecopfq("KR", 62894), nexayx.ecopfq("KO", 61403));

            entries[nexayw.uugero(112)] = new LocaleTable.Entry((nexaur)nexayw.uugero(142), nexavu.ppeurv, (uint)nexayw.uugero(2015), nexayx.ecopfq("PL", 57947), nexayx.ecopfq("PL", 60880));

            entries[nexayw.uugero(113)] = new LocaleTable.Entry((nexaur)nexayw.uugero(32), nexavu.ppeuol, (uint)nexayw.uugero(2016), nexayx.ecopfq("LK", 60714), nexayx.ecopfq("TA", 61208));

            entries[nexayw.uugero(114)] = new LocaleTable.Entry((nexaur)nexayw.uugero(141), nexavu.ppeuru, (uint)nexayw.uugero(2017), nexayx.ecopfq("PK", 58847), nexayx.ecopfq("UR", 59102));

            entries[nexayw.uugero(64)] = new LocaleTable.Entry((nexaur)nexayw.uugero(53), nexavu.ppeuqn, (uint)nexayw.uugero(2018), nexayx.ecopfq("UR", 62359), nexayx.ecopfq("UR", 63420));

            entries[nexayw.uugero(115)] = new LocaleTable.Entry((nexaur)nexayw.uugero(140), nexavu.ppeurt, (uint)nexayw.uugero(2019), nexayx.ecopfq("MO", 58950), nexayx.ecopfq("MN", 59994));

            entries[nexayw.uugero(116)] = new LocaleTable.Entry((nexaur)nexayw.uugero(154), nexavu.ppeusk, (uint)nexayw.uugero(2020), nexayx.ecopfq("SA", 62342), nexayx.ecopfq("AR", 63599));

            entries[nexayw.uugero(117)] = new LocaleTable.Entry((nexaur)nexayw.uugero(119), nexavu.ppeuqw, (uint)nexayw.uugero(2021), nexayx.ecopfq("EC", 58197), nexayx.ecopfq("ES", 62753));

            entries[nexayw.uugero(118)] = new LocaleTable.Entry((nexaur)nexayw.uugero(108), nexavu.ppeuqh, (uint)nexayw.uugero(2022), nexayx.ecopfq("LV", 58174), nexayx.ecopfq("LV", 57517));

            entries[nexayw.uugero(119)] = new LocaleTable.Entry((nexaur)nexayw.uugero(128), nexavu.ppeurg, (uint)nexayw.uugero(2023), nexayx.ecopfq("ID", 57844), nexayx.ecopfq("ID", 59378));

            entries[nexayw.uugero(120)] = new LocaleTable.Entry((nexaur)nexayw.uugero(98), nexavu.ppeupr, (uint)nexayw.uugero(2024), nexayx.ecopfq("CL", 60691), nexayx.ecopfq("EN", 63232));

            entries[nexayw.uugero(121)] = new LocaleTable.Entry((nexaur)nexayw.uugero(138), nexavu.ppeurq, (uint)nexayw.uugero(2025), nexayx.ecopfq("CR", 62573), nexayx.ecopfq("ES", 58884));

            entries[nexayw.uugero(48)] = new LocaleTable.Entry((nexaur)nexayw.uugero(151), nexavu.ppeusg, (uint)nexayw.uugero(2026), nexayx.ecopfq("BH", 61599), nexayx.ecopfq("AR", 62119));

            entries[nexayw.uugero(122)] = new LocaleTable.Entry((nexaur)nexayw.uugero(155), nexavu.ppeusl, (uint)nexayw.uugero(2027), nexayx.ecopfq("PE", 58293), nexayx.ecopfq("ES", 59641));

            entries[nexayw.uugero(123)] = new LocaleTable.Entry((nexaur)nexayw.uugero(419), nexavu.ppeutg, (uint)nexayw.uugero(2028), nexayx.ecopfq("NP", 62415), nexayx.ecopfq("NP", 63718));

            entries[nexayw.uugero(124)] = new LocaleTable.Entry((nexaur)nexayw.uugero(69), nexavu.ppeuqm, (uint)nexayw.uugero(2029), nexayx.ecopfq("AZ", 60575), nexayx.ecopfq("AZ", 57562));

            entries[nexayw.uugero(125)] = new LocaleTable.Entry((nexaur)nexayw.uugero(424), nexavu.ppeutk, (uint)nexayw.uugero(2030), nexayx.ecopfq("GE", 62794), nexayx.ecopfq("BA", 62233));

            entries[nexayw.uugero(126)] = new LocaleTable.Entry((nexaur)nexayw.uugero(147), nexavu.ppeusc, (uint)nexayw.uugero(2031), nexayx.ecopfq("OM", 60709), nexayx.ecopfq("AR", 58561));

            entries[nexayw.uugero(127)] = new LocaleTable.Entry((nexaur)nexayw.uugero(90), nexavu.ppeupg, (uint)nexayw.uugero(2032), nexayx.ecopfq("LY", 58583), nexayx.ecopfq("AR", 61722));

            entries[nexayw.uugero(128)] = new LocaleTable.Entry((nexaur)nexayw.uugero(157), nexavu.ppeusn, (uint)nexayw.uugero(2033), nexayx.ecopfq("QA", 59539), nexayx.ecopfq("AR", 62233));

            entries[nexayw.uugero(129)] = new LocaleTable.Entry((nexaur)nexayw.uugero(110), nexavu.ppeuqj, (uint)nexayw.uugero(2034), nexayx.ecopfq("KE", 59813), nexayx.ecopfq("SW", 59813));

            entries[nexayw.uugero(130)] = new LocaleTable.Entry((nexaur)nexayw.uugero(15), nexavu.ppeuop, (uint)nexayw.uugero(2035), nexayx.ecopfq("BO", 61249), nexayx.ecopfq("ES", 58796));

            entries[nexayw.uugero(131)] = new LocaleTable.Entry((nexaur)nexayw.uugero(97), nexavu.ppeupq, (uint)nexayw.uugero(2036), nexayx.ecopfq("MX", 60589), nexayx.ecopfq("ES", 57919));

            entries[nexayw.uugero(132)] = new LocaleTable.Entry((nexaur)nexayw.uugero(93), nexavu.ppeupj, (uint)nexayw.uugero(2037), nexayx.ecopfq("BR", 62597), nexayx.ecopfq("PT", 61956));

            entries[nexayw.uugero(133)] = new LocaleTable.Entry((nexaur)nexayw.uugero(133), nexavu.ppeurl, (uint)nexayw.uugero(2038), nexayx.ecopfq("IN", 59043), nexayx.ecopfq("ML", 62244));

            entries[nexayw.uugero(134)] = new LocaleTable.Entry((nexaur)nexayw.uugero(132), nexavu.ppeurk, (uint)nexayw.uugero(2039), nexayx.ecopfq("IN", 60248), nexayx.ecopfq("HI", 57777));

            entries[nexayw.uugero(135)] = new LocaleTable.Entry((nexaur)nexayw.uugero(135), nexavu.ppeurn, (uint)nexayw.uugero(2040), nexayx.ecopfq("IL", 61563), nexayx.ecopfq("HE", 61360));

            entries[nexayw.uugero(136)] = new LocaleTable.Entry((nexaur)nexayw.uugero(410), nexavu.ppeusz, (uint)nexayw.uugero(2041), nexayx.ecopfq("TJ", 62213), nexayx.ecopfq("TG", 61009));

            entries[nexayw.uugero(137)] = new LocaleTable.Entry((nexaur)nexayw.uugero(46), nexavu.ppeupn, (uint)nexayw.uugero(2042), nexayx.ecopfq("JO", 57793), nexayx.ecopfq("AR", 59185));

            entries[nexayw.uugero(138)] = new LocaleTable.Entry((nexaur)nexayw.uugero(59), nexavu.ppeurr, (uint)nexayw.uugero(2043), nexayx.ecopfq("HK", 59970), nexayx.ecopfq("ZH", 58945));

            entries[nexayw.uugero(59)] = new LocaleTable.Entry((nexaur)nexayw.uugero(76), nexavu.ppeurw, (uint)nexayw.uugero(2044), nexayx.ecopfq("HR", 61123), nexayx.ecopfq("HR", 60132));

            entries[nexayw.uugero(139)] = new LocaleTable.Entry((nexaur)nexayw.uugero(85), nexavu.ppeupa, (uint)nexayw.uugero(2045), nexayx.ecopfq("AU", 59716), nexayx.ecopfq("EN", 62239));

            entries[nexayw.uugero(140)] = new LocaleTable.Entry((nexaur)nexayw.uugero(117), nexavu.ppeuqu, (uint)nexayw.uugero(2046), nexayx.ecopfq("YE", 59625), nexayx.ecopfq("AR", 59401));

            entries[nexayw.uugero(141)] = new LocaleTable.Entry((nexaur)nexayw.uugero(131), nexavu.ppeurj, (uint)nexayw.uugero(2047), nexayx.ecopfq("IR", 61319), nexayx.ecopfq("FA", 63469));

            entries[nexayw.uugero(142)] = new LocaleTable.Entry((nexaur)nexayw.uugero(31), nexavu.ppeuoo, (uint)nexayw.uugero(2048), nexayx.ecopfq("NZ", 58909), nexayx.ecopfq("EN", 57851));

            entries[nexayw.uugero(76)] = new LocaleTable.Entry((nexaur)nexayw.uugero(160), nexavu.ppeusq, (uint)nexayw.uugero(2049), nexayx.ecopfq("LT", 57348), nexayx.ecopfq("LT", 59540));

            entries[nexayw.uugero(143)] = new LocaleTable.Entry((nexaur)nexayw.uugero(67), nexavu.ppeutd, (uint)nexayw.uugero(2050), nexayx.ecopfq("TT", 60220), nexayx.ecopfq("EN", 58793));

            entries[nexayw.uugero(144)] = new LocaleTable.Entry((nexaur)nexayw.uugero(83), nexavu.ppeuow, (uint)nexayw.uugero(2051), nexayx.ecopfq("MK", 62407), nexayx.ecopfq("MK", 59398));

            entries[nexayw.uugero(145)] = new LocaleTable.Entry((nexaur)nexayw.uugero(100), nexavu.ppeupu, (uint)nexayw.uugero(2052), nexayx.ecopfq("ET", 59118), nexayx.ecopfq("AR", 61563));

            entries[nexayw.uugero(146)] = new LocaleTable.Entry((nexaur)nexayw.uugero(45), nexavu.ppeups, (uint)nexayw.uugero(2053), nexayx.ecopfq("MD", 59254), nexayx.ecopfq("MK", 57909));

            entries[nexayw.uugero(42)] = new LocaleTable.Entry((nexaur)nexayw.uugero(48), nexavu.ppeuqz, (uint)nexayw.uugero(2054), nexayx.ecopfq("KH", 60191), nexayx.ecopfq("KA", 60988));

            entries[nexayw.uugero(147)] = new LocaleTable.Entry((nexaur)nexayw.uugero(70), nexavu.ppeusy, (uint)nexayw.uugero(2055), nexayx.ecopfq("ME", 60203), nexayx.ecopfq("SR", 59920));

            entries[nexayw.uugero(148)] = new LocaleTable.Entry((nexaur)nexayw.uugero(114), nexavu.ppeuqq, (uint)nexayw.uugero(2056), nexayx.ecopfq("MQ", 62626), nexayx.ecopfq("ES", 57834));

            entries[nexayw.uugero(149)] = new LocaleTable.Entry((nexaur)nexayw.uugero(41), nexavu.ppeuoz, (uint)nexayw.uugero(2057), nexayx.ecopfq("JM", 61549), nexayx.ecopfq("EN", 60620));

            entries[nexayw.uugero(150)] = new LocaleTable.Entry((nexaur)nexayw.uugero(156), nexavu.ppeusm, (uint)nexayw.uugero(2058), nexayx.ecopfq("SN", 60258), nexayx.ecopfq("FR", 60376));

            entries[nexayw.uugero(151)] = new LocaleTable.Entry((nexaur)nexayw.uugero(115), nexavu.ppeuqs, (uint)nexayw.uugero(2059), nexayx.ecopfq("PY", 60920), nexayx.ecopfq("ES", 58865));

            entries[nexayw.uugero(57)] = new LocaleTable.Entry((nexaur)nexayw.uugero(0), nexavu.ppeuof, (uint)nexayw.uugero(2060), nexayx.ecopfq("AE", 62577), nexayx.ecopfq("AR", 61119));

            entries[nexayw.uugero(153)] = new LocaleTable.Entry((nexaur)nexayw.uugero(1), nexavu.ppeuoj, (uint)nexayw.uugero(2061), nexayx.ecopfq("HU", 61230), nexayx.ecopfq("HU", 59920));

            entries[nexayw.uugero(71)] = new LocaleTable.Entry((nexaur)nexayw.uugero(139), nexavu.ppeurs, (uint)nexayw.uugero(2062), nexayx.ecopfq("RS", 63588), nexayx.ecopfq("SR", 62514));

            entries[nexayw.uugero(154)] = new LocaleTable.Entry((nexaur)nexayw.uugero(107), nexavu.ppeuqg, (uint)nexayw.uugero(2063), nexayx.ecopfq("TN", 60399), nexayx.ecopfq("AR", 63442));

            entries[nexayw.uugero(155)] = new LocaleTable.Entry((nexaur)nexayw.uugero(20), nexavu.ppeuoi, (uint)nexayw.uugero(2064), nexayx.ecopfq("AD", 57748), nexayx.ecopfq("CA", 62988));

            entries[nexayw.uugero(156)] = new LocaleTable.Entry((nexaur)nexayw.uugero(11), nexavu.ppeutj, (uint)nexayw.uugero(2065), nexayx.ecopfq("MG", 58409), nexayx.ecopfq("MG", 62454));

            entries[nexayw.uugero(157)] = new LocaleTable.Entry((nexaur)nexayw.uugero(137), nexavu.ppeurp, (uint)nexayw.uugero(2066), nexayx.ecopfq("YT", 57368), nexayx.ecopfq("FR", 62130));

            entries[nexayw.uugero(158)] = new LocaleTable.Entry((nexaur)nexayw.uugero(96), nexavu.ppeupp, (uint)nexayw.uugero(2067), nexayx.ecopfq("LI", 62655), nexayx.ecopfq("ES", 61140));

            entries[nexayw.uugero(159)] = new LocaleTable.Entry((nexaur)nexayw.uugero(130), nexavu.ppeuri, (uint)nexayw.uugero(2068), nexayx.ecopfq("LR", 58859), nexayx.ecopfq("FR", 57358));

            entries[nexayw.uugero(160)] = new LocaleTable.Entry((nexaur)nexayw.uugero(121), nexavu.ppeuqy, (uint)nexayw.uugero(2069), nexayx.ecopfq("MC", 58795), nexayx.ecopfq("FR", 62884));

            entries[nexayw.uugero(161)] = new LocaleTable.Entry((nexaur)nexayw.uugero(86), nexavu.ppeupb, (uint)nexayw.uugero(2070), nexayx.ecopfq("BZ", 58955), nexayx.ecopfq("EN", 63527));

            entries[nexayw.uugero(162)] = new LocaleTable.Entry((nexaur)nexayw.uugero(417), nexavu.ppeutf, (uint)nexayw.uugero(2071), nexayx.ecopfq("AS", 63135), nexayx.ecopfq("AR", 59351));

            entries[nexayw.uugero(163)] = new LocaleTable.Entry((nexaur)nexayw.uugero(81), nexavu.ppeuos, (uint)nexayw.uugero(2072), nexayx.ecopfq("OF", 60489), nexayx.ecopfq("OF", 61022));

            entries[nexayw.uugero(332)] = new LocaleTable.Entry((nexaur)nexayw.uugero(134), nexavu.ppeurm, (uint)nexayw.uugero(2073), nexayx.ecopfq("IQ", 58554), nexayx.ecopfq("AR", 60905));

            // The Code argument repeats the one used for the entry that sets the slot from
            // nexayw.uugero(5), so Code values are not unique. Nothing in this class looks entries
            // up by Code, so the repeat causes no conflict here.
            entries[nexayw.uugero(73)] = new LocaleTable.Entry((nexaur)nexayw.uugero(79), nexavu.ppeupm, (uint)nexayw.uugero(1960), nexayx.ecopfq("SX", 58865), nexayx.ecopfq("NL", 62585));

            entries[nexayw.uugero(407)] = new LocaleTable.Entry((nexaur)nexayw.uugero(118), nexavu.ppeuqv, (uint)nexayw.uugero(2074), nexayx.ecopfq("DO", 58067), nexayx.ecopfq("ES", 62241));

            entries[nexayw.uugero(169)] = new LocaleTable.Entry((nexaur)nexayw.uugero(149), nexavu.ppeuse, (uint)nexayw.uugero(2075), nexayx.ecopfq("SY", 60744), nexayx.ecopfq("AR", 57476));

            entries[nexayw.uugero(70)] = new LocaleTable.Entry((nexaur)nexayw.uugero(136), nexavu.ppeuro, (uint)nexayw.uugero(2076), nexayx.ecopfq("CO", 62193), nexayx.ecopfq("ES", 60422));

            entries[nexayw.uugero(410)] = new LocaleTable.Entry((nexaur)nexayw.uugero(265), nexavu.ppeutc, (uint)nexayw.uugero(2077), nexayx.ecopfq("VC", 62243), nexayx.ecopfq("EN", 61683));

            entries[nexayw.uugero(72)] = new LocaleTable.Entry((nexaur)nexayw.uugero(125), nexavu.ppeurd, (uint)nexayw.uugero(2078), nexayx.ecopfq("UG", 59341), nexayx.ecopfq("EN", 62810));

            entries[nexayw.uugero(412)] = new LocaleTable.Entry((nexaur)nexayw.uugero(126), nexavu.ppeure, (uint)nexayw.uugero(2079), nexayx.ecopfq("SD", 58836), nexayx.ecopfq("AR", 57414));

            entries[nexayw.uugero(265)] = new LocaleTable.Entry((nexaur)nexayw.uugero(332), nexavu.ppeusu, (uint)nexayw.uugero(2080), nexayx.ecopfq("NC", 61572), nexayx.ecopfq("NC", 61073));

            entries[nexayw.uugero(67)] = new LocaleTable.Entry((nexaur)nexayw.uugero(44), nexavu.ppeupx, (uint)nexayw.uugero(2081), nexayx.ecopfq("AM", 63624), nexayx.ecopfq("HY", 60044));

            entries[nexayw.uugero(415)] = new LocaleTable.Entry((nexaur)nexayw.uugero(105), nexavu.ppeuqe, (uint)nexayw.uugero(2082), nexayx.ecopfq("VG", 63036), nexayx.ecopfq("EN", 58760));

            // Shares its Code argument with the entry just above. Lookups go through Locale only,
            // so both entries stay reachable as long as their Locale values differ.
            entries[nexayw.uugero(417)] = new LocaleTable.Entry((nexaur)nexayw.uugero(112), nexavu.ppeuqo, (uint)nexayw.uugero(2082), nexayx.ecopfq("IM", 63287), nexayx.ecopfq("EN", 57649));

            entries[nexayw.uugero(419)] = new LocaleTable.Entry((nexaur)nexayw.uugero(88), nexavu.ppeupe, (uint)nexayw.uugero(2083), nexayx.ecopfq("BM", 62236), nexayx.ecopfq("EN", 59032));

            entries[nexayw.uugero(421)] = new LocaleTable.Entry((nexaur)nexayw.uugero(145), nexavu.ppeurz, (uint)nexayw.uugero(2084), nexayx.ecopfq("EG", 59001), nexayx.ecopfq("AR", 58477));

            entries[nexayw.uugero(422)] = new LocaleTable.Entry((nexaur)nexayw.uugero(91), nexavu.ppeuph, (uint)nexayw.uugero(2085), nexayx.ecopfq("BA", 60822), nexayx.ecopfq("BS", 58262));

            entries[nexayw.uugero(11)] = new LocaleTable.Entry((nexaur)nexayw.uugero(144), nexavu.ppeury, (uint)nexayw.uugero(2086), nexayx.ecopfq("BN", 60512), nexayx.ecopfq("MS", 62277));

            entries[nexayw.uugero(424)] = new LocaleTable.Entry((nexaur)nexayw.uugero(89), nexavu.ppeupf, (uint)nexayw.uugero(2087), nexayx.ecopfq("MM", 60790), nexayx.ecopfq("MY", 59009));

            entries[nexayw.uugero(425)] = new LocaleTable.Entry((nexaur)nexayw.uugero(430), nexavu.ppeutp, (uint)nexayw.uugero(2088), nexayx.ecopfq("SO", 60497), nexayx.ecopfq("SO", 57414));

            entries[nexayw.uugero(426)] = new LocaleTable.Entry((nexaur)nexayw.uugero(82), nexavu.ppeuot, (uint)nexayw.uugero(2089), nexayx.ecopfq("PS", 62009), nexayx.ecopfq("AR", 62241));

            entries[nexayw.uugero(172)] = new LocaleTable.Entry((nexaur)nexayw.uugero(106), nexavu.ppeuqf, (uint)nexayw.uugero(2090), nexayx.ecopfq("LB", 58137), nexayx.ecopfq("AR", 62631));

            // The array becomes visible only after every assignment above has run.
            Entries = entries;

        }

        /// <summary>
        /// Set once in a constructor and read only by GetCode. It decides which of an entry's two
        /// strings is returned.
        /// </summary>
        private readonly System.Globalization.CultureInfo culture;

        

        /// <summary>
        /// Reads the calling thread's UI culture once, when the object is built. Later changes to
        /// that thread's culture do not affect an existing instance.
        /// </summary>
        public LocaleTable() : this(System.Threading.Thread.CurrentThread.CurrentUICulture){

        }

        /// <summary>
        /// Stores the given culture without a null check. A null culture is only noticed later,
        /// when GetCode reads TwoLetterISOLanguageName and a NullReferenceException is thrown.
        /// </summary>
        public LocaleTable(System.Globalization.CultureInfo culture){

            this.culture = culture;

        }

        /// <summary>
        /// A linear scan that returns the first matching entry in scan order, so a later duplicate
        /// Locale is never returned. Cost grows with the table length, and the result is a copy of
        /// the struct.
        /// </summary>
        private static LocaleTable.Entry FindEntry(nexaur locale){
          
            // Both the start index and the step come from nexayw.uugero. Only the indices this
            // loop visits are compared, so an entry in a slot the loop skips cannot be found.
            for (int i = nexayw.uugero(0); i < Entries.Length; i += nexayw.uugero(2))

            {

                if (Entries[i].Locale == locale){

                    return Entries[i];

                }	

            }	

            // Reached when no visited entry matches, including when Entries has no elements.
            // Callers therefore get an exception, never a default Entry, for an unknown locale.
            throw new System.ComponentModel.InvalidEnumArgumentException(nexayx.ecopfq("zD'nGhU~", 62759));

        }

        /// <summary>
        /// Does not consult Entries. The conversion is done entirely by nexawn.ssavyg, and a result
        /// equal to -1 cast to nexaur counts as failure.
        /// </summary>
        public static nexaur FromCode(uint code)
        {
            var locale = nexawn.ssavyg(code);
            // Only the -1 result is rejected. Any other result is returned as is, even if no table
            // entry holds it, and a later GetCode call on that value would throw from FindEntry.
            if (locale == (nexaur)(-1))
            {
                // Both the message and the parameter name passed to ArgumentException are strings
                // produced by nexayx.ecopfq.
                throw new ArgumentException(nexayx.ecopfq("Pu~:SgBqYk_zpud~G:.OgBZYk_0wvz/g?pwYKNr&gmd:NABqY0r WLkj0XgLk^rmL0rkNX1", 60548), nexayx.ecopfq("0mBe:Pud~G:1KjvvRrn{0FrnYNnH&whR&uf;{}m61i1rgL0Pud~G:KjvvRrn{0FrnYNnH&whR&uf;{}m76?w<0k^z{wlh/0whjkj{0k^z{k<0l{w0nCC0ckj{zsk00g,0zard~wv|nH&gE&Sskwn00wSk^Dj&mckj{zskCC", 59641));
            }
            // A successful conversion is returned directly, with no check that Entries contains
            // the value.
            return locale;
        }

        /// <summary>
        /// Returns the Locale of each visited entry in table order. The includeFirst flag picks the
        /// starting offset into Entries, and the same offset shortens the result.
        /// </summary>
        public static nexaur [] GetAll(bool includeFirst)

        {

            // The length is read once, so the loop bound matches the array that existed when the
            // call began.
            var count = Entries.Length;

            // The result is shorter than Entries by exactly the offset the loop starts at, so i
            // and j stay that far apart as both advance by the same step. For example, with an
            // offset of 1 and a step of 1, a 10-entry table gives 9 slots. Entries[1] goes into
            // locales[0] and Entries[9] into locales[8].
            var locales = new nexaur[count - (includeFirst ? nexayw.uugero(0) : nexayw.uugero(2))];

            // The loop index i and the result index j move together. Every write into locales
            // lands at i minus the starting offset.
            for (int i = includeFirst ? nexayw.uugero(0) : nexayw.uugero(2), j = nexayw.uugero(0); i < count; i += nexayw.uugero(2), j += nexayw.uugero(2))

            {

                // Only the Locale value is copied. Slots that the stepping skips keep the default
                // nexaur value in the new array.
                locales[j] = Entries[i].Locale;

            }

            // A new array is built on every call, so callers may change it without affecting the
            // shared table.
            return locales;

        }



        /// <summary>
        /// Looks up the entry first, then uses this instance's culture to choose between the
        /// entry's two strings.
        /// </summary>
        public string GetCode(nexaur locale)
        {
            // Throws InvalidEnumArgumentException for a locale not found in the table, before the
            // culture is read.
            var entry = FindEntry(locale);

            // Uses C# string equality, which is ordinal and case-sensitive, between the culture's
            // two-letter language name and the string from nexayx.ecopfq. A match selects
            // LanguageCode; any other name selects CountryCode.
            if (culture.TwoLetterISOLanguageName == nexayx.ecopfq("", 62721))
            {
                return entry.LanguageCode;
            }

            // Every culture that fails the test above ends here, so CountryCode is the result for
            // most cultures.
            return entry.CountryCode;
        }



        /// <summary>
        /// Chooses between two ways of naming the region, based on its biwjve flag.
        /// </summary>
        public string GetName(nexavs region)
        {
            // Assigned on exactly one of the two branches below before it is returned.
            string name;
            // When biwjve is false, the name comes from the table through GetCode. When it is
            // true, the region's own fields are formatted.
            if (!region.biwjve)
            {
                // Converts biwjvd with the same nexawn.ssavyg call that FromCode uses, but skips
                // the -1 check. A failed conversion therefore reaches FindEntry, which throws
                // InvalidEnumArgumentException unless some entry holds that value. The culture of
                // this instance still picks the string.
                name = GetCode(nexawn.ssavyg(region.biwjvd));
            }
            else
            {
                // The array length comes from nexayw.uugero(1), and the four stores below use
                // indices from other calls to the same helper. The placeholders in the format
                // string refer to these positions.
                object[] args = new object[nexayw.uugero(1)];
                // Scales biwjvd by the factor from nexayw.zmo and casts the product to int, which
                // drops any fractional part by truncating toward zero.
                args[nexayw.uugero(0)] = (int)(nexayw.zmo(2) * region.biwjvd);
                // Stores the region's biwjvf field unchanged. string.Format converts it to text
                // when its placeholder is used.
                args[nexayw.uugero(2)] = region.biwjvf;
                // The flag is boxed as a bool. On this branch it is always true, since the else
                // branch is taken only when biwjve is set.
                args[nexayw.uugero(5)] = region.biwjve;
                // Keeps the raw biwjvd next to its scaled int form stored above, so the format can
                // show either one.
                args[nexayw.uugero(20)] = region.biwjvd;
                // The composite format string is produced by nexayx.ecopfq. string.Format throws
                // FormatException if that string names a placeholder index at or beyond the length
                // of args.
                name = string.Format(nexayx.ecopfq("t0:", 60677), args);
            }

            // Returns either the table string chosen by culture or the formatted text, depending
            // on which branch ran.
            return name;
        }

    }

}
