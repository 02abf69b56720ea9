/*
 * Gives named writing systems, such as Arabic, Han (Taiwan) or Math, as font-set values. Every
 * property follows the same pattern: it reads one entry from ConstantTable by a fixed integer
 * index, casts that entry to FontScript, and wraps it in a new ScriptFontSet. The class holds no
 * fields and no shared state, and its getters don't depend on each other, so they can be read in
 * any order.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Each getter is expression-bodied, so it builds a new ScriptFontSet on every read, and
    /// reading the same property twice gives two separate objects. The class has no static fields,
    /// so any exception from ConstantTable.Get or the cast shows up when a property is read, not
    /// when the type loads. Only the index passed to Get decides the result; the property name and
    /// summary do not. The indices are neither contiguous nor alphabetical: BanglaIndia reads entry
    /// 4 while BanglaBangladesh reads 33. A new entry therefore needs the index for its own script,
    /// not the next free number.
    /// </summary>
    internal static class ScriptFonts
    {
        /// <summary>Amharic</summary>
        public static ScriptFontSet Amharic => new ScriptFontSet((FontScript)ConstantTable.Get(0));

        /// <summary>Angika</summary>
        public static ScriptFontSet Angika => new ScriptFontSet((FontScript)ConstantTable.Get(1));

        /// <summary>Arabic</summary>
        public static ScriptFontSet Arabic => new ScriptFontSet((FontScript)ConstantTable.Get(2));

        /// <summary>Armenian (Armenia)</summary>
        public static ScriptFontSet ArmenianArmenia => new ScriptFontSet((FontScript)ConstantTable.Get(3));

        /// <summary>Avestan</summary>
        public static ScriptFontSet Avestan => new ScriptFontSet((FontScript)ConstantTable.Get(13));

        /// <summary>Balinese</summary>
        public static ScriptFontSet Balinese => new ScriptFontSet((FontScript)ConstantTable.Get(26));

        /// <summary>Bamum</summary>
        public static ScriptFontSet Bamum => new ScriptFontSet((FontScript)ConstantTable.Get(32));

        /// <summary>Bangla (Bangladesh)</summary>
        public static ScriptFontSet BanglaBangladesh => new ScriptFontSet((FontScript)ConstantTable.Get(33));

        /// <summary>Bangla (India)</summary>
        public static ScriptFontSet BanglaIndia => new ScriptFontSet((FontScript)ConstantTable.Get(4));

        /// <summary>Bassa</summary>
        public static ScriptFontSet Bassa => new ScriptFontSet((FontScript)ConstantTable.Get(31));

        /// <summary>Batak Toba</summary>
        public static ScriptFontSet BatakToba => new ScriptFontSet((FontScript)ConstantTable.Get(14));

        /// <summary>Bodo</summary>
        public static ScriptFontSet Bodo => new ScriptFontSet((FontScript)ConstantTable.Get(59));

        /// <summary>Bopomofo</summary>
        public static ScriptFontSet Bopomofo => new ScriptFontSet((FontScript)ConstantTable.Get(58));

        /// <summary>Braille</summary>
        public static ScriptFontSet Braille => new ScriptFontSet((FontScript)ConstantTable.Get(79));

        /// <summary>Buginese</summary>
        public static ScriptFontSet Buginese => new ScriptFontSet((FontScript)ConstantTable.Get(80));

        /// <summary>Buhid</summary>
        public static ScriptFontSet Buhid => new ScriptFontSet((FontScript)ConstantTable.Get(81));

        /// <summary>Canadian Aboriginal</summary>
        public static ScriptFontSet CanadianAboriginal => new ScriptFontSet((FontScript)ConstantTable.Get(35));

        /// <summary>Chakma</summary>
        public static ScriptFontSet Chakma => new ScriptFontSet((FontScript)ConstantTable.Get(82));

        /// <summary>Cham</summary>
        public static ScriptFontSet Cham => new ScriptFontSet((FontScript)ConstantTable.Get(83));

        /// <summary>Cherokee</summary>
        public static ScriptFontSet Cherokee => new ScriptFontSet((FontScript)ConstantTable.Get(84));

        /// <summary>Chhattisgarh</summary>
        public static ScriptFontSet Chhattisgarh => new ScriptFontSet((FontScript)ConstantTable.Get(55));

        /// <summary>Common</summary>
        public static ScriptFontSet Common => new ScriptFontSet((FontScript)ConstantTable.Get(85));

        /// <summary>Coptic</summary>
        public static ScriptFontSet Coptic => new ScriptFontSet((FontScript)ConstantTable.Get(86));

        /// <summary>Cuneiform</summary>
        public static ScriptFontSet Cuneiform => new ScriptFontSet((FontScript)ConstantTable.Get(87));

        /// <summary>Cypriot</summary>
        public static ScriptFontSet Cypriot => new ScriptFontSet((FontScript)ConstantTable.Get(88));

        /// <summary>Cyrillic</summary>
        public static ScriptFontSet Cyrillic => new ScriptFontSet((FontScript)ConstantTable.Get(89));

        /// <summary>Cyrillic (Russia)</summary>
        public static ScriptFontSet CyrillicRussia => new ScriptFontSet((FontScript)ConstantTable.Get(90));

        /// <summary>Deseret</summary>
        public static ScriptFontSet Deseret => new ScriptFontSet((FontScript)ConstantTable.Get(91));

        /// <summary>Devanagari (India)</summary>
        public static ScriptFontSet DevanagariIndia => new ScriptFontSet((FontScript)ConstantTable.Get(92));

        /// <summary>Devanagari (Nepal)</summary>
        public static ScriptFontSet DevanagariNepal => new ScriptFontSet((FontScript)ConstantTable.Get(93));

        /// <summary>Devanagari</summary>
        public static ScriptFontSet Devanagari => new ScriptFontSet((FontScript)ConstantTable.Get(65));

        /// <summary>Dogri</summary>
        public static ScriptFontSet Dogri => new ScriptFontSet((FontScript)ConstantTable.Get(94));

        /// <summary>Egyptian Hieroglyphs</summary>
        public static ScriptFontSet EgyptianHieroglyphs => new ScriptFontSet((FontScript)ConstantTable.Get(36));

        /// <summary>Ethiopic</summary>
        public static ScriptFontSet Ethiopic => new ScriptFontSet((FontScript)ConstantTable.Get(56));

        /// <summary>Georgian</summary>
        public static ScriptFontSet Georgian => new ScriptFontSet((FontScript)ConstantTable.Get(77));

        /// <summary>Glagolitic</summary>
        public static ScriptFontSet Glagolitic => new ScriptFontSet((FontScript)ConstantTable.Get(95));

        /// <summary>Gothic</summary>
        public static ScriptFontSet Gothic => new ScriptFontSet((FontScript)ConstantTable.Get(96));

        /// <summary>Greek</summary>
        public static ScriptFontSet Greek => new ScriptFontSet((FontScript)ConstantTable.Get(97));

        /// <summary>Gujarati</summary>
        public static ScriptFontSet Gujarati => new ScriptFontSet((FontScript)ConstantTable.Get(98));

        /// <summary>Gurmukhi</summary>
        public static ScriptFontSet Gurmukhi => new ScriptFontSet((FontScript)ConstantTable.Get(76));

        /// <summary>Han</summary>
        public static ScriptFontSet Han => new ScriptFontSet((FontScript)ConstantTable.Get(99));

        /// <summary>Han (Hong Kong China)</summary>
        public static ScriptFontSet HanHongKong => new ScriptFontSet((FontScript)ConstantTable.Get(100));

        /// <summary>Han (PRC, also Singapore)</summary>
        public static ScriptFontSet HanPrc => new ScriptFontSet((FontScript)ConstantTable.Get(12));

        /// <summary>Han (Macao SAR)</summary>
        public static ScriptFontSet HanMacao => new ScriptFontSet((FontScript)ConstantTable.Get(101));

        /// <summary>Han (Taiwan)</summary>
        public static ScriptFontSet HanTaiwan => new ScriptFontSet((FontScript)ConstantTable.Get(78));

        /// <summary>Hangul</summary>
        public static ScriptFontSet Hangul => new ScriptFontSet((FontScript)ConstantTable.Get(102));

        /// <summary>Hanifi Rohingya</summary>
        public static ScriptFontSet HanifiRohingya => new ScriptFontSet((FontScript)ConstantTable.Get(60));

        /// <summary>Hanunoo</summary>
        public static ScriptFontSet Hanunoo => new ScriptFontSet((FontScript)ConstantTable.Get(67));

        /// <summary>Hatran</summary>
        public static ScriptFontSet Hatran => new ScriptFontSet((FontScript)ConstantTable.Get(103));

        /// <summary>Hebrew</summary>
        public static ScriptFontSet Hebrew => new ScriptFontSet((FontScript)ConstantTable.Get(104));

        /// <summary>Hiragana</summary>
        public static ScriptFontSet Hiragana => new ScriptFontSet((FontScript)ConstantTable.Get(40));

        /// <summary>Ideographic</summary>
        public static ScriptFontSet Ideographic => new ScriptFontSet((FontScript)ConstantTable.Get(105));

        /// <summary>Inherited</summary>
        public static ScriptFontSet Inherited => new ScriptFontSet((FontScript)ConstantTable.Get(106));

        /// <summary>Japanese</summary>
        public static ScriptFontSet Japanese => new ScriptFontSet((FontScript)ConstantTable.Get(107));

        /// <summary>Javanese</summary>
        public static ScriptFontSet Javanese => new ScriptFontSet((FontScript)ConstantTable.Get(108));

        /// <summary>Kaithi</summary>
        public static ScriptFontSet Kaithi => new ScriptFontSet((FontScript)ConstantTable.Get(109));

        /// <summary>Kannada</summary>
        public static ScriptFontSet Kannada => new ScriptFontSet((FontScript)ConstantTable.Get(110));

        /// <summary>Kayah Li</summary>
        public static ScriptFontSet KayahLi => new ScriptFontSet((FontScript)ConstantTable.Get(111));

        /// <summary>Khmer</summary>
        public static ScriptFontSet Khmer => new ScriptFontSet((FontScript)ConstantTable.Get(48));

        /// <summary>Khojki</summary>
        public static ScriptFontSet Khojki => new ScriptFontSet((FontScript)ConstantTable.Get(49));

        /// <summary>Khudawadi</summary>
        public static ScriptFontSet Khudawadi => new ScriptFontSet((FontScript)ConstantTable.Get(50));

        /// <summary>Korean</summary>
        public static ScriptFontSet Korean => new ScriptFontSet((FontScript)ConstantTable.Get(112));

        /// <summary>Lao</summary>
        public static ScriptFontSet Lao => new ScriptFontSet((FontScript)ConstantTable.Get(113));

        /// <summary>Latin (New Zealand)</summary>
        public static ScriptFontSet LatinNewZealand => new ScriptFontSet((FontScript)ConstantTable.Get(114));

        /// <summary>Lepcha</summary>
        public static ScriptFontSet Lepcha => new ScriptFontSet((FontScript)ConstantTable.Get(43));

        /// <summary>Limbu</summary>
        public static ScriptFontSet Limbu => new ScriptFontSet((FontScript)ConstantTable.Get(115));

        /// <summary>Linear A</summary>
        public static ScriptFontSet LinearA => new ScriptFontSet((FontScript)ConstantTable.Get(116));

        /// <summary>Linear B</summary>
        public static ScriptFontSet LinearB => new ScriptFontSet((FontScript)ConstantTable.Get(117));

        /// <summary>Lisu</summary>
        public static ScriptFontSet Lisu => new ScriptFontSet((FontScript)ConstantTable.Get(118));

        /// <summary>Lycian</summary>
        public static ScriptFontSet Lycian => new ScriptFontSet((FontScript)ConstantTable.Get(119));

        /// <summary>Lydian</summary>
        public static ScriptFontSet Lydian => new ScriptFontSet((FontScript)ConstantTable.Get(120));

        /// <summary>Mahajani</summary>
        public static ScriptFontSet Mahajani => new ScriptFontSet((FontScript)ConstantTable.Get(121));

        /// <summary>Maithili</summary>
        public static ScriptFontSet Maithili => new ScriptFontSet((FontScript)ConstantTable.Get(41));

        /// <summary>Makasar</summary>
        public static ScriptFontSet Makasar => new ScriptFontSet((FontScript)ConstantTable.Get(122));

        /// <summary>Malayalam</summary>
        public static ScriptFontSet Malayalam => new ScriptFontSet((FontScript)ConstantTable.Get(123));

        /// <summary>Mandaic, Mandaean</summary>
        public static ScriptFontSet Mandaic => new ScriptFontSet((FontScript)ConstantTable.Get(124));

        /// <summary>Manichaean</summary>
        public static ScriptFontSet Manichaean => new ScriptFontSet((FontScript)ConstantTable.Get(125));

        /// <summary>Marchen</summary>
        public static ScriptFontSet Marchen => new ScriptFontSet((FontScript)ConstantTable.Get(126));

        /// <summary>Marathi (India)</summary>
        public static ScriptFontSet MarathiIndia => new ScriptFontSet((FontScript)ConstantTable.Get(127));

        /// <summary>Masaram Gondi</summary>
        public static ScriptFontSet MasaramGondi => new ScriptFontSet((FontScript)ConstantTable.Get(128));

        /// <summary>Math</summary>
        public static ScriptFontSet Math => new ScriptFontSet((FontScript)ConstantTable.Get(129));

        /// <summary>Mayan hieroglyphs</summary>
        public static ScriptFontSet MayanHieroglyphs => new ScriptFontSet((FontScript)ConstantTable.Get(130));

        /// <summary>Medefaidrin</summary>
        public static ScriptFontSet Medefaidrin => new ScriptFontSet((FontScript)ConstantTable.Get(131));

        /// <summary>Meetei Mayek</summary>
        public static ScriptFontSet MeeteiMayek => new ScriptFontSet((FontScript)ConstantTable.Get(132));

        /// <summary>Mende</summary>
        public static ScriptFontSet Mende => new ScriptFontSet((FontScript)ConstantTable.Get(133));

        /// <summary>Meroitic</summary>
        public static ScriptFontSet Meroitic => new ScriptFontSet((FontScript)ConstantTable.Get(134));

        /// <summary>Miao</summary>
        public static ScriptFontSet Miao => new ScriptFontSet((FontScript)ConstantTable.Get(135));

        /// <summary>Modi</summary>
        public static ScriptFontSet Modi => new ScriptFontSet((FontScript)ConstantTable.Get(136));

        /// <summary>Mongolian</summary>
        public static ScriptFontSet Mongolian => new ScriptFontSet((FontScript)ConstantTable.Get(137));

        /// <summary>Mro</summary>
        public static ScriptFontSet Mro => new ScriptFontSet((FontScript)ConstantTable.Get(138));

        /// <summary>Multani</summary>
        public static ScriptFontSet Multani => new ScriptFontSet((FontScript)ConstantTable.Get(44));

        /// <summary>Music</summary>
        public static ScriptFontSet Music => new ScriptFontSet((FontScript)ConstantTable.Get(139));

        /// <summary>Myanmar</summary>
        public static ScriptFontSet Myanmar => new ScriptFontSet((FontScript)ConstantTable.Get(140));

        /// <summary>Nabataean</summary>
        public static ScriptFontSet Nabataean => new ScriptFontSet((FontScript)ConstantTable.Get(141));

        /// <summary>Nag Mundari</summary>
        public static ScriptFontSet NagMundari => new ScriptFontSet((FontScript)ConstantTable.Get(142));

        /// <summary>New Tai Lue</summary>
        public static ScriptFontSet NewTaiLue => new ScriptFontSet((FontScript)ConstantTable.Get(143));

        /// <summary>Newa</summary>
        public static ScriptFontSet Newa => new ScriptFontSet((FontScript)ConstantTable.Get(39));

        /// <summary>Nko</summary>
        public static ScriptFontSet Nko => new ScriptFontSet((FontScript)ConstantTable.Get(144));

        /// <summary>Nushu</summary>
        public static ScriptFontSet Nushu => new ScriptFontSet((FontScript)ConstantTable.Get(145));

        /// <summary>N'Ko (Guinea)</summary>
        public static ScriptFontSet NkoGuinea => new ScriptFontSet((FontScript)ConstantTable.Get(146));

        /// <summary>Ogham</summary>
        public static ScriptFontSet Ogham => new ScriptFontSet((FontScript)ConstantTable.Get(42));

        /// <summary>Ol Chiki</summary>
        public static ScriptFontSet OlChiki => new ScriptFontSet((FontScript)ConstantTable.Get(147));

        /// <summary>Old Hungarian</summary>
        public static ScriptFontSet OldHungarian => new ScriptFontSet((FontScript)ConstantTable.Get(148));

        /// <summary>Old Italic</summary>
        public static ScriptFontSet OldItalic => new ScriptFontSet((FontScript)ConstantTable.Get(149));

        /// <summary>Old North Arabian</summary>
        public static ScriptFontSet OldNorthArabian => new ScriptFontSet((FontScript)ConstantTable.Get(150));

        /// <summary>Old Permic</summary>
        public static ScriptFontSet OldPermic => new ScriptFontSet((FontScript)ConstantTable.Get(151));

        /// <summary>Old Persian</summary>
        public static ScriptFontSet OldPersian => new ScriptFontSet((FontScript)ConstantTable.Get(64));

        /// <summary>Old Sogdian</summary>
        public static ScriptFontSet OldSogdian => new ScriptFontSet((FontScript)ConstantTable.Get(152));

        /// <summary>Old South Arabian</summary>
        public static ScriptFontSet OldSouthArabian => new ScriptFontSet((FontScript)ConstantTable.Get(52));

        /// <summary>Old Turkic</summary>
        public static ScriptFontSet OldTurkic => new ScriptFontSet((FontScript)ConstantTable.Get(153));

        /// <summary>Oriya</summary>
        public static ScriptFontSet Oriya => new ScriptFontSet((FontScript)ConstantTable.Get(154));

        /// <summary>Osage</summary>
        public static ScriptFontSet Osage => new ScriptFontSet((FontScript)ConstantTable.Get(155));

        /// <summary>Osmanya</summary>
        public static ScriptFontSet Osmanya => new ScriptFontSet((FontScript)ConstantTable.Get(156));

        /// <summary>Pahawh Hmong</summary>
        public static ScriptFontSet PahawhHmong => new ScriptFontSet((FontScript)ConstantTable.Get(157));

        /// <summary>Palmyrene</summary>
        public static ScriptFontSet Palmyrene => new ScriptFontSet((FontScript)ConstantTable.Get(158));

        /// <summary>Pau Cin Hau</summary>
        public static ScriptFontSet PauCinHau => new ScriptFontSet((FontScript)ConstantTable.Get(159));

        /// <summary>Phags-Pa</summary>
        public static ScriptFontSet PhagsPa => new ScriptFontSet((FontScript)ConstantTable.Get(160));

        /// <summary>Phoenician</summary>
        public static ScriptFontSet Phoenician => new ScriptFontSet((FontScript)ConstantTable.Get(161));

        /// <summary>Psalter Pahlavi</summary>
        public static ScriptFontSet PsalterPahlavi => new ScriptFontSet((FontScript)ConstantTable.Get(162));

        /// <summary>Rejang</summary>
        public static ScriptFontSet Rejang => new ScriptFontSet((FontScript)ConstantTable.Get(503));

        /// <summary>Russian (Russia)</summary>
        public static ScriptFontSet RussianRussia => new ScriptFontSet((FontScript)ConstantTable.Get(54));

        /// <summary>Runic</summary>
        public static ScriptFontSet Runic => new ScriptFontSet((FontScript)ConstantTable.Get(544));

        /// <summary>Samaritan</summary>
        public static ScriptFontSet Samaritan => new ScriptFontSet((FontScript)ConstantTable.Get(494));

        /// <summary>Saurashtra</summary>
        public static ScriptFontSet Saurashtra => new ScriptFontSet((FontScript)ConstantTable.Get(51));

        /// <summary>Sharada</summary>
        public static ScriptFontSet Sharada => new ScriptFontSet((FontScript)ConstantTable.Get(493));

        /// <summary>Shavian</summary>
        public static ScriptFontSet Shavian => new ScriptFontSet((FontScript)ConstantTable.Get(53));

        /// <summary>Siddham</summary>
        public static ScriptFontSet Siddham => new ScriptFontSet((FontScript)ConstantTable.Get(496));

        /// <summary>SignWriting</summary>
        public static ScriptFontSet SignWriting => new ScriptFontSet((FontScript)ConstantTable.Get(495));

        /// <summary>Sinhala</summary>
        public static ScriptFontSet Sinhala => new ScriptFontSet((FontScript)ConstantTable.Get(47));

        /// <summary>Sogdian</summary>
        public static ScriptFontSet Sogdian => new ScriptFontSet((FontScript)ConstantTable.Get(504));

        /// <summary>Sora Sompeng</summary>
        public static ScriptFontSet SoraSompeng => new ScriptFontSet((FontScript)ConstantTable.Get(507));

        /// <summary>Soyombo</summary>
        public static ScriptFontSet Soyombo => new ScriptFontSet((FontScript)ConstantTable.Get(497));

        /// <summary>Sundanese</summary>
        public static ScriptFontSet Sundanese => new ScriptFontSet((FontScript)ConstantTable.Get(511));

        /// <summary>Syloti Nagri</summary>
        public static ScriptFontSet SylotiNagri => new ScriptFontSet((FontScript)ConstantTable.Get(498));

        /// <summary>Symbols &amp; Letterlike Symbols</summary>
        public static ScriptFontSet Symbols => new ScriptFontSet((FontScript)ConstantTable.Get(9));

        /// <summary>Syriac</summary>
        public static ScriptFontSet Syriac => new ScriptFontSet((FontScript)ConstantTable.Get(512));

        /// <summary>Tagalog</summary>
        public static ScriptFontSet Tagalog => new ScriptFontSet((FontScript)ConstantTable.Get(556));

        /// <summary>Tagbanwa</summary>
        public static ScriptFontSet Tagbanwa => new ScriptFontSet((FontScript)ConstantTable.Get(600));

        /// <summary>Tai Le</summary>
        public static ScriptFontSet TaiLe => new ScriptFontSet((FontScript)ConstantTable.Get(602));

        /// <summary>Tai Tham</summary>
        public static ScriptFontSet TaiTham => new ScriptFontSet((FontScript)ConstantTable.Get(528));

        /// <summary>Tai Viet</summary>
        public static ScriptFontSet TaiViet => new ScriptFontSet((FontScript)ConstantTable.Get(549));
    }

}
