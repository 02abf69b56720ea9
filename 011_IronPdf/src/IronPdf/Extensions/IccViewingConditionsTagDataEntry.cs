/*
 * Holds viewing conditions as an ICC tag entry: illuminant and surround XYZ values plus a standard
 * illuminant, under the ViewingConditions type signature. The short constructor passes the default
 * tag. Equality requires the base entry to match, then both XYZ values, then the illuminant. The
 * hash combines the signature with the same three fields.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class IccViewingConditionsTagDataEntry : IccTagDataEntry, IEquatable<IccViewingConditionsTagDataEntry>
	{
		private readonly IccXyzNumber illuminantXyz;

		private readonly IccXyzNumber surroundXyz;

		private readonly IccStandardIlluminant illuminant;

		public IccViewingConditionsTagDataEntry(IccXyzNumber illuminantXyz, IccXyzNumber surroundXyz, IccStandardIlluminant illuminant)
			: this(illuminantXyz, surroundXyz, illuminant, default(IccProfileTag))
		{
		}

		public IccViewingConditionsTagDataEntry(IccXyzNumber illuminantXyz, IccXyzNumber surroundXyz, IccStandardIlluminant illuminant, IccProfileTag tagSignature)
			: base(IccTypeSignature.ViewingConditions, tagSignature)
		{
			// None of the three values is validated; they are stored exactly as given.
			this.illuminantXyz = illuminantXyz;
			this.illuminant = illuminant;
			this.surroundXyz = surroundXyz;
		}

		public IccXyzNumber IlluminantXyz => illuminantXyz;

		public IccXyzNumber SurroundXyz => surroundXyz;

		public IccStandardIlluminant Illuminant => illuminant;

		public override bool Equals(IccTagDataEntry other)
		{
			return Equals(other as IccViewingConditionsTagDataEntry);
		}

		public bool Equals(IccViewingConditionsTagDataEntry other)
		{
			if (other == null)
			{
				return ProtectedNumbers.Get(0) != 0;
			}
			if ((object)this == other)
			{
				return ProtectedNumbers.Get(1) != 0;
			}
			// The && chain stops at the first mismatch, so the XYZ comparisons run only when the
			// base parts already match.
			if (base.Equals((IccTagDataEntry)other) && IlluminantXyz.Equals(other.IlluminantXyz) && SurroundXyz.Equals(other.SurroundXyz))
			{
				return Illuminant == other.Illuminant;
			}
			return ProtectedNumbers.Get(0) != 0;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as IccViewingConditionsTagDataEntry);
		}

		public override int GetHashCode()
		{
			return HashHelper.Combine(base.Signature, IlluminantXyz, SurroundXyz, Illuminant);
		}
	}
}
