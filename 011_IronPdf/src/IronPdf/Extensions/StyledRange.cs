/*
 * Couples a dquway style with a start and end position and compares instances field by field.
 * ToString formats all three through one format string.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct StyledRange : IEquatable<StyledRange>
	{
		private readonly dquway style;

		private readonly uint start;

		private readonly uint end;

		public dquway Style
		{
			[dquvnd]
			get
			{
				return style;
			}
		}

		public uint Start
		{
			[dquvnd]
			get
			{
				return start;
			}
		}

		public uint End
		{
			[dquvnd]
			get
			{
				return end;
			}
		}

		/// <summary>
		/// No relation between start and end is enforced, so an end smaller than the start is
		/// stored as given.
		/// </summary>
		public StyledRange(dquway style, uint start, uint end)
		{
			this.style = style;
			this.start = start;
			this.end = end;
		}

		public static bool operator ==(StyledRange left, StyledRange right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(StyledRange left, StyledRange right)
		{
			return ((left.Equals(right) ? 1 : 0) == dquyjj.rdaihh(0)) ? true : false;
		}

		public bool Equals(StyledRange other)
		{
			dquway ownStyle = Style;
			// The style is compared with its own Equals, and the uint positions are compared only
			// after the style matches.
			if (ownStyle.Equals(other.Style) && Start.Equals(other.Start))
			{
				return End.Equals(other.End);
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			return dquvng.yvvbim(Style, Start, End);
		}

		public override string ToString()
		{
			return string.Format(dquyji.rdaihe(630919), Style, Start, End);
		}
	}
}
