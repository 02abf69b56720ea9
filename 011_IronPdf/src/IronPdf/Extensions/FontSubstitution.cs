/*
 * Translates a requested font family name into a substitute family name using a fixed lookup
 * table, and hands back any unlisted name unchanged. Lookup is exact and case-sensitive, because
 * the dictionary uses the default ordinal string comparer.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class FontSubstitution
    {
        /// <summary>
        /// Example: "Ubuntu Mono" returns "DejaVu Sans Mono", while "ubuntu mono" or "Helvetica"
        /// come back as given. A null name makes TryGetValue throw ArgumentNullException.
        /// </summary>
        internal static string KonvertFont(string fontName)
        {
            if (fontMap.TryGetValue(fontName, out var result))
            {
                return result;
            }
            // Falling through to the input means callers always get a usable name, never null, for
            // any non-null argument.
            return fontName;
        }
        /// <summary>
        /// Keys must stay unique or the collection initializer throws when the class is first used.
        /// Many entries map a name to itself, so they behave the same as an unlisted name. Several
        /// keys share one target, for example all four Vemana variants map to "Vemana2000".
        /// </summary>
        static readonly Dictionary<string, string> fontMap = new Dictionary<string, string>
        {
            {"Arial Unicode MS","MS-Gothic"},
            {"SimHei","SimSun"},
            {"MingLiU","MingLiU"},
            {"Adobe Ming Std L","MingLiU"},
            {"AOyagiKouzanFontT","AOyagiKouzanFontT"},
            {"AOyagiSosekiFontT","AOyagiSosekiFontT"},
            {"ArMingtiM","ArMingtiM"},
            {"Asana Math","Cambria Math"},
            {"cwTeXHei Zhonghei","cwTeXHei Zhonghei"},
            {"Cambria Math","Cambria Math"},
            {"Chandas OTF","Lohit Devanagari"},
            {"Chilanka","Chilanka"},
            {"Droid Sans Fallback","Lohit Bengali"},
            {"Ezra SIL","Arial"},
            {"Ezra SIL SR","Arial"},
            {"GurmukhiMN","GurmukhiMN"},
            {"gargi","Lohit Punjabi"},
            {"HiraginoSansGB-W3","HiraginoSansGB-W3"},
            {"KacstDecorative","KacstDecorative"},
            {"KacstDigital","KacstDigital"},
            {"AcmeFont","AcmeFont"},
            {"AlBayanBold","AlBayanBold"},
            {"AKacst TypeWriter","AlBayanBold"},
            {"AlBayanPlain","AlBayanPlain"},
            {"Kacst One","AlBayanPlain"},
            {"KacstOffice","KacstOffice"},
            {"KacstPoster","KacstPoster"},
            {"KacstFarsi/Lateef","KacstFarsi/Lateef"},
            {"Lohit Oriya","Ani"},
            {"Lohit Tamil Classical","Lohit Tamil Classical"},
            {"Lohit Tamil","Lohit Tamil"},
            {"Lohit Telugu","Lohit Telugu"},
            {"Lohit Nagari Hindi","Lohit Nagari Hindi"},
            {"Lohit Gujarati","Lohit Gujarati"},
            {"Meera","Meera"},
            {"MoulPali","MoulPali"},
            {"Nanum Brush Script","Nanum Brush Script"},
            {"PalatinoLTStd-Light","DejaVu Serif"},
            {"Roundhay Gardens BP - PL Abid","Arial-Black"},
            {"PT Sans","Lohit Tamil"},
            {"PT Sans Narrow","DejaVu Sans"},
            {"Padmaa","Padmaa"},
            {"Ponnala","Ponnala"},
            {"padmatha","padmatha"},
            {"Nirmala UI","Utsaah"},
            {"Raavi","Ani"},
            {"Amiri","Samyak-Devanagari"},
            {"Sarai","Ani"},
            {"Saab","Saab"},
            {"St Padmaa","St Padmaa"},
            {"Ortho-Goth-Centered-PL-Abid","Courier New"},
            {"Kinnari","TSCu_Paranar"},
            {"DB Nila e","DB Nila e"},
            {"GungsuhChe","GungsuhChe"},
            {"UKI Kai Shu B5","UKI Kai Shu B5"},
            {"BibleTravel","BibleTravel"},
            {"Ubuntu","DejaVu Sans"},
            {"Ubuntu Condensed","DejaVu Sans Condensed"},
            {"Ubuntu Mono","DejaVu Sans Mono"},
            {"ar dahlia","ar dahlia"},
            {"ArabCalligraphy","ArabCalligraphy"},
            {"Vemana","Vemana2000"},
            {"Vemana2000","Vemana2000"},
            {"Vemana2000 Thin","Vemana2000"},
            {"Vemana2000 Thin Sans","Vemana2000"},
            {"Waree-Oblique","Lohit Marathi"},
            {"Waree","Ani"},
            {"WenQuanYi Micro Hei","WenQuanYi Micro Hei"},
            {"WenQuanYi Zen Hei","WenQuanYi Zen Hei"}
        };
    }
}
