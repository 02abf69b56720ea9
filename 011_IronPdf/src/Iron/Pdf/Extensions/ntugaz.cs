/*
 * Builds one XML namespace and 102 XName values inside it, each from a string that mfalvn returns
 * for an integer key. The static constructor fills every field once, before any field is first
 * read, and the readonly fields cannot change afterwards, so all users share the same instances.
 * Each name depends only on the namespace field, so the namespace is set first and the names can
 * follow in any order.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugaz
	{
		/// <summary>
		/// The runtime runs this constructor once, on the first access to any field, even when
		/// several threads touch the class at the same time. If any mfalvn call throws, the
		/// exception surfaces as a TypeInitializationException and every later access to this class
		/// throws again. A failure in one key therefore makes all 103 fields unreachable.
		/// </summary>
		static ntugaz()
		{
			// The string from mfalvn converts implicitly to XNamespace, which looks the namespace
			// up in a shared table, so equal strings yield the same object. This assignment has to
			// come first: the lines below add to efsjbl, and adding a local name to a null
			// namespace throws ArgumentNullException.
			efsjbl = mfalvn(803236);
			// Adding a string to an XNamespace calls GetName, which returns an atomized XName. Two
			// fields built from the same namespace and local name would therefore be the same
			// object and compare equal with ==.
			efsjbm = efsjbl + mfalvn(803327);
			efsjbn = efsjbl + mfalvn(803322);
			efsjbo = efsjbl + mfalvn(803300);
			efsjbp = efsjbl + mfalvn(803296);
			efsjbq = efsjbl + mfalvn(803310);
			efsjbr = efsjbl + mfalvn(803304);
			efsjbs = efsjbl + mfalvn(803089);
			efsjbt = efsjbl + mfalvn(803098);
			efsjbu = efsjbl + mfalvn(803074);
			efsjbv = efsjbl + mfalvn(803083);
			efsjbw = efsjbl + mfalvn(803127);
			efsjbx = efsjbl + mfalvn(803134);
			efsjby = efsjbl + mfalvn(803110);
			efsjbz = efsjbl + mfalvn(803113);
			efsjca = efsjbl + mfalvn(803156);
			efsjcb = efsjbl + mfalvn(803162);
			efsjcc = efsjbl + mfalvn(803145);
			efsjcd = efsjbl + mfalvn(803196);
			efsjce = efsjbl + mfalvn(803168);
			efsjcf = efsjbl + mfalvn(803477);
			efsjcg = efsjbl + mfalvn(803484);
			efsjch = efsjbl + mfalvn(803468);
			efsjci = efsjbl + mfalvn(803464);
			efsjcj = efsjbl + mfalvn(803488);
			efsjck = efsjbl + mfalvn(803499);
			efsjcl = efsjbl + mfalvn(803541);
			efsjcm = efsjbl + mfalvn(803550);
			efsjcn = efsjbl + mfalvn(803528);
			efsjco = efsjbl + mfalvn(803571);
			efsjcp = efsjbl + mfalvn(803580);
			efsjcq = efsjbl + mfalvn(803567);
			efsjcr = efsjbl + mfalvn(803346);
			efsjcs = efsjbl + mfalvn(803335);
			efsjct = efsjbl + mfalvn(803343);
			efsjcu = efsjbl + mfalvn(803380);
			efsjcv = efsjbl + mfalvn(803391);
			efsjcw = efsjbl + mfalvn(803386);
			efsjcx = efsjbl + mfalvn(803361);
			efsjcy = efsjbl + mfalvn(803374);
			efsjcz = efsjbl + mfalvn(803368);
			efsjda = efsjbl + mfalvn(803414);
			efsjdb = efsjbl + mfalvn(803423);
			efsjdc = efsjbl + mfalvn(803420);
			efsjdd = efsjbl + mfalvn(803417);
			efsjde = efsjbl + mfalvn(803398);
			efsjdf = efsjbl + mfalvn(803396);
			efsjdg = efsjbl + mfalvn(803392);
			efsjdh = efsjbl + mfalvn(803446);
			efsjdi = efsjbl + mfalvn(803453);
			efsjdj = efsjbl + mfalvn(803449);
			efsjdk = efsjbl + mfalvn(803429);
			efsjdl = efsjbl + mfalvn(803425);
			efsjdm = efsjbl + mfalvn(803434);
			// Each call here stands alone and reads only efsjbl, so reordering these lines changes
			// nothing as long as every field is still assigned.
			efsjdn = efsjbl + mfalvn(803731);
			efsjdo = efsjbl + mfalvn(803741);
			efsjdp = efsjbl + mfalvn(803718);
			efsjdq = efsjbl + mfalvn(803726);
			efsjdr = efsjbl + mfalvn(803763);
			efsjds = efsjbl + mfalvn(803747);
			efsjdt = efsjbl + mfalvn(803756);
			efsjdu = efsjbl + mfalvn(803799);
			efsjdv = efsjbl + mfalvn(803795);
			efsjdw = efsjbl + mfalvn(803803);
			efsjdx = efsjbl + mfalvn(803782);
			efsjdy = efsjbl + mfalvn(803789);
			efsjdz = efsjbl + mfalvn(803824);
			efsjea = efsjbl + mfalvn(803838);
			efsjeb = efsjbl + mfalvn(803834);
			efsjec = efsjbl + mfalvn(803823);
			efsjed = efsjbl + mfalvn(803819);
			efsjee = efsjbl + mfalvn(803607);
			efsjef = efsjbl + mfalvn(803603);
			efsjeg = efsjbl + mfalvn(803613);
			efsjeh = efsjbl + mfalvn(803609);
			efsjei = efsjbl + mfalvn(803586);
			efsjej = efsjbl + mfalvn(803595);
			efsjek = efsjbl + mfalvn(803636);
			efsjel = efsjbl + mfalvn(803644);
			efsjem = efsjbl + mfalvn(803618);
			efsjen = efsjbl + mfalvn(803628);
			efsjeo = efsjbl + mfalvn(803669);
			efsjep = efsjbl + mfalvn(803675);
			efsjeq = efsjbl + mfalvn(803651);
			efsjer = efsjbl + mfalvn(803663);
			efsjes = efsjbl + mfalvn(803657);
			efsjet = efsjbl + mfalvn(803696);
			efsjeu = efsjbl + mfalvn(803682);
			efsjev = efsjbl + mfalvn(803695);
			efsjew = efsjbl + mfalvn(803692);
			efsjex = efsjbl + mfalvn(803690);
			efsjey = efsjbl + mfalvn(803985);
			efsjez = efsjbl + mfalvn(803994);
			efsjfa = efsjbl + mfalvn(803982);
			efsjfb = efsjbl + mfalvn(803977);
			efsjfc = efsjbl + mfalvn(804026);
			efsjfd = efsjbl + mfalvn(804006);
			efsjfe = efsjbl + mfalvn(804004);
			efsjff = efsjbl + mfalvn(804011);
			efsjfg = efsjbl + mfalvn(804050);
			efsjfh = efsjbl + mfalvn(804058);
			efsjfi = efsjbl + mfalvn(804032);
			// A field added to this class needs its own assignment in this constructor; a readonly
			// static left out of it stays null for the life of the process.
			efsjfj = efsjbl + mfalvn(804083);
		}

		/// <summary>
		/// Holds the namespace shared by every name below. Because XNamespace values are atomized,
		/// code can test an element's Name.Namespace against it with ==.
		/// </summary>
		public static readonly XNamespace efsjbl;

		/// <summary>
		/// Each XName field can be handed to LINQ to XML wherever a name is taken, such as element
		/// or attribute lookups and constructors, without building a new name on each call.
		/// </summary>
		public static readonly XName efsjbm;

		public static readonly XName efsjbn;

		public static readonly XName efsjbo;

		public static readonly XName efsjbp;

		public static readonly XName efsjbq;

		public static readonly XName efsjbr;

		public static readonly XName efsjbs;

		public static readonly XName efsjbt;

		public static readonly XName efsjbu;

		public static readonly XName efsjbv;

		public static readonly XName efsjbw;

		public static readonly XName efsjbx;

		public static readonly XName efsjby;

		public static readonly XName efsjbz;

		public static readonly XName efsjca;

		public static readonly XName efsjcb;

		public static readonly XName efsjcc;

		public static readonly XName efsjcd;

		public static readonly XName efsjce;

		public static readonly XName efsjcf;

		public static readonly XName efsjcg;

		public static readonly XName efsjch;

		public static readonly XName efsjci;

		public static readonly XName efsjcj;

		public static readonly XName efsjck;

		public static readonly XName efsjcl;

		public static readonly XName efsjcm;

		public static readonly XName efsjcn;

		public static readonly XName efsjco;

		public static readonly XName efsjcp;

		public static readonly XName efsjcq;

		public static readonly XName efsjcr;

		public static readonly XName efsjcs;

		public static readonly XName efsjct;

		public static readonly XName efsjcu;

		public static readonly XName efsjcv;

		public static readonly XName efsjcw;

		public static readonly XName efsjcx;

		public static readonly XName efsjcy;

		public static readonly XName efsjcz;

		public static readonly XName efsjda;

		public static readonly XName efsjdb;

		public static readonly XName efsjdc;

		public static readonly XName efsjdd;

		public static readonly XName efsjde;

		public static readonly XName efsjdf;

		public static readonly XName efsjdg;

		public static readonly XName efsjdh;

		public static readonly XName efsjdi;

		public static readonly XName efsjdj;

		public static readonly XName efsjdk;

		public static readonly XName efsjdl;

		public static readonly XName efsjdm;

		public static readonly XName efsjdn;

		public static readonly XName efsjdo;

		public static readonly XName efsjdp;

		public static readonly XName efsjdq;

		public static readonly XName efsjdr;

		public static readonly XName efsjds;

		public static readonly XName efsjdt;

		public static readonly XName efsjdu;

		public static readonly XName efsjdv;

		public static readonly XName efsjdw;

		public static readonly XName efsjdx;

		public static readonly XName efsjdy;

		public static readonly XName efsjdz;

		public static readonly XName efsjea;

		public static readonly XName efsjeb;

		public static readonly XName efsjec;

		public static readonly XName efsjed;

		public static readonly XName efsjee;

		public static readonly XName efsjef;

		public static readonly XName efsjeg;

		public static readonly XName efsjeh;

		public static readonly XName efsjei;

		public static readonly XName efsjej;

		public static readonly XName efsjek;

		public static readonly XName efsjel;

		public static readonly XName efsjem;

		public static readonly XName efsjen;

		public static readonly XName efsjeo;

		public static readonly XName efsjep;

		public static readonly XName efsjeq;

		public static readonly XName efsjer;

		public static readonly XName efsjes;

		public static readonly XName efsjet;

		public static readonly XName efsjeu;

		public static readonly XName efsjev;

		public static readonly XName efsjew;

		public static readonly XName efsjex;

		public static readonly XName efsjey;

		public static readonly XName efsjez;

		public static readonly XName efsjfa;

		public static readonly XName efsjfb;

		public static readonly XName efsjfc;

		public static readonly XName efsjfd;

		public static readonly XName efsjfe;

		public static readonly XName efsjff;

		public static readonly XName efsjfg;

		public static readonly XName efsjfh;

		public static readonly XName efsjfi;

		/// <summary>
		/// Last of the 102 names; like the others it is set only in the static constructor above.
		/// </summary>
		public static readonly XName efsjfj;
	}
}
