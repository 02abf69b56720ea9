/*
 * Builds one static table of language records that pairs each LanguageCode with a LangId, a
 * numeric id and two display names, then answers lookups against it. The static constructor fills
 * LanguageTable once, before any static member is used. Instance methods read it together with a
 * CultureInfo chosen at construction. GetLanguageName finds a record by code and picks one of its
 * two names from that culture. GetLanguageTag first turns a LangId into a code through
 * LanguageCodeLookup.FromLcid and then reuses GetLanguageName, so an unmatched code fails in
 * FindRecord. GetLanguageCodes copies the codes out in table order.
 */
#region

using System;
using System.Globalization;

#endregion


namespace IronPdf.Extensions
{
    /// <summary>
    ///     Table of the supported languages with their language ids and display names.
    /// </summary>
    internal sealed partial class LanguageCodeConverter
    {
        /// <summary>
        /// The shared lookup table that FindRecord, GetLanguageCodes and so every name lookup scan.
        /// Its order matters: GetLanguageCodes treats index 0 as the invariant entry. FindRecord
        /// returns the first record whose Code matches, so a second record with the same Code could
        /// never be found. The field is internal, static and not readonly, so code elsewhere in the
        /// assembly can replace it and change every result here.
        /// </summary>
        internal static LanguageRecord[] LanguageTable;

        /// <summary>
        /// Decides which of the two stored names GetLanguageName returns. It is set only by the
        /// constructors and never changes afterwards. A null value is accepted when the object is
        /// built, but GetLanguageName then throws NullReferenceException when it reads
        /// TwoLetterISOLanguageName.
        /// </summary>
        private readonly CultureInfo _culture;

        /// <summary>
        /// Runs once per application domain, before the first access to any static member, and
        /// publishes the finished table. If building any entry throws, the runtime reports a
        /// TypeInitializationException, and every later use of the type fails the same way.
        /// </summary>
        static LanguageCodeConverter()
        {
            // The Invariant entry must stay first, because GetLanguageCodes(false) skips index 0
            // without checking it. The Id values are not unique. The Amharic and Language120
            // entries pass the same pool argument, and so do Language129 and Language130.
            // Language013 is the only entry whose Id is uint.MaxValue and not a pool value.
            // Nothing in this file looks records up by Id, so these shared values do not affect
            // the lookups shown here. New languages can be appended at the end without changing
            // the meaning of index 0.
            var records = new[]
            {
                new LanguageRecord(LanguageCode.Invariant, LangIds.Invariant, (uint) NumericPool.Int32(2137), StringPool.Get(614433), StringPool.Get(614433)),
                new LanguageRecord(LanguageCode.Afrikaans, LangIds.Afrikaans, (uint) NumericPool.Int32(1184), "Afrikaans", "Afrikaans"),
                new LanguageRecord(LanguageCode.Amharic, LangIds.Amharic, (uint) NumericPool.Int32(4996), "Amharic", StringPool.Get(614857)),
                new LanguageRecord(LanguageCode.Arabic, LangIds.Arabic, (uint) NumericPool.Int32(4997), "Arabic", "Arabic"),
                new LanguageRecord(LanguageCode.Armenian, LangIds.Armenian, (uint) NumericPool.Int32(4998), "Armenian", StringPool.Get(614796)),
                new LanguageRecord(LanguageCode.Assamese, LangIds.Assamese, (uint) NumericPool.Int32(4999), "Assamese", "Assamese"),
                new LanguageRecord(LanguageCode.Language006, LangIds.Language006, (uint) NumericPool.Int32(5000), StringPool.Get(614744), StringPool.Get(614720)),
                new LanguageRecord(LanguageCode.Language007, LangIds.Language007, (uint) NumericPool.Int32(5001), StringPool.Get(614775), StringPool.Get(614780)),
                new LanguageRecord(LanguageCode.Bengali, LangIds.Bengali, (uint) NumericPool.Int32(5002), "Bengali", StringPool.Get(614754)),
                new LanguageRecord(LanguageCode.Language009, LangIds.Language009, (uint) NumericPool.Int32(5003), StringPool.Get(614677), StringPool.Get(614684)),
                new LanguageRecord(LanguageCode.Burmese, LangIds.Burmese, (uint) NumericPool.Int32(5004), "Burmese", StringPool.Get(614669)),
                new LanguageRecord(LanguageCode.Catalan, LangIds.Catalan, (uint) NumericPool.Int32(5005), "Catalan", StringPool.Get(614688)),
                new LanguageRecord(LanguageCode.Language012, LangIds.Language012, (uint) NumericPool.Int32(5006), StringPool.Get(614699), StringPool.Get(616158)),
                new LanguageRecord(LanguageCode.Language013, LangIds.Language013, uint.MaxValue, StringPool.Get(616140), StringPool.Get(616138)),
                new LanguageRecord(LanguageCode.Language014, LangIds.Language014, (uint) NumericPool.Int32(5007), StringPool.Get(616176), StringPool.Get(616189)),
                new LanguageRecord(LanguageCode.Language015, LangIds.Language015, (uint) NumericPool.Int32(522), StringPool.Get(616161), StringPool.Get(616175)),
                new LanguageRecord(LanguageCode.Language016, LangIds.Language016, (uint) NumericPool.Int32(5008), StringPool.Get(616081), StringPool.Get(616069)),
                new LanguageRecord(LanguageCode.Language017, LangIds.Language017, (uint) NumericPool.Int32(5009), StringPool.Get(616074), StringPool.Get(616115)),
                new LanguageRecord(LanguageCode.Language018, LangIds.Language018, (uint) NumericPool.Int32(5010), StringPool.Get(616123), StringPool.Get(616099)),
                new LanguageRecord(LanguageCode.Language019, LangIds.Language019, (uint) NumericPool.Int32(5011), StringPool.Get(616020), StringPool.Get(616018)),
                new LanguageRecord(LanguageCode.Language020, LangIds.Language020, (uint) NumericPool.Int32(5012), StringPool.Get(616025), StringPool.Get(616014)),
                new LanguageRecord(LanguageCode.Language021, LangIds.Language021, (uint) NumericPool.Int32(5013), StringPool.Get(616060), StringPool.Get(616035)),
                new LanguageRecord(LanguageCode.Language022, LangIds.Language022, (uint) NumericPool.Int32(5014), StringPool.Get(615959), StringPool.Get(615962)),
                new LanguageRecord(LanguageCode.Language023, LangIds.Language023, (uint) NumericPool.Int32(5015), StringPool.Get(615950), StringPool.Get(615950)),
                new LanguageRecord(LanguageCode.Language024, LangIds.Language024, (uint) NumericPool.Int32(5016), StringPool.Get(615988), StringPool.Get(615997)),
                new LanguageRecord(LanguageCode.Language025, LangIds.Language025, (uint) NumericPool.Int32(5017), StringPool.Get(615994), StringPool.Get(616407)),
                new LanguageRecord(LanguageCode.Language026, LangIds.Language026, (uint) NumericPool.Int32(417), StringPool.Get(616391), StringPool.Get(616395)),
                new LanguageRecord(LanguageCode.Language027, LangIds.Language027, (uint) NumericPool.Int32(5018), StringPool.Get(616444), StringPool.Get(616417)),
                new LanguageRecord(LanguageCode.Language028, LangIds.Language028, (uint) NumericPool.Int32(5019), StringPool.Get(616341), StringPool.Get(616347)),
                new LanguageRecord(LanguageCode.Language029, LangIds.Language029, (uint) NumericPool.Int32(5020), StringPool.Get(616372), StringPool.Get(616372)),
                new LanguageRecord(LanguageCode.Language030, LangIds.Language030, (uint) NumericPool.Int32(638), StringPool.Get(616370), StringPool.Get(616377)),
                new LanguageRecord(LanguageCode.Language031, LangIds.Language031, (uint) NumericPool.Int32(5021), StringPool.Get(616358), StringPool.Get(616358)),
                new LanguageRecord(LanguageCode.Language032, LangIds.Language032, (uint) NumericPool.Int32(5022), StringPool.Get(616355), StringPool.Get(616355)),
                new LanguageRecord(LanguageCode.Language033, LangIds.Language033, (uint) NumericPool.Int32(5023), StringPool.Get(616362), StringPool.Get(616285)),
                new LanguageRecord(LanguageCode.Language034, LangIds.Language034, (uint) NumericPool.Int32(5024), StringPool.Get(616268), StringPool.Get(616310)),
                new LanguageRecord(LanguageCode.Language035, LangIds.Language035, (uint) NumericPool.Int32(5025), StringPool.Get(616319), StringPool.Get(616301)),
                new LanguageRecord(LanguageCode.Language036, LangIds.Language036, (uint) NumericPool.Int32(5026), StringPool.Get(616222), StringPool.Get(616222)),
                new LanguageRecord(LanguageCode.Language037, LangIds.Language037, (uint) NumericPool.Int32(5027), StringPool.Get(616219), StringPool.Get(616205)),
                new LanguageRecord(LanguageCode.Language038, LangIds.Language038, (uint) NumericPool.Int32(5028), StringPool.Get(616240), StringPool.Get(616228)),
                new LanguageRecord(LanguageCode.Language039, LangIds.Language039, (uint) NumericPool.Int32(5029), StringPool.Get(616232), StringPool.Get(615639)),
                new LanguageRecord(LanguageCode.Language040, LangIds.Language040, (uint) NumericPool.Int32(5030), StringPool.Get(615645), StringPool.Get(615643)),
                new LanguageRecord(LanguageCode.Language041, LangIds.Language041, (uint) NumericPool.Int32(5031), StringPool.Get(615617), StringPool.Get(615625)),
                new LanguageRecord(LanguageCode.Language042, LangIds.Language042, (uint) NumericPool.Int32(5032), StringPool.Get(615667), StringPool.Get(615674)),
                new LanguageRecord(LanguageCode.Language043, LangIds.Language043, (uint) NumericPool.Int32(5033), StringPool.Get(615657), StringPool.Get(615583)),
                new LanguageRecord(LanguageCode.Language044, LangIds.Language044, (uint) NumericPool.Int32(5034), StringPool.Get(615567), StringPool.Get(615601)),
                new LanguageRecord(LanguageCode.Language045, LangIds.Language045, (uint) NumericPool.Int32(5035), StringPool.Get(615608), StringPool.Get(615586)),
                new LanguageRecord(LanguageCode.Language046, LangIds.Language046, (uint) NumericPool.Int32(5036), StringPool.Get(615509), StringPool.Get(615517)),
                new LanguageRecord(LanguageCode.Language047, LangIds.Language047, (uint) NumericPool.Int32(1247), StringPool.Get(615489), StringPool.Get(615501)),
                new LanguageRecord(LanguageCode.Language048, LangIds.Language048, (uint) NumericPool.Int32(5037), StringPool.Get(615497), StringPool.Get(615539)),
                new LanguageRecord(LanguageCode.Language049, LangIds.Language049, (uint) NumericPool.Int32(5038), StringPool.Get(615525), StringPool.Get(615532)),
                new LanguageRecord(LanguageCode.Language050, LangIds.Language050, (uint) NumericPool.Int32(5039), StringPool.Get(615531), StringPool.Get(615441)),
                new LanguageRecord(LanguageCode.Language051, LangIds.Language051, (uint) NumericPool.Int32(5040), StringPool.Get(615449), StringPool.Get(615424)),
                new LanguageRecord(LanguageCode.Language052, LangIds.Language052, (uint) NumericPool.Int32(5041), StringPool.Get(615438), StringPool.Get(615473)),
                new LanguageRecord(LanguageCode.Language053, LangIds.Language053, (uint) NumericPool.Int32(5042), StringPool.Get(615468), StringPool.Get(615895)),
                new LanguageRecord(LanguageCode.Language054, LangIds.Language054, (uint) NumericPool.Int32(5043), StringPool.Get(615877), StringPool.Get(615881)),
                new LanguageRecord(LanguageCode.Language055, LangIds.Language055, (uint) NumericPool.Int32(5044), StringPool.Get(615934), StringPool.Get(615905)),
                new LanguageRecord(LanguageCode.Language056, LangIds.Language056, (uint) NumericPool.Int32(5045), StringPool.Get(615915), StringPool.Get(615837)),
                new LanguageRecord(LanguageCode.Language057, LangIds.Language057, (uint) NumericPool.Int32(5046), StringPool.Get(615814), StringPool.Get(615810)),
                new LanguageRecord(LanguageCode.Language058, LangIds.Language058, (uint) NumericPool.Int32(5047), StringPool.Get(615860), StringPool.Get(615870)),
                new LanguageRecord(LanguageCode.Language059, LangIds.Language059, (uint) NumericPool.Int32(5048), StringPool.Get(615851), StringPool.Get(615761)),
                new LanguageRecord(LanguageCode.Language060, LangIds.Language060, (uint) NumericPool.Int32(5049), StringPool.Get(615768), StringPool.Get(615746)),
                new LanguageRecord(LanguageCode.Language061, LangIds.Language061, (uint) NumericPool.Int32(5050), StringPool.Get(615755), StringPool.Get(615807)),
                new LanguageRecord(LanguageCode.Language062, LangIds.Language062, (uint) NumericPool.Int32(5051), StringPool.Get(615779), StringPool.Get(615786)),
                new LanguageRecord(LanguageCode.Language063, LangIds.Language063, (uint) NumericPool.Int32(5052), StringPool.Get(615707), StringPool.Get(615692)),
                new LanguageRecord(LanguageCode.Language064, LangIds.Language064, (uint) NumericPool.Int32(5053), StringPool.Get(615733), StringPool.Get(615739)),
                new LanguageRecord(LanguageCode.Language065, LangIds.Language065, (uint) NumericPool.Int32(5054), StringPool.Get(615722), StringPool.Get(613084)),
                new LanguageRecord(LanguageCode.Language066, LangIds.Language066, (uint) NumericPool.Int32(5055), StringPool.Get(613060), StringPool.Get(613057)),
                new LanguageRecord(LanguageCode.Language067, LangIds.Language067, (uint) NumericPool.Int32(5056), StringPool.Get(613070), StringPool.Get(613104)),
                new LanguageRecord(LanguageCode.Language068, LangIds.Language068, (uint) NumericPool.Int32(5057), StringPool.Get(613113), StringPool.Get(613089)),
                new LanguageRecord(LanguageCode.Language069, LangIds.Language069, (uint) NumericPool.Int32(5058), StringPool.Get(613010), StringPool.Get(613018)),
                new LanguageRecord(LanguageCode.Language070, LangIds.Language070, (uint) NumericPool.Int32(5059), StringPool.Get(613005), StringPool.Get(613046)),
                new LanguageRecord(LanguageCode.Language071, LangIds.Language071, (uint) NumericPool.Int32(5060), StringPool.Get(613055), StringPool.Get(613039)),
                new LanguageRecord(LanguageCode.Language072, LangIds.Language072, (uint) NumericPool.Int32(5061), StringPool.Get(612932), StringPool.Get(612938)),
                new LanguageRecord(LanguageCode.Language073, LangIds.Language073, (uint) NumericPool.Int32(5062), StringPool.Get(612965), StringPool.Get(612962)),
                new LanguageRecord(LanguageCode.Language074, LangIds.Language074, (uint) NumericPool.Int32(5063), StringPool.Get(612970), StringPool.Get(612882)),
                new LanguageRecord(LanguageCode.Language075, LangIds.Language075, (uint) NumericPool.Int32(5064), StringPool.Get(612889), StringPool.Get(612866)),
                new LanguageRecord(LanguageCode.Language076, LangIds.Language076, (uint) NumericPool.Int32(5065), StringPool.Get(612875), StringPool.Get(612914)),
                new LanguageRecord(LanguageCode.Language077, LangIds.Language077, (uint) NumericPool.Int32(5066), StringPool.Get(612922), StringPool.Get(612897)),
                new LanguageRecord(LanguageCode.Language078, LangIds.Language078, (uint) NumericPool.Int32(5067), StringPool.Get(612906), StringPool.Get(613342)),
                new LanguageRecord(LanguageCode.Language079, LangIds.Language079, (uint) NumericPool.Int32(5068), StringPool.Get(613321), StringPool.Get(612914)),
                new LanguageRecord(LanguageCode.Language080, LangIds.Language080, (uint) NumericPool.Int32(5069), StringPool.Get(613360), StringPool.Get(613360)),
                new LanguageRecord(LanguageCode.Language081, LangIds.Language081, (uint) NumericPool.Int32(5070), StringPool.Get(613375), StringPool.Get(613346)),
                new LanguageRecord(LanguageCode.Language082, LangIds.Language082, (uint) NumericPool.Int32(5071), StringPool.Get(613270), StringPool.Get(613273)),
                new LanguageRecord(LanguageCode.Language083, LangIds.Language083, (uint) NumericPool.Int32(5072), StringPool.Get(613257), StringPool.Get(613308)),
                new LanguageRecord(LanguageCode.Language084, LangIds.Language084, (uint) NumericPool.Int32(5073), StringPool.Get(613292), StringPool.Get(613201)),
                new LanguageRecord(LanguageCode.Language085, LangIds.Language085, (uint) NumericPool.Int32(5074), StringPool.Get(613187), StringPool.Get(613232)),
                new LanguageRecord(LanguageCode.Language086, LangIds.Language086, (uint) NumericPool.Int32(5075), StringPool.Get(613218), StringPool.Get(613138)),
                new LanguageRecord(LanguageCode.Language087, LangIds.Language087, (uint) NumericPool.Int32(5076), StringPool.Get(613129), StringPool.Get(613171)),
                new LanguageRecord(LanguageCode.Language088, LangIds.Language088, (uint) NumericPool.Int32(5077), StringPool.Get(613152), StringPool.Get(614857)),
                new LanguageRecord(LanguageCode.Language089, LangIds.Language089, (uint) NumericPool.Int32(5078), StringPool.Get(612566), StringPool.Get(612571)),
                new LanguageRecord(LanguageCode.Language090, LangIds.Language090, (uint) NumericPool.Int32(5079), StringPool.Get(612596), StringPool.Get(612593)),
                new LanguageRecord(LanguageCode.Language091, LangIds.Language091, (uint) NumericPool.Int32(5080), StringPool.Get(612580), StringPool.Get(612589)),
                new LanguageRecord(LanguageCode.Language092, LangIds.Language092, (uint) NumericPool.Int32(5081), StringPool.Get(612496), StringPool.Get(612506)),
                new LanguageRecord(LanguageCode.Language093, LangIds.Language093, (uint) NumericPool.Int32(5082), StringPool.Get(612483), StringPool.Get(612534)),
                new LanguageRecord(LanguageCode.Language094, LangIds.Language094, (uint) NumericPool.Int32(5083), StringPool.Get(612537), StringPool.Get(612518)),
                new LanguageRecord(LanguageCode.Language095, LangIds.Language095, (uint) NumericPool.Int32(5084), StringPool.Get(612515), StringPool.Get(612437)),
                new LanguageRecord(LanguageCode.Language096, LangIds.Language096, (uint) NumericPool.Int32(5085), StringPool.Get(612441), StringPool.Get(612419)),
                new LanguageRecord(LanguageCode.Language097, LangIds.Language097, (uint) NumericPool.Int32(5086), StringPool.Get(612469), StringPool.Get(612452)),
                new LanguageRecord(LanguageCode.Language098, LangIds.Language098, (uint) NumericPool.Int32(5087), StringPool.Get(612459), StringPool.Get(612382)),
                new LanguageRecord(LanguageCode.Language099, LangIds.Language099, (uint) NumericPool.Int32(5088), StringPool.Get(612354), StringPool.Get(612406)),
                new LanguageRecord(LanguageCode.Language100, LangIds.Language100, (uint) NumericPool.Int32(5089), StringPool.Get(612384), StringPool.Get(612821)),
                new LanguageRecord(LanguageCode.Language101, LangIds.Language101, (uint) NumericPool.Int32(5090), StringPool.Get(612807), StringPool.Get(612815)),
                new LanguageRecord(LanguageCode.Language102, LangIds.Language102, (uint) NumericPool.Int32(5091), StringPool.Get(612850), StringPool.Get(612836)),
                new LanguageRecord(LanguageCode.Language103, LangIds.Language103, (uint) NumericPool.Int32(5092), StringPool.Get(612845), StringPool.Get(612842)),
                new LanguageRecord(LanguageCode.Language104, LangIds.Language104, (uint) NumericPool.Int32(5093), StringPool.Get(612759), StringPool.Get(612762)),
                new LanguageRecord(LanguageCode.Language105, LangIds.Language105, (uint) NumericPool.Int32(5094), StringPool.Get(612749), StringPool.Get(612791)),
                new LanguageRecord(LanguageCode.English, LangIds.English, (uint) NumericPool.Int32(5095), "English", StringPool.Get(612777)),
                new LanguageRecord(LanguageCode.Language107, LangIds.Language107, (uint) NumericPool.Int32(5096), StringPool.Get(612691), StringPool.Get(612815)),
                new LanguageRecord(LanguageCode.Language108, LangIds.Language108, (uint) NumericPool.Int32(5097), StringPool.Get(612697), StringPool.Get(612675)),
                new LanguageRecord(LanguageCode.Language109, LangIds.Language109, (uint) NumericPool.Int32(5098), StringPool.Get(612731), StringPool.Get(612716)),
                new LanguageRecord(LanguageCode.Language110, LangIds.Language110, (uint) NumericPool.Int32(5099), StringPool.Get(612624), StringPool.Get(612635)),
                new LanguageRecord(LanguageCode.Language111, LangIds.Language111, (uint) NumericPool.Int32(5100), StringPool.Get(612617), StringPool.Get(612659)),
                new LanguageRecord(LanguageCode.Language112, LangIds.Language112, (uint) NumericPool.Int32(5101), StringPool.Get(612667), StringPool.Get(612650)),
                new LanguageRecord(LanguageCode.Language113, LangIds.Language113, (uint) NumericPool.Int32(5102), StringPool.Get(614084), StringPool.Get(614090)),
                new LanguageRecord(LanguageCode.Language114, LangIds.Language114, (uint) NumericPool.Int32(5103), StringPool.Get(614138), StringPool.Get(614123)),
                new LanguageRecord(LanguageCode.Language115, LangIds.Language115, (uint) NumericPool.Int32(5104), StringPool.Get(614019), StringPool.Get(614065)),
                new LanguageRecord(LanguageCode.Language116, LangIds.Language116, (uint) NumericPool.Int32(5105), StringPool.Get(614049), StringPool.Get(614058)),
                new LanguageRecord(LanguageCode.Language117, LangIds.Language117, (uint) NumericPool.Int32(5106), StringPool.Get(613979), StringPool.Get(613952)),
                new LanguageRecord(LanguageCode.Language118, LangIds.Language118, (uint) NumericPool.Int32(5107), StringPool.Get(613962), StringPool.Get(614012)),
                new LanguageRecord(LanguageCode.Language119, LangIds.Language119, (uint) NumericPool.Int32(5108), StringPool.Get(613991), StringPool.Get(613910)),
                new LanguageRecord(LanguageCode.Language120, LangIds.Language120, (uint) NumericPool.Int32(4996), StringPool.Get(613889), StringPool.Get(613942)),
                new LanguageRecord(LanguageCode.Language121, LangIds.Language121, (uint) NumericPool.Int32(5109), StringPool.Get(613927), StringPool.Get(613930)),
                new LanguageRecord(LanguageCode.Language122, LangIds.Language122, (uint) NumericPool.Int32(5110), StringPool.Get(614364), StringPool.Get(614342)),
                new LanguageRecord(LanguageCode.Language123, LangIds.Language123, (uint) NumericPool.Int32(5111), StringPool.Get(614345), StringPool.Get(614395)),
                new LanguageRecord(LanguageCode.Language124, LangIds.Language124, (uint) NumericPool.Int32(5112), StringPool.Get(614301), StringPool.Get(614273)),
                new LanguageRecord(LanguageCode.Language125, LangIds.Language125, (uint) NumericPool.Int32(5113), StringPool.Get(614321), StringPool.Get(614334)),
                new LanguageRecord(LanguageCode.Language126, LangIds.Language126, (uint) NumericPool.Int32(5114), StringPool.Get(614316), StringPool.Get(614230)),
                new LanguageRecord(LanguageCode.Language127, LangIds.Language127, (uint) NumericPool.Int32(5115), StringPool.Get(614232), StringPool.Get(614209)),
                new LanguageRecord(LanguageCode.Language128, LangIds.Language128, (uint) NumericPool.Int32(5116), StringPool.Get(614218), StringPool.Get(614270)),
                new LanguageRecord(LanguageCode.Language129, LangIds.Language129, (uint) NumericPool.Int32(5117), StringPool.Get(614240), StringPool.Get(614254)),
                new LanguageRecord(LanguageCode.Language130, LangIds.Language130, (uint) NumericPool.Int32(5117), StringPool.Get(614164), StringPool.Get(614174)),
                new LanguageRecord(LanguageCode.Language131, LangIds.Language131, (uint) NumericPool.Int32(5118), StringPool.Get(614144), StringPool.Get(614154)),
                new LanguageRecord(LanguageCode.Language132, LangIds.Language132, (uint) NumericPool.Int32(5119), StringPool.Get(614206), StringPool.Get(614176)),
                new LanguageRecord(LanguageCode.Language133, LangIds.Language133, (uint) NumericPool.Int32(5120), StringPool.Get(613588), StringPool.Get(613595)),
                new LanguageRecord(LanguageCode.Language134, LangIds.Language134, (uint) NumericPool.Int32(5121), StringPool.Get(613621), StringPool.Get(613619)),
                new LanguageRecord(LanguageCode.Language135, LangIds.Language135, (uint) NumericPool.Int32(5122), StringPool.Get(613605), StringPool.Get(613615)),
                new LanguageRecord(LanguageCode.Language136, LangIds.Language136, (uint) NumericPool.Int32(5123), StringPool.Get(613533), StringPool.Get(614230)),
                new LanguageRecord(LanguageCode.Language137, LangIds.Language137, (uint) NumericPool.Int32(5124), StringPool.Get(613505), StringPool.Get(613930)),
                new LanguageRecord(LanguageCode.Language138, LangIds.Language138, (uint) NumericPool.Int32(5125), StringPool.Get(613556), StringPool.Get(613560))
            };
            // The field is set only after the whole array has been built. If an entry's
            // construction throws, LanguageTable stays null and the type initializer fails,
            // instead of leaving a partly filled table.
            LanguageTable = records;
        }
        
        /// <summary>
        ///     Initializes a new instance of the <see cref="LanguageCodeConverter" /> class.
        /// </summary>
        public LanguageCodeConverter() : this(CultureInfo.CurrentUICulture)
        {
        }


        /// <summary>
        /// The culture is stored as given, with no null check and no copy. It selects Chinese names
        /// when its two-letter ISO language name is "zh", which covers every zh culture such as
        /// zh-CN and zh-TW. Any other culture, including the invariant culture, selects English
        /// names.
        /// </summary>
        public LanguageCodeConverter(CultureInfo ci)
        {
            _culture = ci;
        }


        /// <summary>
        /// Does a linear search over LanguageTable and returns a copy of the first record whose
        /// Code equals c, because LanguageRecord is a struct. The cost grows with the table length,
        /// which is fine for a table this small that is filled once. A code with no record,
        /// including LanguageCode.Unknown unless the table held one, ends in
        /// LanguageNotFoundException and never returns a default record.
        /// </summary>
        private static LanguageRecord FindRecord(LanguageCode c)
        {
            // The loop is bounded by LanguageTable.Length, so it ends on its own and never reads
            // past the end of the array.
            for (var i = 0; i < LanguageTable.Length; i++)
            {
                var rec = LanguageTable[i];

                // The match uses enum equality on Code, so only the exact enum value counts.
                if (rec.Code == c)
                    return rec;
            }

            // This line is reached only after every record has been checked and none matched.
            // Callers such as GetLanguageName and GetLanguageTag do not catch this exception, so
            // it reaches their callers.
            throw new LanguageNotFoundException(StringPool.Get(614472));
        }


        /// <summary>
        ///     Resolve the language code for a numeric locale id
        /// </summary>
        public static LanguageCode GetLanguageCode(uint lcid)
        {
            // LanguageCodeLookup.FromLcid maps the numeric id to a code, and LanguageCode.Unknown
            // serves as its no-match result. This method does not read LanguageTable at all, so a
            // code returned here may still have no record for FindRecord to find.
            var c = LanguageCodeLookup.FromLcid(lcid);
            // The Unknown result becomes an ArgumentException here, so callers of this method
            // never receive Unknown. GetLanguageTag calls FromLcid directly and does not get this
            // check.
            if (c == LanguageCode.Unknown)
                throw new ArgumentException("Language code not found", "Class3");

            return c;
        }


        /// <summary>
        ///     Get all language codes
        /// </summary>
        public static LanguageCode[] GetLanguageCodes(bool includeInvariant)
        {
            // The length is read once, and both the array size and the loop bound come from it, so
            // they always agree.
            var l = LanguageTable.Length;
            // Skipping the invariant entry shrinks the result by one. For example, a table of
            // length 5 gives 5 codes when includeInvariant is true and 4 codes when it is false.
            // The array needs at least one entry, because a length of 0 with false would ask for a
            // negative size.
            var cs = new LanguageCode[l - (includeInvariant ? 0 : 1)];

            // When we're skipping invariant, we need to start from 
            // the next element.
            var n = includeInvariant ? 0 : 1;
            // The read index n starts at 0 or 1, and the write index i starts at 0. Both advance
            // together, so i stays exactly n minus the start offset. When n reaches l, i has
            // filled the last slot of cs. For example, with l = 5 and includeInvariant false,
            // indices 1 to 4 are copied into cs[0] to cs[3].
            for (var i = 0; n < l; n++, i++)
                cs[i] = LanguageTable[n].Code;

            // The returned array is new on each call, so callers may change it without affecting
            // LanguageTable.
            return cs;
        }


        /// <summary>
        ///     Get the language's name by language code, in Chinese for a Chinese UI culture, otherwise in English
        /// </summary>
        public string GetLanguageName(LanguageCode c)
        {
            // FindRecord throws LanguageNotFoundException for a code with no record, so this
            // method never returns null for an unmatched code. A name stored as null in the record
            // would still be returned as null.
            var item = FindRecord(c);

            // The check is an ordinal, case-sensitive string comparison. CultureInfo reports
            // two-letter names in lower case, so "zh" matches every Chinese culture. When the
            // culture is null, this line is where the NullReferenceException occurs.
            return _culture.TwoLetterISOLanguageName == "zh"
                ? item.ChineseName
                : item.EnglishName;
        }


        /// <summary>
        ///     Get a tag for a LANGID structure: the language's name when the id is known, otherwise the id's parts formatted.
        /// </summary>
        /// <param name="langId">LANGID structure to convert</param>
        /// <returns>Language name or formatted id</returns>
        public string GetLanguageTag(LangId langId)
        {
            // Known ids go through FromLcid and GetLanguageName. If FromLcid returns a code that
            // has no record, FindRecord throws here, so a known id does not fall back to the
            // formatted form. Unknown ids are formatted from their parts. The first part is the
            // primary id times a pool factor, cast to int, so any fractional part is dropped. That
            // part is printed as at least four lower-case hex digits; for example, a product of 26
            // prints as "001a". The sub-language id and sort id follow as two-digit hex, then the
            // sort version in its default format, all joined by hyphens.
            var tag = langId.IsKnown
                ? GetLanguageName(LanguageCodeLookup.FromLcid(langId.Lcid))
                : string.Format("{0:x4}-{1:x2}-{2:x2}-{3}", (int) (NumericPool.Single(16) * langId.PrimaryLanguageId), langId.SubLanguageId, langId.SortId,
                    langId.SortVersion);
            // The result depends on the instance culture only on the known-id branch. The
            // formatted branch gives the same text for every culture.
            return tag;
        }

        internal partial struct LanguageRecord
        {
            /// <summary>
            /// The key FindRecord matches on and the value GetLanguageCodes copies out.
            /// </summary>
            public LanguageCode Code;
            /// <summary>
            /// The structured language id kept with the record. No method in this file reads it
            /// back; GetLanguageTag takes its own LangId argument.
            /// </summary>
            public LangId LanguageId;
            /// <summary>
            /// A numeric id that is not unique across the table; two pairs of entries share a
            /// value, and one entry holds uint.MaxValue. No lookup in this file uses it.
            /// </summary>
            public uint Id;
            /// <summary>
            /// Returned by GetLanguageName for every culture whose two-letter name is not "zh".
            /// </summary>
            public string EnglishName;
            /// <summary>
            /// Returned by GetLanguageName only when the instance culture's two-letter name is
            /// "zh".
            /// </summary>
            public string ChineseName;
        }
    }
}
