/*
 * An immutable pair of non-null version and builder strings, used as the key type of the
 * dictionaries that TripSet holds.
 */
using System;

namespace IronPdf.Extensions {

    internal partial struct TripKey: IEquatable<TripKey>
    {
        public readonly string Version;
        public readonly string Builder;

        public TripKey(string version, string builder)
        {
            if (version == null)
            {
                throw new ArgumentNullException(nameof(version));
            }

            if (builder == null)
            {
                throw new ArgumentNullException(nameof(builder));
            }

            Version = version;
            Builder = builder;
        }

        /// <summary>
        /// Combines the two string hashes by XOR, so swapping the two values gives the same hash,
        /// and identical values give zero.
        /// </summary>
        public override int GetHashCode()
        {
            int value_ = default;

            value_ = Version.GetHashCode();
            value_ = value_ ^ Builder.GetHashCode();

            return value_;
        }
    }
}
