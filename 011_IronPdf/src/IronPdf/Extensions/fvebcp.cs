/*
 * Wraps a float array in an fvebck subtype whose equality adds an element comparison of the arrays
 * to the base check.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvebcp : fvebck, IEquatable<fvebcp>
	{
		private readonly float[] values;

		public float[] spxauj => values;

		public fvebcp(float[] valueArray)
			: base((fvebcu)fvedlp.igfdbs(5343))
		{
			fveapp.tupedx(valueArray, fvedlo.igfdbp(654510));
			fveapp.tupeee(valueArray.Length > 0, fvedlo.igfdbp(654510), fvedlo.igfdbp(654521));
			values = valueArray;
		}

		public override bool Equals(fvebck other)
		{
			if (base.Equals(other))
			{
				fvebcp otherValues = other as fvebcp;
				if (otherValues != null)
				{
					return fveclm.anivwn(fveclm.anivxm(spxauj), otherValues.spxauj);
				}
			}
			return false;
		}

		public bool Equals(fvebcp other)
		{
			// Casting to fvebck routes through the override above, so base.Equals runs first.
			return Equals((fvebck)other);
		}
	}
}
