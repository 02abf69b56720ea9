using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a validation extension that checks whether an Int64 value is within specified bounds.
	/// </summary>
	internal sealed class Int64RangeValidator : oqljbj
	{
		private readonly long lower;
		private readonly long upper;
		private readonly long magnitude;
		private readonly BoundsMode mode;

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64RangeValidator" /> class.
		/// </summary>
		/// <param name="lower">The lower bound.</param>
		/// <param name="upper">The upper bound.</param>
		public Int64RangeValidator(long lower, long upper)
			: this(lower, upper, oqlkwl.mkhgyn(0) != 0, (long) oqlkwl.mkhgyn(1))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64RangeValidator" /> class.
		/// </summary>
		/// <param name="lower">The lower bound.</param>
		/// <param name="upper">The upper bound.</param>
		/// <param name="exclusive">A value that specifies whether the bounds are exclusive.</param>
		/// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="lower" /> is greater than <paramref name="upper" />.</exception>
		public Int64RangeValidator(long lower, long upper, bool exclusive)
			: this(lower, upper, exclusive, (long) oqlkwl.mkhgyn(1))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64RangeValidator" /> class.
		/// </summary>
		/// <param name="lower">The lower bound.</param>
		/// <param name="upper">The upper bound.</param>
		/// <param name="exclusive">A value that specifies whether the bounds are exclusive.</param>
		/// <param name="magnitude">A value that specifies a magnitude to verify.</param>
		/// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="lower" /> is greater than <paramref name="upper" />.</exception>
		/// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="magnitude" /> is less than or equal to zero.</exception>
		public Int64RangeValidator(long lower, long upper, bool exclusive, long magnitude)
		{
			// The step size must be positive, since the value is checked against it as well as
			// against the bounds.
			if(magnitude <= oqlkwl.mkhgyn(0)) throw new System.ArgumentOutOfRangeException(nameof(magnitude));
			// Equal bounds are accepted, so with inclusive bounds exactly one value passes, while
			// with exclusive bounds none can.
			if(lower > upper) throw new System.ArgumentOutOfRangeException(nameof(lower), oqlizg.foswow);

			// Stored as an enum and turned back into a flag when validating; the two-argument
			// constructor takes the exclusive choice from a shared setting.
			mode = exclusive ? BoundsMode.Exclusive : BoundsMode.Inclusive;
			this.magnitude = magnitude;
			this.lower = lower;
			this.upper = upper;
		}

		/// <summary>
		/// Determines whether this instance can validate a specified type.
		/// </summary>
		/// <param name="type">A type, which is checked for availability.</param>
		/// <returns>
		/// <c>true</c>, if this instance can validate the type; otherwise, <c>false</c>.
		/// </returns>
		public override bool xikcqu(Type type) => type == typeof(long);

		/// <summary>
		/// Throws an exception if a value does not satisfy validation rules.
		/// </summary>
		/// <param name="value">A value, which should be validated.</param>
		public override void xikcqv(object value)
		{
			// The type check comes first so that the unboxing cast on the next line receives a
			// long.
			oqljgw.sdubwj(value, typeof(long));
			// Validation uses the bounds and step fixed at construction, so later changes to the
			// attribute need a fresh validator.
			oqljgw.sdubwj<long>((long) value, lower, upper, magnitude, mode == BoundsMode.Exclusive);
		}

		private enum BoundsMode
		{
			Inclusive = 0,
			Exclusive = 1
		}
	}
}
