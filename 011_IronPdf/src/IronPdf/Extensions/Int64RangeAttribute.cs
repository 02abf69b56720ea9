using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a range validation attribute that checks whether the value of the decorated property is in a specified range.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	internal sealed class Int64RangeAttribute : oqljbi
	{
		private long upper = oqlkwl.axbg(91);
		private long lower = oqlkwl.axbg(8);
		private bool exclusive;

		/// <summary>
		/// Gets a validation extension.
		/// </summary>
		/// <value>An <see cref="Int64RangeValidator" /> object.</value>
		public override oqljbj vymmdc => new Int64RangeValidator(lower, upper, Exclusive);

		/// <summary>
		/// Each setter compares against the other bound's current value, so when widening a range
		/// past both old bounds, assign the bound that moves outward first.
		/// </summary>
		public long Lower
		{
			get => lower;
			set
			{
				if(upper < value)
					throw new System.ArgumentOutOfRangeException(nameof(value), oqlizg.foswow);

				lower = value;
			}
		}

		public long Upper {
			get => upper;
			set {
				// Equal bounds pass here too; only an inverted pair throws.
				if(lower > value)
					throw new System.ArgumentOutOfRangeException(nameof(value), oqlizg.foswow);

				upper = value;
			}
		}

		public bool Exclusive
		{
			get => exclusive;
			set => exclusive = value;
		}
	}
}
