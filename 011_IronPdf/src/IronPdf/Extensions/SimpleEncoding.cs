/*
 * Describes an encoding by its name and two boolean options, and builds from them a lowercase
 * cache key and a debugger label. Every constructor goes through the internal one, which rejects a
 * null or empty name and any nonzero option value, so Options is always 0. The Flags property and
 * the flags constructor convert between the two booleans and oqlhik bits.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class SimpleEncoding
    {
        private const string Prefix = "frik:";
        private readonly int options;
        private readonly string name;
        /// <summary>
        /// Filled on the first read of Key and reused after that.
        /// </summary>
        private string? key;
        private readonly bool primaryOption;
        private readonly bool secondaryOption;

        internal SimpleEncoding(string canonical, bool primary, bool secondary, int optionValue)
        {
            if (string.IsNullOrEmpty(canonical))
                throw new ArgumentNullException("canonical");
            if (optionValue != 0)
                throw new NotImplementedException("Options");
            name = canonical;
            secondaryOption = secondary;
            primaryOption = primary;
            options = optionValue;
        }

        public SimpleEncoding(string canonical) : this(canonical, false, false, 0)
        {
        }

        /// <summary>
        /// Each boolean is true only when all bits of its flag are set.
        /// </summary>
        public SimpleEncoding(string canonical, oqlhik flags) : this(canonical, (flags & oqlhik.lviyjm) == oqlhik.lviyjm,
            (flags & oqlhik.lviyjo) == oqlhik.lviyjo, 0)
        {
        }

        public SimpleEncoding(string canonical, bool primary, bool secondary) : this(canonical, primary, secondary, 0)
        {
        }

        internal int Options => options;

        /// <summary>
        /// Unlike Key, this label keeps the name's case and leaves out unset options, so "Foo" with
        /// only the primary option shows "frik:Foo LFLF".
        /// </summary>
        internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, "frik:{0}{1}{2}",
            Name, HasPrimaryOption ? " LFLF" : string.Empty, HasSecondaryOption ? " LFNKC" : string.Empty);

        internal string Key
        {
            get
            {
                // Example: name "Foo" with only the primary option gives "frik:foo/ LFLF LFNKD".
                // The lowercased name makes the key match regardless of the name's case.
                return key ?? (key = "frik:" + name.ToLowerInvariant() + "/" +
                                     (primaryOption ? " LFLF" : " LF") + (secondaryOption ? " LFNKC" : " LFNKD"));
            }
        }

        public string Name => name;

        public bool HasPrimaryOption => primaryOption;

        public bool HasSecondaryOption => secondaryOption;

        /// <summary>
        /// An unset option adds oqlhik.bdoeqm to the OR.
        /// </summary>
        public oqlhik Flags =>
            (primaryOption ? oqlhik.lviyjm : oqlhik.bdoeqm) | (secondaryOption ? oqlhik.lviyjo : oqlhik.bdoeqm);
    }
}
