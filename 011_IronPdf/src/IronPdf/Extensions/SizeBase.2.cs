/*
 * An abstract width and height whose Size setter copies another size's dimensions through SetSize.
 * Clone always throws.
 */
using System;
namespace IronPdf.Extensions
{
    internal abstract class SizeBase : ICloneable
    {
        public abstract void SetSize(double width, double height);
        public abstract double Width { get; }
        public abstract double Height { get; }
        public object Clone() => throw new Exception(lmbyha.ykscjw(239992));
        public SizeBase Size { set => SetSize(value.Width, value.Height); }
    }
}
