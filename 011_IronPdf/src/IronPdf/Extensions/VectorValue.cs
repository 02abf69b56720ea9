/*
 * Wraps a float array of components as a value of the esywdg hierarchy. The typed Equals matches
 * the base part and then the arrays through esyxld, and GetHashCode combines the base xmwxne value
 * with the array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class VectorValue : esywdg, IEquatable<VectorValue>
    {
        public VectorValue(float[] components) : this(components, (esywcv)esyylg.vnctql(0))
        {
        }

        public VectorValue(float[] components, esywcv flags) : base((esywdb)esyylg.vnctql(5236), flags)
        {
            // Only null is rejected, with ArgumentNullException. An array of any length, including
            // zero, is accepted.
            if (components == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(648293));
            }
            // The array is stored by reference, so mutating the caller's array later changes this
            // value's equality and hash code.
            this.components = components;
        }

        public float[] Components
        {
            get
            {
                return this.components;
            }
        }

        public sealed override bool Equals(esywdg other)
        {
            return ((other as VectorValue != null) ? this.Equals(other as VectorValue) : esyylg.vnctql(0) != 0);
        }

        public bool Equals(VectorValue other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return esyylg.vnctql(2) != 0;
            }
            return (base.Equals(other) ? esyxld.omcaza<float>(esyxld.omcazz<float>(this.Components), other.Components) : esyylg.vnctql(0) != 0);
        }

        public sealed override bool Equals(object obj)
        {
            return ((obj as VectorValue != null) ? this.Equals(obj as VectorValue) : esyylg.vnctql(0) != 0);
        }

        public sealed override int GetHashCode()
        {
            return esyvpd.llrsck<esywdb, float[]>(this.xmwxne, this.Components);
        }

        private readonly float[] components;
    }
}
