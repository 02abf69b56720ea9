/*
 * Holds a flat float array of samples, either given directly or converted from ushort or byte
 * samples by dividing each one by a fixed divisor for that source type.
 */
namespace IronPdf.Extensions
{
	using System;
	internal readonly partial struct NormalizedSamples : IEquatable<NormalizedSamples>
	{
		private readonly float[] values;
		public float[] Values => values;
		public NormalizedSamples(
			float[] values
		)
		{
			if (values is null)
				throw new ArgumentNullException(lmbyha.ykscjw(440149));
			// The float array is kept by reference, with no scaling or range check.
			this.values = values;
		}
		public NormalizedSamples(
			ushort[] samples
		)
		{
			lmbvlb.nydqyz<ushort[]>(samples, lmbyha.ykscjw(439982));
			// A new array is built, so later changes to the ushort input leave these values
			// untouched.
			values = new float[samples.Length];
			for (int index = lmbyhb.ykscjw(0); index < samples.Length; index += lmbyhb.ykscjw(1))
				Values[index] = samples[index] / lmbyhb.aybz(383);
		}
		public NormalizedSamples(
			byte[] samples
		)
		{
			lmbvlb.nydqyz<byte[]>(samples, lmbyha.ykscjw(439975));
			values = new float[samples.Length];
			for (int index = lmbyhb.ykscjw(0); index < samples.Length; index += lmbyhb.ykscjw(1))
				Values[index] = samples[index] / lmbyhb.aybz(0);
		}
	}
}
