/*
 * Supplies an ywndxz implementation whose values are all built once in the constructor; the
 * getters then only return them.
 */
namespace IronPdf.Extensions
{
	internal sealed class ywndyb : ywndxz
	{
		private byte[] prefix;

		private ywneew curve;

		private ywneih parameters;

		private string curveName;

		public ywndxo tuqvbm => (ywndxo)ywnjqh.llstbb(0);

		public byte[] tuqvbn => prefix;

		public ywneew tuqvbo => curve;

		public ywneih tuqvbp => parameters;

		public string tuqvbq => curveName;

		public ywndyb()
		{
			// The prefix bytes come from converting a single ywneeu value with ywnefu.vwmtrt.
			prefix = ywnefu.vwmtrt(new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 60310), ywnjqh.llstbb(488))));
			ywneeu fieldPrime = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 60896), ywnjqh.llstbb(489)), ywnjqh.llstbb(37));
			ywneeu coefficientA = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 59856), ywnjqh.llstbb(490)), ywnjqh.llstbb(37));
			ywneeu coefficientB = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 59239), ywnjqh.llstbb(494)), ywnjqh.llstbb(37));
			// The curve must exist before the generator, because curve.tetpja produces the
			// generator from the bytes that ywnegj.ifhpaw returns.
			curve = new ywneey(fieldPrime, coefficientA, coefficientB);
			ywneeu order = new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 58333), ywnjqh.llstbb(491)), ywnjqh.llstbb(37));
			ywnefd generator = curve.tetpja(ywnegj.ifhpaw(ywnenj.jkpsbk(ywnjqk.llstbl("", 60442), ywnjqh.llstbb(492))));
			// Unlike the sibling classes, this one combines curve, generator and order through the
			// three-argument ywneih constructor.
			parameters = new ywneih(curve, generator, order);
			curveName = ywnenj.jkpsbk(ywnjqk.llstbl("", 62824), ywnjqh.llstbb(493));
		}
	}
}
