/*
 * SchemeInfo describes a scheme name with two boolean options and a mode that must be zero, and
 * SchemeOptions carries requested option bits plus optional override bits. In both classes bit 1
 * maps to the first option and bit 2 to the second, so OptionFlags round-trips through the int
 * constructor. CacheKey builds a lowercase, option-tagged string that the registry uses as a
 * second dictionary key.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class SchemeInfo
    {
        internal SchemeInfo(string scheme, bool firstOption, bool secondOption, int mode)
        {
            // A null or empty scheme throws, and so does any nonzero mode, so Mode is 0 for every
            // constructed instance.
            if (string.IsNullOrEmpty(scheme))
            {
                throw new ArgumentNullException("uriScheme");
            }
            if (mode != 0)
            {
                throw new NotImplementedException();
            }
            _scheme = scheme;
            _firstOption = firstOption;
            _mode = mode;
            _secondOption = secondOption;
        }
        public SchemeInfo(string scheme) : this(scheme, false, false, 0)
        {
        }
        /// <summary>
        /// Example: flags 3 gives both options and flags 2 gives only the second. Bits above 2 are
        /// ignored.
        /// </summary>
        public SchemeInfo(string scheme, int flags) : this(scheme, (flags & 1) == 1, (flags & 2) == 2, 0)
        {
        }
        public SchemeInfo(string scheme, bool firstOption, bool secondOption) : this(scheme, firstOption, secondOption, 0)
        {
        }
        private const string Prefix = "frik:";
        private readonly int _mode;
        private readonly string _scheme;
        private string _cacheKey;
        private readonly bool _firstOption;
        private readonly bool _secondOption;
        internal int Mode
        {
            get
            {
                return _mode;
            }
        }
        internal string DebuggerDisplay
        {
            get
            {
                // Unlike CacheKey, the display form keeps the scheme's original case.
                return string.Format(CultureInfo.InvariantCulture, "frik:{0}{1}{2}",
                    Scheme, FirstOption ? ":ClientSocket" : string.Empty, SecondOption ? ":ResolveAndConnect" : string.Empty);
            }
        }
        internal string CacheKey
        {
            get
            {
                // The key is built on first access and then stored. Example: "Http" with only the
                // first option gives "frik:http:NoCache:Immutable". Schemes that differ only in
                // case therefore share one key.
                return _cacheKey ?? (_cacheKey = "frik:" + _scheme.ToLowerInvariant() + ":NoCache" + (_firstOption ? ":Immutable" : string.Empty) + (_secondOption ? ":InvariantError" : string.Empty));
            }
        }
        public string Scheme
        {
            get
            {
                return _scheme;
            }
        }
        public bool FirstOption
        {
            get
            {
                return _firstOption;
            }
        }
        public bool SecondOption
        {
            get
            {
                return _secondOption;
            }
        }
        public int OptionFlags
        {
            get
            {
                // This is the inverse of the int constructor: both options give 3.
                return (_firstOption ? 1 : 0) | (_secondOption ? 2 : 0);
            }
        }
    }
    internal class SchemeOptions
    {
        public SchemeOptions(int flags)
        {
            Flags = flags;
        }
        /// <summary>
        /// Only this constructor sets UseOverride, which turns on the override path in
        /// ResolveScheme.
        /// </summary>
        public SchemeOptions(int flags, int overrideFlags)
        {
            Flags = flags;
            OverrideFlags = overrideFlags;
            UseOverride = true;
        }
        public bool HasFirstOption
        {
            get
            {
                return (Flags & 1) == 1;
            }
        }
        public bool HasBothOptions
        {
            get
            {
                // This is true only when bits 1 and 2 are both set.
                return (Flags & 3) == 3;
            }
        }
        public bool HasSecondOption
        {
            get
            {
                return (Flags & 2) == 2;
            }
        }
        public bool OverrideFirstOption
        {
            get
            {
                return (OverrideFlags & 1) == 1;
            }
        }
        public bool OverrideSecondOption
        {
            get
            {
                return (OverrideFlags & 2) == 2;
            }
        }
        /// <summary>
        /// The fields are public and mutable, and the Has and Override properties read them on each
        /// access.
        /// </summary>
        public int Flags;
        public bool UseOverride;
        public int OverrideFlags;
    }
}
