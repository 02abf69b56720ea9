/*
 * Holds a colorant record: a required name plus three 16-bit channel values that cannot change
 * after construction. The name and all three channels decide equality, the == and != operators and
 * the hash.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [ExcludeFromCodeCoverage]
    internal struct ColorantEntry : IEquatable<ColorantEntry>
    {
        private readonly string name;
        private readonly ushort channel1;
        private readonly ushort channel2;
        private readonly ushort channel3;

        /// <summary>
        /// Chains to the full constructor with all three channels set to zero, so a name-only entry
        /// still goes through the same null check.
        /// </summary>
        public ColorantEntry(string name) : this(name, 0, 0, 0)
        {
        }

        public ColorantEntry(string name, ushort channel1, ushort channel2, ushort channel3)
        {
            // A null name throws, though default(ColorantEntry) still has a null name because a
            // struct's default value skips every constructor.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            this.name = name;
            this.channel1 = channel1;
            this.channel2 = channel2;
            this.channel3 = channel3;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public ushort Channel1
        {
            get
            {
                return channel1;
            }
        }

        public ushort Channel2
        {
            get
            {
                return channel2;
            }
        }

        public ushort Channel3
        {
            get
            {
                return channel3;
            }
        }

        /// <summary>
        /// Both operators delegate to Equals, so they compare field values rather than identity.
        /// </summary>
        public static bool operator ==(ColorantEntry left, ColorantEntry right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ColorantEntry left, ColorantEntry right)
        {
            return !left.Equals(right);
        }

        public bool Equals(ColorantEntry other)
        {
            // String == compares ordinally and case-sensitively, so ("Cyan",1,2,3) and
            // ("cyan",1,2,3) are unequal even with matching channels.
            return Name == other.Name && Channel1 == other.Channel1 && Channel2 == other.Channel2 && Channel3 == other.Channel3;
        }

        public override int GetHashCode()
        {
            // Combines the same four values that Equals compares, in the same order.
            return HashHelpers.Combine(Name, Channel1, Channel2, Channel3);
        }

        public override string ToString()
        {
            return string.Format("Name:{0:X4} RGB:{1:X4} R:{2:X4} B:{3:X4}", Name, Channel1, Channel2, Channel3);
        }
    }
}
