/*
 * Maps a whole input string to a replacement string through a fixed lookup table, and returns any
 * input it does not match unchanged. The table is built once, when the class is first used, by
 * evaluating a pair of helper calls for every key and every value. After that the table is only
 * read. Normalize is the only entry point. It does one exact-key lookup per call, turns the hit or
 * miss into a selector number, and uses that number to choose between the table value and the
 * original argument. Normalize keeps no state of its own between calls.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and internal, so it is never instantiated and only code in this assembly can reach
    /// it. Callers go straight to Normalize. Matching covers the whole string and never looks at
    /// substrings. If some string K is a key, K itself is replaced, but a longer input that merely
    /// contains K, or has a leading or trailing space around it, is not a key and passes through
    /// untouched. Trim or split the text before calling if partial matches are wanted.
    /// </summary>
    internal static class TextNormalizer
    {
        /// <summary>
        /// The collection initializer calls Add once for each pair, in the order written. If two
        /// keys came out equal, Add would throw ArgumentException during type initialization. The
        /// first use of the class would then fail with TypeInitializationException, and every later
        /// use in the process would fail too, because a failed type initializer is not retried. So
        /// every key must be distinct, while values may repeat. The default string comparer is
        /// used, so lookups are ordinal, case-sensitive and independent of culture. Each key and
        /// each value has the same shape: fvdvhf.lgbvvv applied to the result of fvedlo.igfdbp and
        /// the result of fvedlp.igfdbs, each given a number. A new pair should follow that shape.
        /// Readonly only fixes the field's reference, so the dictionary itself stays open to Add or
        /// Remove from inside this class.
        /// </summary>
        private static readonly Dictionary<string, string> NormalizationTable = new Dictionary<string, string>
        {
            { fvdvhf.lgbvvv(fvedlo.igfdbp(24871), fvedlp.igfdbs(178)), fvdvhf.lgbvvv(fvedlo.igfdbp(24814), fvedlp.igfdbs(179)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(28663), fvedlp.igfdbs(180)), fvdvhf.lgbvvv(fvedlo.igfdbp(28556), fvedlp.igfdbs(181)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(28429), fvedlp.igfdbs(182)), fvdvhf.lgbvvv(fvedlo.igfdbp(28370), fvedlp.igfdbs(183)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(27914), fvedlp.igfdbs(184)), fvdvhf.lgbvvv(fvedlo.igfdbp(27812), fvedlp.igfdbs(185)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(27760), fvedlp.igfdbs(186)), fvdvhf.lgbvvv(fvedlo.igfdbp(27696), fvedlp.igfdbs(187)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(27625), fvedlp.igfdbs(188)), fvdvhf.lgbvvv(fvedlo.igfdbp(27554), fvedlp.igfdbs(189)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(27360), fvedlp.igfdbs(190)), fvdvhf.lgbvvv(fvedlo.igfdbp(27296), fvedlp.igfdbs(191)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(27202), fvedlp.igfdbs(192)), fvdvhf.lgbvvv(fvedlo.igfdbp(27195), fvedlp.igfdbs(193)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(27074), fvedlp.igfdbs(194)), fvdvhf.lgbvvv(fvedlo.igfdbp(27029), fvedlp.igfdbs(195)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(26793), fvedlp.igfdbs(196)), fvdvhf.lgbvvv(fvedlo.igfdbp(26659), fvedlp.igfdbs(197)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(30639), fvedlp.igfdbs(198)), fvdvhf.lgbvvv(fvedlo.igfdbp(30525), fvedlp.igfdbs(199)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(30340), fvedlp.igfdbs(200)), fvdvhf.lgbvvv(fvedlo.igfdbp(30149), fvedlp.igfdbs(201)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(29982), fvedlp.igfdbs(202)), fvdvhf.lgbvvv(fvedlo.igfdbp(29797), fvedlp.igfdbs(203)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(29623), fvedlp.igfdbs(204)), fvdvhf.lgbvvv(fvedlo.igfdbp(29417), fvedlp.igfdbs(205)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(29212), fvedlp.igfdbs(206)), fvdvhf.lgbvvv(fvedlo.igfdbp(29071), fvedlp.igfdbs(207)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(28979), fvedlp.igfdbs(208)), fvdvhf.lgbvvv(fvedlo.igfdbp(28887), fvedlp.igfdbs(209)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(28780), fvedlp.igfdbs(210)), fvdvhf.lgbvvv(fvedlo.igfdbp(28681), fvedlp.igfdbs(211)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(32558), fvedlp.igfdbs(212)), fvdvhf.lgbvvv(fvedlo.igfdbp(32437), fvedlp.igfdbs(213)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(32314), fvedlp.igfdbs(214)), fvdvhf.lgbvvv(fvedlo.igfdbp(32160), fvedlp.igfdbs(215)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(32044), fvedlp.igfdbs(216)), fvdvhf.lgbvvv(fvedlo.igfdbp(31933), fvedlp.igfdbs(217)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(31713), fvedlp.igfdbs(218)), fvdvhf.lgbvvv(fvedlo.igfdbp(31609), fvedlp.igfdbs(219)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(31315), fvedlp.igfdbs(220)), fvdvhf.lgbvvv(fvedlo.igfdbp(31183), fvedlp.igfdbs(221)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(30865), fvedlp.igfdbs(222)), fvdvhf.lgbvvv(fvedlo.igfdbp(30726), fvedlp.igfdbs(223)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(18284), fvedlp.igfdbs(224)), fvdvhf.lgbvvv(fvedlo.igfdbp(18155), fvedlp.igfdbs(225)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(17559), fvedlp.igfdbs(226)), fvdvhf.lgbvvv(fvedlo.igfdbp(17467), fvedlp.igfdbs(227)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(17318), fvedlp.igfdbs(228)), fvdvhf.lgbvvv(fvedlo.igfdbp(17271), fvedlp.igfdbs(229)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(17155), fvedlp.igfdbs(230)), fvdvhf.lgbvvv(fvedlo.igfdbp(17070), fvedlp.igfdbs(231)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(16947), fvedlp.igfdbs(232)), fvdvhf.lgbvvv(fvedlo.igfdbp(16769), fvedlp.igfdbs(233)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(16670), fvedlp.igfdbs(234)), fvdvhf.lgbvvv(fvedlo.igfdbp(16528), fvedlp.igfdbs(211)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(16479), fvedlp.igfdbs(235)), fvdvhf.lgbvvv(fvedlo.igfdbp(20444), fvedlp.igfdbs(236)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(20190), fvedlp.igfdbs(237)), fvdvhf.lgbvvv(fvedlo.igfdbp(20034), fvedlp.igfdbs(238)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(19994), fvedlp.igfdbs(239)), fvdvhf.lgbvvv(fvedlo.igfdbp(19867), fvedlp.igfdbs(240)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(19725), fvedlp.igfdbs(241)), fvdvhf.lgbvvv(fvedlo.igfdbp(19586), fvedlp.igfdbs(242)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(19402), fvedlp.igfdbs(243)), fvdvhf.lgbvvv(fvedlo.igfdbp(19322), fvedlp.igfdbs(244)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(19088), fvedlp.igfdbs(245)), fvdvhf.lgbvvv(fvedlo.igfdbp(18947), fvedlp.igfdbs(246)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(18869), fvedlp.igfdbs(247)), fvdvhf.lgbvvv(fvedlo.igfdbp(18701), fvedlp.igfdbs(248)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(18503), fvedlp.igfdbs(249)), fvdvhf.lgbvvv(fvedlo.igfdbp(22514), fvedlp.igfdbs(250)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(22422), fvedlp.igfdbs(251)), fvdvhf.lgbvvv(fvedlo.igfdbp(22320), fvedlp.igfdbs(252)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(22261), fvedlp.igfdbs(253)), fvdvhf.lgbvvv(fvedlo.igfdbp(22134), fvedlp.igfdbs(254)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(21995), fvedlp.igfdbs(255)), fvdvhf.lgbvvv(fvedlo.igfdbp(21893), fvedlp.igfdbs(256)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(21777), fvedlp.igfdbs(257)), fvdvhf.lgbvvv(fvedlo.igfdbp(21685), fvedlp.igfdbs(258)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(21576), fvedlp.igfdbs(259)), fvdvhf.lgbvvv(fvedlo.igfdbp(21442), fvedlp.igfdbs(260)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(21244), fvedlp.igfdbs(261)), fvdvhf.lgbvvv(fvedlo.igfdbp(21115), fvedlp.igfdbs(262)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(20888), fvedlp.igfdbs(263)), fvdvhf.lgbvvv(fvedlo.igfdbp(20799), fvedlp.igfdbs(264)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(20638), fvedlp.igfdbs(265)), fvdvhf.lgbvvv(fvedlo.igfdbp(20539), fvedlp.igfdbs(266)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(24411), fvedlp.igfdbs(267)), fvdvhf.lgbvvv(fvedlo.igfdbp(24304), fvedlp.igfdbs(268)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(24193), fvedlp.igfdbs(269)), fvdvhf.lgbvvv(fvedlo.igfdbp(24101), fvedlp.igfdbs(270)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(24021), fvedlp.igfdbs(271)), fvdvhf.lgbvvv(fvedlo.igfdbp(23934), fvedlp.igfdbs(272)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(23830), fvedlp.igfdbs(273)), fvdvhf.lgbvvv(fvedlo.igfdbp(23686), fvedlp.igfdbs(274)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(23611), fvedlp.igfdbs(275)), fvdvhf.lgbvvv(fvedlo.igfdbp(23467), fvedlp.igfdbs(276)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(23384), fvedlp.igfdbs(277)), fvdvhf.lgbvvv(fvedlo.igfdbp(23221), fvedlp.igfdbs(278)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(23070), fvedlp.igfdbs(279)), fvdvhf.lgbvvv(fvedlo.igfdbp(22938), fvedlp.igfdbs(280)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(22815), fvedlp.igfdbs(281)), fvdvhf.lgbvvv(fvedlo.igfdbp(22668), fvedlp.igfdbs(282)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(42957), fvedlp.igfdbs(283)), fvdvhf.lgbvvv(fvedlo.igfdbp(42836), fvedlp.igfdbs(284)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(42598), fvedlp.igfdbs(285)), fvdvhf.lgbvvv(fvedlo.igfdbp(42487), fvedlp.igfdbs(286)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(42208), fvedlp.igfdbs(287)), fvdvhf.lgbvvv(fvedlo.igfdbp(42085), fvedlp.igfdbs(288)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(41953), fvedlp.igfdbs(289)), fvdvhf.lgbvvv(fvedlo.igfdbp(41880), fvedlp.igfdbs(290)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(41786), fvedlp.igfdbs(291)), fvdvhf.lgbvvv(fvedlo.igfdbp(41644), fvedlp.igfdbs(292)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(41567), fvedlp.igfdbs(293)), fvdvhf.lgbvvv(fvedlo.igfdbp(41413), fvedlp.igfdbs(294)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(41316), fvedlp.igfdbs(295)), fvdvhf.lgbvvv(fvedlo.igfdbp(41198), fvedlp.igfdbs(296)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(41087), fvedlp.igfdbs(297)), fvdvhf.lgbvvv(fvedlo.igfdbp(45027), fvedlp.igfdbs(298)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(44949), fvedlp.igfdbs(299)), fvdvhf.lgbvvv(fvedlo.igfdbp(44855), fvedlp.igfdbs(300)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(44736), fvedlp.igfdbs(301)), fvdvhf.lgbvvv(fvedlo.igfdbp(44647), fvedlp.igfdbs(302)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(44562), fvedlp.igfdbs(303)), fvdvhf.lgbvvv(fvedlo.igfdbp(44453), fvedlp.igfdbs(304)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(44309), fvedlp.igfdbs(305)), fvdvhf.lgbvvv(fvedlo.igfdbp(44163), fvedlp.igfdbs(306)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(44068), fvedlp.igfdbs(307)), fvdvhf.lgbvvv(fvedlo.igfdbp(43936), fvedlp.igfdbs(308)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(43889), fvedlp.igfdbs(309)), fvdvhf.lgbvvv(fvedlo.igfdbp(43802), fvedlp.igfdbs(310)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(43681), fvedlp.igfdbs(311)), fvdvhf.lgbvvv(fvedlo.igfdbp(43599), fvedlp.igfdbs(312)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(43547), fvedlp.igfdbs(313)), fvdvhf.lgbvvv(fvedlo.igfdbp(43415), fvedlp.igfdbs(314)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(43318), fvedlp.igfdbs(315)), fvdvhf.lgbvvv(fvedlo.igfdbp(43207), fvedlp.igfdbs(316)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(43129), fvedlp.igfdbs(317)), fvdvhf.lgbvvv(fvedlo.igfdbp(47088), fvedlp.igfdbs(318)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(46920), fvedlp.igfdbs(319)), fvdvhf.lgbvvv(fvedlo.igfdbp(46854), fvedlp.igfdbs(320)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(46795), fvedlp.igfdbs(321)), fvdvhf.lgbvvv(fvedlo.igfdbp(46733), fvedlp.igfdbs(322)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(46669), fvedlp.igfdbs(323)), fvdvhf.lgbvvv(fvedlo.igfdbp(46617), fvedlp.igfdbs(324)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(46432), fvedlp.igfdbs(325)), fvdvhf.lgbvvv(fvedlo.igfdbp(46392), fvedlp.igfdbs(326)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(46303), fvedlp.igfdbs(327)), fvdvhf.lgbvvv(fvedlo.igfdbp(46196), fvedlp.igfdbs(328)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(46104), fvedlp.igfdbs(329)), fvdvhf.lgbvvv(fvedlo.igfdbp(46033), fvedlp.igfdbs(330)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(45825), fvedlp.igfdbs(331)), fvdvhf.lgbvvv(fvedlo.igfdbp(45780), fvedlp.igfdbs(332)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(45542), fvedlp.igfdbs(333)), fvdvhf.lgbvvv(fvedlo.igfdbp(45480), fvedlp.igfdbs(334)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(45348), fvedlp.igfdbs(335)), fvdvhf.lgbvvv(fvedlo.igfdbp(45287), fvedlp.igfdbs(336)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(45272), fvedlp.igfdbs(337)), fvdvhf.lgbvvv(fvedlo.igfdbp(45154), fvedlp.igfdbs(338)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(45090), fvedlp.igfdbs(339)), fvdvhf.lgbvvv(fvedlo.igfdbp(49129), fvedlp.igfdbs(340)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(48940), fvedlp.igfdbs(341)), fvdvhf.lgbvvv(fvedlo.igfdbp(48874), fvedlp.igfdbs(342)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(48763), fvedlp.igfdbs(343)), fvdvhf.lgbvvv(fvedlo.igfdbp(48654), fvedlp.igfdbs(344)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(48540), fvedlp.igfdbs(345)), fvdvhf.lgbvvv(fvedlo.igfdbp(48384), fvedlp.igfdbs(346)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(48302), fvedlp.igfdbs(347)), fvdvhf.lgbvvv(fvedlo.igfdbp(48203), fvedlp.igfdbs(348)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(48072), fvedlp.igfdbs(349)), fvdvhf.lgbvvv(fvedlo.igfdbp(48048), fvedlp.igfdbs(253)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(47845), fvedlp.igfdbs(350)), fvdvhf.lgbvvv(fvedlo.igfdbp(47798), fvedlp.igfdbs(351)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(47708), fvedlp.igfdbs(352)), fvdvhf.lgbvvv(fvedlo.igfdbp(47595), fvedlp.igfdbs(353)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(47498), fvedlp.igfdbs(354)), fvdvhf.lgbvvv(fvedlo.igfdbp(47434), fvedlp.igfdbs(355)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(47363), fvedlp.igfdbs(356)), fvdvhf.lgbvvv(fvedlo.igfdbp(47351), fvedlp.igfdbs(357)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(34799), fvedlp.igfdbs(358)), fvdvhf.lgbvvv(fvedlo.igfdbp(34720), fvedlp.igfdbs(359)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(34655), fvedlp.igfdbs(360)), fvdvhf.lgbvvv(fvedlo.igfdbp(34576), fvedlp.igfdbs(361)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(34447), fvedlp.igfdbs(362)), fvdvhf.lgbvvv(fvedlo.igfdbp(34397), fvedlp.igfdbs(363)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(34077), fvedlp.igfdbs(364)), fvdvhf.lgbvvv(fvedlo.igfdbp(34013), fvedlp.igfdbs(365)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(33630), fvedlp.igfdbs(366)), fvdvhf.lgbvvv(fvedlo.igfdbp(33544), fvedlp.igfdbs(367)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(33391), fvedlp.igfdbs(368)), fvdvhf.lgbvvv(fvedlo.igfdbp(33322), fvedlp.igfdbs(369)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(33075), fvedlp.igfdbs(370)), fvdvhf.lgbvvv(fvedlo.igfdbp(32978), fvedlp.igfdbs(371)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(32888), fvedlp.igfdbs(372)), fvdvhf.lgbvvv(fvedlo.igfdbp(32799), fvedlp.igfdbs(373)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(36603), fvedlp.igfdbs(374)), fvdvhf.lgbvvv(fvedlo.igfdbp(36487), fvedlp.igfdbs(375)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(36277), fvedlp.igfdbs(376)), fvdvhf.lgbvvv(fvedlo.igfdbp(36194), fvedlp.igfdbs(377)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(36078), fvedlp.igfdbs(378)), fvdvhf.lgbvvv(fvedlo.igfdbp(36019), fvedlp.igfdbs(379)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(35927), fvedlp.igfdbs(380)), fvdvhf.lgbvvv(fvedlo.igfdbp(35835), fvedlp.igfdbs(381)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(35796), fvedlp.igfdbs(382)), fvdvhf.lgbvvv(fvedlo.igfdbp(35704), fvedlp.igfdbs(383)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(35673), fvedlp.igfdbs(384)), fvdvhf.lgbvvv(fvedlo.igfdbp(35576), fvedlp.igfdbs(385)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(35458), fvedlp.igfdbs(386)), fvdvhf.lgbvvv(fvedlo.igfdbp(35368), fvedlp.igfdbs(387)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(35326), fvedlp.igfdbs(388)), fvdvhf.lgbvvv(fvedlo.igfdbp(35257), fvedlp.igfdbs(389)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(35134), fvedlp.igfdbs(390)), fvdvhf.lgbvvv(fvedlo.igfdbp(35065), fvedlp.igfdbs(391)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(34938), fvedlp.igfdbs(392)), fvdvhf.lgbvvv(fvedlo.igfdbp(38885), fvedlp.igfdbs(393)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(38764), fvedlp.igfdbs(394)), fvdvhf.lgbvvv(fvedlo.igfdbp(38672), fvedlp.igfdbs(395)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(38540), fvedlp.igfdbs(396)), fvdvhf.lgbvvv(fvedlo.igfdbp(38474), fvedlp.igfdbs(397)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(38330), fvedlp.igfdbs(319)), fvdvhf.lgbvvv(fvedlo.igfdbp(38231), fvedlp.igfdbs(398)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(37833), fvedlp.igfdbs(399)), fvdvhf.lgbvvv(fvedlo.igfdbp(37776), fvedlp.igfdbs(400)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(37618), fvedlp.igfdbs(401)), fvdvhf.lgbvvv(fvedlo.igfdbp(37547), fvedlp.igfdbs(402)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(37462), fvedlp.igfdbs(403)), fvdvhf.lgbvvv(fvedlo.igfdbp(37379), fvedlp.igfdbs(404)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(37364), fvedlp.igfdbs(356)), fvdvhf.lgbvvv(fvedlo.igfdbp(37248), fvedlp.igfdbs(405)) },
            { fvdvhf.lgbvvv(fvedlo.igfdbp(37137), fvedlp.igfdbs(406)), fvdvhf.lgbvvv(fvedlo.igfdbp(37043), fvedlp.igfdbs(407)) }
        };

        /// <summary>
        /// Returns either the table value stored for text or the very same string instance that was
        /// passed in, and never builds a new string itself. A null argument is not allowed, because
        /// Dictionary.TryGetValue throws ArgumentNullException for a null key. The exception
        /// surfaces from here rather than the method quietly returning null. An empty string is an
        /// ordinary key like any other. It comes back unchanged unless the table holds an entry
        /// whose key is empty. Calling Normalize on its own output is not guaranteed to be stable,
        /// because a table value may itself be another key.
        /// </summary>
        internal static string Normalize(string text)
        {
            // On a miss, TryGetValue sets this to its default value, which is null for string.
            // That is why the miss path must end up returning text, never this variable. On a hit
            // it holds the mapped value exactly as stored in the table.
            string replacement;
            // A single hashed probe. The cost grows with the length of text, which has to be
            // hashed and compared, not with the number of table entries. Found is true only when
            // some key is equal to text, character for character, under the ordinal comparison
            // described above.
            bool found = NormalizationTable.TryGetValue(text, out replacement);
            // The hit or miss is not used directly. A hit takes the selector from fvedlp.igfdbs(0)
            // and a miss takes it from fvedlp.igfdbs(1). What Normalize finally returns therefore
            // depends on the numbers those two calls produce, and it follows found only as far as
            // they do. Changing either argument, or swapping the branches, changes which of the
            // two strings a caller receives.
            int selector = found ? fvedlp.igfdbs(0) : fvedlp.igfdbs(1);
            // Only a selector of exactly 0 returns replacement, and every other value returns
            // text. The code keeps this rule: the hit branch must yield 0 for the table value to
            // be used, and the miss branch must yield anything but 0, or the null left in
            // replacement after a miss would be returned. Trace for a key K stored with value V:
            // found is true, selector takes the hit branch's value, and if that value is 0 the
            // caller gets V. For an input with no entry: found is false, selector takes the miss
            // branch's value, and a non-zero value sends back the caller's own string.
            return selector == 0 ? replacement : text;
        }
    }
}
