/*
 * A value type holding a required name and three ushort numbers. Equality compares all four
 * fields, using ordinal string comparison for the name, and the == operator defers to it. The hash
 * is built from the same four fields.
 */
using System;

namespace IronPdf.Extensions
{
    [wwbmgn]
    internal struct NamedReference : IEquatable<NamedReference>
    {
        private readonly string name;
        private readonly ushort number;
        private readonly ushort version;
        private readonly ushort size;

        /// <summary>
        /// The name-only form fills Number, Version and Size with the same wwbpct-derived value.
        /// </summary>
        public NamedReference(string name)
          : this(name, (ushort) wwbpct.dulxbi(0), (ushort) wwbpct.dulxbi(0), (ushort) wwbpct.dulxbi(0))
        {
        }

        public NamedReference(string name, ushort numberValue, ushort versionValue, ushort sizeValue)
        {
            string str = name;
            if (name == null)
            {
                // default(NamedReference) skips this check, so its Name is null.
                throw new ArgumentNullException("name");
            }
            this.name = str;
            this.number = numberValue;
            this.version = versionValue;
            this.size = sizeValue;
        }

        public string Name
        {
            [wwbmgn]
            get => this.name;
        }

        public ushort Number
        {
            [wwbmgn]
            get => this.number;
        }

        public ushort Version
        {
            [wwbmgn]
            get => this.version;
        }

        public ushort Size
        {
            [wwbmgn]
            get => this.size;
        }

        public static bool operator ==(NamedReference left, NamedReference right) => left.Equals(right);

        public static bool operator !=(NamedReference left, NamedReference right) => wwbpct.dulxbi(0) == (left.Equals(right) ? 1 : 0);

        public bool Equals(NamedReference other)
        {
            // Name is compared with string ==, which is case-sensitive and treats two null names
            // as equal.
            return this.Name == other.Name && this.Number == other.Number && this.Version == other.Version && this.Size == other.Size;
        }

        public override int GetHashCode() => wwbmgq.cxotsw<string, ushort, ushort, ushort>(this.Name, this.Number, this.Version, this.Size);

        /// <summary>
        /// For the name "A" with numbers 1, 2 and 3, this yields "Name: A, Number: 1, Version: 2,
        /// Size: 3".
        /// </summary>
        public override string ToString() => string.Format("Name: {0}, Number: {1}, Version: {2}, Size: {3}", (object) this.Name, (object) this.Number, (object) this.Version, (object) this.Size);
    }
}
