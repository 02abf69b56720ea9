/*
 * Immutable value that holds a name and two arrays of 16-bit codes. The operators route through
 * Equals, the hash combines all three fields, and ToString shows only the name.
 */
using System;

namespace IronPdf.Extensions
{
	[ggahgx]
	internal partial struct NamedCodeArrays : IEquatable<NamedCodeArrays>
	{
		public string Name
		{
			[ggahgx]
			get
			{
				return this.name;
			}
		}

		/// <summary>
		/// Returns the stored array itself, so a caller that writes into it changes this value and
		/// possibly its hash.
		/// </summary>
		public ushort[] FirstCodes
		{
			[ggahgx]
			get
			{
				return this.firstCodes;
			}
		}

		public ushort[] SecondCodes
		{
			[ggahgx]
			get
			{
				return this.secondCodes;
			}
		}

		public static bool operator ==(NamedCodeArrays left, NamedCodeArrays right)
		{
			NamedCodeArrays left2 = left;
			return left2.Equals(right);
		}

		public static bool operator !=(NamedCodeArrays left, NamedCodeArrays right)
		{
			return !left.Equals(right);
		}

		public override int GetHashCode()
		{
			return ggahha.fhybhb<string, ushort[], ushort[]>(this.Name, this.FirstCodes, this.SecondCodes);
		}

		public override string ToString()
		{
			return this.Name;
		}

		private readonly string name;

		private readonly ushort[] firstCodes;

		private readonly ushort[] secondCodes;
	}
}
