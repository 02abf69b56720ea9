/*
 * Value type naming a color space with a required three-value white point and an optional black
 * point; equality and hashing cover all three fields.
 */
using System.Diagnostics;
using System.Linq;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{ToString(),nq}")]
	internal struct PdfSpace : System.IEquatable<PdfSpace>
	{
		private readonly string _name;

		private readonly ushort[] _whitePoint;

		private readonly ushort[] _blackPoint;

		public PdfSpace(string name, ushort[] whitePoint, ushort[] blackPoint)
		{
			if (name == null)
			{
				throw new System.ArgumentNullException("name");
			}
			if (whitePoint == null)
			{
				throw new System.ArgumentNullException("whitePoint");
			}
			if (whitePoint.Length != 3)
			{
				throw new System.ArgumentException("Expected three values.", "whitePoint");
			}
			_name = name;
			_whitePoint = whitePoint;
			// The black point may be null, and its length is not checked, unlike the white point.
			_blackPoint = blackPoint;
		}

		public string Name => _name;

		public ushort[] whitePoint => _whitePoint;

		public ushort[] blackPoint => _blackPoint;

		public static bool operator ==(PdfSpace left, PdfSpace right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(PdfSpace left, PdfSpace right)
		{
			return !left.Equals(right);
		}

		public bool Equals(PdfSpace other)
		{
			if (!Name.Equals(other.Name))
			{
				return false;
			}
			if (!whitePoint.SequenceEqual(other.whitePoint))
			{
				return false;
			}
			// A null black point equals only another null one; otherwise the values are compared
			// in order.
			return blackPoint == null || other.blackPoint == null ? blackPoint == other.blackPoint : blackPoint.SequenceEqual(other.blackPoint);
		}

		public override int GetHashCode()
		{
			// Each point folds as h*31+v, so {1, 2, 3} gives (1*31+2)*31+3 = 1026; a null black
			// point adds 0.
			return unchecked(((Name.GetHashCode() * 431) ^ whitePoint.Aggregate(0, (h, v) => h * 31 + v)) * 431 ^ (blackPoint != null ? blackPoint.Aggregate(0, (h, v) => h * 31 + v) : 0));
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
