/*
 * Immutable value that holds a name and three 16-bit codes, with equality and hashing over all
 * four fields and a ToString that formats them through a looked-up format string.
 */
using System;

namespace IronPdf.Extensions
{
	[ggahgx]
	internal partial struct NamedCodeRecord : IEquatable<NamedCodeRecord>
	{
		/// <summary>
		/// The name-only form passes zero for all three codes.
		/// </summary>
		public NamedCodeRecord(string name) : this(name, 0, 0, 0)
		{
		}

		public string Name
		{
			[ggahgx]
			get
			{
				return this.name;
			}
		}

		public ushort FirstCode
		{
			[ggahgx]
			get
			{
				return this.firstCode;
			}
		}

		public ushort SecondCode
		{
			[ggahgx]
			get
			{
				return this.secondCode;
			}
		}

		public ushort ThirdCode
		{
			[ggahgx]
			get
			{
				return this.thirdCode;
			}
		}

		public static bool operator ==(NamedCodeRecord left, NamedCodeRecord right)
		{
			NamedCodeRecord left2 = left;
			return left2.Equals(right);
		}

		public static bool operator !=(NamedCodeRecord left, NamedCodeRecord right)
		{
			return !left.Equals(right);
		}

		public bool Equals(NamedCodeRecord other)
		{
			// Name uses string ==, which is ordinal and treats two nulls as equal; the && chain
			// stops at the first field that differs.
			return this.Name == other.Name
				&& this.FirstCode == other.FirstCode
				&& this.SecondCode == other.SecondCode
				&& this.ThirdCode == other.ThirdCode;
		}

		public override int GetHashCode()
		{
			return ggahha.fhybhb<string, ushort, ushort, ushort>(this.Name, this.FirstCode, this.SecondCode, this.ThirdCode);
		}

		public override string ToString()
		{
			string format = ggakdc.aibjvo(407616);
			// The slots are filled in the order Name, FirstCode, SecondCode, ThirdCode, and each
			// code is boxed as an object for string.Format.
			object[] array = new object[ggakdd.aibjvo(13)];
			array[ggakdd.aibjvo(0)] = this.Name;
			array[ggakdd.aibjvo(1)] = this.FirstCode;
			array[ggakdd.aibjvo(2)] = this.SecondCode;
			array[ggakdd.aibjvo(3)] = this.ThirdCode;
			return string.Format(format, array);
		}

		private readonly string name;

		private readonly ushort firstCode;

		private readonly ushort secondCode;

		private readonly ushort thirdCode;
	}
}
