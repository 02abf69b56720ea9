/*
 * Describes a named color: a name, exactly three RGB values and an optional array of device
 * values. Equality needs the same name and equal RGB contents, and device arrays match when both
 * are null or both hold equal contents.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace IronPdf.Extensions
{
    [ExcludeFromCodeCoverage]
    internal struct NamedColor : IEquatable<NamedColor>
    {
        private readonly string name;
        private readonly ushort[] rgbValues;
        private readonly ushort[] deviceValues;

        public NamedColor(string name, ushort[] rgbValues, ushort[] deviceValues)
        {
            // The name and rgbValues are checked, and rgbValues must hold exactly three entries.
            // deviceValues gets no check and may be null or of any length.
            Guard.Argument(name, "name");
            Guard.Argument(rgbValues, "rgb");
            Guard.Argument(rgbValues.Length == 3, "rgb", "Invalid RGB data.");
            this.name = name;
            // Both arrays are stored by reference, so a caller's later writes show through
            // RgbValues and DeviceValues and change equality.
            this.rgbValues = rgbValues;
            this.deviceValues = deviceValues;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public ushort[] RgbValues
        {
            get
            {
                return rgbValues;
            }
        }

        public ushort[] DeviceValues
        {
            get
            {
                return deviceValues;
            }
        }

        public static bool operator ==(NamedColor left, NamedColor right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(NamedColor left, NamedColor right)
        {
            return !left.Equals(right);
        }

        public bool Equals(NamedColor other)
        {
            // Ordinal, case-sensitive name check; the arrays are examined only when the names
            // match.
            if (Name.Equals(other.Name))
            {
                // The device arrays match when they are the same reference, including both null,
                // or both non-null with equal contents. One null and one non-null compare unequal.
                return RgbValues.SequenceEqual(other.RgbValues)
                    && (DeviceValues == other.DeviceValues
                        || (DeviceValues != null && other.DeviceValues != null && DeviceValues.SequenceEqual(other.DeviceValues)));
            }
            return false;
        }

        public override int GetHashCode()
        {
            return HashHelpers.Combine(Name, RgbValues, DeviceValues);
        }

        public override string ToString()
        {
            // Only the name is printed, so colors with the same name but different values print
            // identically.
            return Name;
        }
    }
}
