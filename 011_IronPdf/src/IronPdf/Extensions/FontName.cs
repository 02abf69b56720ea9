using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class represent a Font Name, together with its culture info.
    /// </summary>
    [lvmvan]
    internal struct FontName : IEquatable<FontName>
    {
        /// <summary>
        /// Captures the current culture when the instance is created, so the same name built under
        /// different cultures compares unequal.
        /// </summary>
        public FontName(string name) : this(CultureInfo.CurrentCulture, name)
        {
        }

        /// <summary>
        /// Initializes a new instance of a class <see cref="FontName" />.
        /// </summary>
        /// <param name="cultureInfo"><see cref="System.Globalization.CultureInfo" /> value.</param>
        /// <param name="name">The font name.</param>
        /// <exception cref="System.ArgumentNullException">Occur when paramater(s) is null.</exception>
        public FontName(CultureInfo cultureInfo, string name)
        {
            // Both arguments must be non-null, so only a default-initialized struct can hold a
            // null Culture.
            Culture = cultureInfo ?? throw new ArgumentNullException(lvmxri.dykfqh(407999));
            Name = name ?? throw new ArgumentNullException(lvmxri.dykfqh(407991));
        }
        /// <summary>
        /// Gets the font name.
        /// </summary>
        public string Name { [lvmvan] get; }

        /// <summary>
        /// Gets a value indicating <see cref="System.Globalization.CultureInfo" />.
        /// </summary>
        public CultureInfo Culture { [lvmvan] get; }

        /// <summary>
        /// Checks whether two objects are the same or different.
        /// </summary>
        /// <param name="other">The font name to compare with.</param>
        /// <returns><value>True</value> if they have same contents; otherwise, <value>False</value>.</returns>
        public bool Equals(FontName other)
        {
            // Culture.Equals is called on this instance, so comparing from a default FontName with
            // a null Culture throws. The name comparison is ordinal.
            if (Culture.Equals(other.Culture))
            {
                return Name == other.Name;
            }
            else
            {
                return lvmxrj.dykfqh(0) != 0;
            }
        }


        /// <summary>
        /// Culture.Name comes first, then the separator, then the font name.
        /// </summary>
        public override string ToString() => string.Concat(Culture.Name, lvmxri.dykfqh(407986), Name);
    }
}
