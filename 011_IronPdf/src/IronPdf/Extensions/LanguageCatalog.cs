/*
 * Builds a fixed table that pairs each seyvee language value with a seyvff settings object, a
 * numeric code and two display names, and answers lookups against it. The static constructor fills
 * the shared table once, before any other member of the class is used. FindEntry scans that table
 * by language, and GetDisplayName and Describe both go through it to turn a language into text.
 * Each instance holds only a culture, fixed at construction, which picks the English or the
 * localized name. FromCode and GetLanguages are static: GetLanguages reads the shared table, and
 * FromCode relies on the seyvga mapping rather than the table.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Instances are light: each holds one culture reference and reads the shared static table, so
	/// several catalogs with different cultures can exist side by side.
	/// </summary>
	internal sealed class LanguageCatalog
	{
		/// <summary>
		/// One row of the table. Because it is a struct, FindEntry hands back a copy, so changing a
		/// returned entry never alters the shared table.
		/// </summary>
		internal struct LanguageEntry
		{
			/// <summary>
			/// Key that FindEntry matches on. Each entry has its own value here, so this field is
			/// what tells apart rows whose name strings are identical.
			/// </summary>
			public seyvee Language;

			/// <summary>
			/// Settings object stored with the language. No member shown in this class reads it
			/// back from an entry.
			/// </summary>
			public seyvff Settings;

			/// <summary>
			/// Numeric code stored with the language. The table does not keep these unique; see the
			/// rows that reuse a code. FromCode does not consult this field.
			/// </summary>
			public uint Code;

			/// <summary>
			/// Returned by GetDisplayName whenever the catalog's culture does not match the single
			/// language check made there.
			/// </summary>
			public string LocalizedName;

			/// <summary>
			/// Returned by GetDisplayName only when the catalog's culture passes its two-letter
			/// language check.
			/// </summary>
			public string EnglishName;

			/// <summary>
			/// A C# struct constructor has to assign every field before it returns. The order of
			/// the assignments below has no effect.
			/// </summary>
			public LanguageEntry(seyvee language, seyvff settings, uint code, string localizedName, string englishName)
			{
				Language = language;
				LocalizedName = localizedName;
				Settings = settings;
				EnglishName = englishName;
				Code = code;
			}
		}

		/// <summary>
		/// Shared by all instances and written once, at the end of the static constructor. Every
		/// lookup does a linear scan of it, so a lookup costs time in proportion to its length.
		/// </summary>
		internal static LanguageCatalog.LanguageEntry[] Entries;

		/// <summary>
		/// Read-only after construction. GetDisplayName reads its two-letter language name on each
		/// call.
		/// </summary>
		private readonly CultureInfo culture;

		/// <summary>
		/// The runtime runs this once, before any static member is first touched or any instance is
		/// created. A lookup therefore always sees the finished table.
		/// </summary>
		static LanguageCatalog()
		{
			// The array length and every slot index come from seyvvw.vgnykc, so the slot an entry
			// lands in is not tied to its position among these lines. A slot that no line assigns
			// keeps the struct's default values.
			LanguageCatalog.LanguageEntry[] entries = new LanguageCatalog.LanguageEntry[seyvvw.vgnykc(245)];
			// Each row passes, in order: the language value cast to seyvee, a seyvfh settings
			// member, a code cast to uint, the localized name and the English name. Several rows
			// repeat the same name strings under different language values. Lookups by language
			// still separate them, but the text a caller gets back cannot.
			entries[seyvvw.vgnykc(0)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(213), seyvfh.mvdkje, (uint)seyvvw.vgnykc(1745), "Arabic", "Arabic");
			entries[seyvvw.vgnykc(1)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(35), seyvfh.mvdkei, (uint)seyvvw.vgnykc(315), "Bahasa Indonesia", "Bahasa Indonesian");
			entries[seyvvw.vgnykc(6)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(90), seyvfh.mvdkfk, (uint)seyvvw.vgnykc(4592), "Czech", "Czech");
			entries[seyvvw.vgnykc(7)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(68), seyvfh.mvdkiw, (uint)seyvvw.vgnykc(4593), "Danish", "Danish");
			entries[seyvvw.vgnykc(2)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(118), seyvfh.mvdkgw, (uint)seyvvw.vgnykc(4594), "German", "German");
			entries[seyvvw.vgnykc(29)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(119), seyvfh.mvdkgx, (uint)seyvvw.vgnykc(4595), "Greek", "Greek");
			entries[seyvvw.vgnykc(5)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(94), seyvfh.mvdkfp, (uint)seyvvw.vgnykc(4596), "English", "English");
			entries[seyvvw.vgnykc(35)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(100), seyvfh.mvdkfz, (uint)seyvvw.vgnykc(4597), "Spanish", "Spanish");
			entries[seyvvw.vgnykc(8)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(82), seyvfh.mvdkez, (uint)seyvvw.vgnykc(4598), "Estonian", "Estonian");
			entries[seyvvw.vgnykc(34)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(210), seyvfh.mvdkit, (uint)seyvvw.vgnykc(4599), "French", "French");
			entries[seyvvw.vgnykc(17)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(3), seyvfh.mvdkfv, (uint)seyvvw.vgnykc(4600), "Croatian", "Croatian");
			entries[seyvvw.vgnykc(4)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(224), seyvfh.mvdkjj, (uint)seyvvw.vgnykc(4601), "Hebrew", "Hebrew");
			entries[seyvvw.vgnykc(73)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(45), seyvfh.mvdkfw, (uint)seyvvw.vgnykc(4602), "Hungarian", "Hungarian");
			// This row's code is uint.MaxValue written directly, not a seyvvw.vgnykc result like
			// the other rows.
			entries[seyvvw.vgnykc(74)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(239), seyvfh.mvdkji, uint.MaxValue, "Icelandic", "Icelandic");
			entries[seyvvw.vgnykc(75)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(208), seyvfh.mvdkix, (uint)seyvvw.vgnykc(4603), "Italian", "Italian");
			entries[seyvvw.vgnykc(44)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(107), seyvfh.mvdkgg, (uint)seyvvw.vgnykc(174), "Japanese", "Japanese");
			entries[seyvvw.vgnykc(37)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(96), seyvfh.mvdkfs, (uint)seyvvw.vgnykc(4604), "Lithuanian", "Lithuanian");
			entries[seyvvw.vgnykc(76)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(69), seyvfh.mvdkir, (uint)seyvvw.vgnykc(4605), "Latvian", "Latvian");
			// In this row and a few others the localized name is the native or regional form and
			// differs from the English name. GetDisplayName is the only place where that choice
			// shows.
			entries[seyvvw.vgnykc(77)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(140), seyvfh.mvdkht, (uint)seyvvw.vgnykc(4606), "Deutsch, Schweiz", "German, Switzerland");
			entries[seyvvw.vgnykc(78)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(123), seyvfh.mvdkhb, (uint)seyvvw.vgnykc(4607), "Nederlands, Belgi", "Dutch, Belgium");
			entries[seyvvw.vgnykc(49)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(1), seyvfh.mvdkec, (uint)seyvvw.vgnykc(4608), "Arabic, Algeria", "Arabic, Algeria");
			entries[seyvvw.vgnykc(79)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(8), seyvfh.mvdkej, (uint)seyvvw.vgnykc(4609), "Arabic, Bahrain", "Arabic, Bahrain");
			entries[seyvvw.vgnykc(80)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(51), seyvfh.mvdkid, (uint)seyvvw.vgnykc(4610), "Dutch", "Dutch");
			entries[seyvvw.vgnykc(81)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(29), seyvfh.mvdkeg, (uint)seyvvw.vgnykc(4611), "Arabic, Egypt", "Arabic, Egypt");
			entries[seyvvw.vgnykc(82)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(77), seyvfh.mvdket, (uint)seyvvw.vgnykc(4612), "Estonian", "Estonian");
			entries[seyvvw.vgnykc(83)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(112), seyvfh.mvdkgp, (uint)seyvvw.vgnykc(4613), "Malay, Brunei", "Malay, Brunei");
			entries[seyvvw.vgnykc(84)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(120), seyvfh.mvdkgy, (uint)seyvvw.vgnykc(205), "German, Austria", "German, Austria");
			entries[seyvvw.vgnykc(85)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(109), seyvfh.mvdkgl, (uint)seyvvw.vgnykc(4614), "Lithuanian", "Lithuanian");
			entries[seyvvw.vgnykc(86)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(145), seyvfh.mvdkhz, (uint)seyvvw.vgnykc(4615), "Norwegian Nynorsk", "Norwegian Nynorsk");
			entries[seyvvw.vgnykc(87)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(63), seyvfh.mvdkgh, (uint)seyvvw.vgnykc(4616), "Malay, Malaysia", "Malay, Malaysia");
			entries[seyvvw.vgnykc(88)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(245), seyvfh.mvdkjk, (uint)seyvvw.vgnykc(2865), "Rom", "Romanian");
			entries[seyvvw.vgnykc(89)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(98), seyvfh.mvdkfx, (uint)seyvvw.vgnykc(4617), "Slovak", "Slovak");
			entries[seyvvw.vgnykc(38)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(143), seyvfh.mvdkhw, (uint)seyvvw.vgnykc(4618), "Serbian, Latin", "Serbian, Latin");
			entries[seyvvw.vgnykc(50)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(87), seyvfh.mvdkfe, (uint)seyvvw.vgnykc(4619), "Arabic, Iraq", "Arabic, Iraq");
			entries[seyvvw.vgnykc(43)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(99), seyvfh.mvdkfy, (uint)seyvvw.vgnykc(4620), "Arabic, Yemen", "Arabic, Yemen");
			entries[seyvvw.vgnykc(90)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(81), seyvfh.mvdkey, (uint)seyvvw.vgnykc(4621), "Spanish，Mexico", "Spanish, Mexico");
			entries[seyvvw.vgnykc(91)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(67), seyvfh.mvdkif, (uint)seyvvw.vgnykc(4622), "Finnish", "Finnish");
			entries[seyvvw.vgnykc(92)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(44), seyvfh.mvdkeq, (uint)seyvvw.vgnykc(4623), "Arabic, Tunisia", "Arabic, Tunisia");
			entries[seyvvw.vgnykc(93)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(168), seyvfh.mvdkin, (uint)seyvvw.vgnykc(4624), "Chinese, Taiwan", "Chinese, Taiwan");
			entries[seyvvw.vgnykc(42)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(212), seyvfh.mvdkis, (uint)seyvvw.vgnykc(4625), "Swedish", "Swedish");
			entries[seyvvw.vgnykc(94)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(4), seyvfh.mvdkem, (uint)seyvvw.vgnykc(4626), "Bulgarian", "Bulgarian");
			entries[seyvvw.vgnykc(95)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(89), seyvfh.mvdkfg, (uint)seyvvw.vgnykc(4627), "Russian, Moldova", "Russian, Moldova");
			entries[seyvvw.vgnykc(16)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(125), seyvfh.mvdkhd, (uint)seyvvw.vgnykc(4628), "Slovenian", "Slovenian");
			entries[seyvvw.vgnykc(96)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(147), seyvfh.mvdkib, (uint)seyvvw.vgnykc(4629), "Ukrainian", "Ukrainian");
			entries[seyvvw.vgnykc(46)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(16), seyvfh.mvdkfr, (uint)seyvvw.vgnykc(4630), "Catalan", "Catalan");
			entries[seyvvw.vgnykc(97)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(105), seyvfh.mvdkge, (uint)seyvvw.vgnykc(4631), "Bosnian", "Bosnian");
			entries[seyvvw.vgnykc(3)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(78), seyvfh.mvdkeu, (uint)seyvvw.vgnykc(4632), "Breton", "Breton");
			entries[seyvvw.vgnykc(45)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(165), seyvfh.mvdkik, (uint)seyvvw.vgnykc(2905), "Serbian", "Serbian");
			entries[seyvvw.vgnykc(98)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(48), seyvfh.mvdkhx, (uint)seyvvw.vgnykc(4633), "Bulgarian", "Bulgarian");
			entries[seyvvw.vgnykc(99)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(227), seyvfh.mvdkjd, (uint)seyvvw.vgnykc(4634), "Portuguese, Angola", "Portuguese, Angola");
			entries[seyvvw.vgnykc(100)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(37), seyvfh.mvdker, (uint)seyvvw.vgnykc(4635), "Ail", "Armenian");
			entries[seyvvw.vgnykc(101)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(169), seyvfh.mvdkio, (uint)seyvvw.vgnykc(4636), "Azeri, Cyrillic", "Azerbaijani, Cyrillic");
			entries[seyvvw.vgnykc(102)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(60), seyvfh.mvdkgn, (uint)seyvvw.vgnykc(4637), "Bashkir", "Bashkir");
			entries[seyvvw.vgnykc(103)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(38), seyvfh.mvdkfh, (uint)seyvvw.vgnykc(4638), "Basque", "Basque");
			entries[seyvvw.vgnykc(104)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(116), seyvfh.mvdkgt, (uint)seyvvw.vgnykc(4639), "Belarusian", "Belarusian");
			entries[seyvvw.vgnykc(105)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(170), seyvfh.mvdkip, (uint)seyvvw.vgnykc(4640), "Azeri Latin", "Azerbaijani Latin");
			entries[seyvvw.vgnykc(106)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(166), seyvfh.mvdkil, (uint)seyvvw.vgnykc(4641), "English, University of Arabia", "English, University of Arabia");
			entries[seyvvw.vgnykc(107)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(207), seyvfh.mvdkja, (uint)seyvvw.vgnykc(4642), "British English - England", "English, Britain, England");
			entries[seyvvw.vgnykc(63)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(73), seyvfh.mvdken, (uint)seyvvw.vgnykc(4643), "English, Ireland", "English, Ireland");
			entries[seyvvw.vgnykc(64)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(214), seyvfh.mvdkjh, (uint)seyvvw.vgnykc(4644), "English, Jamaica", "English, Jamaica");
			entries[seyvvw.vgnykc(65)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(160), seyvfh.mvdkie, (uint)seyvvw.vgnykc(4645), "Spanish, Ecuador", "Spanish, Ecuador");
			entries[seyvvw.vgnykc(108)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(138), seyvfh.mvdkhr, (uint)seyvvw.vgnykc(4646), "German", "German");
			entries[seyvvw.vgnykc(109)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(5), seyvfh.mvdkeh, (uint)seyvvw.vgnykc(4647), "Farsi", "Farsi");
			entries[seyvvw.vgnykc(110)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(137), seyvfh.mvdkhq, (uint)seyvvw.vgnykc(4648), "Chinese, Singapore", "Chinese, Singapore");
			entries[seyvvw.vgnykc(60)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(65), seyvfh.mvdkgj, (uint)seyvvw.vgnykc(4649), "Galician", "Galician");
			entries[seyvvw.vgnykc(111)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(136), seyvfh.mvdkhp, (uint)seyvvw.vgnykc(4650), "Konkan", "Konkan");
			entries[seyvvw.vgnykc(112)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(161), seyvfh.mvdkig, (uint)seyvvw.vgnykc(4651), "French, Morocco", "French, Morocco");
			entries[seyvvw.vgnykc(113)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(115), seyvfh.mvdkgs, (uint)seyvvw.vgnykc(4652), "English, Hong Kong", "English, Hong Kong");
			entries[seyvvw.vgnykc(114)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(104), seyvfh.mvdkgd, (uint)seyvvw.vgnykc(4653), "Gaelic", "Gaelic");
			entries[seyvvw.vgnykc(115)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(124), seyvfh.mvdkhc, (uint)seyvvw.vgnykc(4654), "Korean", "Korean");
			entries[seyvvw.vgnykc(116)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(93), seyvfh.mvdkfn, (uint)seyvvw.vgnykc(4655), "German, Liechtenstein", "German, Liechtenstein");
			entries[seyvvw.vgnykc(117)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(134), seyvfh.mvdkhm, (uint)seyvvw.vgnykc(4656), "Kyrgyz", "Kyrgyz");
			entries[seyvvw.vgnykc(47)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(148), seyvfh.mvdkic, (uint)seyvvw.vgnykc(4657), "Arabic, LebanonLBIsland", "Arabic, Lebanon");
			entries[seyvvw.vgnykc(118)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(162), seyvfh.mvdkih, (uint)seyvvw.vgnykc(4658), "Luxembourgish", "Luxembourgish");
			entries[seyvvw.vgnykc(119)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(215), seyvfh.mvdkjc, (uint)seyvvw.vgnykc(4659), "Macedonian", "Macedonian");
			entries[seyvvw.vgnykc(120)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(64), seyvfh.mvdkgi, (uint)seyvvw.vgnykc(4660), "Malay, Singapore", "Malay, Singapore");
			entries[seyvvw.vgnykc(121)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(234), seyvfh.mvdkjg, (uint)seyvvw.vgnykc(4661), "Maltese", "Maltese");
			entries[seyvvw.vgnykc(122)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(144), seyvfh.mvdkhy, (uint)seyvvw.vgnykc(4662), "Mongolian, Cyrillic", "Mongolian, Cyrillic");
			entries[seyvvw.vgnykc(123)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(85), seyvfh.mvdkfc, (uint)seyvvw.vgnykc(4663), "English, Malta", "English, Malta");
			entries[seyvvw.vgnykc(124)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(164), seyvfh.mvdkij, (uint)seyvvw.vgnykc(4664), "French, Monaco", "French, Monaco");
			entries[seyvvw.vgnykc(125)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(106), seyvfh.mvdkgf, (uint)seyvvw.vgnykc(4665), "Marathi", "Marathi");
			entries[seyvvw.vgnykc(126)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(17), seyvfh.mvdkel, (uint)seyvvw.vgnykc(4666), "Catalan", "Catalan");
			entries[seyvvw.vgnykc(127)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(92), seyvfh.mvdkfm, (uint)seyvvw.vgnykc(4667), "Spanish, Paraguay", "Spanish, Paraguay");
			entries[seyvvw.vgnykc(128)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(88), seyvfh.mvdkff, (uint)seyvvw.vgnykc(4668), "French", "French");
			entries[seyvvw.vgnykc(129)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(129), seyvfh.mvdkhh, (uint)seyvvw.vgnykc(4669), "English, New Zealand", "English, New Zealand");
			entries[seyvvw.vgnykc(130)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(128), seyvfh.mvdkhg, (uint)seyvvw.vgnykc(4670), "Spanish, Nicaragua", "Spanish, Nicaragua");
			entries[seyvvw.vgnykc(131)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(131), seyvfh.mvdkhj, (uint)seyvvw.vgnykc(4671), "English, Trinidad", "English, Trinidad");
			entries[seyvvw.vgnykc(132)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(206), seyvfh.mvdkiv, (uint)seyvvw.vgnykc(4672), "English, Zimbabwe", "English, Zimbabwe");
			entries[seyvvw.vgnykc(133)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(43), seyvfh.mvdkfj, (uint)seyvvw.vgnykc(4673), "English, Jordan", "English, Jordan");
			entries[seyvvw.vgnykc(134)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(55), seyvfh.mvdkhn, (uint)seyvvw.vgnykc(4674), "English, Caribbean", "English, Caribbean");
			entries[seyvvw.vgnykc(55)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(139), seyvfh.mvdkhs, (uint)seyvvw.vgnykc(4675), "English, India", "English, India");
			entries[seyvvw.vgnykc(135)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(79), seyvfh.mvdkew, (uint)seyvvw.vgnykc(4676), "English, Canada", "English, Canada");
			entries[seyvvw.vgnykc(136)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(113), seyvfh.mvdkgq, (uint)seyvvw.vgnykc(4677), "Azeri, Cyrillic", "Azerbaijani, Cyrillic");
			entries[seyvvw.vgnykc(137)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(127), seyvfh.mvdkhf, (uint)seyvvw.vgnykc(4678), "Slovenian", "Slovenian");
			entries[seyvvw.vgnykc(138)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(34), seyvfh.mvdkek, (uint)seyvvw.vgnykc(4679), "Albanian", "Albanian");
			entries[seyvvw.vgnykc(139)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(167), seyvfh.mvdkim, (uint)seyvvw.vgnykc(4680), "Spanish, Peru", "Spanish, Peru");
			entries[seyvvw.vgnykc(140)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(41), seyvfh.mvdkiz, (uint)seyvvw.vgnykc(4681), "Assamese", "Assamese");
			entries[seyvvw.vgnykc(141)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(76), seyvfh.mvdkes, (uint)seyvvw.vgnykc(4682), "German", "German");
			entries[seyvvw.vgnykc(142)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(95), seyvfh.mvdkfq, (uint)seyvvw.vgnykc(4683), "Punjabi", "Punjabi");
			entries[seyvvw.vgnykc(143)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(42), seyvfh.mvdkfo, (uint)seyvvw.vgnykc(4684), "Portuguese", "Portuguese");
			entries[seyvvw.vgnykc(48)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(47), seyvfh.mvdkgv, (uint)seyvvw.vgnykc(4685), "English，Malta", "English, Malta");
			entries[seyvvw.vgnykc(144)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(66), seyvfh.mvdkiu, (uint)seyvvw.vgnykc(4686), "Шотландский гэльский", "Scottish Gaelic");
			entries[seyvvw.vgnykc(145)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(110), seyvfh.mvdkgm, (uint)seyvvw.vgnykc(4687), "Sami（ Lappish）", "Sami, Lappish");
			entries[seyvvw.vgnykc(146)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(49), seyvfh.mvdkev, (uint)seyvvw.vgnykc(4688), "Romanian, Moldavia", "Romanian, Moldavia");
			entries[seyvvw.vgnykc(147)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(163), seyvfh.mvdkii, (uint)seyvvw.vgnykc(4689), "Portuguese, Macau", "Portuguese, Macau");
			entries[seyvvw.vgnykc(148)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(111), seyvfh.mvdkgo, (uint)seyvvw.vgnykc(4690), "Russian, Moldova", "Russian, Moldova");
			entries[seyvvw.vgnykc(51)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(0), seyvfh.mvdkeb, (uint)seyvvw.vgnykc(4691), "Chinese, Macau", "Chinese, Macau");
			entries[seyvvw.vgnykc(160)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(2), seyvfh.mvdkef, (uint)seyvvw.vgnykc(4692), "English, Macau", "English, Macau");
			entries[seyvvw.vgnykc(67)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(135), seyvfh.mvdkho, (uint)seyvvw.vgnykc(4693), "Mohawk", "Mohawk");
			entries[seyvvw.vgnykc(161)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(103), seyvfh.mvdkgc, (uint)seyvvw.vgnykc(4694), "Maori", "Maori");
			entries[seyvvw.vgnykc(162)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(7), seyvfh.mvdkee, (uint)seyvvw.vgnykc(4695), "Spanish, Argentina", "Spanish, Argentina");
			entries[seyvvw.vgnykc(163)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(13), seyvfh.mvdkjf, (uint)seyvvw.vgnykc(4696), "Arabic, Oman", "Arabic, Oman");
			entries[seyvvw.vgnykc(164)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(133), seyvfh.mvdkhl, (uint)seyvvw.vgnykc(4697), "Bosnian", "Bosnian");
			entries[seyvvw.vgnykc(165)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(91), seyvfh.mvdkfl, (uint)seyvvw.vgnykc(4698), "Spanish, Panama", "Spanish, Panama");
			entries[seyvvw.vgnykc(166)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(126), seyvfh.mvdkhe, (uint)seyvvw.vgnykc(4699), "English, Australia", "English, Australia");
			entries[seyvvw.vgnykc(167)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(117), seyvfh.mvdkgu, (uint)seyvvw.vgnykc(4700), "Russian, Moldova", "Russian, Moldova");
			entries[seyvvw.vgnykc(168)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(80), seyvfh.mvdkex, (uint)seyvvw.vgnykc(4701), "Azeri Latin", "Azerbaijani Latin");
			entries[seyvvw.vgnykc(169)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(225), seyvfh.mvdkjb, (uint)seyvvw.vgnykc(4702), "Portuguese", "Portuguese");
			entries[seyvvw.vgnykc(170)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(74), seyvfh.mvdkeo, (uint)seyvvw.vgnykc(4703), "Spanish", "Spanish");
			entries[seyvvw.vgnykc(195)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(130), seyvfh.mvdkhi, (uint)seyvvw.vgnykc(4704), "Albanian", "Albanian");
			// This row reuses the code passed in the Czech row, seyvvw.vgnykc(4592), so two
			// entries carry the same Code value.
			entries[seyvvw.vgnykc(69)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(50), seyvfh.mvdkfi, (uint)seyvvw.vgnykc(4592), "English, Great Britain", "English, Great Britain");
			entries[seyvvw.vgnykc(212)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(114), seyvfh.mvdkgr, (uint)seyvvw.vgnykc(4705), "Serbian, Latin", "Serbian, Latin");
			entries[seyvvw.vgnykc(210)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(146), seyvfh.mvdkia, (uint)seyvvw.vgnykc(4706), "English, South Africa", "English, South Africa");
			entries[seyvvw.vgnykc(66)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(132), seyvfh.mvdkhk, (uint)seyvvw.vgnykc(4707), "Vietnamese", "Vietnamese");
			entries[seyvvw.vgnykc(206)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(209), seyvfh.mvdkiy, (uint)seyvvw.vgnykc(4708), "English (United States)", "English, United States");
			entries[seyvvw.vgnykc(68)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(121), seyvfh.mvdkgz, (uint)seyvvw.vgnykc(4709), "Spanish, ElSalvador", "Spanish, El Salvador");
			entries[seyvvw.vgnykc(208)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(122), seyvfh.mvdkha, (uint)seyvvw.vgnykc(4710), "Romanian, Romania", "Romanian, Romania");
			entries[seyvvw.vgnykc(209)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(195), seyvfh.mvdkiq, (uint)seyvvw.vgnykc(4711), "Spanish, United States", "Spanish, United States");
			entries[seyvvw.vgnykc(41)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(46), seyvfh.mvdkft, (uint)seyvvw.vgnykc(4712), "Tamil", "Tamil");
			entries[seyvvw.vgnykc(207)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(101), seyvfh.mvdkga, (uint)seyvvw.vgnykc(4713), "Tatar", "Tatar");
			// Shares its code argument, seyvvw.vgnykc(4713), with the Tatar row just above it.
			entries[seyvvw.vgnykc(225)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(108), seyvfh.mvdkgk, (uint)seyvvw.vgnykc(4713), "Turkmen", "Turkmen");
			entries[seyvvw.vgnykc(215)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(83), seyvfh.mvdkfa, (uint)seyvvw.vgnykc(4714), "Czech", "Czech");
			entries[seyvvw.vgnykc(227)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(142), seyvfh.mvdkhv, (uint)seyvvw.vgnykc(4715), "Ukrainian", "Ukrainian");
			entries[seyvvw.vgnykc(213)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(86), seyvfh.mvdkfd, (uint)seyvvw.vgnykc(4716), "UrduPakistan", "Urdu, Pakistan");
			entries[seyvvw.vgnykc(13)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(141), seyvfh.mvdkhu, (uint)seyvvw.vgnykc(4717), "Uzbek, Latin", "Uzbek, Latin");
			entries[seyvvw.vgnykc(234)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(84), seyvfh.mvdkfb, (uint)seyvvw.vgnykc(4718), "Croatian", "Croatian");
			entries[seyvvw.vgnykc(214)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(269), seyvfh.mvdkjl, (uint)seyvvw.vgnykc(4719), "Swedish, Finland", "Swedish, Finland");
			entries[seyvvw.vgnykc(239)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(75), seyvfh.mvdkep, (uint)seyvvw.vgnykc(4720), "Portuguese", "Portuguese");
			entries[seyvvw.vgnykc(224)] = new LanguageCatalog.LanguageEntry((seyvee)seyvvw.vgnykc(102), seyvfh.mvdkgb, (uint)seyvvw.vgnykc(4721), "Hungarian", "Hungarian");
			// The field is published only after every slot is written, so nothing else in this
			// class can observe a half-filled table.
			Entries = entries;
		}

		/// <summary>
		/// Reads the calling thread's CurrentUICulture once, now. If the thread's culture changes
		/// later, an existing catalog does not follow it.
		/// </summary>
		public LanguageCatalog()
			: this(Thread.CurrentThread.CurrentUICulture)
		{
		}

		/// <summary>
		/// The culture is stored as given, with no null check. If it is null, the first
		/// GetDisplayName call fails when it reads TwoLetterISOLanguageName.
		/// </summary>
		public LanguageCatalog(CultureInfo culture)
		{
			this.culture = culture;
		}

		/// <summary>
		/// Linear search in array-slot order that returns the first entry whose Language equals the
		/// argument. If two entries shared a language value, the one in the lower slot would always
		/// win.
		/// </summary>
		private static LanguageCatalog.LanguageEntry FindEntry(seyvee language)
		{
			// The start index and the step both come from seyvvw.vgnykc, not from literals, so the
			// slots actually visited depend on what that method returns.
			int i = seyvvw.vgnykc(0);
			while (i < Entries.Length)
			{
				LanguageCatalog.LanguageEntry result = Entries[i];
				// Enum values are compared by their numeric value, so this is an exact match and
				// involves no names.
				if (result.Language == language)
				{
					return result;
				}
				i += seyvvw.vgnykc(1);
			}
			// Reached only when the scan finds no match. Any caller of GetDisplayName or Describe
			// must be ready for InvalidEnumArgumentException when it passes a language that has no
			// entry.
			throw new InvalidEnumArgumentException(seyvvz.vgnykm("ÌoÚßCÔíQðâ5ó¯úwÿ\u001b\u000bÊ\u0011²8Ú»2Øñç9²SÛ\u001cG\\ÔÖ?ààÎB®ðQà³W", 57718));
		}

		/// <summary>
		/// Maps a numeric code to a language through seyvga.wgwgat, not through the Code field of
		/// this table. So a code can resolve here even if no entry lists it, and the reverse can
		/// also happen.
		/// </summary>
		public static seyvee FromCode(uint code)
		{
			// A result of (seyvee)(-1) is treated as "no language for this code". Every other
			// value is accepted as it is.
			seyvee language = seyvga.wgwgat(code);
			if (language == (seyvee)(-1))
			{
				// The first argument is the message and the second the parameter name, as in
				// ArgumentException's two-string constructor.
				throw new ArgumentException(seyvvz.vgnykm("¨\u0002¸ª»D}/%2cÖ\u001c\u001cÁ\u0018\t²Ùù\u0015ç´±ÔY^¯#x®ú¢À÷ÚÇ\u0002¡ \u0002", 60304), seyvvz.vgnykm("è\u0013\u0007`^ä\u0018vÂ\u0014²NÛ\r©àOÔí»HÇ\u0014¯Ht\u0018º\u00002МÈ÷}¡©l7®1¨æ!", 62564));
			}
			return language;
		}

		/// <summary>
		/// Copies the Language of each table slot into a new array, starting at slot
		/// seyvvw.vgnykc(0) when includeFirst is true and at seyvvw.vgnykc(1) otherwise. The result
		/// follows slot order, not alphabetical order.
		/// </summary>
		public static seyvee[] GetLanguages(bool includeFirst)
		{
			// The length is read once. The loop and the size of the result both depend on it.
			int num = Entries.Length;
			// The result is sized as the table length minus the same start offset used below. For
			// example, a 10-slot table with an offset of 1 gives a 9-element array.
			seyvee[] array = new seyvee[num - (includeFirst ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1))];
			// num2 is the read position in Entries and starts at the chosen offset. i is the write
			// position in the result and starts separately.
			int num2 = includeFirst ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1);
			// The loop condition tests only num2. Because i and num2 advance together, i always
			// equals num2 minus the offset, so i stays inside the result array. With 10 slots and
			// an offset of 1, num2 runs from 1 to 9 and i from 0 to 8.
			for (int i = seyvvw.vgnykc(0); num2 < num; i += seyvvw.vgnykc(1))
			{
				// Only the Language field is copied. Settings, codes and names are left out of the
				// result.
				array[i] = Entries[num2].Language;
				num2 += seyvvw.vgnykc(1);
			}
			return array;
		}

		/// <summary>
		/// Goes through FindEntry, so a language with no entry throws InvalidEnumArgumentException
		/// here and not later.
		/// </summary>
		public string GetDisplayName(seyvee language)
		{
			LanguageCatalog.LanguageEntry entry = FindEntry(language);
			// String == is an ordinal, case-sensitive comparison. A culture passes this check only
			// if its two-letter name matches the decoded string exactly. Any other culture,
			// including a neutral or custom one, gets the localized name.
			if (culture.TwoLetterISOLanguageName == seyvvz.vgnykm("Ö\t°É", 62890))
			{
				// This is the only branch that returns the English name.
				return entry.EnglishName;
			}
			return entry.LocalizedName;
		}

		/// <summary>
		/// Turns a settings object into text. If the dbwmuz flag is set, the settings resolve to a
		/// language and its display name is returned. Otherwise several settings values are
		/// formatted into one string.
		/// </summary>
		public string Describe(seyvff settings)
		{
			string result;
			// This flag alone picks the branch, and the other fields of settings are read only in
			// the branch that needs them.
			if (settings.dbwmuz)
			{
				// Maps dbwmuq with seyvga.wgwgat directly, without the (seyvee)(-1) check that
				// FromCode makes. A -1 result goes on to FindEntry, which throws
				// InvalidEnumArgumentException unless some entry holds that value.
				result = GetDisplayName(seyvga.wgwgat(settings.dbwmuq));
			}
			else
			{
				// A composite format string decoded at run time. The indices of its placeholders
				// must stay below the length of the argument array built next, or string.Format
				// throws FormatException.
				string format = seyvvz.vgnykm("ÅÀ.á1QJL<º]§\"¯©8ëø9ÿ(L!×5\u0002âÿ÷¤\t³ð\u001e\u0015VôÚ¨{±»0Þ\u001b\u0011-C{\u0013//úkÃÜ\u0002Cg\u0006Üüå\u0000!Ú]Ó o|¯Á\u001eÊp<Úð\u001f\u00033K@ÞñÓ\u0004+ü9ÿáÐú8í¯\u001bÜTy\u000f3¼\u001e\u001e±T\u0012êj\u0017]ÈU6Î9¤éÂáé^ô ÷ñÊÌ\u0011tSÐ\u0015ÖÅh;¨W\u001fí\u0001d\u0015·Ì©¿Hÿíc<Ó\u001d\u00064\u0018ôÉûCÈÖ\\,\u000föä\u001d´\u0017ckö+¡\u0018)ý^ä,!1¢Ô»>\u00132Jè\u0000ÖÖ\u0015F @\t·ª`þÔ©pKµÁeü1r³Á\u001bãm/\t\u001b \u000f\u0007üâjÍ÷\u0002þù³Ê\nO¼BâÏCfö8¾ð4&\u0010ì\u00170>\u000e`v)5KIéì\u00059Þ:«_îN\u001e{¯â\u0012ÿf×ÒmÂè\r³½Þ\u001d\u001b\u0001shk?îóÔ*Úc\nõÉC{sê=sPd^¦=ªWÉ`g\u00013\u0011&\rWÖ\u001bdò\u001dÿÿÊ\u001a퀯\\!Ék/²¨\u001c\n3\u001aD(MÝ£oàôÑÂW ïÇ×yÎPLº\u0014dÙê\nT!!\u0010\\Z{OÍ¬\u0017ÙúÏu ý²Î:ä*búöwïè],dÚR\u001d!d\tÕâµ\u0015\t\u0015º_ø<µ¦ô\t!´¯ð$ÊfÜÚ4zþö\u0011¼ÅÓ\u0011«I\u0005?ë!\u0015>À³k²*Không!\u001cÏÂ7b\u0000ÑÍò² 6èf·_=ù¶4IàZzùQ2|}bÓ\njÑVfÇ®£CQ¥\u001c_ùklÏ{µwÅ£\u0010ÅÚ+Ö¤\u001a±\u0011åcTAêc6cëòYÉôÙùf7£ÉO.%°_t»é\u000eã²°§¦pÈß»ééþl\u0015âí5TiůÇâÏñÌÞ\b¡\u0011\u0010Fµ/\u0001Ïc-Ì¨9¨,üSA®'À£µµ\u0015Þ¯û*õÚvÔ7°í#;:ºÂcîè\u001aï÷¬gÉÎ`q«Kdeú8Ðíñ,ò\u0014¿\u000b·è¡¤þO¬ÔWU\u001aÛ±rfµ³\u0015\u0002ÑÔû»jT\u0019ØÍÚwæÙQýIc5wû®é\u001e`½\rs]ÆÈ§jv\u001500\u0016»;çèÃÐ÷Ç¿$5\u001b(¿Ï=\u00053ZHò[Ñ÷^¨¨!÷½F\n¿ÊË*ü\u001d£Ç«M×Ö0óð¬¡âéØj=\u001bî0\u001dòéúÓ¢û\u0010·¤½Ä\u001b-\u0013Æ|\u00008WCÒPC3k¼\\d\u0014ÿÖôÎ}pÑÿJdûVk¨rmæsuQ\u0014¡AÜþÃ|>E&öÊµyáÜdÆûÕüóùòÐ·ÛËÞtÓöqÓ\u0001ò\u0010Wàé]\u001alL§ø\u000f·;б3TëÔ\u0002\r0beÄAôÉ]å¼\u001eýü¨í·_\f#yø£8Ï©/câß[ <\rÃ\\ü.;eêØ{T\u0019ZË^n\u0018[Ø; äÒ'òÇ·ùÞ)³ë¢îìJÆ&\tÑaܬ]yÌÎï¨{ÝwÞ[<))ú±OáÖã®ïÚ«¤g\u0003]k£ÉQDe ´d@Ý¡hÉ©¿XG'Jó\u001d»6Ô½L\u001c«Ë®êN2\u0004Þ?é¬ÜÿRÍê\u001f\u0013B\u0013d/¿©/7Ïé^Áo\b°Ôæ\u0004!Àsåb½!©è»+ÌeT\nKྰ%µWÇÈä\u0017ãü§ãÙÕë'i5% ¬ç\u0010DÑ{ÁÇ¥³¹:'dì¢å[×Öâ9àÊå4\u0003|\u0000\u0007ußÜZ`rX[С\u0011\u001b\u001c\t%}ìÙ-3:X\\usèDgæ\u0018\\F\u0001þ(M\u0015¬Ûý\"ýh¯Ê\u0019]á\rþk¹\u000f!ËÏ4¶M\u0010GaOes(êHÅ,fÙ{ÓxiI\u0004éÙyË\u000f\nÙWÔÙ\u0004æ÷¸£¯(|uÈL¦EÖsûhÏ,i)í¤Aås\u00145)|>Q%Pg7\u001fÓP÷Õ4Î>ÐÑö,cì#( \u001e¶ºfD ãê!ÃÁq\u0003º¥\u000b°ùtõªALFZø6[æÿ¤T×È^ô.8½nû1»3xÛBZ°ÌýÙÑßÉãöQ´Nñè8\u001dvde¾\u0018\u0015PwÝ0w%EiÄQghÓ3éð$ï.bíÿ\b~\u0006\u000fY®¼\u0004xùD\u0014A\u001ahÛ·\u0019&áihsÉã}Áóe£ñ\u0016]\u0005}ÜÌ\u0014&\u0006¯E`áS¼#í\u0015Ý'\u0004Ñ(\u0015ãÔü\u001a¿\u0016ä¿øBËÏ\u000bÙ\b,>öë?ÁÚÕ$È\u0001É\u0002ù\u001cLÈ1ãè\u001fR\u0015êú\u000bÁ±U*¹!ì\u0018ì`òG§\u0019\u0000rWÅçEfáÞAÇwJAcs¤̪0¤ùQ\u000e0æï²\u001biKæ<ìí¥4Çcí£Ùb\u0018½\nFOòȺ u8d>t)\u000fè¹ÓøË]\u0004ÑöµâÞ\u0014\t\u001bK¤}\u0015´ÝÀ$|#(ñ¥gÚiKJ8aÈ\u001böV¾\u00126uîp¾W´\u001a\u001a\u001eøí5D³åZGâï·èHÃ*ªâ¢\u000e²mCî|W[Æ)ÈøqB&;I'Ö¢ÿÙÑÆ> Ë\u0011yDÛë\u001aö÷Òpti\u0014ðÉáx\t©³þDï@ý§\u0017°\u0010\u0017mZrSÛi±uû\u0001p3\u001a$\u001dl¤ÂV¹%Z!ô±ïÅù×éP3TO}võö2ÕñUDÔ¡Ð#Û7Mâ\u0002î_ù»4Pý¶\u001d¢ÖéhâµQY5`0£MtN¸µF¨í't\u0010ÿ %\u0018%I-£¶Mã5®Á\u0006«J·])\"2EJæóÞ[ë³ä'|1º¤pvÎù®ðP?g¹Ú`ÕÓE¢+iWGÎèv]ÜêíÌßÚ¥L®/¬;¸¦Û\"Ôò-ñ% Ñ\u00068¼²V \u00046\u000b¥=æ¸gùbí×°Íâü+Á×P èz³OÂ<a)m¼ª\"GÂ5yÀàø#bîªÒð§]", 57584);
				// Argument array for string.Format. Its size, like the slots written below, comes
				// from seyvvw.vgnykc, so the size and the slot indices have to agree for these
				// writes to stay in bounds.
				object[] array = new object[seyvvw.vgnykc(2)];
				// The product of seyvvw.vgnykf(16) and dbwmus is cast to int, which truncates
				// toward zero. For example, a product of 37.9 becomes 37 and -2.5 becomes -2.
				array[seyvvw.vgnykc(0)] = (int)(seyvvw.vgnykf(16) * settings.dbwmus);
				// The remaining settings values are stored as they are and boxed as objects.
				// string.Format later formats each one with the current culture's rules.
				array[seyvvw.vgnykc(1)] = settings.dbwmvc;
				array[seyvvw.vgnykc(6)] = settings.dbwmuw;
				array[seyvvw.vgnykc(7)] = settings.dbwmut;
				// string.Format uses the current thread's culture for numbers, not the catalog's
				// stored culture. So this branch can format differently from the culture that
				// GetDisplayName checks.
				result = string.Format(format, array);
			}
			// Both branches set result exactly once, and they fail only by throwing, so a null can
			// reach the caller only if a display name stored in the table is null.
			return result;
		}
	}
}
