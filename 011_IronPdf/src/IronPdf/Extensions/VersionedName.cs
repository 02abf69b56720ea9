/*
 * Identifies a name together with major, minor and revision numbers. Equality compares the four
 * fields in turn, using ordinal string equality for the name. ToString fills a format string with
 * the name followed by the three numbers.
 */
namespace IronPdf.Extensions
{
	using System;
	internal readonly partial struct VersionedName : IEquatable<VersionedName>
	{
		private readonly string name;
		public string Name => name;
		private readonly ushort major;
		public ushort Major => major;
		private readonly ushort minor;
		public ushort Minor => minor;
		private readonly ushort revision;
		public ushort Revision => revision;
		/// <summary>
		/// Passes the same fixed value for all three version numbers, so names built this way
		/// differ only by name.
		/// </summary>
		public VersionedName(
			string name
		) : this(name, (ushort)lmbyhb.ykscjw(0), (ushort)lmbyhb.ykscjw(0), (ushort)lmbyhb.ykscjw(0))
		{
		}
		/// <summary>
		/// Both operators go through Equals, so == and != always give opposite results.
		/// </summary>
		public static bool operator ==(
			VersionedName left,
			VersionedName right
		) => left.Equals(right);
		public static bool operator !=(
			VersionedName left,
			VersionedName right
		) => (left.Equals(right) ? 1 : 0) == lmbyhb.ykscjw(0);
		public bool Equals(
			VersionedName other
		)
		{
			// String != is ordinal and null-safe, so two null names count as equal here.
			if (Name != other.Name)
				return lmbyhb.ykscjw(0) != 0;
			if (Major != other.Major)
				return lmbyhb.ykscjw(0) != 0;
			if (Minor != other.Minor)
				return lmbyhb.ykscjw(0) != 0;
			return Revision == other.Revision;
		}
		public override int GetHashCode() =>
			lmbvky.blekkc(Name, Major, Minor, Revision);
		public override string ToString()
		{
			string format = lmbyha.ykscjw(440184);
			object[] args = new object[] { Name, Major, Minor, Revision };
			return string.Format(format, args);
		}
	}
}
