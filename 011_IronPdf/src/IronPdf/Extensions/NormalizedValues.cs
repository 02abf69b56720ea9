/*
 * Turns arrays of 16-bit or 8-bit samples into floats by dividing each by a fixed divisor, or
 * keeps a given float array as it is.
 */
using System;

namespace IronPdf.Extensions
{
	[ggahgx]
	internal partial struct NormalizedValues : IEquatable<NormalizedValues>
	{
		public NormalizedValues(float[] source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(407613));
			}
			// Stored without copying, so the caller's array and this value share elements.
			this.values = source;
		}

		public NormalizedValues(ushort[] source)
		{
			ggahhd.ihmtlx<ushort[]>(source, ggakdc.aibjvo(407610));
			// This is a new array, so later changes to source are not seen here.
			this.values = new float[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				this.values[i] = source[i] / ggakdd.ayeq(383);
			}
		}

		public NormalizedValues(byte[] source)
		{
			ggahhd.ihmtlx<byte[]>(source, ggakdc.aibjvo(407603));
			this.values = new float[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				this.values[i] = source[i] / ggakdd.ayeq(0);
			}
		}

		public float[] Values
		{
			[ggahgx]
			get
			{
				return this.values;
			}
		}

		private readonly float[] values;
	}
}
