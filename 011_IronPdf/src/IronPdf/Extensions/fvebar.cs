/*
 * Builds two lookup arrays of fvebbn once, in a static constructor, and exposes them as static
 * readonly fields. hxoapf receives 142 predefined fvebbn members, each stored at a slot whose
 * index comes from fvedlp.igfdbs. hxoapg receives 110 values produced by fvebbn.icmdxi from
 * fvedlo.igfdbp results. For their first 110 rows both arrays use the same igfdbs arguments in the
 * same order, so a slot filled in hxoapg also holds a predefined member in hxoapf. Because the
 * fields are readonly, only the array references are fixed, not the elements.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds no instance state. Both arrays are filled only by the static constructor, which the
    /// runtime runs once before the first access to either field.
    /// </summary>
    internal static class fvebar
    {
        /// <summary>
        /// Indexed table of predefined fvebbn members, with a length of fvedlp.igfdbs(604). Any
        /// slot that no assignment reaches keeps fvebbn's default value, so code reading an
        /// arbitrary index must allow for that default.
        /// </summary>
        public static readonly fvebbn[] hxoapf;
        /// <summary>
        /// Indexed table of fvebbn values made by fvebbn.icmdxi, with a length of
        /// fvedlp.igfdbs(154). Each filled slot sits at the same index as a matching hxoapf entry;
        /// readonly fixes only the reference, so elements written by one caller are seen by all.
        /// </summary>
        public static readonly fvebbn[] hxoapg;

        /// <summary>
        /// Fills hxoapf first, then hxoapg, building each in a local array and assigning the field
        /// only when that array is complete. Any exception here aborts initialization: an index
        /// outside an array's length, or a failing icmdxi or igfdbp call. Every later access to
        /// fvebar then throws TypeInitializationException, including access to hxoapf even if it
        /// had already been assigned.
        /// </summary>
        static fvebar()
        {
            // Slot positions are never written as literals; each index is whatever fvedlp.igfdbs
            // returns for its argument. Reordering these statements does not move entries, but
            // changing an argument does, and if two arguments yield the same index the later
            // assignment wins.
            fvebbn[] knownEntries = new fvebbn[fvedlp.igfdbs(604)];
            // Member order and argument order are independent: the member names advance one step
            // per row, while the arguments jump, for example 0, 1, 2, 3, 13, 26, 32, 33, 4. A new
            // entry needs an argument whose index is below the igfdbs(604) length.
            knownEntries[fvedlp.igfdbs(0)] = fvebbn.hgbkps;
            knownEntries[fvedlp.igfdbs(1)] = fvebbn.hgbkpt;
            knownEntries[fvedlp.igfdbs(2)] = fvebbn.hgbkpu;
            knownEntries[fvedlp.igfdbs(3)] = fvebbn.hgbkpv;
            knownEntries[fvedlp.igfdbs(13)] = fvebbn.hgbkpw;
            knownEntries[fvedlp.igfdbs(26)] = fvebbn.hgbkpx;
            knownEntries[fvedlp.igfdbs(32)] = fvebbn.hgbkpy;
            knownEntries[fvedlp.igfdbs(33)] = fvebbn.hgbkpz;
            knownEntries[fvedlp.igfdbs(4)] = fvebbn.hgbkqa;
            knownEntries[fvedlp.igfdbs(31)] = fvebbn.hgbkqb;
            knownEntries[fvedlp.igfdbs(14)] = fvebbn.hgbkqc;
            knownEntries[fvedlp.igfdbs(59)] = fvebbn.hgbkqd;
            knownEntries[fvedlp.igfdbs(58)] = fvebbn.hgbkqe;
            knownEntries[fvedlp.igfdbs(79)] = fvebbn.hgbkqf;
            knownEntries[fvedlp.igfdbs(80)] = fvebbn.hgbkqg;
            knownEntries[fvedlp.igfdbs(81)] = fvebbn.hgbkqh;
            knownEntries[fvedlp.igfdbs(35)] = fvebbn.hgbkqi;
            knownEntries[fvedlp.igfdbs(82)] = fvebbn.hgbkqj;
            knownEntries[fvedlp.igfdbs(83)] = fvebbn.hgbkqk;
            knownEntries[fvedlp.igfdbs(84)] = fvebbn.hgbkql;
            knownEntries[fvedlp.igfdbs(55)] = fvebbn.hgbkqm;
            knownEntries[fvedlp.igfdbs(85)] = fvebbn.hgbkqn;
            knownEntries[fvedlp.igfdbs(86)] = fvebbn.hgbkqo;
            knownEntries[fvedlp.igfdbs(87)] = fvebbn.hgbkqp;
            knownEntries[fvedlp.igfdbs(88)] = fvebbn.hgbkqq;
            knownEntries[fvedlp.igfdbs(89)] = fvebbn.hgbkqr;
            knownEntries[fvedlp.igfdbs(90)] = fvebbn.hgbkqs;
            knownEntries[fvedlp.igfdbs(91)] = fvebbn.hgbkqt;
            knownEntries[fvedlp.igfdbs(92)] = fvebbn.hgbkqu;
            knownEntries[fvedlp.igfdbs(93)] = fvebbn.hgbkqv;
            knownEntries[fvedlp.igfdbs(65)] = fvebbn.hgbkqw;
            knownEntries[fvedlp.igfdbs(94)] = fvebbn.hgbkqx;
            knownEntries[fvedlp.igfdbs(36)] = fvebbn.hgbkqy;
            knownEntries[fvedlp.igfdbs(56)] = fvebbn.hgbkqz;
            // Argument 77 appears here and again in the namedEntries list below. Those rows write
            // to different arrays, so the repeat pairs the two slots rather than overwriting
            // anything.
            knownEntries[fvedlp.igfdbs(77)] = fvebbn.hgbkra;
            knownEntries[fvedlp.igfdbs(95)] = fvebbn.hgbkrb;
            knownEntries[fvedlp.igfdbs(96)] = fvebbn.hgbkrc;
            knownEntries[fvedlp.igfdbs(97)] = fvebbn.hgbkrd;
            knownEntries[fvedlp.igfdbs(98)] = fvebbn.hgbkre;
            knownEntries[fvedlp.igfdbs(76)] = fvebbn.hgbkrf;
            knownEntries[fvedlp.igfdbs(99)] = fvebbn.hgbkrg;
            knownEntries[fvedlp.igfdbs(100)] = fvebbn.hgbkrh;
            knownEntries[fvedlp.igfdbs(12)] = fvebbn.hgbkri;
            knownEntries[fvedlp.igfdbs(101)] = fvebbn.hgbkrj;
            knownEntries[fvedlp.igfdbs(78)] = fvebbn.hgbkrk;
            knownEntries[fvedlp.igfdbs(102)] = fvebbn.hgbkrl;
            knownEntries[fvedlp.igfdbs(60)] = fvebbn.hgbkrm;
            knownEntries[fvedlp.igfdbs(67)] = fvebbn.hgbkrn;
            knownEntries[fvedlp.igfdbs(103)] = fvebbn.hgbkro;
            knownEntries[fvedlp.igfdbs(104)] = fvebbn.hgbkrp;
            knownEntries[fvedlp.igfdbs(40)] = fvebbn.hgbkrq;
            knownEntries[fvedlp.igfdbs(105)] = fvebbn.hgbkrr;
            knownEntries[fvedlp.igfdbs(106)] = fvebbn.hgbkrs;
            knownEntries[fvedlp.igfdbs(107)] = fvebbn.hgbkrt;
            knownEntries[fvedlp.igfdbs(108)] = fvebbn.hgbkru;
            knownEntries[fvedlp.igfdbs(109)] = fvebbn.hgbkrv;
            knownEntries[fvedlp.igfdbs(110)] = fvebbn.hgbkrw;
            knownEntries[fvedlp.igfdbs(111)] = fvebbn.hgbkrx;
            knownEntries[fvedlp.igfdbs(48)] = fvebbn.hgbkry;
            knownEntries[fvedlp.igfdbs(49)] = fvebbn.hgbkrz;
            knownEntries[fvedlp.igfdbs(50)] = fvebbn.hgbksa;
            knownEntries[fvedlp.igfdbs(112)] = fvebbn.hgbksb;
            knownEntries[fvedlp.igfdbs(113)] = fvebbn.hgbksc;
            knownEntries[fvedlp.igfdbs(114)] = fvebbn.hgbksd;
            knownEntries[fvedlp.igfdbs(43)] = fvebbn.hgbkse;
            knownEntries[fvedlp.igfdbs(115)] = fvebbn.hgbksf;
            knownEntries[fvedlp.igfdbs(116)] = fvebbn.hgbksg;
            knownEntries[fvedlp.igfdbs(117)] = fvebbn.hgbksh;
            knownEntries[fvedlp.igfdbs(118)] = fvebbn.hgbksi;
            knownEntries[fvedlp.igfdbs(119)] = fvebbn.hgbksj;
            knownEntries[fvedlp.igfdbs(120)] = fvebbn.hgbksk;
            knownEntries[fvedlp.igfdbs(121)] = fvebbn.hgbksl;
            knownEntries[fvedlp.igfdbs(41)] = fvebbn.hgbksm;
            knownEntries[fvedlp.igfdbs(122)] = fvebbn.hgbksn;
            knownEntries[fvedlp.igfdbs(123)] = fvebbn.hgbkso;
            knownEntries[fvedlp.igfdbs(124)] = fvebbn.hgbksp;
            knownEntries[fvedlp.igfdbs(125)] = fvebbn.hgbksq;
            knownEntries[fvedlp.igfdbs(126)] = fvebbn.hgbksr;
            knownEntries[fvedlp.igfdbs(127)] = fvebbn.hgbkss;
            knownEntries[fvedlp.igfdbs(128)] = fvebbn.hgbkst;
            knownEntries[fvedlp.igfdbs(129)] = fvebbn.hgbksu;
            knownEntries[fvedlp.igfdbs(130)] = fvebbn.hgbksv;
            knownEntries[fvedlp.igfdbs(131)] = fvebbn.hgbksw;
            knownEntries[fvedlp.igfdbs(132)] = fvebbn.hgbksx;
            knownEntries[fvedlp.igfdbs(133)] = fvebbn.hgbksy;
            knownEntries[fvedlp.igfdbs(134)] = fvebbn.hgbksz;
            knownEntries[fvedlp.igfdbs(135)] = fvebbn.hgbkta;
            knownEntries[fvedlp.igfdbs(136)] = fvebbn.hgbktb;
            knownEntries[fvedlp.igfdbs(137)] = fvebbn.hgbktc;
            knownEntries[fvedlp.igfdbs(138)] = fvebbn.hgbktd;
            knownEntries[fvedlp.igfdbs(44)] = fvebbn.hgbkte;
            knownEntries[fvedlp.igfdbs(139)] = fvebbn.hgbktf;
            knownEntries[fvedlp.igfdbs(140)] = fvebbn.hgbktg;
            knownEntries[fvedlp.igfdbs(141)] = fvebbn.hgbkth;
            knownEntries[fvedlp.igfdbs(142)] = fvebbn.hgbkti;
            knownEntries[fvedlp.igfdbs(143)] = fvebbn.hgbktj;
            knownEntries[fvedlp.igfdbs(39)] = fvebbn.hgbktk;
            knownEntries[fvedlp.igfdbs(144)] = fvebbn.hgbktl;
            knownEntries[fvedlp.igfdbs(145)] = fvebbn.hgbktm;
            knownEntries[fvedlp.igfdbs(146)] = fvebbn.hgbktn;
            knownEntries[fvedlp.igfdbs(42)] = fvebbn.hgbkto;
            knownEntries[fvedlp.igfdbs(147)] = fvebbn.hgbktp;
            knownEntries[fvedlp.igfdbs(148)] = fvebbn.hgbktq;
            knownEntries[fvedlp.igfdbs(149)] = fvebbn.hgbktr;
            knownEntries[fvedlp.igfdbs(150)] = fvebbn.hgbkts;
            knownEntries[fvedlp.igfdbs(151)] = fvebbn.hgbktt;
            knownEntries[fvedlp.igfdbs(64)] = fvebbn.hgbktu;
            knownEntries[fvedlp.igfdbs(152)] = fvebbn.hgbktv;
            knownEntries[fvedlp.igfdbs(52)] = fvebbn.hgbktw;
            // Argument 153 with hgbktx is the last row whose argument also appears in the
            // namedEntries list. The 32 rows after it fill hxoapf slots that have no paired icmdxi
            // value.
            knownEntries[fvedlp.igfdbs(153)] = fvebbn.hgbktx;
            knownEntries[fvedlp.igfdbs(154)] = fvebbn.hgbkty;
            knownEntries[fvedlp.igfdbs(155)] = fvebbn.hgbktz;
            knownEntries[fvedlp.igfdbs(156)] = fvebbn.hgbkua;
            knownEntries[fvedlp.igfdbs(157)] = fvebbn.hgbkub;
            knownEntries[fvedlp.igfdbs(158)] = fvebbn.hgbkuc;
            knownEntries[fvedlp.igfdbs(159)] = fvebbn.hgbkud;
            knownEntries[fvedlp.igfdbs(160)] = fvebbn.hgbkue;
            knownEntries[fvedlp.igfdbs(161)] = fvebbn.hgbkuf;
            knownEntries[fvedlp.igfdbs(162)] = fvebbn.hgbkug;
            // From here the arguments leave the 0 to 162 run and include values such as 503, 544
            // and 600. Whatever index igfdbs returns must still be below the igfdbs(604) length,
            // or this constructor throws IndexOutOfRangeException.
            knownEntries[fvedlp.igfdbs(503)] = fvebbn.hgbkuh;
            knownEntries[fvedlp.igfdbs(54)] = fvebbn.hgbkui;
            knownEntries[fvedlp.igfdbs(544)] = fvebbn.hgbkuj;
            knownEntries[fvedlp.igfdbs(494)] = fvebbn.hgbkuk;
            knownEntries[fvedlp.igfdbs(51)] = fvebbn.hgbkul;
            knownEntries[fvedlp.igfdbs(493)] = fvebbn.hgbkum;
            knownEntries[fvedlp.igfdbs(53)] = fvebbn.hgbkun;
            knownEntries[fvedlp.igfdbs(496)] = fvebbn.hgbkuo;
            knownEntries[fvedlp.igfdbs(495)] = fvebbn.hgbkup;
            knownEntries[fvedlp.igfdbs(47)] = fvebbn.hgbkuq;
            knownEntries[fvedlp.igfdbs(504)] = fvebbn.hgbkur;
            knownEntries[fvedlp.igfdbs(507)] = fvebbn.hgbkus;
            knownEntries[fvedlp.igfdbs(497)] = fvebbn.hgbkut;
            knownEntries[fvedlp.igfdbs(511)] = fvebbn.hgbkuu;
            knownEntries[fvedlp.igfdbs(498)] = fvebbn.hgbkuv;
            // Argument 9 appears only here, between much larger arguments, so a row's position in
            // this list says nothing about the slot it fills.
            knownEntries[fvedlp.igfdbs(9)] = fvebbn.hgbkuw;
            knownEntries[fvedlp.igfdbs(512)] = fvebbn.hgbkux;
            knownEntries[fvedlp.igfdbs(556)] = fvebbn.hgbkuy;
            knownEntries[fvedlp.igfdbs(600)] = fvebbn.hgbkuz;
            knownEntries[fvedlp.igfdbs(602)] = fvebbn.hgbkva;
            knownEntries[fvedlp.igfdbs(528)] = fvebbn.hgbkvb;
            knownEntries[fvedlp.igfdbs(549)] = fvebbn.hgbkvc;
            // Last of the 142 rows. hgbkvd uses argument 529 right after argument 549, again
            // showing that slot order is set by igfdbs, not by row order.
            knownEntries[fvedlp.igfdbs(529)] = fvebbn.hgbkvd;
            // Assigned after all 142 rows, so the field never refers to a partly filled array.
            hxoapf = knownEntries;
            // A separate local array whose length comes from fvedlp.igfdbs(154); here the argument
            // 154 sets a length rather than choosing a slot.
            fvebbn[] namedEntries = new fvebbn[fvedlp.igfdbs(154)];
            // Each row calls fvebbn.icmdxi with the value fvedlo.igfdbp returns for a literal
            // argument, so 110 icmdxi calls run during type initialization, and any one that fails
            // stops fvebar from initializing. The igfdbs arguments repeat, in the same order,
            // those of the first 110 hxoapf rows.
            namedEntries[fvedlp.igfdbs(0)] = fvebbn.icmdxi(fvedlo.igfdbp(651205));
            namedEntries[fvedlp.igfdbs(1)] = fvebbn.icmdxi(fvedlo.igfdbp(651213));
            namedEntries[fvedlp.igfdbs(2)] = fvebbn.icmdxi(fvedlo.igfdbp(651221));
            namedEntries[fvedlp.igfdbs(3)] = fvebbn.icmdxi(fvedlo.igfdbp(651229));
            // The igfdbp arguments run in groups of four that step up by 8, and each group starts
            // 32 below the previous group's start. For example, 651205, 651213, 651221, 651229 is
            // followed by 651173, 651181 and so on.
            namedEntries[fvedlp.igfdbs(13)] = fvebbn.icmdxi(fvedlo.igfdbp(651173));
            namedEntries[fvedlp.igfdbs(26)] = fvebbn.icmdxi(fvedlo.igfdbp(651181));
            namedEntries[fvedlp.igfdbs(32)] = fvebbn.icmdxi(fvedlo.igfdbp(651189));
            namedEntries[fvedlp.igfdbs(33)] = fvebbn.icmdxi(fvedlo.igfdbp(651197));
            namedEntries[fvedlp.igfdbs(4)] = fvebbn.icmdxi(fvedlo.igfdbp(651141));
            namedEntries[fvedlp.igfdbs(31)] = fvebbn.icmdxi(fvedlo.igfdbp(651149));
            namedEntries[fvedlp.igfdbs(14)] = fvebbn.icmdxi(fvedlo.igfdbp(651157));
            namedEntries[fvedlp.igfdbs(59)] = fvebbn.icmdxi(fvedlo.igfdbp(651165));
            namedEntries[fvedlp.igfdbs(58)] = fvebbn.icmdxi(fvedlo.igfdbp(651109));
            namedEntries[fvedlp.igfdbs(79)] = fvebbn.icmdxi(fvedlo.igfdbp(651117));
            namedEntries[fvedlp.igfdbs(80)] = fvebbn.icmdxi(fvedlo.igfdbp(651125));
            namedEntries[fvedlp.igfdbs(81)] = fvebbn.icmdxi(fvedlo.igfdbp(651133));
            namedEntries[fvedlp.igfdbs(35)] = fvebbn.icmdxi(fvedlo.igfdbp(651077));
            namedEntries[fvedlp.igfdbs(82)] = fvebbn.icmdxi(fvedlo.igfdbp(651085));
            namedEntries[fvedlp.igfdbs(83)] = fvebbn.icmdxi(fvedlo.igfdbp(651093));
            namedEntries[fvedlp.igfdbs(84)] = fvebbn.icmdxi(fvedlo.igfdbp(651101));
            namedEntries[fvedlp.igfdbs(55)] = fvebbn.icmdxi(fvedlo.igfdbp(651045));
            namedEntries[fvedlp.igfdbs(85)] = fvebbn.icmdxi(fvedlo.igfdbp(651053));
            namedEntries[fvedlp.igfdbs(86)] = fvebbn.icmdxi(fvedlo.igfdbp(651061));
            namedEntries[fvedlp.igfdbs(87)] = fvebbn.icmdxi(fvedlo.igfdbp(651069));
            namedEntries[fvedlp.igfdbs(88)] = fvebbn.icmdxi(fvedlo.igfdbp(651013));
            namedEntries[fvedlp.igfdbs(89)] = fvebbn.icmdxi(fvedlo.igfdbp(651021));
            namedEntries[fvedlp.igfdbs(90)] = fvebbn.icmdxi(fvedlo.igfdbp(651029));
            namedEntries[fvedlp.igfdbs(91)] = fvebbn.icmdxi(fvedlo.igfdbp(651037));
            namedEntries[fvedlp.igfdbs(92)] = fvebbn.icmdxi(fvedlo.igfdbp(650981));
            namedEntries[fvedlp.igfdbs(93)] = fvebbn.icmdxi(fvedlo.igfdbp(650989));
            namedEntries[fvedlp.igfdbs(65)] = fvebbn.icmdxi(fvedlo.igfdbp(650997));
            namedEntries[fvedlp.igfdbs(94)] = fvebbn.icmdxi(fvedlo.igfdbp(651005));
            namedEntries[fvedlp.igfdbs(36)] = fvebbn.icmdxi(fvedlo.igfdbp(650949));
            namedEntries[fvedlp.igfdbs(56)] = fvebbn.icmdxi(fvedlo.igfdbp(650957));
            namedEntries[fvedlp.igfdbs(77)] = fvebbn.icmdxi(fvedlo.igfdbp(650965));
            namedEntries[fvedlp.igfdbs(95)] = fvebbn.icmdxi(fvedlo.igfdbp(650973));
            namedEntries[fvedlp.igfdbs(96)] = fvebbn.icmdxi(fvedlo.igfdbp(650917));
            namedEntries[fvedlp.igfdbs(97)] = fvebbn.icmdxi(fvedlo.igfdbp(650925));
            namedEntries[fvedlp.igfdbs(98)] = fvebbn.icmdxi(fvedlo.igfdbp(650933));
            namedEntries[fvedlp.igfdbs(76)] = fvebbn.icmdxi(fvedlo.igfdbp(650941));
            namedEntries[fvedlp.igfdbs(99)] = fvebbn.icmdxi(fvedlo.igfdbp(650885));
            namedEntries[fvedlp.igfdbs(100)] = fvebbn.icmdxi(fvedlo.igfdbp(650893));
            namedEntries[fvedlp.igfdbs(12)] = fvebbn.icmdxi(fvedlo.igfdbp(650901));
            namedEntries[fvedlp.igfdbs(101)] = fvebbn.icmdxi(fvedlo.igfdbp(650909));
            // The pattern holds throughout, for example 650885 to 650909, then 650853 to 650877.
            // Swapping two igfdbp arguments would silently swap which icmdxi value lands in which
            // slot, with no error raised.
            namedEntries[fvedlp.igfdbs(78)] = fvebbn.icmdxi(fvedlo.igfdbp(650853));
            namedEntries[fvedlp.igfdbs(102)] = fvebbn.icmdxi(fvedlo.igfdbp(650861));
            namedEntries[fvedlp.igfdbs(60)] = fvebbn.icmdxi(fvedlo.igfdbp(650869));
            namedEntries[fvedlp.igfdbs(67)] = fvebbn.icmdxi(fvedlo.igfdbp(650877));
            namedEntries[fvedlp.igfdbs(103)] = fvebbn.icmdxi(fvedlo.igfdbp(650821));
            namedEntries[fvedlp.igfdbs(104)] = fvebbn.icmdxi(fvedlo.igfdbp(650829));
            namedEntries[fvedlp.igfdbs(40)] = fvebbn.icmdxi(fvedlo.igfdbp(650837));
            namedEntries[fvedlp.igfdbs(105)] = fvebbn.icmdxi(fvedlo.igfdbp(650845));
            namedEntries[fvedlp.igfdbs(106)] = fvebbn.icmdxi(fvedlo.igfdbp(650789));
            namedEntries[fvedlp.igfdbs(107)] = fvebbn.icmdxi(fvedlo.igfdbp(650797));
            namedEntries[fvedlp.igfdbs(108)] = fvebbn.icmdxi(fvedlo.igfdbp(650805));
            namedEntries[fvedlp.igfdbs(109)] = fvebbn.icmdxi(fvedlo.igfdbp(650813));
            namedEntries[fvedlp.igfdbs(110)] = fvebbn.icmdxi(fvedlo.igfdbp(650757));
            namedEntries[fvedlp.igfdbs(111)] = fvebbn.icmdxi(fvedlo.igfdbp(650765));
            namedEntries[fvedlp.igfdbs(48)] = fvebbn.icmdxi(fvedlo.igfdbp(650773));
            namedEntries[fvedlp.igfdbs(49)] = fvebbn.icmdxi(fvedlo.igfdbp(650781));
            namedEntries[fvedlp.igfdbs(50)] = fvebbn.icmdxi(fvedlo.igfdbp(650725));
            namedEntries[fvedlp.igfdbs(112)] = fvebbn.icmdxi(fvedlo.igfdbp(650733));
            namedEntries[fvedlp.igfdbs(113)] = fvebbn.icmdxi(fvedlo.igfdbp(650741));
            namedEntries[fvedlp.igfdbs(114)] = fvebbn.icmdxi(fvedlo.igfdbp(650749));
            namedEntries[fvedlp.igfdbs(43)] = fvebbn.icmdxi(fvedlo.igfdbp(650693));
            namedEntries[fvedlp.igfdbs(115)] = fvebbn.icmdxi(fvedlo.igfdbp(650701));
            namedEntries[fvedlp.igfdbs(116)] = fvebbn.icmdxi(fvedlo.igfdbp(650709));
            namedEntries[fvedlp.igfdbs(117)] = fvebbn.icmdxi(fvedlo.igfdbp(650717));
            namedEntries[fvedlp.igfdbs(118)] = fvebbn.icmdxi(fvedlo.igfdbp(650661));
            namedEntries[fvedlp.igfdbs(119)] = fvebbn.icmdxi(fvedlo.igfdbp(650669));
            namedEntries[fvedlp.igfdbs(120)] = fvebbn.icmdxi(fvedlo.igfdbp(650677));
            namedEntries[fvedlp.igfdbs(121)] = fvebbn.icmdxi(fvedlo.igfdbp(650685));
            namedEntries[fvedlp.igfdbs(41)] = fvebbn.icmdxi(fvedlo.igfdbp(650629));
            namedEntries[fvedlp.igfdbs(122)] = fvebbn.icmdxi(fvedlo.igfdbp(650637));
            namedEntries[fvedlp.igfdbs(123)] = fvebbn.icmdxi(fvedlo.igfdbp(650645));
            namedEntries[fvedlp.igfdbs(124)] = fvebbn.icmdxi(fvedlo.igfdbp(650653));
            namedEntries[fvedlp.igfdbs(125)] = fvebbn.icmdxi(fvedlo.igfdbp(650597));
            namedEntries[fvedlp.igfdbs(126)] = fvebbn.icmdxi(fvedlo.igfdbp(650605));
            namedEntries[fvedlp.igfdbs(127)] = fvebbn.icmdxi(fvedlo.igfdbp(650613));
            namedEntries[fvedlp.igfdbs(128)] = fvebbn.icmdxi(fvedlo.igfdbp(650621));
            namedEntries[fvedlp.igfdbs(129)] = fvebbn.icmdxi(fvedlo.igfdbp(650565));
            namedEntries[fvedlp.igfdbs(130)] = fvebbn.icmdxi(fvedlo.igfdbp(650573));
            namedEntries[fvedlp.igfdbs(131)] = fvebbn.icmdxi(fvedlo.igfdbp(650581));
            namedEntries[fvedlp.igfdbs(132)] = fvebbn.icmdxi(fvedlo.igfdbp(650589));
            namedEntries[fvedlp.igfdbs(133)] = fvebbn.icmdxi(fvedlo.igfdbp(650533));
            namedEntries[fvedlp.igfdbs(134)] = fvebbn.icmdxi(fvedlo.igfdbp(650541));
            namedEntries[fvedlp.igfdbs(135)] = fvebbn.icmdxi(fvedlo.igfdbp(650549));
            namedEntries[fvedlp.igfdbs(136)] = fvebbn.icmdxi(fvedlo.igfdbp(650557));
            namedEntries[fvedlp.igfdbs(137)] = fvebbn.icmdxi(fvedlo.igfdbp(650501));
            namedEntries[fvedlp.igfdbs(138)] = fvebbn.icmdxi(fvedlo.igfdbp(650509));
            namedEntries[fvedlp.igfdbs(44)] = fvebbn.icmdxi(fvedlo.igfdbp(650517));
            namedEntries[fvedlp.igfdbs(139)] = fvebbn.icmdxi(fvedlo.igfdbp(650525));
            namedEntries[fvedlp.igfdbs(140)] = fvebbn.icmdxi(fvedlo.igfdbp(650469));
            namedEntries[fvedlp.igfdbs(141)] = fvebbn.icmdxi(fvedlo.igfdbp(650477));
            namedEntries[fvedlp.igfdbs(142)] = fvebbn.icmdxi(fvedlo.igfdbp(650485));
            namedEntries[fvedlp.igfdbs(143)] = fvebbn.icmdxi(fvedlo.igfdbp(650493));
            // Argument 39 also pairs with hgbktk in hxoapf. At that slot, hxoapf holds the
            // predefined member and hxoapg holds the icmdxi value built from igfdbp(650437).
            namedEntries[fvedlp.igfdbs(39)] = fvebbn.icmdxi(fvedlo.igfdbp(650437));
            namedEntries[fvedlp.igfdbs(144)] = fvebbn.icmdxi(fvedlo.igfdbp(650445));
            namedEntries[fvedlp.igfdbs(145)] = fvebbn.icmdxi(fvedlo.igfdbp(650453));
            namedEntries[fvedlp.igfdbs(146)] = fvebbn.icmdxi(fvedlo.igfdbp(650461));
            namedEntries[fvedlp.igfdbs(42)] = fvebbn.icmdxi(fvedlo.igfdbp(650405));
            namedEntries[fvedlp.igfdbs(147)] = fvebbn.icmdxi(fvedlo.igfdbp(650413));
            namedEntries[fvedlp.igfdbs(148)] = fvebbn.icmdxi(fvedlo.igfdbp(650421));
            namedEntries[fvedlp.igfdbs(149)] = fvebbn.icmdxi(fvedlo.igfdbp(650429));
            namedEntries[fvedlp.igfdbs(150)] = fvebbn.icmdxi(fvedlo.igfdbp(650373));
            namedEntries[fvedlp.igfdbs(151)] = fvebbn.icmdxi(fvedlo.igfdbp(650381));
            namedEntries[fvedlp.igfdbs(64)] = fvebbn.icmdxi(fvedlo.igfdbp(650389));
            namedEntries[fvedlp.igfdbs(152)] = fvebbn.icmdxi(fvedlo.igfdbp(650397));
            // The final group has only two rows, 650341 and 650349, because 110 rows make 27 full
            // groups of four plus two.
            namedEntries[fvedlp.igfdbs(52)] = fvebbn.icmdxi(fvedlo.igfdbp(650341));
            namedEntries[fvedlp.igfdbs(153)] = fvebbn.icmdxi(fvedlo.igfdbp(650349));
            // Assigned last. If anything above threw, hxoapg is never assigned and type
            // initialization fails as a whole.
            hxoapg = namedEntries;
        }
    }
}
