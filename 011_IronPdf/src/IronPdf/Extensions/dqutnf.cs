/*
 * Extends the dqutmt entry holder with thirteen shared dqutnq keys and write-only properties. Each
 * property converts its value and stores it with `tdnsvj` under its own fixed key. Because there
 * are no getters, the stored entries can only be set through these properties, not read back
 * through them.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqutnf : dqutmt
	{
		public static readonly dqutnq uaubfp;

		public static readonly dqutnq uaubfq;

		public static readonly dqutnq uaubfr;

		public static readonly dqutnq uaubfs;

		public static readonly dqutnq uaubft;

		public static readonly dqutnq uaubfu;

		public static readonly dqutnq uaubfv;

		public static readonly dqutnq uaubfw;

		public static readonly dqutnq uaubfx;

		public static readonly dqutnq uaubfy;

		public static readonly dqutnq uaubfz;

		public static readonly dqutnq uaubga;

		public static readonly dqutnq uaubgb;

		public bool wgsjbt
		{
			set
			{
				// true is stored as `dqutmb.uaubcs` and false as `dqutmb.uaubcr`; the other bool
				// setters use the same mapping.
				tdnsvj(dqutnq.uaubhj, (!value) ? ((dqutnm)dqutmb.uaubcr) : ((dqutnm)dqutmb.uaubcs));
			}
		}

		public dqutnq wgsjbu
		{
			set
			{
				tdnsvj(dqutnq.uaubix, value);
			}
		}

		public float wgsjbv
		{
			set
			{
				tdnsvj(dqutnq.uaubji, (dqutnm)new dqutnt(value));
			}
		}

		public int wgsjbw
		{
			set
			{
				// Any nonzero value collapses to `rdaihh(1)`, so setting 5 or -3 stores the same
				// entry as setting 1.
				if (value == 0)
				{
					tdnsvj(dqutnq.uaubvd, new dqutnt(dquyjj.rdaihh(0)));
				}
				else
				{
					tdnsvj(dqutnq.uaubvd, new dqutnt(dquyjj.rdaihh(1)));
				}
			}
		}

		public bool wgsjbx
		{
			set
			{
				tdnsvj(dqutnq.uaubva, (!value) ? ((dqutnm)dqutmb.uaubcr) : ((dqutnm)dqutmb.uaubcs));
			}
		}

		public bool wgsjby
		{
			set
			{
				tdnsvj(dqutnq.uaubuz, (!value) ? ((dqutnm)dqutmb.uaubcr) : ((dqutnm)dqutmb.uaubcs));
			}
		}

		public float wgsjbz
		{
			set
			{
				tdnsvj(dqutnq.uaubjh, (dqutnm)new dqutnt(value));
			}
		}

		public bool wgsjca
		{
			set
			{
				tdnsvj(dqutnq.uaucbj, (!value) ? ((dqutnm)dqutmb.uaubcr) : ((dqutnm)dqutmb.uaubcs));
			}
		}

		/// <summary>
		/// The keys are created once, when the type is first used, from strings looked up through
		/// `rdaihe`.
		/// </summary>
		static dqutnf()
		{
			uaubfp = new dqutnq(dquyji.rdaihe(499022));
			uaubfq = new dqutnq(dquyji.rdaihe(499107));
			uaubfr = new dqutnq(dquyji.rdaihe(499091));
			uaubfs = new dqutnq(dquyji.rdaihe(499076));
			uaubft = new dqutnq(dquyji.rdaihe(499068));
			uaubfu = new dqutnq(dquyji.rdaihe(499125));
			uaubfv = new dqutnq(dquyji.rdaihe(499086));
			uaubfw = new dqutnq(dquyji.rdaihe(499012));
			uaubfx = new dqutnq(dquyji.rdaihe(499051));
			uaubfy = new dqutnq(dquyji.rdaihe(499166));
			uaubfz = new dqutnq(dquyji.rdaihe(499099));
			uaubga = new dqutnq(dquyji.rdaihe(499040));
			uaubgb = new dqutnq(dquyji.rdaihe(499135));
		}
	}
}
