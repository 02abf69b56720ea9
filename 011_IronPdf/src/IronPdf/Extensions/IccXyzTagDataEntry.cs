/*
 * Wraps an array of XYZ numbers as an ICC tag entry with the Xyz type signature, rejecting a null
 * array.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class IccXyzTagDataEntry : IccTagDataEntry, IEquatable<IccXyzTagDataEntry>
	{
		private readonly IccXyzNumber[] data;

		public IccXyzTagDataEntry(IccXyzNumber[] data)
			: this(data, default(IccProfileTag))
		{
		}

		public IccXyzTagDataEntry(IccXyzNumber[] data, IccProfileTag tagSignature)
			: base(IccTypeSignature.Xyz, tagSignature)
		{
			var array = data;
			if (data == null)
			{
				throw new ArgumentNullException(ProtectedStrings.Get(441193));
			}
			this.data = array;
		}

		public IccXyzNumber[] Data => data;

		public override bool Equals(IccTagDataEntry other)
		{
			// Base equality is checked before the type test, then the arrays are compared element
			// by element.
			return base.Equals(other) && other is IccXyzTagDataEntry entry && SpanHelper.SequenceEqual(SpanHelper.AsReadOnlySpan(Data), entry.Data);
		}

		public bool Equals(IccXyzTagDataEntry other)
		{
			// Casting other to the base type binds this call to the override above; without the
			// cast, the call would select this overload and recurse.
			return ((IccTagDataEntry)this).Equals((IccTagDataEntry)other);
		}
	}
}
