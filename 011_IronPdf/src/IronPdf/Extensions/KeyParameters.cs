/*
 * Provides three shared, read-only kblhbv instances. Each is built once, in the static
 * constructor, from three BigInteger values parsed from strings that kbljmn.uemyro returns, plus a
 * boolean flag.
 */
namespace IronPdf.Extensions
{
	internal class KeyParameters
	{
		public static readonly kblhbv FirstKey;

		public static readonly kblhbv SecondKey;

		public static readonly kblhbv ThirdKey;

		/// <summary>
		/// The runtime runs this constructor once, before any field is first read, so callers never
		/// see null keys. A parse failure surfaces as TypeInitializationException on every later
		/// access.
		/// </summary>
		static KeyParameters()
		{
			// BigInteger(string, int) parses each looked-up string in the radix that kbljmm.ohbdnm
			// returns. The last argument turns an int into a bool by testing it against zero.
			KeyParameters.FirstKey = new kblhbv(new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 59385), kbljmm.ohbdnm(37)), new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 59143), kbljmm.ohbdnm(37)), new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 62214), kbljmm.ohbdnm(37)), kbljmm.ohbdnm(1) != 0);
			KeyParameters.SecondKey = new kblhbv(new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 59531), kbljmm.ohbdnm(37)), new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 58027), kbljmm.ohbdnm(37)), new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 62792), kbljmm.ohbdnm(37)), kbljmm.ohbdnm(1) != 0);
			KeyParameters.ThirdKey = new kblhbv(new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 63698), kbljmm.ohbdnm(37)), new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 58867), kbljmm.ohbdnm(37)), new global::Org.BouncyCastle.Math.BigInteger(kbljmn.uemyro(global::kbljmn.jpral, 62425), kbljmm.ohbdnm(37)), kbljmm.ohbdnm(1) != 0);
		}
	}
}
