/*
 * Represents a point with unsigned X and Y coordinates that cannot change after construction. Two
 * points are equal when both coordinates match.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [ExcludeFromCodeCoverage]
    internal struct UIntPoint : IEquatable<UIntPoint>
    {
        private readonly uint x;
        private readonly uint y;

        public UIntPoint(uint x, uint y)
        {
            this.x = x;
            this.y = y;
        }

        public uint X
        {
            get
            {
                return x;
            }
        }

        public uint Y
        {
            get
            {
                return y;
            }
        }

        public static bool operator ==(UIntPoint left, UIntPoint right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(UIntPoint left, UIntPoint right)
        {
            return !left.Equals(right);
        }

        public bool Equals(UIntPoint other)
        {
            if (X == other.X)
            {
                return Y == other.Y;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // XORs the coordinates and casts the result to int. For example, (3,5) gives 6, and
            // (5,3) gives the same hash, while any point whose X equals its Y hashes to 0.
            return (int)(X ^ Y);
        }

        public override string ToString()
        {
            // Prints a lowercase "x:" before X and a "Y" with no colon before Y, so (3,5) gives
            // "x:3, Y5".
            return $"x:{X}, Y{Y}";
        }
    }
}
