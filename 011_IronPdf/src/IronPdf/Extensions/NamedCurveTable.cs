using System.Collections;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal sealed class NamedCurveTable
	{
		private static readonly IDictionary objIds;
		private static readonly IDictionary curves;
		private static readonly IDictionary names;

		private static oqldok ConfigureCurve(oqldok curve)
		{
			return curve;
		}

		/// <summary>
		/// Sign 1 makes the bytes a non-negative magnitude.
		/// </summary>
		private static BigInteger FromHex(string hex)
		{
			return new BigInteger(1, oqldjp.mifyjj(hex));
		}

		/// <summary>
		/// The name is normalized through oqldid.ghhvoz, the same way GetOid normalizes names, so
		/// lookups match the registered key.
		/// </summary>
		private static void DefineCurve(string name, oqlezv oid, oqlfbi holder)
		{
			IDictionary ids = objIds;
			string key = oqldid.ghhvoz(name);

			ids.Add(key, oid);
			curves.Add(oid, holder);
			names.Add(oid, name);
		}

		/// <summary>
		/// The three dictionaries must exist before DefineCurve runs, because DefineCurve writes to
		/// all of them.
		/// </summary>
		static NamedCurveTable()
		{
			objIds = oqldid.aucm();
			curves = oqldid.aucm();
			names = oqldid.aucm();

			DefineCurve(oqlkwk.mkhgyn(229528), NamedCurveOids.CustomCurve, NamedCurveTable.CustomCurveHolder.Instance);
		}

		public static oqlfbh GetByName(string name)
		{
			oqlezv oid = GetOid(name);

			// Returns null when the name has no registered identifier.
			return null == oid ? null : GetByOid(oid);
		}

		public static oqlfbh GetByOid(oqlezv oid)
		{
			oqlfbi holder = (oqlfbi)curves[oid];

			// Returns null for an unregistered identifier, and otherwise the holder's lldydn.
			return null == holder ? null : holder.lldydn;
		}

		public static oqlezv GetOid(string name)
		{
			return (oqlezv)objIds[oqldid.ghhvoz(name)];
		}

		public static string GetName(oqlezv oid)
		{
			return (string)names[oid];
		}

		/**
		 * return an Enumeration of the available curve names.
		 */
		public static IEnumerable Names => new oqldkb(names.Values);

		/// <summary>
		/// Single shared instance; the private constructor prevents other instances.
		/// </summary>
		internal class CustomCurveHolder : oqlfbi
		{
			internal static readonly oqlfbi Instance = new NamedCurveTable.CustomCurveHolder();

			private CustomCurveHolder()
			{
			}

			/// <summary>
			/// Builds the curve from hex-encoded p, a, b and order, with cofactor 1 and no seed,
			/// then pairs it with a point made from hex-decoded bytes.
			/// </summary>
			protected override oqlfbh ykrwlx()
			{
				BigInteger p = NamedCurveTable.FromHex(oqlkwk.mkhgyn(229523));
				BigInteger a = NamedCurveTable.FromHex(oqlkwk.mkhgyn(229586));
				BigInteger b = NamedCurveTable.FromHex(oqlkwk.mkhgyn(229645));
				byte[] seed = null;
				BigInteger order = NamedCurveTable.FromHex(oqlkwk.mkhgyn(229708));
				BigInteger h = BigInteger.One;

				oqldok curve = NamedCurveTable.ConfigureCurve(new oqldom(p, a, b, order, h));
				oqlfbj h1 = new oqlfbj(curve, oqldjp.mifyjj(oqlkwk.mkhgyn(229775)));

				return new oqlfbh(curve, h1, order, h, seed);
			}
		}
	}
}
