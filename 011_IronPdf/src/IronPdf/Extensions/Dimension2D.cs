/*
 * Dimension2D is an abstract size held as doubles that subclasses fill in through SetSize. The
 * SizeValue setter copies another instance's width and height into this one, and Clone always
 * throws.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class Dimension2D : ICloneable
    {
        public abstract void SetSize(double width, double height);


        public abstract double HeightValue { get; }
        public abstract double WidthValue { get; }



        public object Clone()
        {
            throw new Exception(curcin.empldf("", 58629));
        }
        public Dimension2D SizeValue
        { set { SetSize(value.WidthValue, value.HeightValue); } }

        protected Dimension2D()
        {
        }
    }
}
