/*
 * Pairs a float bounds array with a DescriptorBase parts array; the constructor passes both arrays
 * to ggahhd.ihmtlx, along with a condition tying bounds.Length to parts.Length minus
 * ggakdd.aibjvo(1), then keeps both references as given.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class SegmentList : IEquatable<SegmentList>
	{
		public SegmentList(float[] bounds, DescriptorBase[] parts)
		{
			ggahhd.ihmtlx(bounds, ggakdc.aibjvo(395928));
			ggahhd.ihmtlx(parts, ggakdc.aibjvo(396140));
			ggahhd.ihmtlx(bounds.Length == parts.Length - ggakdd.aibjvo(1), ggakdc.aibjvo(396135), ggakdc.aibjvo(396146));
			this.bounds = bounds;
			this.parts = parts;
		}

		public float[] Bounds => bounds;

		public DescriptorBase[] Parts => parts;

		private readonly float[] bounds;

		private readonly DescriptorBase[] parts;
	}
}
