/*
 * Builds three read-only ywngcn values once, each from three BigInteger numbers parsed from
 * decoded text plus a boolean flag.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal sealed class ParameterSets
	{
		/// <summary>
		/// The static constructor runs before any field is first read, so First, Second and Third
		/// are never seen unassigned.
		/// </summary>
		static ParameterSets()
		{
			// BigInteger takes its second argument as the parsing radix, so each decoded string
			// must hold only digits valid in that base, or the constructor throws.
			ParameterSets.First = new ywngcn(new BigInteger(ywnjqk.llstbl("ƏҀϺг", 63150), ywnjqh.llstbb(37)), new BigInteger(ywnjqk.llstbl("żԽǿӽƄ", 58147), ywnjqh.llstbb(37)), new BigInteger(ywnjqk.llstbl("ĆԾÆӼĄ", 59705), ywnjqh.llstbb(37)), ywnjqh.llstbb(1) != 0);
			ParameterSets.Second = new ywngcn(new BigInteger(ywnjqk.llstbl("Ƭҁϗд", 60593), ywnjqh.llstbb(37)), new BigInteger(ywnjqk.llstbl("ǽҁžҁǿ", 61121), ywnjqh.llstbb(37)), new BigInteger(ywnjqk.llstbl("žҁƃҁƁ", 61125), ywnjqh.llstbb(37)), ywnjqh.llstbb(1) != 0);
			ParameterSets.Third = new ywngcn(new BigInteger(ywnjqk.llstbl("ƟҀϻн", 63021), ywnjqh.llstbb(37)), new BigInteger(ywnjqk.llstbl("Żҁž҃ƀ", 58665), ywnjqh.llstbb(37)), new BigInteger(ywnjqk.llstbl("ĹҁƁҀľ", 57665), ywnjqh.llstbb(37)), ywnjqh.llstbb(1) != 0);
		}

		public static readonly ywngcn First;

		public static readonly ywngcn Second;

		public static readonly ywngcn Third;
	}
}
