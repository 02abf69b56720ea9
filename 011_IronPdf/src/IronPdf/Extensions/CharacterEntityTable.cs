/*
 * Maps entity names to single characters and turns a name into a text run paired with a format
 * object. A static Hashtable is filled once by the static constructor and holds the
 * name-to-character pairs; it is the only state the methods share. Lookup reads that table and
 * returns a fallback character when the name is absent. Decode calls Lookup first. On a hit it
 * returns the character with a format built from the caller's format. On a miss it tries to read
 * the name as a decimal number, and if that fails it returns the name itself with the caller's
 * format. No setup call is needed, because the runtime runs the static constructor before any
 * member is used.
 */
using System;
using System.Runtime.CompilerServices;
using IronPdf;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Every member shown is static, so the class works as a holder for one shared table and two
    /// functions over it. Nothing here creates or uses an instance.
    /// </summary>
    internal sealed class CharacterEntityTable
    {
        /// <summary>
        /// Keys are compared with a string's own Equals and GetHashCode because no comparer is
        /// given, so matching is ordinal and case-sensitive. Readonly fixes only the reference.
        /// Since the field is public, other code can still add, replace or remove entries, and that
        /// changes what Lookup and Decode return for every caller.
        /// </summary>
        public static readonly System.Collections.Hashtable EntityCharacters;

        /// <summary>
        /// Each entry is an index initializer, which compiles to the Hashtable indexer setter, not
        /// to Add. A repeated key therefore silently replaces the earlier value instead of
        /// throwing. Values are stored as boxed char, which the unboxing cast in Lookup depends on;
        /// a boxed value of another type would make that cast throw InvalidCastException. Several
        /// entries pass the same argument for their value (114, 115 and 45 each appear twice), so
        /// different names resolve to the same character and the table cannot be inverted.
        /// </summary>
        static CharacterEntityTable() => EntityCharacters = new System.Collections.Hashtable()
        {
            [oqlkwk.mkhgyn(259063)] = (object)(char)oqlkwl.mkhgyn(924),
            [oqlkwk.mkhgyn(259059)] = (object)(char)oqlkwl.mkhgyn(203),
            [oqlkwk.mkhgyn(259055)] = (object)(char)oqlkwl.mkhgyn(196),
            [oqlkwk.mkhgyn(259051)] = (object)(char)oqlkwl.mkhgyn(911),
            [oqlkwk.mkhgyn(259047)] = (object)(char)oqlkwl.mkhgyn(72),
            [oqlkwk.mkhgyn(259043)] = (object)(char)oqlkwl.mkhgyn(915),
            [oqlkwk.mkhgyn(259039)] = (object)(char)oqlkwl.mkhgyn(734),
            [oqlkwk.mkhgyn(259034)] = (object)(char)oqlkwl.mkhgyn(202),
            [oqlkwk.mkhgyn(259025)] = (object)(char)oqlkwl.mkhgyn(912),
            [oqlkwk.mkhgyn(259020)] = (object)(char)oqlkwl.mkhgyn(473),
            [oqlkwk.mkhgyn(259019)] = (object)(char)oqlkwl.mkhgyn(264),
            [oqlkwk.mkhgyn(259014)] = (object)(char)oqlkwl.mkhgyn(205),
            [oqlkwk.mkhgyn(261181)] = (object)(char)oqlkwl.mkhgyn(270),
            [oqlkwk.mkhgyn(261176)] = (object)(char)oqlkwl.mkhgyn(204),
            [oqlkwk.mkhgyn(261175)] = (object)(char)oqlkwl.mkhgyn(918),
            [oqlkwk.mkhgyn(261170)] = (object)(char)oqlkwl.mkhgyn(183),
            [oqlkwk.mkhgyn(261161)] = (object)(char)oqlkwl.mkhgyn(365),
            [oqlkwk.mkhgyn(261156)] = (object)(char)oqlkwl.mkhgyn(621),
            [oqlkwk.mkhgyn(261155)] = (object)(char)oqlkwl.mkhgyn(909),
            [oqlkwk.mkhgyn(261150)] = (object)(char)oqlkwl.mkhgyn(910),
            [oqlkwk.mkhgyn(261141)] = (object)(char)oqlkwl.mkhgyn(485),
            [oqlkwk.mkhgyn(261136)] = (object)(char)oqlkwl.mkhgyn(623),
            [oqlkwk.mkhgyn(261135)] = (object)(char)oqlkwl.mkhgyn(921),
            [oqlkwk.mkhgyn(261130)] = (object)(char)oqlkwl.mkhgyn(211),
            [oqlkwk.mkhgyn(261121)] = (object)(char)oqlkwl.mkhgyn(922),
            [oqlkwk.mkhgyn(261244)] = (object)(char)oqlkwl.mkhgyn(672),
            [oqlkwk.mkhgyn(261243)] = (object)(char)oqlkwl.mkhgyn(213),
            [oqlkwk.mkhgyn(261238)] = (object)(char)oqlkwl.mkhgyn(42),
            [oqlkwk.mkhgyn(261229)] = (object)(char)oqlkwl.mkhgyn(913),
            [oqlkwk.mkhgyn(261224)] = (object)(char)oqlkwl.mkhgyn(93),
            [oqlkwk.mkhgyn(261223)] = (object)(char)oqlkwl.mkhgyn(917),
            [oqlkwk.mkhgyn(261218)] = (object)(char)oqlkwl.mkhgyn(198),
            [oqlkwk.mkhgyn(261209)] = (object)(char)oqlkwl.mkhgyn(195),
            [oqlkwk.mkhgyn(261204)] = (object)(char)oqlkwl.mkhgyn(191),
            [oqlkwk.mkhgyn(261203)] = (object)(char)oqlkwl.mkhgyn(41),
            [oqlkwk.mkhgyn(261198)] = (object)(char)oqlkwl.mkhgyn(919),
            [oqlkwk.mkhgyn(261189)] = (object)(char)oqlkwl.mkhgyn(926),
            [oqlkwk.mkhgyn(261184)] = (object)(char)oqlkwl.mkhgyn(49),
            [oqlkwk.mkhgyn(261311)] = (object)(char)oqlkwl.mkhgyn(12),
            [oqlkwk.mkhgyn(261306)] = (object)(char)oqlkwl.mkhgyn(914),
            [oqlkwk.mkhgyn(261297)] = (object)(char)oqlkwl.mkhgyn(920),
            [oqlkwk.mkhgyn(261292)] = (object)(char)oqlkwl.mkhgyn(248),
            [oqlkwk.mkhgyn(261291)] = (object)(char)oqlkwl.mkhgyn(475),
            [oqlkwk.mkhgyn(261286)] = (object)(char)oqlkwl.mkhgyn(197),
            [oqlkwk.mkhgyn(261277)] = (object)(char)oqlkwl.mkhgyn(206),
            [oqlkwk.mkhgyn(261272)] = (object)(char)oqlkwl.mkhgyn(208),
            [oqlkwk.mkhgyn(261271)] = (object)(char)oqlkwl.mkhgyn(626),
            [oqlkwk.mkhgyn(261266)] = (object)(char)oqlkwl.mkhgyn(188),
            [oqlkwk.mkhgyn(261257)] = (object)(char)oqlkwl.mkhgyn(935),
            [oqlkwk.mkhgyn(261252)] = (object)(char)oqlkwl.mkhgyn(139),
            [oqlkwk.mkhgyn(261251)] = (object)(char)oqlkwl.mkhgyn(412),
            [oqlkwk.mkhgyn(261374)] = (object)(char)oqlkwl.mkhgyn(61),
            [oqlkwk.mkhgyn(261365)] = (object)(char)oqlkwl.mkhgyn(735),
            [oqlkwk.mkhgyn(261360)] = (object)(char)oqlkwl.mkhgyn(916),
            [oqlkwk.mkhgyn(261359)] = (object)(char)oqlkwl.mkhgyn(732),
            [oqlkwk.mkhgyn(261354)] = (object)(char)oqlkwl.mkhgyn(472),
            [oqlkwk.mkhgyn(261345)] = (object)(char)oqlkwl.mkhgyn(622),
            [oqlkwk.mkhgyn(261340)] = (object)(char)oqlkwl.mkhgyn(193),
            [oqlkwk.mkhgyn(261339)] = (object)(char)oqlkwl.mkhgyn(189),
            [oqlkwk.mkhgyn(261334)] = (object)(char)oqlkwl.mkhgyn(192),
            [oqlkwk.mkhgyn(261325)] = (object)(char)oqlkwl.mkhgyn(194),
            [oqlkwk.mkhgyn(261320)] = (object)(char)oqlkwl.mkhgyn(190),
            [oqlkwk.mkhgyn(261319)] = (object)(char)oqlkwl.mkhgyn(625),
            [oqlkwk.mkhgyn(261314)] = (object)(char)oqlkwl.mkhgyn(212),
            [oqlkwk.mkhgyn(261433)] = (object)(char)oqlkwl.mkhgyn(141),
            [oqlkwk.mkhgyn(261428)] = (object)(char)oqlkwl.mkhgyn(268),
            [oqlkwk.mkhgyn(261427)] = (object)(char)oqlkwl.mkhgyn(936),
            [oqlkwk.mkhgyn(261422)] = (object)(char)oqlkwl.mkhgyn(938),
            [oqlkwk.mkhgyn(261413)] = (object)(char)oqlkwl.mkhgyn(886),
            [oqlkwk.mkhgyn(261408)] = (object)(char)oqlkwl.mkhgyn(934),
            [oqlkwk.mkhgyn(261407)] = (object)(char)oqlkwl.mkhgyn(114),
            [oqlkwk.mkhgyn(261403)] = (object)(char)oqlkwl.mkhgyn(115),
            [oqlkwk.mkhgyn(261399)] = (object)(char)oqlkwl.mkhgyn(120),
            [oqlkwk.mkhgyn(261395)] = (object)(char)oqlkwl.mkhgyn(117),
            [oqlkwk.mkhgyn(261391)] = (object)(char)oqlkwl.mkhgyn(118),
            [oqlkwk.mkhgyn(261387)] = (object)(char)oqlkwl.mkhgyn(56),
            [oqlkwk.mkhgyn(261383)] = (object)(char)oqlkwl.mkhgyn(45),
            [oqlkwk.mkhgyn(261379)] = (object)(char)oqlkwl.mkhgyn(129),
            [oqlkwk.mkhgyn(261503)] = (object)(char)oqlkwl.mkhgyn(121),
            [oqlkwk.mkhgyn(261499)] = (object)(char)oqlkwl.mkhgyn(123),
            [oqlkwk.mkhgyn(261495)] = (object)(char)oqlkwl.mkhgyn(124),
            [oqlkwk.mkhgyn(261491)] = (object)(char)oqlkwl.mkhgyn(125),
            [oqlkwk.mkhgyn(261487)] = (object)(char)oqlkwl.mkhgyn(126),
            [oqlkwk.mkhgyn(261483)] = (object)(char)oqlkwl.mkhgyn(136),
            [oqlkwk.mkhgyn(261479)] = (object)(char)oqlkwl.mkhgyn(127),
            [oqlkwk.mkhgyn(261475)] = (object)(char)oqlkwl.mkhgyn(128),
            [oqlkwk.mkhgyn(261471)] = (object)(char)oqlkwl.mkhgyn(130),
            [oqlkwk.mkhgyn(261467)] = (object)(char)oqlkwl.mkhgyn(131),
            [oqlkwk.mkhgyn(261463)] = (object)(char)oqlkwl.mkhgyn(132),
            [oqlkwk.mkhgyn(261459)] = (object)(char)oqlkwl.mkhgyn(133),
            [oqlkwk.mkhgyn(261455)] = (object)(char)oqlkwl.mkhgyn(119),
            [oqlkwk.mkhgyn(261451)] = (object)(char)oqlkwl.mkhgyn(116),
            [oqlkwk.mkhgyn(261447)] = (object)(char)oqlkwl.mkhgyn(137),
            [oqlkwk.mkhgyn(261443)] = (object)(char)oqlkwl.mkhgyn(135),
            [oqlkwk.mkhgyn(261567)] = (object)(char)oqlkwl.mkhgyn(144),
            [oqlkwk.mkhgyn(261563)] = (object)(char)oqlkwl.mkhgyn(145),
            [oqlkwk.mkhgyn(261559)] = (object)(char)oqlkwl.mkhgyn(149),
            [oqlkwk.mkhgyn(261555)] = (object)(char)oqlkwl.mkhgyn(40),
            [oqlkwk.mkhgyn(261551)] = (object)(char)oqlkwl.mkhgyn(147),
            [oqlkwk.mkhgyn(261547)] = (object)(char)oqlkwl.mkhgyn(169),
            [oqlkwk.mkhgyn(261543)] = (object)(char)oqlkwl.mkhgyn(150),
            [oqlkwk.mkhgyn(261539)] = (object)(char)oqlkwl.mkhgyn(157),
            [oqlkwk.mkhgyn(261535)] = (object)(char)oqlkwl.mkhgyn(151),
            [oqlkwk.mkhgyn(261531)] = (object)(char)oqlkwl.mkhgyn(152),
            [oqlkwk.mkhgyn(261527)] = (object)(char)oqlkwl.mkhgyn(68),
            [oqlkwk.mkhgyn(261523)] = (object)(char)oqlkwl.mkhgyn(153),
            [oqlkwk.mkhgyn(261519)] = (object)(char)oqlkwl.mkhgyn(154),
            [oqlkwk.mkhgyn(261515)] = (object)(char)oqlkwl.mkhgyn(70),
            [oqlkwk.mkhgyn(261511)] = (object)(char)oqlkwl.mkhgyn(155),
            [oqlkwk.mkhgyn(261507)] = (object)(char)oqlkwl.mkhgyn(156),
            [oqlkwk.mkhgyn(261631)] = (object)(char)oqlkwl.mkhgyn(158),
            [oqlkwk.mkhgyn(261627)] = (object)(char)oqlkwl.mkhgyn(134),
            [oqlkwk.mkhgyn(261623)] = (object)(char)oqlkwl.mkhgyn(159),
            [oqlkwk.mkhgyn(261619)] = (object)(char)oqlkwl.mkhgyn(160),
            [oqlkwk.mkhgyn(261615)] = (object)(char)oqlkwl.mkhgyn(161),
            [oqlkwk.mkhgyn(261611)] = (object)(char)oqlkwl.mkhgyn(148),
            [oqlkwk.mkhgyn(261607)] = (object)(char)oqlkwl.mkhgyn(146),
            [oqlkwk.mkhgyn(261603)] = (object)(char)oqlkwl.mkhgyn(214),
            [oqlkwk.mkhgyn(261598)] = (object)(char)oqlkwl.mkhgyn(407),
            [oqlkwk.mkhgyn(261594)] = (object)(char)oqlkwl.mkhgyn(332),
            [oqlkwk.mkhgyn(261590)] = (object)(char)oqlkwl.mkhgyn(122),
            [oqlkwk.mkhgyn(261586)] = (object)(char)oqlkwl.mkhgyn(469),
            [oqlkwk.mkhgyn(261582)] = (object)(char)oqlkwl.mkhgyn(52),
            [oqlkwk.mkhgyn(261578)] = (object)(char)oqlkwl.mkhgyn(162),
            [oqlkwk.mkhgyn(261574)] = (object)(char)oqlkwl.mkhgyn(483),
            [oqlkwk.mkhgyn(261693)] = (object)(char)oqlkwl.mkhgyn(478),
            [oqlkwk.mkhgyn(261688)] = (object)(char)oqlkwl.mkhgyn(481),
            [oqlkwk.mkhgyn(261687)] = (object)(char)oqlkwl.mkhgyn(271),
            [oqlkwk.mkhgyn(261682)] = (object)(char)oqlkwl.mkhgyn(114),
            [oqlkwk.mkhgyn(261672)] = (object)(char)oqlkwl.mkhgyn(115),
            [oqlkwk.mkhgyn(261671)] = (object)(char)oqlkwl.mkhgyn(116),
            [oqlkwk.mkhgyn(261667)] = (object)(char)oqlkwl.mkhgyn(117),
            [oqlkwk.mkhgyn(261657)] = (object)(char)oqlkwl.mkhgyn(118),
            [oqlkwk.mkhgyn(261649)] = (object)(char)oqlkwl.mkhgyn(45),
            [oqlkwk.mkhgyn(261645)] = (object)(char)oqlkwl.mkhgyn(120),
            [oqlkwk.mkhgyn(261643)] = (object)(char)oqlkwl.mkhgyn(121),
            [oqlkwk.mkhgyn(261638)] = (object)(char)oqlkwl.mkhgyn(123),
            [oqlkwk.mkhgyn(261756)] = (object)(char)oqlkwl.mkhgyn(124),
            [oqlkwk.mkhgyn(261749)] = (object)(char)oqlkwl.mkhgyn(125),
            [oqlkwk.mkhgyn(261750)] = (object)(char)oqlkwl.mkhgyn(126),
            [oqlkwk.mkhgyn(261747)] = (object)(char)oqlkwl.mkhgyn(135),
            [oqlkwk.mkhgyn(261737)] = (object)(char)oqlkwl.mkhgyn(127),
            [oqlkwk.mkhgyn(261729)] = (object)(char)oqlkwl.mkhgyn(119),
            [oqlkwk.mkhgyn(261725)] = (object)(char)oqlkwl.mkhgyn(128),
            [oqlkwk.mkhgyn(261726)] = (object)(char)oqlkwl.mkhgyn(912),
            [oqlkwk.mkhgyn(261716)] = (object)(char)oqlkwl.mkhgyn(137),
            [oqlkwk.mkhgyn(261712)] = (object)(char)oqlkwl.mkhgyn(130),
            [oqlkwk.mkhgyn(261708)] = (object)(char)oqlkwl.mkhgyn(131),
            [oqlkwk.mkhgyn(261706)] = (object)(char)oqlkwl.mkhgyn(132),
            [oqlkwk.mkhgyn(261702)] = (object)(char)oqlkwl.mkhgyn(129),
            [oqlkwk.mkhgyn(261820)] = (object)(char)oqlkwl.mkhgyn(133),
            [oqlkwk.mkhgyn(261812)] = (object)(char)oqlkwl.mkhgyn(136),
            [oqlkwk.mkhgyn(261809)] = (object)(char)oqlkwl.mkhgyn(56),
            [oqlkwk.mkhgyn(261804)] = (object)(char)oqlkwl.mkhgyn(183),
            [oqlkwk.mkhgyn(261796)] = (object)(char)oqlkwl.mkhgyn(144),
            [oqlkwk.mkhgyn(261794)] = (object)(char)oqlkwl.mkhgyn(206),
            [oqlkwk.mkhgyn(261790)] = (object)(char)oqlkwl.mkhgyn(197),
            [oqlkwk.mkhgyn(261786)] = (object)(char)oqlkwl.mkhgyn(735),
            [oqlkwk.mkhgyn(261776)] = (object)(char)oqlkwl.mkhgyn(145),
            [oqlkwk.mkhgyn(261775)] = (object)(char)oqlkwl.mkhgyn(626),
            [oqlkwk.mkhgyn(261771)] = (object)(char)oqlkwl.mkhgyn(146),
            [oqlkwk.mkhgyn(261767)] = (object)(char)oqlkwl.mkhgyn(478),
            [oqlkwk.mkhgyn(261885)] = (object)(char)oqlkwl.mkhgyn(61),
            [oqlkwk.mkhgyn(261880)] = (object)(char)oqlkwl.mkhgyn(627),
            [oqlkwk.mkhgyn(261879)] = (object)(char)oqlkwl.mkhgyn(623),
            [oqlkwk.mkhgyn(261869)] = (object)(char)oqlkwl.mkhgyn(188),
            [oqlkwk.mkhgyn(261865)] = (object)(char)oqlkwl.mkhgyn(672),
            [oqlkwk.mkhgyn(261860)] = (object)(char)oqlkwl.mkhgyn(910),
            [oqlkwk.mkhgyn(261859)] = (object)(char)oqlkwl.mkhgyn(40),
            [oqlkwk.mkhgyn(261849)] = (object)(char)oqlkwl.mkhgyn(271),
            [oqlkwk.mkhgyn(261847)] = (object)(char)oqlkwl.mkhgyn(915),
            [oqlkwk.mkhgyn(261836)] = (object)(char)oqlkwl.mkhgyn(917),
            [oqlkwk.mkhgyn(261834)] = (object)(char)oqlkwl.mkhgyn(147),
            [oqlkwk.mkhgyn(261826)] = (object)(char)oqlkwl.mkhgyn(732),
            [oqlkwk.mkhgyn(261944)] = (object)(char)oqlkwl.mkhgyn(150),
            [oqlkwk.mkhgyn(261940)] = (object)(char)oqlkwl.mkhgyn(264),
            [oqlkwk.mkhgyn(261939)] = (object)(char)oqlkwl.mkhgyn(93),
            [oqlkwk.mkhgyn(261929)] = (object)(char)oqlkwl.mkhgyn(42),
            [oqlkwk.mkhgyn(261926)] = (object)(char)oqlkwl.mkhgyn(473),
            [oqlkwk.mkhgyn(261916)] = (object)(char)oqlkwl.mkhgyn(149),
            [oqlkwk.mkhgyn(261914)] = (object)(char)oqlkwl.mkhgyn(622),
            [oqlkwk.mkhgyn(261911)] = (object)(char)oqlkwl.mkhgyn(213),
            [oqlkwk.mkhgyn(261906)] = (object)(char)oqlkwl.mkhgyn(485),
            [oqlkwk.mkhgyn(261897)] = (object)(char)oqlkwl.mkhgyn(481),
            [oqlkwk.mkhgyn(261894)] = (object)(char)oqlkwl.mkhgyn(734),
            [oqlkwk.mkhgyn(262015)] = (object)(char)oqlkwl.mkhgyn(746),
            [oqlkwk.mkhgyn(261985)] = (object)(char)oqlkwl.mkhgyn(205),
            [oqlkwk.mkhgyn(261983)] = (object)(char)oqlkwl.mkhgyn(475),
            [oqlkwk.mkhgyn(261973)] = (object)(char)oqlkwl.mkhgyn(935),
            [oqlkwk.mkhgyn(261969)] = (object)(char)oqlkwl.mkhgyn(151),
            [oqlkwk.mkhgyn(261964)] = (object)(char)oqlkwl.mkhgyn(195),
            [oqlkwk.mkhgyn(261963)] = (object)(char)oqlkwl.mkhgyn(152),
            [oqlkwk.mkhgyn(261953)] = (object)(char)oqlkwl.mkhgyn(921),
            [oqlkwk.mkhgyn(262076)] = (object)(char)oqlkwl.mkhgyn(68),
            [oqlkwk.mkhgyn(262069)] = (object)(char)oqlkwl.mkhgyn(886),
            [oqlkwk.mkhgyn(262064)] = (object)(char)oqlkwl.mkhgyn(272),
            [oqlkwk.mkhgyn(262047)] = (object)(char)oqlkwl.mkhgyn(937),
            [oqlkwk.mkhgyn(262023)] = (object)(char)oqlkwl.mkhgyn(210),
            [oqlkwk.mkhgyn(262121)] = (object)(char)oqlkwl.mkhgyn(933),
            [oqlkwk.mkhgyn(262099)] = (object)(char)oqlkwl.mkhgyn(932),
            [oqlkwk.mkhgyn(260152)] = (object)(char)oqlkwl.mkhgyn(931),
            [oqlkwk.mkhgyn(260124)] = (object)(char)oqlkwl.mkhgyn(930),
            [oqlkwk.mkhgyn(260098)] = (object)(char)oqlkwl.mkhgyn(685),
            [oqlkwk.mkhgyn(260197)] = (object)(char)oqlkwl.mkhgyn(929),
            [oqlkwk.mkhgyn(260165)] = (object)(char)oqlkwl.mkhgyn(928),
            [oqlkwk.mkhgyn(260263)] = (object)(char)oqlkwl.mkhgyn(927),
            [oqlkwk.mkhgyn(260234)] = (object)(char)oqlkwl.mkhgyn(15),
            [oqlkwk.mkhgyn(260335)] = (object)(char)oqlkwl.mkhgyn(699),
            [oqlkwk.mkhgyn(260304)] = (object)(char)oqlkwl.mkhgyn(648),
            [oqlkwk.mkhgyn(260408)] = (object)(char)oqlkwl.mkhgyn(942),
            [oqlkwk.mkhgyn(260383)] = (object)(char)oqlkwl.mkhgyn(675),
            [oqlkwk.mkhgyn(260476)] = (object)(char)oqlkwl.mkhgyn(941),
            [oqlkwk.mkhgyn(260454)] = (object)(char)oqlkwl.mkhgyn(209),
            [oqlkwk.mkhgyn(260417)] = (object)(char)oqlkwl.mkhgyn(940),
            [oqlkwk.mkhgyn(260514)] = (object)(char)oqlkwl.mkhgyn(939),
            [oqlkwk.mkhgyn(260480)] = (object)(char)oqlkwl.mkhgyn(365),
            [oqlkwk.mkhgyn(260607)] = (object)(char)oqlkwl.mkhgyn(472),
            [oqlkwk.mkhgyn(260600)] = (object)(char)oqlkwl.mkhgyn(12),
            [oqlkwk.mkhgyn(260593)] = (object)(char)oqlkwl.mkhgyn(214),
            [oqlkwk.mkhgyn(260589)] = (object)(char)oqlkwl.mkhgyn(49),
            [oqlkwk.mkhgyn(260587)] = (object)(char)oqlkwl.mkhgyn(153),
            [oqlkwk.mkhgyn(260580)] = (object)(char)oqlkwl.mkhgyn(198),
            [oqlkwk.mkhgyn(260578)] = (object)(char)oqlkwl.mkhgyn(916),
            [oqlkwk.mkhgyn(260575)] = (object)(char)oqlkwl.mkhgyn(203),
            [oqlkwk.mkhgyn(260571)] = (object)(char)oqlkwl.mkhgyn(191),
            [oqlkwk.mkhgyn(260561)] = (object)(char)oqlkwl.mkhgyn(192),
            [oqlkwk.mkhgyn(260556)] = (object)(char)oqlkwl.mkhgyn(154),
            [oqlkwk.mkhgyn(260553)] = (object)(char)oqlkwl.mkhgyn(332),
            [oqlkwk.mkhgyn(260551)] = (object)(char)oqlkwl.mkhgyn(155),
            [oqlkwk.mkhgyn(260671)] = (object)(char)oqlkwl.mkhgyn(625),
            [oqlkwk.mkhgyn(260661)] = (object)(char)oqlkwl.mkhgyn(208),
            [oqlkwk.mkhgyn(260662)] = (object)(char)oqlkwl.mkhgyn(212),
            [oqlkwk.mkhgyn(260655)] = (object)(char)oqlkwl.mkhgyn(913),
            [oqlkwk.mkhgyn(260650)] = (object)(char)oqlkwl.mkhgyn(141),
            [oqlkwk.mkhgyn(260641)] = (object)(char)oqlkwl.mkhgyn(148),
            [oqlkwk.mkhgyn(260637)] = (object)(char)oqlkwl.mkhgyn(156),
            [oqlkwk.mkhgyn(260638)] = (object)(char)oqlkwl.mkhgyn(162),
            [oqlkwk.mkhgyn(260634)] = (object)(char)oqlkwl.mkhgyn(911),
            [oqlkwk.mkhgyn(260627)] = (object)(char)oqlkwl.mkhgyn(202),
            [oqlkwk.mkhgyn(260617)] = (object)(char)oqlkwl.mkhgyn(919),
            [oqlkwk.mkhgyn(260612)] = (object)(char)oqlkwl.mkhgyn(248),
            [oqlkwk.mkhgyn(260611)] = (object)(char)oqlkwl.mkhgyn(407),
            [oqlkwk.mkhgyn(260735)] = (object)(char)oqlkwl.mkhgyn(922),
            [oqlkwk.mkhgyn(260730)] = (object)(char)oqlkwl.mkhgyn(920),
            [oqlkwk.mkhgyn(260720)] = (object)(char)oqlkwl.mkhgyn(143),
            [oqlkwk.mkhgyn(260707)] = (object)(char)oqlkwl.mkhgyn(934),
            [oqlkwk.mkhgyn(260702)] = (object)(char)oqlkwl.mkhgyn(909),
            [oqlkwk.mkhgyn(260693)] = (object)(char)oqlkwl.mkhgyn(204),
            [oqlkwk.mkhgyn(260688)] = (object)(char)oqlkwl.mkhgyn(196),
            [oqlkwk.mkhgyn(260684)] = (object)(char)oqlkwl.mkhgyn(158),
            [oqlkwk.mkhgyn(260680)] = (object)(char)oqlkwl.mkhgyn(268),
            [oqlkwk.mkhgyn(260679)] = (object)(char)oqlkwl.mkhgyn(159),
            [oqlkwk.mkhgyn(260797)] = (object)(char)oqlkwl.mkhgyn(134),
            [oqlkwk.mkhgyn(260794)] = (object)(char)oqlkwl.mkhgyn(412),
            [oqlkwk.mkhgyn(260790)] = (object)(char)oqlkwl.mkhgyn(483),
            [oqlkwk.mkhgyn(260783)] = (object)(char)oqlkwl.mkhgyn(193),
            [oqlkwk.mkhgyn(260779)] = (object)(char)oqlkwl.mkhgyn(194),
            [oqlkwk.mkhgyn(260774)] = (object)(char)oqlkwl.mkhgyn(926),
            [oqlkwk.mkhgyn(260770)] = (object)(char)oqlkwl.mkhgyn(189),
            [oqlkwk.mkhgyn(260766)] = (object)(char)oqlkwl.mkhgyn(190),
            [oqlkwk.mkhgyn(260757)] = (object)(char)oqlkwl.mkhgyn(160),
            [oqlkwk.mkhgyn(260753)] = (object)(char)oqlkwl.mkhgyn(139),
            [oqlkwk.mkhgyn(260750)] = (object)(char)oqlkwl.mkhgyn(157),
            [oqlkwk.mkhgyn(260740)] = (object)(char)oqlkwl.mkhgyn(122),
            [oqlkwk.mkhgyn(260863)] = (object)(char)oqlkwl.mkhgyn(72),
            [oqlkwk.mkhgyn(260853)] = (object)(char)oqlkwl.mkhgyn(918),
            [oqlkwk.mkhgyn(260851)] = (object)(char)oqlkwl.mkhgyn(211),
            [oqlkwk.mkhgyn(260846)] = (object)(char)oqlkwl.mkhgyn(621),
            [oqlkwk.mkhgyn(260837)] = (object)(char)oqlkwl.mkhgyn(469),
            [oqlkwk.mkhgyn(260835)] = (object)(char)oqlkwl.mkhgyn(161),
            [oqlkwk.mkhgyn(260827)] = (object)(char)oqlkwl.mkhgyn(707),
            [oqlkwk.mkhgyn(260803)] = (object)(char)oqlkwl.mkhgyn(270),
            [oqlkwk.mkhgyn(260920)] = (object)(char)oqlkwl.mkhgyn(70),
            [oqlkwk.mkhgyn(260917)] = (object)(char)oqlkwl.mkhgyn(169),
        }
        /// <summary>
        /// After this point the table is only read by the methods below, unless outside code
        /// changes it through the public field.
        /// </summary>
        ;

        /// <summary>
        /// Has three outcomes: a table hit gives the character with a derived format, a numeric
        /// name gives a formatted character with the caller's format, and anything else gives the
        /// name unchanged with the caller's format. The method never returns null.
        /// </summary>
        public static oqlfqq Decode(string entityName, oqlfqw format)
        {
            // The table is consulted before any numeric reading. A name that is both a table key
            // and a valid integer string therefore takes the table's character. A null name throws
            // inside Lookup before the try block below is reached.
            char character = Lookup(entityName);
            // Code 0 is the miss signal. A table value with code 0 would be treated as a miss, and
            // a missing name reaches the numeric path only if the fallback in Lookup produces code
            // 0. The two methods must agree on that value.
            if (character == 0)
            {
                // Parsing, formatting and construction of the result are all inside this block, so
                // a failure in any of them falls back to returning the raw name.
                try
                {
                    // int.Parse uses the current culture and accepts surrounding whitespace and a
                    // leading sign, so " 65 " gives 65 and then the char U+0041. The int-to-char
                    // cast keeps only the low 16 bits unless overflow checking is on: 65601
                    // becomes 65601 − 65536 = 65, the same char, and -1 becomes U+FFFF. The char
                    // is the sole argument to the format string taken from oqlkwk.mkhgyn(260912).
                    // Only the caller's format is passed on.
                    return new oqlfqq(string.Format(oqlkwk.mkhgyn(260912), (char)int.Parse(entityName)), format);
                }
                catch (System.Exception)
                {
                    // Reached on FormatException for text that is not a plain decimal integer, on
                    // OverflowException for values outside the int range such as "99999999999", or
                    // on any exception from string.Format or the constructor in the try block. The
                    // name is returned as plain text with the caller's format unchanged. If this
                    // constructor call also throws, the exception propagates.
                    return new oqlfqq(entityName, format);
                }
            }
            else
            {
                // A hit gets a new format object instead of the caller's. Its first argument comes
                // from oqlkwl.mkhgyn(3), ndjnzb is passed for both the second and third
                // parameters, and ndjnyz is passed last. Only these two members of the caller's
                // format are read here, so any other setting on it is not handed to this
                // constructor.
                oqlfqw symbolFormat = new oqlfqw(oqlkwl.mkhgyn(3), format.ndjnzb, format.ndjnzb, format.ndjnyz);
                // ToString on a char yields a one-character string, so each table hit produces
                // exactly one UTF-16 code unit. Characters beyond U+FFFF cannot be stored as a
                // single table value.
                return new oqlfqq(character.ToString(), symbolFormat);
            }
        }

        /// <summary>
        /// Returns the stored character for an exact, case-sensitive key match; names that differ
        /// only in letter case are different keys. A null name makes Hashtable.ContainsKey throw
        /// ArgumentNullException, so callers, Decode included, must pass a non-null string.
        /// </summary>
        public static char Lookup(string entityName)
        {
            // Two hash lookups are made: one to test for the key and one to fetch the value. The
            // indexer alone would return null for a missing key, and unboxing null to char would
            // throw, so the test comes first. The value is unboxed back to the char it was stored
            // as.
            if (EntityCharacters.ContainsKey((object)entityName)) return (char)EntityCharacters[(object)entityName];
            // The miss value is the result of oqlkwl.mkhgyn(0) cast to char. Decode compares the
            // returned character against code 0 to detect a miss, so changing this line changes
            // which names Decode tries to parse as numbers.
            return (char)oqlkwl.mkhgyn(0);
        }
    }
}
