/*
 * Wraps a float array as a DescriptorBase whose Kind comes from ggakdd.aibjvo(2179); its typed
 * Equals routes through DescriptorBase.Equals.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ArrayDescriptor : DescriptorBase, IEquatable<ArrayDescriptor>
	{
		public ArrayDescriptor(float[] values)
			: base((ggahui)ggakdd.aibjvo(2179))
		{
			ggahhd.ihmtlx(values, ggakdc.aibjvo(396224));
			ggahhd.ihmtlx(values.Length > ggakdd.aibjvo(0), ggakdc.aibjvo(396224), ggakdc.aibjvo(396247));
			// The array reference is stored as given, so later changes the caller makes to it show
			// through Values.
			this.values = values;
		}

		public float[] Values => values;

		public bool Equals(ArrayDescriptor other)
		{
			return Equals((DescriptorBase)other);
		}

		private readonly float[] values;
	}
}
