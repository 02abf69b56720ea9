/*
 * Value type for a major and minor version number, compared on both parts and printed as
 * "major.minor", such as "1.7".
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{ToString(),nq}")]
	internal struct PdfVersions : System.IEquatable<PdfVersions>
	{
		private readonly uint _major;

		private readonly uint _minor;

		public PdfVersions(uint major, uint minor)
		{
			_major = major;
			_minor = minor;
		}

		public uint Major => _major;

		public uint Minor => _minor;

		public static bool operator ==(PdfVersions left, PdfVersions right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(PdfVersions left, PdfVersions right)
		{
			return !left.Equals(right);
		}

		public bool Equals(PdfVersions other)
		{
			if (Major != other.Major)
			{
				return false;
			}
			return Minor == other.Minor;
		}

		public override int GetHashCode()
		{
			// XOR of both parts, so 1.2 and 2.1 both hash to 3; Equals still tells them apart.
			return (int)(Major ^ Minor);
		}

		public override string ToString()
		{
			return string.Format("{0}.{1}", Major, Minor);
		}
	}
}
