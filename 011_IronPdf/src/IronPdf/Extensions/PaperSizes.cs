/*
 * Exposes a fixed catalogue of paper-size entries as static properties, each wrapping a
 * PaperSizeKind cast from the integer ConstantTable returns at a hard-wired index. Nothing is
 * cached: every read calls ConstantTable.Get and constructs a new PaperSizeEntry, so a caller
 * needing one entry repeatedly should keep the value it got. A property's numeric suffix and its
 * table index are unrelated; for example, Size005 reads index 13 and Size009 reads index 4.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Has no fields, so there is no shared state and no initialisation order to respect. Any
    /// problem with an index surfaces only when that property is read.
    /// </summary>
    internal static class PaperSizes
    {
        /// <summary>
        /// Indices 0 to 3 feed Size001 to Size004 in order. The cast to PaperSizeKind does not
        /// check that the integer is a defined enum member, so whatever the table holds at that
        /// index is passed through unchanged.
        /// </summary>
        public static PaperSizeEntry Size001 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(0)); } }
        public static PaperSizeEntry Size002 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(1)); } }
        public static PaperSizeEntry Size003 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(2)); } }
        public static PaperSizeEntry Size004 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(3)); } }
        /// <summary>
        /// The sequence breaks here: after index 3 this property jumps to 13, and index 4 only
        /// appears later, at Size009.
        /// </summary>
        public static PaperSizeEntry Size005 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(13)); } }
        public static PaperSizeEntry Size006 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(26)); } }
        public static PaperSizeEntry Size007 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(32)); } }
        public static PaperSizeEntry Size008 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(33)); } }
        public static PaperSizeEntry Size009 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(4)); } }
        public static PaperSizeEntry Size010 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(31)); } }
        public static PaperSizeEntry Size011 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(14)); } }
        /// <summary>
        /// Size012 to Size015 read the consecutive indices 77 to 80. Further runs follow (100 to
        /// 110, 111 to 113, 114 to 120 and so on), interleaved with lower indices. Adding an entry
        /// therefore means choosing its index explicitly rather than incrementing a neighbour's.
        /// </summary>
        public static PaperSizeEntry Size012 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(77)); } }
        public static PaperSizeEntry Size013 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(78)); } }
        public static PaperSizeEntry Size014 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(79)); } }
        public static PaperSizeEntry Size015 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(80)); } }
        public static PaperSizeEntry Size016 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(46)); } }
        public static PaperSizeEntry Size017 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(35)); } }
        public static PaperSizeEntry Size018 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(81)); } }
        public static PaperSizeEntry Size019 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(68)); } }
        public static PaperSizeEntry Size020 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(82)); } }
        public static PaperSizeEntry Size021 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(41)); } }
        public static PaperSizeEntry Size022 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(83)); } }
        public static PaperSizeEntry Size023 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(84)); } }
        public static PaperSizeEntry Size024 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(69)); } }
        public static PaperSizeEntry Size025 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(85)); } }
        public static PaperSizeEntry Size026 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(86)); } }
        public static PaperSizeEntry Size027 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(87)); } }
        public static PaperSizeEntry Size028 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(88)); } }
        public static PaperSizeEntry Size029 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(89)); } }
        public static PaperSizeEntry Size030 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(90)); } }
        public static PaperSizeEntry Size031 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(91)); } }
        public static PaperSizeEntry Size032 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(92)); } }
        public static PaperSizeEntry Size033 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(36)); } }
        public static PaperSizeEntry Size034 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(76)); } }
        public static PaperSizeEntry Size035 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(45)); } }
        public static PaperSizeEntry Size036 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(93)); } }
        public static PaperSizeEntry Size037 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(94)); } }
        public static PaperSizeEntry Size038 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(95)); } }
        public static PaperSizeEntry Size039 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(96)); } }
        public static PaperSizeEntry Size040 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(44)); } }
        public static PaperSizeEntry Size041 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(97)); } }
        public static PaperSizeEntry Size042 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(98)); } }
        public static PaperSizeEntry Size043 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(12)); } }
        public static PaperSizeEntry Size044 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(99)); } }
        public static PaperSizeEntry Size045 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(43)); } }
        public static PaperSizeEntry Size046 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(50)); } }
        public static PaperSizeEntry Size047 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(37)); } }
        /// <summary>
        /// Size048 to Size058 read indices 100 to 110, one index per property in order.
        /// </summary>
        public static PaperSizeEntry Size048 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(100)); } }
        public static PaperSizeEntry Size049 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(101)); } }
        public static PaperSizeEntry Size050 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(102)); } }
        public static PaperSizeEntry Size051 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(103)); } }
        public static PaperSizeEntry Size052 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(104)); } }
        public static PaperSizeEntry Size053 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(105)); } }
        public static PaperSizeEntry Size054 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(106)); } }
        public static PaperSizeEntry Size055 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(107)); } }
        public static PaperSizeEntry Size056 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(108)); } }
        public static PaperSizeEntry Size057 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(109)); } }
        public static PaperSizeEntry Size058 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(110)); } }
        /// <summary>
        /// Three lower indices (66, 67 and 48) interrupt the run before it resumes at 111 for
        /// Size062.
        /// </summary>
        public static PaperSizeEntry Size059 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(66)); } }
        public static PaperSizeEntry Size060 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(67)); } }
        public static PaperSizeEntry Size061 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(48)); } }
        public static PaperSizeEntry Size062 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(111)); } }
        public static PaperSizeEntry Size063 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(112)); } }
        public static PaperSizeEntry Size064 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(113)); } }
        public static PaperSizeEntry Size065 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(62)); } }
        public static PaperSizeEntry Size066 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(114)); } }
        public static PaperSizeEntry Size067 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(115)); } }
        public static PaperSizeEntry Size068 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(116)); } }
        public static PaperSizeEntry Size069 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(117)); } }
        public static PaperSizeEntry Size070 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(118)); } }
        public static PaperSizeEntry Size071 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(119)); } }
        public static PaperSizeEntry Size072 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(120)); } }
        public static PaperSizeEntry Size073 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(47)); } }
        public static PaperSizeEntry Size074 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(121)); } }
        public static PaperSizeEntry Size075 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(122)); } }
        public static PaperSizeEntry Size076 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(123)); } }
        public static PaperSizeEntry Size077 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(124)); } }
        public static PaperSizeEntry Size078 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(125)); } }
        public static PaperSizeEntry Size079 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(126)); } }
        public static PaperSizeEntry Size080 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(127)); } }
        public static PaperSizeEntry Size081 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(128)); } }
        public static PaperSizeEntry Size082 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(129)); } }
        public static PaperSizeEntry Size083 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(130)); } }
        public static PaperSizeEntry Size084 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(131)); } }
        public static PaperSizeEntry Size085 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(132)); } }
        public static PaperSizeEntry Size086 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(133)); } }
        public static PaperSizeEntry Size087 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(134)); } }
        public static PaperSizeEntry Size088 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(135)); } }
        public static PaperSizeEntry Size089 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(136)); } }
        public static PaperSizeEntry Size090 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(137)); } }
        /// <summary>
        /// Index 57 sits between the 121–137 and 138–146 runs, so the ascending runs are not a
        /// sorted ordering of the whole table.
        /// </summary>
        public static PaperSizeEntry Size091 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(57)); } }
        public static PaperSizeEntry Size092 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(138)); } }
        public static PaperSizeEntry Size093 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(139)); } }
        public static PaperSizeEntry Size094 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(140)); } }
        public static PaperSizeEntry Size095 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(141)); } }
        public static PaperSizeEntry Size096 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(142)); } }
        public static PaperSizeEntry Size097 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(143)); } }
        public static PaperSizeEntry Size098 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(144)); } }
        public static PaperSizeEntry Size099 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(145)); } }
        public static PaperSizeEntry Size100 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(146)); } }
        public static PaperSizeEntry Size101 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(42)); } }
        public static PaperSizeEntry Size102 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(147)); } }
        public static PaperSizeEntry Size103 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(148)); } }
        public static PaperSizeEntry Size104 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(149)); } }
        public static PaperSizeEntry Size105 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(150)); } }
        public static PaperSizeEntry Size106 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(151)); } }
        public static PaperSizeEntry Size107 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(53)); } }
        /// <summary>
        /// Index 152 is skipped: Size107 reads 53, Size108 jumps straight to 153, and Size110
        /// resumes the run at 154.
        /// </summary>
        public static PaperSizeEntry Size108 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(153)); } }
        public static PaperSizeEntry Size109 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(71)); } }
        public static PaperSizeEntry Size110 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(154)); } }
        public static PaperSizeEntry Size111 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(155)); } }
        public static PaperSizeEntry Size112 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(156)); } }
        public static PaperSizeEntry Size113 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(157)); } }
        public static PaperSizeEntry Size114 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(158)); } }
        public static PaperSizeEntry Size115 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(159)); } }
        public static PaperSizeEntry Size116 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(160)); } }
        public static PaperSizeEntry Size117 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(161)); } }
        public static PaperSizeEntry Size118 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(162)); } }
        public static PaperSizeEntry Size119 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(163)); } }
        /// <summary>
        /// From here the indices become sparse and large (332, 407, 410 and up to 430), mixed with
        /// small ones such as 73, 70, 65 and 9.
        /// </summary>
        public static PaperSizeEntry Size120 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(332)); } }
        public static PaperSizeEntry Size121 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(73)); } }
        public static PaperSizeEntry Size122 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(407)); } }
        public static PaperSizeEntry Size123 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(169)); } }
        public static PaperSizeEntry Size124 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(70)); } }
        public static PaperSizeEntry Size125 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(410)); } }
        public static PaperSizeEntry Size126 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(72)); } }
        public static PaperSizeEntry Size127 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(412)); } }
        public static PaperSizeEntry Size128 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(265)); } }
        public static PaperSizeEntry Size129 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(65)); } }
        public static PaperSizeEntry Size130 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(415)); } }
        public static PaperSizeEntry Size131 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(417)); } }
        public static PaperSizeEntry Size132 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(419)); } }
        public static PaperSizeEntry Size133 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(421)); } }
        public static PaperSizeEntry Size134 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(422)); } }
        /// <summary>
        /// Size135 reads index 9, one of the lowest in the table, even though it sits near the end.
        /// </summary>
        public static PaperSizeEntry Size135 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(9)); } }
        public static PaperSizeEntry Size136 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(424)); } }
        public static PaperSizeEntry Size137 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(425)); } }
        public static PaperSizeEntry Size138 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(426)); } }
        public static PaperSizeEntry Size139 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(172)); } }
        public static PaperSizeEntry Size140 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(249)); } }
        /// <summary>
        /// Size141 is the last entry and reads index 430. No two properties in this table read the
        /// same index, so each entry takes its kind from its own slot.
        /// </summary>
        public static PaperSizeEntry Size141 { get { return new PaperSizeEntry((PaperSizeKind)ConstantTable.Get(430)); } }
    }
}
