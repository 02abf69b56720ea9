/*
 * Base entry of a fixed kind that holds two names and a value. Its equality checks the base state,
 * then both names in order, then the value. Its hash combines the base member nmrvgx with the same
 * three fields.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class NamePairEntry : ggahvd, IEquatable<NamePairEntry>
	{
		public NamePairEntry(ggajfc firstName, ggajfc secondName, ggahuw value) : this(firstName, secondName, value, 0)
		{
		}

		public NamePairEntry(ggajfc firstName, ggajfc secondName, ggahuw value, ggahus flags) : base((ggahuy)ggakdd.aibjvo(2218), flags)
		{
			this.firstName = firstName;
			this.secondName = secondName;
			this.value = value;
		}

		public ggajfc FirstName
		{
			get
			{
				return this.firstName;
			}
		}

		public ggajfc SecondName
		{
			get
			{
				return this.secondName;
			}
		}

		public ggahuw Value
		{
			get
			{
				return this.value;
			}
		}

		/// <summary>
		/// Routes base-typed comparisons to the typed overload, so comparing against an entry of
		/// another type gives false.
		/// </summary>
		public override bool Equals(ggahvd other)
		{
			if (other is NamePairEntry entry)
			{
				return this.Equals(entry);
			}
			return false;
		}

		public bool Equals(NamePairEntry other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// Calling base explicitly skips the override above, which would route straight back
			// here and recurse.
			if (!base.Equals((ggahvd)other))
			{
				return false;
			}
			if (!this.FirstName.Equals(other.FirstName))
			{
				return false;
			}
			if (!this.SecondName.Equals(other.SecondName))
			{
				return false;
			}
			return this.Value == other.Value;
		}

		public override bool Equals(object obj)
		{
			if (obj is NamePairEntry entry)
			{
				return this.Equals(entry);
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Covers the same fields that Equals checks, so equal entries hash alike.
			return ggahha.fhybhb<ggahuy, ggajfc, ggajfc, ggahuw>(base.nmrvgx, this.FirstName, this.SecondName, this.Value);
		}

		private readonly ggajfc firstName;

		private readonly ggajfc secondName;

		private readonly ggahuw value;
	}
}
