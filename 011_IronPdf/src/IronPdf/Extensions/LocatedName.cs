using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A name together with its optional source position.
    /// </summary>
    internal struct LocatedName
    {
        #region Public members

        /// <summary>
        /// The name.
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// The source position, or <c>null</c>.
        /// </summary>
        public readonly SequencePoint Location;

        /// <summary>
        /// Initializes a new instance of the <see cref="LocatedName"/> struct.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="location">The source position.</param>
        public LocatedName(string name, SequencePoint location)
        {
            // The struct keeps both values as given. A null location is allowed and means the
            // position is unknown.
            Name = name;
            Location = location;
        }

        /// <summary>
        /// Returns the name followed by the source position, if any.
        /// </summary>
        /// <returns>The string representation.</returns>
        public override String ToString()
            => Name + (Location == null ? "" : oqlkwk.mkhgyn(463439) + Location);
        #endregion
    }
}
