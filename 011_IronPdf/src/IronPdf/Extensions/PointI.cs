/*
 * Mutable integer point built on PointBase, with value equality on X and Y and a hash derived from
 * both. Doubles coming in through MoveTo or Position are rounded, while the int setters, Set and
 * Coordinates store values exactly.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("ReSharper", "RedundantOverflowCheckingContext")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "ArrangeAccessorOwnerBody")]
    [SuppressMessage("ReSharper", "ConvertToAutoProperty")]
    [SuppressMessage("ReSharper", "ConvertPropertyToExpressionBody")]
    internal sealed class PointI : PointBase
    {
        private int y;

        private int x;

        public PointI() : this(0, 0)
        {
        }

        public PointI(PointI other) : this(other.X, other.Y)
        {
        }

        public PointI(int xValue, int yValue)
        {
            X = xValue;
            Y = yValue;
        }

        public int Y
        {
            get => y;
            set => y = value;
        }

        public override double YCoordinate => Y;

        /// <summary>
        /// Reading returns a fresh copy, so changing the result leaves this point untouched;
        /// writing copies the given point's values in.
        /// </summary>
        public PointI Coordinates
        {
            get => new PointI(X, Y);
            set => Set(value.X, value.Y);
        }

        public int X
        {
            get => x;
            set => x = value;
        }

        public override double XCoordinate => X;

        public override bool Equals(object obj)
        {
            PointI p;

            if (!(obj is PointI))
                return false;

            p = (PointI)obj;

            if (X == p.X && Y == p.Y)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            // Cantor pairing of X and Y: for X=2, Y=3, g=5 and the hash is 5*6/2+2=17, while X=3,
            // Y=2 gives 18, so swapped coordinates hash differently.
            int g = X + Y;

            return g * (g + 1) / 2 + X;
        }

        public override void MoveTo(double xValue, double yValue)
        {
            // Rounds up rather than truncating: 1.2 becomes 2 and -1.7 becomes -1.
            X = (int)Math.Ceiling(xValue);
            Y = (int)Math.Ceiling(yValue);
        }

        public void Set(int xValue, int yValue)
        {
            X = xValue;
            Y = yValue;
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}; {2}]", GetType().Name, X, Y);
        }
    }
}
