using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the version of a PDF document.
    /// </summary>
    internal readonly struct PdfDocumentVersion : IEquatable<PdfDocumentVersion>
    {
        /// <summary>
        /// The default value has every part at zero and prints as "0.0.0".
        /// </summary>
        private readonly int major;
        private readonly int minor;
        private readonly int subMinor;

        /// <summary>
        /// Gets the major version.
        /// </summary>
        public int Major
        {
            get
            {
                return major;
            }
        }

        /// <summary>
        /// Gets the minor version.
        /// </summary>
        public int Minor
        {
            get
            {
                return minor;
            }
        }

        /// <summary>
        /// Gets the sub-minor version.
        /// </summary>
        public int SubMinor
        {
            get
            {
                return subMinor;
            }
        }

        /// <inheritdoc/>
        public bool Equals(PdfDocumentVersion other)
        {
            // Only the three numbers are compared, in field order; nothing else affects equality.
            return this.Major == other.Major && this.Minor == other.Minor && this.SubMinor == other.SubMinor;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // The parts are joined with dots and no padding. For example, 1, 7, 0 gives "1.7.0".
            return string.Join(".", this.Major, this.Minor, this.SubMinor);
        }
    }
}
