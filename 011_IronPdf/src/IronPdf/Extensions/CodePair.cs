/*
 * Holds an immutable pair of unsigned 32-bit codes with value equality: two pairs are equal only
 * when First and Second both match.
 */
using System;

namespace IronPdf.Extensions
{
	[ggahgx]
	internal struct CodePair : IEquatable<CodePair>
	{
		public CodePair(uint first, uint second)
		{
			this.first = first;
			this.second = second;
		}

		public uint First
		{
			[ggahgx]
			get
			{
				return this.first;
			}
		}

		public uint Second
		{
			[ggahgx]
			get
			{
				return this.second;
			}
		}

		public static bool operator ==(CodePair left, CodePair right)
		{
			CodePair left2 = left;
			return left2.Equals(right);
		}

		public static bool operator !=(CodePair left, CodePair right)
		{
			return !left.Equals(right);
		}

		public bool Equals(CodePair other)
		{
			if (this.First == other.First)
			{
				return this.Second == other.Second;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// XOR is symmetric, so (1, 2) and (2, 1) both hash to 3; the cast keeps the bits, so a
			// large code gives a negative hash.
			return (int)(this.First ^ this.Second);
		}

		public override string ToString()
		{
			return string.Format(ggakdc.aibjvo(407804), this.First, this.Second);
		}

		private readonly uint first;

		private readonly uint second;
	}
}
