/*
 * Supplies an ywndxz implementation like ywndyc, with parameters from a named lookup. Its prefix
 * comes from an ywneeu built with the same second argument that ywndyb passes for its values.
 */
namespace IronPdf.Extensions
{
	internal sealed class ywndye : ywndxz
	{
		private byte[] prefix;

		private ywneew curve;

		private ywneih parameters;

		private string curveName;

		public ywndxo tuqvbm => (ywndxo)ywnjqh.llstbb(7);

		public byte[] tuqvbn => prefix;

		public ywneew tuqvbo => curve;

		public ywneih tuqvbp => parameters;

		public string tuqvbq => curveName;

		public ywndye()
		{
			prefix = ywnefu.vwmtrt(new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 59914), ywnjqh.llstbb(540)), ywnjqh.llstbb(37)));
			// If this lookup returns null, reading its members on the next lines throws
			// NullReferenceException.
			ywnemf namedParameters = ywnemv.qutbqa(ywnenj.jkpsbk(ywnjqk.llstbl("", 62784), ywnjqh.llstbb(542)));
			parameters = new ywneih(namedParameters.cpnypo, namedParameters.cpnypp, namedParameters.cpnypq, namedParameters.cpnypr);
			curve = namedParameters.cpnypo;
			curveName = ywnenj.jkpsbk(ywnjqk.llstbl("", 60870), ywnjqh.llstbb(543));
		}
	}
}
