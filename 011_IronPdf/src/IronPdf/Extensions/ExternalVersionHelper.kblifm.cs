using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Text tokenizer implementation class, it's based on cataloged collection of delimiter chars, similar to the Java StringTokenizer class.
    /// </summary>
    internal class StringTokenizer
    {
        #region Fields

        /// <summary>
        /// Delimiter characters separating the tokens.
        /// </summary>
        private string _delimiters;
        /// <summary>
        /// The input string length.
        /// </summary>
        private readonly int _length;
        /// <summary>
        /// Current reader position.
        /// </summary>
        private int _position;
        /// <summary>
        /// Returns delimiter characters as token if true.
        /// </summary>
        private readonly bool _returnDelimiters;
        /// <summary>
        /// The input string.
        /// </summary>
        private readonly String _text;

        #endregion

        #region Contructors

        /// <summary>
        /// Creation of a new <see cref="StringTokenizer" /> class instance.
        /// </summary>
        ///
        /// <param name="text"> Original string to be tokenized.</param>
        public StringTokenizer(String text) : this(text, xbcfoo.kblifp, false)
        {
        }

        /// <summary>
        /// Creation of a new <see cref="StringTokenizer" /> class instance.
        /// </summary>
        ///
        /// <param name="text"> Original string to be tokenized.</param>
        /// <param name="delimiters"> Delimiter chars to be tokenized.</param>
        public StringTokenizer(String text, string delimiters) : this(text, delimiters, false)
        {
        }

        /// <summary>
        /// Creation of a new <see cref="StringTokenizer" /> class instance.
        /// </summary>
        ///
        /// <param name="text"> Original string to be tokenized.</param>
        /// <param name="delimiters"> Delimiter chars to be tokenized.</param>
        /// <param name="returnDelimiters"> Returns delimiter characters as token if true.</param>
        public StringTokenizer(String text, String delimiters, Boolean returnDelimiters)
        {
            _length = text.Length;
            _text = text;
            _delimiters = delimiters;
            _returnDelimiters = returnDelimiters;
            _position = 0;
        }

        #endregion


        /// <summary>
        /// Counts the tokens remaining from the current reader position without moving it.
        /// </summary>
        ///
        /// <returns> Returns the number of remaining tokens, including delimiters if they are returned as tokens.</returns>
        public int CountTokens()
        {
            var count = 0;
            var delimiterCount = 0;
            var position = _position;
            var inToken = false;

            while (position < _length)
            {
                var current = _text[position++];

                if (_delimiters.IndexOf(current.ToString(), StringComparison.Ordinal) >= 0)
                {
                    if (inToken)
                    {
                        count++;
                        inToken = false;
                    }

                    delimiterCount++;
                    continue;
                }

                inToken = true;

                while (position < _length && _delimiters.IndexOf(_text[position].ToString(), StringComparison.Ordinal) < 0)
                    position++;
            }

            if (inToken)
                count++;

            if (!_returnDelimiters)
                return count;

            return count + delimiterCount;
        }

        /// <summary>
        /// Checks whether a token is available.
        /// </summary>
        ///
        /// <returns> Returns true if a token is available, otherwise false.</returns>
        public bool HasMoreTokens()
        {
            while (!_returnDelimiters && _position < _length && (_delimiters.IndexOf(_text[_position].ToString(), StringComparison.Ordinal) >= 0))
                _position++;

            return _position < _length;
        }

        /// <summary>
        /// Gets the next token of the available string.
        /// </summary>
        /// <exception cref="IndexOutOfRangeException">Occurs when no further token is available.</exception>
        ///
        /// <returns> Returns the current token as string.</returns>
        public string NextToken()
        {
            int start;

            if (_position < _length && _delimiters.IndexOf(_text[_position].ToString(), StringComparison.Ordinal) >= 0)
            {
                if (_returnDelimiters)
                    return _text.Substring(_position++, 1);

                do
                {
                    _position++;
                } while (_position < _length && _delimiters.IndexOf(_text[_position].ToString(), StringComparison.Ordinal) >= 0);
            }

            if (_position >= _length)
                throw new IndexOutOfRangeException();

            start = _position;

            do
            {
                _position++;
            } while (_position < _length && _delimiters.IndexOf(_text[_position].ToString(), StringComparison.Ordinal) < 0);

            return _text.Substring(start, _position - start);
        }

        /// <summary>
        /// Replaces the delimiter characters and gets the next token of the available string.
        /// </summary>
        /// <exception cref="IndexOutOfRangeException">Occurs when no further token is available.</exception>
        ///
        /// <param name="delimiters"> New delimiter chars to be tokenized.</param>
        ///
        /// <returns> Returns the current token as string.</returns>
        public string NextToken(string delimiters)
        {
            _delimiters = delimiters;
            return NextToken();
        }
    }
}
