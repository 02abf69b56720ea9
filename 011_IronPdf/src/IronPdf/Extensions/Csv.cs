/*
 * Reads values one at a time from a delimited string, and also supplies small helpers: a cached
 * one-shot function result, a collection that pulls items from a source only on demand, a
 * read-only collection wrapper and a 32-bit string hash. CsvParser keeps a cursor into the string.
 * Each Next call clears the record of the last value, scans the value, and then lets SkipDelimiter
 * consume the trailing whitespace and at most one delimiter. After that, GetString can return the
 * value as a substring. Calling EnsureEndOfString after the last read confirms that nothing is
 * left over.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class CsvParser
    {
        /// <summary>
        /// Default delimiter for Next(), Next(bool) and GetNextValue; the three-argument Next can
        /// scan with a different one.
        /// </summary>
        private char delimiter;
        /// <summary>
        /// Cursor; after Initialize and after each Next it rests on the start of the next value or
        /// on currLength.
        /// </summary>
        private int currIndex;
        /// <summary>
        /// -1 means no value is recorded, and GetString then returns null.
        /// </summary>
        private int lastIndex;
        private int lastLength;
        private bool endedWithDelimiter;
        private char qualifier;
        private string currString;
        /// <summary>
        /// Zero for a null string, so Next returns false at once instead of indexing a null string.
        /// </summary>
        private int currLength;

        /// <summary>
        /// Initialize with string to be parsed and a delimiter that suits the format provider.
        /// </summary>
        /// <param name="valueString">string to be parsed</param>
        /// <param name="formatProvider">The format information for the Regional and Language Options settings on the client computer</param>
        public CsvParser(string valueString, IFormatProvider formatProvider)
        {
            // For example, a provider whose decimal separator is "," yields ';', while "." keeps
            // ','.
            char paramDelimiter = CalculateDelimiter(formatProvider);
            Initialize(valueString, '"', paramDelimiter);
        }

        public CsvParser(string valueString, char paramQualifier, char paramDelimiter)
        {
            Initialize(valueString, paramQualifier, paramDelimiter);
        }

        private void Initialize(string valueString, char paramQualifier, char paramDelimiter)
        {
            this.currString = valueString;
            this.currLength = (this.currString != null) ? this.currString.Length : 0;
            this.qualifier = paramQualifier;
            this.lastIndex = -1;
            this.delimiter = paramDelimiter;
            // Leading whitespace is skipped here so the first Next starts on a value character.
            SkipWhiteSpace();
        }

        private void SkipWhiteSpace()
        {
            while (this.currIndex < this.currLength)
            {
                if (Char.IsWhiteSpace(this.currString, this.currIndex))
                    this.currIndex++;
                else
                    break;
            }
        }

        /// <summary>
        /// Skips white space and a single delimiter following a value.
        /// Throws if something else follows the value, if delimiters are doubled
        /// or if the string ends with a delimiter.
        /// </summary>
        /// <param name="paramDelimiter"></param>
        private void SkipDelimiter(char paramDelimiter)
        {
            if (this.currIndex >= this.currLength)
                return;

            char ch = this.currString[this.currIndex];
            // Next stops only at whitespace, the delimiter or just past a closing qualifier, so
            // anything else here follows a closing qualifier, as in "\"a\"b", and is rejected.
            if (ch != paramDelimiter && !Char.IsWhiteSpace(ch))
            {
                String msg = $"Trailing Quote \"{this.currString}\"";
                throw new InvalidOperationException(msg);
            }

            // Example "a , , b": after "a" it skips a space, the first comma (count 1) and a
            // space, then the second comma makes the count 2 and throws.
            int delimiterCount = 0;
            while (this.currIndex < this.currLength)
            {
                ch = this.currString[this.currIndex];

                if (ch == paramDelimiter)
                {
                    this.endedWithDelimiter = true;
                    delimiterCount++;
                    this.currIndex++;
                    if (delimiterCount > 1)
                        throw new InvalidOperationException("Missing value");
                }
                else if (Char.IsWhiteSpace(ch))
                    this.currIndex++;
                else
                    break;
            }

            // A trailing delimiter is rejected ("a," throws), while trailing whitespace alone ("a
            // ") is accepted.
            if (delimiterCount > 0 && this.currIndex >= this.currLength)
                throw new InvalidOperationException("Missing value");
        }

        /// <summary>
        /// Returns the last value read, or null if there is none.
        /// </summary>
        /// <returns></returns>
        public string GetString()
        {
            if (this.lastIndex < 0)
                return null;
            return this.currString.Substring(this.lastIndex, this.lastLength);
        }

        /// <summary>
        /// Determine the delimiter to use from format provider,
        /// so that it does not clash with the decimal separator.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public static char CalculateDelimiter(IFormatProvider provider)
        {
            char paramDelimiter = ',';

            NumberFormatInfo numberFormatInfo = NumberFormatInfo.GetInstance(provider);
            // An empty separator leaves the comma in place.
            if (numberFormatInfo.NumberDecimalSeparator.Length > 0)
            {
                if (paramDelimiter == numberFormatInfo.NumberDecimalSeparator[0])
                {
                    paramDelimiter = ';';
                }
            }
            return paramDelimiter;

        }

        /// <summary>
        /// Throws if the whole string has not been consumed.
        /// </summary>
        public void EnsureEndOfString()
        {
            // SkipDelimiter consumes whitespace after every value, so a well-formed string leaves
            // the cursor exactly at currLength.
            if (this.currIndex != this.currLength)
                throw new InvalidOperationException("Unexpected data after last value");
        }

        public bool Next()
        {
            return Next(false);
        }

        public bool Next(bool allowQuoted)
        {
            return Next(allowQuoted, this.delimiter);
        }

        /// <summary>
        /// Reads the next value. Returns false at the end of the string.
        /// </summary>
        /// <param name="allowQuoted">True if the value may be enclosed in qualifiers.</param>
        /// <param name="paramDelimiter">Delimiter separating values.</param>
        /// <returns></returns>
        public bool Next(bool allowQuoted, char paramDelimiter)
        {
            // These are cleared first, so a false return leaves GetString returning null and
            // EndedWithDelimiter false.
            this.lastIndex = -1;
            this.endedWithDelimiter = false;

            if (this.currIndex >= this.currLength)
                return false;

            char ch = this.currString[this.currIndex];
            int quoteCount = 0;
            // A qualifier is recognized only as the first character of a value and only when
            // allowQuoted is true.
            if (allowQuoted && ch == this.qualifier)
            {
                //skip opening quote
                quoteCount++;
                this.currIndex++;
            }

            // Start is taken after the opening qualifier, so the value excludes it.
            int start = this.currIndex;
            int length = 0;

            // The cursor and length advance together. Example "\"a b\",c": start is 1, "a b" gives
            // length 3, then the closing qualifier moves the cursor to 5 without counting, so the
            // value is "a b".
            for (; this.currIndex < this.currLength; this.currIndex++, length++)
            {
                ch = this.currString[this.currIndex];

                // Inside qualifiers, whitespace and delimiters are part of the value. The first
                // qualifier closes it because quoteCount never exceeds 1, so a doubled qualifier
                // is not an escape: "\"a\"\"b\"" reads "a" and then throws in SkipDelimiter.
                if (quoteCount > 0)
                {
                    if (ch != this.qualifier)
                        continue;
                    quoteCount--;
                    if (quoteCount != 0)
                        continue;
                    //skip closing quote
                    this.currIndex++;
                    break;
                }

                // Unquoted values end at the first whitespace, so "a b" yields two values with no
                // delimiter between them.
                if (Char.IsWhiteSpace(ch) || ch == paramDelimiter)
                {
                    if (ch == paramDelimiter)
                        this.endedWithDelimiter = true;
                    break;
                }
            }

            // This is reached only when the string ends before the closing qualifier.
            if (quoteCount > 0)
            {
                String msg = $"Unbalanced Quote \"{this.currString}\"";
                throw new InvalidOperationException(msg);
            }

            // This can still set endedWithDelimiter when the value ended at whitespace, as in "a
            // ,b".
            SkipDelimiter(paramDelimiter);

            this.lastLength = length;
            this.lastIndex = start;

            // Example ",b": the scan stops at once with length 0, and the comma is already
            // consumed when this throws.
            if (this.lastLength < 1)
                throw new InvalidOperationException("Empty value");

            return true;
        }

        /// <summary>
        /// Never accepts qualified values; use the bool overload for those.
        /// </summary>
        public string GetNextValue()
        {
            if (!Next(false))
                throw new InvalidOperationException("No value found");
            return GetString();
        }

        public string GetNextValue(bool allowQuoted)
        {
            if (!Next(allowQuoted))
                throw new InvalidOperationException("No value found");
            return GetString();
        }

        /// <summary>
        /// Was the last value followed by a delimiter?
        /// </summary>
        public bool EndedWithDelimiter
        {
            get { return this.endedWithDelimiter; }
        }
    }

    /// <summary>
    /// Helper class for safe lazy one time execution of functions.
    /// </summary>
    /// <typeparam name="T">Type of return value being cached.</typeparam>
    internal sealed class LazyValueAction<T>
    {
        /// <summary>
        /// Called on the first Value read; it is called again only if that call threw, since the
        /// flag is set after it returns.
        /// </summary>
        private readonly Func<T> function;
        private T returnValue;
        /// <summary>
        /// A separate flag rather than a null check means a null or default result is still cached.
        /// </summary>
        private bool hasReturnValue;

        /// <summary>
        /// Constructor for LazyConstant accepting no arguments.
        /// </summary>
        /// <param name="paramFunction"></param>
        public LazyValueAction(Func<T> paramFunction)
        {
            this.function = paramFunction;
        }


        /// <summary>
        /// Return function value. Populates value by function if not already obtained once.
        /// </summary>
        public T Value
        {
            get
            {
                if (!this.hasReturnValue)
                {
                    this.returnValue = this.function.Invoke();
                    this.hasReturnValue = true;
                }
                return this.returnValue;
            }
        }

    }

    internal sealed class LazyCollectionDecorator<T> : ICollection<T>
    {
        /// <summary>
        /// A single source enumerator shared by every LazyIterator; list holds each item pulled so
        /// far, in source order.
        /// </summary>
        readonly IEnumerator<T> enumerator;
        readonly List<T> list = new List<T>();
        /// <summary>
        /// Set once the source has reported its end, so its MoveNext is not called again.
        /// </summary>
        bool exhausted;

        public LazyCollectionDecorator(IEnumerable<T> source)
        {
            this.enumerator = source.GetEnumerator();

        }

        internal void Materialize()
        {
            if (this.exhausted)
                return;
            EnumExtensions.ForEach<T>(this, _ => { });
            // Later calls return at once because of this flag.
            this.exhausted = true;
        }

        /// <summary>
        /// Returns the backing list itself, which holds only the items pulled so far unless
        /// Materialize has run.
        /// </summary>
        internal IEnumerable<T> Materialized()
        {
            return this.list;
        }

        #region ICollection<T> Members

        public void Add(T item)
        {
            throw new NotSupportedException(); //no mutable methods
        }

        public void Clear()
        {
            throw new NotSupportedException(); //no mutable methods
        }

        /// <summary>
        /// Contains, CopyTo and Count call Materialize first because they need the full contents.
        /// </summary>
        public bool Contains(T item)
        {
            Materialize();
            return list.Contains(item);
        }


        public void CopyTo(T[] array, int arrayIndex)
        {
            Materialize();
            list.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                Materialize();
                return list.Count;
            }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException(); //no mutable methods
        }

        #endregion

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            // Each iterator starts before the first item and replays cached items before pulling
            // new ones from the source.
            return new LazyIterator(this);
        }


        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        private class LazyIterator : IEnumerator<T>
        {
            readonly LazyCollectionDecorator<T> lazy;
            private bool disposed;
            /// <summary>
            /// Index into the shared list, not into the source.
            /// </summary>
            int idx = -1;

            internal LazyIterator(LazyCollectionDecorator<T> lazyParam)
            {
                this.lazy = lazyParam;
            }

            #region IEnumerator<T> Members

            public T Current
            {
                get { return this.lazy.list[this.idx]; }
            }

            #endregion

            #region IDisposable Members

            public void Dispose()
            {
                if (!disposed)
                {
                    disposed = true;
                }
            }

            #endregion



            #region IEnumerator Members

            object IEnumerator.Current
            {
                get { return Current; }
            }

            /// <summary>
            /// Example with two iterators: A reads items 0 and 1 from the source, then B replays
            /// both from the list and pulls item 2, which A later reads from the list without
            /// touching the source.
            /// </summary>
            public bool MoveNext()
            {
                int nextIdx = this.idx + 1;
                if (nextIdx < this.lazy.list.Count)
                {
                    this.idx = nextIdx;
                    return true;
                }
                if (!this.lazy.exhausted && this.lazy.enumerator.MoveNext())
                {
                    this.lazy.list.Add(this.lazy.enumerator.Current);
                    // Here idx was list.Count - 2 before the Add, so incrementing it lands on the
                    // item just added.
                    this.idx++;
                    return true;
                }
                this.lazy.exhausted = true;
                return false;
            }

            public void Reset()
            {
                // A fresh GetEnumerator call gives the same replay from the start.
                throw new NotSupportedException();
            }

            #endregion
        }
    }

    internal sealed class ReadOnlyCollectionWrapper<T> : ICollection<T>
    {
        /// <summary>
        /// Reads go straight to this collection, so later changes to it show through the wrapper.
        /// </summary>
        private readonly ICollection<T> inner;

        public ReadOnlyCollectionWrapper(ICollection<T> collection)
        {
            this.inner = collection;
        }

        public void Add(T item)
        {
            throw new NotSupportedException(); //no mutable methods
        }

        public void Clear()
        {
            throw new NotSupportedException(); //no mutable methods
        }

        public bool Contains(T item)
        {
            return inner.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            inner.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return inner.Count; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException(); //no mutable methods
        }

        public IEnumerator<T> GetEnumerator()
        {
            return inner.GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal sealed class CsvHashUtility
    {
        /// <summary>
        /// Return hash code for string.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        internal static uint ComputeHashcode(String str)
        {
            // A null string hashes to 0, and an empty string returns the start value unchanged.
            if (str == null)
                return 0;

            uint hashCode = 2166136261u;
            for(int i = 0; i < str.Length; ++i)
            {
                // Each character is XORed into the hash, which is then multiplied; unchecked lets
                // the product wrap modulo 2^32 instead of throwing.
                hashCode = unchecked((str[i] ^ hashCode) * 16777619);
            }

            return hashCode;
        }
    }
}
