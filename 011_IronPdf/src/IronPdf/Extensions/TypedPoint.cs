/*
 * Holds a float x and y with a dquwba kind as an immutable value, and compares points on all three
 * fields.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct TypedPoint : IEquatable<TypedPoint>
	{
		private readonly float x;

		private readonly float y;

		private readonly dquwba kind;

		public float X
		{
			[dquvnd]
			get
			{
				return x;
			}
		}

		public float Y
		{
			[dquvnd]
			get
			{
				return y;
			}
		}

		public dquwba Kind
		{
			[dquvnd]
			get
			{
				return kind;
			}
		}

		public TypedPoint(float x, float y, dquwba kind)
		{
			this.x = x;
			this.kind = kind;
			this.y = y;
		}

		public static bool operator ==(TypedPoint left, TypedPoint right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(TypedPoint left, TypedPoint right)
		{
			return ((left.Equals(right) ? 1 : 0) == dquyjj.rdaihh(0)) ? true : false;
		}

		public bool Equals(TypedPoint other)
		{
			// Because this is float ==, a NaN coordinate makes a point unequal to itself, and
			// -0.0f equals 0.0f. Kind is compared only after both coordinates match.
			if (X == other.X && Y == other.Y)
			{
				return Kind == other.Kind;
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			return dquvng.yvvbim(X, Y, Kind);
		}

		public override string ToString()
		{
			return string.Format(dquyji.rdaihe(630929), X, Y, Kind);
		}
	}
}
