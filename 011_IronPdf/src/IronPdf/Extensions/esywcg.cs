/*
 * A weighted variant of the base type that adds a non-empty weight array and extends base equality
 * to compare the weights element by element.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
	internal sealed class esywcg : esywcb, IEquatable<esywcg>
	{
		private readonly float[] weights;

		public float[] dtxbun => weights;

		public esywcg(float[] weights)
			: base((esywcl)esyylg.vnctql(5203))
		{
			esyvpg.xlishq(weights, "weights");
			esyvpg.xlishx(weights.Length != 0, "weights", "Must have at least one weight.");
			this.weights = weights;
		}

		public override bool Equals(esywcb? other)
		{
			if (!base.Equals(other))
			{
				return false;
			}
			// This rejects instances that passed base equality but are not of this weighted type.
			if (!(other is esywcg otherWeighted))
			{
				return false;
			}
			return dtxbun.SequenceEqual(otherWeighted.dtxbun);
		}

		public bool Equals(esywcg? other)
		{
			return Equals((esywcb?)other);
		}
	}
}
