/*
 * Descriptor for a ggahul target plus six floats a to f, with Kind from ggakdd.aibjvo(2178); its
 * Equals override requires the target and all six values to match after the Kind test in
 * DescriptorBase.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class TransformDescriptor : DescriptorBase, IEquatable<TransformDescriptor>
	{
		public TransformDescriptor(ggahul target, float a, float b, float c, float d, float e, float f)
			: base((ggahui)ggakdd.aibjvo(2178))
		{
			this.target = target;
			this.a = a;
			this.b = b;
			this.c = c;
			this.d = d;
			this.e = e;
			this.f = f;
		}

		public ggahul Target => target;

		public float A => a;

		public float B => b;

		public float C => c;

		public float D => d;

		public float E => e;

		public float F => f;

		/// <summary>
		/// The base test runs first, so null or a different Kind fails before the cast; another
		/// DescriptorBase type that shares the Kind fails at the as cast.
		/// </summary>
		public override bool Equals(DescriptorBase other)
		{
			if (!base.Equals(other))
			{
				return false;
			}
			TransformDescriptor descriptor = other as TransformDescriptor;
			if (descriptor == null)
			{
				return false;
			}
			// The fields are compared with ==, under which NaN never equals NaN; the order of the
			// checks affects only which mismatch ends the test first.
			if (A != descriptor.A)
			{
				return false;
			}
			if (D != descriptor.D)
			{
				return false;
			}
			if (B != descriptor.B)
			{
				return false;
			}
			if (E != descriptor.E)
			{
				return false;
			}
			if (C != descriptor.C)
			{
				return false;
			}
			if (Target != descriptor.Target)
			{
				return false;
			}
			return F == descriptor.F;
		}

		public bool Equals(TransformDescriptor other)
		{
			return Equals((DescriptorBase)other);
		}

		private readonly ggahul target;

		private readonly float a;

		private readonly float b;

		private readonly float c;

		private readonly float d;

		private readonly float e;

		private readonly float f;
	}
}
