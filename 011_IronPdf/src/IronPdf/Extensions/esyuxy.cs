/*
 * Exposes a fixed set of static esyuxw values, each built on demand by passing a constant to
 * esyylg.vnctql, casting the result to esyuwu and wrapping it in a new esyuxw. The class keeps no
 * state: every property is an expression-bodied getter, so nothing is cached and each read runs
 * the call and the constructor again. Callers reach these values by property name, and the
 * constant behind each name is fixed here, independent of where the property sits in the list.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and internal, so it serves only as a holder of named accessors within this assembly;
    /// it declares no constructor, fields or methods beyond these properties.
    /// </summary>
    internal static class esyuxy
    {
        /// <summary>
        /// The constant chosen for each property does not follow the order of declaration: the
        /// first six pass 0, 2, 4, 5, 1 and 3, so when adding, moving or sorting properties keep
        /// each name paired with its own constant rather than with its position.
        /// </summary>
        public static esyuxw jqnugq => new esyuxw((esyuwu)esyylg.vnctql(0));
        /// <summary>
        /// Because a new esyuxw is constructed on every read, code that reads one of these
        /// properties repeatedly, for instance inside a loop, pays for the vnctql call and the
        /// construction each time; reading it once into a local avoids that.
        /// </summary>
        public static esyuxw jqnugr => new esyuxw((esyuwu)esyylg.vnctql(2));
        /// <summary>
        /// The cast applies to the value returned by vnctql before it reaches the constructor, so
        /// the esyuxw constructor that takes an esyuwu is the one that runs for every property
        /// here.
        /// </summary>
        public static esyuxw jqnugs => new esyuxw((esyuwu)esyylg.vnctql(4));
        public static esyuxw jqnugt => new esyuxw((esyuwu)esyylg.vnctql(5));
        public static esyuxw jqnugu => new esyuxw((esyuwu)esyylg.vnctql(1));
        public static esyuxw jqnugv => new esyuxw((esyuwu)esyylg.vnctql(3));
        /// <summary>
        /// Low constants are interleaved with higher ones here: 33 and 34 come before 7, then 32
        /// and 16, and later entries return to small values such as 42, 36 and 15 between longer
        /// ascending runs.
        /// </summary>
        public static esyuxw jqnugw => new esyuxw((esyuwu)esyylg.vnctql(33));
        public static esyuxw jqnugx => new esyuxw((esyuwu)esyylg.vnctql(34));
        public static esyuxw jqnugy => new esyuxw((esyuwu)esyylg.vnctql(7));
        public static esyuxw jqnugz => new esyuxw((esyuwu)esyylg.vnctql(32));
        public static esyuxw jqnuha => new esyuxw((esyuwu)esyylg.vnctql(16));
        /// <summary>
        /// An ascending run starts at 71 and continues through 148, then resumes at 152 and reaches
        /// 162. It is broken up by properties that take values below 71, for example 42, 37, 47,
        /// 41, 61 to 63, 57, 44, 52, 45, 48 and 65.
        /// </summary>
        public static esyuxw jqnuhb => new esyuxw((esyuwu)esyylg.vnctql(71));
        public static esyuxw jqnuhc => new esyuxw((esyuwu)esyylg.vnctql(72));
        public static esyuxw jqnuhd => new esyuxw((esyuwu)esyylg.vnctql(73));
        public static esyuxw jqnuhe => new esyuxw((esyuwu)esyylg.vnctql(74));
        public static esyuxw jqnuhf => new esyuxw((esyuwu)esyylg.vnctql(42));
        public static esyuxw jqnuhg => new esyuxw((esyuwu)esyylg.vnctql(36));
        public static esyuxw jqnuhh => new esyuxw((esyuwu)esyylg.vnctql(75));
        public static esyuxw jqnuhi => new esyuxw((esyuwu)esyylg.vnctql(76));
        public static esyuxw jqnuhj => new esyuxw((esyuwu)esyylg.vnctql(77));
        public static esyuxw jqnuhk => new esyuxw((esyuwu)esyylg.vnctql(46));
        public static esyuxw jqnuhl => new esyuxw((esyuwu)esyylg.vnctql(78));
        public static esyuxw jqnuhm => new esyuxw((esyuwu)esyylg.vnctql(79));
        public static esyuxw jqnuhn => new esyuxw((esyuwu)esyylg.vnctql(80));
        public static esyuxw jqnuho => new esyuxw((esyuwu)esyylg.vnctql(81));
        public static esyuxw jqnuhp => new esyuxw((esyuwu)esyylg.vnctql(82));
        public static esyuxw jqnuhq => new esyuxw((esyuwu)esyylg.vnctql(83));
        public static esyuxw jqnuhr => new esyuxw((esyuwu)esyylg.vnctql(84));
        public static esyuxw jqnuhs => new esyuxw((esyuwu)esyylg.vnctql(85));
        public static esyuxw jqnuht => new esyuxw((esyuwu)esyylg.vnctql(86));
        public static esyuxw jqnuhu => new esyuxw((esyuwu)esyylg.vnctql(87));
        public static esyuxw jqnuhv => new esyuxw((esyuwu)esyylg.vnctql(88));
        public static esyuxw jqnuhw => new esyuxw((esyuwu)esyylg.vnctql(37));
        public static esyuxw jqnuhx => new esyuxw((esyuwu)esyylg.vnctql(47));
        public static esyuxw jqnuhy => new esyuxw((esyuwu)esyylg.vnctql(41));
        public static esyuxw jqnuhz => new esyuxw((esyuwu)esyylg.vnctql(89));
        public static esyuxw jqnuia => new esyuxw((esyuwu)esyylg.vnctql(90));
        public static esyuxw jqnuib => new esyuxw((esyuwu)esyylg.vnctql(91));
        public static esyuxw jqnuic => new esyuxw((esyuwu)esyylg.vnctql(92));
        public static esyuxw jqnuid => new esyuxw((esyuwu)esyylg.vnctql(40));
        public static esyuxw jqnuie => new esyuxw((esyuwu)esyylg.vnctql(93));
        public static esyuxw jqnuif => new esyuxw((esyuwu)esyylg.vnctql(94));
        public static esyuxw jqnuig => new esyuxw((esyuwu)esyylg.vnctql(15));
        public static esyuxw jqnuih => new esyuxw((esyuwu)esyylg.vnctql(95));
        public static esyuxw jqnuii => new esyuxw((esyuwu)esyylg.vnctql(43));
        public static esyuxw jqnuij => new esyuxw((esyuwu)esyylg.vnctql(96));
        /// <summary>
        /// The constant 6 appears only here, well after 0 to 5 and 7 near the top of the list, so
        /// searching by neighbouring values will not find it.
        /// </summary>
        public static esyuxw jqnuik => new esyuxw((esyuwu)esyylg.vnctql(6));
        public static esyuxw jqnuil => new esyuxw((esyuwu)esyylg.vnctql(97));
        public static esyuxw jqnuim => new esyuxw((esyuwu)esyylg.vnctql(98));
        public static esyuxw jqnuin => new esyuxw((esyuwu)esyylg.vnctql(99));
        public static esyuxw jqnuio => new esyuxw((esyuwu)esyylg.vnctql(100));
        public static esyuxw jqnuip => new esyuxw((esyuwu)esyylg.vnctql(101));
        public static esyuxw jqnuiq => new esyuxw((esyuwu)esyylg.vnctql(102));
        public static esyuxw jqnuir => new esyuxw((esyuwu)esyylg.vnctql(103));
        public static esyuxw jqnuis => new esyuxw((esyuwu)esyylg.vnctql(104));
        public static esyuxw jqnuit => new esyuxw((esyuwu)esyylg.vnctql(105));
        public static esyuxw jqnuiu => new esyuxw((esyuwu)esyylg.vnctql(106));
        public static esyuxw jqnuiv => new esyuxw((esyuwu)esyylg.vnctql(107));
        public static esyuxw jqnuiw => new esyuxw((esyuwu)esyylg.vnctql(61));
        public static esyuxw jqnuix => new esyuxw((esyuwu)esyylg.vnctql(62));
        public static esyuxw jqnuiy => new esyuxw((esyuwu)esyylg.vnctql(63));
        public static esyuxw jqnuiz => new esyuxw((esyuwu)esyylg.vnctql(108));
        public static esyuxw jqnuja => new esyuxw((esyuwu)esyylg.vnctql(109));
        public static esyuxw jqnujb => new esyuxw((esyuwu)esyylg.vnctql(110));
        public static esyuxw jqnujc => new esyuxw((esyuwu)esyylg.vnctql(57));
        public static esyuxw jqnujd => new esyuxw((esyuwu)esyylg.vnctql(111));
        public static esyuxw jqnuje => new esyuxw((esyuwu)esyylg.vnctql(112));
        public static esyuxw jqnujf => new esyuxw((esyuwu)esyylg.vnctql(113));
        public static esyuxw jqnujg => new esyuxw((esyuwu)esyylg.vnctql(114));
        public static esyuxw jqnujh => new esyuxw((esyuwu)esyylg.vnctql(115));
        public static esyuxw jqnuji => new esyuxw((esyuwu)esyylg.vnctql(116));
        public static esyuxw jqnujj => new esyuxw((esyuwu)esyylg.vnctql(117));
        public static esyuxw jqnujk => new esyuxw((esyuwu)esyylg.vnctql(44));
        public static esyuxw jqnujl => new esyuxw((esyuwu)esyylg.vnctql(118));
        public static esyuxw jqnujm => new esyuxw((esyuwu)esyylg.vnctql(119));
        public static esyuxw jqnujn => new esyuxw((esyuwu)esyylg.vnctql(120));
        public static esyuxw jqnujo => new esyuxw((esyuwu)esyylg.vnctql(121));
        public static esyuxw jqnujp => new esyuxw((esyuwu)esyylg.vnctql(122));
        public static esyuxw jqnujq => new esyuxw((esyuwu)esyylg.vnctql(123));
        public static esyuxw jqnujr => new esyuxw((esyuwu)esyylg.vnctql(124));
        public static esyuxw jqnujs => new esyuxw((esyuwu)esyylg.vnctql(125));
        public static esyuxw jqnujt => new esyuxw((esyuwu)esyylg.vnctql(126));
        public static esyuxw jqnuju => new esyuxw((esyuwu)esyylg.vnctql(127));
        public static esyuxw jqnujv => new esyuxw((esyuwu)esyylg.vnctql(128));
        public static esyuxw jqnujw => new esyuxw((esyuwu)esyylg.vnctql(129));
        public static esyuxw jqnujx => new esyuxw((esyuwu)esyylg.vnctql(130));
        public static esyuxw jqnujy => new esyuxw((esyuwu)esyylg.vnctql(131));
        public static esyuxw jqnujz => new esyuxw((esyuwu)esyylg.vnctql(132));
        public static esyuxw jqnuka => new esyuxw((esyuwu)esyylg.vnctql(133));
        public static esyuxw jqnukb => new esyuxw((esyuwu)esyylg.vnctql(134));
        public static esyuxw jqnukc => new esyuxw((esyuwu)esyylg.vnctql(52));
        public static esyuxw jqnukd => new esyuxw((esyuwu)esyylg.vnctql(135));
        public static esyuxw jqnuke => new esyuxw((esyuwu)esyylg.vnctql(136));
        public static esyuxw jqnukf => new esyuxw((esyuwu)esyylg.vnctql(137));
        public static esyuxw jqnukg => new esyuxw((esyuwu)esyylg.vnctql(138));
        public static esyuxw jqnukh => new esyuxw((esyuwu)esyylg.vnctql(139));
        public static esyuxw jqnuki => new esyuxw((esyuwu)esyylg.vnctql(140));
        public static esyuxw jqnukj => new esyuxw((esyuwu)esyylg.vnctql(141));
        public static esyuxw jqnukk => new esyuxw((esyuwu)esyylg.vnctql(142));
        public static esyuxw jqnukl => new esyuxw((esyuwu)esyylg.vnctql(143));
        public static esyuxw jqnukm => new esyuxw((esyuwu)esyylg.vnctql(45));
        public static esyuxw jqnukn => new esyuxw((esyuwu)esyylg.vnctql(144));
        public static esyuxw jqnuko => new esyuxw((esyuwu)esyylg.vnctql(145));
        public static esyuxw jqnukp => new esyuxw((esyuwu)esyylg.vnctql(146));
        public static esyuxw jqnukq => new esyuxw((esyuwu)esyylg.vnctql(147));
        public static esyuxw jqnukr => new esyuxw((esyuwu)esyylg.vnctql(148));
        public static esyuxw jqnuks => new esyuxw((esyuwu)esyylg.vnctql(48));
        /// <summary>
        /// Values 149, 150 and 151 are passed by no property in this class; the ascending run
        /// resumes at 152.
        /// </summary>
        public static esyuxw jqnukt => new esyuxw((esyuwu)esyylg.vnctql(152));
        public static esyuxw jqnuku => new esyuxw((esyuwu)esyylg.vnctql(65));
        public static esyuxw jqnukv => new esyuxw((esyuwu)esyylg.vnctql(153));
        public static esyuxw jqnukw => new esyuxw((esyuwu)esyylg.vnctql(154));
        public static esyuxw jqnukx => new esyuxw((esyuwu)esyylg.vnctql(155));
        public static esyuxw jqnuky => new esyuxw((esyuwu)esyylg.vnctql(156));
        public static esyuxw jqnukz => new esyuxw((esyuwu)esyylg.vnctql(157));
        public static esyuxw jqnula => new esyuxw((esyuwu)esyylg.vnctql(158));
        public static esyuxw jqnulb => new esyuxw((esyuwu)esyylg.vnctql(159));
        public static esyuxw jqnulc => new esyuxw((esyuwu)esyylg.vnctql(160));
        public static esyuxw jqnuld => new esyuxw((esyuwu)esyylg.vnctql(161));
        public static esyuxw jqnule => new esyuxw((esyuwu)esyylg.vnctql(162));
        /// <summary>
        /// From here on the constants no longer ascend: large values such as 527, 530 and 659
        /// alternate with small ones like 67, 64, 66, 60 and 12.
        /// </summary>
        public static esyuxw jqnulf => new esyuxw((esyuwu)esyylg.vnctql(527));
        public static esyuxw jqnulg => new esyuxw((esyuwu)esyylg.vnctql(67));
        public static esyuxw jqnulh => new esyuxw((esyuwu)esyylg.vnctql(530));
        public static esyuxw jqnuli => new esyuxw((esyuwu)esyylg.vnctql(659));
        public static esyuxw jqnulj => new esyuxw((esyuwu)esyylg.vnctql(64));
        public static esyuxw jqnulk => new esyuxw((esyuwu)esyylg.vnctql(529));
        public static esyuxw jqnull => new esyuxw((esyuwu)esyylg.vnctql(66));
        public static esyuxw jqnulm => new esyuxw((esyuwu)esyylg.vnctql(401));
        public static esyuxw jqnuln => new esyuxw((esyuwu)esyylg.vnctql(402));
        public static esyuxw jqnulo => new esyuxw((esyuwu)esyylg.vnctql(60));
        public static esyuxw jqnulp => new esyuxw((esyuwu)esyylg.vnctql(622));
        public static esyuxw jqnulq => new esyuxw((esyuwu)esyylg.vnctql(711));
        public static esyuxw jqnulr => new esyuxw((esyuwu)esyylg.vnctql(661));
        public static esyuxw jqnuls => new esyuxw((esyuwu)esyylg.vnctql(720));
        public static esyuxw jqnult => new esyuxw((esyuwu)esyylg.vnctql(653));
        public static esyuxw jqnulu => new esyuxw((esyuwu)esyylg.vnctql(12));
        public static esyuxw jqnulv => new esyuxw((esyuwu)esyylg.vnctql(658));
        public static esyuxw jqnulw => new esyuxw((esyuwu)esyylg.vnctql(657));
        public static esyuxw jqnulx => new esyuxw((esyuwu)esyylg.vnctql(654));
        public static esyuxw jqnuly => new esyuxw((esyuwu)esyylg.vnctql(737));
        public static esyuxw jqnulz => new esyuxw((esyuwu)esyylg.vnctql(719));
        /// <summary>
        /// Each property passes a different constant, so no two names in this class share an
        /// argument to esyylg.vnctql; whether the resulting esyuxw values compare equal is decided
        /// by esyuxw and esyuwu, not here.
        /// </summary>
        public static esyuxw jqnuma => new esyuxw((esyuwu)esyylg.vnctql(768));
    }
}
