/*
 * Turns one entity string into a piece of text paired with a style object, using a static table
 * that maps entity keys to single characters. Decode asks Lookup first and treats a zero char as a
 * miss. On a hit it returns that one character with a freshly built fvdygc, whose first argument
 * is replaced and whose other three are copied from the caller's style. On a miss it tries to read
 * the input as a decimal integer and format that code unit. If that throws, it hands back the
 * input text unchanged with the caller's style. The table is built once, when the type is first
 * used, and within this type only Lookup reads it.
 */
using IronPdf.Extensions;
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// All members are static, so callers use the type directly and never create an instance. Being
    /// internal and sealed keeps it inside this assembly and closed to subclasses.
    /// </summary>
    internal sealed class HtmlEntities
    {
        /// <summary>
        /// Maps entity keys to boxed char values. Each [key] = value entry calls the Hashtable
        /// indexer setter rather than Add, so if two keys come out equal the later entry replaces
        /// the earlier one without an exception. Several keys share a value: the arguments 115,
        /// 116, 1059 and others each appear for two different keys. The mapping is therefore
        /// many-to-one and cannot be inverted to recover a unique key. Keys use the default
        /// comparer, so string keys match ordinally and case-sensitively. readonly fixes only the
        /// field's reference; entries can still be added or replaced through this public field.
        /// </summary>
        public static readonly Hashtable Entities = new Hashtable
        {
            [fvedlo.igfdbp(473276)] = (char)fvedlp.igfdbs(3661),
            [fvedlo.igfdbp(473216)] = (char)fvedlp.igfdbs(3096),
            [fvedlo.igfdbp(473220)] = (char)fvedlp.igfdbs(3091),
            [fvedlo.igfdbp(473224)] = (char)fvedlp.igfdbs(1035),
            [fvedlo.igfdbp(473228)] = (char)fvedlp.igfdbs(173),
            [fvedlo.igfdbp(473232)] = (char)fvedlp.igfdbs(968),
            [fvedlo.igfdbp(473236)] = (char)fvedlp.igfdbs(3531),
            [fvedlo.igfdbp(473247)] = (char)fvedlp.igfdbs(1030),
            [fvedlo.igfdbp(473186)] = (char)fvedlp.igfdbs(1059),
            [fvedlo.igfdbp(473189)] = (char)fvedlp.igfdbs(949),
            [fvedlo.igfdbp(473192)] = (char)fvedlp.igfdbs(1196),
            [fvedlo.igfdbp(473203)] = (char)fvedlp.igfdbs(2936),
            [fvedlo.igfdbp(473206)] = (char)fvedlp.igfdbs(3150),
            [fvedlo.igfdbp(473209)] = (char)fvedlp.igfdbs(3097),
            [fvedlo.igfdbp(473212)] = (char)fvedlp.igfdbs(3655),
            [fvedlo.igfdbp(473159)] = (char)fvedlp.igfdbs(1286),
            [fvedlo.igfdbp(473162)] = (char)fvedlp.igfdbs(962),
            [fvedlo.igfdbp(473165)] = (char)fvedlp.igfdbs(958),
            [fvedlo.igfdbp(473168)] = (char)fvedlp.igfdbs(954),
            [fvedlo.igfdbp(473179)] = (char)fvedlp.igfdbs(969),
            [fvedlo.igfdbp(473182)] = (char)fvedlp.igfdbs(960),
            [fvedlo.igfdbp(473121)] = (char)fvedlp.igfdbs(2662),
            [fvedlo.igfdbp(473124)] = (char)fvedlp.igfdbs(3658),
            [fvedlo.igfdbp(473135)] = (char)fvedlp.igfdbs(3102),
            [fvedlo.igfdbp(473138)] = (char)fvedlp.igfdbs(3659),
            [fvedlo.igfdbp(473141)] = (char)fvedlp.igfdbs(3474),
            [fvedlo.igfdbp(473144)] = (char)fvedlp.igfdbs(3104),
            [fvedlo.igfdbp(473091)] = (char)fvedlp.igfdbs(77),
            [fvedlo.igfdbp(473094)] = (char)fvedlp.igfdbs(976),
            [fvedlo.igfdbp(473097)] = (char)fvedlp.igfdbs(96),
            [fvedlo.igfdbp(473100)] = (char)fvedlp.igfdbs(3654),
            [fvedlo.igfdbp(473111)] = (char)fvedlp.igfdbs(3092),
            [fvedlo.igfdbp(473114)] = (char)fvedlp.igfdbs(3090),
            [fvedlo.igfdbp(473117)] = (char)fvedlp.igfdbs(3086),
            [fvedlo.igfdbp(460768)] = (char)fvedlp.igfdbs(76),
            [fvedlo.igfdbp(460779)] = (char)fvedlp.igfdbs(3656),
            [fvedlo.igfdbp(460782)] = (char)fvedlp.igfdbs(3663),
            [fvedlo.igfdbp(460785)] = (char)fvedlp.igfdbs(102),
            [fvedlo.igfdbp(460788)] = (char)fvedlp.igfdbs(12),
            [fvedlo.igfdbp(460799)] = (char)fvedlp.igfdbs(972),
            [fvedlo.igfdbp(460738)] = (char)fvedlp.igfdbs(3657),
            [fvedlo.igfdbp(460741)] = (char)fvedlp.igfdbs(967),
            [fvedlo.igfdbp(460744)] = (char)fvedlp.igfdbs(945),
            [fvedlo.igfdbp(460755)] = (char)fvedlp.igfdbs(2674),
            [fvedlo.igfdbp(460758)] = (char)fvedlp.igfdbs(3098),
            [fvedlo.igfdbp(460761)] = (char)fvedlp.igfdbs(3100),
            [fvedlo.igfdbp(460764)] = (char)fvedlp.igfdbs(3433),
            [fvedlo.igfdbp(460711)] = (char)fvedlp.igfdbs(1556),
            [fvedlo.igfdbp(460714)] = (char)fvedlp.igfdbs(3671),
            [fvedlo.igfdbp(460717)] = (char)fvedlp.igfdbs(140),
            [fvedlo.igfdbp(460720)] = (char)fvedlp.igfdbs(496),
            [fvedlo.igfdbp(460731)] = (char)fvedlp.igfdbs(43),
            [fvedlo.igfdbp(460734)] = (char)fvedlp.igfdbs(3532),
            [fvedlo.igfdbp(460673)] = (char)fvedlp.igfdbs(3653),
            [fvedlo.igfdbp(460676)] = (char)fvedlp.igfdbs(3529),
            [fvedlo.igfdbp(460687)] = (char)fvedlp.igfdbs(944),
            [fvedlo.igfdbp(460690)] = (char)fvedlp.igfdbs(966),
            [fvedlo.igfdbp(460693)] = (char)fvedlp.igfdbs(3088),
            [fvedlo.igfdbp(460696)] = (char)fvedlp.igfdbs(3084),
            [fvedlo.igfdbp(460643)] = (char)fvedlp.igfdbs(3087),
            [fvedlo.igfdbp(460646)] = (char)fvedlp.igfdbs(3089),
            [fvedlo.igfdbp(460649)] = (char)fvedlp.igfdbs(3085),
            [fvedlo.igfdbp(460652)] = (char)fvedlp.igfdbs(3432),
            [fvedlo.igfdbp(460663)] = (char)fvedlp.igfdbs(3103),
            [fvedlo.igfdbp(460666)] = (char)fvedlp.igfdbs(142),
            [fvedlo.igfdbp(460669)] = (char)fvedlp.igfdbs(3149),
            [fvedlo.igfdbp(460608)] = (char)fvedlp.igfdbs(502),
            [fvedlo.igfdbp(460619)] = (char)fvedlp.igfdbs(3672),
            [fvedlo.igfdbp(460622)] = (char)fvedlp.igfdbs(3586),
            [fvedlo.igfdbp(460625)] = (char)fvedlp.igfdbs(501),
            [fvedlo.igfdbp(460628)] = (char)fvedlp.igfdbs(115),
            [fvedlo.igfdbp(460632)] = (char)fvedlp.igfdbs(116),
            [fvedlo.igfdbp(460636)] = (char)fvedlp.igfdbs(121),
            [fvedlo.igfdbp(460576)] = (char)fvedlp.igfdbs(118),
            [fvedlo.igfdbp(460580)] = (char)fvedlp.igfdbs(119),
            [fvedlo.igfdbp(460584)] = (char)fvedlp.igfdbs(44),
            [fvedlo.igfdbp(460588)] = (char)fvedlp.igfdbs(41),
            [fvedlo.igfdbp(460592)] = (char)fvedlp.igfdbs(130),
            [fvedlo.igfdbp(460596)] = (char)fvedlp.igfdbs(122),
            [fvedlo.igfdbp(460600)] = (char)fvedlp.igfdbs(124),
            [fvedlo.igfdbp(460604)] = (char)fvedlp.igfdbs(125),
            [fvedlo.igfdbp(460544)] = (char)fvedlp.igfdbs(126),
            [fvedlo.igfdbp(460548)] = (char)fvedlp.igfdbs(127),
            [fvedlo.igfdbp(460552)] = (char)fvedlp.igfdbs(137),
            [fvedlo.igfdbp(460556)] = (char)fvedlp.igfdbs(128),
            [fvedlo.igfdbp(460560)] = (char)fvedlp.igfdbs(129),
            [fvedlo.igfdbp(460564)] = (char)fvedlp.igfdbs(131),
            [fvedlo.igfdbp(460568)] = (char)fvedlp.igfdbs(132),
            [fvedlo.igfdbp(460572)] = (char)fvedlp.igfdbs(133),
            [fvedlo.igfdbp(460512)] = (char)fvedlp.igfdbs(134),
            [fvedlo.igfdbp(460516)] = (char)fvedlp.igfdbs(120),
            [fvedlo.igfdbp(460520)] = (char)fvedlp.igfdbs(117),
            [fvedlo.igfdbp(460524)] = (char)fvedlp.igfdbs(138),
            [fvedlo.igfdbp(460528)] = (char)fvedlp.igfdbs(136),
            [fvedlo.igfdbp(460532)] = (char)fvedlp.igfdbs(144),
            [fvedlo.igfdbp(460536)] = (char)fvedlp.igfdbs(145),
            [fvedlo.igfdbp(460540)] = (char)fvedlp.igfdbs(149),
            [fvedlo.igfdbp(460480)] = (char)fvedlp.igfdbs(42),
            [fvedlo.igfdbp(460484)] = (char)fvedlp.igfdbs(147),
            [fvedlo.igfdbp(460488)] = (char)fvedlp.igfdbs(494),
            [fvedlo.igfdbp(460492)] = (char)fvedlp.igfdbs(150),
            [fvedlo.igfdbp(460496)] = (char)fvedlp.igfdbs(157),
            [fvedlo.igfdbp(460500)] = (char)fvedlp.igfdbs(151),
            [fvedlo.igfdbp(460504)] = (char)fvedlp.igfdbs(152),
            [fvedlo.igfdbp(460508)] = (char)fvedlp.igfdbs(52),
            [fvedlo.igfdbp(460448)] = (char)fvedlp.igfdbs(153),
            [fvedlo.igfdbp(460452)] = (char)fvedlp.igfdbs(154),
            [fvedlo.igfdbp(460456)] = (char)fvedlp.igfdbs(54),
            [fvedlo.igfdbp(460460)] = (char)fvedlp.igfdbs(155),
            [fvedlo.igfdbp(460464)] = (char)fvedlp.igfdbs(156),
            [fvedlo.igfdbp(460468)] = (char)fvedlp.igfdbs(158),
            [fvedlo.igfdbp(460472)] = (char)fvedlp.igfdbs(135),
            [fvedlo.igfdbp(460476)] = (char)fvedlp.igfdbs(159),
            [fvedlo.igfdbp(460416)] = (char)fvedlp.igfdbs(160),
            [fvedlo.igfdbp(460420)] = (char)fvedlp.igfdbs(161),
            [fvedlo.igfdbp(460424)] = (char)fvedlp.igfdbs(148),
            [fvedlo.igfdbp(460428)] = (char)fvedlp.igfdbs(146),
            [fvedlo.igfdbp(460432)] = (char)fvedlp.igfdbs(2418),
            [fvedlo.igfdbp(460443)] = (char)fvedlp.igfdbs(544),
            [fvedlo.igfdbp(460447)] = (char)fvedlp.igfdbs(503),
            [fvedlo.igfdbp(460387)] = (char)fvedlp.igfdbs(123),
            [fvedlo.igfdbp(460391)] = (char)fvedlp.igfdbs(943),
            [fvedlo.igfdbp(460395)] = (char)fvedlp.igfdbs(64),
            [fvedlo.igfdbp(460399)] = (char)fvedlp.igfdbs(162),
            [fvedlo.igfdbp(460403)] = (char)fvedlp.igfdbs(965),
            [fvedlo.igfdbp(460406)] = (char)fvedlp.igfdbs(957),
            [fvedlo.igfdbp(460409)] = (char)fvedlp.igfdbs(977),
            [fvedlo.igfdbp(460412)] = (char)fvedlp.igfdbs(956),
            [fvedlo.igfdbp(460359)] = (char)fvedlp.igfdbs(115),
            [fvedlo.igfdbp(460361)] = (char)fvedlp.igfdbs(116),
            [fvedlo.igfdbp(460364)] = (char)fvedlp.igfdbs(117),
            [fvedlo.igfdbp(460368)] = (char)fvedlp.igfdbs(118),
            [fvedlo.igfdbp(460378)] = (char)fvedlp.igfdbs(119),
            [fvedlo.igfdbp(460322)] = (char)fvedlp.igfdbs(41),
            [fvedlo.igfdbp(460326)] = (char)fvedlp.igfdbs(121),
            [fvedlo.igfdbp(460328)] = (char)fvedlp.igfdbs(122),
            [fvedlo.igfdbp(460339)] = (char)fvedlp.igfdbs(124),
            [fvedlo.igfdbp(460341)] = (char)fvedlp.igfdbs(125),
            [fvedlo.igfdbp(460350)] = (char)fvedlp.igfdbs(126),
            [fvedlo.igfdbp(460291)] = (char)fvedlp.igfdbs(127),
            [fvedlo.igfdbp(460288)] = (char)fvedlp.igfdbs(136),
            [fvedlo.igfdbp(460298)] = (char)fvedlp.igfdbs(128),
            [fvedlo.igfdbp(460306)] = (char)fvedlp.igfdbs(120),
            [fvedlo.igfdbp(460310)] = (char)fvedlp.igfdbs(129),
            [fvedlo.igfdbp(460315)] = (char)fvedlp.igfdbs(1059),
            [fvedlo.igfdbp(460317)] = (char)fvedlp.igfdbs(138),
            [fvedlo.igfdbp(460257)] = (char)fvedlp.igfdbs(131),
            [fvedlo.igfdbp(460261)] = (char)fvedlp.igfdbs(132),
            [fvedlo.igfdbp(460271)] = (char)fvedlp.igfdbs(133),
            [fvedlo.igfdbp(460275)] = (char)fvedlp.igfdbs(130),
            [fvedlo.igfdbp(460277)] = (char)fvedlp.igfdbs(134),
            [fvedlo.igfdbp(460285)] = (char)fvedlp.igfdbs(137),
            [fvedlo.igfdbp(460226)] = (char)fvedlp.igfdbs(44),
            [fvedlo.igfdbp(460229)] = (char)fvedlp.igfdbs(1286),
            [fvedlo.igfdbp(460237)] = (char)fvedlp.igfdbs(144),
            [fvedlo.igfdbp(460247)] = (char)fvedlp.igfdbs(3098),
            [fvedlo.igfdbp(460251)] = (char)fvedlp.igfdbs(2674),
            [fvedlo.igfdbp(460255)] = (char)fvedlp.igfdbs(3532),
            [fvedlo.igfdbp(460193)] = (char)fvedlp.igfdbs(145),
            [fvedlo.igfdbp(460196)] = (char)fvedlp.igfdbs(3433),
            [fvedlo.igfdbp(460200)] = (char)fvedlp.igfdbs(146),
            [fvedlo.igfdbp(460204)] = (char)fvedlp.igfdbs(957),
            [fvedlo.igfdbp(460214)] = (char)fvedlp.igfdbs(43),
            [fvedlo.igfdbp(460217)] = (char)fvedlp.igfdbs(3434),
            [fvedlo.igfdbp(460220)] = (char)fvedlp.igfdbs(2662),
            [fvedlo.igfdbp(460166)] = (char)fvedlp.igfdbs(1556),
            [fvedlo.igfdbp(460170)] = (char)fvedlp.igfdbs(3474),
            [fvedlo.igfdbp(460173)] = (char)fvedlp.igfdbs(969),
            [fvedlo.igfdbp(460176)] = (char)fvedlp.igfdbs(42),
            [fvedlo.igfdbp(460186)] = (char)fvedlp.igfdbs(956),
            [fvedlo.igfdbp(460188)] = (char)fvedlp.igfdbs(968),
            [fvedlo.igfdbp(460133)] = (char)fvedlp.igfdbs(3654),
            [fvedlo.igfdbp(460143)] = (char)fvedlp.igfdbs(147),
            [fvedlo.igfdbp(460151)] = (char)fvedlp.igfdbs(3529),
            [fvedlo.igfdbp(460153)] = (char)fvedlp.igfdbs(150),
            [fvedlo.igfdbp(460157)] = (char)fvedlp.igfdbs(1196),
            [fvedlo.igfdbp(460096)] = (char)fvedlp.igfdbs(96),
            [fvedlo.igfdbp(460106)] = (char)fvedlp.igfdbs(77),
            [fvedlo.igfdbp(460115)] = (char)fvedlp.igfdbs(949),
            [fvedlo.igfdbp(460117)] = (char)fvedlp.igfdbs(149),
            [fvedlo.igfdbp(460127)] = (char)fvedlp.igfdbs(966),
            [fvedlo.igfdbp(460124)] = (char)fvedlp.igfdbs(3104),
            [fvedlo.igfdbp(460071)] = (char)fvedlp.igfdbs(960),
            [fvedlo.igfdbp(460074)] = (char)fvedlp.igfdbs(977),
            [fvedlo.igfdbp(460083)] = (char)fvedlp.igfdbs(3531),
            [fvedlo.igfdbp(460084)] = (char)fvedlp.igfdbs(2355),
            [fvedlo.igfdbp(460050)] = (char)fvedlp.igfdbs(2936),
            [fvedlo.igfdbp(460052)] = (char)fvedlp.igfdbs(945),
            [fvedlo.igfdbp(460062)] = (char)fvedlp.igfdbs(3671),
            [fvedlo.igfdbp(460002)] = (char)fvedlp.igfdbs(151),
            [fvedlo.igfdbp(460005)] = (char)fvedlp.igfdbs(3090),
            [fvedlo.igfdbp(460008)] = (char)fvedlp.igfdbs(152),
            [fvedlo.igfdbp(460018)] = (char)fvedlp.igfdbs(3658),
            [fvedlo.igfdbp(460021)] = (char)fvedlp.igfdbs(52),
            [fvedlo.igfdbp(460030)] = (char)fvedlp.igfdbs(3586),
            [fvedlo.igfdbp(459969)] = (char)fvedlp.igfdbs(2417),
            [fvedlo.igfdbp(459988)] = (char)fvedlp.igfdbs(506),
            [fvedlo.igfdbp(459948)] = (char)fvedlp.igfdbs(3101),
            [fvedlo.igfdbp(459914)] = (char)fvedlp.igfdbs(3670),
            [fvedlo.igfdbp(459872)] = (char)fvedlp.igfdbs(3669),
            [fvedlo.igfdbp(459897)] = (char)fvedlp.igfdbs(3668),
            [fvedlo.igfdbp(459861)] = (char)fvedlp.igfdbs(3667),
            [fvedlo.igfdbp(459831)] = (char)fvedlp.igfdbs(2943),
            [fvedlo.igfdbp(459790)] = (char)fvedlp.igfdbs(3666),
            [fvedlo.igfdbp(459758)] = (char)fvedlp.igfdbs(3665),
            [fvedlo.igfdbp(459724)] = (char)fvedlp.igfdbs(3664),
            [fvedlo.igfdbp(459695)] = (char)fvedlp.igfdbs(15),
            [fvedlo.igfdbp(459652)] = (char)fvedlp.igfdbs(562),
            [fvedlo.igfdbp(459617)] = (char)fvedlp.igfdbs(510),
            [fvedlo.igfdbp(459641)] = (char)fvedlp.igfdbs(547),
            [fvedlo.igfdbp(459604)] = (char)fvedlp.igfdbs(546),
            [fvedlo.igfdbp(459573)] = (char)fvedlp.igfdbs(554),
            [fvedlo.igfdbp(459539)] = (char)fvedlp.igfdbs(553),
            [fvedlo.igfdbp(459506)] = (char)fvedlp.igfdbs(603),
            [fvedlo.igfdbp(459479)] = (char)fvedlp.igfdbs(505),
            [fvedlo.igfdbp(459441)] = (char)fvedlp.igfdbs(962),
            [fvedlo.igfdbp(459444)] = (char)fvedlp.igfdbs(944),
            [fvedlo.igfdbp(459449)] = (char)fvedlp.igfdbs(12),
            [fvedlo.igfdbp(459394)] = (char)fvedlp.igfdbs(2418),
            [fvedlo.igfdbp(459398)] = (char)fvedlp.igfdbs(102),
            [fvedlo.igfdbp(459400)] = (char)fvedlp.igfdbs(153),
            [fvedlo.igfdbp(459405)] = (char)fvedlp.igfdbs(3092),
            [fvedlo.igfdbp(459415)] = (char)fvedlp.igfdbs(3653),
            [fvedlo.igfdbp(459412)] = (char)fvedlp.igfdbs(3096),
            [fvedlo.igfdbp(459416)] = (char)fvedlp.igfdbs(3086),
            [fvedlo.igfdbp(459362)] = (char)fvedlp.igfdbs(3087),
            [fvedlo.igfdbp(459365)] = (char)fvedlp.igfdbs(154),
            [fvedlo.igfdbp(459370)] = (char)fvedlp.igfdbs(503),
            [fvedlo.igfdbp(459372)] = (char)fvedlp.igfdbs(155),
            [fvedlo.igfdbp(459380)] = (char)fvedlp.igfdbs(3432),
            [fvedlo.igfdbp(459390)] = (char)fvedlp.igfdbs(3100),
            [fvedlo.igfdbp(459331)] = (char)fvedlp.igfdbs(3103),
            [fvedlo.igfdbp(459332)] = (char)fvedlp.igfdbs(976),
            [fvedlo.igfdbp(459343)] = (char)fvedlp.igfdbs(142),
            [fvedlo.igfdbp(459346)] = (char)fvedlp.igfdbs(148),
            [fvedlo.igfdbp(459350)] = (char)fvedlp.igfdbs(156),
            [fvedlo.igfdbp(459355)] = (char)fvedlp.igfdbs(162),
            [fvedlo.igfdbp(459359)] = (char)fvedlp.igfdbs(1035),
            [fvedlo.igfdbp(459296)] = (char)fvedlp.igfdbs(1030),
            [fvedlo.igfdbp(459306)] = (char)fvedlp.igfdbs(3656),
            [fvedlo.igfdbp(459309)] = (char)fvedlp.igfdbs(967),
            [fvedlo.igfdbp(459312)] = (char)fvedlp.igfdbs(544),
            [fvedlo.igfdbp(459316)] = (char)fvedlp.igfdbs(3659),
            [fvedlo.igfdbp(459327)] = (char)fvedlp.igfdbs(3657),
            [fvedlo.igfdbp(459265)] = (char)fvedlp.igfdbs(39),
            [fvedlo.igfdbp(459280)] = (char)fvedlp.igfdbs(501),
            [fvedlo.igfdbp(459291)] = (char)fvedlp.igfdbs(954),
            [fvedlo.igfdbp(459294)] = (char)fvedlp.igfdbs(3097),
            [fvedlo.igfdbp(459233)] = (char)fvedlp.igfdbs(3091),
            [fvedlo.igfdbp(459237)] = (char)fvedlp.igfdbs(158),
            [fvedlo.igfdbp(459241)] = (char)fvedlp.igfdbs(3149),
            [fvedlo.igfdbp(459244)] = (char)fvedlp.igfdbs(159),
            [fvedlo.igfdbp(459254)] = (char)fvedlp.igfdbs(135),
            [fvedlo.igfdbp(459263)] = (char)fvedlp.igfdbs(496),
            [fvedlo.igfdbp(459203)] = (char)fvedlp.igfdbs(965),
            [fvedlo.igfdbp(459204)] = (char)fvedlp.igfdbs(3088),
            [fvedlo.igfdbp(459208)] = (char)fvedlp.igfdbs(3089),
            [fvedlo.igfdbp(459219)] = (char)fvedlp.igfdbs(3663),
            [fvedlo.igfdbp(459223)] = (char)fvedlp.igfdbs(3084),
            [fvedlo.igfdbp(459227)] = (char)fvedlp.igfdbs(3085),
            [fvedlo.igfdbp(459230)] = (char)fvedlp.igfdbs(160),
            [fvedlo.igfdbp(459170)] = (char)fvedlp.igfdbs(140),
            [fvedlo.igfdbp(459179)] = (char)fvedlp.igfdbs(157),
            [fvedlo.igfdbp(459181)] = (char)fvedlp.igfdbs(123),
            [fvedlo.igfdbp(459188)] = (char)fvedlp.igfdbs(173),
            [fvedlo.igfdbp(459198)] = (char)fvedlp.igfdbs(3655),
            [fvedlo.igfdbp(459136)] = (char)fvedlp.igfdbs(3102),
            [fvedlo.igfdbp(459147)] = (char)fvedlp.igfdbs(958),
            [fvedlo.igfdbp(459150)] = (char)fvedlp.igfdbs(943),
            [fvedlo.igfdbp(459152)] = (char)fvedlp.igfdbs(161),
            [fvedlo.igfdbp(459160)] = (char)fvedlp.igfdbs(3504),
            [fvedlo.igfdbp(459120)] = (char)fvedlp.igfdbs(3150),
            [fvedlo.igfdbp(459129)] = (char)fvedlp.igfdbs(54),
            [fvedlo.igfdbp(459134)] = (char)fvedlp.igfdbs(494)
};

        /// <summary>
        /// Produces a fvdyfw from one entity, trying three outcomes in a fixed order: a table hit,
        /// a decimal number, then the raw input as literal text. The input must match a table key
        /// exactly or be accepted by int.Parse to be converted at all; anything else passes through
        /// untouched rather than raising an error.
        /// </summary>
        public static fvdyfw Decode(string entity, fvdygc style)
        {
            // Lookup runs before and outside the try block. An exception raised here, such as the
            // ArgumentNullException that Hashtable throws for a null key, reaches the caller
            // instead of being turned into pass-through text.
            char c = Lookup(entity);
            // Only a nonzero result counts as a table hit. Anything equal to zero falls through to
            // the numeric attempt below, which is how an absent key is told apart from a found
            // one.
            if (c != 0)
            {
                // On a hit a new fvdygc is built rather than reusing style. Its first constructor
                // argument comes from fvedlp.igfdbs(3), while qcxjbz, flsyci and njronc are copied
                // from the caller's style as the second, third and fourth arguments. The returned
                // text is always exactly one char long.
                return new fvdyfw(c.ToString(), new fvdygc(fvedlp.igfdbs(3), style.qcxjbz, style.flsyci, style.njronc));
            }
            // Every step in this block can throw. int.Parse throws for text that is not a decimal
            // integer or lies outside the Int32 range, and string.Format throws if its format
            // string does not fit the single argument. The catch below handles all of these the
            // same way.
            try
            {
                // int.Parse uses the default integer style: leading or trailing whitespace and a
                // sign are accepted, but hex digits are not. So "65" becomes code unit 65, while
                // "x41" throws and goes to the catch. In an unchecked context the cast to char
                // keeps only the low 16 bits: "65601" gives 65601 - 65536 = 65, and "-1" gives
                // 0xFFFF. The char is inserted as argument zero into the format string from
                // fvedlo.igfdbp(459073), and the caller's style object is passed through as given
                // rather than rebuilt.
                return new fvdyfw(string.Format(fvedlo.igfdbp(459073), (char)int.Parse(entity)), style);
            }
            catch (Exception)
            {
                // Any failure in the numeric attempt returns the original entity string unchanged,
                // paired with the caller's style, so unknown names end up in the output as plain
                // text. Because the catch takes Exception, it also covers a throw from the fvdyfw
                // constructor or from string.Format inside the try, not just parse errors.
                return new fvdyfw(entity, style);
            }
        }

        /// <summary>
        /// Returns the table character for an exact key match, or the cast of fvedlp.igfdbs(0) when
        /// the key is absent; Decode relies on that fallback comparing equal to zero to detect a
        /// miss. Every table value was stored as a boxed char, so the unboxing cast succeeds for
        /// any key present. A null entity makes ContainsKey throw ArgumentNullException, and this
        /// method does not catch it.
        /// </summary>
        public static char Lookup(string entity)
        {
            // The ContainsKey check must come before indexing. The Hashtable indexer returns null
            // for a missing key, and unboxing null to char would throw NullReferenceException
            // rather than yield the fallback. The key is therefore looked up twice on a hit.
            return Entities.ContainsKey(entity) ? ((char)Entities[entity]) : 
            ((char)fvedlp.igfdbs(0));
        }
    }
}
