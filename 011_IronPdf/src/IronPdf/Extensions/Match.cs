using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents the results from a single Regex matching operation.
	/// </summary>
	internal class Match
	{
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="text">The original text being searched.</param>
        /// <param name="start">Starting point of where this match was found.</param>
        /// <param name="length">The length of the match.</param>
        internal Match(string text, int start, int length)
		{
			_text = text;
			_start = start;
			_length = length;
		}

        /// <summary>
        /// The length of the match.
        /// </summary>
        public int Length => _length;

        /// <summary>
        /// The start location this match was found
        /// </summary>
        public int Start => _start;

        /// <summary>
        /// The actual text that was matched.
        /// </summary>
        public string Text => _text.Substring(_start, _length);

        /// <summary>
        /// Represents the match as a string.
        /// </summary>
        /// <returns>Returns the matched text.</returns>
        public override string ToString() => Text;

        internal string OriginalText() => _text;

        internal string BeforeMatch() => _text.Substring(0, _start);

        /// <summary>
        /// Everything after the match; with text "abcdef", start 2 and length 3, this is "f". Start
        /// plus length past the end of the text throws.
        /// </summary>
        internal string AfterMatch() => _text.Substring(_start + _length, _text.Length - _start - _length);

        internal string _text;
		internal int  _start;
		internal int  _length;
	}

    /// <summary>
    ///  Represents the set of matches captured by a single group.
    /// </summary>
    internal class MatchCollection : ICollection,IEnumerable
	{
		/*
        ** Nonpublic constructor.
        */
        internal MatchCollection(Group cap)
		{
			_cap  = cap;
			// The count is taken once here, so Count and the indexer keep this value even if the
			// group's count changes later.
			_capcount = _cap._capcount;
		}

        /// <summary>
        ///   Number of matches captured by the group.
        /// </summary>
        public int Count => _capcount;

        /// <summary>
        ///    Returns the match at the given position.  The last position is the group itself.
        /// </summary>
        [IndexerName("AltGroups")]
        public Match this[int i] => GetMatch(i);

        /// <summary>
        /// Gets the match at the given position, building the matches on first use.
        /// </summary>
        /// <param name="i">Index to check</param>
        /// <returns>The match at the given position.</returns>
        private Match GetMatch(int i)
        {
                // The last index returns the group object itself, never a built Match, so it is
                // checked before the range test and never touches the lazy array.
                if (i == _capcount - 1 && i >= 0)
                    return _cap;

                if (i >= _capcount || i < 0)
                    throw new ArgumentOutOfRangeException("i");

                if (_matches == null)
                {
                    // Built once, on the first call that passes the range checks, and reused
                    // afterwards; the last slot is never filled because that index is answered by
                    // the group itself.
                    _matches = new Match[_capcount];

                    // Our positions array holds start and length pairs for each match.
                    for (int j = 0; j < _capcount - 1; j++)
                        _matches[j] = new Match(_cap._text, _cap._caps[j * 2], _cap._caps[j * 2 + 1]);
                }

                return _matches[i];
        }

        bool ICollection.IsSynchronized => false;

        /// <summary>
        /// The group serves as the lock object, so all collections over the same group share it.
        /// </summary>
        object ICollection.SyncRoot => _cap;

        void ICollection.CopyTo(Array array, int arrayIndex)
        {
			if (array == null)
				throw new ArgumentNullException("array");
			// The whole collection is written starting at arrayIndex, so the array must have room
			// for Count items from there.
			for (int i = arrayIndex, j = 0; j < Count; i++, j++)
				array.SetValue(this[j], i);
        }

		public IEnumerator GetEnumerator() => new Enumerator(this);

        /// <summary>
        /// Inner class that encapsulates the enumerating parts of the collection
        /// </summary>
        private class Enumerator : IEnumerator
		{
            private readonly MatchCollection _rmc;
            private int _curindex;

            internal Enumerator(MatchCollection rmc)
            {
                _rmc = rmc;
                _curindex = -1;
            }

            public bool MoveNext()
            {
                int size = _rmc.Count;
                // Once the index has moved past the end, it stays there and further calls keep
                // returning false.
                if (_curindex >= size)
                    return false;
                _curindex++;

                return _curindex < size;
            }

            public Match Current
            {
                get
                {
                    int size = _curindex;
                    // Before the first MoveNext or after the end, the index is outside 0..Count-1
                    // and reading Current throws.
                    if (size >= 0 && size < _rmc.Count)
                        return _rmc[_curindex];

                    throw new InvalidOperationException(ErrorMessages.NoCurrentValue);
                }
            }

            object IEnumerator.Current => Current;

            void IEnumerator.Reset() => _curindex = -1;
        }

        // Where the data for this instance is held / modified.
        private readonly Group _cap;
        private readonly int _capcount;
        private Match[] _matches;
	}
}
