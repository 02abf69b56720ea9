/*
 * Provides small internal helpers: a stateful tokenizer, a 32-bit FNV-1a string hash, an enum flag
 * test, a value computed on first read, and two read-only ICollection<T> implementations.
 * TokenizerHelper is used by building it over one string, calling NextToken or NextTokenRequired
 * repeatedly, reading each token with GetCurrentToken and FoundSeparator, and optionally ending
 * with LastTokenRequired. LazyCollection pulls items from one source enumerator into a shared list
 * only as its enumerators advance. ReadOnlyCollectionWrapper forwards reads to an existing
 * collection and rejects writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace IronPdf.Extensions
{
    /// <summary>
    /// After each successful NextToken, charIndex sits on the first character of the next token or
    /// at sourceLength, which the other members rely on.
    /// </summary>
    internal sealed class TokenizerHelper
    {
        /// <summary>
        /// The separator comes from the culture so that it never matches the first character of the
        /// decimal separator; the quote character is fixed.
        /// </summary>
        public TokenizerHelper(string text, IFormatProvider formatProvider)
        {
            char separator = GetNumericListSeparator(formatProvider);
            this.Initialize(text, (char)curcik.emplcv(75), separator);
        }

        public TokenizerHelper(string text, char quoteChar, char separator)
        {
            this.Initialize(text, quoteChar, separator);
        }

        /// <summary>
        /// Null text is treated as empty, so NextToken returns false at once and LastTokenRequired
        /// passes. Leading whitespace is skipped here so the first NextToken starts on a token;
        /// charIndex starts from its field default of 0.
        /// </summary>
        private void Initialize(string text, char quoteChar, char separator)
        {
            this.source = text;
            this.sourceLength = ((text != null) ? text.Length : 0);
            this.currentTokenIndex = -1;
            this.quoteChar = quoteChar;
            this.argSeparator = separator;
            while (this.charIndex < this.sourceLength && char.IsWhiteSpace(this.source, this.charIndex))
            {
                this.charIndex++;
            }
        }

        /// <summary>
        /// Moves charIndex past whitespace and at most one separator. It throws if the token is
        /// followed directly by another character, which is only reachable after a closing quote as
        /// in 'a'b, or if two separators meet as in "1,,2".
        /// </summary>
        private void ScanToNextToken(char separator)
        {
            if (this.charIndex < this.sourceLength)
            {
                char c = this.source[this.charIndex];
                if (c != separator && !char.IsWhiteSpace(c))
                {
                    throw new InvalidOperationException(curcin.empldf("", 58615));
                }
                int separatorCount = 0;
                while (this.charIndex < this.sourceLength)
                {
                    c = this.source[this.charIndex];
                    if (c == separator)
                    {
                        this.foundSeparator = true;
                        separatorCount++;
                        this.charIndex++;
                        if (separatorCount > 1)
                        {
                            throw new InvalidOperationException(curcin.empldf("", 61472));
                        }
                    }
                    else if (char.IsWhiteSpace(c))
                    {
                        this.charIndex++;
                    }
                    else
                    {
                        break;
                    }
                }
                // A separator with nothing after it, as in "1, ", is rejected.
                if (separatorCount > 0 && this.charIndex >= this.sourceLength)
                {
                    throw new InvalidOperationException(curcin.empldf("", 61472));
                }
            }
        }

        public string GetCurrentToken()
        {
            if (this.currentTokenIndex < 0)
            {
                return null;
            }
            return this.source.Substring(this.currentTokenIndex, this.currentTokenLength);
        }

        /// <summary>
        /// When the culture's decimal separator starts with the default list separator, the
        /// alternative is used so decimal numbers are not split. An empty decimal separator keeps
        /// the default.
        /// </summary>
        public static char GetNumericListSeparator(IFormatProvider formatProvider)
        {
            NumberFormatInfo instance = NumberFormatInfo.GetInstance(formatProvider);
            char result = (char)curcik.emplcv(77);
            if (instance.NumberDecimalSeparator.Length > 0 && result == instance.NumberDecimalSeparator[0])
            {
                result = (char)curcik.emplcv(49);
            }
            return result;
        }

        /// <summary>
        /// Throws if characters remain; because ScanToNextToken skips trailing whitespace, "1 2 "
        /// passes after two tokens.
        /// </summary>
        public void LastTokenRequired()
        {
            if (this.charIndex != this.sourceLength)
            {
                throw new InvalidOperationException(curcin.empldf("", 58479));
            }
        }

        public bool NextToken()
        {
            return this.NextToken(false);
        }

        public bool NextToken(bool allowQuotedToken)
        {
            return this.NextToken(allowQuotedToken, this.argSeparator);
        }

        /// <summary>
        /// Example with quote ' and separator ',' over "1, 2": the first call stops at ',' with
        /// token "1" and FoundSeparator true, ScanToNextToken leaves charIndex at 3, the second
        /// call returns "2", and a third returns false. Tokens may also be divided by whitespace
        /// alone, as in "1 2".
        /// </summary>
        public bool NextToken(bool allowQuotedToken, char separator)
        {
            this.currentTokenIndex = -1;
            this.foundSeparator = false;
            if (this.charIndex >= this.sourceLength)
            {
                return false;
            }
            char c = this.source[this.charIndex];
            int quoteCount = 0;
            // A quote is recognised only as the token's first character and only when allowed; the
            // opening quote is skipped before tokenStart.
            if (allowQuotedToken && c == this.quoteChar)
            {
                quoteCount++;
                this.charIndex++;
            }
            int tokenStart = this.charIndex;
            int tokenLength = 0;
            // Breaking skips the loop's increments, so the character that ends the token is not
            // counted. Inside quotes, whitespace and separators belong to the token, so "'a b'"
            // yields "a b" with length 3.
            for (; this.charIndex < this.sourceLength; this.charIndex++, tokenLength++)
            {
                c = this.source[this.charIndex];
                if (quoteCount > 0)
                {
                    if (c == this.quoteChar)
                    {
                        quoteCount--;
                        if (quoteCount == 0)
                        {
                            // Steps past the closing quote so ScanToNextToken does not see it.
                            this.charIndex++;
                            break;
                        }
                    }
                }
                else if (char.IsWhiteSpace(c) || c == separator)
                {
                    if (c == separator)
                    {
                        this.foundSeparator = true;
                    }
                    break;
                }
            }
            // Reached when the string ends before the closing quote.
            if (quoteCount > 0)
            {
                throw new InvalidOperationException(curcin.empldf("", 63100));
            }
            // This runs before currentTokenIndex is set, so if it throws, GetCurrentToken returns
            // null.
            this.ScanToNextToken(separator);
            this.currentTokenIndex = tokenStart;
            this.currentTokenLength = tokenLength;
            // A zero-length token comes from a leading separator such as ",1" or from empty
            // quotes.
            if (this.currentTokenLength < 1)
            {
                throw new InvalidOperationException(curcin.empldf("", 57916));
            }
            return true;
        }

        /// <summary>
        /// Unquoted only; throws instead of returning false when no token remains.
        /// </summary>
        public string NextTokenRequired()
        {
            if (this.NextToken(false))
            {
                return this.GetCurrentToken();
            }
            throw new InvalidOperationException(curcin.empldf("", 57760));
        }

        public string NextTokenRequired(bool allowQuotedToken)
        {
            if (this.NextToken(allowQuotedToken))
            {
                return this.GetCurrentToken();
            }
            throw new InvalidOperationException(curcin.empldf("", 61579));
        }

        /// <summary>
        /// Reset by every NextToken call; true only when a separator followed the current token.
        /// </summary>
        public bool FoundSeparator
        {
            get
            {
                return this.foundSeparator;
            }
        }

        private char argSeparator;

        private int charIndex;

        /// <summary>
        /// -1 means there is no current token, either before the first call, after the end, or
        /// after a failed call.
        /// </summary>
        private int currentTokenIndex;

        private int currentTokenLength;

        private bool foundSeparator;

        private char quoteChar;

        private string source;

        private int sourceLength;
    }

    /// <summary>
    /// FNV-1a: each UTF-16 code unit is XORed in and the result is multiplied by the FNV prime,
    /// wrapping modulo 2^32 in the default unchecked context. Null returns 0, while an empty string
    /// returns the offset basis 2166136261.
    /// </summary>
    internal sealed class StringHash
    {
        internal static uint Compute(string text)
        {
            uint num = 0U;
            if (text != null)
            {
                num = 2166136261U;
                int length = text.Length;
                for (int i = 0; i < length; i++)
                {
                    num = ((num ^ (uint)text[i]) * 16777619U);
                }
            }
            return num;
        }
    }

    internal static class EnumExtensions
    {
        /// <summary>
        /// True only when every bit of flag is set in value, for example 0b0110 with flag 0b0010
        /// gives true but with 0b1010 gives false. A zero flag always gives true.
        /// </summary>
        public static bool IsFlagSet(this Enum value, Enum flag)
        {
            long num = Convert.ToInt64(value);
            long num2 = Convert.ToInt64(flag);
            return (num & num2) == num2;
        }
    }

    /// <summary>
    /// The separate created flag means a default(T) result is still cached. If the factory throws,
    /// created stays false and the next read calls it again.
    /// </summary>
    internal sealed class LazyValue<T>
    {
        public LazyValue(Func<T> factory)
        {
            this.factory = factory;
        }

        public T Value
        {
            get
            {
                if (!this.created)
                {
                    this.value = this.factory();
                    this.created = true;
                }
                return this.value;
            }
        }

        private readonly Func<T> factory;

        private bool created;

        private T value;
    }

    /// <summary>
    /// Items are read from the source only as enumerators advance and are kept in cache, so each
    /// source item is read once and later enumerations replay the list. Count, Contains and CopyTo
    /// first call EnsureEnumerated.
    /// </summary>
    internal sealed class LazyCollection<T> : ICollection<T>, IEnumerable<T>, IEnumerable
    {
        public LazyCollection(IEnumerable<T> source)
        {
            // The source enumerator is taken at construction and shared by all enumerators of this
            // collection.
            this.sourceEnumerator = source.GetEnumerator();
        }

        internal void EnsureEnumerated()
        {
            // The flag is set after the call so later calls skip this step.
            if (!this.fullyEnumerated)
            {
                curbvb.xvthod<T>(this, item => { });
                this.fullyEnumerated = true;
            }
        }

        /// <summary>
        /// Returns the live cache, which may hold only the items read so far.
        /// </summary>
        internal IEnumerable<T> GetCachedItems()
        {
            return this.cache;
        }

        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(T item)
        {
            this.EnsureEnumerated();
            return this.cache.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.EnsureEnumerated();
            this.cache.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                this.EnsureEnumerated();
                return this.cache.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private readonly IEnumerator<T> sourceEnumerator;

        private bool fullyEnumerated;

        private readonly List<T> cache = new List<T>();

        /// <summary>
        /// Each enumerator first replays cached items by index and then pulls new items from the
        /// shared source. Interleaved enumerators stay consistent because whichever one reaches the
        /// end of the cache appends the next item for all.
        /// </summary>
        private class Enumerator : IEnumerator<T>, IDisposable, IEnumerator
        {
            internal Enumerator(LazyCollection<T> owner)
            {
                this.owner = owner;
            }

            public T Current
            {
                get
                {
                    // Before the first MoveNext the index is -1, so the List indexer throws
                    // ArgumentOutOfRangeException.
                    return this.owner.cache[this.index];
                }
            }

            public void Dispose()
            {
                if (!this.disposed)
                {
                    this.disposed = true;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return this.Current;
                }
            }

            public bool MoveNext()
            {
                if (this.index + 1 < this.owner.cache.Count)
                {
                    this.index++;
                    return true;
                }
                if (!this.owner.fullyEnumerated && this.owner.sourceEnumerator.MoveNext())
                {
                    this.owner.cache.Add(this.owner.sourceEnumerator.Current);
                    this.index++;
                    return true;
                }
                // Once the source is exhausted, the flag stops any enumerator from calling the
                // source's MoveNext again.
                this.owner.fullyEnumerated = true;
                return false;
            }

            public void Reset()
            {
                throw new NotSupportedException();
            }

            private readonly LazyCollection<T> owner;

            private bool disposed;

            private int index = -1;
        }
    }

    /// <summary>
    /// Holds the given collection by reference, so later changes to it show through, while every
    /// mutating member throws NotSupportedException.
    /// </summary>
    internal sealed class ReadOnlyCollectionWrapper<T> : ICollection<T>, IEnumerable<T>, IEnumerable
    {
        public ReadOnlyCollectionWrapper(ICollection<T> inner)
        {
            this.inner = inner;
        }

        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(T item)
        {
            return this.inner.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.inner.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get
            {
                return this.inner.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.inner.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotSupportedException();
        }

        private readonly ICollection<T> inner;
    }
}
