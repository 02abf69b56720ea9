/*
 * Defines one XML namespace and 102 qualified names in it, all assigned by the static constructor
 * from strings returned by ofhnif.epudum. Other code reads these fields to select or build
 * elements and attributes. LINQ to XML atomizes names, so the same namespace plus local name
 * always yields the same XName object and equality checks come down to a reference comparison.
 * Being readonly, the values fixed on first use of the class stay unchanged for the rest of the
 * application domain.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhnda
    {
        /// <summary>
        /// The one namespace every name below is built on; a node in any other namespace will not
        /// match these names even when its local name is the same.
        /// </summary>
        public static readonly XNamespace vfxedl;
        /// <summary>
        /// Each XName here pairs vfxedl with a single local name; readonly lets only the static
        /// constructor assign it, so a field left out of that constructor would stay null for good.
        /// </summary>
        public static readonly XName vfxedm;
        public static readonly XName vfxedn;
        public static readonly XName vfxedo;
        public static readonly XName vfxedp;
        public static readonly XName vfxedq;
        public static readonly XName vfxedr;
        public static readonly XName vfxeds;
        public static readonly XName vfxedt;
        public static readonly XName vfxedu;
        public static readonly XName vfxedv;
        public static readonly XName vfxedw;
        public static readonly XName vfxedx;
        public static readonly XName vfxedy;
        public static readonly XName vfxedz;
        public static readonly XName vfxeea;
        public static readonly XName vfxeeb;
        public static readonly XName vfxeec;
        public static readonly XName vfxeed;
        public static readonly XName vfxeee;
        public static readonly XName vfxeef;
        public static readonly XName vfxeeg;
        public static readonly XName vfxeeh;
        public static readonly XName vfxeei;
        public static readonly XName vfxeej;
        public static readonly XName vfxeek;
        public static readonly XName vfxeel;
        public static readonly XName vfxeem;
        public static readonly XName vfxeen;
        public static readonly XName vfxeeo;
        public static readonly XName vfxeep;
        public static readonly XName vfxeeq;
        public static readonly XName vfxeer;
        public static readonly XName vfxees;
        public static readonly XName vfxeet;
        public static readonly XName vfxeeu;
        public static readonly XName vfxeev;
        public static readonly XName vfxeew;
        public static readonly XName vfxeex;
        public static readonly XName vfxeey;
        public static readonly XName vfxeez;
        public static readonly XName vfxefa;
        public static readonly XName vfxefb;
        public static readonly XName vfxefc;
        public static readonly XName vfxefd;
        public static readonly XName vfxefe;
        public static readonly XName vfxeff;
        public static readonly XName vfxefg;
        public static readonly XName vfxefh;
        public static readonly XName vfxefi;
        public static readonly XName vfxefj;
        public static readonly XName vfxefk;
        public static readonly XName vfxefl;
        public static readonly XName vfxefm;
        public static readonly XName vfxefn;
        public static readonly XName vfxefo;
        public static readonly XName vfxefp;
        public static readonly XName vfxefq;
        public static readonly XName vfxefr;
        public static readonly XName vfxefs;
        public static readonly XName vfxeft;
        public static readonly XName vfxefu;
        public static readonly XName vfxefv;
        public static readonly XName vfxefw;
        public static readonly XName vfxefx;
        public static readonly XName vfxefy;
        public static readonly XName vfxefz;
        public static readonly XName vfxega;
        public static readonly XName vfxegb;
        public static readonly XName vfxegc;
        public static readonly XName vfxegd;
        public static readonly XName vfxege;
        public static readonly XName vfxegf;
        public static readonly XName vfxegg;
        public static readonly XName vfxegh;
        public static readonly XName vfxegi;
        public static readonly XName vfxegj;
        public static readonly XName vfxegk;
        public static readonly XName vfxegl;
        public static readonly XName vfxegm;
        public static readonly XName vfxegn;
        public static readonly XName vfxego;
        public static readonly XName vfxegp;
        public static readonly XName vfxegq;
        public static readonly XName vfxegr;
        public static readonly XName vfxegs;
        public static readonly XName vfxegt;
        public static readonly XName vfxegu;
        public static readonly XName vfxegv;
        public static readonly XName vfxegw;
        public static readonly XName vfxegx;
        public static readonly XName vfxegy;
        public static readonly XName vfxegz;
        public static readonly XName vfxeha;
        public static readonly XName vfxehb;
        public static readonly XName vfxehc;
        public static readonly XName vfxehd;
        public static readonly XName vfxehe;
        public static readonly XName vfxehf;
        public static readonly XName vfxehg;
        public static readonly XName vfxehh;
        public static readonly XName vfxehi;
        public static readonly XName vfxehj;
        /// <summary>
        /// With an explicit static constructor, the runtime runs this body once, just before the
        /// first access to any member of the class, and blocks other threads until it finishes; if
        /// anything throws, callers get a TypeInitializationException and every later access to the
        /// class fails the same way.
        /// </summary>
        static ofhnda()
        {
            // This must come first: every following line adds a local name to vfxedl, and the +
            // operator throws ArgumentNullException when the namespace is null.
            vfxedl = XNamespace.Get(ofhnif.epudum(848336));
            // Adding a string to an XNamespace calls its GetName, which verifies the string is a
            // valid non-colonized XML name and throws if not, so one bad result from ofhnif.epudum
            // aborts initialization of the whole class.
            vfxedm = vfxedl + ofhnif.epudum(847916);
            vfxedn = vfxedl + ofhnif.epudum(847895);
            vfxedo = vfxedl + ofhnif.epudum(847897);
            vfxedp = vfxedl + ofhnif.epudum(847882);
            vfxedq = vfxedl + ofhnif.epudum(847884);
            vfxedr = vfxedl + ofhnif.epudum(847990);
            // Only the integer argument tells these lines apart; swapping two of them compiles
            // cleanly but silently exchanges which local name each field carries, so any change
            // here should be checked against the XML the fields are matched with.
            vfxeds = vfxedl + ofhnif.epudum(847999);
            vfxedt = vfxedl + ofhnif.epudum(847968);
            vfxedu = vfxedl + ofhnif.epudum(847955);
            vfxedv = vfxedl + ofhnif.epudum(847956);
            vfxedw = vfxedl + ofhnif.epudum(847960);
            vfxedx = vfxedl + ofhnif.epudum(847943);
            vfxedy = vfxedl + ofhnif.epudum(847951);
            vfxedz = vfxedl + ofhnif.epudum(848056);
            vfxeea = vfxedl + ofhnif.epudum(848035);
            vfxeeb = vfxedl + ofhnif.epudum(848045);
            vfxeec = vfxedl + ofhnif.epudum(848028);
            vfxeed = vfxedl + ofhnif.epudum(848113);
            vfxeee = vfxedl + ofhnif.epudum(848125);
            vfxeef = vfxedl + ofhnif.epudum(848106);
            vfxeeg = vfxedl + ofhnif.epudum(848087);
            vfxeeh = vfxedl + ofhnif.epudum(848076);
            // The namespace keeps a table of the names created from it, so if two calls here
            // returned the same string, both fields would refer to one shared XName instance.
            vfxeei = vfxedl + ofhnif.epudum(848688);
            vfxeej = vfxedl + ofhnif.epudum(848680);
            vfxeek = vfxedl + ofhnif.epudum(848659);
            vfxeel = vfxedl + ofhnif.epudum(848667);
            vfxeem = vfxedl + ofhnif.epudum(848640);
            vfxeen = vfxedl + ofhnif.epudum(848764);
            vfxeeo = vfxedl + ofhnif.epudum(848743);
            vfxeep = vfxedl + ofhnif.epudum(848744);
            vfxeeq = vfxedl + ofhnif.epudum(848735);
            vfxeer = vfxedl + ofhnif.epudum(848714);
            vfxees = vfxedl + ofhnif.epudum(848823);
            vfxeet = vfxedl + ofhnif.epudum(848801);
            vfxeeu = vfxedl + ofhnif.epudum(848784);
            vfxeev = vfxedl + ofhnif.epudum(848793);
            vfxeew = vfxedl + ofhnif.epudum(848796);
            vfxeex = vfxedl + ofhnif.epudum(848779);
            vfxeey = vfxedl + ofhnif.epudum(848780);
            vfxeez = vfxedl + ofhnif.epudum(848894);
            vfxefa = vfxedl + ofhnif.epudum(848871);
            vfxefb = vfxedl + ofhnif.epudum(848850);
            // Apart from the namespace line, these assignments do not read one another, so their
            // order among themselves has no effect on the values stored.
            vfxefc = vfxedl + ofhnif.epudum(848435);
            vfxefd = vfxedl + ofhnif.epudum(848446);
            vfxefe = vfxedl + ofhnif.epudum(848429);
            vfxeff = vfxedl + ofhnif.epudum(848411);
            vfxefg = vfxedl + ofhnif.epudum(848415);
            vfxefh = vfxedl + ofhnif.epudum(848389);
            vfxefi = vfxedl + ofhnif.epudum(848396);
            vfxefj = vfxedl + ofhnif.epudum(848496);
            vfxefk = vfxedl + ofhnif.epudum(848504);
            vfxefl = vfxedl + ofhnif.epudum(848508);
            vfxefm = vfxedl + ofhnif.epudum(848491);
            vfxefn = vfxedl + ofhnif.epudum(848492);
            vfxefo = vfxedl + ofhnif.epudum(848470);
            vfxefp = vfxedl + ofhnif.epudum(848477);
            vfxefq = vfxedl + ofhnif.epudum(848564);
            vfxefr = vfxedl + ofhnif.epudum(848552);
            vfxefs = vfxedl + ofhnif.epudum(848628);
            vfxeft = vfxedl + ofhnif.epudum(848611);
            vfxefu = vfxedl + ofhnif.epudum(848614);
            vfxefv = vfxedl + ofhnif.epudum(848618);
            vfxefw = vfxedl + ofhnif.epudum(848594);
            vfxefx = vfxedl + ofhnif.epudum(848597);
            vfxefy = vfxedl + ofhnif.epudum(848604);
            vfxefz = vfxedl + ofhnif.epudum(848591);
            vfxega = vfxedl + ofhnif.epudum(848589);
            // LINQ to XML compares names by namespace and local name together, so looking an
            // element up through this field will not find one whose local name matches but whose
            // namespace URI differs from vfxedl.
            vfxegb = vfxedl + ofhnif.epudum(851249);
            vfxegc = vfxedl + ofhnif.epudum(851262);
            vfxegd = vfxedl + ofhnif.epudum(851234);
            vfxege = vfxedl + ofhnif.epudum(851238);
            vfxegf = vfxedl + ofhnif.epudum(851242);
            vfxegg = vfxedl + ofhnif.epudum(851244);
            vfxegh = vfxedl + ofhnif.epudum(851222);
            vfxegi = vfxedl + ofhnif.epudum(851231);
            vfxegj = vfxedl + ofhnif.epudum(851204);
            vfxegk = vfxedl + ofhnif.epudum(851315);
            vfxegl = vfxedl + ofhnif.epudum(851321);
            vfxegm = vfxedl + ofhnif.epudum(851301);
            vfxegn = vfxedl + ofhnif.epudum(851309);
            vfxego = vfxedl + ofhnif.epudum(851286);
            vfxegp = vfxedl + ofhnif.epudum(851266);
            vfxegq = vfxedl + ofhnif.epudum(851272);
            // A null local name makes the addition throw ArgumentNullException, which, like any
            // other failure here, leaves all fields of the class unreachable rather than partly
            // set.
            vfxegr = vfxedl + ofhnif.epudum(851377);
            vfxegs = vfxedl + ofhnif.epudum(851391);
            vfxegt = vfxedl + ofhnif.epudum(851364);
            vfxegu = vfxedl + ofhnif.epudum(851342);
            vfxegv = vfxedl + ofhnif.epudum(851443);
            vfxegw = vfxedl + ofhnif.epudum(851440);
            vfxegx = vfxedl + ofhnif.epudum(851446);
            vfxegy = vfxedl + ofhnif.epudum(851453);
            vfxegz = vfxedl + ofhnif.epudum(851430);
            vfxeha = vfxedl + ofhnif.epudum(851410);
            vfxehb = vfxedl + ofhnif.epudum(851413);
            vfxehc = vfxedl + ofhnif.epudum(851398);
            vfxehd = vfxedl + ofhnif.epudum(851402);
            vfxehe = vfxedl + ofhnif.epudum(851400);
            // Adding a field means declaring it above as a readonly XName and assigning it in this
            // constructor; a declaration without an assignment still compiles but reads as null at
            // run time.
            vfxehf = vfxedl + ofhnif.epudum(850999);
            vfxehg = vfxedl + ofhnif.epudum(851006);
            vfxehh = vfxedl + ofhnif.epudum(850982);
            vfxehi = vfxedl + ofhnif.epudum(850988);
            // Once this last assignment returns, initialization is complete; code outside this
            // constructor's call chain never observes the class with only some names set.
            vfxehj = vfxedl + ofhnif.epudum(850975);
        }
    }
}
