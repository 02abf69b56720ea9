using System;
using System.Collections;
using System.Text;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Contains defaults settings for the codepages of the different localizations
    /// </summary>
	class _IronPdfDefaults
    {
        //Code pages should be used from here http://msdn.microsoft.com/en-us/library/windows/desktop/dd317756%28v=vs.85%29.aspx

        private static readonly Hashtable _extensionChart = new Hashtable() { 
        { "EN-US" , 1252 },   //EN-US English - United States 
	    { "EN-GB" , 1252 },   //EN-GB English - United Kingdom 
	    { "EN-AE" , 1252 },   //EN-AE English - U.A.E. 
	    { "EN-AU" , 1252 },   //EN-AU English - Australia 
	    { "EN-BZ" , 1252 },   //EN-BZ English - Belize 
	    { "EN-CA" , 1252 },   //EN-CA English - Canada 
	    { "EN-CB" , 1252 },   //EN-CB English - Caribbean 
	    { "EN-IE" , 1252 },   //EN-IE English - Ireland 
	    { "EN-IN" , 1252 },   //EN-IN English - India 
	    { "EN-JM" , 1252 },   //EN-JM English - Jamaica 
	    { "EN-MY" , 1252 },   //EN-MY English - Malaysia 
	    { "EN-NZ" , 1252 },   //EN-NZ English - New Zealand 
	    { "EN-PH" , 1252 },   //EN-PH English - Republic of the Philippines 
	    { "EN-SG" , 1252 },   //EN-SG English - Singapore 
	    { "EN-TT" , 1252 },   //EN-TT English - Trinidad and Tobago 
	    { "EN-ZA" , 1252 },   //EN-ZA English - South Africa 
	    { "EN-ZW" , 1252 },   //EN-ZW English - Zimbabwe 
	    { "AF-ZA" , 1252 },   //AF-ZA Afrikaans - South Africa 
	    { "SQ-AL" , 1250 },   //SQ-AL Albanian - Albania 
	    { "AR-DZ" , 1252 },   //AR-DZ Arabic - Algeria 
	    { "AR-BH" , 1252 },   //AR-BH Arabic - Bahrain 
	    { "AR-EG" , 1252 },   //AR-EG Arabic - Egypt 
	    { "AR-IQ" , 1252 },   //AR-IQ Arabic - Iraq 
	    { "AR-JO" , 1252 },   //AR-JO Arabic - Jordan 
	    { "AR-KW" , 1252 },   //AR-KW Arabic - Kuwait 
	    { "AR-LB" , 1252 },   //AR-LB Arabic - Lebanon 
	    { "AR-LY" , 1252 },   //AR-LY Arabic - Libya 
	    { "AR-MA" , 1256 },   //AR-MA Arabic - Morocco 
	    { "AR-OM" , 1252 },   //AR-OM Arabic - Oman 
	    { "AR-QA" , 1252 },   //AR-QA Arabic - Qatar 
	    { "AR-SA" , 1252 },   //AR-SA Arabic - Saudi Arabia 
	    { "AR-SY" , 1252 },   //AR-SY Arabic - Syria 
	    { "AR-TN" , 1252 },   //AR-TN Arabic - Tunisia 
	    { "AR-YE" , 1252 },   //AR-YE Arabic - Yemen 
	    { "HY-AM" , 1252 },   //HY-AM Armenian - Armenia 
	    { "AZ-AZ" , 1251 },   //AZ-AZ Azeri (Cyrillic) - Azerbaijan 
	    { "EU-ES" , 1252 },   //EU-ES Basque - Spain 
	    { "BE-BY" , 1251 },   //BE-BY Belarusian - Belarus 
	    { "BG-BG" , 1251 },   //BG-BG Bulgarian - Bulgaria 
	    { "CA-ES" , 1252 },   //CA-ES Catalan - Spain 
	    { "ZH-CN" , 936 },   //ZH-CN Chinese - China 
	    { "ZH-HK" , 950 },   //ZH-HK Chinese - Hong Kong SAR 
	    { "ZH-MO" , 950 },   //ZH-MO Chinese - Macau SAR 
	    { "ZH-SG" , 936 },   //ZH-SG Chinese - Singapore 
	    { "ZH-TW" , 950 },   //ZH-TW Chinese - Taiwan 
	    { "ZH-CHS" , 936 },   //ZH-CHS Chinese (Simplified) 
	    { "ZH-CHT" , 950 },   //ZH-CHT Chinese (Traditional) 
	    { "HR-HR" , 1252 },   //HR-HR Croatian - Croatia 
	    { "HR-BA" , 1250 },   //HR-BA Croatian - Bosnia and Herzegovina (Latin) 
	    { "CS-CZ" , 1250 },   //CS-CZ Czech - Czech Republic 
	    { "DA-DK" , 1252 },   //DA-DK Danish - Denmark 
	    { "DV-MV" , 1200 },   //DV-MV Divehi - Maldives 
	    { "NL-BE" , 1252 },   //NL-BE Dutch - Belgium 
	    { "NL-NL" , 1252 },   //NL-NL Dutch - The Netherlands 
	    { "ET-EE" , 1252 },   //ET-EE Estonian - Estonia 
	    { "FO-FO" , 1252 },   //FO-FO Faroese - Faroe Islands 
	    { "FA-IR" , 1256 },   //FA-IR Farsi - Iran 
	    { "FI-FI" , 1252 },   //FI-FI Finnish - Finland 
	    { "FR-BE" , 1252 },   //FR-BE French - Belgium 
	    { "FR-CA" , 1252 },   //FR-CA French - Canada 
	    { "FR-FR" , 1252 },   //FR-FR French - France 
	    { "FR-LU" , 1252 },   //FR-LU French - Luxembourg 
	    { "FR-MC" , 1252 },   //FR-MC French - Principality of Monaco 
	    { "FR-CH" , 1252 },   //FR-CH French - Switzerland 
	    { "GL-ES" , 1252 },   //GL-ES Galician - Spain 
	    { "KA-GE" , 1252 },   //KA-GE Georgian - Georgia 
	    { "DE-AT" , 1252 },   //DE-AT German - Austria 
	    { "DE-DE" , 1252 },   //DE-DE German - Germany 
	    { "DE-LI" , 1252 },   //DE-LI German - Liechtenstein 
	    { "DE-LU" , 1252 },   //DE-LU German - Luxembourg 
	    { "DE-CH" , 1252 },   //DE-CH German - Switzerland 
	    { "EL-GR" , 1253 },   //EL-GR Greek – Greece 
	    { "GU-IN" , 1252 },   //GU-IN Gujarati - India 
	    { "HE-IL" , 1255 },   //HE-IL Hebrew - Israel 
	    { "HI-IN" , 1252 },   //HI-IN Hindi - India 
	    { "HU-HU" , 1250 },   //HU-HU Hungarian - Hungary 
	    { "IS-IS" , 1252 },   //IS-IS Icelandic - Iceland 
	    { "ID-ID" , 1252 },   //ID-ID Indonesian - Indonesia 
	    { "IT-IT" , 1252 },   //IT-IT Italian - Italy 
	    { "IT-CH" , 1252 },   //IT-CH Italian - Switzerland 
	    { "JA-JP" , 932 },   //JA-JP Japanese - Japan 
	    { "KN-IN" , 1252 },   //KN-IN Kannada - India 
	    { "KK-KZ" , 1252 },   //KK-KZ Kazakh - Kazakhstan 
	    { "KOK-IN" , 1252 },   //KOK-IN Konkani - India 
	    { "KO-KR" , 949 },   //KO-KR Korean - Korea 
	    { "KY-KZ" , 1251 },   //KY-KZ Kyrgyz - Kazakhstan 
	    { "LV-LV" , 1257 },   //LV-LV Latvian - Latvia 
	    { "LT-LT" , 1257 },   //LT-LT Lithuanian - Lithuania 
	    { "MK-MK" , 1251 },   //MK-MK FYRO Macedonian - Former Yugoslav Republic of Macedonia 
	    { "MS-BN" , 1252 },   //MS-BN Malay - Brunei Darussalam 
	    { "MS-MY" , 1252 },   //MS-MY Malay - Malaysia 
	    { "MR-IN" , 1200 },   //MR-IN Marathi - India 
	    { "MN-MN" , 1251 },   //MN-MN Mongolian - Mongolia 
	    { "NB-NO" , 1252 },   //NB-NO Norwegian (Bokmål) - Norway 
	    { "NN-NO" , 1252 },   //NN-NO Norwegian (Nynorsk) - Norway 
	    { "PL-PL" , 1250 },   //PL-PL Polish - Poland 
	    { "PT-BR" , 1252 },   //PT-BR Portuguese - Brazil 
	    { "PT-PT" , 1252 },   //PT-PT Portuguese - Portugal 
	    { "PA-IN" , 1252 },   //PA-IN Punjabi - India 
	    { "RO-RO" , 1250 },   //RO-RO Romanian - Romania 
	    { "RU-RU" , 1251 },   //RU-RU Russian - Russia 
	    { "SA-IN" , 1252 },   //SA-IN Sanskrit - India 
	    { "SR-SP" , 1250 },   //SR-SP Serbian - Latin, Serbia 
	    { "SK-SK" , 1250 },   //SK-SK Slovak - Slovakia 
	    { "SL-SI" , 1250 },   //SL-SI Slovenian - Slovenia 
	    { "ES-AR" , 1252 },   //ES-AR Spanish - Argentina 
	    { "ES-BO" , 1252 },   //ES-BO Spanish - Bolivia 
	    { "ES-CL" , 1252 },   //ES-CL Spanish - Chile 
	    { "ES-CO" , 1252 },   //ES-CO Spanish - Colombia 
	    { "ES-CR" , 1252 },   //ES-CR Spanish - Costa Rica 
	    { "ES-DO" , 1252 },   //ES-DO Spanish - Dominican Republic 
	    { "ES-EC" , 1252 },   //ES-EC Spanish - Ecuador 
	    { "ES-SV" , 1252 },   //ES-SV Spanish - El Salvador 
	    { "ES-GT" , 1252 },   //ES-GT Spanish - Guatemala 
	    { "ES-HN" , 1252 },   //ES-HN Spanish - Honduras 
	    { "ES-MX" , 1252 },   //ES-MX Spanish - Mexico 
	    { "ES-NI" , 1252 },   //ES-NI Spanish - Nicaragua 
	    { "ES-PA" , 1252 },   //ES-PA Spanish - Panama 
	    { "ES-PY" , 1252 },   //ES-PY Spanish - Paraguay 
	    { "ES-PE" , 1252 },   //ES-PE Spanish - Peru 
	    { "ES-PR" , 1252 },   //ES-PR Spanish - Puerto Rico 
	    { "ES-ES" , 1252 },   //ES-ES Spanish - Spain 
	    { "ES-UY" , 1252 },   //ES-UY Spanish - Uruguay 
	    { "ES-VE" , 1252 },   //ES-VE Spanish - Venezuela 
	    { "SW-KE" , 1252 },   //SW-KE Swahili - Kenya 
	    { "SV-FI" , 1252 },   //SV-FI Swedish - Finland 
	    { "SV-SE" , 1252 },   //SV-SE Swedish – Sweden 
	    { "SYR-SY" , 1252 },   //SYR-SY Syriac - Syria 
	    { "TA-IN" , 1252 },   //TA-IN Tamil - India 
	    { "TT-RU" , 1251 },   //TT-RU Tatar - Russia 
	    { "TE-IN" , 1200 },   //TE-IN Telugu - India 
	    { "TH-TH" , 874 },   //TH-TH Thai - Thailand 
	    { "TR-TR" , 1254 },   //TR-TR Turkish – Turkey 
	    { "UK-UA" , 1251 },   //UK-UA Ukrainian - Ukraine 
	    { "UR-PK" , 1256 },   //UR-PK Urdu - Islamic Republic of Pakistan 
	    { "UZ-UZ" , 1251 },   //UZ-UZ Uzbek (Cyrillic) - Uzbekistan 
	    { "VI-VN" , 1258 },   //VI-VN Vietnamese - Vietnam 
            // For ASP.NET compatibility
        { "X-MAC-CE", 10029 },
        { "X-MAC-CYRILLIC", 10007 },
        { "X-MAC-ICELANDIC", 10079 },
      
      };






		/// <summary>
		/// This method retrieves the encoding for a code page or culture name, ie. de-DE -> 1252 or en-US -> 1252
		/// </summary>
		/// <param name="strCodePage">Code page or culture name.</param>
		/// <returns>Encoding for the code page.</returns>
		public static Encoding GetEncoding(String strCodePage)
		{
            var lstrCodePage = strCodePage.ToUpper(CultureInfo.InvariantCulture);
            Encoding result = null;

            //Unicode encoders/decoders
			if (lstrCodePage.Equals("UTF-8")) return new UnicodeEncoding(false, false);
			if (lstrCodePage.Equals("UTF-16")) return new UnicodeEncoding(false, true);
			if (lstrCodePage.Equals("UNICODE")) return new UnicodeEncoding(false, false);
			if (lstrCodePage.Equals("UNICODEFFFE")) return new UnicodeEncoding(true, false);

			if (_extensionChart.ContainsKey(lstrCodePage))
			{
                result = Encoding.GetEncoding((int)_extensionChart[lstrCodePage]);
			} 
			else 
			{
				return Encoding.GetEncoding(strCodePage);
			}

            return result;
                
		}



		/// <summary>
		/// Retrieve a culture's codepage
		/// </summary>
		/// <param name="strCulture">Culture name like de-DE or EN-US</param>
		/// <returns>Codepage integer or 0 if not available.</returns>
		public static int GetCodePageFromCulture(string strCulture)
		{

            object culItem;

            if ( _extensionChart.ContainsKey(strCulture.ToUpper(CultureInfo.InvariantCulture)) )
            {
                culItem = _extensionChart[strCulture.ToUpper(CultureInfo.InvariantCulture)];
                return (culItem !=null) ? (int)culItem : 0;
            }

            return 0;

		}






	}
}
