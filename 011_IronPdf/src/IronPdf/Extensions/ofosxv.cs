/*
 * Turns integers into letter-sequence and Roman-numeral labels, and also holds small shared
 * helpers: PDF exception types, a string cached at type initialization, a hash combiner and
 * operating-system description routines. Both sequence formatters use one numbering scheme: the
 * value is shifted to a zero-based index, the digit count is found by stepping past whole blocks
 * of shorter sequences, and the leftover is written as fixed-width digits from the right.
 * Upper-case variants call the base formatter and upper-case its result with the invariant
 * culture. OperatingSystemInfo computes its OS kind and distribution details lazily, once, and its
 * name and version methods switch on that kind.
 */
using System.Runtime.CompilerServices;

#pragma warning disable 1591
namespace IronPdf.Extensions
{
    /// <summary>
    /// Labels built here use a radix taken from ofoxdg, and each digit's character code is shifted
    /// and then mapped through ofosja.lotuqn.
    /// </summary>
    internal static class LetterSequenceFormatter
    {
        public static string Format(int value) => FormatLowerCase(value);

        public static string FormatLowerCase(int value) => Format(value, ofoxdg.ryfcoj(1) != 0);

        /// <summary>
        /// Values below the lower bound give an empty string rather than an exception, unlike
        /// AlphabetSequenceFormatter.
        /// </summary>
        public static string Format(int value, bool lowerCase)
        {
            if (value < ofoxdg.ryfcoj(1))
            {
                return string.Empty;
            }
            // Shifting by the lower bound makes the first valid input index zero, so the smallest
            // value maps to the first single-digit label.
            value -= ofoxdg.ryfcoj(1);
            int length = ofoxdg.ryfcoj(1), offset = ofoxdg.ryfcoj(0), range = ofoxdg.ryfcoj(85);
            // Each pass skips a whole block of labels of the current length: offset counts every
            // shorter label seen so far and range is the block size, multiplied by the radix each
            // step. With radix R, indexes 0 to R-1 stay at the starting length, and the next R*R
            // indexes get one more digit.
            for (; value >= range + offset; offset += range, range *= ofoxdg.ryfcoj(85))
            {
                length += ofoxdg.ryfcoj(1);
            }
            // The remainder is the position inside the block of labels of the chosen length,
            // written below as a fixed-width base-R number.
            int remainder = value - offset;
            var chars = new char[length];
            // Digits are filled from the last position backwards, so the least significant digit
            // lands at the right end of the array.
            while (length > ofoxdg.ryfcoj(0))
            {
                length -= ofoxdg.ryfcoj(1);
                chars[length] = (char)(remainder % ofoxdg.ryfcoj(85));
                // Digits above this threshold are bumped by one, so one character code in the
                // range is never produced.
                if (chars[length] > ofoxdg.ryfcoj(35))
                {
                    chars[length] = (char)(chars[length] + ofoxdg.ryfcoj(1));
                }
                // The base added here depends on lowerCase; FormatUpperCase does not use this flag
                // but upper-cases the lower-case output.
                chars[length] = (char)(chars[length] + (ushort)(lowerCase ? ofoxdg.ryfcoj(967) : ofoxdg.ryfcoj(944)));
                chars[length] = ofosja.lotuqn(chars[length]);
                remainder /= ofoxdg.ryfcoj(85);
            }
            return new string(chars);
        }

        public static string FormatUpperCase(int value) => FormatLowerCase(value).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Same block-and-digit numbering as LetterSequenceFormatter, but with its own radix, a single
    /// fixed base code per digit and no remapping step.
    /// </summary>
    internal static class AlphabetSequenceFormatter
    {
        public static string Format(int value) => FormatLowerCase(value);

        public static string FormatLowerCase(int value)
        {
            // Out-of-range input throws FormatException here instead of returning an empty label.
            if (value < ofoxdg.ryfcoj(1))
            {
                throw new System.FormatException(ofoxdf.ryfcoj(329534));
            }
            value -= ofoxdg.ryfcoj(1);
            int length = ofoxdg.ryfcoj(1), offset = ofoxdg.ryfcoj(0), range = ofoxdg.ryfcoj(87);
            for (; value >= range + offset; offset += range, range *= ofoxdg.ryfcoj(87))
            {
                length += ofoxdg.ryfcoj(1);
            }
            int remainder = value - offset;
            var chars = new char[length];
            while (length > ofoxdg.ryfcoj(0))
            {
                // The decrement inside the index writes digits right to left; each character is
                // the fixed base code plus one base-87-style digit of the remainder, with the
                // radix taken from ofoxdg.
                chars[length -= ofoxdg.ryfcoj(1)] = (char)(ofoxdg.ryfcoj(144) + remainder % ofoxdg.ryfcoj(87));
                remainder /= ofoxdg.ryfcoj(87);
            }
            return new string(chars);
        }

        /// <summary>
        /// The lower-case path goes through Format(int), which forwards to FormatLowerCase.
        /// </summary>
        public static string Format(int value, bool lowerCase)
        {
            if (lowerCase) return Format(value);
            return FormatUpperCase(value);
        }

        public static string FormatUpperCase(int value) => FormatLowerCase(value).ToUpper(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Builds numerals greedily from the Numerals table, using subtractive pairs and a bracketed,
    /// recursively formatted prefix for large values.
    /// </summary>
    internal class RomanNumeralFormatter
    {
        private static readonly Numeral[] Numerals;

        public static string Format(int value) => ToRoman(value);

        /// <summary>
        /// A negative input gets a prefix character and is then formatted as its absolute value.
        /// </summary>
        public static string ToRoman(int value)
        {
            var builder = new System.Text.StringBuilder();
            if (value < ofoxdg.ryfcoj(0))
            {
                builder.Append((char)ofoxdg.ryfcoj(49));
                value = -value;
            }
            // Above the threshold, the quotient by the divisor is formatted recursively and
            // wrapped between two marker characters. The next line keeps only the remainder, so
            // the greedy loop below only sees values under the divisor.
            if (value > ofoxdg.ryfcoj(1825))
            {
                builder.Append((char)ofoxdg.ryfcoj(410));
                builder.Append(ToRoman(value / ofoxdg.ryfcoj(263)));
                builder.Append((char)ofoxdg.ryfcoj(410));
                value -= value / ofoxdg.ryfcoj(263) * ofoxdg.ryfcoj(263);
            }
            int index = ofoxdg.ryfcoj(0);
            while (true)
            {
                var numeral = Numerals[index];
                // Greedy step: the current symbol is repeated while the value still covers it.
                for (; value >= numeral.Value; value -= numeral.Value)
                {
                    builder.Append(numeral.Symbol);
                }
                // Zero means everything has been emitted; this is the loop's only exit.
                if (value <= ofoxdg.ryfcoj(0))
                {
                    break;
                }
                // Scans forward to the next entry flagged Subtractive. The table must hold such an
                // entry after every index visited before the value reaches zero.
                int next = index;
                do
                {
                    next += ofoxdg.ryfcoj(1);
                }
                while (!Numerals[next].Subtractive);
                // When the value is within that smaller entry's amount of the current numeral, the
                // smaller symbol is written before the larger one and the difference is consumed.
                // For example, if the current numeral is worth V and the subtractive entry is
                // worth S, a remaining value of V - S emits the pair and leaves zero.
                if (value + Numerals[next].Value >= numeral.Value)
                {
                    builder.Append(Numerals[next].Symbol).Append(numeral.Symbol);
                    value -= numeral.Value - Numerals[next].Value;
                }
                index += ofoxdg.ryfcoj(1);
            }
            return builder.ToString();
        }

        public static string Format(int value, bool lowerCase)
        {
            if (lowerCase) return Format(value);
            return ToRomanUpperCase(value);
        }

        public static string ToRomanUpperCase(int value) => ToRoman(value).ToUpper(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// The table is filled at the indices returned by ofoxdg, with the flag marking which
        /// entries may lead a subtractive pair; ToRoman walks it by index from the start.
        /// </summary>
        static RomanNumeralFormatter()
        {
            var numerals = new Numeral[ofoxdg.ryfcoj(31)];
            numerals[ofoxdg.ryfcoj(0)] = new Numeral((char)ofoxdg.ryfcoj(154), ofoxdg.ryfcoj(263), ofoxdg.ryfcoj(0) != 0);
            numerals[ofoxdg.ryfcoj(1)] = new Numeral((char)ofoxdg.ryfcoj(42), ofoxdg.ryfcoj(1109), ofoxdg.ryfcoj(0) != 0);
            numerals[ofoxdg.ryfcoj(7)] = new Numeral((char)ofoxdg.ryfcoj(146), ofoxdg.ryfcoj(42), ofoxdg.ryfcoj(1) != 0);
            numerals[ofoxdg.ryfcoj(18)] = new Numeral((char)ofoxdg.ryfcoj(68), ofoxdg.ryfcoj(103), ofoxdg.ryfcoj(0) != 0);
            numerals[ofoxdg.ryfcoj(8)] = new Numeral((char)ofoxdg.ryfcoj(70), ofoxdg.ryfcoj(13), ofoxdg.ryfcoj(1) != 0);
            numerals[ofoxdg.ryfcoj(32)] = new Numeral((char)ofoxdg.ryfcoj(163), ofoxdg.ryfcoj(32), ofoxdg.ryfcoj(0) != 0);
            numerals[ofoxdg.ryfcoj(30)] = new Numeral((char)ofoxdg.ryfcoj(151), ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(1) != 0);
            Numerals = numerals;
        }

        /// <summary>
        /// One table entry: the emitted character, its numeric worth and whether it may be placed
        /// before a larger symbol.
        /// </summary>
        internal class Numeral
        {
            public char Symbol;
            public bool Subtractive;
            public int Value;

            internal Numeral(char symbol, int value, bool subtractive)
            {
                Symbol = symbol;
                Subtractive = subtractive;
                Value = value;
            }
        }
    }

    internal class PdfIOException : System.IO.IOException
    {
        public PdfIOException(string message) : base(message) { }
    }

    internal class PdfArgumentException : System.ArgumentException
    {
        public PdfArgumentException(string message) : base(message) { }
    }

    /// <summary>
    /// InvalidPdfFileException derives from this type, so catching PdfFileException also catches
    /// it; PdfIOException is a separate IOException branch.
    /// </summary>
    internal class PdfFileException : System.IO.IOException
    {
        public PdfFileException(string message) : base(message) { }
    }

    internal class InvalidPdfFileException : PdfFileException
    {
        public InvalidPdfFileException(string message) : base(message) { }
    }

    internal static partial class CachedValue
    {
        public static string Text
        {
            get { return text; }
        }

        /// <summary>
        /// Computed once by xlwiym when the type is initialized; every read of Text returns that
        /// same string.
        /// </summary>
        private static readonly string text = xlwiym();
    }

    /// <summary>
    /// Being a struct, the running hash lives in each copy: Add must be called on the same
    /// variable, since calls on a copy leave the original unchanged. A default instance starts from
    /// zero instead of the seed used by Start.
    /// </summary>
    internal struct HashCodeCombiner
    {
        private long hash;

        /// <summary>
        /// Folds the 64-bit running value into an int through long.GetHashCode.
        /// </summary>
        public int CombinedHash
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return hash.GetHashCode(); }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private HashCodeCombiner(long seed)
        {
            hash = seed;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(int i)
        {
            // Because + binds tighter than ^, this computes ((hash << n) + hash) ^ i: the old
            // value is shifted, added back to itself, and then the item is mixed in.
            hash = (hash << ofoxdg.ryfcoj(32)) + hash ^ i;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(string s)
        {
            // A null item contributes the same fixed hash as any other null, so nulls still move
            // the running value.
            int itemHash = s != null ? s.GetHashCode() : ofoxdg.ryfcoj(0);
            Add(itemHash);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(object o)
        {
            int itemHash = o != null ? o.GetHashCode() : ofoxdg.ryfcoj(0);
            Add(itemHash);
        }

        /// <summary>
        /// The value is boxed only to test for null with an unconstrained TValue. The comparer is
        /// consulted only for non-null values and must then be non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add<TValue>(TValue value, System.Collections.Generic.IEqualityComparer<TValue> comparer)
        {
            object boxed = value;
            int itemHash = boxed != null ? comparer.GetHashCode(value) : ofoxdg.ryfcoj(0);
            Add(itemHash);
        }

        /// <summary>
        /// Starts from a fixed seed, so identical sequences of Add calls give identical combined
        /// hashes.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static HashCodeCombiner Start() => new HashCodeCombiner(ofoxdg.ryfcoj(39));
    }

    internal static class PlatformInfo
    {
        private static readonly string platformDescription;
        private static readonly int osKind;
        private static readonly string osVersion;
        private static readonly string osName;
        private static readonly string osVariant;

        public static int OsKind
        {
            get { return osKind; }
        }

        public static string OsVersion
        {
            get { return osVersion; }
        }

        public static string OsName
        {
            get { return osName; }
        }

        public static string OsVariant
        {
            get { return osVariant; }
        }

        /// <summary>
        /// Picks one of two fixed strings depending on whether the pointer size equals the value
        /// from ofoxdg.
        /// </summary>
        private static string GetArchitecture()
        {
            if (System.IntPtr.Size != ofoxdg.ryfcoj(2))
            {
                return ofoxdf.ryfcoj(329596);
            }
            return ofoxdf.ryfcoj(329592);
        }

        /// <summary>
        /// Yields the lower-cased variant inserted into a format string, or an empty string when no
        /// variant is set.
        /// </summary>
        private static string GetVariantSuffix()
        {
            if (!string.IsNullOrEmpty(OsVariant))
            {
                return string.Format(ofoxdf.ryfcoj(329588), OsVariant.ToLowerInvariant());
            }
            return string.Empty;
        }

        /// <summary>
        /// Switch cases are OsKind minus an offset. In case 1 the version is formatted only when
        /// present, while case 2 formats even an empty version.
        /// </summary>
        private static string GetVersionSuffix()
        {
            switch (OsKind - ofoxdg.ryfcoj(1))
            {
                case 0:
                    return GetWindowsVersion();
                case 1:
                    if (!string.IsNullOrEmpty(OsVersion))
                    {
                        return string.Format(ofoxdf.ryfcoj(329551), OsVersion);
                    }
                    return string.Empty;
                case 2:
                    return string.Format(ofoxdf.ryfcoj(329551), OsVersion);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Version.Parse throws on a null or malformed OsVersion, so this path needs a parseable
        /// version string.
        /// </summary>
        private static string GetWindowsVersion()
        {
            var version = System.Version.Parse(OsVersion);
            // For one specific major version, only three minor versions map to fixed labels and
            // any other minor gives an empty string.
            if (version.Major == ofoxdg.ryfcoj(30))
            {
                if (version.Minor == ofoxdg.ryfcoj(1))
                {
                    return ofoxdf.ryfcoj(329546);
                }
                if (version.Minor == ofoxdg.ryfcoj(7))
                {
                    return ofoxdf.ryfcoj(329544);
                }
                if (version.Minor == ofoxdg.ryfcoj(18))
                {
                    return ofoxdf.ryfcoj(329542);
                }
                return string.Empty;
            }
            // From this major version upward, the major number itself is the label; lower majors
            // give an empty string.
            if (version.Major >= ofoxdg.ryfcoj(13))
            {
                return version.Major.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Only case 1 depends on stored data, returning the lower-cased OsName; the other kinds
        /// map to fixed strings.
        /// </summary>
        private static string GetOsName()
        {
            switch (OsKind - ofoxdg.ryfcoj(1))
            {
                case 0:
                    return ofoxdf.ryfcoj(329539);
                case 1:
                    return OsName.ToLowerInvariant();
                case 2:
                    return ofoxdf.ryfcoj(329567);
                default:
                    return ofoxdf.ryfcoj(329563);
            }
        }
    }

    internal static partial class OperatingSystemInfo
    {
        public static string GetOsName()
        {
            switch (GetKind() - ofoxdg.ryfcoj(1))
            {
                case 0:
                    return ofoxdf.ryfcoj(329413);
                case 1:
                    // Falls back to a fixed name when no distribution details could be read.
                    return GetDistributionName() ?? ofoxdf.ryfcoj(329437);
                case 2:
                    return ofoxdf.ryfcoj(329431);
                default:
                    return ofoxdf.ryfcoj(329262);
            }
        }

        public static string GetOsVersion()
        {
            switch (GetKind() - ofoxdg.ryfcoj(1))
            {
                case 0:
                    return ofosxq.wdyrie.wrxorz() ?? string.Empty;
                case 1:
                    return GetDistributionVersion() ?? string.Empty;
                case 2:
                    return GetKernelBasedVersion() ?? string.Empty;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The version string comes from ofosxq.wdyrid.deuxfu(). A failed parse, or a major below
        /// the threshold, gives a fixed fallback; otherwise the label is built from the major
        /// number minus a fixed offset.
        /// </summary>
        private static string GetKernelBasedVersion()
        {
            System.Version version;
            bool parsed = System.Version.TryParse(ofosxq.wdyrid.deuxfu(), out version);
            if (!parsed || version.Major < ofoxdg.ryfcoj(32))
            {
                return ofoxdf.ryfcoj(329254);
            }
            return string.Format(ofoxdf.ryfcoj(329249), version.Major - ofoxdg.ryfcoj(8));
        }

        /// <summary>
        /// The first call runs avyr through Lazy, and later calls reuse the stored kind.
        /// </summary>
        public static int GetKind() => kind.Value;

        private static string GetDistributionName()
        {
            DistributionInfo info = distribution.Value;
            if (info == null)
            {
                return null;
            }
            return info.Name;
        }

        private static string GetDistributionVersion()
        {
            DistributionInfo info = distribution.Value;
            if (info == null)
            {
                return null;
            }
            return info.Version;
        }

        /// <summary>
        /// Cuts the version at the first occurrence of one character, only for one specific
        /// distribution name. It changes the passed object in place and returns that same instance,
        /// so info must not be null.
        /// </summary>
        private static DistributionInfo TrimVersion(DistributionInfo info)
        {
            string version = info.Version;
            int index = version != null ? version.IndexOf((char)ofoxdg.ryfcoj(37)) : -1;
            if (info.Name == ofoxdf.ryfcoj(328098) && index != -1)
            {
                info.Version = info.Version.Substring(ofoxdg.ryfcoj(0), index);
            }
            return info;
        }

        private static readonly System.Lazy<int> kind = new System.Lazy<int>(avyr);

        /// <summary>
        /// Read lazily from avyq; may yield null, which the name and version helpers turn into null
        /// results.
        /// </summary>
        private static readonly System.Lazy<DistributionInfo> distribution = new System.Lazy<DistributionInfo>(avyq);

        /// <summary>
        /// Mutable holder, so TrimVersion can shorten Version without building a new object.
        /// </summary>
        private class DistributionInfo
        {
            public string Name;
            public string Version;
        }
    }
}
#pragma warning restore 1591
