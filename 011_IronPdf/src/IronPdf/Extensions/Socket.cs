/*
 * Declares an abstract two-coordinate point whose Value setter copies another point through
 * SetValues, and a single-instance class that passes code-page or name lookups to
 * Encoding.GetEncoding.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal abstract class PointBase : ICloneable
    {
        public object Clone()
        {
            throw new Exception();
        }

        /// <summary>
        /// Write-only; copies X and Y from the given point into this one via SetValues, so
        /// assigning null throws NullReferenceException.
        /// </summary>
        public PointBase Value
        {
            set
            {
                this.SetValues(value.X, value.Y);
            }
        }

        public abstract double Y
        {
            get;
        }

        public abstract double X
        {
            get;
        }

        public abstract void SetValues(double x, double y);
    }
    internal sealed class EncodingRegistry
    {
        private EncodingRegistry()
        {

        }
        public Encoding GetEncoding(int codePage)
        {
            return Encoding.GetEncoding(codePage);
        }

        public Encoding GetEncoding(string name)
        {
            return Encoding.GetEncoding(name);
        }

        public static EncodingRegistry Instance
        {
            get
            {
                return instance ;
            }
        }

        

        /// <summary>
        /// Must stay above instance: static fields initialize in textual order, and instance reads
        /// lazyInstance.Value, so the single object is built during type initialization.
        /// </summary>
        private static readonly global::System.Lazy<EncodingRegistry> lazyInstance = new global::System.Lazy<EncodingRegistry>(() => new EncodingRegistry());

        /// <summary>
        /// Gets the static instance.
        /// </summary>
        private static readonly EncodingRegistry instance = lazyInstance.Value;
    }
}
