/*
 * Supplies an ywndxz implementation whose curve and parameters come from a named lookup through
 * ywnemv.qutbqa rather than from explicit values.
 */
namespace IronPdf.Extensions
{
	internal sealed class ywndyc : ywndxz
	{
		private byte[] prefix;

		private ywneew curve;

		private ywneih parameters;

		private string curveName;

		public ywndxo tuqvbm => (ywndxo)ywnjqh.llstbb(1);

		public byte[] tuqvbn => prefix;

		public ywneew tuqvbo => curve;

		public ywneih tuqvbp => parameters;

		public string tuqvbq => curveName;

		public ywndyc()
		{
			prefix = ywnefu.vwmtrt(new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 61161), ywnjqh.llstbb(495))));
			ywnemf namedParameters = ywnemv.qutbqa(ywnenj.jkpsbk(ywnjqk.llstbl("", 57374), ywnjqh.llstbb(496)));
			// All four members of the lookup result go straight into ywneih. The curve field below
			// is taken from the same cpnypo member.
			parameters = new ywneih(namedParameters.cpnypo, namedParameters.cpnypp, namedParameters.cpnypq, namedParameters.cpnypr);
			curve = namedParameters.cpnypo;
			curveName = ywnenj.jkpsbk(ywnjqk.llstbl("", 60598), ywnjqh.llstbb(498));
		}
	}
}
