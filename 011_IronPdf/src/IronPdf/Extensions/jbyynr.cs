/*
 * Builds a fixed set of thirty-four shared jbyyib values once, on first use of the type, and
 * exposes them as static read-only fields. The static constructor creates srcuvr from a looked-up
 * string. It then forms thirty-one more by appending another looked-up string to srcuvr's text, so
 * each of those strings starts with that text. The last two are taken from jbyyj.
 */
namespace IronPdf.Extensions
{
	internal abstract class jbyynr
	{
		/// <summary>
		/// Protected and empty, so the abstract class is never built directly and its static
		/// members are reached through the type name.
		/// </summary>
		protected jbyynr()
		{
		}

		/// <summary>
		/// This is the base value: its formatted text is the leading part of every string built for
		/// srcuvs through srcuww.
		/// </summary>
		public static readonly jbyyib srcuvr;

		public static readonly jbyyib srcuvs;

		public static readonly jbyyib srcuvt;

		public static readonly jbyyib srcuvu;

		public static readonly jbyyib srcuvv;

		public static readonly jbyyib srcuvw;

		public static readonly jbyyib srcuvx;

		public static readonly jbyyib srcuvy;

		public static readonly jbyyib srcuvz;

		public static readonly jbyyib srcuwa;

		public static readonly jbyyib srcuwb;

		public static readonly jbyyib srcuwc;

		public static readonly jbyyib srcuwd;

		public static readonly jbyyib srcuwe;

		public static readonly jbyyib srcuwf;

		public static readonly jbyyib srcuwg;

		public static readonly jbyyib srcuwh;

		public static readonly jbyyib srcuwi;

		public static readonly jbyyib srcuwj;

		public static readonly jbyyib srcuwk;

		public static readonly jbyyib srcuwl;

		public static readonly jbyyib srcuwm;

		public static readonly jbyyib srcuwn;

		public static readonly jbyyib srcuwo;

		public static readonly jbyyib srcuwp;

		public static readonly jbyyib srcuwq;

		public static readonly jbyyib srcuwr;

		public static readonly jbyyib srcuws;

		public static readonly jbyyib srcuwt;

		public static readonly jbyyib srcuwu;

		public static readonly jbyyib srcuwv;

		public static readonly jbyyib srcuww;

		public static readonly jbyyib srcuwx;

		public static readonly jbyyib srcuwy;

		/// <summary>
		/// Runs once, before the first access to any static member, and is the only place these
		/// read-only fields can be assigned.
		/// </summary>
		static jbyynr()
		{
			// This must stay the first assignment. The lines below interpolate srcuvr, and if they
			// ran before it was set they would format its default value instead of the intended
			// prefix.
			srcuvr = new jbyyib(jbzaiz.upnwfu("", 59428));
			// Sets the pattern followed through srcuww: the string given to jbyyib is srcuvr's
			// formatted text followed directly by the string upnwfu returns for 61088, with no
			// separator added.
			srcuvs = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 61088)}");
			srcuvt = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 57754)}");
			srcuvu = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 62395)}");
			srcuvv = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 61254)}");
			srcuvw = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 62916)}");
			srcuvx = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59654)}");
			srcuvy = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 58374)}");
			srcuvz = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59792)}");
			srcuwa = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59580)}");
			srcuwb = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59013)}");
			srcuwc = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59738)}");
			srcuwd = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59169)}");
			srcuwe = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 63548)}");
			srcuwf = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 62525)}");
			srcuwg = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 61692)}");
			srcuwh = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 58151)}");
			srcuwi = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 58791)}");
			srcuwj = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 60856)}");
			srcuwk = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 58390)}");
			srcuwl = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 57723)}");
			srcuwm = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 61108)}");
			srcuwn = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 62543)}");
			srcuwo = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 61046)}");
			srcuwp = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 62453)}");
			srcuwq = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 60861)}");
			srcuwr = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 58986)}");
			srcuws = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 62475)}");
			srcuwt = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59311)}");
			srcuwu = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 60927)}");
			srcuwv = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 59179)}");
			srcuww = new jbyyib($"{srcuvr}{jbzaiz.upnwfu("", 62414)}");
			// These two are not built from srcuvr but copy jbyyjt's fields, so reading them here
			// triggers jbyyjt's static initialization if it has not yet run.
			srcuwx = jbyyjt.yhfmby;
			srcuwy = jbyyjt.yhfmce;
		}
	}
}
