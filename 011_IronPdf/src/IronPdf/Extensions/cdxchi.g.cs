using System.Runtime.CompilerServices;
using System;
using System.Drawing;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for Size types.
    /// </summary>
    internal abstract class SizeBase: System.ICloneable
    {
        /// <summary>
        /// Sets the width and height of the instance from the provided values.
        /// </summary>
        public abstract void Initialize(double width, double height);
        
        /// <summary>
        /// Will throw Exception
        /// </summary>
        /// <returns>Never returns</returns>
        /// <exception cref="Exception">Always thrown.</exception>
        public object Clone()
        {
            throw new System.Exception(esyylf.vnctqi(473743));
        }
        
        public SizeBase Dimensions
        {
            set
            {
                Initialize(value.WidthValue, value.HeightValue);
            }
        }

        public abstract double HeightValue
        {
            get;
        }
        
        public abstract double WidthValue
        {
            get;
        }

        protected SizeBase()
        {
        }
    }
}
