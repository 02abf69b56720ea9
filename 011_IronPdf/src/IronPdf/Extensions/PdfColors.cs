/*
 * Supplies 141 PdfColor values to code inside the assembly as static read-only properties, Color0
 * through Color140. Each property is an expression body that asks ConstantPool.GetInt32 for an
 * int, casts it to PdfKnownColor and wraps it in a new PdfColor. Nothing is cached, so there is no
 * shared state and no call order to respect. The number passed to GetInt32 is the lookup argument,
 * not the color value itself. The color a property yields is whatever the pool returns for that
 * argument.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Because the class is static it can't be instantiated, and because it is internal it isn't
    /// visible outside the assembly. Each read of a property runs the pool lookup and the PdfColor
    /// constructor again, so two reads of one property do that work twice, and a change in what the
    /// pool returns shows up on the next read.
    /// </summary>
    internal static class PdfColors
    {
        /// <summary>
        /// Color0 to Color3 pass 0, 1, 2 and 3 in order. PdfFont also passes 0, 1, 2, 4 and 13 to
        /// ConstantPool.GetInt32 for its style masks and defaults, so changing what the pool
        /// returns for those arguments changes these colors and PdfFont's behavior together.
        /// </summary>
        public static PdfColor Color0 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(0));
        public static PdfColor Color1 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(1));
        /// <summary>
        /// The cast to PdfKnownColor accepts any int, as C# enum casts do, so nothing in this class
        /// checks that the pool's value names a defined member.
        /// </summary>
        public static PdfColor Color2 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(2));
        public static PdfColor Color3 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(3));
        /// <summary>
        /// Property order doesn't follow argument order: Color4 reads 13 while Color8, four
        /// properties later, reads 4. A property's index therefore can't be used to work out its
        /// pool argument.
        /// </summary>
        public static PdfColor Color4 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(13));
        public static PdfColor Color5 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(26));
        public static PdfColor Color6 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(32));
        public static PdfColor Color7 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(33));
        public static PdfColor Color8 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(4));
        /// <summary>
        /// Color9 reads 31, just below the 32 and 33 that Color6 and Color7 use.
        /// </summary>
        public static PdfColor Color9 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(31));
        public static PdfColor Color10 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(14));
        /// <summary>
        /// Color11 and Color12 take 59 and 58, the reverse of their property order. Swapping the
        /// two arguments would swap the colors every caller receives.
        /// </summary>
        public static PdfColor Color11 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(59));
        public static PdfColor Color12 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(58));
        /// <summary>
        /// From Color13 the arguments climb from 78 (78, 79, 80, then 81 at Color17). Smaller
        /// values such as 35 at Color16 and 55 at Color20 sit between the steps of that climb.
        /// </summary>
        public static PdfColor Color13 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(78));
        public static PdfColor Color14 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(79));
        public static PdfColor Color15 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(80));
        public static PdfColor Color16 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(35));
        public static PdfColor Color17 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(81));
        public static PdfColor Color18 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(82));
        public static PdfColor Color19 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(83));
        public static PdfColor Color20 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(55));
        /// <summary>
        /// Color21 through Color31 form an unbroken run from 84 to 94, one argument per property.
        /// </summary>
        public static PdfColor Color21 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(84));
        public static PdfColor Color22 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(85));
        public static PdfColor Color23 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(86));
        public static PdfColor Color24 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(87));
        public static PdfColor Color25 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(88));
        public static PdfColor Color26 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(89));
        public static PdfColor Color27 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(90));
        public static PdfColor Color28 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(91));
        public static PdfColor Color29 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(92));
        public static PdfColor Color30 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(93));
        public static PdfColor Color31 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(94));
        /// <summary>
        /// Color32 to Color34 use 36, 56 and 76, which lie outside the rising run. The run resumes
        /// at 95 with Color35.
        /// </summary>
        public static PdfColor Color32 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(36));
        public static PdfColor Color33 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(56));
        public static PdfColor Color34 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(76));
        public static PdfColor Color35 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(95));
        public static PdfColor Color36 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(96));
        public static PdfColor Color37 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(97));
        public static PdfColor Color38 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(98));
        public static PdfColor Color39 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(75));
        public static PdfColor Color40 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(99));
        public static PdfColor Color41 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(100));
        /// <summary>
        /// Color42 reads 12, one of the smallest arguments in the list, even though it sits
        /// mid-table.
        /// </summary>
        public static PdfColor Color42 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(12));
        public static PdfColor Color43 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(101));
        public static PdfColor Color44 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(77));
        public static PdfColor Color45 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(102));
        public static PdfColor Color46 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(60));
        public static PdfColor Color47 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(66));
        public static PdfColor Color48 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(103));
        public static PdfColor Color49 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(104));
        public static PdfColor Color50 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(40));
        public static PdfColor Color51 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(105));
        public static PdfColor Color52 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(106));
        public static PdfColor Color53 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(107));
        public static PdfColor Color54 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(108));
        public static PdfColor Color55 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(109));
        public static PdfColor Color56 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(110));
        public static PdfColor Color57 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(111));
        /// <summary>
        /// Color58 to Color60 take 48, 49 and 50, a short consecutive run of their own inside the
        /// larger one.
        /// </summary>
        public static PdfColor Color58 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(48));
        public static PdfColor Color59 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(49));
        public static PdfColor Color60 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(50));
        public static PdfColor Color61 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(112));
        public static PdfColor Color62 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(113));
        public static PdfColor Color63 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(114));
        public static PdfColor Color64 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(43));
        public static PdfColor Color65 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(115));
        public static PdfColor Color66 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(116));
        public static PdfColor Color67 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(117));
        public static PdfColor Color68 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(118));
        public static PdfColor Color69 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(119));
        public static PdfColor Color70 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(120));
        public static PdfColor Color71 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(121));
        public static PdfColor Color72 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(41));
        /// <summary>
        /// Color73 through Color89 read 122 to 138 without a gap.
        /// </summary>
        public static PdfColor Color73 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(122));
        public static PdfColor Color74 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(123));
        public static PdfColor Color75 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(124));
        public static PdfColor Color76 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(125));
        public static PdfColor Color77 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(126));
        public static PdfColor Color78 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(127));
        public static PdfColor Color79 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(128));
        public static PdfColor Color80 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(129));
        public static PdfColor Color81 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(130));
        public static PdfColor Color82 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(131));
        public static PdfColor Color83 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(132));
        public static PdfColor Color84 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(133));
        public static PdfColor Color85 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(134));
        public static PdfColor Color86 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(135));
        public static PdfColor Color87 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(136));
        public static PdfColor Color88 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(137));
        public static PdfColor Color89 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(138));
        /// <summary>
        /// Color90 breaks the run with 44, between Color89's 138 and Color91's 139.
        /// </summary>
        public static PdfColor Color90 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(44));
        public static PdfColor Color91 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(139));
        public static PdfColor Color92 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(140));
        public static PdfColor Color93 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(141));
        public static PdfColor Color94 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(142));
        public static PdfColor Color95 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(143));
        public static PdfColor Color96 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(39));
        public static PdfColor Color97 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(144));
        public static PdfColor Color98 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(145));
        public static PdfColor Color99 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(146));
        public static PdfColor Color100 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(42));
        public static PdfColor Color101 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(147));
        public static PdfColor Color102 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(148));
        public static PdfColor Color103 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(149));
        public static PdfColor Color104 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(150));
        public static PdfColor Color105 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(151));
        public static PdfColor Color106 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(64));
        public static PdfColor Color107 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(152));
        public static PdfColor Color108 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(52));
        /// <summary>
        /// Color109 to Color118 finish the rising run at 162. Taken together, the properties from
        /// Color13 onward use each argument from 78 through 162 exactly once.
        /// </summary>
        public static PdfColor Color109 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(153));
        public static PdfColor Color110 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(154));
        public static PdfColor Color111 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(155));
        public static PdfColor Color112 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(156));
        public static PdfColor Color113 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(157));
        public static PdfColor Color114 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(158));
        public static PdfColor Color115 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(159));
        public static PdfColor Color116 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(160));
        public static PdfColor Color117 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(161));
        public static PdfColor Color118 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(162));
        /// <summary>
        /// From Color119 the arguments jump into a sparse high range (540, 543, 673, 542, 415, 416,
        /// 636, and up to 782 at Color140). Small values such as 54, 51 and 53 are mixed in, with
        /// no ordering that can be relied on.
        /// </summary>
        public static PdfColor Color119 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(540));
        public static PdfColor Color120 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(54));
        public static PdfColor Color121 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(543));
        public static PdfColor Color122 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(673));
        public static PdfColor Color123 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(51));
        public static PdfColor Color124 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(542));
        public static PdfColor Color125 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(53));
        public static PdfColor Color126 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(415));
        public static PdfColor Color127 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(416));
        public static PdfColor Color128 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(47));
        public static PdfColor Color129 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(636));
        public static PdfColor Color130 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(725));
        public static PdfColor Color131 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(675));
        public static PdfColor Color132 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(734));
        public static PdfColor Color133 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(667));
        /// <summary>
        /// Color134 reads 9, the only single-digit argument after Color8.
        /// </summary>
        public static PdfColor Color134 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(9));
        public static PdfColor Color135 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(672));
        public static PdfColor Color136 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(671));
        public static PdfColor Color137 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(668));
        public static PdfColor Color138 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(751));
        public static PdfColor Color139 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(733));
        /// <summary>
        /// Color140 is the last property and uses 782, the largest argument. No argument repeats
        /// across the 141 properties. Distinct arguments alone don't guarantee distinct colors,
        /// because that depends on the values the pool returns.
        /// </summary>
        public static PdfColor Color140 => new PdfColor((PdfKnownColor)ConstantPool.GetInt32(782));
    }
}
