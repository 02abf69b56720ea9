/*
 * Exposes a fixed set of dttmiq values as static properties. Each property passes a constant
 * integer index to dttmln.egwpxv and wraps the result in a new dttmiq. Every property name carries
 * the same number as the index it passes, so EntryN reads index N. Nothing is stored, so every
 * read repeats the egwpxv call and the construction. The properties do not depend on one another
 * and need no call order within this class.
 */
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Being internal and static, the class can only be used from inside its own assembly and
    /// cannot be instantiated. Callers reach each value by property name, so removing or renaming
    /// an entry breaks every caller that names it.
    /// </summary>
    internal static class TableEntries
    {
        /// <summary>
        /// Each property is expression-bodied, so its body runs on every get. For example, reading
        /// Entry0 twice calls dttmln.egwpxv(0) twice and constructs two separate dttmiq values. A
        /// caller that needs one value reused must keep the first result itself.
        /// </summary>
        public static dttmiq Entry0 => new dttmiq(dttmln.egwpxv(0));
        /// <summary>
        /// The number in each name matches the number in its argument, here 2 and 2. Changing the
        /// argument without renaming the property would break that match for every caller that
        /// picks an entry by its number.
        /// </summary>
        public static dttmiq Entry2 => new dttmiq(dttmln.egwpxv(2));
        public static dttmiq Entry5 => new dttmiq(dttmln.egwpxv(5));
        public static dttmiq Entry22 => new dttmiq(dttmln.egwpxv(22));
        /// <summary>
        /// Entries are not sorted by index, so Entry1 appears after Entry22. Lookup by name is
        /// unaffected. When adding an entry, search for its number rather than relying on its
        /// position, because a second property with the same name will not compile.
        /// </summary>
        public static dttmiq Entry1 => new dttmiq(dttmln.egwpxv(1));
        public static dttmiq Entry36 => new dttmiq(dttmln.egwpxv(36));
        public static dttmiq Entry34 => new dttmiq(dttmln.egwpxv(34));
        public static dttmiq Entry35 => new dttmiq(dttmln.egwpxv(35));
        public static dttmiq Entry8 => new dttmiq(dttmln.egwpxv(8));
        public static dttmiq Entry33 => new dttmiq(dttmln.egwpxv(33));
        public static dttmiq Entry17 => new dttmiq(dttmln.egwpxv(17));
        public static dttmiq Entry4 => new dttmiq(dttmln.egwpxv(4));
        /// <summary>
        /// From Entry80 the indices mostly rise by one (80, 81, 82, 83, 84 and onward). Lower
        /// indices such as 62, 6, 52 and 54 are placed between them.
        /// </summary>
        public static dttmiq Entry80 => new dttmiq(dttmln.egwpxv(80));
        public static dttmiq Entry81 => new dttmiq(dttmln.egwpxv(81));
        public static dttmiq Entry82 => new dttmiq(dttmln.egwpxv(82));
        public static dttmiq Entry62 => new dttmiq(dttmln.egwpxv(62));
        public static dttmiq Entry6 => new dttmiq(dttmln.egwpxv(6));
        public static dttmiq Entry83 => new dttmiq(dttmln.egwpxv(83));
        public static dttmiq Entry52 => new dttmiq(dttmln.egwpxv(52));
        public static dttmiq Entry84 => new dttmiq(dttmln.egwpxv(84));
        public static dttmiq Entry54 => new dttmiq(dttmln.egwpxv(54));
        public static dttmiq Entry85 => new dttmiq(dttmln.egwpxv(85));
        public static dttmiq Entry86 => new dttmiq(dttmln.egwpxv(86));
        public static dttmiq Entry53 => new dttmiq(dttmln.egwpxv(53));
        public static dttmiq Entry87 => new dttmiq(dttmln.egwpxv(87));
        public static dttmiq Entry88 => new dttmiq(dttmln.egwpxv(88));
        public static dttmiq Entry89 => new dttmiq(dttmln.egwpxv(89));
        public static dttmiq Entry90 => new dttmiq(dttmln.egwpxv(90));
        public static dttmiq Entry91 => new dttmiq(dttmln.egwpxv(91));
        public static dttmiq Entry92 => new dttmiq(dttmln.egwpxv(92));
        public static dttmiq Entry93 => new dttmiq(dttmln.egwpxv(93));
        public static dttmiq Entry94 => new dttmiq(dttmln.egwpxv(94));
        public static dttmiq Entry7 => new dttmiq(dttmln.egwpxv(7));
        public static dttmiq Entry79 => new dttmiq(dttmln.egwpxv(79));
        public static dttmiq Entry61 => new dttmiq(dttmln.egwpxv(61));
        public static dttmiq Entry95 => new dttmiq(dttmln.egwpxv(95));
        public static dttmiq Entry96 => new dttmiq(dttmln.egwpxv(96));
        public static dttmiq Entry97 => new dttmiq(dttmln.egwpxv(97));
        public static dttmiq Entry98 => new dttmiq(dttmln.egwpxv(98));
        public static dttmiq Entry60 => new dttmiq(dttmln.egwpxv(60));
        public static dttmiq Entry99 => new dttmiq(dttmln.egwpxv(99));
        public static dttmiq Entry100 => new dttmiq(dttmln.egwpxv(100));
        public static dttmiq Entry16 => new dttmiq(dttmln.egwpxv(16));
        public static dttmiq Entry101 => new dttmiq(dttmln.egwpxv(101));
        public static dttmiq Entry59 => new dttmiq(dttmln.egwpxv(59));
        public static dttmiq Entry65 => new dttmiq(dttmln.egwpxv(65));
        /// <summary>
        /// Entry3 is declared well after Entry4 and Entry5, which again shows that position in the
        /// class says nothing about the index.
        /// </summary>
        public static dttmiq Entry3 => new dttmiq(dttmln.egwpxv(3));
        public static dttmiq Entry58 => new dttmiq(dttmln.egwpxv(58));
        public static dttmiq Entry102 => new dttmiq(dttmln.egwpxv(102));
        public static dttmiq Entry103 => new dttmiq(dttmln.egwpxv(103));
        public static dttmiq Entry104 => new dttmiq(dttmln.egwpxv(104));
        public static dttmiq Entry105 => new dttmiq(dttmln.egwpxv(105));
        public static dttmiq Entry106 => new dttmiq(dttmln.egwpxv(106));
        public static dttmiq Entry107 => new dttmiq(dttmln.egwpxv(107));
        public static dttmiq Entry108 => new dttmiq(dttmln.egwpxv(108));
        public static dttmiq Entry109 => new dttmiq(dttmln.egwpxv(109));
        public static dttmiq Entry110 => new dttmiq(dttmln.egwpxv(110));
        public static dttmiq Entry111 => new dttmiq(dttmln.egwpxv(111));
        public static dttmiq Entry45 => new dttmiq(dttmln.egwpxv(45));
        public static dttmiq Entry46 => new dttmiq(dttmln.egwpxv(46));
        public static dttmiq Entry47 => new dttmiq(dttmln.egwpxv(47));
        public static dttmiq Entry112 => new dttmiq(dttmln.egwpxv(112));
        public static dttmiq Entry113 => new dttmiq(dttmln.egwpxv(113));
        public static dttmiq Entry114 => new dttmiq(dttmln.egwpxv(114));
        public static dttmiq Entry39 => new dttmiq(dttmln.egwpxv(39));
        public static dttmiq Entry115 => new dttmiq(dttmln.egwpxv(115));
        public static dttmiq Entry116 => new dttmiq(dttmln.egwpxv(116));
        public static dttmiq Entry117 => new dttmiq(dttmln.egwpxv(117));
        public static dttmiq Entry118 => new dttmiq(dttmln.egwpxv(118));
        public static dttmiq Entry119 => new dttmiq(dttmln.egwpxv(119));
        public static dttmiq Entry120 => new dttmiq(dttmln.egwpxv(120));
        public static dttmiq Entry121 => new dttmiq(dttmln.egwpxv(121));
        public static dttmiq Entry122 => new dttmiq(dttmln.egwpxv(122));
        public static dttmiq Entry123 => new dttmiq(dttmln.egwpxv(123));
        public static dttmiq Entry124 => new dttmiq(dttmln.egwpxv(124));
        public static dttmiq Entry125 => new dttmiq(dttmln.egwpxv(125));
        public static dttmiq Entry126 => new dttmiq(dttmln.egwpxv(126));
        public static dttmiq Entry127 => new dttmiq(dttmln.egwpxv(127));
        public static dttmiq Entry128 => new dttmiq(dttmln.egwpxv(128));
        public static dttmiq Entry129 => new dttmiq(dttmln.egwpxv(129));
        public static dttmiq Entry130 => new dttmiq(dttmln.egwpxv(130));
        public static dttmiq Entry131 => new dttmiq(dttmln.egwpxv(131));
        public static dttmiq Entry132 => new dttmiq(dttmln.egwpxv(132));
        public static dttmiq Entry133 => new dttmiq(dttmln.egwpxv(133));
        public static dttmiq Entry134 => new dttmiq(dttmln.egwpxv(134));
        public static dttmiq Entry135 => new dttmiq(dttmln.egwpxv(135));
        public static dttmiq Entry136 => new dttmiq(dttmln.egwpxv(136));
        public static dttmiq Entry137 => new dttmiq(dttmln.egwpxv(137));
        public static dttmiq Entry138 => new dttmiq(dttmln.egwpxv(138));
        public static dttmiq Entry139 => new dttmiq(dttmln.egwpxv(139));
        /// <summary>
        /// Entry40 sits between Entry139 and Entry140, out of numeric order like the other low
        /// indices in this run.
        /// </summary>
        public static dttmiq Entry40 => new dttmiq(dttmln.egwpxv(40));
        public static dttmiq Entry140 => new dttmiq(dttmln.egwpxv(140));
        public static dttmiq Entry141 => new dttmiq(dttmln.egwpxv(141));
        public static dttmiq Entry142 => new dttmiq(dttmln.egwpxv(142));
        public static dttmiq Entry143 => new dttmiq(dttmln.egwpxv(143));
        public static dttmiq Entry68 => new dttmiq(dttmln.egwpxv(68));
        public static dttmiq Entry144 => new dttmiq(dttmln.egwpxv(144));
        public static dttmiq Entry145 => new dttmiq(dttmln.egwpxv(145));
        public static dttmiq Entry146 => new dttmiq(dttmln.egwpxv(146));
        public static dttmiq Entry147 => new dttmiq(dttmln.egwpxv(147));
        public static dttmiq Entry57 => new dttmiq(dttmln.egwpxv(57));
        public static dttmiq Entry148 => new dttmiq(dttmln.egwpxv(148));
        public static dttmiq Entry149 => new dttmiq(dttmln.egwpxv(149));
        public static dttmiq Entry150 => new dttmiq(dttmln.egwpxv(150));
        public static dttmiq Entry151 => new dttmiq(dttmln.egwpxv(151));
        public static dttmiq Entry152 => new dttmiq(dttmln.egwpxv(152));
        public static dttmiq Entry73 => new dttmiq(dttmln.egwpxv(73));
        /// <summary>
        /// No Entry153 is declared, so the rising run skips from 152 straight to 154. This class
        /// offers no property for index 153.
        /// </summary>
        public static dttmiq Entry154 => new dttmiq(dttmln.egwpxv(154));
        public static dttmiq Entry49 => new dttmiq(dttmln.egwpxv(49));
        public static dttmiq Entry155 => new dttmiq(dttmln.egwpxv(155));
        public static dttmiq Entry156 => new dttmiq(dttmln.egwpxv(156));
        public static dttmiq Entry157 => new dttmiq(dttmln.egwpxv(157));
        public static dttmiq Entry158 => new dttmiq(dttmln.egwpxv(158));
        public static dttmiq Entry159 => new dttmiq(dttmln.egwpxv(159));
        public static dttmiq Entry160 => new dttmiq(dttmln.egwpxv(160));
        public static dttmiq Entry161 => new dttmiq(dttmln.egwpxv(161));
        public static dttmiq Entry162 => new dttmiq(dttmln.egwpxv(162));
        public static dttmiq Entry163 => new dttmiq(dttmln.egwpxv(163));
        public static dttmiq Entry164 => new dttmiq(dttmln.egwpxv(164));
        /// <summary>
        /// Here the indices jump from 164 to 332. The remaining entries mix scattered high indices
        /// (332, 407, 410, 412, 265, 250) with low ones such as 51, 48, 44 and 13.
        /// </summary>
        public static dttmiq Entry332 => new dttmiq(dttmln.egwpxv(332));
        public static dttmiq Entry51 => new dttmiq(dttmln.egwpxv(51));
        public static dttmiq Entry407 => new dttmiq(dttmln.egwpxv(407));
        public static dttmiq Entry170 => new dttmiq(dttmln.egwpxv(170));
        public static dttmiq Entry48 => new dttmiq(dttmln.egwpxv(48));
        public static dttmiq Entry410 => new dttmiq(dttmln.egwpxv(410));
        public static dttmiq Entry50 => new dttmiq(dttmln.egwpxv(50));
        public static dttmiq Entry412 => new dttmiq(dttmln.egwpxv(412));
        public static dttmiq Entry265 => new dttmiq(dttmln.egwpxv(265));
        public static dttmiq Entry44 => new dttmiq(dttmln.egwpxv(44));
        public static dttmiq Entry415 => new dttmiq(dttmln.egwpxv(415));
        public static dttmiq Entry417 => new dttmiq(dttmln.egwpxv(417));
        public static dttmiq Entry419 => new dttmiq(dttmln.egwpxv(419));
        public static dttmiq Entry421 => new dttmiq(dttmln.egwpxv(421));
        public static dttmiq Entry422 => new dttmiq(dttmln.egwpxv(422));
        /// <summary>
        /// Entry13 is the only index between 8 and 16 that has a property. Indices 9 to 12, 14 and
        /// 15 are not exposed.
        /// </summary>
        public static dttmiq Entry13 => new dttmiq(dttmln.egwpxv(13));
        public static dttmiq Entry424 => new dttmiq(dttmln.egwpxv(424));
        public static dttmiq Entry425 => new dttmiq(dttmln.egwpxv(425));
        public static dttmiq Entry426 => new dttmiq(dttmln.egwpxv(426));
        public static dttmiq Entry173 => new dttmiq(dttmln.egwpxv(173));
        public static dttmiq Entry250 => new dttmiq(dttmln.egwpxv(250));
        /// <summary>
        /// Entry430 carries the largest index in the class. Like any number that no property names,
        /// an index above 430 has no entry here.
        /// </summary>
        public static dttmiq Entry430 => new dttmiq(dttmln.egwpxv(430));
    }
}
