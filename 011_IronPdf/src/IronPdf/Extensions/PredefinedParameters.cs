/*
 * Builds three parameter sets once and exposes them through the read-only static fields First,
 * Second and Third; each set joins three Org.BouncyCastle.Math.acqn values and a flag in a dttium.
 */
namespace IronPdf.Extensions
{
	internal class PredefinedParameters
	{
		/// <summary>
		/// Runs once, before any static field is first read, so callers always see all three sets
		/// assigned.
		/// </summary>
		static PredefinedParameters()
		{
			Org.BouncyCastle.Math.acqn bIG = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 60385), dttmln.egwpxv(6));
			Org.BouncyCastle.Math.acqn clq = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 60504), dttmln.egwpxv(6));
			Org.BouncyCastle.Math.acqn aDsD = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 60638), dttmln.egwpxv(6));
			// The flag is true whenever dttmln.egwpxv(2) returns nonzero.
			bool flag = dttmln.egwpxv(2) != 0;
			PredefinedParameters.First = new dttium(bIG, clq, aDsD, flag);

			Org.BouncyCastle.Math.acqn bIG2 = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 62987), dttmln.egwpxv(6));
			Org.BouncyCastle.Math.acqn clq2 = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 60643), dttmln.egwpxv(6));
			Org.BouncyCastle.Math.acqn aDsD2 = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 62901), dttmln.egwpxv(6));
			bool flag2 = dttmln.egwpxv(2) != 0;
			PredefinedParameters.Second = new dttium(bIG2, clq2, aDsD2, flag2);

			Org.BouncyCastle.Math.acqn bIG3 = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 57536), dttmln.egwpxv(6));
			Org.BouncyCastle.Math.acqn clq3 = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 62906), dttmln.egwpxv(6));
			Org.BouncyCastle.Math.acqn aDsD3 = new Org.BouncyCastle.Math.acqn(dttmlo.bbcvlm("", 57753), dttmln.egwpxv(6));
			bool flag3 = dttmln.egwpxv(2) != 0;
			PredefinedParameters.Third = new dttium(bIG3, clq3, aDsD3, flag3);
		}

		/// <summary>
		/// Instances hold no state, since every member is static.
		/// </summary>
		public PredefinedParameters()
		{
		}

		/// <summary>
		/// Assigned only in the static constructor; readonly stops later reassignment.
		/// </summary>
		public static readonly dttium First;

		public static readonly dttium Second;

		public static readonly dttium Third;
	}
}
