/*
 * Abstract 2-D point that exposes its coordinates as doubles and lets each subclass decide how
 * MoveTo stores them. Assigning Position copies another point's coordinates through MoveTo, so the
 * target's own rounding applies.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "ArrangeAccessorOwnerBody")]
    [SuppressMessage("ReSharper", "ConvertPropertyToExpressionBody")]
    internal abstract class PointBase : ICloneable
    {
        public abstract void MoveTo(double xValue, double yValue);

        public object Clone()
        {
            throw new Exception("");
        }

        public PointBase Position
        {
            set => MoveTo(value.XCoordinate, value.YCoordinate);
        }

        public abstract double YCoordinate { get; }

        public abstract double XCoordinate { get; }
    }
}
