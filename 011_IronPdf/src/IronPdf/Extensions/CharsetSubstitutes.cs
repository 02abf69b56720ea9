/*
 * Maps a charset name to a replacement name through a fixed table, and hands back the input
 * unchanged when there is no entry. The table is a static field, so it is filled once, when the
 * class is first touched, before any call to Substitute can run. Every key and every value is a
 * string returned by tmkwoh.acrifb from a pair of arguments: one from tmlesr.cilcds and one from
 * tmless.cilcdv. After that the table is only read, never changed, by the shown code. Substitute
 * makes one dictionary lookup and then picks between the mapped string and the caller's own
 * string.
 */
using IronPdf;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and internal, with no instance state: the only shared data is the lookup table, and
    /// Substitute is the single entry point that reads it.
    /// </summary>
    internal static class CharsetSubstitutes
    {
        /// <summary>
        /// The collection initializer calls Add for each entry, so two entries yielding the same
        /// key string would throw ArgumentException inside the static initializer, and every later
        /// use of the class would then fail with TypeInitializationException. Some second arguments
        /// repeat between entries (168 shows up in two keys, 209 in two values), so a clash can't
        /// be ruled out from either argument alone; check the resulting strings when adding rows.
        /// No comparer is passed, so lookups use ordinal, case-sensitive string equality: a name
        /// that differs from a key only in letter case is not found. Reading a Dictionary from
        /// several threads at once is supported as long as nothing writes to it, and nothing here
        /// does.
        /// </summary>
        private static readonly Dictionary<string, string> CodecSubstitutesTable = new Dictionary<string, string>()
        {
            { tmkwoh.acrifb(tmlesr.cilcds(29319), tmless.cilcdv(162)), tmkwoh.acrifb(tmlesr.cilcds(29256), tmless.cilcdv(163)) },
            { tmkwoh.acrifb(tmlesr.cilcds(29559), tmless.cilcdv(164)), tmkwoh.acrifb(tmlesr.cilcds(29482), tmless.cilcdv(165)) },
            { tmkwoh.acrifb(tmlesr.cilcds(28841), tmless.cilcdv(166)), tmkwoh.acrifb(tmlesr.cilcds(28692), tmless.cilcdv(167)) },
            { tmkwoh.acrifb(tmlesr.cilcds(30380), tmless.cilcdv(168)), tmkwoh.acrifb(tmlesr.cilcds(30210), tmless.cilcdv(169)) },
            { tmkwoh.acrifb(tmlesr.cilcds(30710), tmless.cilcdv(170)), tmkwoh.acrifb(tmlesr.cilcds(30646), tmless.cilcdv(171)) },
            { tmkwoh.acrifb(tmlesr.cilcds(30541), tmless.cilcdv(172)), tmkwoh.acrifb(tmlesr.cilcds(30468), tmless.cilcdv(173)) },
            { tmkwoh.acrifb(tmlesr.cilcds(29766), tmless.cilcdv(174)), tmkwoh.acrifb(tmlesr.cilcds(29702), tmless.cilcdv(175)) },
            { tmkwoh.acrifb(tmlesr.cilcds(30180), tmless.cilcdv(176)), tmkwoh.acrifb(tmlesr.cilcds(30131), tmless.cilcdv(177)) },
            { tmkwoh.acrifb(tmlesr.cilcds(30052), tmless.cilcdv(178)), tmkwoh.acrifb(tmlesr.cilcds(27345), tmless.cilcdv(179)) },
            { tmkwoh.acrifb(tmlesr.cilcds(27149), tmless.cilcdv(180)), tmkwoh.acrifb(tmlesr.cilcds(27547), tmless.cilcdv(181)) },
            { tmkwoh.acrifb(tmlesr.cilcds(27407), tmless.cilcdv(182)), tmkwoh.acrifb(tmlesr.cilcds(26809), tmless.cilcdv(183)) },
            { tmkwoh.acrifb(tmlesr.cilcds(26658), tmless.cilcdv(184)), tmkwoh.acrifb(tmlesr.cilcds(26977), tmless.cilcdv(185)) },
            { tmkwoh.acrifb(tmlesr.cilcds(28248), tmless.cilcdv(186)), tmkwoh.acrifb(tmlesr.cilcds(28609), tmless.cilcdv(187)) },
            { tmkwoh.acrifb(tmlesr.cilcds(28471), tmless.cilcdv(188)), tmkwoh.acrifb(tmlesr.cilcds(27725), tmless.cilcdv(189)) },
            { tmkwoh.acrifb(tmlesr.cilcds(27994), tmless.cilcdv(190)), tmkwoh.acrifb(tmlesr.cilcds(27951), tmless.cilcdv(191)) },
            { tmkwoh.acrifb(tmlesr.cilcds(25227), tmless.cilcdv(192)), tmkwoh.acrifb(tmlesr.cilcds(25111), tmless.cilcdv(193)) },
            { tmkwoh.acrifb(tmlesr.cilcds(25546), tmless.cilcdv(194)), tmkwoh.acrifb(tmlesr.cilcds(25517), tmless.cilcdv(195)) },
            { tmkwoh.acrifb(tmlesr.cilcds(24712), tmless.cilcdv(196)), tmkwoh.acrifb(tmlesr.cilcds(24625), tmless.cilcdv(197)) },
            { tmkwoh.acrifb(tmlesr.cilcds(25020), tmless.cilcdv(198)), tmkwoh.acrifb(tmlesr.cilcds(24838), tmless.cilcdv(199)) },
            { tmkwoh.acrifb(tmlesr.cilcds(26250), tmless.cilcdv(200)), tmkwoh.acrifb(tmlesr.cilcds(26169), tmless.cilcdv(201)) },
            { tmkwoh.acrifb(tmlesr.cilcds(26437), tmless.cilcdv(202)), tmkwoh.acrifb(tmlesr.cilcds(25853), tmless.cilcdv(203)) },
            { tmkwoh.acrifb(tmlesr.cilcds(26091), tmless.cilcdv(204)), tmkwoh.acrifb(tmlesr.cilcds(25967), tmless.cilcdv(205)) },
            { tmkwoh.acrifb(tmlesr.cilcds(23509), tmless.cilcdv(206)), tmkwoh.acrifb(tmlesr.cilcds(23456), tmless.cilcdv(207)) },
            { tmkwoh.acrifb(tmlesr.cilcds(22730), tmless.cilcdv(208)), tmkwoh.acrifb(tmlesr.cilcds(22595), tmless.cilcdv(209)) },
            { tmkwoh.acrifb(tmlesr.cilcds(24535), tmless.cilcdv(210)), tmkwoh.acrifb(tmlesr.cilcds(24499), tmless.cilcdv(211)) },
            { tmkwoh.acrifb(tmlesr.cilcds(24320), tmless.cilcdv(212)), tmkwoh.acrifb(tmlesr.cilcds(23799), tmless.cilcdv(213)) },
            { tmkwoh.acrifb(tmlesr.cilcds(23739), tmless.cilcdv(214)), tmkwoh.acrifb(tmlesr.cilcds(23560), tmless.cilcdv(215)) },
            { tmkwoh.acrifb(tmlesr.cilcds(23947), tmless.cilcdv(216)), tmkwoh.acrifb(tmlesr.cilcds(23845), tmless.cilcdv(217)) },
            { tmkwoh.acrifb(tmlesr.cilcds(21080), tmless.cilcdv(218)), tmkwoh.acrifb(tmlesr.cilcds(21462), tmless.cilcdv(219)) },
            { tmkwoh.acrifb(tmlesr.cilcds(21407), tmless.cilcdv(220)), tmkwoh.acrifb(tmlesr.cilcds(21274), tmless.cilcdv(221)) },
            { tmkwoh.acrifb(tmlesr.cilcds(20504), tmless.cilcdv(222)), tmkwoh.acrifb(tmlesr.cilcds(20964), tmless.cilcdv(223)) },
            { tmkwoh.acrifb(tmlesr.cilcds(20828), tmless.cilcdv(224)), tmkwoh.acrifb(tmlesr.cilcds(22227), tmless.cilcdv(225)) },
            { tmkwoh.acrifb(tmlesr.cilcds(22185), tmless.cilcdv(226)), tmkwoh.acrifb(tmlesr.cilcds(22052), tmless.cilcdv(227)) },
            { tmkwoh.acrifb(tmlesr.cilcds(22380), tmless.cilcdv(228)), tmkwoh.acrifb(tmlesr.cilcds(21756), tmless.cilcdv(229)) },
            { tmkwoh.acrifb(tmlesr.cilcds(21974), tmless.cilcdv(230)), tmkwoh.acrifb(tmlesr.cilcds(21947), tmless.cilcdv(231)) },
            { tmkwoh.acrifb(tmlesr.cilcds(21809), tmless.cilcdv(232)), tmkwoh.acrifb(tmlesr.cilcds(19113), tmless.cilcdv(233)) },
            { tmkwoh.acrifb(tmlesr.cilcds(19431), tmless.cilcdv(168)), tmkwoh.acrifb(tmlesr.cilcds(19316), tmless.cilcdv(234)) },
            { tmkwoh.acrifb(tmlesr.cilcds(18640), tmless.cilcdv(235)), tmkwoh.acrifb(tmlesr.cilcds(18614), tmless.cilcdv(236)) },
            { tmkwoh.acrifb(tmlesr.cilcds(18545), tmless.cilcdv(237)), tmkwoh.acrifb(tmlesr.cilcds(18928), tmless.cilcdv(238)) },
            { tmkwoh.acrifb(tmlesr.cilcds(18755), tmless.cilcdv(239)), tmkwoh.acrifb(tmlesr.cilcds(18721), tmless.cilcdv(240)) },
            { tmkwoh.acrifb(tmlesr.cilcds(20053), tmless.cilcdv(241)), tmkwoh.acrifb(tmlesr.cilcds(20017), tmless.cilcdv(242)) },
            { tmkwoh.acrifb(tmlesr.cilcds(20462), tmless.cilcdv(243)), tmkwoh.acrifb(tmlesr.cilcds(20324), tmless.cilcdv(244)) },
            { tmkwoh.acrifb(tmlesr.cilcds(19578), tmless.cilcdv(245)), tmkwoh.acrifb(tmlesr.cilcds(19955), tmless.cilcdv(246)) },
            { tmkwoh.acrifb(tmlesr.cilcds(17118), tmless.cilcdv(247)), tmkwoh.acrifb(tmlesr.cilcds(17087), tmless.cilcdv(248)) },
            { tmkwoh.acrifb(tmlesr.cilcds(17368), tmless.cilcdv(249)), tmkwoh.acrifb(tmlesr.cilcds(17331), tmless.cilcdv(250)) },
            { tmkwoh.acrifb(tmlesr.cilcds(16531), tmless.cilcdv(251)), tmkwoh.acrifb(tmlesr.cilcds(16502), tmless.cilcdv(252)) },
            { tmkwoh.acrifb(tmlesr.cilcds(16421), tmless.cilcdv(253)), tmkwoh.acrifb(tmlesr.cilcds(16769), tmless.cilcdv(254)) },
            { tmkwoh.acrifb(tmlesr.cilcds(16657), tmless.cilcdv(255)), tmkwoh.acrifb(tmlesr.cilcds(18168), tmless.cilcdv(256)) },
            { tmkwoh.acrifb(tmlesr.cilcds(18000), tmless.cilcdv(257)), tmkwoh.acrifb(tmlesr.cilcds(17952), tmless.cilcdv(258)) },
            { tmkwoh.acrifb(tmlesr.cilcds(18355), tmless.cilcdv(259)), tmkwoh.acrifb(tmlesr.cilcds(18179), tmless.cilcdv(260)) },
            { tmkwoh.acrifb(tmlesr.cilcds(17566), tmless.cilcdv(261)), tmkwoh.acrifb(tmlesr.cilcds(17457), tmless.cilcdv(262)) },
            { tmkwoh.acrifb(tmlesr.cilcds(17752), tmless.cilcdv(263)), tmkwoh.acrifb(tmlesr.cilcds(47836), tmless.cilcdv(264)) },
            { tmkwoh.acrifb(tmlesr.cilcds(47711), tmless.cilcdv(265)), tmkwoh.acrifb(tmlesr.cilcds(47658), tmless.cilcdv(266)) },
            { tmkwoh.acrifb(tmlesr.cilcds(47977), tmless.cilcdv(267)), tmkwoh.acrifb(tmlesr.cilcds(47250), tmless.cilcdv(268)) },
            { tmkwoh.acrifb(tmlesr.cilcds(47552), tmless.cilcdv(269)), tmkwoh.acrifb(tmlesr.cilcds(47479), tmless.cilcdv(270)) },
            { tmkwoh.acrifb(tmlesr.cilcds(48710), tmless.cilcdv(271)), tmkwoh.acrifb(tmlesr.cilcds(49089), tmless.cilcdv(272)) },
            { tmkwoh.acrifb(tmlesr.cilcds(48965), tmless.cilcdv(273)), tmkwoh.acrifb(tmlesr.cilcds(48350), tmless.cilcdv(274)) },
            { tmkwoh.acrifb(tmlesr.cilcds(48316), tmless.cilcdv(275)), tmkwoh.acrifb(tmlesr.cilcds(48138), tmless.cilcdv(276)) },
            { tmkwoh.acrifb(tmlesr.cilcds(48543), tmless.cilcdv(277)), tmkwoh.acrifb(tmlesr.cilcds(48481), tmless.cilcdv(278)) },
            { tmkwoh.acrifb(tmlesr.cilcds(45762), tmless.cilcdv(279)), tmkwoh.acrifb(tmlesr.cilcds(45640), tmless.cilcdv(280)) },
            { tmkwoh.acrifb(tmlesr.cilcds(46079), tmless.cilcdv(281)), tmkwoh.acrifb(tmlesr.cilcds(45915), tmless.cilcdv(282)) },
            { tmkwoh.acrifb(tmlesr.cilcds(45265), tmless.cilcdv(283)), tmkwoh.acrifb(tmlesr.cilcds(45239), tmless.cilcdv(284)) },
            { tmkwoh.acrifb(tmlesr.cilcds(45158), tmless.cilcdv(285)), tmkwoh.acrifb(tmlesr.cilcds(45511), tmless.cilcdv(286)) },
            { tmkwoh.acrifb(tmlesr.cilcds(45396), tmless.cilcdv(287)), tmkwoh.acrifb(tmlesr.cilcds(45313), tmless.cilcdv(288)) },
            { tmkwoh.acrifb(tmlesr.cilcds(46673), tmless.cilcdv(289)), tmkwoh.acrifb(tmlesr.cilcds(46651), tmless.cilcdv(290)) },
            { tmkwoh.acrifb(tmlesr.cilcds(46978), tmless.cilcdv(291)), tmkwoh.acrifb(tmlesr.cilcds(46854), tmless.cilcdv(292)) },
            { tmkwoh.acrifb(tmlesr.cilcds(46325), tmless.cilcdv(293)), tmkwoh.acrifb(tmlesr.cilcds(46172), tmless.cilcdv(294)) },
            { tmkwoh.acrifb(tmlesr.cilcds(46085), tmless.cilcdv(295)), tmkwoh.acrifb(tmlesr.cilcds(46575), tmless.cilcdv(296)) },
            { tmkwoh.acrifb(tmlesr.cilcds(46419), tmless.cilcdv(297)), tmkwoh.acrifb(tmlesr.cilcds(43735), tmless.cilcdv(298)) },
            { tmkwoh.acrifb(tmlesr.cilcds(43696), tmless.cilcdv(299)), tmkwoh.acrifb(tmlesr.cilcds(43623), tmless.cilcdv(300)) },
            { tmkwoh.acrifb(tmlesr.cilcds(44029), tmless.cilcdv(301)), tmkwoh.acrifb(tmlesr.cilcds(43894), tmless.cilcdv(302)) },
            { tmkwoh.acrifb(tmlesr.cilcds(43246), tmless.cilcdv(303)), tmkwoh.acrifb(tmlesr.cilcds(43168), tmless.cilcdv(304)) },
            { tmkwoh.acrifb(tmlesr.cilcds(43107), tmless.cilcdv(305)), tmkwoh.acrifb(tmlesr.cilcds(43049), tmless.cilcdv(306)) },
            { tmkwoh.acrifb(tmlesr.cilcds(43497), tmless.cilcdv(307)), tmkwoh.acrifb(tmlesr.cilcds(43357), tmless.cilcdv(308)) },
            { tmkwoh.acrifb(tmlesr.cilcds(44742), tmless.cilcdv(309)), tmkwoh.acrifb(tmlesr.cilcds(44734), tmless.cilcdv(310)) },
            { tmkwoh.acrifb(tmlesr.cilcds(44575), tmless.cilcdv(311)), tmkwoh.acrifb(tmlesr.cilcds(45042), tmless.cilcdv(312)) },
            { tmkwoh.acrifb(tmlesr.cilcds(44894), tmless.cilcdv(313)), tmkwoh.acrifb(tmlesr.cilcds(44821), tmless.cilcdv(314)) },
            { tmkwoh.acrifb(tmlesr.cilcds(44197), tmless.cilcdv(315)), tmkwoh.acrifb(tmlesr.cilcds(44050), tmless.cilcdv(316)) },
            { tmkwoh.acrifb(tmlesr.cilcds(44352), tmless.cilcdv(317)), tmkwoh.acrifb(tmlesr.cilcds(44302), tmless.cilcdv(318)) },
            { tmkwoh.acrifb(tmlesr.cilcds(41602), tmless.cilcdv(319)), tmkwoh.acrifb(tmlesr.cilcds(41543), tmless.cilcdv(320)) },
            { tmkwoh.acrifb(tmlesr.cilcds(41502), tmless.cilcdv(321)), tmkwoh.acrifb(tmlesr.cilcds(41924), tmless.cilcdv(322)) },
            { tmkwoh.acrifb(tmlesr.cilcds(41860), tmless.cilcdv(323)), tmkwoh.acrifb(tmlesr.cilcds(41805), tmless.cilcdv(324)) },
            { tmkwoh.acrifb(tmlesr.cilcds(41098), tmless.cilcdv(325)), tmkwoh.acrifb(tmlesr.cilcds(41036), tmless.cilcdv(326)) },
            { tmkwoh.acrifb(tmlesr.cilcds(41459), tmless.cilcdv(327)), tmkwoh.acrifb(tmlesr.cilcds(41384), tmless.cilcdv(328)) },
            { tmkwoh.acrifb(tmlesr.cilcds(42714), tmless.cilcdv(329)), tmkwoh.acrifb(tmlesr.cilcds(42662), tmless.cilcdv(209)) },
            { tmkwoh.acrifb(tmlesr.cilcds(42504), tmless.cilcdv(330)), tmkwoh.acrifb(tmlesr.cilcds(42979), tmless.cilcdv(331)) },
            { tmkwoh.acrifb(tmlesr.cilcds(42862), tmless.cilcdv(332)), tmkwoh.acrifb(tmlesr.cilcds(42806), tmless.cilcdv(333)) },
            { tmkwoh.acrifb(tmlesr.cilcds(42049), tmless.cilcdv(334)), tmkwoh.acrifb(tmlesr.cilcds(42032), tmless.cilcdv(335)) },
            { tmkwoh.acrifb(tmlesr.cilcds(42394), tmless.cilcdv(336)), tmkwoh.acrifb(tmlesr.cilcds(42307), tmless.cilcdv(337)) },
            { tmkwoh.acrifb(tmlesr.cilcds(42284), tmless.cilcdv(338)), tmkwoh.acrifb(tmlesr.cilcds(39660), tmless.cilcdv(339)) },
            { tmkwoh.acrifb(tmlesr.cilcds(39611), tmless.cilcdv(340)), tmkwoh.acrifb(tmlesr.cilcds(39543), tmless.cilcdv(341)) },
            { tmkwoh.acrifb(tmlesr.cilcds(39759), tmless.cilcdv(342)), tmkwoh.acrifb(tmlesr.cilcds(39686), tmless.cilcdv(343)) },
            { tmkwoh.acrifb(tmlesr.cilcds(39071), tmless.cilcdv(344)), tmkwoh.acrifb(tmlesr.cilcds(38998), tmless.cilcdv(345)) },
            { tmkwoh.acrifb(tmlesr.cilcds(38959), tmless.cilcdv(346)), tmkwoh.acrifb(tmlesr.cilcds(39321), tmless.cilcdv(255)) },
            { tmkwoh.acrifb(tmlesr.cilcds(40537), tmless.cilcdv(254)), tmkwoh.acrifb(tmlesr.cilcds(40473), tmless.cilcdv(347)) },
            { tmkwoh.acrifb(tmlesr.cilcds(40088), tmless.cilcdv(348)), tmkwoh.acrifb(tmlesr.cilcds(40110), tmless.cilcdv(349)) },
            { tmkwoh.acrifb(tmlesr.cilcds(40399), tmless.cilcdv(350)), tmkwoh.acrifb(tmlesr.cilcds(40332), tmless.cilcdv(351)) },
            { tmkwoh.acrifb(tmlesr.cilcds(37515), tmless.cilcdv(352)), tmkwoh.acrifb(tmlesr.cilcds(37396), tmless.cilcdv(353)) },
            { tmkwoh.acrifb(tmlesr.cilcds(37886), tmless.cilcdv(354)), tmkwoh.acrifb(tmlesr.cilcds(37727), tmless.cilcdv(355)) },
            { tmkwoh.acrifb(tmlesr.cilcds(36979), tmless.cilcdv(356)), tmkwoh.acrifb(tmlesr.cilcds(36903), tmless.cilcdv(357)) },
            { tmkwoh.acrifb(tmlesr.cilcds(37169), tmless.cilcdv(358)), tmkwoh.acrifb(tmlesr.cilcds(38596), tmless.cilcdv(359)) },
            { tmkwoh.acrifb(tmlesr.cilcds(38472), tmless.cilcdv(360)), tmkwoh.acrifb(tmlesr.cilcds(38411), tmless.cilcdv(361)) },
            { tmkwoh.acrifb(tmlesr.cilcds(38807), tmless.cilcdv(362)), tmkwoh.acrifb(tmlesr.cilcds(38771), tmless.cilcdv(363)) },
            { tmkwoh.acrifb(tmlesr.cilcds(38674), tmless.cilcdv(364)), tmkwoh.acrifb(tmlesr.cilcds(38142), tmless.cilcdv(365)) },
            { tmkwoh.acrifb(tmlesr.cilcds(38045), tmless.cilcdv(366)), tmkwoh.acrifb(tmlesr.cilcds(38014), tmless.cilcdv(367)) },
            { tmkwoh.acrifb(tmlesr.cilcds(37924), tmless.cilcdv(368)), tmkwoh.acrifb(tmlesr.cilcds(38286), tmless.cilcdv(369)) },
            { tmkwoh.acrifb(tmlesr.cilcds(38264), tmless.cilcdv(370)), tmkwoh.acrifb(tmlesr.cilcds(38205), tmless.cilcdv(371)) },
            { tmkwoh.acrifb(tmlesr.cilcds(35512), tmless.cilcdv(372)), tmkwoh.acrifb(tmlesr.cilcds(35453), tmless.cilcdv(373)) },
            { tmkwoh.acrifb(tmlesr.cilcds(35836), tmless.cilcdv(374)), tmkwoh.acrifb(tmlesr.cilcds(35649), tmless.cilcdv(375)) },
            { tmkwoh.acrifb(tmlesr.cilcds(35018), tmless.cilcdv(376)), tmkwoh.acrifb(tmlesr.cilcds(34902), tmless.cilcdv(377)) },
            { tmkwoh.acrifb(tmlesr.cilcds(34858), tmless.cilcdv(244)), tmkwoh.acrifb(tmlesr.cilcds(35308), tmless.cilcdv(378)) },
            { tmkwoh.acrifb(tmlesr.cilcds(35132), tmless.cilcdv(379)), tmkwoh.acrifb(tmlesr.cilcds(36503), tmless.cilcdv(380)) },
            { tmkwoh.acrifb(tmlesr.cilcds(36717), tmless.cilcdv(381)), tmkwoh.acrifb(tmlesr.cilcds(36054), tmless.cilcdv(382)) },
            { tmkwoh.acrifb(tmlesr.cilcds(35956), tmless.cilcdv(383)), tmkwoh.acrifb(tmlesr.cilcds(35843), tmless.cilcdv(384)) },
            { tmkwoh.acrifb(tmlesr.cilcds(36240), tmless.cilcdv(385)), tmkwoh.acrifb(tmlesr.cilcds(36283), tmless.cilcdv(386)) },
            { tmkwoh.acrifb(tmlesr.cilcds(36210), tmless.cilcdv(387)), tmkwoh.acrifb(tmlesr.cilcds(36134), tmless.cilcdv(388)) },
            { tmkwoh.acrifb(tmlesr.cilcds(33365), tmless.cilcdv(389)), tmkwoh.acrifb(tmlesr.cilcds(33291), tmless.cilcdv(390)) }
        };


        /// <summary>
        /// Callers pass the charset name they hold and get back the string to use in its place:
        /// either the table's value for that key or the same name, untouched. A null charsetName
        /// makes TryGetValue throw ArgumentNullException, so callers must supply a string. An empty
        /// string is looked up like any other and comes back unchanged unless the table holds it as
        /// a key.
        /// </summary>
        internal static string Substitute(string charsetName)
        {
            // When the key is missing, found is false and value is left at null, so value is
            // meaningful only on the found path.
            var found = CodecSubstitutesTable.TryGetValue(charsetName, out var value);
            // The lookup result selects one of two tmless.cilcdv results, and that choice is
            // compared with zero: a zero selects the mapped value, anything else returns
            // charsetName as it was given. The return therefore depends on both the lookup and
            // those two returned numbers, not on found alone.
            return (found ? tmless.cilcdv(0) : tmless.cilcdv(2)) == 0 ? value : charsetName;
        }
    }
}
