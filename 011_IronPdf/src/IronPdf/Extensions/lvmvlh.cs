/*
 * Builds two lookup arrays of lvmvma values once, when the type is first used, and exposes them as
 * read-only static fields. The static constructor fills the first array with named lvmvma members
 * and the second with results of lvmvma.qxoqiv. Every entry goes to the slot that lvmxrj.dykfqh
 * returns for its key. The second array repeats the key sequence of the first array's first 110
 * assignments, so a slot filled in both arrays is filled from the same key in each. Callers only
 * read the finished arrays, and nothing in this class writes to them after the constructor assigns
 * the fields.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Has no instance state and no methods of its own. Its whole behaviour is the one-time static
    /// initialization below, and its two fields are the only way other code reaches the tables.
    /// </summary>
    internal static class lvmvlh
    {
        /// <summary>
        /// First table, indexed by the slots lvmxrj.dykfqh returns. Its length comes from
        /// dykfqh(434) and the constructor makes 142 assignments into it. Any slot that no
        /// assignment names keeps the default lvmvma value, so a reader must be ready for that.
        /// </summary>
        public static readonly lvmvma[] bpngkx;
        /// <summary>
        /// Second table, with its length from dykfqh(156). Each of its 110 entries is computed by
        /// lvmvma.qxoqiv rather than taken from a named member, and every one of its keys is also
        /// used for bpngkx.
        /// </summary>
        public static readonly lvmvma[] bpngky;


        /// <summary>
        /// Runs once, before the first access to either field, and the runtime makes other threads
        /// wait until it finishes, so both arrays are fully filled when first read. If any step
        /// throws, for example through an index past the end of an array or a failure inside
        /// qxoqiv, every later use of lvmvlh throws TypeInitializationException.
        /// </summary>
        static lvmvlh()
        {

            // Allocated before any slot is set, so each assignment below must produce a slot index
            // smaller than the length from dykfqh(434). An index outside that range throws
            // IndexOutOfRangeException and aborts the whole constructor.
            lvmvma[] baseTable = new lvmvma[lvmxrj.dykfqh(434)];

            // The number passed to lvmxrj.dykfqh is a key, not the slot itself: the array position
            // is whatever that call returns. If two keys ever yield the same slot, the later line
            // wins, because the assignments run top to bottom.
            baseTable[lvmxrj.dykfqh(0)] = lvmvma.qumyvi;
            baseTable[lvmxrj.dykfqh(1)] = lvmvma.qumyvj;
            baseTable[lvmxrj.dykfqh(7)] = lvmvma.qumyvk;
            baseTable[lvmxrj.dykfqh(18)] = lvmvma.qumyvl;
            baseTable[lvmxrj.dykfqh(8)] = lvmvma.qumyvm;
            baseTable[lvmxrj.dykfqh(32)] = lvmvma.qumyvn;
            baseTable[lvmxrj.dykfqh(30)] = lvmvma.qumyvo;
            baseTable[lvmxrj.dykfqh(31)] = lvmvma.qumyvp;
            baseTable[lvmxrj.dykfqh(2)] = lvmvma.qumyvq;
            baseTable[lvmxrj.dykfqh(29)] = lvmvma.qumyvr;
            baseTable[lvmxrj.dykfqh(13)] = lvmvma.qumyvs;
            // From here the lvmvma member names advance in sequence line by line, while the keys
            // rise mostly by one, with earlier keys such as 61, 35 and 51 slotted between them.
            baseTable[lvmxrj.dykfqh(78)] = lvmvma.qumyvt;
            baseTable[lvmxrj.dykfqh(79)] = lvmvma.qumyvu;
            baseTable[lvmxrj.dykfqh(80)] = lvmvma.qumyvv;
            baseTable[lvmxrj.dykfqh(81)] = lvmvma.qumyvw;
            baseTable[lvmxrj.dykfqh(61)] = lvmvma.qumyvx;
            baseTable[lvmxrj.dykfqh(35)] = lvmvma.qumyvy;
            baseTable[lvmxrj.dykfqh(82)] = lvmvma.qumyvz;
            baseTable[lvmxrj.dykfqh(51)] = lvmvma.qumywa;
            baseTable[lvmxrj.dykfqh(83)] = lvmvma.qumywb;
            baseTable[lvmxrj.dykfqh(53)] = lvmvma.qumywc;
            baseTable[lvmxrj.dykfqh(84)] = lvmvma.qumywd;
            baseTable[lvmxrj.dykfqh(85)] = lvmvma.qumywe;
            baseTable[lvmxrj.dykfqh(52)] = lvmvma.qumywf;
            baseTable[lvmxrj.dykfqh(86)] = lvmvma.qumywg;
            baseTable[lvmxrj.dykfqh(87)] = lvmvma.qumywh;
            baseTable[lvmxrj.dykfqh(88)] = lvmvma.qumywi;
            baseTable[lvmxrj.dykfqh(89)] = lvmvma.qumywj;
            baseTable[lvmxrj.dykfqh(90)] = lvmvma.qumywk;
            baseTable[lvmxrj.dykfqh(91)] = lvmvma.qumywl;
            baseTable[lvmxrj.dykfqh(92)] = lvmvma.qumywm;
            baseTable[lvmxrj.dykfqh(93)] = lvmvma.qumywn;
            baseTable[lvmxrj.dykfqh(36)] = lvmvma.qumywo;
            baseTable[lvmxrj.dykfqh(77)] = lvmvma.qumywp;
            baseTable[lvmxrj.dykfqh(60)] = lvmvma.qumywq;
            baseTable[lvmxrj.dykfqh(94)] = lvmvma.qumywr;
            baseTable[lvmxrj.dykfqh(95)] = lvmvma.qumyws;
            baseTable[lvmxrj.dykfqh(96)] = lvmvma.qumywt;
            baseTable[lvmxrj.dykfqh(97)] = lvmvma.qumywu;
            baseTable[lvmxrj.dykfqh(59)] = lvmvma.qumywv;
            baseTable[lvmxrj.dykfqh(98)] = lvmvma.qumyww;
            baseTable[lvmxrj.dykfqh(99)] = lvmvma.qumywx;
            // Worked example: key 12 goes to whatever slot lvmxrj.dykfqh(12) returns and stores
            // lvmvma.qumywy there. The second table makes the same key call for its own entry, so
            // a reader indexing both arrays with that slot gets the named member from bpngkx and
            // the qxoqiv result from bpngky.
            baseTable[lvmxrj.dykfqh(12)] = lvmvma.qumywy;
            baseTable[lvmxrj.dykfqh(100)] = lvmvma.qumywz;
            baseTable[lvmxrj.dykfqh(58)] = lvmvma.qumyxa;
            baseTable[lvmxrj.dykfqh(64)] = lvmvma.qumyxb;
            baseTable[lvmxrj.dykfqh(37)] = lvmvma.qumyxc;
            baseTable[lvmxrj.dykfqh(101)] = lvmvma.qumyxd;
            baseTable[lvmxrj.dykfqh(102)] = lvmvma.qumyxe;
            baseTable[lvmxrj.dykfqh(103)] = lvmvma.qumyxf;
            baseTable[lvmxrj.dykfqh(104)] = lvmvma.qumyxg;
            baseTable[lvmxrj.dykfqh(105)] = lvmvma.qumyxh;
            baseTable[lvmxrj.dykfqh(106)] = lvmvma.qumyxi;
            baseTable[lvmxrj.dykfqh(107)] = lvmvma.qumyxj;
            baseTable[lvmxrj.dykfqh(108)] = lvmvma.qumyxk;
            baseTable[lvmxrj.dykfqh(109)] = lvmvma.qumyxl;
            baseTable[lvmxrj.dykfqh(110)] = lvmvma.qumyxm;
            baseTable[lvmxrj.dykfqh(111)] = lvmvma.qumyxn;
            baseTable[lvmxrj.dykfqh(44)] = lvmvma.qumyxo;
            baseTable[lvmxrj.dykfqh(45)] = lvmvma.qumyxp;
            baseTable[lvmxrj.dykfqh(46)] = lvmvma.qumyxq;
            baseTable[lvmxrj.dykfqh(112)] = lvmvma.qumyxr;
            baseTable[lvmxrj.dykfqh(113)] = lvmvma.qumyxs;
            baseTable[lvmxrj.dykfqh(114)] = lvmvma.qumyxt;
            baseTable[lvmxrj.dykfqh(38)] = lvmvma.qumyxu;
            baseTable[lvmxrj.dykfqh(115)] = lvmvma.qumyxv;
            baseTable[lvmxrj.dykfqh(116)] = lvmvma.qumyxw;
            baseTable[lvmxrj.dykfqh(117)] = lvmvma.qumyxx;
            baseTable[lvmxrj.dykfqh(118)] = lvmvma.qumyxy;
            baseTable[lvmxrj.dykfqh(119)] = lvmvma.qumyxz;
            baseTable[lvmxrj.dykfqh(120)] = lvmvma.qumyya;
            baseTable[lvmxrj.dykfqh(121)] = lvmvma.qumyyb;
            baseTable[lvmxrj.dykfqh(122)] = lvmvma.qumyyc;
            baseTable[lvmxrj.dykfqh(123)] = lvmvma.qumyyd;
            baseTable[lvmxrj.dykfqh(124)] = lvmvma.qumyye;
            baseTable[lvmxrj.dykfqh(125)] = lvmvma.qumyyf;
            baseTable[lvmxrj.dykfqh(126)] = lvmvma.qumyyg;
            baseTable[lvmxrj.dykfqh(127)] = lvmvma.qumyyh;
            baseTable[lvmxrj.dykfqh(128)] = lvmvma.qumyyi;
            baseTable[lvmxrj.dykfqh(129)] = lvmvma.qumyyj;
            baseTable[lvmxrj.dykfqh(130)] = lvmvma.qumyyk;
            baseTable[lvmxrj.dykfqh(131)] = lvmvma.qumyyl;
            baseTable[lvmxrj.dykfqh(132)] = lvmvma.qumyym;
            baseTable[lvmxrj.dykfqh(133)] = lvmvma.qumyyn;
            baseTable[lvmxrj.dykfqh(134)] = lvmvma.qumyyo;
            baseTable[lvmxrj.dykfqh(135)] = lvmvma.qumyyp;
            baseTable[lvmxrj.dykfqh(136)] = lvmvma.qumyyq;
            baseTable[lvmxrj.dykfqh(137)] = lvmvma.qumyyr;
            baseTable[lvmxrj.dykfqh(138)] = lvmvma.qumyys;
            baseTable[lvmxrj.dykfqh(139)] = lvmvma.qumyyt;
            baseTable[lvmxrj.dykfqh(40)] = lvmvma.qumyyu;
            baseTable[lvmxrj.dykfqh(140)] = lvmvma.qumyyv;
            baseTable[lvmxrj.dykfqh(141)] = lvmvma.qumyyw;
            baseTable[lvmxrj.dykfqh(142)] = lvmvma.qumyyx;
            baseTable[lvmxrj.dykfqh(143)] = lvmvma.qumyyy;
            baseTable[lvmxrj.dykfqh(74)] = lvmvma.qumyyz;
            baseTable[lvmxrj.dykfqh(144)] = lvmvma.qumyza;
            baseTable[lvmxrj.dykfqh(145)] = lvmvma.qumyzb;
            baseTable[lvmxrj.dykfqh(146)] = lvmvma.qumyzc;
            baseTable[lvmxrj.dykfqh(147)] = lvmvma.qumyzd;
            baseTable[lvmxrj.dykfqh(57)] = lvmvma.qumyze;
            baseTable[lvmxrj.dykfqh(148)] = lvmvma.qumyzf;
            baseTable[lvmxrj.dykfqh(149)] = lvmvma.qumyzg;
            baseTable[lvmxrj.dykfqh(150)] = lvmvma.qumyzh;
            baseTable[lvmxrj.dykfqh(151)] = lvmvma.qumyzi;
            baseTable[lvmxrj.dykfqh(152)] = lvmvma.qumyzj;
            baseTable[lvmxrj.dykfqh(68)] = lvmvma.qumyzk;
            baseTable[lvmxrj.dykfqh(154)] = lvmvma.qumyzl;
            baseTable[lvmxrj.dykfqh(48)] = lvmvma.qumyzm;
            // Last key shared with the second table. Every key from the first assignment down to
            // this one also appears, in the same order, among the second table's assignments.
            baseTable[lvmxrj.dykfqh(155)] = lvmvma.qumyzn;
            // Keys from here to the end appear only in this table, and bpngky gets no assignment
            // for them. Code that reads both arrays with one of these slots must not expect a
            // matching bpngky value.
            baseTable[lvmxrj.dykfqh(156)] = lvmvma.qumyzo;
            baseTable[lvmxrj.dykfqh(157)] = lvmvma.qumyzp;
            baseTable[lvmxrj.dykfqh(158)] = lvmvma.qumyzq;
            baseTable[lvmxrj.dykfqh(159)] = lvmvma.qumyzr;
            baseTable[lvmxrj.dykfqh(160)] = lvmvma.qumyzs;
            baseTable[lvmxrj.dykfqh(161)] = lvmvma.qumyzt;
            baseTable[lvmxrj.dykfqh(162)] = lvmvma.qumyzu;
            baseTable[lvmxrj.dykfqh(163)] = lvmvma.qumyzv;
            baseTable[lvmxrj.dykfqh(164)] = lvmvma.qumyzw;
            // Here the keys leave the rising run and jump between large and small values, such as
            // 332, 50 and 407. Each still passes through dykfqh, so only its result has to fit the
            // array length.
            baseTable[lvmxrj.dykfqh(332)] = lvmvma.qumyzx;
            baseTable[lvmxrj.dykfqh(50)] = lvmvma.qumyzy;
            baseTable[lvmxrj.dykfqh(407)] = lvmvma.qumyzz;
            baseTable[lvmxrj.dykfqh(170)] = lvmvma.qumzaa;
            baseTable[lvmxrj.dykfqh(47)] = lvmvma.qumzab;
            baseTable[lvmxrj.dykfqh(410)] = lvmvma.qumzac;
            baseTable[lvmxrj.dykfqh(49)] = lvmvma.qumzad;
            baseTable[lvmxrj.dykfqh(412)] = lvmvma.qumzae;
            baseTable[lvmxrj.dykfqh(265)] = lvmvma.qumzaf;
            baseTable[lvmxrj.dykfqh(43)] = lvmvma.qumzag;
            baseTable[lvmxrj.dykfqh(415)] = lvmvma.qumzah;
            baseTable[lvmxrj.dykfqh(417)] = lvmvma.qumzai;
            baseTable[lvmxrj.dykfqh(419)] = lvmvma.qumzaj;
            baseTable[lvmxrj.dykfqh(421)] = lvmvma.qumzak;
            baseTable[lvmxrj.dykfqh(422)] = lvmvma.qumzal;
            baseTable[lvmxrj.dykfqh(9)] = lvmvma.qumzam;
            baseTable[lvmxrj.dykfqh(424)] = lvmvma.qumzan;
            baseTable[lvmxrj.dykfqh(425)] = lvmvma.qumzao;
            baseTable[lvmxrj.dykfqh(426)] = lvmvma.qumzap;
            baseTable[lvmxrj.dykfqh(173)] = lvmvma.qumzaq;
            baseTable[lvmxrj.dykfqh(250)] = lvmvma.qumzar;
            baseTable[lvmxrj.dykfqh(430)] = lvmvma.qumzas;
            // Final assignment. After it the local array is complete and no slot is written again.
            baseTable[lvmxrj.dykfqh(432)] = lvmvma.qumzat;

            // The field is assigned only after every slot is filled. Because it is static
            // readonly, this constructor is the only place it can be set, so a caller never sees a
            // half-built table.
            bpngkx = baseTable;

            // Built separately from the first table. Its length comes from dykfqh(156), a
            // different size, so the two arrays are not interchangeable even though they share
            // keys.
            lvmvma[] parsedTable = new lvmvma[lvmxrj.dykfqh(156)];

            // Each entry runs lvmvma.qxoqiv on the value lvmxri.dykfqh returns for the given
            // number, so all 110 calls happen during type initialization and their cost is paid
            // once. The keys on the left repeat the first table's key sequence in the same order,
            // while the numbers passed to lvmxri.dykfqh follow their own sequence.
            parsedTable[lvmxrj.dykfqh(0)] = lvmvma.qxoqiv(lvmxri.dykfqh(399989));
            parsedTable[lvmxrj.dykfqh(1)] = lvmvma.qxoqiv(lvmxri.dykfqh(399949));
            parsedTable[lvmxrj.dykfqh(7)] = lvmvma.qxoqiv(lvmxri.dykfqh(399941));
            parsedTable[lvmxrj.dykfqh(18)] = lvmvma.qxoqiv(lvmxri.dykfqh(399965));
            parsedTable[lvmxrj.dykfqh(8)] = lvmvma.qxoqiv(lvmxri.dykfqh(399957));
            parsedTable[lvmxrj.dykfqh(32)] = lvmvma.qxoqiv(lvmxri.dykfqh(399917));
            parsedTable[lvmxrj.dykfqh(30)] = lvmvma.qxoqiv(lvmxri.dykfqh(399909));
            parsedTable[lvmxrj.dykfqh(31)] = lvmvma.qxoqiv(lvmxri.dykfqh(399933));
            parsedTable[lvmxrj.dykfqh(2)] = lvmvma.qxoqiv(lvmxri.dykfqh(399925));
            parsedTable[lvmxrj.dykfqh(29)] = lvmvma.qxoqiv(lvmxri.dykfqh(399885));
            parsedTable[lvmxrj.dykfqh(13)] = lvmvma.qxoqiv(lvmxri.dykfqh(399877));
            // Example: key 78 matches the first table's qumyvt entry. Here the slot from
            // lvmxrj.dykfqh(78) receives lvmvma.qxoqiv applied to lvmxri.dykfqh(399901).
            parsedTable[lvmxrj.dykfqh(78)] = lvmvma.qxoqiv(lvmxri.dykfqh(399901));
            parsedTable[lvmxrj.dykfqh(79)] = lvmvma.qxoqiv(lvmxri.dykfqh(399893));
            parsedTable[lvmxrj.dykfqh(80)] = lvmvma.qxoqiv(lvmxri.dykfqh(400109));
            parsedTable[lvmxrj.dykfqh(81)] = lvmvma.qxoqiv(lvmxri.dykfqh(400101));
            parsedTable[lvmxrj.dykfqh(61)] = lvmvma.qxoqiv(lvmxri.dykfqh(400125));
            parsedTable[lvmxrj.dykfqh(35)] = lvmvma.qxoqiv(lvmxri.dykfqh(400117));
            parsedTable[lvmxrj.dykfqh(82)] = lvmvma.qxoqiv(lvmxri.dykfqh(400077));
            parsedTable[lvmxrj.dykfqh(51)] = lvmvma.qxoqiv(lvmxri.dykfqh(400069));
            parsedTable[lvmxrj.dykfqh(83)] = lvmvma.qxoqiv(lvmxri.dykfqh(400093));
            parsedTable[lvmxrj.dykfqh(53)] = lvmvma.qxoqiv(lvmxri.dykfqh(400085));
            parsedTable[lvmxrj.dykfqh(84)] = lvmvma.qxoqiv(lvmxri.dykfqh(400045));
            parsedTable[lvmxrj.dykfqh(85)] = lvmvma.qxoqiv(lvmxri.dykfqh(400037));
            parsedTable[lvmxrj.dykfqh(52)] = lvmvma.qxoqiv(lvmxri.dykfqh(400061));
            parsedTable[lvmxrj.dykfqh(86)] = lvmvma.qxoqiv(lvmxri.dykfqh(400053));
            parsedTable[lvmxrj.dykfqh(87)] = lvmvma.qxoqiv(lvmxri.dykfqh(400013));
            parsedTable[lvmxrj.dykfqh(88)] = lvmvma.qxoqiv(lvmxri.dykfqh(400005));
            parsedTable[lvmxrj.dykfqh(89)] = lvmvma.qxoqiv(lvmxri.dykfqh(400029));
            parsedTable[lvmxrj.dykfqh(90)] = lvmvma.qxoqiv(lvmxri.dykfqh(400021));
            parsedTable[lvmxrj.dykfqh(91)] = lvmvma.qxoqiv(lvmxri.dykfqh(400237));
            parsedTable[lvmxrj.dykfqh(92)] = lvmvma.qxoqiv(lvmxri.dykfqh(400229));
            parsedTable[lvmxrj.dykfqh(93)] = lvmvma.qxoqiv(lvmxri.dykfqh(400253));
            parsedTable[lvmxrj.dykfqh(36)] = lvmvma.qxoqiv(lvmxri.dykfqh(400245));
            parsedTable[lvmxrj.dykfqh(77)] = lvmvma.qxoqiv(lvmxri.dykfqh(400205));
            parsedTable[lvmxrj.dykfqh(60)] = lvmvma.qxoqiv(lvmxri.dykfqh(400197));
            parsedTable[lvmxrj.dykfqh(94)] = lvmvma.qxoqiv(lvmxri.dykfqh(400221));
            parsedTable[lvmxrj.dykfqh(95)] = lvmvma.qxoqiv(lvmxri.dykfqh(400213));
            parsedTable[lvmxrj.dykfqh(96)] = lvmvma.qxoqiv(lvmxri.dykfqh(400173));
            parsedTable[lvmxrj.dykfqh(97)] = lvmvma.qxoqiv(lvmxri.dykfqh(400165));
            parsedTable[lvmxrj.dykfqh(59)] = lvmvma.qxoqiv(lvmxri.dykfqh(400189));
            parsedTable[lvmxrj.dykfqh(98)] = lvmvma.qxoqiv(lvmxri.dykfqh(400181));
            parsedTable[lvmxrj.dykfqh(99)] = lvmvma.qxoqiv(lvmxri.dykfqh(400141));
            parsedTable[lvmxrj.dykfqh(12)] = lvmvma.qxoqiv(lvmxri.dykfqh(400133));
            parsedTable[lvmxrj.dykfqh(100)] = lvmvma.qxoqiv(lvmxri.dykfqh(400157));
            parsedTable[lvmxrj.dykfqh(58)] = lvmvma.qxoqiv(lvmxri.dykfqh(400149));
            parsedTable[lvmxrj.dykfqh(64)] = lvmvma.qxoqiv(lvmxri.dykfqh(400365));
            parsedTable[lvmxrj.dykfqh(37)] = lvmvma.qxoqiv(lvmxri.dykfqh(400357));
            parsedTable[lvmxrj.dykfqh(101)] = lvmvma.qxoqiv(lvmxri.dykfqh(400381));
            parsedTable[lvmxrj.dykfqh(102)] = lvmvma.qxoqiv(lvmxri.dykfqh(400373));
            parsedTable[lvmxrj.dykfqh(103)] = lvmvma.qxoqiv(lvmxri.dykfqh(400333));
            parsedTable[lvmxrj.dykfqh(104)] = lvmvma.qxoqiv(lvmxri.dykfqh(400325));
            parsedTable[lvmxrj.dykfqh(105)] = lvmvma.qxoqiv(lvmxri.dykfqh(400349));
            parsedTable[lvmxrj.dykfqh(106)] = lvmvma.qxoqiv(lvmxri.dykfqh(400341));
            parsedTable[lvmxrj.dykfqh(107)] = lvmvma.qxoqiv(lvmxri.dykfqh(400301));
            parsedTable[lvmxrj.dykfqh(108)] = lvmvma.qxoqiv(lvmxri.dykfqh(400293));
            parsedTable[lvmxrj.dykfqh(109)] = lvmvma.qxoqiv(lvmxri.dykfqh(400317));
            parsedTable[lvmxrj.dykfqh(110)] = lvmvma.qxoqiv(lvmxri.dykfqh(400309));
            parsedTable[lvmxrj.dykfqh(111)] = lvmvma.qxoqiv(lvmxri.dykfqh(400269));
            parsedTable[lvmxrj.dykfqh(44)] = lvmvma.qxoqiv(lvmxri.dykfqh(400261));
            parsedTable[lvmxrj.dykfqh(45)] = lvmvma.qxoqiv(lvmxri.dykfqh(400285));
            parsedTable[lvmxrj.dykfqh(46)] = lvmvma.qxoqiv(lvmxri.dykfqh(400277));
            parsedTable[lvmxrj.dykfqh(112)] = lvmvma.qxoqiv(lvmxri.dykfqh(400493));
            parsedTable[lvmxrj.dykfqh(113)] = lvmvma.qxoqiv(lvmxri.dykfqh(400485));
            parsedTable[lvmxrj.dykfqh(114)] = lvmvma.qxoqiv(lvmxri.dykfqh(400509));
            parsedTable[lvmxrj.dykfqh(38)] = lvmvma.qxoqiv(lvmxri.dykfqh(400501));
            parsedTable[lvmxrj.dykfqh(115)] = lvmvma.qxoqiv(lvmxri.dykfqh(400461));
            parsedTable[lvmxrj.dykfqh(116)] = lvmvma.qxoqiv(lvmxri.dykfqh(400453));
            parsedTable[lvmxrj.dykfqh(117)] = lvmvma.qxoqiv(lvmxri.dykfqh(400477));
            parsedTable[lvmxrj.dykfqh(118)] = lvmvma.qxoqiv(lvmxri.dykfqh(400469));
            parsedTable[lvmxrj.dykfqh(119)] = lvmvma.qxoqiv(lvmxri.dykfqh(400429));
            parsedTable[lvmxrj.dykfqh(120)] = lvmvma.qxoqiv(lvmxri.dykfqh(400421));
            parsedTable[lvmxrj.dykfqh(121)] = lvmvma.qxoqiv(lvmxri.dykfqh(400445));
            parsedTable[lvmxrj.dykfqh(122)] = lvmvma.qxoqiv(lvmxri.dykfqh(400437));
            parsedTable[lvmxrj.dykfqh(123)] = lvmvma.qxoqiv(lvmxri.dykfqh(400397));
            parsedTable[lvmxrj.dykfqh(124)] = lvmvma.qxoqiv(lvmxri.dykfqh(400389));
            parsedTable[lvmxrj.dykfqh(125)] = lvmvma.qxoqiv(lvmxri.dykfqh(400413));
            parsedTable[lvmxrj.dykfqh(126)] = lvmvma.qxoqiv(lvmxri.dykfqh(400405));
            parsedTable[lvmxrj.dykfqh(127)] = lvmvma.qxoqiv(lvmxri.dykfqh(400621));
            parsedTable[lvmxrj.dykfqh(128)] = lvmvma.qxoqiv(lvmxri.dykfqh(400613));
            parsedTable[lvmxrj.dykfqh(129)] = lvmvma.qxoqiv(lvmxri.dykfqh(400637));
            parsedTable[lvmxrj.dykfqh(130)] = lvmvma.qxoqiv(lvmxri.dykfqh(400629));
            parsedTable[lvmxrj.dykfqh(131)] = lvmvma.qxoqiv(lvmxri.dykfqh(400589));
            parsedTable[lvmxrj.dykfqh(132)] = lvmvma.qxoqiv(lvmxri.dykfqh(400581));
            parsedTable[lvmxrj.dykfqh(133)] = lvmvma.qxoqiv(lvmxri.dykfqh(400605));
            parsedTable[lvmxrj.dykfqh(134)] = lvmvma.qxoqiv(lvmxri.dykfqh(400597));
            parsedTable[lvmxrj.dykfqh(135)] = lvmvma.qxoqiv(lvmxri.dykfqh(400557));
            parsedTable[lvmxrj.dykfqh(136)] = lvmvma.qxoqiv(lvmxri.dykfqh(400549));
            parsedTable[lvmxrj.dykfqh(137)] = lvmvma.qxoqiv(lvmxri.dykfqh(400573));
            parsedTable[lvmxrj.dykfqh(138)] = lvmvma.qxoqiv(lvmxri.dykfqh(400565));
            parsedTable[lvmxrj.dykfqh(139)] = lvmvma.qxoqiv(lvmxri.dykfqh(400525));
            parsedTable[lvmxrj.dykfqh(40)] = lvmvma.qxoqiv(lvmxri.dykfqh(400517));
            parsedTable[lvmxrj.dykfqh(140)] = lvmvma.qxoqiv(lvmxri.dykfqh(400541));
            parsedTable[lvmxrj.dykfqh(141)] = lvmvma.qxoqiv(lvmxri.dykfqh(400533));
            parsedTable[lvmxrj.dykfqh(142)] = lvmvma.qxoqiv(lvmxri.dykfqh(400749));
            parsedTable[lvmxrj.dykfqh(143)] = lvmvma.qxoqiv(lvmxri.dykfqh(400741));
            parsedTable[lvmxrj.dykfqh(74)] = lvmvma.qxoqiv(lvmxri.dykfqh(400765));
            parsedTable[lvmxrj.dykfqh(144)] = lvmvma.qxoqiv(lvmxri.dykfqh(400757));
            parsedTable[lvmxrj.dykfqh(145)] = lvmvma.qxoqiv(lvmxri.dykfqh(400717));
            parsedTable[lvmxrj.dykfqh(146)] = lvmvma.qxoqiv(lvmxri.dykfqh(400709));
            parsedTable[lvmxrj.dykfqh(147)] = lvmvma.qxoqiv(lvmxri.dykfqh(400733));
            parsedTable[lvmxrj.dykfqh(57)] = lvmvma.qxoqiv(lvmxri.dykfqh(400725));
            parsedTable[lvmxrj.dykfqh(148)] = lvmvma.qxoqiv(lvmxri.dykfqh(400685));
            parsedTable[lvmxrj.dykfqh(149)] = lvmvma.qxoqiv(lvmxri.dykfqh(400677));
            parsedTable[lvmxrj.dykfqh(150)] = lvmvma.qxoqiv(lvmxri.dykfqh(400701));
            parsedTable[lvmxrj.dykfqh(151)] = lvmvma.qxoqiv(lvmxri.dykfqh(400693));
            parsedTable[lvmxrj.dykfqh(152)] = lvmvma.qxoqiv(lvmxri.dykfqh(400653));
            parsedTable[lvmxrj.dykfqh(68)] = lvmvma.qxoqiv(lvmxri.dykfqh(400645));
            parsedTable[lvmxrj.dykfqh(154)] = lvmvma.qxoqiv(lvmxri.dykfqh(400669));
            parsedTable[lvmxrj.dykfqh(48)] = lvmvma.qxoqiv(lvmxri.dykfqh(400661));
            // Last entry, keyed by 155, the same key that ends the shared run in the first table.
            // No later key from that table gets a counterpart here.
            parsedTable[lvmxrj.dykfqh(155)] = lvmvma.qxoqiv(lvmxri.dykfqh(400877));

            // Assigned last, after bpngkx, so once initialization completes both fields hold fully
            // filled arrays.
            bpngky = parsedTable;

        }
    }
}
