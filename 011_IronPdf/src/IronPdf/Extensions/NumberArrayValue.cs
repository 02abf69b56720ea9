/*
 * Holds a float array, possibly empty, as a value of the esywdg hierarchy, with helpers that treat
 * an array of one particular length as a scalar. Equality compares the base part, then the arrays
 * through esyxld. The hash combines the base xmwxne value with the array.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NumberArrayValue : esywdg, IEquatable<NumberArrayValue>
    {
        public NumberArrayValue() : this(Array.Empty<float>(), (esywcv)esyylg.vnctql(0))
        {
        }

        public NumberArrayValue(float[] values) : this(values, (esywcv)esyylg.vnctql(0))
        {
        }

        public NumberArrayValue(esywcv flags) : this(Array.Empty<float>(), flags)
        {
        }

        public NumberArrayValue(float[] values, esywcv flags) : base((esywdb)esyylg.vnctql(5204), flags)
        {
            // Null is replaced by the shared empty array, so Values is never null. IsEmpty,
            // IsSingle and SingleValue can therefore read Length without a null check.
            if (values == null)
            {
                values = Array.Empty<float>();
            }
            this.values = values;
        }

        public float[] Values
        {
            get
            {
                return this.values;
            }
        }

        public float SingleValue
        {
            get
            {
                // When IsSingle is false, the fallback from esyylg.vnctqn(1) is returned instead
                // of indexing the array, so arrays of other lengths raise no index exception here.
                if (!this.IsSingle)
                {
                    return esyylg.vnctqn(1);
                }
                return this.Values[esyylg.vnctql(0)];
            }
        }

        public bool IsEmpty
        {
            get
            {
                return this.Values.Length == esyylg.vnctql(0);
            }
        }

        public bool IsSingle
        {
            get
            {
                return this.Values.Length == esyylg.vnctql(2);
            }
        }

        public sealed override bool Equals(esywdg other)
        {
            return ((other as NumberArrayValue != null) ? this.Equals(other as NumberArrayValue) : esyylg.vnctql(0) != 0);
        }

        public bool Equals(NumberArrayValue other)
        {
            if (other == null)
            {
                return esyylg.vnctql(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return esyylg.vnctql(2) != 0;
            }
            return (base.Equals(other) ? esyxld.omcaza<float>(esyxld.omcazz<float>(this.Values), other.Values) : esyylg.vnctql(0) != 0);
        }

        public sealed override bool Equals(object obj)
        {
            return ((obj as NumberArrayValue != null) ? this.Equals(obj as NumberArrayValue) : esyylg.vnctql(0) != 0);
        }

        public sealed override int GetHashCode()
        {
            return esyvpd.llrsck<esywdb, float[]>(this.xmwxne, this.Values);
        }

        private readonly float[] values;
    }
}
