/*
 * Supplies an ywndxz implementation built like ywndyc, from a named parameter lookup in the
 * constructor. It also adds byrqke, a static mapping from an integer key to an integer result.
 */
namespace IronPdf.Extensions
{
	internal sealed class ywndyd : ywndxz
	{
		private byte[] prefix;

		private ywneew curve;

		private ywneih parameters;

		private string curveName;

		public ywndxo tuqvbm => (ywndxo)ywnjqh.llstbb(6);

		public byte[] tuqvbn => prefix;

		public ywneew tuqvbo => curve;

		public ywneih tuqvbp => parameters;

		public string tuqvbq => curveName;

		public ywndyd()
		{
			prefix = ywnefu.vwmtrt(new ywneeu(ywnenj.jkpsbk(ywnjqk.llstbl("", 57790), ywnjqh.llstbb(500))));
			ywnemf namedParameters = ywnemv.qutbqa(ywnenj.jkpsbk(ywnjqk.llstbl("", 60346), ywnjqh.llstbb(501)));
			parameters = new ywneih(namedParameters.cpnypo, namedParameters.cpnypp, namedParameters.cpnypq, namedParameters.cpnypr);
			curve = namedParameters.cpnypo;
			curveName = ywnenj.jkpsbk(ywnjqk.llstbl("", 58621), ywnjqh.llstbb(502));
		}

		/// <summary>
		/// Tries three tests in order and returns at the first hit. First comes a switch on key
		/// minus one offset, with cases 0 and 1. Next is an equality check against a second
		/// computed value. Last is a switch on key minus a third offset, with cases 0, 1, 3, 4, 8,
		/// 10 and 12.
		/// </summary>
		internal static int byrqke(int key)
		{
			// The offsets are recomputed from ywnjqh.llstbb on every call, so every result follows
			// from that table's values.
			switch (key - ~((ywnjqh.llstbb(503) ^ ywnjqh.llstbb(504)) + ywnjqh.llstbb(505)))
			{
			case 0:
				return ~ywnjqh.llstbb(531) ^ ywnjqh.llstbb(532);
			case 1:
				return ~(-ywnjqh.llstbb(515) - ywnjqh.llstbb(516));
			}
			if (key == -(((ywnjqh.llstbb(508) << ywnjqh.llstbb(29)) ^ ywnjqh.llstbb(509)) - ywnjqh.llstbb(510) ^ ywnjqh.llstbb(511)))
			{
				return -ywnjqh.llstbb(538) ^ ywnjqh.llstbb(539);
			}
			// Keys that land on the gaps in these labels, namely 2, 5 to 7, 9 and 11, fall through
			// to the default.
			switch (key - (~(~ywnjqh.llstbb(506) - ywnjqh.llstbb(507)) >> ywnjqh.llstbb(7)))
			{
			case 0:
				return ywnjqh.llstbb(521) ^ ywnjqh.llstbb(522);
			case 1:
				return -(-(ywnjqh.llstbb(527) + ywnjqh.llstbb(528)) ^ ywnjqh.llstbb(529)) ^ ywnjqh.llstbb(530);
			case 3:
				return (-ywnjqh.llstbb(517) ^ ywnjqh.llstbb(518)) + ywnjqh.llstbb(519) ^ ywnjqh.llstbb(520);
			case 4:
				return -(ywnjqh.llstbb(512) + ywnjqh.llstbb(513)) + ywnjqh.llstbb(514);
			case 8:
				return ywnjqh.llstbb(523) - ywnjqh.llstbb(524) ^ ywnjqh.llstbb(525) ^ ywnjqh.llstbb(526);
			case 10:
				return -(ywnjqh.llstbb(533) - ywnjqh.llstbb(534) - ywnjqh.llstbb(535));
			case 12:
				return -(-ywnjqh.llstbb(536) - ywnjqh.llstbb(537) << ywnjqh.llstbb(1) >> ywnjqh.llstbb(35));
			}
			// Any key that none of the three tests matches ends here.
			return -ywnjqh.llstbb(1);
		}
	}
}
