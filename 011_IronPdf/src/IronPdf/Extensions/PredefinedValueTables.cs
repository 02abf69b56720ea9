/*
 * Builds two lookup arrays of lmbvwz once, in a static constructor, and exposes them as static
 * readonly fields for the rest of the assembly. The first table is filled from predefined static
 * members of lmbvwz, and the second by passing values from lmbyha.ykscjw through lmbvwz.sljwdd.
 * Every slot position and both array lengths come from lmbyhb.ykscjw rather than from literals, so
 * the layout depends entirely on what that method returns. The second table reuses, in the same
 * order, the index arguments of the first table's first 110 entries, so entries written with the
 * same argument sit at the same position in both arrays.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Static and internal, so there is no instance to create and only code in this assembly can
    /// reach the tables. All state lives in the two fields below and is set up once by the type
    /// initializer.
    /// </summary>
    internal static class PredefinedValueTables
    {
        /// <summary>
        /// Holds the predefined lmbvwz values at positions computed by lmbyhb.ykscjw. Readonly
        /// fixes only the reference: the array's elements can still be overwritten by code in the
        /// assembly, and such a write would be seen by every later reader. Any slot the constructor
        /// does not assign keeps the default value of lmbvwz.
        /// </summary>
        public static readonly lmbvwz[] NamedValues;

        /// <summary>
        /// Holds entries built from lmbvwz.sljwdd results rather than from named members. It has
        /// 110 assignments against 142 in the first table. For those entries it uses the same index
        /// arguments, so a given lmbyhb.ykscjw argument reaches matching slots in both tables.
        /// </summary>
        public static readonly lmbvwz[] CodedValues;

        /// <summary>
        /// The runtime runs this constructor once, before the first access to either field, and
        /// makes other threads wait until it finishes, so they never see a half-built table. If any
        /// statement throws, the runtime wraps the exception in a TypeInitializationException, and
        /// every later access to this class fails the same way. An index from lmbyhb.ykscjw that
        /// falls outside the array length is one such case.
        /// </summary>
        static PredefinedValueTables()
        {
            // The length is computed by lmbyhb.ykscjw, not written as a literal. Every index
            // produced below must be smaller than this value, or the assignment throws
            // IndexOutOfRangeException. The array is filled through the local variable and is
            // stored in the field only when complete.
            lmbvwz[] values = new lmbvwz[lmbyhb.ykscjw(434)];
            // Each line reads one static member of lmbvwz, which first runs lmbvwz's own type
            // initializer if it has not run yet, and stores it at the position computed from the
            // argument. The arguments are not in ascending order, so the line order does not
            // follow the slot order. If two arguments ever yield the same position, the later
            // line's value is the one that remains.
            values[lmbyhb.ykscjw(0)] = lmbvwz.bjdxrl;
            values[lmbyhb.ykscjw(1)] = lmbvwz.bjdxrm;
            values[lmbyhb.ykscjw(7)] = lmbvwz.bjdxrn;
            values[lmbyhb.ykscjw(18)] = lmbvwz.bjdxro;
            values[lmbyhb.ykscjw(8)] = lmbvwz.bjdxrp;
            values[lmbyhb.ykscjw(32)] = lmbvwz.bjdxrq;
            values[lmbyhb.ykscjw(30)] = lmbvwz.bjdxrr;
            values[lmbyhb.ykscjw(31)] = lmbvwz.bjdxrs;
            values[lmbyhb.ykscjw(2)] = lmbvwz.bjdxrt;
            values[lmbyhb.ykscjw(29)] = lmbvwz.bjdxru;
            values[lmbyhb.ykscjw(13)] = lmbvwz.bjdxrv;
            values[lmbyhb.ykscjw(78)] = lmbvwz.bjdxrw;
            values[lmbyhb.ykscjw(79)] = lmbvwz.bjdxrx;
            values[lmbyhb.ykscjw(80)] = lmbvwz.bjdxry;
            values[lmbyhb.ykscjw(81)] = lmbvwz.bjdxrz;
            values[lmbyhb.ykscjw(46)] = lmbvwz.bjdxsa;
            values[lmbyhb.ykscjw(35)] = lmbvwz.bjdxsb;
            values[lmbyhb.ykscjw(82)] = lmbvwz.bjdxsc;
            values[lmbyhb.ykscjw(72)] = lmbvwz.bjdxsd;
            values[lmbyhb.ykscjw(83)] = lmbvwz.bjdxse;
            values[lmbyhb.ykscjw(41)] = lmbvwz.bjdxsf;
            values[lmbyhb.ykscjw(84)] = lmbvwz.bjdxsg;
            values[lmbyhb.ykscjw(85)] = lmbvwz.bjdxsh;
            values[lmbyhb.ykscjw(73)] = lmbvwz.bjdxsi;
            values[lmbyhb.ykscjw(86)] = lmbvwz.bjdxsj;
            values[lmbyhb.ykscjw(87)] = lmbvwz.bjdxsk;
            values[lmbyhb.ykscjw(88)] = lmbvwz.bjdxsl;
            values[lmbyhb.ykscjw(89)] = lmbvwz.bjdxsm;
            values[lmbyhb.ykscjw(90)] = lmbvwz.bjdxsn;
            values[lmbyhb.ykscjw(91)] = lmbvwz.bjdxso;
            values[lmbyhb.ykscjw(92)] = lmbvwz.bjdxsp;
            values[lmbyhb.ykscjw(93)] = lmbvwz.bjdxsq;
            values[lmbyhb.ykscjw(36)] = lmbvwz.bjdxsr;
            values[lmbyhb.ykscjw(77)] = lmbvwz.bjdxss;
            values[lmbyhb.ykscjw(45)] = lmbvwz.bjdxst;
            values[lmbyhb.ykscjw(94)] = lmbvwz.bjdxsu;
            values[lmbyhb.ykscjw(95)] = lmbvwz.bjdxsv;
            values[lmbyhb.ykscjw(96)] = lmbvwz.bjdxsw;
            values[lmbyhb.ykscjw(97)] = lmbvwz.bjdxsx;
            values[lmbyhb.ykscjw(44)] = lmbvwz.bjdxsy;
            values[lmbyhb.ykscjw(98)] = lmbvwz.bjdxsz;
            values[lmbyhb.ykscjw(99)] = lmbvwz.bjdxta;
            values[lmbyhb.ykscjw(12)] = lmbvwz.bjdxtb;
            values[lmbyhb.ykscjw(100)] = lmbvwz.bjdxtc;
            values[lmbyhb.ykscjw(43)] = lmbvwz.bjdxtd;
            values[lmbyhb.ykscjw(50)] = lmbvwz.bjdxte;
            values[lmbyhb.ykscjw(37)] = lmbvwz.bjdxtf;
            values[lmbyhb.ykscjw(101)] = lmbvwz.bjdxtg;
            values[lmbyhb.ykscjw(102)] = lmbvwz.bjdxth;
            values[lmbyhb.ykscjw(103)] = lmbvwz.bjdxti;
            values[lmbyhb.ykscjw(104)] = lmbvwz.bjdxtj;
            values[lmbyhb.ykscjw(105)] = lmbvwz.bjdxtk;
            values[lmbyhb.ykscjw(106)] = lmbvwz.bjdxtl;
            values[lmbyhb.ykscjw(107)] = lmbvwz.bjdxtm;
            values[lmbyhb.ykscjw(108)] = lmbvwz.bjdxtn;
            values[lmbyhb.ykscjw(109)] = lmbvwz.bjdxto;
            values[lmbyhb.ykscjw(110)] = lmbvwz.bjdxtp;
            values[lmbyhb.ykscjw(111)] = lmbvwz.bjdxtq;
            values[lmbyhb.ykscjw(66)] = lmbvwz.bjdxtr;
            values[lmbyhb.ykscjw(67)] = lmbvwz.bjdxts;
            values[lmbyhb.ykscjw(51)] = lmbvwz.bjdxtt;
            values[lmbyhb.ykscjw(112)] = lmbvwz.bjdxtu;
            values[lmbyhb.ykscjw(113)] = lmbvwz.bjdxtv;
            values[lmbyhb.ykscjw(114)] = lmbvwz.bjdxtw;
            values[lmbyhb.ykscjw(62)] = lmbvwz.bjdxtx;
            values[lmbyhb.ykscjw(115)] = lmbvwz.bjdxty;
            values[lmbyhb.ykscjw(116)] = lmbvwz.bjdxtz;
            values[lmbyhb.ykscjw(117)] = lmbvwz.bjdxua;
            values[lmbyhb.ykscjw(118)] = lmbvwz.bjdxub;
            values[lmbyhb.ykscjw(119)] = lmbvwz.bjdxuc;
            values[lmbyhb.ykscjw(120)] = lmbvwz.bjdxud;
            values[lmbyhb.ykscjw(121)] = lmbvwz.bjdxue;
            values[lmbyhb.ykscjw(47)] = lmbvwz.bjdxuf;
            values[lmbyhb.ykscjw(122)] = lmbvwz.bjdxug;
            values[lmbyhb.ykscjw(123)] = lmbvwz.bjdxuh;
            values[lmbyhb.ykscjw(124)] = lmbvwz.bjdxui;
            values[lmbyhb.ykscjw(125)] = lmbvwz.bjdxuj;
            values[lmbyhb.ykscjw(126)] = lmbvwz.bjdxuk;
            values[lmbyhb.ykscjw(127)] = lmbvwz.bjdxul;
            values[lmbyhb.ykscjw(128)] = lmbvwz.bjdxum;
            values[lmbyhb.ykscjw(129)] = lmbvwz.bjdxun;
            values[lmbyhb.ykscjw(130)] = lmbvwz.bjdxuo;
            values[lmbyhb.ykscjw(131)] = lmbvwz.bjdxup;
            values[lmbyhb.ykscjw(132)] = lmbvwz.bjdxuq;
            values[lmbyhb.ykscjw(133)] = lmbvwz.bjdxur;
            values[lmbyhb.ykscjw(134)] = lmbvwz.bjdxus;
            values[lmbyhb.ykscjw(135)] = lmbvwz.bjdxut;
            values[lmbyhb.ykscjw(136)] = lmbvwz.bjdxuu;
            values[lmbyhb.ykscjw(137)] = lmbvwz.bjdxuv;
            values[lmbyhb.ykscjw(138)] = lmbvwz.bjdxuw;
            values[lmbyhb.ykscjw(57)] = lmbvwz.bjdxux;
            values[lmbyhb.ykscjw(139)] = lmbvwz.bjdxuy;
            values[lmbyhb.ykscjw(140)] = lmbvwz.bjdxuz;
            values[lmbyhb.ykscjw(141)] = lmbvwz.bjdxva;
            values[lmbyhb.ykscjw(142)] = lmbvwz.bjdxvb;
            values[lmbyhb.ykscjw(74)] = lmbvwz.bjdxvc;
            values[lmbyhb.ykscjw(143)] = lmbvwz.bjdxvd;
            values[lmbyhb.ykscjw(144)] = lmbvwz.bjdxve;
            values[lmbyhb.ykscjw(145)] = lmbvwz.bjdxvf;
            values[lmbyhb.ykscjw(146)] = lmbvwz.bjdxvg;
            values[lmbyhb.ykscjw(42)] = lmbvwz.bjdxvh;
            values[lmbyhb.ykscjw(147)] = lmbvwz.bjdxvi;
            values[lmbyhb.ykscjw(148)] = lmbvwz.bjdxvj;
            values[lmbyhb.ykscjw(149)] = lmbvwz.bjdxvk;
            values[lmbyhb.ykscjw(150)] = lmbvwz.bjdxvl;
            values[lmbyhb.ykscjw(151)] = lmbvwz.bjdxvm;
            values[lmbyhb.ykscjw(55)] = lmbvwz.bjdxvn;
            values[lmbyhb.ykscjw(153)] = lmbvwz.bjdxvo;
            values[lmbyhb.ykscjw(69)] = lmbvwz.bjdxvp;
            values[lmbyhb.ykscjw(154)] = lmbvwz.bjdxvq;
            // From here to the end of this table, no line has a counterpart in the coded table,
            // whose last entry uses argument 154. Entries written from this line on are found only
            // through NamedValues.
            values[lmbyhb.ykscjw(155)] = lmbvwz.bjdxvr;
            values[lmbyhb.ykscjw(156)] = lmbvwz.bjdxvs;
            values[lmbyhb.ykscjw(157)] = lmbvwz.bjdxvt;
            values[lmbyhb.ykscjw(158)] = lmbvwz.bjdxvu;
            values[lmbyhb.ykscjw(159)] = lmbvwz.bjdxvv;
            values[lmbyhb.ykscjw(160)] = lmbvwz.bjdxvw;
            values[lmbyhb.ykscjw(161)] = lmbvwz.bjdxvx;
            values[lmbyhb.ykscjw(162)] = lmbvwz.bjdxvy;
            values[lmbyhb.ykscjw(163)] = lmbvwz.bjdxvz;
            values[lmbyhb.ykscjw(332)] = lmbvwz.bjdxwa;
            values[lmbyhb.ykscjw(71)] = lmbvwz.bjdxwb;
            values[lmbyhb.ykscjw(407)] = lmbvwz.bjdxwc;
            values[lmbyhb.ykscjw(169)] = lmbvwz.bjdxwd;
            values[lmbyhb.ykscjw(68)] = lmbvwz.bjdxwe;
            values[lmbyhb.ykscjw(410)] = lmbvwz.bjdxwf;
            values[lmbyhb.ykscjw(70)] = lmbvwz.bjdxwg;
            values[lmbyhb.ykscjw(412)] = lmbvwz.bjdxwh;
            values[lmbyhb.ykscjw(265)] = lmbvwz.bjdxwi;
            values[lmbyhb.ykscjw(65)] = lmbvwz.bjdxwj;
            values[lmbyhb.ykscjw(415)] = lmbvwz.bjdxwk;
            values[lmbyhb.ykscjw(417)] = lmbvwz.bjdxwl;
            values[lmbyhb.ykscjw(419)] = lmbvwz.bjdxwm;
            values[lmbyhb.ykscjw(421)] = lmbvwz.bjdxwn;
            values[lmbyhb.ykscjw(422)] = lmbvwz.bjdxwo;
            values[lmbyhb.ykscjw(9)] = lmbvwz.bjdxwp;
            values[lmbyhb.ykscjw(424)] = lmbvwz.bjdxwq;
            values[lmbyhb.ykscjw(425)] = lmbvwz.bjdxwr;
            values[lmbyhb.ykscjw(426)] = lmbvwz.bjdxws;
            values[lmbyhb.ykscjw(172)] = lmbvwz.bjdxwt;
            values[lmbyhb.ykscjw(249)] = lmbvwz.bjdxwu;
            values[lmbyhb.ykscjw(430)] = lmbvwz.bjdxwv;
            values[lmbyhb.ykscjw(432)] = lmbvwz.bjdxww;
            // The finished array is published here, before the second table is built. Any code
            // reached from lmbvwz.sljwdd on this same thread during construction that reads
            // NamedValues therefore sees the full table, while CodedValues is still null at that
            // point.
            NamedValues = values;
            // The same sizing rule as the first table applies: the length comes from
            // lmbyhb.ykscjw, and every index result below must fall inside it or type
            // initialization fails.
            lmbvwz[] codedValues = new lmbvwz[lmbyhb.ykscjw(155)];
            // Each entry is the result of calling lmbvwz.sljwdd on the value lmbyha.ykscjw returns
            // for the given literal. Whatever sljwdd does with its input happens here, once per
            // entry, during type initialization. The index arguments follow the first table's
            // lines in the same order, starting 0, 1, 7, 18, 8.
            codedValues[lmbyhb.ykscjw(0)] = lmbvwz.sljwdd(lmbyha.ykscjw(431775));
            codedValues[lmbyhb.ykscjw(1)] = lmbvwz.sljwdd(lmbyha.ykscjw(431767));
            codedValues[lmbyhb.ykscjw(7)] = lmbvwz.sljwdd(lmbyha.ykscjw(431855));
            codedValues[lmbyhb.ykscjw(18)] = lmbvwz.sljwdd(lmbyha.ykscjw(431847));
            codedValues[lmbyhb.ykscjw(8)] = lmbvwz.sljwdd(lmbyha.ykscjw(431871));
            codedValues[lmbyhb.ykscjw(32)] = lmbvwz.sljwdd(lmbyha.ykscjw(431863));
            codedValues[lmbyhb.ykscjw(30)] = lmbvwz.sljwdd(lmbyha.ykscjw(431823));
            codedValues[lmbyhb.ykscjw(31)] = lmbvwz.sljwdd(lmbyha.ykscjw(431815));
            codedValues[lmbyhb.ykscjw(2)] = lmbvwz.sljwdd(lmbyha.ykscjw(431839));
            codedValues[lmbyhb.ykscjw(29)] = lmbvwz.sljwdd(lmbyha.ykscjw(431831));
            codedValues[lmbyhb.ykscjw(13)] = lmbvwz.sljwdd(lmbyha.ykscjw(431663));
            codedValues[lmbyhb.ykscjw(78)] = lmbvwz.sljwdd(lmbyha.ykscjw(431655));
            codedValues[lmbyhb.ykscjw(79)] = lmbvwz.sljwdd(lmbyha.ykscjw(431679));
            codedValues[lmbyhb.ykscjw(80)] = lmbvwz.sljwdd(lmbyha.ykscjw(431671));
            codedValues[lmbyhb.ykscjw(81)] = lmbvwz.sljwdd(lmbyha.ykscjw(431631));
            codedValues[lmbyhb.ykscjw(46)] = lmbvwz.sljwdd(lmbyha.ykscjw(431623));
            codedValues[lmbyhb.ykscjw(35)] = lmbvwz.sljwdd(lmbyha.ykscjw(431647));
            codedValues[lmbyhb.ykscjw(82)] = lmbvwz.sljwdd(lmbyha.ykscjw(431639));
            codedValues[lmbyhb.ykscjw(72)] = lmbvwz.sljwdd(lmbyha.ykscjw(431727));
            codedValues[lmbyhb.ykscjw(83)] = lmbvwz.sljwdd(lmbyha.ykscjw(431719));
            codedValues[lmbyhb.ykscjw(41)] = lmbvwz.sljwdd(lmbyha.ykscjw(431743));
            codedValues[lmbyhb.ykscjw(84)] = lmbvwz.sljwdd(lmbyha.ykscjw(431735));
            codedValues[lmbyhb.ykscjw(85)] = lmbvwz.sljwdd(lmbyha.ykscjw(431695));
            codedValues[lmbyhb.ykscjw(73)] = lmbvwz.sljwdd(lmbyha.ykscjw(431687));
            codedValues[lmbyhb.ykscjw(86)] = lmbvwz.sljwdd(lmbyha.ykscjw(431711));
            codedValues[lmbyhb.ykscjw(87)] = lmbvwz.sljwdd(lmbyha.ykscjw(431703));
            codedValues[lmbyhb.ykscjw(88)] = lmbvwz.sljwdd(lmbyha.ykscjw(430511));
            codedValues[lmbyhb.ykscjw(89)] = lmbvwz.sljwdd(lmbyha.ykscjw(430503));
            codedValues[lmbyhb.ykscjw(90)] = lmbvwz.sljwdd(lmbyha.ykscjw(430527));
            codedValues[lmbyhb.ykscjw(91)] = lmbvwz.sljwdd(lmbyha.ykscjw(430519));
            codedValues[lmbyhb.ykscjw(92)] = lmbvwz.sljwdd(lmbyha.ykscjw(430479));
            codedValues[lmbyhb.ykscjw(93)] = lmbvwz.sljwdd(lmbyha.ykscjw(430471));
            codedValues[lmbyhb.ykscjw(36)] = lmbvwz.sljwdd(lmbyha.ykscjw(430495));
            codedValues[lmbyhb.ykscjw(77)] = lmbvwz.sljwdd(lmbyha.ykscjw(430487));
            codedValues[lmbyhb.ykscjw(45)] = lmbvwz.sljwdd(lmbyha.ykscjw(430575));
            codedValues[lmbyhb.ykscjw(94)] = lmbvwz.sljwdd(lmbyha.ykscjw(430567));
            codedValues[lmbyhb.ykscjw(95)] = lmbvwz.sljwdd(lmbyha.ykscjw(430591));
            codedValues[lmbyhb.ykscjw(96)] = lmbvwz.sljwdd(lmbyha.ykscjw(430583));
            codedValues[lmbyhb.ykscjw(97)] = lmbvwz.sljwdd(lmbyha.ykscjw(430543));
            codedValues[lmbyhb.ykscjw(44)] = lmbvwz.sljwdd(lmbyha.ykscjw(430535));
            codedValues[lmbyhb.ykscjw(98)] = lmbvwz.sljwdd(lmbyha.ykscjw(430559));
            codedValues[lmbyhb.ykscjw(99)] = lmbvwz.sljwdd(lmbyha.ykscjw(430551));
            codedValues[lmbyhb.ykscjw(12)] = lmbvwz.sljwdd(lmbyha.ykscjw(430383));
            codedValues[lmbyhb.ykscjw(100)] = lmbvwz.sljwdd(lmbyha.ykscjw(430375));
            codedValues[lmbyhb.ykscjw(43)] = lmbvwz.sljwdd(lmbyha.ykscjw(430399));
            codedValues[lmbyhb.ykscjw(50)] = lmbvwz.sljwdd(lmbyha.ykscjw(430391));
            codedValues[lmbyhb.ykscjw(37)] = lmbvwz.sljwdd(lmbyha.ykscjw(430351));
            codedValues[lmbyhb.ykscjw(101)] = lmbvwz.sljwdd(lmbyha.ykscjw(430343));
            codedValues[lmbyhb.ykscjw(102)] = lmbvwz.sljwdd(lmbyha.ykscjw(430367));
            codedValues[lmbyhb.ykscjw(103)] = lmbvwz.sljwdd(lmbyha.ykscjw(430359));
            codedValues[lmbyhb.ykscjw(104)] = lmbvwz.sljwdd(lmbyha.ykscjw(430447));
            codedValues[lmbyhb.ykscjw(105)] = lmbvwz.sljwdd(lmbyha.ykscjw(430439));
            codedValues[lmbyhb.ykscjw(106)] = lmbvwz.sljwdd(lmbyha.ykscjw(430463));
            codedValues[lmbyhb.ykscjw(107)] = lmbvwz.sljwdd(lmbyha.ykscjw(430455));
            codedValues[lmbyhb.ykscjw(108)] = lmbvwz.sljwdd(lmbyha.ykscjw(430415));
            codedValues[lmbyhb.ykscjw(109)] = lmbvwz.sljwdd(lmbyha.ykscjw(430407));
            codedValues[lmbyhb.ykscjw(110)] = lmbvwz.sljwdd(lmbyha.ykscjw(430431));
            codedValues[lmbyhb.ykscjw(111)] = lmbvwz.sljwdd(lmbyha.ykscjw(430423));
            // The lmbyha.ykscjw arguments are fixed literals, so changing one changes only the
            // content of that slot. Changing the lmbyhb.ykscjw argument on a line moves the entry
            // to another position. That can break its alignment with the NamedValues entry written
            // for the same argument.
            codedValues[lmbyhb.ykscjw(66)] = lmbvwz.sljwdd(lmbyha.ykscjw(430255));
            codedValues[lmbyhb.ykscjw(67)] = lmbvwz.sljwdd(lmbyha.ykscjw(430247));
            codedValues[lmbyhb.ykscjw(51)] = lmbvwz.sljwdd(lmbyha.ykscjw(430271));
            codedValues[lmbyhb.ykscjw(112)] = lmbvwz.sljwdd(lmbyha.ykscjw(430263));
            codedValues[lmbyhb.ykscjw(113)] = lmbvwz.sljwdd(lmbyha.ykscjw(430223));
            codedValues[lmbyhb.ykscjw(114)] = lmbvwz.sljwdd(lmbyha.ykscjw(430215));
            codedValues[lmbyhb.ykscjw(62)] = lmbvwz.sljwdd(lmbyha.ykscjw(430239));
            codedValues[lmbyhb.ykscjw(115)] = lmbvwz.sljwdd(lmbyha.ykscjw(430231));
            codedValues[lmbyhb.ykscjw(116)] = lmbvwz.sljwdd(lmbyha.ykscjw(430319));
            codedValues[lmbyhb.ykscjw(117)] = lmbvwz.sljwdd(lmbyha.ykscjw(430311));
            codedValues[lmbyhb.ykscjw(118)] = lmbvwz.sljwdd(lmbyha.ykscjw(430335));
            codedValues[lmbyhb.ykscjw(119)] = lmbvwz.sljwdd(lmbyha.ykscjw(430327));
            codedValues[lmbyhb.ykscjw(120)] = lmbvwz.sljwdd(lmbyha.ykscjw(430287));
            codedValues[lmbyhb.ykscjw(121)] = lmbvwz.sljwdd(lmbyha.ykscjw(430279));
            codedValues[lmbyhb.ykscjw(47)] = lmbvwz.sljwdd(lmbyha.ykscjw(430303));
            codedValues[lmbyhb.ykscjw(122)] = lmbvwz.sljwdd(lmbyha.ykscjw(430295));
            codedValues[lmbyhb.ykscjw(123)] = lmbvwz.sljwdd(lmbyha.ykscjw(430127));
            codedValues[lmbyhb.ykscjw(124)] = lmbvwz.sljwdd(lmbyha.ykscjw(430119));
            codedValues[lmbyhb.ykscjw(125)] = lmbvwz.sljwdd(lmbyha.ykscjw(430143));
            codedValues[lmbyhb.ykscjw(126)] = lmbvwz.sljwdd(lmbyha.ykscjw(430135));
            codedValues[lmbyhb.ykscjw(127)] = lmbvwz.sljwdd(lmbyha.ykscjw(430095));
            codedValues[lmbyhb.ykscjw(128)] = lmbvwz.sljwdd(lmbyha.ykscjw(430087));
            codedValues[lmbyhb.ykscjw(129)] = lmbvwz.sljwdd(lmbyha.ykscjw(430111));
            codedValues[lmbyhb.ykscjw(130)] = lmbvwz.sljwdd(lmbyha.ykscjw(430103));
            codedValues[lmbyhb.ykscjw(131)] = lmbvwz.sljwdd(lmbyha.ykscjw(430191));
            codedValues[lmbyhb.ykscjw(132)] = lmbvwz.sljwdd(lmbyha.ykscjw(430183));
            codedValues[lmbyhb.ykscjw(133)] = lmbvwz.sljwdd(lmbyha.ykscjw(430207));
            codedValues[lmbyhb.ykscjw(134)] = lmbvwz.sljwdd(lmbyha.ykscjw(430199));
            codedValues[lmbyhb.ykscjw(135)] = lmbvwz.sljwdd(lmbyha.ykscjw(430159));
            codedValues[lmbyhb.ykscjw(136)] = lmbvwz.sljwdd(lmbyha.ykscjw(430151));
            codedValues[lmbyhb.ykscjw(137)] = lmbvwz.sljwdd(lmbyha.ykscjw(430175));
            codedValues[lmbyhb.ykscjw(138)] = lmbvwz.sljwdd(lmbyha.ykscjw(430167));
            codedValues[lmbyhb.ykscjw(57)] = lmbvwz.sljwdd(lmbyha.ykscjw(431023));
            codedValues[lmbyhb.ykscjw(139)] = lmbvwz.sljwdd(lmbyha.ykscjw(431015));
            codedValues[lmbyhb.ykscjw(140)] = lmbvwz.sljwdd(lmbyha.ykscjw(431039));
            codedValues[lmbyhb.ykscjw(141)] = lmbvwz.sljwdd(lmbyha.ykscjw(431031));
            codedValues[lmbyhb.ykscjw(142)] = lmbvwz.sljwdd(lmbyha.ykscjw(430991));
            codedValues[lmbyhb.ykscjw(74)] = lmbvwz.sljwdd(lmbyha.ykscjw(430983));
            codedValues[lmbyhb.ykscjw(143)] = lmbvwz.sljwdd(lmbyha.ykscjw(431007));
            codedValues[lmbyhb.ykscjw(144)] = lmbvwz.sljwdd(lmbyha.ykscjw(430999));
            codedValues[lmbyhb.ykscjw(145)] = lmbvwz.sljwdd(lmbyha.ykscjw(431087));
            codedValues[lmbyhb.ykscjw(146)] = lmbvwz.sljwdd(lmbyha.ykscjw(431079));
            codedValues[lmbyhb.ykscjw(42)] = lmbvwz.sljwdd(lmbyha.ykscjw(431103));
            codedValues[lmbyhb.ykscjw(147)] = lmbvwz.sljwdd(lmbyha.ykscjw(431095));
            codedValues[lmbyhb.ykscjw(148)] = lmbvwz.sljwdd(lmbyha.ykscjw(431055));
            codedValues[lmbyhb.ykscjw(149)] = lmbvwz.sljwdd(lmbyha.ykscjw(431047));
            codedValues[lmbyhb.ykscjw(150)] = lmbvwz.sljwdd(lmbyha.ykscjw(431071));
            codedValues[lmbyhb.ykscjw(151)] = lmbvwz.sljwdd(lmbyha.ykscjw(431063));
            codedValues[lmbyhb.ykscjw(55)] = lmbvwz.sljwdd(lmbyha.ykscjw(430895));
            codedValues[lmbyhb.ykscjw(153)] = lmbvwz.sljwdd(lmbyha.ykscjw(430887));
            codedValues[lmbyhb.ykscjw(69)] = lmbvwz.sljwdd(lmbyha.ykscjw(430911));
            // This is the last entry, and its index argument, 154, matches the last NamedValues
            // line that has a counterpart here. A coded entry added for a further position would
            // also need to fall within the length from lmbyhb.ykscjw(155).
            codedValues[lmbyhb.ykscjw(154)] = lmbvwz.sljwdd(lmbyha.ykscjw(430903));
            // The field is stored after every slot is written. Once the constructor returns, both
            // fields keep pointing at these arrays for as long as the type stays loaded.
            CodedValues = codedValues;
        }
    }
}
