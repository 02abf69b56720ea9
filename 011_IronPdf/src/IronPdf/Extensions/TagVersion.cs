using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     MTagEntity
    /// </summary>
    [tmlbwm]
    internal struct TagVersion : IEquatable<TagVersion>
    {
        private readonly string name;
        private readonly ushort majorVersion;
        private readonly ushort minorVersion;
        private readonly ushort patchVersion;

        /// <summary>
        ///     Initializes a new instance of the class.
        /// </summary>
        /// <param name="tag">The tag.</param>
        public TagVersion(string tag)
            : this(tag, 0, 0, 0)
        {
            return;
        }

        /// <summary>
        ///     Initializes a new instance of the class.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="majorVersion">The major version.</param>
        /// <param name="minorVersion">The minor version.</param>
        /// <param name="patchVersion">The patch version.</param>
        public TagVersion(string tag, ushort majorVersion, ushort minorVersion, ushort patchVersion)
        {
            // A null tag is rejected, so Name is non-null for every value made through a
            // constructor. A default(TagVersion) still has a null Name.
            if (tag == null)
            {
                // The text is passed as the paramName argument, so it is reported as the parameter
                // name, not as the message.
                throw new ArgumentNullException($@"The Tag '{nameof(tag)}' cannot be null.");
            }

            name = tag;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.patchVersion = patchVersion;
            return;
        }
        /// <summary>
        ///     Gets the tag.
        /// </summary>
        public string Name
        {
            [tmlbwm]
            get { return name; }
        }

        /// <summary>
        ///     Gets the major version.
        /// </summary>
        public ushort MajorVersion
        {
            [tmlbwm]
            get { return majorVersion; }
        }

        /// <summary>
        ///     Gets the minor version.
        /// </summary>
        public ushort MinorVersion
        {
            [tmlbwm]
            get { return minorVersion; }
        }

        /// <summary>
        ///     Gets the patch version.
        /// </summary>
        public ushort PatchVersion
        {
            [tmlbwm]
            get { return patchVersion; }
        }

        /// <summary>
        ///     Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        public static bool operator ==(TagVersion left, TagVersion right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Determines whether the specified <see cref="object" />, is not equal to this instance.
        /// </summary>
        public static bool operator !=(TagVersion left, TagVersion right)
        {
            // Gives the negation of Equals, so == and != always disagree.
            return (left.Equals(right) ? 1 : 0) == 0;
        }

        /// <summary>
        ///     Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        public bool Equals(TagVersion other)
        {
            // Ordinal, case-sensitive string comparison, so "Eng" and "eng" are different tags.
            if (Name != other.Name)
            {
                return false;
            }
            if (MajorVersion != other.MajorVersion)
            {
                return false;
            }
            if (MinorVersion != other.MinorVersion)
            {
                return false;
            }
            return PatchVersion == other.PatchVersion;
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the same four fields that Equals compares, keeping equal values on equal
            // hashes.
            return tmlbwp.ufyapc(Name, MajorVersion, MinorVersion, PatchVersion);
        }

        /// <summary>
        ///     Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        public override string ToString()
        {
            // Example: tag "eng" at 4.1.0 reads "Name eng, Major 4, Minor 1, Patch 0".
            return string.Format("Name {0}, Major {1}, Minor {2}, Patch {3}", Name, MajorVersion, MinorVersion, PatchVersion);
        }
    }
}
