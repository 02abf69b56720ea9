/*
 * Stores a name, a ushort array that must pass a length test, and a second ushort array that is
 * not checked. Instances compare by name and by passing both arrays through dquxjg. ToString
 * returns only the name.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct NamedCodeSet : IEquatable<NamedCodeSet>
	{
		private readonly string name;

		private readonly ushort[] codes;

		private readonly ushort[] extraCodes;

		public string Name
		{
			[dquvnd]
			get
			{
				return name;
			}
		}

		public ushort[] Codes
		{
			[dquvnd]
			get
			{
				return codes;
			}
		}

		public ushort[] ExtraCodes
		{
			[dquvnd]
			get
			{
				return extraCodes;
			}
		}

		public NamedCodeSet(string name, ushort[] codes, ushort[] extraCodes)
		{
			dquvnj.ucvvlz(name, dquyji.rdaihe(630803));
			dquvnj.ucvvlz(codes, dquyji.rdaihe(630804));
			// codes.Length is read here, so a null codes fails on this line at the latest, even if
			// the call above does not throw.
			dquvnj.ucvvmg(codes.Length == dquyjj.rdaihh(3), dquyji.rdaihe(630804), dquyji.rdaihe(630791));
			this.name = name;
			// extraCodes is stored as given, with no null or length check.
			this.extraCodes = extraCodes;
			this.codes = codes;
		}

		public static bool operator ==(NamedCodeSet left, NamedCodeSet right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(NamedCodeSet left, NamedCodeSet right)
		{
			return ((left.Equals(right) ? 1 : 0) == dquyjj.rdaihh(0)) ? true : false;
		}

		public bool Equals(NamedCodeSet other)
		{
			// string.Equals(string) is an ordinal, case-sensitive comparison. It is called on this
			// instance's Name, so the receiver's name must not be null.
			if (Name.Equals(other.Name) && dquxjg.aplchv(dquxjg.aplciu(Codes), other.Codes))
			{
				return dquxjg.aplchv(dquxjg.aplciu(ExtraCodes), other.ExtraCodes);
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			return dquvng.yvvbim(Name, Codes, ExtraCodes);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
