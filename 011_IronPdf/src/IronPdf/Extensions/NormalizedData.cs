/*
 * Holds a sequence of floats, either supplied directly or produced by scaling 16-bit or 8-bit
 * samples into the range 0 to 1. Two instances are compared element by element.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace IronPdf.Extensions
{
    [ExcludeFromCodeCoverage]
    internal struct NormalizedData : IEquatable<NormalizedData>
    {
        private readonly float[] values;

        /// <summary>
        /// The float array is kept as given, with no copy and no rescaling, so its values need not
        /// lie within 0 to 1.
        /// </summary>
        public NormalizedData(float[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            values = data;
        }

        public NormalizedData(ushort[] data)
        {
            Guard.Argument(data, "data");
            values = new float[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                // Dividing by 65535 maps 0 to 0 and 65535 to 1; for example, 32768 becomes about
                // 0.50001.
                Values[i] = (float)data[i] / 65535f;
            }
        }

        public NormalizedData(byte[] data)
        {
            Guard.Argument(data, "data");
            values = new float[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                // Dividing by 255 maps the byte range onto 0 to 1; for example, 128 becomes about
                // 0.502.
                Values[i] = (float)(int)data[i] / 255f;
            }
        }

        public float[] Values
        {
            get
            {
                return values;
            }
        }

        public bool Equals(NormalizedData other)
        {
            // The same array reference counts as equal, which includes two default instances whose
            // arrays are both null.
            if (Values == other.Values)
            {
                return true;
            }
            if (Values == null || other.Values == null)
            {
                return false;
            }
            // Elements are compared with float.Equals, so values that differ only by rounding are
            // unequal.
            return Values.SequenceEqual(other.Values);
        }
    }
}
