/*
 * Represents a resolved font face: a face name, two flags saying whether bold and italic must be
 * simulated, and a collection number. All public constructors pass their values to the internal
 * one, which validates them before storing anything. The flags-based constructor and
 * StyleSimulations convert between a style value and the two flags by bit masks. Every field
 * except the cached lookup key is readonly, so an instance never changes after construction.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class FontResolverInfo
    {
        private const string KeyPrefix = "frik:";
        private readonly int _collectionNumber;
        private readonly string _faceName;
        /// <summary>
        /// Stays null until Key is first read, then holds the built string; this is safe because
        /// every input to the key is readonly.
        /// </summary>
        private string _key;
        private readonly bool _mustSimulateBold;
        private readonly bool _mustSimulateItalic;
        internal FontResolverInfo(string faceName, bool mustSimulateBold, bool mustSimulateItalic, int collectionNumber)
        {
            // Null and empty names are both rejected, and both with ArgumentNullException.
            if (string.IsNullOrEmpty(faceName))
            {
                throw new ArgumentNullException(xmuzql.dmgoay("‭", 63101));
            }

            // Only a collection number of zero is accepted; any other value throws before any
            // field is assigned.
            if (collectionNumber != 0)
            {
                throw new NotImplementedException(xmuzql.dmgoay("‮", 58377));
            }

            _faceName = faceName;
            _collectionNumber = collectionNumber;
            _mustSimulateItalic = mustSimulateItalic;
            _mustSimulateBold = mustSimulateBold;
        }

        public FontResolverInfo(string faceName)
            : this(faceName, xmuzqi.dmgoao(0) != 0, xmuzqi.dmgoao(0) != 0, xmuzqi.dmgoao(0))
        {
        }

        /// <summary>
        /// Each flag is true only when every bit of its mask is present in styleSimulations, so a
        /// partial match leaves the flag false.
        /// </summary>
        public FontResolverInfo(string faceName, xmuyyx styleSimulations) : this(faceName, ((int)styleSimulations & xmuzqi.dmgoao(1)) == xmuzqi.dmgoao(1), ((int)styleSimulations & xmuzqi.dmgoao(3)) == xmuzqi.dmgoao(3), xmuzqi.dmgoao(0))
        {
        }

        public FontResolverInfo(string faceName, bool mustSimulateBold, bool mustSimulateItalic) : this(faceName, mustSimulateBold, mustSimulateItalic, xmuzqi.dmgoao(0))
        {
        }

        internal int CollectionNumber => _collectionNumber;
        /// <summary>
        /// Formats with the invariant culture and adds a bold or italic marker only for flags that
        /// are set; otherwise it adds an empty string.
        /// </summary>
        internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, xmuzql.dmgoay("‫", 59695), FaceName, MustSimulateBold ? xmuzql.dmgoay("⁪", 57977) : string.Empty, MustSimulateItalic ? xmuzql.dmgoay("⁨", 57581) : string.Empty);
        /// <summary>
        /// Built once by ??= and reused after that. The face name is lowercased with the invariant
        /// culture, so faces whose names differ only in case get the same key. Each flag adds one
        /// of two different pieces of text depending on whether it is set.
        /// </summary>
        internal string Key => _key ??= xmuzql.dmgoay("⁦", 60012) + _faceName.ToLowerInvariant() + xmuzql.dmgoay("⁨", 57610) + (_mustSimulateBold ? xmuzql.dmgoay("⁤", 61863) : xmuzql.dmgoay("⁢", 61743)) + (_mustSimulateItalic ? xmuzql.dmgoay("⁠", 61362) : xmuzql.dmgoay("⁂", 63678));
        public string FaceName => _faceName;
        public bool MustSimulateBold => _mustSimulateBold;
        public bool MustSimulateItalic => _mustSimulateItalic;
        /// <summary>
        /// Reverses the masking constructor: it ORs the mask of each set flag and uses the mask
        /// call with argument 0 for a flag that is not set.
        /// </summary>
        public xmuyyx StyleSimulations => (xmuyyx)((_mustSimulateBold ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) | (_mustSimulateItalic ? xmuzqi.dmgoao(3) : xmuzqi.dmgoao(0)));
    }
}
