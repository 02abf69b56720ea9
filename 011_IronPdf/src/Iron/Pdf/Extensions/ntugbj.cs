/*
 * Defines one XML namespace and thirty-six XName values in it, all computed in the static
 * constructor from strings that mfalvn returns for integer keys and kept in readonly fields. Every
 * name depends only on cibrov, so that field is set first and the rest may run in any order. A
 * failure in any single mfalvn call stops initialization of the whole class.
 */
using System.Xml.Linq;
using static Iron.Pdf.Extensions.ntugge;
namespace Iron.Pdf.Extensions
{
	internal static class ntugbj
	{
		static ntugbj()
		{
			// XNamespace values are atomized, so any other code that gets a namespace from the
			// same string receives this same object and can compare it with ==.
			cibrov = mfalvn(661119);
			// Each line calls XNamespace.GetName through the + operator. LINQ to XML atomizes the
			// result, so repeated lookups of one local name return one instance.
			cibrow = cibrov + mfalvn(661435);
			cibrox = cibrov + mfalvn(661420);
			cibroy = cibrov + mfalvn(661459);
			cibroz = cibrov + mfalvn(661464);
			cibrpa = cibrov + mfalvn(661453);
			cibrpb = cibrov + mfalvn(661499);
			cibrpc = cibrov + mfalvn(661472);
			cibrpd = cibrov + mfalvn(661271);
			cibrpe = cibrov + mfalvn(661265);
			cibrpf = cibrov + mfalvn(661273);
			cibrpg = cibrov + mfalvn(661253);
			cibrph = cibrov + mfalvn(661262);
			cibrpi = cibrov + mfalvn(661298);
			cibrpj = cibrov + mfalvn(661308);
			cibrpk = cibrov + mfalvn(661304);
			cibrpl = cibrov + mfalvn(661283);
			cibrpm = cibrov + mfalvn(661334);
			cibrpn = cibrov + mfalvn(661328);
			cibrpo = cibrov + mfalvn(661336);
			cibrpp = cibrov + mfalvn(661326);
			cibrpq = cibrov + mfalvn(661373);
			cibrpr = cibrov + mfalvn(661347);
			cibrps = cibrov + mfalvn(661355);
			cibrpt = cibrov + mfalvn(682132);
			cibrpu = cibrov + mfalvn(682118);
			cibrpv = cibrov + mfalvn(682114);
			cibrpw = cibrov + mfalvn(682120);
			cibrpx = cibrov + mfalvn(682164);
			cibrpy = cibrov + mfalvn(682173);
			cibrpz = cibrov + mfalvn(682194);
			cibrqa = cibrov + mfalvn(682187);
			cibrqb = cibrov + mfalvn(682229);
			cibrqc = cibrov + mfalvn(682226);
			cibrqd = cibrov + mfalvn(682002);
			cibrqe = cibrov + mfalvn(682011);
			// Last assignment; a field declared below but not assigned here would remain null,
			// because readonly statics can only be set in this constructor or in their
			// initializer.
			cibrqf = cibrov + mfalvn(681990);
		}

		public static readonly XNamespace cibrov;

		public static readonly XName cibrow;

		public static readonly XName cibrox;

		public static readonly XName cibroy;

		public static readonly XName cibroz;

		public static readonly XName cibrpa;

		public static readonly XName cibrpb;

		public static readonly XName cibrpc;

		public static readonly XName cibrpd;

		public static readonly XName cibrpe;

		public static readonly XName cibrpf;

		public static readonly XName cibrpg;

		public static readonly XName cibrph;

		public static readonly XName cibrpi;

		public static readonly XName cibrpj;

		public static readonly XName cibrpk;

		public static readonly XName cibrpl;

		public static readonly XName cibrpm;

		public static readonly XName cibrpn;

		public static readonly XName cibrpo;

		public static readonly XName cibrpp;

		public static readonly XName cibrpq;

		public static readonly XName cibrpr;

		public static readonly XName cibrps;

		public static readonly XName cibrpt;

		public static readonly XName cibrpu;

		public static readonly XName cibrpv;

		public static readonly XName cibrpw;

		public static readonly XName cibrpx;

		public static readonly XName cibrpy;

		public static readonly XName cibrpz;

		public static readonly XName cibrqa;

		public static readonly XName cibrqb;

		public static readonly XName cibrqc;

		public static readonly XName cibrqd;

		public static readonly XName cibrqe;

		public static readonly XName cibrqf;
	}
}
