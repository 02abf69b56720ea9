/*
 * Extension predicates that test an esyuny's runtime type, plus lakhii, which unwraps nested
 * esyuss values by following bvpjem.
 */
namespace IronPdf.Extensions
{
	internal static class esypnc
	{
		/// <summary>
		/// Recurses until it reaches null or a non-esyuss value, so esyuss→esyuss→X returns X, and
		/// a null bvpjem yields null.
		/// </summary>
		public static esyuny lakhii(this esyuny cj)
		{
			if (cj != null)
			{
				if (lakhis(cj))
				{
					return lakhii(((esyuss)(object)cj).bvpjem);
				}
				return cj;
			}
			return cj;
		}

		public static bool lakhij(this esyuny ck)
		{
			// The cast to object allows an is-test whatever the compile-time relation between
			// types, and every predicate here returns false for null.
			return ((object)ck) is esyunk;
		}

		public static bool lakhik(this esyuny cl)
		{
			return ((object)cl) is esyunl;
		}

		public static bool lakhil(this esyuny cm)
		{
			return ((object)cm) is esyunp;
		}

		public static bool lakhim(this esyuny cn)
		{
			return ((object)cn) is esyunz;
		}

		public static bool lakhin(this esyuny co)
		{
			return ((object)co) is esyuob;
		}

		public static bool lakhio(this esyuny cp)
		{
			return ((object)cp) is esyuod;
		}

		public static bool lakhip(this esyuny cq)
		{
			return ((object)cq) is esyuof;
		}

		public static bool lakhiq(this esyuny cr)
		{
			return ((object)cr) is esyuoh;
		}

		public static bool lakhir(this esyuny cs)
		{
			return ((object)cs) is esyuop;
		}

		public static bool lakhis(this esyuny ct)
		{
			return ((object)ct) is esyuss;
		}

		public static bool lakhit(this esyuny cu)
		{
			return ((object)cu) is esyuos;
		}
	}
}
