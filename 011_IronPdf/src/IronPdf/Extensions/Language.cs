/*
 * Maps a fixed table of languages between an index enum, a language setting, a numeric Windows
 * language id and two display names, one in English and one in the language itself. The static
 * members all read the shared Langs table: GetLang finds an entry by index, GetLangIndex turns a
 * Windows id into an index through Conv and rejects the -1 sentinel, and GetLangIndexes lists the
 * table's indexes in table order. Each instance holds one culture, fixed when it is constructed,
 * and GetLangName uses that culture's two-letter code to choose between an entry's two names.
 * GetLangFormat builds display text from a LanguageSetting and calls GetLangName when auto-detect
 * is set.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Instances carry only the culture that decides which name GetLangName returns, while all
	/// lookup data is static and shared by every instance.
	/// </summary>
	internal sealed class Language
	{
		/// <summary>
		/// One row of the language table, tying together the enum index used as the lookup key, the
		/// matching setting value, the Windows id and the two display names.
		/// </summary>
		internal struct Lang
		{
			/// <summary>
			/// Key that GetLang matches on, and the value GetLangIndexes copies out.
			/// </summary>
			public LanguageIndex Index;

			public LanguageSetting LangId;

			/// <summary>
			/// Numeric Windows language id for the row. It is not unique across rows: English and
			/// English - United States both carry 1033, and Brazilian Portuguese appears twice with
			/// 1046.
			/// </summary>
			public uint WinLangIdDotNet;

			/// <summary>
			/// English display name, returned by GetLangName when the instance culture's two-letter
			/// code is not "en".
			/// </summary>
			public string NameEn;

			/// <summary>
			/// Name in the language itself, returned by GetLangName when the instance culture's
			/// two-letter code is "en". Several rows hold an empty string here.
			/// </summary>
			public string NameLocal;

			public Lang(LanguageIndex index, LanguageSetting langId, uint winlangId_dotnet, string nameEn, string nameLocal)
			{
				Index = index;
				LangId = langId;
				WinLangIdDotNet = winlangId_dotnet;
				NameEn = nameEn;
				NameLocal = nameLocal;
			}
		}

		/// <summary>
		/// Static table searched from the start by GetLang, so for a repeated Index the earliest
		/// row wins. Row order also matters to GetLangIndexes, which drops the row at position 0
		/// when asked to exclude the first entry. The field is not readonly, so a replacement array
		/// would be seen by every caller.
		/// </summary>
		internal static Lang[] Langs = new Lang[]
		{
			new Lang(LanguageIndex.Afrikaans, LanguageID.Afrikaans, 1078u, "Afrikaans", "Afrikaans"),
			new Lang(LanguageIndex.Albanian, LanguageID.Albanian, 1052u, "Albanian", "Shqipe"),
			new Lang(LanguageIndex.Arabic, LanguageID.Arabic, 1025u, "Arabic", ""),
			new Lang(LanguageIndex.Basque, LanguageID.Basque, 1069u, "Basque", "Euskara"),
			new Lang(LanguageIndex.Bengali, LanguageID.Bengali, 1093u, "Bengali", ""),
			new Lang(LanguageIndex.Bahasa_Indonesia, LanguageID.Indonesian, 1057u, "Bahasa Indonesia", "Bahasa Indonesia"),
			new Lang(LanguageIndex.Bosnian_Bosnia_and_Herzegovina, LanguageID.Bosnian_Bosnia_and_Herzegovina, 5146u, "Bosnian - Bosnia and Herzegovina", "Bosanski - Bosna i Hercegovina"),
			new Lang(LanguageIndex.Brazilian_Portuguese, LanguageID.Portuguese_Brazilian, 1046u, "Portuguese - Brazilian", "Português - Brasileiro"),
			new Lang(LanguageIndex.Bulgarian, LanguageID.Bulgarian, 1026u, "Bulgarian", ""),
			new Lang(LanguageIndex.Catalan, LanguageID.Catalan, 1027u, "Catalan", "Catal"),
			new Lang(LanguageIndex.Chinese_simplified, LanguageID.ChineseSimplified, 2052u, "Chinese - Simplified Chinese", ""),
			new Lang(LanguageIndex.Chinese_traditional, LanguageID.ChineseTraditional, 1028u, "Chinese - Traditional", ""),
			new Lang(LanguageIndex.Croation, LanguageID.Croation, 1050u, "Croation", "CROATIAN"),
			new Lang(LanguageIndex.Croatian_Croatia, LanguageID.Croatian_Croatia, 4122u, "Croatian - Croatia", "Hrvatski - Hrvatska"),
			new Lang(LanguageIndex.Czech, LanguageID.Czech, 1029u, "Czech", "etina"),
			new Lang(LanguageIndex.Danish, LanguageID.Danish, 1030u, "Danish", "Dansk"),
			new Lang(LanguageIndex.Dutch, LanguageID.Dutch, 1043u, "Dutch", "Nederlands"),
			new Lang(LanguageIndex.Dutch_Belgium, LanguageID.Dutch_Belgium, 2067u, "Dutch - Belgium", "Nederlands - Belgi"),
			new Lang(LanguageIndex.English, LanguageID.English, 1033u, "English", "English"),
			new Lang(LanguageIndex.English_Australian, LanguageID.English_Australian, 3081u, "English - Australian", "English - Australian"),
			new Lang(LanguageIndex.English_Belize, LanguageID.English_Belize, 10249u, "English - Belize", "English - Belize"),
			new Lang(LanguageIndex.English_Canada, LanguageID.English_Canada, 4105u, "English - Canada", "English - Canada"),
			new Lang(LanguageIndex.English_India, LanguageID.English_India, 16393u, "English - India", "English - India"),
			new Lang(LanguageIndex.English_Ireland, LanguageID.English_Ireland, 6153u, "English - Ireland", "English - Ireland"),
			new Lang(LanguageIndex.English_Jamaica, LanguageID.English_Jamaica, 8201u, "English - Jamaica", "English - Jamaica"),
			new Lang(LanguageIndex.English_Malaysia, LanguageID.English_Malaysia, 17417u, "English - Malaysia", "English - Malaysia"),
			new Lang(LanguageIndex.English_NewZealand, LanguageID.English_NewZealand, 5129u, "English - New Zealand", "English - New Zealand"),
			new Lang(LanguageIndex.English_Philippines, LanguageID.English_Philippines, 13321u, "English - Philippines", "English - Philippines"),
			new Lang(LanguageIndex.English_SouthAfrica, LanguageID.English_SouthAfrica, 7177u, "English - South Africa", "English - South Africa"),
			new Lang(LanguageIndex.English_Singapore, LanguageID.English_Singapore, 18441u, "English - Singapore", "English - Singapore"),
			new Lang(LanguageIndex.English_TrinidadAndTobago, LanguageID.English_Trinidad_Tobago, 11273u, "English - Trinidad and Tobago", "English - Trinidad and Tobago"),
			new Lang(LanguageIndex.English_UK, LanguageID.English_United_Kingdom, 2057u, "English - United Kingdom", "English - UK"),
			new Lang(LanguageIndex.English_US, LanguageID.English_United_States, 1033u, "English - United States", "English - US"),
			new Lang(LanguageIndex.English_Zimbabwe, LanguageID.English_Zimbabwe, 12297u, "English - Zimbabwe", "English - Zimbabwe"),
			new Lang(LanguageIndex.Estonian, LanguageID.Estonian, 1061u, "Estonian", "eesti"),
			new Lang(LanguageIndex.Faroese, LanguageID.Faroese, 1080u, "Faroese", "Froyskt"),
			new Lang(LanguageIndex.Finnish, LanguageID.Finnish, 1035u, "Finnish", "Suomi"),
			new Lang(LanguageIndex.French, LanguageID.French, 1036u, "French", "Franais"),
			new Lang(LanguageIndex.French_Belgium, LanguageID.French_Belgium, 2060u, "French - Belgium", "Franais - Belgique"),
			new Lang(LanguageIndex.French_Canada, LanguageID.French_Canada, 3084u, "French - Canada", "Franais - Canada"),
			new Lang(LanguageIndex.French_Luxembourg, LanguageID.French_Luxembourg, 5132u, "French - Luxembourg", "Franais - Luxembourg"),
			new Lang(LanguageIndex.French_Switzerland, LanguageID.French_Swiss, 4108u, "French - Switzerland", "Franais - Suisse"),
			new Lang(LanguageIndex.Gaelic_Irish, LanguageID.Irish, 2108u, "Gaelic - Irish", "Gaeilge"),
			new Lang(LanguageIndex.Gaelic_Scottish, LanguageID.Scottish_Gaelic, 1084u, "Gaelic - Scottish (United Kingdom)", "Gidhlig - Alba (Rocht)"),
			new Lang(LanguageIndex.German, LanguageID.German, 1031u, "German", "Deutsch"),
			new Lang(LanguageIndex.German_Austria, LanguageID.German_Austrian, 3079u, "German - Austria", "Deutsch - sterreich"),
			new Lang(LanguageIndex.German_Luxembourg, LanguageID.German_Luxembourg, 5127u, "German - Luxembourg", "Deutsch - Luxemburg"),
			new Lang(LanguageIndex.German_Liechtenstein, LanguageID.German_Lichtenstein, 4103u, "German - Liechtenstein", "Deutsch - Liechtenstein"),
			new Lang(LanguageIndex.Greek, LanguageID.Greek, 1032u, "Greek", ""),
			new Lang(LanguageIndex.Haitian_Creole, LanguageID.Haitian_Creole, 1081u, "Haitian Creole -", "Kreyl Ayisyen"),
			new Lang(LanguageIndex.Hebrew, LanguageID.Hebrew, 1037u, "Hebrew", ""),
			new Lang(LanguageIndex.Hindi, LanguageID.Hindi, 1081u, "Hindi", ""),
			new Lang(LanguageIndex.Hungarian, LanguageID.Hungarian, 1038u, "Hungarian", "Magyar"),
			new Lang(LanguageIndex.Icelandic, LanguageID.Icelandic, 1039u, "Icelandic", "slenska"),
			new Lang(LanguageIndex.Indonesian, LanguageID.Indonesian, 1057u, "Indonesian", "Bahasa Indonesia"),
			new Lang(LanguageIndex.Irish, LanguageID.Irish, 1076u, "Irish", "Gaeilge"),
			new Lang(LanguageIndex.Italian, LanguageID.Italian, 1040u, "Italian", "Italiano"),
			new Lang(LanguageIndex.Italian_Switzerland, LanguageID.Italian_Swiss, 2064u, "Italian - Switzerland", "Italiano - Svizzera"),
			new Lang(LanguageIndex.Japanese, LanguageID.Japanese, 1041u, "Japanese", ""),
			new Lang(LanguageIndex.Korean, LanguageID.Korean, 1042u, "Korean", ""),
			new Lang(LanguageIndex.Latvian, LanguageID.Latvian, 1062u, "Latvian", "latvieu valoda"),
			new Lang(LanguageIndex.Lithuanian, LanguageID.Lithuanian, 1064u, "Lithuanian", "lietuvi kalba"),
			new Lang(LanguageIndex.Macedonian_Former_Yugoslav_Republic_of_Macedonia, LanguageID.Macedonian_Macedonia_Fyrom, 1071u, "Macedonian - Former Yugoslav Republic of Macedonia", "- "),
			new Lang(LanguageIndex.Norwegian, LanguageID.Norwegian, 1044u, "Norwegian", "norsk (bokml)"),
			new Lang(LanguageIndex.Norwegian_Nynorsk, LanguageID.Norwegian_Nynorsk, 2068u, "Norwegian - Nynorsk", "norsk (nynorsk)"),
			new Lang(LanguageIndex.Persian, LanguageID.Persian, 1065u, "Persian", ""),
			new Lang(LanguageIndex.Polish, LanguageID.Polish, 1045u, "Polish", "polski"),
			new Lang(LanguageIndex.Portuguese_Brazil, LanguageID.Portuguese_Brazilian, 1046u, "Portuguese - Brazil", "Portugus - Brasil"),
			new Lang(LanguageIndex.Portuguese_Portugal, LanguageID.Portuguese_Portugal, 2070u, "Portuguese - Portugal", "Portugus - Portugal"),
			new Lang(LanguageIndex.Romanian, LanguageID.Romanian, 1048u, "Romanian", "Romn"),
			new Lang(LanguageIndex.Russian, LanguageID.Russian, 1049u, "Russian", ""),
			new Lang(LanguageIndex.Serbian_Cyrillic, LanguageID.Serbian_Serbia_Cyrillic, 3098u, "Serbian - Cyrillic", ""),
			new Lang(LanguageIndex.Serbian_Latin, LanguageID.Serbian_Serbia_Latin, 2074u, "Serbian - Latin", "Srpski"),
			new Lang(LanguageIndex.Simplified_Chinese, LanguageID.ChineseSimplified, 2052u, "Simplified Chinese", ""),
			new Lang(LanguageIndex.Slovak, LanguageID.Slovak, 1051u, "Slovak", "Slovenina"),
			new Lang(LanguageIndex.Slovenian, LanguageID.Slovenian, 1060u, "Slovenian", "Slovenina"),
			new Lang(LanguageIndex.Spanish, LanguageID.Spanish, 1034u, "Spanish", "Espaol"),
			new Lang(LanguageIndex.Spanish_Argentina, LanguageID.Spanish_Argentina, 11274u, "Spanish - Argentina", "Espaol - Argentina"),
			new Lang(LanguageIndex.Spanish_Bolivia, LanguageID.Spanish_Bolivia, 16394u, "Spanish - Bolivia", "Espaol - Bolivia"),
			new Lang(LanguageIndex.Spanish_Chile, LanguageID.Spanish_Chile, 13322u, "Spanish - Chile", "Espaol - Chile"),
			new Lang(LanguageIndex.Spanish_Colombia, LanguageID.Spanish_Colombia, 9226u, "Spanish - Colombia", "Espaol - Colombia"),
			new Lang(LanguageIndex.Spanish_CostaRica, LanguageID.Spanish_Costa_Rica, 5130u, "Spanish - Costa Rica", "Espaol - Costa Rica"),
			new Lang(LanguageIndex.Spanish_Dominican_Republic, LanguageID.Spanish_Dominican_Republic, 7178u, "Spanish - Dominican Republic", "Espaol - Repblica Dominicana"),
			new Lang(LanguageIndex.Spanish_Ecuador, LanguageID.Spanish_Ecuador, 12298u, "Spanish - Ecuador", "Espaol - Ecuador"),
			new Lang(LanguageIndex.Spanish_ElSalvador, LanguageID.Spanish_El_Salvador, 17418u, "Spanish - El Salvador", "Espaol - El Salvador"),
			new Lang(LanguageIndex.Spanish_Guatemala, LanguageID.Spanish_Guatemala, 4106u, "Spanish - Guatemala", "Espaol - Guatemala"),
			new Lang(LanguageIndex.Spanish_Honduras, LanguageID.Spanish_Honduras, 18442u, "Spanish - Honduras", "Espaol - Honduras"),
			new Lang(LanguageIndex.Spanish_Mexico, LanguageID.Spanish_Mexican, 2058u, "Spanish - Mexico", "Espaol - Mxico"),
			new Lang(LanguageIndex.Spanish_Nicaragua, LanguageID.Spanish_Nicaragua, 19466u, "Spanish - Nicaragua", "Espaol - Nicaragua"),
			new Lang(LanguageIndex.Spanish_Panama, LanguageID.Spanish_Panama, 6154u, "Spanish - Panama", "Espaol - Panam"),
			new Lang(LanguageIndex.Spanish_Paraguay, LanguageID.Spanish_Paraguay, 15370u, "Spanish - Paraguay", "Espaol - Paraguay"),
			new Lang(LanguageIndex.Spanish_Peru, LanguageID.Spanish_Peru, 10250u, "Spanish - Peru", "Espaol - Per"),
			new Lang(LanguageIndex.Spanish_PuertoRico, LanguageID.Spanish_Puerto_Rico, 20490u, "Spanish - Puerto Rico", "Espaol - Puerto Rico"),
			new Lang(LanguageIndex.Spanish_Uruguay, LanguageID.Spanish_Uruguay, 14346u, "Spanish - Uruguay", "Espaol - Uruguay"),
			new Lang(LanguageIndex.Spanish_Venezuela, LanguageID.Spanish_Venezuela, 8202u, "Spanish - Venezuela", "Espaol - Venezuela"),
			new Lang(LanguageIndex.Swedish, LanguageID.Swedish, 1053u, "Swedish", "Svenska"),
			new Lang(LanguageIndex.Swedish_Finland, LanguageID.Swedish_Finland, 2077u, "Swedish - Finland", "Svenska - Finland"),
			new Lang(LanguageIndex.Tamil, LanguageID.Tamil, 1097u, "Tamil", ""),
			new Lang(LanguageIndex.Telugu, LanguageID.Telugu, 1098u, "Telugu", ""),
			new Lang(LanguageIndex.Thai, LanguageID.Thai, 1054u, "Thai", ""),
			new Lang(LanguageIndex.Traditional_Chinese, LanguageID.ChineseTraditional, 1028u, "Traditional Chinese", ""),
			new Lang(LanguageIndex.Turkish, LanguageID.Turkish, 1055u, "Turkish", "Trke"),
			new Lang(LanguageIndex.Ukrainian, LanguageID.Ukrainian, 1058u, "Ukrainian", ""),
			new Lang(LanguageIndex.Urdu, LanguageID.Urdu, 1056u, "Urdu", ""),
			new Lang(LanguageIndex.Vietnamese, LanguageID.Vietnamese, 1066u, "Vietnamese", "Ting Vit")
		};

		/// <summary>
		/// Culture read by GetLangName, assigned once by a constructor and never changed
		/// afterwards.
		/// </summary>
		private readonly CultureInfo m_globalCultureInfo;

		/// <summary>
		/// Linear search over Langs. The cost grows with the table size and each call rescans it,
		/// with no cache kept between calls.
		/// </summary>
		private static Lang GetLang(LanguageIndex idx)
		{
			for (int i = 0; i < Langs.Length; i++)
			{
				Lang lang = Langs[i];
				// Returns on the first match, so any later row with the same Index is never
				// reached.
				if (lang.Index == idx)
				{
					return lang;
				}
			}
			// Thrown when no row has the requested index, including enum values that are defined
			// but have no table row. Callers such as GetLangName and GetLangFormat pass this
			// exception on.
			throw new InvalidEnumArgumentException("idx");
		}

		/// <summary>
		/// Converts a Windows language id to a table index and turns the -1 result into an
		/// ArgumentException, so callers never receive that sentinel.
		/// </summary>
		public static LanguageIndex GetLangIndex(uint langId_win)
		{
			// Conv.ToLanguageIndex signals "no match" with (LanguageIndex)(-1), which is the only
			// value the next check treats as failure.
			LanguageIndex languageIndex = Conv.ToLanguageIndex(langId_win);
			if (languageIndex == (LanguageIndex)(-1))
			{
				throw new ArgumentException("GetLangIndex called with an undefined language", "langId_win");
			}
			return languageIndex;
		}

		/// <summary>
		/// Returns a new array of the table's indexes in row order, so callers may change it
		/// without touching Langs. When includeFirst is false, the row at position 0 is left out.
		/// </summary>
		public static LanguageIndex[] GetLangIndexes(bool includeFirst)
		{
			int num = Langs.Length;
			// The size is one less when the first row is skipped. For a three-row table, false
			// gives length 2 and true gives length 3. With an empty table and includeFirst false,
			// the size would be -1 and creating the array would throw.
			LanguageIndex[] array = new LanguageIndex[num - (includeFirst ? 0 : 1)];
			// The start offset matches the size reduction above, so the source loop and the output
			// slots stay one apart when skipping. For example, Langs[1] lands in array[0].
			int num2 = (includeFirst ? 0 : 1);
			// Separate write cursor into the output array, always running from zero whatever the
			// source start is.
			int num3 = 0;
			for (int i = num2; i < num; i++)
			{
				array[num3] = Langs[i].Index;
				num3++;
			}
			return array;
		}

		/// <summary>
		/// Reads the calling thread's UI culture once, at construction. Changing the thread culture
		/// later does not affect this instance.
		/// </summary>
		public Language()
		{
			m_globalCultureInfo = Thread.CurrentThread.CurrentUICulture;
		}

		/// <summary>
		/// Uses the given culture as is. A null culture is accepted here, but GetLangName would
		/// then fail when it reads TwoLetterISOLanguageName.
		/// </summary>
		public Language(CultureInfo glob)
		{
			m_globalCultureInfo = glob;
		}

		/// <summary>
		/// Looks the row up through GetLang, so an index without a row throws
		/// InvalidEnumArgumentException before the culture is checked.
		/// </summary>
		public string GetLangName(LanguageIndex idx)
		{
			Lang lang = Language.GetLang(idx);
			// Only the two-letter ISO code is compared, so en-US, en-GB and the invariant culture
			// (whose code is also "en") all take the same branch, while every other language takes
			// the other one.
			if (m_globalCultureInfo.TwoLetterISOLanguageName == "en")
			{
				return lang.NameLocal;
			}
			return lang.NameEn;
		}

		/// <summary>
		/// Returns a language name when the setting's AutoDetect flag is set, and a formatted
		/// string built from the setting's fields otherwise.
		/// </summary>
		public string GetLangFormat(LanguageSetting ls)
		{
			if (ls.AutoDetect)
			{
				// The setting's DefaulLang goes through Conv.ToLanguageIndex and then GetLangName.
				// Unlike GetLangIndex there is no sentinel check, so an unmatched value only fails
				// if GetLang then finds no row for it.
				return GetLangName(Conv.ToLanguageIndex(ls.DefaulLang));
			}
			return string.Format("Autodetect - Default: {0}, English: {1}, Local: {2}", ((int)(16f * ls.DefaulLang)), ls.EnglishName, ls.AutoDetect, ls.DefaulLang);
		}
	}
}
