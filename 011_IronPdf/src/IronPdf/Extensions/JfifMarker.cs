/*
 * Holds five header values read from a byte array: major and minor version, density units, and
 * horizontal and vertical density. TryParse is the only way to build one. It first checks the
 * array with oqliup.xxddvx, then reads fixed positions and builds each density from two bytes. It
 * creates a marker only when both densities pass the threshold check. Equality and hashing both
 * use the same five properties, so equal markers hash alike.
 */
using System;
namespace IronPdf.Extensions
{
    internal readonly struct JfifMarker : IEquatable<JfifMarker>
    {
        public const int Length = 13;
        private readonly byte majorVersion;
        private readonly byte minorVersion;
        private readonly oqlini densityUnits;
        private readonly short xDensity;
        private readonly short yDensity;

        /// <summary>
        /// Repeats the threshold test that TryParse applies before calling here. A density that
        /// fails it has its value formatted into a message passed to oqlitn.ewqyrw.
        /// </summary>
        private JfifMarker(byte majorVersion, byte minorVersion, byte densityUnits, short xDensity, short yDensity)
        {
            if (xDensity <= oqlkwl.mkhgyn(0))
            {
                string message = string.Format(oqlkwk.mkhgyn(429402), xDensity);
                oqlitn.ewqyrw(message);
            }

            if (yDensity <= oqlkwl.mkhgyn(0))
            {
                oqlitn.ewqyrw(string.Format(oqlkwk.mkhgyn(429488), yDensity));
            }

            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.densityUnits = (oqlini)densityUnits;
            this.xDensity = xDensity;
            this.yDensity = yDensity;
        }

        public byte MajorVersion
        {
            get
            {
                return majorVersion;
            }
        }

        public byte MinorVersion
        {
            get
            {
                return minorVersion;
            }
        }

        public oqlini DensityUnits
        {
            get
            {
                return densityUnits;
            }
        }

        public short XDensity
        {
            get
            {
                return xDensity;
            }
        }

        public short YDensity
        {
            get
            {
                return yDensity;
            }
        }

        /// <summary>
        /// When the array check fails, or either density misses the threshold, marker is set to
        /// default and the second return expression is used. Callers must test the result before
        /// using marker.
        /// </summary>
        public static bool TryParse(byte[] bytes, out JfifMarker marker)
        {
            if (oqliup.xxddvx(bytes, oqliup.guyvoz))
            {
                var major = bytes[oqlkwl.mkhgyn(26)];
                var minor = bytes[oqlkwl.mkhgyn(32)];
                var units = bytes[oqlkwl.mkhgyn(33)];
                // The first byte is shifted and ORed with the second byte. The cast to short then
                // keeps only the low 16 bits of the combined int.
                var horizontal = (short)(bytes[oqlkwl.mkhgyn(4)] << oqlkwl.mkhgyn(4) | bytes[oqlkwl.mkhgyn(31)]);
                var vertical = (short)(bytes[oqlkwl.mkhgyn(14)] << oqlkwl.mkhgyn(4) | bytes[oqlkwl.mkhgyn(74)]);
                if (horizontal > oqlkwl.mkhgyn(0) && vertical > oqlkwl.mkhgyn(0))
                {
                    marker = new JfifMarker(major, minor, units, horizontal, vertical);
                    return oqlkwl.mkhgyn(1) != 0;
                }
            }

            marker = default(JfifMarker);
            return oqlkwl.mkhgyn(0) != 0;
        }

        public bool Equals(JfifMarker other)
        {
            return MajorVersion == other.MajorVersion && MinorVersion == other.MinorVersion && DensityUnits == other.DensityUnits && XDensity == other.XDensity && YDensity == other.YDensity;
        }

        /// <summary>
        /// Combines the same five properties that Equals compares, so two markers that compare
        /// equal always produce the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return oqlial.loxhvo(MajorVersion, MinorVersion, DensityUnits, XDensity, YDensity);
        }
    }
}
