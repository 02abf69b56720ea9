/*
 * Resolves the text of an HTML entity, given without its & and ;, into a string and a style for
 * the caller. FromEntity first asks SymbolCharFromEntity, which looks the text up in the static
 * EntityChars table; FromEntity treats a result equal to 0 as no match. A match is returned as a
 * one-character string with a style built from the caller's style. With no match, the text is read
 * as a decimal character number, and if that fails the text itself is returned with the caller's
 * style unchanged. The table is filled once when the type is initialized and is shared by every
 * call; this code only reads it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds only static members, so it keeps no per-call state and is used through the type name.
    /// EntityChars is filled with indexer assignments rather than Add, so a key listed twice would
    /// keep its last value instead of throwing during type initialization. Several entries pass the
    /// same argument to lvmxrj.dykfqh, so more than one key can map to the same character. The
    /// field is readonly, which fixes only the reference: code in the assembly that can reach it
    /// could still add, replace or remove entries, and every later lookup would see that change.
    /// </summary>
    internal class HtmlEntityDecoder
    {

        /// <summary>
        /// HTML Decoded equivalents
        /// </summary>
        public static readonly Hashtable EntityChars = new Hashtable()
        {
            [lvmxri.dykfqh(213992)] = (object)(char)lvmxrj.dykfqh(924),
            [lvmxri.dykfqh(213988)] = (object)(char)lvmxrj.dykfqh(204),
            [lvmxri.dykfqh(213984)] = (object)(char)lvmxrj.dykfqh(197),
            [lvmxri.dykfqh(214012)] = (object)(char)lvmxrj.dykfqh(911),
            [lvmxri.dykfqh(214008)] = (object)(char)lvmxrj.dykfqh(75),
            [lvmxri.dykfqh(214004)] = (object)(char)lvmxrj.dykfqh(915),
            [lvmxri.dykfqh(214000)] = (object)(char)lvmxrj.dykfqh(734),
            [lvmxri.dykfqh(213967)] = (object)(char)lvmxrj.dykfqh(203),
            [lvmxri.dykfqh(213962)] = (object)(char)lvmxrj.dykfqh(912),
            [lvmxri.dykfqh(213953)] = (object)(char)lvmxrj.dykfqh(473),
            [lvmxri.dykfqh(213980)] = (object)(char)lvmxrj.dykfqh(264),
            [lvmxri.dykfqh(213979)] = (object)(char)lvmxrj.dykfqh(206),
            [lvmxri.dykfqh(213974)] = (object)(char)lvmxrj.dykfqh(270),
            [lvmxri.dykfqh(213933)] = (object)(char)lvmxrj.dykfqh(205),
            [lvmxri.dykfqh(213928)] = (object)(char)lvmxrj.dykfqh(918),
            [lvmxri.dykfqh(213927)] = (object)(char)lvmxrj.dykfqh(184),
            [lvmxri.dykfqh(213922)] = (object)(char)lvmxrj.dykfqh(365),
            [lvmxri.dykfqh(213945)] = (object)(char)lvmxrj.dykfqh(621),
            [lvmxri.dykfqh(213940)] = (object)(char)lvmxrj.dykfqh(909),
            [lvmxri.dykfqh(213939)] = (object)(char)lvmxrj.dykfqh(910),
            [lvmxri.dykfqh(213902)] = (object)(char)lvmxrj.dykfqh(485),
            [lvmxri.dykfqh(213893)] = (object)(char)lvmxrj.dykfqh(623),
            [lvmxri.dykfqh(213888)] = (object)(char)lvmxrj.dykfqh(921),
            [lvmxri.dykfqh(213919)] = (object)(char)lvmxrj.dykfqh(212),
            [lvmxri.dykfqh(213914)] = (object)(char)lvmxrj.dykfqh(922),
            [lvmxri.dykfqh(213905)] = (object)(char)lvmxrj.dykfqh(672),
            [lvmxri.dykfqh(214124)] = (object)(char)lvmxrj.dykfqh(214),
            [lvmxri.dykfqh(214123)] = (object)(char)lvmxrj.dykfqh(60),
            [lvmxri.dykfqh(214118)] = (object)(char)lvmxrj.dykfqh(913),
            [lvmxri.dykfqh(214141)] = (object)(char)lvmxrj.dykfqh(95),
            [lvmxri.dykfqh(214136)] = (object)(char)lvmxrj.dykfqh(917),
            [lvmxri.dykfqh(214135)] = (object)(char)lvmxrj.dykfqh(199),
            [lvmxri.dykfqh(214130)] = (object)(char)lvmxrj.dykfqh(196),
            [lvmxri.dykfqh(214089)] = (object)(char)lvmxrj.dykfqh(192),
            [lvmxri.dykfqh(214084)] = (object)(char)lvmxrj.dykfqh(59),
            [lvmxri.dykfqh(214083)] = (object)(char)lvmxrj.dykfqh(919),
            [lvmxri.dykfqh(214110)] = (object)(char)lvmxrj.dykfqh(926),
            [lvmxri.dykfqh(214101)] = (object)(char)lvmxrj.dykfqh(64),
            [lvmxri.dykfqh(214096)] = (object)(char)lvmxrj.dykfqh(12),
            [lvmxri.dykfqh(214063)] = (object)(char)lvmxrj.dykfqh(914),
            [lvmxri.dykfqh(214058)] = (object)(char)lvmxrj.dykfqh(920),
            [lvmxri.dykfqh(214049)] = (object)(char)lvmxrj.dykfqh(249),
            [lvmxri.dykfqh(214076)] = (object)(char)lvmxrj.dykfqh(475),
            [lvmxri.dykfqh(214075)] = (object)(char)lvmxrj.dykfqh(198),
            [lvmxri.dykfqh(214070)] = (object)(char)lvmxrj.dykfqh(207),
            [lvmxri.dykfqh(214029)] = (object)(char)lvmxrj.dykfqh(209),
            [lvmxri.dykfqh(214024)] = (object)(char)lvmxrj.dykfqh(626),
            [lvmxri.dykfqh(214023)] = (object)(char)lvmxrj.dykfqh(189),
            [lvmxri.dykfqh(214018)] = (object)(char)lvmxrj.dykfqh(935),
            [lvmxri.dykfqh(214041)] = (object)(char)lvmxrj.dykfqh(141),
            [lvmxri.dykfqh(214036)] = (object)(char)lvmxrj.dykfqh(412),
            [lvmxri.dykfqh(214035)] = (object)(char)lvmxrj.dykfqh(38),
            [lvmxri.dykfqh(214254)] = (object)(char)lvmxrj.dykfqh(735),
            [lvmxri.dykfqh(214245)] = (object)(char)lvmxrj.dykfqh(916),
            [lvmxri.dykfqh(214240)] = (object)(char)lvmxrj.dykfqh(732),
            [lvmxri.dykfqh(214271)] = (object)(char)lvmxrj.dykfqh(472),
            [lvmxri.dykfqh(214266)] = (object)(char)lvmxrj.dykfqh(622),
            [lvmxri.dykfqh(214257)] = (object)(char)lvmxrj.dykfqh(194),
            [lvmxri.dykfqh(214220)] = (object)(char)lvmxrj.dykfqh(190),
            [lvmxri.dykfqh(214219)] = (object)(char)lvmxrj.dykfqh(193),
            [lvmxri.dykfqh(214214)] = (object)(char)lvmxrj.dykfqh(195),
            [lvmxri.dykfqh(214237)] = (object)(char)lvmxrj.dykfqh(191),
            [lvmxri.dykfqh(214232)] = (object)(char)lvmxrj.dykfqh(625),
            [lvmxri.dykfqh(214231)] = (object)(char)lvmxrj.dykfqh(213),
            [lvmxri.dykfqh(214226)] = (object)(char)lvmxrj.dykfqh(143),
            [lvmxri.dykfqh(214185)] = (object)(char)lvmxrj.dykfqh(268),
            [lvmxri.dykfqh(214180)] = (object)(char)lvmxrj.dykfqh(936),
            [lvmxri.dykfqh(214179)] = (object)(char)lvmxrj.dykfqh(938),
            [lvmxri.dykfqh(214206)] = (object)(char)lvmxrj.dykfqh(886),
            [lvmxri.dykfqh(214197)] = (object)(char)lvmxrj.dykfqh(934),
            [lvmxri.dykfqh(214192)] = (object)(char)lvmxrj.dykfqh(115),
            [lvmxri.dykfqh(214156)] = (object)(char)lvmxrj.dykfqh(116),
            [lvmxri.dykfqh(214152)] = (object)(char)lvmxrj.dykfqh(121),
            [lvmxri.dykfqh(214148)] = (object)(char)lvmxrj.dykfqh(118),
            [lvmxri.dykfqh(214144)] = (object)(char)lvmxrj.dykfqh(119),
            [lvmxri.dykfqh(214172)] = (object)(char)lvmxrj.dykfqh(40),
            [lvmxri.dykfqh(214168)] = (object)(char)lvmxrj.dykfqh(122),
            [lvmxri.dykfqh(214164)] = (object)(char)lvmxrj.dykfqh(131),
            [lvmxri.dykfqh(214160)] = (object)(char)lvmxrj.dykfqh(123),
            [lvmxri.dykfqh(214380)] = (object)(char)lvmxrj.dykfqh(125),
            [lvmxri.dykfqh(214376)] = (object)(char)lvmxrj.dykfqh(126),
            [lvmxri.dykfqh(214372)] = (object)(char)lvmxrj.dykfqh(127),
            [lvmxri.dykfqh(214368)] = (object)(char)lvmxrj.dykfqh(128),
            [lvmxri.dykfqh(214396)] = (object)(char)lvmxrj.dykfqh(138),
            [lvmxri.dykfqh(214392)] = (object)(char)lvmxrj.dykfqh(129),
            [lvmxri.dykfqh(214388)] = (object)(char)lvmxrj.dykfqh(130),
            [lvmxri.dykfqh(214384)] = (object)(char)lvmxrj.dykfqh(132),
            [lvmxri.dykfqh(214348)] = (object)(char)lvmxrj.dykfqh(133),
            [lvmxri.dykfqh(214344)] = (object)(char)lvmxrj.dykfqh(134),
            [lvmxri.dykfqh(214340)] = (object)(char)lvmxrj.dykfqh(135),
            [lvmxri.dykfqh(214336)] = (object)(char)lvmxrj.dykfqh(120),
            [lvmxri.dykfqh(214364)] = (object)(char)lvmxrj.dykfqh(117),
            [lvmxri.dykfqh(214360)] = (object)(char)lvmxrj.dykfqh(139),
            [lvmxri.dykfqh(214356)] = (object)(char)lvmxrj.dykfqh(137),
            [lvmxri.dykfqh(214352)] = (object)(char)lvmxrj.dykfqh(145),
            [lvmxri.dykfqh(214316)] = (object)(char)lvmxrj.dykfqh(146),
            [lvmxri.dykfqh(214312)] = (object)(char)lvmxrj.dykfqh(150),
            [lvmxri.dykfqh(214308)] = (object)(char)lvmxrj.dykfqh(57),
            [lvmxri.dykfqh(214304)] = (object)(char)lvmxrj.dykfqh(148),
            [lvmxri.dykfqh(214332)] = (object)(char)lvmxrj.dykfqh(170),
            [lvmxri.dykfqh(214328)] = (object)(char)lvmxrj.dykfqh(151),
            [lvmxri.dykfqh(214324)] = (object)(char)lvmxrj.dykfqh(159),
            [lvmxri.dykfqh(214320)] = (object)(char)lvmxrj.dykfqh(152),
            [lvmxri.dykfqh(214284)] = (object)(char)lvmxrj.dykfqh(154),
            [lvmxri.dykfqh(214280)] = (object)(char)lvmxrj.dykfqh(48),
            [lvmxri.dykfqh(214276)] = (object)(char)lvmxrj.dykfqh(155),
            [lvmxri.dykfqh(214272)] = (object)(char)lvmxrj.dykfqh(156),
            [lvmxri.dykfqh(214300)] = (object)(char)lvmxrj.dykfqh(50),
            [lvmxri.dykfqh(214296)] = (object)(char)lvmxrj.dykfqh(157),
            [lvmxri.dykfqh(214292)] = (object)(char)lvmxrj.dykfqh(158),
            [lvmxri.dykfqh(214288)] = (object)(char)lvmxrj.dykfqh(160),
            [lvmxri.dykfqh(214508)] = (object)(char)lvmxrj.dykfqh(136),
            [lvmxri.dykfqh(214504)] = (object)(char)lvmxrj.dykfqh(161),
            [lvmxri.dykfqh(214500)] = (object)(char)lvmxrj.dykfqh(162),
            [lvmxri.dykfqh(214496)] = (object)(char)lvmxrj.dykfqh(163),
            [lvmxri.dykfqh(214524)] = (object)(char)lvmxrj.dykfqh(149),
            [lvmxri.dykfqh(214520)] = (object)(char)lvmxrj.dykfqh(147),
            [lvmxri.dykfqh(214516)] = (object)(char)lvmxrj.dykfqh(215),
            [lvmxri.dykfqh(214515)] = (object)(char)lvmxrj.dykfqh(407),
            [lvmxri.dykfqh(214479)] = (object)(char)lvmxrj.dykfqh(332),
            [lvmxri.dykfqh(214475)] = (object)(char)lvmxrj.dykfqh(124),
            [lvmxri.dykfqh(214471)] = (object)(char)lvmxrj.dykfqh(469),
            [lvmxri.dykfqh(214467)] = (object)(char)lvmxrj.dykfqh(68),
            [lvmxri.dykfqh(214495)] = (object)(char)lvmxrj.dykfqh(164),
            [lvmxri.dykfqh(214491)] = (object)(char)lvmxrj.dykfqh(483),
            [lvmxri.dykfqh(214486)] = (object)(char)lvmxrj.dykfqh(478),
            [lvmxri.dykfqh(214445)] = (object)(char)lvmxrj.dykfqh(481),
            [lvmxri.dykfqh(214440)] = (object)(char)lvmxrj.dykfqh(271),
            [lvmxri.dykfqh(214439)] = (object)(char)lvmxrj.dykfqh(115),
            [lvmxri.dykfqh(214461)] = (object)(char)lvmxrj.dykfqh(116),
            [lvmxri.dykfqh(214456)] = (object)(char)lvmxrj.dykfqh(117),
            [lvmxri.dykfqh(214452)] = (object)(char)lvmxrj.dykfqh(118),
            [lvmxri.dykfqh(214450)] = (object)(char)lvmxrj.dykfqh(119),
            [lvmxri.dykfqh(214410)] = (object)(char)lvmxrj.dykfqh(122),
            [lvmxri.dykfqh(214406)] = (object)(char)lvmxrj.dykfqh(121),
            [lvmxri.dykfqh(214428)] = (object)(char)lvmxrj.dykfqh(123),
            [lvmxri.dykfqh(214427)] = (object)(char)lvmxrj.dykfqh(125),
            [lvmxri.dykfqh(214417)] = (object)(char)lvmxrj.dykfqh(126),
            [lvmxri.dykfqh(214638)] = (object)(char)lvmxrj.dykfqh(127),
            [lvmxri.dykfqh(214635)] = (object)(char)lvmxrj.dykfqh(128),
            [lvmxri.dykfqh(214628)] = (object)(char)lvmxrj.dykfqh(137),
            [lvmxri.dykfqh(214626)] = (object)(char)lvmxrj.dykfqh(129),
            [lvmxri.dykfqh(214650)] = (object)(char)lvmxrj.dykfqh(120),
            [lvmxri.dykfqh(214646)] = (object)(char)lvmxrj.dykfqh(130),
            [lvmxri.dykfqh(214643)] = (object)(char)lvmxrj.dykfqh(912),
            [lvmxri.dykfqh(214601)] = (object)(char)lvmxrj.dykfqh(139),
            [lvmxri.dykfqh(214597)] = (object)(char)lvmxrj.dykfqh(132),
            [lvmxri.dykfqh(214593)] = (object)(char)lvmxrj.dykfqh(133),
            [lvmxri.dykfqh(214623)] = (object)(char)lvmxrj.dykfqh(134),
            [lvmxri.dykfqh(214619)] = (object)(char)lvmxrj.dykfqh(131),
            [lvmxri.dykfqh(214609)] = (object)(char)lvmxrj.dykfqh(135),
            [lvmxri.dykfqh(214569)] = (object)(char)lvmxrj.dykfqh(138),
            [lvmxri.dykfqh(214570)] = (object)(char)lvmxrj.dykfqh(40),
            [lvmxri.dykfqh(214561)] = (object)(char)lvmxrj.dykfqh(184),
            [lvmxri.dykfqh(214585)] = (object)(char)lvmxrj.dykfqh(145),
            [lvmxri.dykfqh(214583)] = (object)(char)lvmxrj.dykfqh(207),
            [lvmxri.dykfqh(214579)] = (object)(char)lvmxrj.dykfqh(198),
            [lvmxri.dykfqh(214543)] = (object)(char)lvmxrj.dykfqh(735),
            [lvmxri.dykfqh(214533)] = (object)(char)lvmxrj.dykfqh(146),
            [lvmxri.dykfqh(214528)] = (object)(char)lvmxrj.dykfqh(626),
            [lvmxri.dykfqh(214556)] = (object)(char)lvmxrj.dykfqh(147),
            [lvmxri.dykfqh(214552)] = (object)(char)lvmxrj.dykfqh(478),
            [lvmxri.dykfqh(214550)] = (object)(char)lvmxrj.dykfqh(38),
            [lvmxri.dykfqh(214765)] = (object)(char)lvmxrj.dykfqh(627),
            [lvmxri.dykfqh(214760)] = (object)(char)lvmxrj.dykfqh(623),
            [lvmxri.dykfqh(214758)] = (object)(char)lvmxrj.dykfqh(189),
            [lvmxri.dykfqh(214754)] = (object)(char)lvmxrj.dykfqh(672),
            [lvmxri.dykfqh(214777)] = (object)(char)lvmxrj.dykfqh(910),
            [lvmxri.dykfqh(214772)] = (object)(char)lvmxrj.dykfqh(57),
            [lvmxri.dykfqh(214770)] = (object)(char)lvmxrj.dykfqh(271),
            [lvmxri.dykfqh(214728)] = (object)(char)lvmxrj.dykfqh(915),
            [lvmxri.dykfqh(214721)] = (object)(char)lvmxrj.dykfqh(917),
            [lvmxri.dykfqh(214751)] = (object)(char)lvmxrj.dykfqh(148),
            [lvmxri.dykfqh(214743)] = (object)(char)lvmxrj.dykfqh(732),
            [lvmxri.dykfqh(214701)] = (object)(char)lvmxrj.dykfqh(151),
            [lvmxri.dykfqh(214697)] = (object)(char)lvmxrj.dykfqh(264),
            [lvmxri.dykfqh(214692)] = (object)(char)lvmxrj.dykfqh(95),
            [lvmxri.dykfqh(214690)] = (object)(char)lvmxrj.dykfqh(60),
            [lvmxri.dykfqh(214715)] = (object)(char)lvmxrj.dykfqh(473),
            [lvmxri.dykfqh(214705)] = (object)(char)lvmxrj.dykfqh(150),
            [lvmxri.dykfqh(214671)] = (object)(char)lvmxrj.dykfqh(622),
            [lvmxri.dykfqh(214664)] = (object)(char)lvmxrj.dykfqh(214),
            [lvmxri.dykfqh(214663)] = (object)(char)lvmxrj.dykfqh(485),
            [lvmxri.dykfqh(214658)] = (object)(char)lvmxrj.dykfqh(481),
            [lvmxri.dykfqh(214683)] = (object)(char)lvmxrj.dykfqh(734),
            [lvmxri.dykfqh(214672)] = (object)(char)lvmxrj.dykfqh(746),
            [lvmxri.dykfqh(214906)] = (object)(char)lvmxrj.dykfqh(206),
            [lvmxri.dykfqh(214896)] = (object)(char)lvmxrj.dykfqh(475),
            [lvmxri.dykfqh(214862)] = (object)(char)lvmxrj.dykfqh(935),
            [lvmxri.dykfqh(214858)] = (object)(char)lvmxrj.dykfqh(152),
            [lvmxri.dykfqh(214849)] = (object)(char)lvmxrj.dykfqh(196),
            [lvmxri.dykfqh(214876)] = (object)(char)lvmxrj.dykfqh(154),
            [lvmxri.dykfqh(214874)] = (object)(char)lvmxrj.dykfqh(921),
            [lvmxri.dykfqh(214865)] = (object)(char)lvmxrj.dykfqh(48),
            [lvmxri.dykfqh(214830)] = (object)(char)lvmxrj.dykfqh(886),
            [lvmxri.dykfqh(214821)] = (object)(char)lvmxrj.dykfqh(272),
            [lvmxri.dykfqh(214832)] = (object)(char)lvmxrj.dykfqh(937),
            [lvmxri.dykfqh(214808)] = (object)(char)lvmxrj.dykfqh(211),
            [lvmxri.dykfqh(215010)] = (object)(char)lvmxrj.dykfqh(933),
            [lvmxri.dykfqh(214980)] = (object)(char)lvmxrj.dykfqh(932),
            [lvmxri.dykfqh(214957)] = (object)(char)lvmxrj.dykfqh(931),
            [lvmxri.dykfqh(214961)] = (object)(char)lvmxrj.dykfqh(930),
            [lvmxri.dykfqh(214935)] = (object)(char)lvmxrj.dykfqh(685),
            [lvmxri.dykfqh(227454)] = (object)(char)lvmxrj.dykfqh(929),
            [lvmxri.dykfqh(227422)] = (object)(char)lvmxrj.dykfqh(928),
            [lvmxri.dykfqh(227384)] = (object)(char)lvmxrj.dykfqh(927),
            [lvmxri.dykfqh(227359)] = (object)(char)lvmxrj.dykfqh(14),
            [lvmxri.dykfqh(227552)] = (object)(char)lvmxrj.dykfqh(699),
            [lvmxri.dykfqh(227525)] = (object)(char)lvmxrj.dykfqh(648),
            [lvmxri.dykfqh(227501)] = (object)(char)lvmxrj.dykfqh(942),
            [lvmxri.dykfqh(227504)] = (object)(char)lvmxrj.dykfqh(675),
            [lvmxri.dykfqh(227473)] = (object)(char)lvmxrj.dykfqh(941),
            [lvmxri.dykfqh(227707)] = (object)(char)lvmxrj.dykfqh(210),
            [lvmxri.dykfqh(227674)] = (object)(char)lvmxrj.dykfqh(940),
            [lvmxri.dykfqh(227639)] = (object)(char)lvmxrj.dykfqh(939),
            [lvmxri.dykfqh(227605)] = (object)(char)lvmxrj.dykfqh(365),
            [lvmxri.dykfqh(227600)] = (object)(char)lvmxrj.dykfqh(472),
            [lvmxri.dykfqh(227821)] = (object)(char)lvmxrj.dykfqh(12),
            [lvmxri.dykfqh(227818)] = (object)(char)lvmxrj.dykfqh(215),
            [lvmxri.dykfqh(227814)] = (object)(char)lvmxrj.dykfqh(64),
            [lvmxri.dykfqh(227836)] = (object)(char)lvmxrj.dykfqh(155),
            [lvmxri.dykfqh(227833)] = (object)(char)lvmxrj.dykfqh(199),
            [lvmxri.dykfqh(227831)] = (object)(char)lvmxrj.dykfqh(916),
            [lvmxri.dykfqh(227824)] = (object)(char)lvmxrj.dykfqh(204),
            [lvmxri.dykfqh(227788)] = (object)(char)lvmxrj.dykfqh(192),
            [lvmxri.dykfqh(227786)] = (object)(char)lvmxrj.dykfqh(193),
            [lvmxri.dykfqh(227777)] = (object)(char)lvmxrj.dykfqh(156),
            [lvmxri.dykfqh(227778)] = (object)(char)lvmxrj.dykfqh(332),
            [lvmxri.dykfqh(227800)] = (object)(char)lvmxrj.dykfqh(157),
            [lvmxri.dykfqh(227792)] = (object)(char)lvmxrj.dykfqh(625),
            [lvmxri.dykfqh(227758)] = (object)(char)lvmxrj.dykfqh(209),
            [lvmxri.dykfqh(227755)] = (object)(char)lvmxrj.dykfqh(213),
            [lvmxri.dykfqh(227744)] = (object)(char)lvmxrj.dykfqh(913),
            [lvmxri.dykfqh(227775)] = (object)(char)lvmxrj.dykfqh(143),
            [lvmxri.dykfqh(227770)] = (object)(char)lvmxrj.dykfqh(149),
            [lvmxri.dykfqh(227766)] = (object)(char)lvmxrj.dykfqh(158),
            [lvmxri.dykfqh(227763)] = (object)(char)lvmxrj.dykfqh(164),
            [lvmxri.dykfqh(227727)] = (object)(char)lvmxrj.dykfqh(911),
            [lvmxri.dykfqh(227716)] = (object)(char)lvmxrj.dykfqh(203),
            [lvmxri.dykfqh(227714)] = (object)(char)lvmxrj.dykfqh(919),
            [lvmxri.dykfqh(227737)] = (object)(char)lvmxrj.dykfqh(249),
            [lvmxri.dykfqh(227732)] = (object)(char)lvmxrj.dykfqh(407),
            [lvmxri.dykfqh(227728)] = (object)(char)lvmxrj.dykfqh(922),
            [lvmxri.dykfqh(227951)] = (object)(char)lvmxrj.dykfqh(920),
            [lvmxri.dykfqh(227941)] = (object)(char)lvmxrj.dykfqh(144),
            [lvmxri.dykfqh(227956)] = (object)(char)lvmxrj.dykfqh(934),
            [lvmxri.dykfqh(227955)] = (object)(char)lvmxrj.dykfqh(909),
            [lvmxri.dykfqh(227918)] = (object)(char)lvmxrj.dykfqh(205),
            [lvmxri.dykfqh(227909)] = (object)(char)lvmxrj.dykfqh(197),
            [lvmxri.dykfqh(227905)] = (object)(char)lvmxrj.dykfqh(160),
            [lvmxri.dykfqh(227933)] = (object)(char)lvmxrj.dykfqh(268),
            [lvmxri.dykfqh(227928)] = (object)(char)lvmxrj.dykfqh(161),
            [lvmxri.dykfqh(227926)] = (object)(char)lvmxrj.dykfqh(136),
            [lvmxri.dykfqh(227887)] = (object)(char)lvmxrj.dykfqh(412),
            [lvmxri.dykfqh(227883)] = (object)(char)lvmxrj.dykfqh(483),
            [lvmxri.dykfqh(227872)] = (object)(char)lvmxrj.dykfqh(194),
            [lvmxri.dykfqh(227900)] = (object)(char)lvmxrj.dykfqh(195),
            [lvmxri.dykfqh(227899)] = (object)(char)lvmxrj.dykfqh(926),
            [lvmxri.dykfqh(227895)] = (object)(char)lvmxrj.dykfqh(190),
            [lvmxri.dykfqh(227891)] = (object)(char)lvmxrj.dykfqh(191),
            [lvmxri.dykfqh(227854)] = (object)(char)lvmxrj.dykfqh(162),
            [lvmxri.dykfqh(227850)] = (object)(char)lvmxrj.dykfqh(141),
            [lvmxri.dykfqh(227843)] = (object)(char)lvmxrj.dykfqh(159),
            [lvmxri.dykfqh(227865)] = (object)(char)lvmxrj.dykfqh(124),
            [lvmxri.dykfqh(227856)] = (object)(char)lvmxrj.dykfqh(75),
            [lvmxri.dykfqh(228078)] = (object)(char)lvmxrj.dykfqh(918),
            [lvmxri.dykfqh(228068)] = (object)(char)lvmxrj.dykfqh(212),
            [lvmxri.dykfqh(228067)] = (object)(char)lvmxrj.dykfqh(621),
            [lvmxri.dykfqh(228094)] = (object)(char)lvmxrj.dykfqh(469),
            [lvmxri.dykfqh(228084)] = (object)(char)lvmxrj.dykfqh(163),
            [lvmxri.dykfqh(228044)] = (object)(char)lvmxrj.dykfqh(707),
            [lvmxri.dykfqh(228052)] = (object)(char)lvmxrj.dykfqh(270),
            [lvmxri.dykfqh(228013)] = (object)(char)lvmxrj.dykfqh(50),
            [lvmxri.dykfqh(228014)] = (object)(char)lvmxrj.dykfqh(170)
        };




        /// <summary>
        /// Converts the passed entity to a render command holding the character it stands for.
        /// If the entity is not known, it is read as a numeric character code; if that fails, the entity text is kept as it is.
        /// </summary>
        /// <param name="entity">Text of an HTML entity without &amp; and ;</param>
        /// <param name="style">Style of the surrounding text</param>
        public static lvmsvm FromEntity(string entity, lvmsvs style)
        {
            // The table lookup runs before and outside the try block, so its failures are not
            // caught here. A null entity makes Hashtable.ContainsKey throw ArgumentNullException,
            // which propagates to the caller instead of being turned into plain text the way a bad
            // numeric entity is.
            char r = SymbolCharFromEntity(entity);
            // Zero is the no-match signal shared with SymbolCharFromEntity. Any table entry whose
            // character value is 0 cannot be told apart from a missing key, so it would fall
            // through to numeric parsing. There its text would normally fail to parse and be
            // returned as it is.
            if (r != 0)
            {
                // Only table matches get this derived style. It is built from lvmxrj.dykfqh(18)
                // and from the caller's ivmdar, passed twice, and ivmdap. The caller's style
                // object is not changed; a new one is created for each match. The numeric and
                // fallback branches below pass the caller's style through unchanged, so a named
                // entity and its numeric form can end up with different styles.
                lvmsvs outputStyle = new lvmsvs(lvmxrj.dykfqh(18), style.ivmdar, style.ivmdar, style.ivmdap);
                // char.ToString always gives a string of length one, so a table match yields
                // exactly one UTF-16 code unit of content. Characters outside the Basic
                // Multilingual Plane cannot come from the table, because each value is stored as a
                // single char.
                return new lvmsvm(r.ToString(), outputStyle);
            }
            else
            {
                // The try covers both parsing and the checked cast, so FormatException and
                // OverflowException, and any other exception from these steps, all take the
                // fallback path. Worked cases, each assuming the text is not a key in the table:
                // "65" parses to 65 and yields "A". "-1" parses, but the checked cast to ushort
                // overflows, so "-1" comes back as text. An empty string fails int.Parse with
                // FormatException and comes back as an empty string. "0" parses to 0, and because
                // this branch has no zero check it yields a one-character string holding U+0000,
                // not the fallback text.
                try
                {
                    // int.Parse accepts only decimal digits, with optional surrounding white space
                    // and a leading sign. A hex form such as "x41" throws and falls through to the
                    // catch, as does any value beyond the int range. The checked cast to ushort
                    // throws past 16 bits, so 65601 (0x10041) also falls through to the catch.
                    ushort res = checked((ushort)int.Parse(entity));
                    // The cast yields exactly one UTF-16 code unit, so a code point above 65535
                    // cannot come out as one character here.
                    string content = ((char)res).ToString() ?? "";
                    // The parsed character keeps the caller's style unchanged, unlike a table
                    // match, which gets the derived style. Content is always exactly one character
                    // on this path: any number from 0 through 65535 is accepted, including values
                    // that are not valid characters on their own, such as lone surrogates in the
                    // range 55296 to 57343.
                    return new lvmsvm(content, style);
                }
                catch (Exception)
                {
                    // The text is returned exactly as it was passed in, with the same style. The &
                    // and ; that the caller stripped are not added back, so unknown text such as
                    // "foo" comes out as "foo". Text that failed as a number, such as "x41" or
                    // "99999", is also kept verbatim, so the output shows the bare inner text
                    // rather than the original entity markup.
                    return new lvmsvm(entity, style);
                }
            }
        }


        /// <summary>Returns the single character represented by an entity string.</summary>
        /// <param name="entity">String representing an HTML entity. Must not contain &amp; and ;</param>
        public static char SymbolCharFromEntity(string entity)
        {
            // The Hashtable was created with no comparer, so matching uses the default Equals and
            // GetHashCode. For string keys this means an exact ordinal match: differing letter
            // case or surrounding white space counts as a different key, and no trimming or
            // lowercasing is done here. The lookup hashes twice, once for ContainsKey and once for
            // the indexer. Each value placed by the initializer is boxed as a char, so the
            // unboxing cast succeeds for those entries. An entry replaced at run time with a
            // non-char object would throw InvalidCastException here.
            if (EntityChars.ContainsKey(entity))
                return (char)EntityChars[entity];
            // The not-found result is whatever lvmxrj.dykfqh(0) yields, cast to char. FromEntity
            // compares the result against 0 to decide whether to try numeric parsing, so these two
            // must agree for a missing key to reach that branch. Other callers of this method must
            // apply the same comparison. A null entity never reaches this line, because the
            // ContainsKey call above throws first.
            return (char)lvmxrj.dykfqh(0);
        }


    }
}
