/*
 * Translates algorithm names through a fixed lookup table. Resolve returns the table's value when
 * the given name is one of its keys, and hands back any other name untouched. Every key and value
 * is built once, when the class is first used, by calls to dquqez.aijqhi with arguments from
 * dquyji.rdaihe and dquyjj.rdaihh. Nothing in the class adds or removes entries after that. A
 * lookup is a single step, not a chain: if a value is itself a key, Resolve does not follow it to
 * a second value.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and internal, so it keeps no per-instance state and only this assembly can reach it.
    /// The table is private, which leaves Resolve as the only way to read it.
    /// </summary>
    internal static class AlgorithmNameMap
    {
        /// <summary>
        /// The collection initializer calls Add for each pair in the order written. If two keys
        /// ever come out equal, Add throws ArgumentException. Because this runs in the static
        /// initializer, the first use of the class then fails with TypeInitializationException, and
        /// every later use fails the same way. Any exception thrown while building the strings
        /// surfaces the same way. No comparer is passed, so keys match ordinally and
        /// case-sensitively: a name that differs from a key only in letter case is not mapped.
        /// readonly fixes only the reference; the contents stay as built because nothing here
        /// writes to them.
        /// </summary>
        private static readonly Dictionary<string, string> aliases = new Dictionary<string, string>()
        {
            {dquqez.aijqhi(dquyji.rdaihe(436), dquyjj.rdaihh(178)), dquqez.aijqhi(dquyji.rdaihe(493), dquyjj.rdaihh(179))},
            {dquqez.aijqhi(dquyji.rdaihe(740), dquyjj.rdaihh(180)), dquqez.aijqhi(dquyji.rdaihe(835), dquyjj.rdaihh(181))},
            {dquqez.aijqhi(dquyji.rdaihe(962), dquyjj.rdaihh(182)), dquqez.aijqhi(dquyji.rdaihe(3073), dquyjj.rdaihh(183))},
            {dquqez.aijqhi(dquyji.rdaihe(3529), dquyjj.rdaihh(184)), dquqez.aijqhi(dquyji.rdaihe(3627), dquyjj.rdaihh(185))},
            {dquqez.aijqhi(dquyji.rdaihe(3687), dquyjj.rdaihh(186)), dquqez.aijqhi(dquyji.rdaihe(3751), dquyjj.rdaihh(187))},
            {dquqez.aijqhi(dquyji.rdaihe(3822), dquyjj.rdaihh(188)), dquqez.aijqhi(dquyji.rdaihe(3889), dquyjj.rdaihh(189))},
            {dquqez.aijqhi(dquyji.rdaihe(4087), dquyjj.rdaihh(190)), dquqez.aijqhi(dquyji.rdaihe(2103), dquyjj.rdaihh(191))},
            {dquqez.aijqhi(dquyji.rdaihe(2193), dquyjj.rdaihh(192)), dquqez.aijqhi(dquyji.rdaihe(2264), dquyjj.rdaihh(193))},
            {dquqez.aijqhi(dquyji.rdaihe(2321), dquyjj.rdaihh(194)), dquqez.aijqhi(dquyji.rdaihe(2426), dquyjj.rdaihh(195))},
            {dquqez.aijqhi(dquyji.rdaihe(2606), dquyjj.rdaihh(196)), dquqez.aijqhi(dquyji.rdaihe(2736), dquyjj.rdaihh(197))},
            {dquqez.aijqhi(dquyji.rdaihe(2860), dquyjj.rdaihh(198)), dquqez.aijqhi(dquyji.rdaihe(3026), dquyjj.rdaihh(199))},
            {dquqez.aijqhi(dquyji.rdaihe(5195), dquyjj.rdaihh(200)), dquqez.aijqhi(dquyji.rdaihe(5386), dquyjj.rdaihh(201))},
            {dquqez.aijqhi(dquyji.rdaihe(5629), dquyjj.rdaihh(202)), dquqez.aijqhi(dquyji.rdaihe(5738), dquyjj.rdaihh(203))},
            {dquqez.aijqhi(dquyji.rdaihe(5924), dquyjj.rdaihh(204)), dquqez.aijqhi(dquyji.rdaihe(6126), dquyjj.rdaihh(205))},
            {dquqez.aijqhi(dquyji.rdaihe(4339), dquyjj.rdaihh(206)), dquqez.aijqhi(dquyji.rdaihe(4428), dquyjj.rdaihh(207))},
            {dquqez.aijqhi(dquyji.rdaihe(4512), dquyjj.rdaihh(208)), dquqez.aijqhi(dquyji.rdaihe(4612), dquyjj.rdaihh(209))},
            {dquqez.aijqhi(dquyji.rdaihe(4707), dquyjj.rdaihh(210)), dquqez.aijqhi(dquyji.rdaihe(4814), dquyjj.rdaihh(211))},
            {dquqez.aijqhi(dquyji.rdaihe(5037), dquyjj.rdaihh(212)), dquqez.aijqhi(dquyji.rdaihe(7258), dquyjj.rdaihh(213))},
            {dquqez.aijqhi(dquyji.rdaihe(7385), dquyjj.rdaihh(214)), dquqez.aijqhi(dquyji.rdaihe(7479), dquyjj.rdaihh(215))},
            {dquqez.aijqhi(dquyji.rdaihe(7587), dquyjj.rdaihh(216)), dquqez.aijqhi(dquyji.rdaihe(7762), dquyjj.rdaihh(217))},
            {dquqez.aijqhi(dquyji.rdaihe(7926), dquyjj.rdaihh(218)), dquqez.aijqhi(dquyji.rdaihe(8094), dquyjj.rdaihh(219))},
            {dquqez.aijqhi(dquyji.rdaihe(6272), dquyjj.rdaihh(220)), dquqez.aijqhi(dquyji.rdaihe(6412), dquyjj.rdaihh(221))},
            {dquqez.aijqhi(dquyji.rdaihe(6726), dquyjj.rdaihh(222)), dquqez.aijqhi(dquyji.rdaihe(6869), dquyjj.rdaihh(223))},
            {dquqez.aijqhi(dquyji.rdaihe(7011), dquyjj.rdaihh(224)), dquqez.aijqhi(dquyji.rdaihe(7144), dquyjj.rdaihh(225))},
            {dquqez.aijqhi(dquyji.rdaihe(9796), dquyjj.rdaihh(226)), dquqez.aijqhi(dquyji.rdaihe(9944), dquyjj.rdaihh(227))},
            {dquqez.aijqhi(dquyji.rdaihe(10037), dquyjj.rdaihh(228)), dquqez.aijqhi(dquyji.rdaihe(10084), dquyjj.rdaihh(229))},
            {dquqez.aijqhi(dquyji.rdaihe(10192), dquyjj.rdaihh(230)), dquqez.aijqhi(dquyji.rdaihe(8237), dquyjj.rdaihh(231))},
            {dquqez.aijqhi(dquyji.rdaihe(8352), dquyjj.rdaihh(232)), dquqez.aijqhi(dquyji.rdaihe(8534), dquyjj.rdaihh(233))},
            {dquqez.aijqhi(dquyji.rdaihe(8701), dquyjj.rdaihh(234)), dquqez.aijqhi(dquyji.rdaihe(8775), dquyjj.rdaihh(235))},
            {dquqez.aijqhi(dquyji.rdaihe(8892), dquyjj.rdaihh(236)), dquqez.aijqhi(dquyji.rdaihe(9011), dquyjj.rdaihh(237))},
            {dquqez.aijqhi(dquyji.rdaihe(11325), dquyjj.rdaihh(238)), dquqez.aijqhi(dquyji.rdaihe(11409), dquyjj.rdaihh(239))},
            {dquqez.aijqhi(dquyji.rdaihe(11513), dquyjj.rdaihh(240)), dquqez.aijqhi(dquyji.rdaihe(11640), dquyjj.rdaihh(241))},
            {dquqez.aijqhi(dquyji.rdaihe(11714), dquyjj.rdaihh(242)), dquqez.aijqhi(dquyji.rdaihe(11857), dquyjj.rdaihh(243))},
            {dquqez.aijqhi(dquyji.rdaihe(12041), dquyjj.rdaihh(244)), dquqez.aijqhi(dquyji.rdaihe(12185), dquyjj.rdaihh(245))},
            {dquqez.aijqhi(dquyji.rdaihe(10311), dquyjj.rdaihh(246)), dquqez.aijqhi(dquyji.rdaihe(10448), dquyjj.rdaihh(247))},
            {dquqez.aijqhi(dquyji.rdaihe(10586), dquyjj.rdaihh(248)), dquqez.aijqhi(dquyji.rdaihe(10690), dquyjj.rdaihh(249))},
            {dquqez.aijqhi(dquyji.rdaihe(10900), dquyjj.rdaihh(184)), dquqez.aijqhi(dquyji.rdaihe(10977), dquyjj.rdaihh(250))},
            {dquqez.aijqhi(dquyji.rdaihe(11077), dquyjj.rdaihh(251)), dquqez.aijqhi(dquyji.rdaihe(11175), dquyjj.rdaihh(252))},
            {dquqez.aijqhi(dquyji.rdaihe(13338), dquyjj.rdaihh(253)), dquqez.aijqhi(dquyji.rdaihe(13413), dquyjj.rdaihh(254))},
            {dquqez.aijqhi(dquyji.rdaihe(13544), dquyjj.rdaihh(255)), dquqez.aijqhi(dquyji.rdaihe(13642), dquyjj.rdaihh(256))},
            {dquqez.aijqhi(dquyji.rdaihe(13766), dquyjj.rdaihh(257)), dquqez.aijqhi(dquyji.rdaihe(13914), dquyjj.rdaihh(258))},
            {dquqez.aijqhi(dquyji.rdaihe(13967), dquyjj.rdaihh(259)), dquqez.aijqhi(dquyji.rdaihe(14097), dquyjj.rdaihh(260))},
            {dquqez.aijqhi(dquyji.rdaihe(12307), dquyjj.rdaihh(261)), dquqez.aijqhi(dquyji.rdaihe(12440), dquyjj.rdaihh(262))},
            {dquqez.aijqhi(dquyji.rdaihe(12671), dquyjj.rdaihh(263)), dquqez.aijqhi(dquyji.rdaihe(12764), dquyjj.rdaihh(264))},
            {dquqez.aijqhi(dquyji.rdaihe(12925), dquyjj.rdaihh(265)), dquqez.aijqhi(dquyji.rdaihe(13016), dquyjj.rdaihh(266))},
            {dquqez.aijqhi(dquyji.rdaihe(13240), dquyjj.rdaihh(267)), dquqez.aijqhi(dquyji.rdaihe(13287), dquyjj.rdaihh(268))},
            {dquqez.aijqhi(dquyji.rdaihe(15446), dquyjj.rdaihh(269)), dquqez.aijqhi(dquyji.rdaihe(15530), dquyjj.rdaihh(270))},
            {dquqez.aijqhi(dquyji.rdaihe(15674), dquyjj.rdaihh(271)), dquqez.aijqhi(dquyji.rdaihe(15773), dquyjj.rdaihh(272))},
            {dquqez.aijqhi(dquyji.rdaihe(15813), dquyjj.rdaihh(273)), dquqez.aijqhi(dquyji.rdaihe(15957), dquyjj.rdaihh(274))},
            {dquqez.aijqhi(dquyji.rdaihe(16088), dquyjj.rdaihh(275)), dquqez.aijqhi(dquyji.rdaihe(16168), dquyjj.rdaihh(276))},
            {dquqez.aijqhi(dquyji.rdaihe(16319), dquyjj.rdaihh(277)), dquqez.aijqhi(dquyji.rdaihe(14426), dquyjj.rdaihh(278))},
            {dquqez.aijqhi(dquyji.rdaihe(14589), dquyjj.rdaihh(279)), dquqez.aijqhi(dquyji.rdaihe(14713), dquyjj.rdaihh(280))},
            {dquqez.aijqhi(dquyji.rdaihe(14844), dquyjj.rdaihh(281)), dquqez.aijqhi(dquyji.rdaihe(14915), dquyjj.rdaihh(282))},
            {dquqez.aijqhi(dquyji.rdaihe(15106), dquyjj.rdaihh(283)), dquqez.aijqhi(dquyji.rdaihe(15291), dquyjj.rdaihh(284))},
            {dquqez.aijqhi(dquyji.rdaihe(50293), dquyjj.rdaihh(285)), dquqez.aijqhi(dquyji.rdaihe(50404), dquyjj.rdaihh(286))},
            {dquqez.aijqhi(dquyji.rdaihe(50679), dquyjj.rdaihh(287)), dquqez.aijqhi(dquyji.rdaihe(50794), dquyjj.rdaihh(288))},
            {dquqez.aijqhi(dquyji.rdaihe(50934), dquyjj.rdaihh(289)), dquqez.aijqhi(dquyji.rdaihe(51071), dquyjj.rdaihh(290))},
            {dquqez.aijqhi(dquyji.rdaihe(51161), dquyjj.rdaihh(291)), dquqez.aijqhi(dquyji.rdaihe(49187), dquyjj.rdaihh(292))},
            {dquqez.aijqhi(dquyji.rdaihe(49340), dquyjj.rdaihh(293)), dquqez.aijqhi(dquyji.rdaihe(49418), dquyjj.rdaihh(294))},
            {dquqez.aijqhi(dquyji.rdaihe(49515), dquyjj.rdaihh(295)), dquqez.aijqhi(dquyji.rdaihe(49645), dquyjj.rdaihh(296))},
            {dquqez.aijqhi(dquyji.rdaihe(49820), dquyjj.rdaihh(297)), dquqez.aijqhi(dquyji.rdaihe(49904), dquyjj.rdaihh(298))},
            {dquqez.aijqhi(dquyji.rdaihe(50042), dquyjj.rdaihh(299)), dquqez.aijqhi(dquyji.rdaihe(50084), dquyjj.rdaihh(300))},
            {dquqez.aijqhi(dquyji.rdaihe(52247), dquyjj.rdaihh(301)), dquqez.aijqhi(dquyji.rdaihe(52340), dquyjj.rdaihh(302))},
            {dquqez.aijqhi(dquyji.rdaihe(52417), dquyjj.rdaihh(303)), dquqez.aijqhi(dquyji.rdaihe(52522), dquyjj.rdaihh(304))},
            {dquqez.aijqhi(dquyji.rdaihe(52730), dquyjj.rdaihh(305)), dquqez.aijqhi(dquyji.rdaihe(52816), dquyjj.rdaihh(306))},
            {dquqez.aijqhi(dquyji.rdaihe(52907), dquyjj.rdaihh(307)), dquqez.aijqhi(dquyji.rdaihe(53047), dquyjj.rdaihh(308))},
            {dquqez.aijqhi(dquyji.rdaihe(53094), dquyjj.rdaihh(309)), dquqez.aijqhi(dquyji.rdaihe(53241), dquyjj.rdaihh(310))},
            {dquqez.aijqhi(dquyji.rdaihe(51254), dquyjj.rdaihh(311)), dquqez.aijqhi(dquyji.rdaihe(51340), dquyjj.rdaihh(312))},
            {dquqez.aijqhi(dquyji.rdaihe(51448), dquyjj.rdaihh(313)), dquqez.aijqhi(dquyji.rdaihe(51524), dquyjj.rdaihh(314))},
            {dquqez.aijqhi(dquyji.rdaihe(51621), dquyjj.rdaihh(315)), dquqez.aijqhi(dquyji.rdaihe(51732), dquyjj.rdaihh(316))},
            {dquqez.aijqhi(dquyji.rdaihe(51870), dquyjj.rdaihh(317)), dquqez.aijqhi(dquyji.rdaihe(51943), dquyjj.rdaihh(318))},
            {dquqez.aijqhi(dquyji.rdaihe(52111), dquyjj.rdaihh(319)), dquqez.aijqhi(dquyji.rdaihe(52181), dquyjj.rdaihh(320))},
            {dquqez.aijqhi(dquyji.rdaihe(54280), dquyjj.rdaihh(321)), dquqez.aijqhi(dquyji.rdaihe(54338), dquyjj.rdaihh(322))},
            {dquqez.aijqhi(dquyji.rdaihe(54402), dquyjj.rdaihh(323)), dquqez.aijqhi(dquyji.rdaihe(54526), dquyjj.rdaihh(324))},
            {dquqez.aijqhi(dquyji.rdaihe(54647), dquyjj.rdaihh(325)), dquqez.aijqhi(dquyji.rdaihe(54751), dquyjj.rdaihh(326))},
            {dquqez.aijqhi(dquyji.rdaihe(54844), dquyjj.rdaihh(327)), dquqez.aijqhi(dquyji.rdaihe(54939), dquyjj.rdaihh(328))},
            {dquqez.aijqhi(dquyji.rdaihe(55039), dquyjj.rdaihh(329)), dquqez.aijqhi(dquyji.rdaihe(55046), dquyjj.rdaihh(330))},
            {dquqez.aijqhi(dquyji.rdaihe(55254), dquyjj.rdaihh(331)), dquqez.aijqhi(dquyji.rdaihe(53307), dquyjj.rdaihh(332))},
            {dquqez.aijqhi(dquyji.rdaihe(53493), dquyjj.rdaihh(333)), dquqez.aijqhi(dquyji.rdaihe(53551), dquyjj.rdaihh(334))},
            {dquqez.aijqhi(dquyji.rdaihe(53675), dquyjj.rdaihh(335)), dquqez.aijqhi(dquyji.rdaihe(53748), dquyjj.rdaihh(336))},
            {dquqez.aijqhi(dquyji.rdaihe(53823), dquyjj.rdaihh(337)), dquqez.aijqhi(dquyji.rdaihe(53873), dquyjj.rdaihh(338))},
            {dquqez.aijqhi(dquyji.rdaihe(53937), dquyjj.rdaihh(339)), dquqez.aijqhi(dquyji.rdaihe(53998), dquyjj.rdaihh(340))},
            {dquqez.aijqhi(dquyji.rdaihe(54179), dquyjj.rdaihh(341)), dquqez.aijqhi(dquyji.rdaihe(54249), dquyjj.rdaihh(342))},
            {dquqez.aijqhi(dquyji.rdaihe(56472), dquyjj.rdaihh(343)), dquqez.aijqhi(dquyji.rdaihe(56525), dquyjj.rdaihh(344))},
            {dquqez.aijqhi(dquyji.rdaihe(56691), dquyjj.rdaihh(345)), dquqez.aijqhi(dquyji.rdaihe(56791), dquyjj.rdaihh(225))},
            {dquqez.aijqhi(dquyji.rdaihe(56877), dquyjj.rdaihh(346)), dquqez.aijqhi(dquyji.rdaihe(56968), dquyjj.rdaihh(347))},
            {dquqez.aijqhi(dquyji.rdaihe(57103), dquyjj.rdaihh(348)), dquqez.aijqhi(dquyji.rdaihe(57127), dquyjj.rdaihh(349))},
            {dquqez.aijqhi(dquyji.rdaihe(57322), dquyjj.rdaihh(350)), dquqez.aijqhi(dquyji.rdaihe(55333), dquyjj.rdaihh(351))},
            {dquqez.aijqhi(dquyji.rdaihe(55475), dquyjj.rdaihh(352)), dquqez.aijqhi(dquyji.rdaihe(55528), dquyjj.rdaihh(353))},
            {dquqez.aijqhi(dquyji.rdaihe(55625), dquyjj.rdaihh(354)), dquqez.aijqhi(dquyji.rdaihe(55689), dquyjj.rdaihh(355))},
            {dquqez.aijqhi(dquyji.rdaihe(55760), dquyjj.rdaihh(356)), dquqez.aijqhi(dquyji.rdaihe(55780), dquyjj.rdaihh(357))},
            {dquqez.aijqhi(dquyji.rdaihe(56044), dquyjj.rdaihh(358)), dquqez.aijqhi(dquyji.rdaihe(56119), dquyjj.rdaihh(359))},
            {dquqez.aijqhi(dquyji.rdaihe(56252), dquyjj.rdaihh(360)), dquqez.aijqhi(dquyji.rdaihe(56263), dquyjj.rdaihh(361))},
            {dquqez.aijqhi(dquyji.rdaihe(58444), dquyjj.rdaihh(362)), dquqez.aijqhi(dquyji.rdaihe(58546), dquyjj.rdaihh(271))},
            {dquqez.aijqhi(dquyji.rdaihe(58866), dquyjj.rdaihh(270)), dquqez.aijqhi(dquyji.rdaihe(58930), dquyjj.rdaihh(363))},
            {dquqez.aijqhi(dquyji.rdaihe(59325), dquyjj.rdaihh(364)), dquqez.aijqhi(dquyji.rdaihe(59343), dquyjj.rdaihh(365))},
            {dquqez.aijqhi(dquyji.rdaihe(57452), dquyjj.rdaihh(366)), dquqez.aijqhi(dquyji.rdaihe(57513), dquyjj.rdaihh(367))},
            {dquqez.aijqhi(dquyji.rdaihe(57760), dquyjj.rdaihh(368)), dquqez.aijqhi(dquyji.rdaihe(57857), dquyjj.rdaihh(369))},
            {dquqez.aijqhi(dquyji.rdaihe(58015), dquyjj.rdaihh(370)), dquqez.aijqhi(dquyji.rdaihe(58108), dquyjj.rdaihh(371))},
            {dquqez.aijqhi(dquyji.rdaihe(60440), dquyjj.rdaihh(372)), dquqez.aijqhi(dquyji.rdaihe(60500), dquyjj.rdaihh(373))},
            {dquqez.aijqhi(dquyji.rdaihe(60762), dquyjj.rdaihh(374)), dquqez.aijqhi(dquyji.rdaihe(60785), dquyjj.rdaihh(375))},
            {dquqez.aijqhi(dquyji.rdaihe(60909), dquyjj.rdaihh(376)), dquqez.aijqhi(dquyji.rdaihe(60960), dquyjj.rdaihh(377))},
            {dquqez.aijqhi(dquyji.rdaihe(61060), dquyjj.rdaihh(378)), dquqez.aijqhi(dquyji.rdaihe(61208), dquyjj.rdaihh(379))},
            {dquqez.aijqhi(dquyji.rdaihe(61243), dquyjj.rdaihh(380)), dquqez.aijqhi(dquyji.rdaihe(61343), dquyjj.rdaihh(381))},
            {dquqez.aijqhi(dquyji.rdaihe(61374), dquyjj.rdaihh(382)), dquqez.aijqhi(dquyji.rdaihe(59423), dquyjj.rdaihh(383))},
            {dquqez.aijqhi(dquyji.rdaihe(59473), dquyjj.rdaihh(384)), dquqez.aijqhi(dquyji.rdaihe(59567), dquyjj.rdaihh(385))},
            {dquqez.aijqhi(dquyji.rdaihe(59677), dquyjj.rdaihh(386)), dquqez.aijqhi(dquyji.rdaihe(59742), dquyjj.rdaihh(387))},
            {dquqez.aijqhi(dquyji.rdaihe(59869), dquyjj.rdaihh(388)), dquqez.aijqhi(dquyji.rdaihe(59934), dquyjj.rdaihh(389))},
            {dquqez.aijqhi(dquyji.rdaihe(60057), dquyjj.rdaihh(390)), dquqez.aijqhi(dquyji.rdaihe(60138), dquyjj.rdaihh(391))},
            {dquqez.aijqhi(dquyji.rdaihe(60259), dquyjj.rdaihh(392)), dquqez.aijqhi(dquyji.rdaihe(60359), dquyjj.rdaihh(393))},
            {dquqez.aijqhi(dquyji.rdaihe(62531), dquyjj.rdaihh(260)), dquqez.aijqhi(dquyji.rdaihe(62601), dquyjj.rdaihh(394))},
            {dquqez.aijqhi(dquyji.rdaihe(62809), dquyjj.rdaihh(395)), dquqez.aijqhi(dquyji.rdaihe(62852), dquyjj.rdaihh(396))},
            {dquqez.aijqhi(dquyji.rdaihe(63246), dquyjj.rdaihh(397)), dquqez.aijqhi(dquyji.rdaihe(63303), dquyjj.rdaihh(398))},
            {dquqez.aijqhi(dquyji.rdaihe(63457), dquyjj.rdaihh(399)), dquqez.aijqhi(dquyji.rdaihe(61480), dquyjj.rdaihh(400))},
            {dquqez.aijqhi(dquyji.rdaihe(61573), dquyjj.rdaihh(401)), dquqez.aijqhi(dquyji.rdaihe(61648), dquyjj.rdaihh(402))},
            {dquqez.aijqhi(dquyji.rdaihe(61723), dquyjj.rdaihh(403)), dquqez.aijqhi(dquyji.rdaihe(61783), dquyjj.rdaihh(404))},
            {dquqez.aijqhi(dquyji.rdaihe(61894), dquyjj.rdaihh(405)), dquqez.aijqhi(dquyji.rdaihe(61984), dquyjj.rdaihh(406))}
        };
        /// <summary>
        /// Returns the mapped value for name, or name itself when it isn't a key, so callers can
        /// pass any name through without checking first. For example, if the table held a pair (k,
        /// v), Resolve(k) gives v. Resolve(v) also gives v, unless v happens to be a key too, in
        /// which case it gives that key's value. A null name makes TryGetValue throw
        /// ArgumentNullException instead of falling through.
        /// </summary>
        internal static string Resolve(string name)
        {
            // TryGetValue tests for the key and fetches its value in one hash lookup, instead of
            // ContainsKey followed by the indexer.
            if (aliases.TryGetValue(name, out var mapped))
            {
                // The stored value is returned as is; it is not passed through Resolve a second
                // time.
                return mapped;
            }
            // Unknown names fall through unchanged rather than raising an error, so an unlisted
            // name reaches the caller in its original form.
            return name;
        }
    }
}
