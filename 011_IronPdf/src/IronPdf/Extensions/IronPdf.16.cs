/*
 * Gathers standalone helpers: a multiply-and-XOR string hash, argument checks ahead of a stream
 * copy, a cursor over an ArrayList that can remove the element it last returned, a
 * Hashtable-backed key/value table that parses line-based text from a stream, tolerance-based
 * floating-point comparisons, a delimiter tokenizer, and invariant-culture string comparison with
 * an unsigned right shift. The types share no state and none calls another. Numeric constants and
 * character sets come from the pwweyq and pwweyr lookups, so the exact values stay in those calls.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
namespace IronPdf.Extensions {
    internal sealed class StringHash {
        internal static uint Compute(string text) {
            // Null input skips the loop, so the result stays default(uint), which is zero; any
            // non-null string, even an empty one, starts from the seed constant instead.
            uint hash = default;
            if (text != null) {
                hash = (uint)pwweyq.fcnweh(907);
                for (int index = pwweyq.fcnweh(0); index < text.Length; index += pwweyq.fcnweh(1)) {
                    // Each visited character is XORed into the running hash before the multiply,
                    // so both the characters and their order change the result.
                    hash = (text[index] ^ hash) * (uint)pwweyq.fcnweh(908);
                }
            }

            return hash;
        }
    }
    internal static class StreamCopyValidator {
        public static void Validate(Stream source, Stream destination, int bufferSize) {
            // Destination is checked for null first; the source is used without a null check, so a
            // null source surfaces at the first property access.
            if (destination == null) {
                throw new ArgumentNullException(pwweyr.bddbwd("", 57946));
            }

            if (bufferSize <= pwweyq.fcnweh(0)) {
                throw new ArgumentOutOfRangeException(pwweyr.bddbwd("", 63631));
            }

            bool sourceCanRead = source.CanRead;
            // A stream that can neither read nor write is treated as closed, and these disposed
            // checks run before the capability checks, so a closed stream reports
            // ObjectDisposedException rather than NotSupportedException.
            if (!sourceCanRead && !source.CanWrite) {
                throw new ObjectDisposedException((string)null);
            }

            bool destinationCanWrite = destination.CanWrite;
            if (!destinationCanWrite && !destination.CanRead) {
                throw new ObjectDisposedException(pwweyr.bddbwd("", 57946));
            }

            // Only once both streams are known to be open are direction mismatches reported, for a
            // source that cannot read or a destination that cannot write.
            if (!sourceCanRead) {
                throw new NotSupportedException();
            }

            if (!destinationCanWrite) {
                throw new NotSupportedException();
            }
        }
    }
    /// <summary>
    /// Walks an ArrayList by index while tracking the element last handed out, so Remove can delete
    /// it and keep the walk position consistent.
    /// </summary>
    internal class ArrayListIterator {
        private readonly ArrayList list;
        /// <summary>
        /// Index of the element Next will return; Previous returns the element just before it.
        /// </summary>
        private int nextIndex;
        /// <summary>
        /// Index of the element last returned by Next or Previous, or -1 when there is none, either
        /// at the start or right after a Remove.
        /// </summary>
        private int lastIndex = -1;
        public ArrayListIterator(ArrayList list) {
            this.list = list;
        }
        public bool HasNext() {
            // Only reports whether nextIndex has reached the list's current Count; Next itself
            // does no bound check, and ArrayList throws when the index is out of range.
            return (nextIndex == list.Count ? 1 : 0) == pwweyq.fcnweh(0);
        }
        public object Next() {
            object item = list[nextIndex];
            int index = nextIndex;
            nextIndex = index + pwweyq.fcnweh(1);
            lastIndex = index;
            return item;
        }
        public object Previous() {
            int index = nextIndex - pwweyq.fcnweh(1);
            object item = list[index];
            // After Previous both indexes point at the returned element, so a following Remove
            // leaves nextIndex alone and the element that shifts into that slot is returned next.
            lastIndex = nextIndex = index;
            return item;
        }
        public void Remove() {
            // Remove needs a Next or Previous since the last Remove; a second Remove in a row
            // throws.
            if (lastIndex == -1) {
                throw new InvalidOperationException();
            }

            list.RemoveAt(lastIndex);
            // After Next the removed element lies below nextIndex, so nextIndex moves back by the
            // step to stay on the element that shifted down into the gap.
            if (lastIndex < nextIndex) {
                nextIndex -= pwweyq.fcnweh(1);
            }

            lastIndex = -1;
        }
    }
    internal partial class PropertyTable {
        private const string WhitespaceAndSeparators = "=: \t\r\n\u000C";
        private const string Separators = "=:";
        private const string Whitespace = " \t\r\n\u000C";
        /// <summary>
        /// All entries live in this Hashtable; a missing key reads back as null through the indexer
        /// and Remove.
        /// </summary>
        private readonly Hashtable table;
        public PropertyTable() {
            table = new Hashtable();
        }
        public virtual string this[string key] {
            get {
                return (string)table[key];
            }
            set {
                table[key] = value;
            }
        }
        /// <summary>
        /// Counts how many copies of the lookup character end the line, stopping at the first other
        /// character, and decides continuation from that count modulo a lookup constant.
        /// </summary>
        private bool EndsWithContinuation(string line) {
            int count = pwweyq.fcnweh(0);
            for (
            int index = line.Length - pwweyq.fcnweh(1);
            index >= pwweyq.fcnweh(0) && line[index--] == pwweyq.fcnweh(139);
            count += pwweyq.fcnweh(1)) {
                ;
            }

            return count % pwweyq.fcnweh(5) == pwweyq.fcnweh(1);
        }
        public virtual void SetProperty(string key, string value) {
            // Assigning through the Hashtable indexer overwrites any existing value for the key
            // instead of throwing on duplicates.
            table[key] = value;
        }
        public void PutAll(PropertyTable other) {
            // Entries from the other table overwrite same-keyed entries here; other's entries are
            // read through its indexer.
            foreach (string key in other.Keys) {
                table[key] = other[key];
            }
        }
        public void Clear() {
            table.Clear();
        }
        public bool ContainsKey(string key) {
            return table.ContainsKey(key);
        }
        public IEnumerator GetEnumerator() {
            return table.GetEnumerator();
        }
        public void Load(Stream stream) {
            // The reader's encoding comes from the pwwdsk lookup; the stream is read line by line
            // until ReadLine returns null.
            StreamReader reader = new StreamReader(stream, pwwdsk.ndsatq.madvvj(pwweyq.fcnweh(66)));
            while (true) {
                string line = reader.ReadLine();
                if (line == null) {
                    return;
                }

                if (line.Length <= pwweyq.fcnweh(0)) {
                    continue;
                }

                int length = line.Length;
                int keyStart;
                for (keyStart = pwweyq.fcnweh(0); keyStart < length; keyStart += pwweyq.fcnweh(1)) {
                    // Skips leading characters that belong to the lookup character set; a line
                    // made only of those characters is dropped just below.
                    if (pwweyr.bddbwd("", 57347).IndexOf(line[keyStart].ToString(), (StringComparison)pwweyq.fcnweh(2)) == -1) {
                        break;
                    }
                }

                if (keyStart == length) {
                    continue;
                }

                char first = line[keyStart];
                // Lines whose first significant character matches either of the two lookup
                // characters are skipped without being stored.
                if (first == pwweyq.fcnweh(94)) {
                    continue;
                }

                if (first == pwweyq.fcnweh(78)) {
                    continue;
                }

                // Joins continued lines: each pass drops the final character of the current line
                // and appends the next line minus its leading set characters, so a line ending in
                // an unpaired marker pulls in the following one.
                while (EndsWithContinuation(line)) {
                    string nextLine = reader.ReadLine();
                    if (nextLine == null) {
                        // At end of stream the missing line is treated as empty; each pass still
                        // shortens the line, so the loop always ends.
                        nextLine = string.Empty;
                    }

                    string head = line.Substring(pwweyq.fcnweh(0), length - pwweyq.fcnweh(1));
                    int skip;
                    for (skip = pwweyq.fcnweh(0); skip < nextLine.Length; skip += pwweyq.fcnweh(1)) {
                        if (pwweyr.bddbwd("", 57347).IndexOf(nextLine[skip].ToString(), (StringComparison)pwweyq.fcnweh(2)) == -1) {
                            break;
                        }
                    }

                    // keyStart was found before joining, and the joined line keeps the same
                    // prefix, so that offset stays valid.
                    nextLine = nextLine.Substring(skip, nextLine.Length - skip);
                    line = head + nextLine;
                    length = line.Length;
                }

                int keyEnd;
                for (keyEnd = keyStart; keyEnd < length; keyEnd += pwweyq.fcnweh(1)) {
                    char current = line[keyEnd];
                    // The escape lookup character makes the scan hop over the character after it,
                    // so an escaped separator stays inside the key.
                    if (current == pwweyq.fcnweh(139)) {
                        keyEnd += pwweyq.fcnweh(1);
                    }
                    else if (pwweyr.bddbwd("", 62971).IndexOf(current.ToString(), (StringComparison)pwweyq.fcnweh(2)) != -1) {
                        break;
                    }
                }

                int valueStart;
                for (valueStart = keyEnd; valueStart < length; valueStart += pwweyq.fcnweh(1)) {
                    if (pwweyr.bddbwd("", 57347).IndexOf(line[valueStart].ToString(), (StringComparison)pwweyq.fcnweh(2)) == -1) {
                        break;
                    }
                }

                // At most one separator character from the second lookup set is consumed between
                // key and value, with set characters allowed on either side of it.
                if (valueStart < length && pwweyr.bddbwd("", 59853).IndexOf(line[valueStart].ToString(), (StringComparison)pwweyq.fcnweh(2)) != -1) {
                    valueStart += pwweyq.fcnweh(1);
                }

                while (valueStart < length && pwweyr.bddbwd("", 57347).IndexOf(line[valueStart].ToString(), (StringComparison)pwweyq.fcnweh(2)) != -1) {
                    valueStart += pwweyq.fcnweh(1);
                }

                string key = line.Substring(keyStart, keyEnd - keyStart);
                // When the key scan reached the end of the line there is no value, so an empty
                // string is stored rather than a substring.
                string value = keyEnd < length ? line.Substring(valueStart, length - valueStart) : string.Empty;
                // Key and value both pass through yha before storage, and the pair goes through
                // the virtual SetProperty, so an override sees every loaded entry.
                key = yha(key);
                value = yha(value);
                SetProperty(key, value);
            }
        }
        public string Remove(string key) {
            // The value is read before removal so the caller gets the old value, or null when the
            // key was absent.
            string value = (string)table[key];
            table.Remove(key);
            return value;
        }
        public int Count {
            get {
                return table.Count;
            }
        }
        public ICollection Keys {
            get {
                return table.Keys;
            }
        }
    }
    internal static class DoubleComparisonExtensions {
        private const double Epsilon = 2.220446049250313e-16;
        public static bool AlmostEquals(this double value, double other) {
            // Exact equality is checked first so equal values, including equal infinities, match
            // without computing a tolerance.
            if (value == other) {
                return pwweyq.fcnweh(1) != 0;
            }

            // The tolerance grows with the sum of both magnitudes plus a lookup offset, so large
            // values get a wider absolute margin while values near zero still get a small one.
            double tolerance = (System.Math.Abs(value) + System.Math.Abs(other) + pwweyq.zlt(83)) * pwweyq.zlt(84);
            double difference = value - other;
            // The difference must lie strictly inside the open range from minus tolerance to plus
            // tolerance; a difference equal to the tolerance counts as not close.
            if (-tolerance < difference) {
                return tolerance > difference;
            }

            return pwweyq.fcnweh(0) != 0;
        }
        public static bool AlmostEquals(this float value, float other) {
            if (value == other) {
                return pwweyq.fcnweh(1) != 0;
            }

            // The float overload builds its tolerance in double precision while the difference
            // stays a float.
            double tolerance = (System.Math.Abs(value) + System.Math.Abs(other) + pwweyq.zlt(83)) * pwweyq.zlt(84);
            float difference = value - other;
            if (-tolerance < difference) {
                return tolerance > difference;
            }

            return pwweyq.fcnweh(0) != 0;
        }
        public static bool GreaterThanOrClose(this double value, double other) {
            // Near-equal pairs return a fixed result; only clearly different values fall through
            // to the ordinary greater-than test.
            if (!value.AlmostEquals(other)) {
                return value > other;
            }

            return pwweyq.fcnweh(1) != 0;
        }
        public static bool GreaterThanOrClose(this float value, float other) {
            if (!value.AlmostEquals(other)) {
                return value > other;
            }

            return pwweyq.fcnweh(1) != 0;
        }
        public static bool GreaterThan(this double value, double other) {
            // Unlike GreaterThanOrClose, near-equal pairs get the opposite fixed result, so the
            // two differ only when the values are almost equal.
            if (!value.AlmostEquals(other)) {
                return value > other;
            }

            return pwweyq.fcnweh(0) != 0;
        }
        public static bool GreaterThan(this float value, float other) {
            if (!value.AlmostEquals(other)) {
                return value > other;
            }

            return pwweyq.fcnweh(0) != 0;
        }
        public static bool LessThanOrClose(this double value, double other) {
            if (!value.AlmostEquals(other)) {
                return value < other;
            }

            return pwweyq.fcnweh(1) != 0;
        }
        public static bool LessThanOrClose(this float value, float other) {
            if (!value.AlmostEquals(other)) {
                return value < other;
            }

            return pwweyq.fcnweh(1) != 0;
        }
        public static bool LessThan(this double value, double other) {
            if (!value.AlmostEquals(other)) {
                return value < other;
            }

            return pwweyq.fcnweh(0) != 0;
        }
        public static bool LessThan(this float value, float other) {
            if (!value.AlmostEquals(other)) {
                return value < other;
            }

            return pwweyq.fcnweh(0) != 0;
        }
        public static bool NotClose(this double value, double other) {
            // Negates AlmostEquals, so it shares its exact-match shortcut and its tolerance.
            return (value.AlmostEquals(other) ? 1 : 0) == pwweyq.fcnweh(0);
        }
        public static bool NotClose(this float value, float other) {
            return (value.AlmostEquals(other) ? 1 : 0) == pwweyq.fcnweh(0);
        }
    }
    /// <summary>
    /// Splits a string into runs of non-delimiter characters, optionally returning each delimiter
    /// character as its own token; the position advances only through HasMoreTokens and NextToken.
    /// </summary>
    internal class StringTokenizer {
        /// <summary>
        /// Not readonly because NextToken(string) replaces the delimiter set for the current call
        /// and every later one.
        /// </summary>
        private string delimiters;
        private readonly int maxPosition;
        private int currentPosition;
        private readonly bool returnDelimiters;
        private readonly string text;
        public StringTokenizer(string text) : this(text, pwweyr.bddbwd("", 57735), pwweyq.fcnweh(0) != 0) {
        }
        public StringTokenizer(string text, string delimiters) : this(text, delimiters, pwweyq.fcnweh(0) != 0) {
        }
        public StringTokenizer(string text, string delimiters, bool returnDelimiters) {
            maxPosition = text.Length;
            this.delimiters = delimiters;
            this.text = text;
            currentPosition = pwweyq.fcnweh(0);
            this.returnDelimiters = returnDelimiters;
        }
        /// <summary>
        /// Counts from the current position on a local copy, so calling it does not consume tokens.
        /// </summary>
        public int CountTokens() {
            int count = pwweyq.fcnweh(0);
            int position = currentPosition;
            int delimiterCount = pwweyq.fcnweh(0);
            bool inToken = pwweyq.fcnweh(0) != 0;
            while (position < maxPosition) {
                char current = text[position];
                position += pwweyq.fcnweh(1);
                if (delimiters.IndexOf(current.ToString(), (StringComparison)pwweyq.fcnweh(2)) >= pwweyq.fcnweh(0)) {
                    if (inToken) {
                        count += pwweyq.fcnweh(1);
                        inToken = pwweyq.fcnweh(0) != 0;
                    }

                    // Every delimiter character is counted on its own, because in returning mode
                    // NextToken hands delimiters back one character at a time.
                    delimiterCount += pwweyq.fcnweh(1);
                }
                else {
                    inToken = pwweyq.fcnweh(1) != 0;
                    while (position < maxPosition && delimiters.IndexOf(text[position].ToString(), (StringComparison)pwweyq.fcnweh(2)) < pwweyq.fcnweh(0)) {
                        position += pwweyq.fcnweh(1);
                    }
                }
            }

            if (inToken) {
                count += pwweyq.fcnweh(1);
            }

            if (!returnDelimiters) {
                return count;
            }

            return count + delimiterCount;
        }
        public bool HasMoreTokens() {
            bool returnsDelimiters = returnDelimiters;
            if (!returnsDelimiters) {
                // Skipping leading delimiters here moves currentPosition, so HasMoreTokens changes
                // state as well as reporting it.
                while (currentPosition < maxPosition && delimiters.IndexOf(text[currentPosition].ToString(), (StringComparison)pwweyq.fcnweh(2)) >= pwweyq.fcnweh(0)) {
                    currentPosition += pwweyq.fcnweh(1);
                }
            }

            return currentPosition < maxPosition;
        }
        public string NextToken() {
            // At a delimiter, returning mode hands back that one character; otherwise the whole
            // run of delimiters is skipped before the token is read.
            if (currentPosition < maxPosition && delimiters.IndexOf(text[currentPosition].ToString(), (StringComparison)pwweyq.fcnweh(2)) >= pwweyq.fcnweh(0)) {
                if (returnDelimiters) {
                    int delimiterStart = currentPosition;
                    currentPosition = delimiterStart + pwweyq.fcnweh(1);
                    return text.Substring(delimiterStart, pwweyq.fcnweh(1));
                }

                do {
                    currentPosition += pwweyq.fcnweh(1);
                } while (currentPosition < maxPosition && delimiters.IndexOf(text[currentPosition].ToString(), (StringComparison)pwweyq.fcnweh(2)) >= pwweyq.fcnweh(0));
            }

            if (currentPosition >= maxPosition) {
                // Calling NextToken with nothing left throws rather than returning null or an
                // empty string.
                throw new IndexOutOfRangeException();
            }

            int tokenStart = currentPosition;
            do {
                currentPosition += pwweyq.fcnweh(1);
            } while (currentPosition < maxPosition && delimiters.IndexOf(text[currentPosition].ToString(), (StringComparison)pwweyq.fcnweh(2)) < pwweyq.fcnweh(0));

            return text.Substring(tokenStart, currentPosition - tokenStart);
        }
        public string NextToken(string newDelimiters) {
            delimiters = newDelimiters;
            return NextToken();
        }
    }
    internal static class StringCompare {
        public static int CompareIgnoreCase(string first, string second) {
            // Compares under the invariant culture with options from the lookup, so the result
            // does not depend on the current thread's culture.
            return CultureInfo.InvariantCulture.CompareInfo.Compare(first, second, (CompareOptions)pwweyq.fcnweh(1));
        }
        public static bool EqualsIgnoreCase(string first, string second) {
            return CultureInfo.InvariantCulture.CompareInfo.Compare(first, second, (CompareOptions)pwweyq.fcnweh(1)) == pwweyq.fcnweh(0);
        }
        public static int UnsignedShiftRight(int value, int shift) {
            if (shift < pwweyq.fcnweh(1)) {
                return value;
            }

            // Casting to uint makes the shift fill vacated high bits with zeros instead of copies
            // of the sign bit, and the shift count is masked by a lookup constant before use.
            return (int)((uint)value >> (shift & pwweyq.fcnweh(93)));
        }
    }
}
