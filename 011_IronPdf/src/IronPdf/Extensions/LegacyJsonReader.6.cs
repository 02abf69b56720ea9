// ReSharper disable CheckNamespace

namespace IronPdf.Extensions
{
    internal partial class LegacyJsonReader
    {
        /// <summary>
        ///     Moves to the next char of the input and returns it. A carriage return,
        ///     alone or followed by a line feed, is returned as a single line feed.
        ///     At the end of the input the end marker is returned.
        /// </summary>
        /// <returns></returns>
        internal char ReadChar()
        {
            if (SourceLength > _current)
            {
                _ch = _lookahead;
                _lookahead = (char) _source[_current++];

                if (_ch == '\r')
                {
                    if (_lookahead == '\n')
                    {
                        _ch = _lookahead;
                        _lookahead = SourceLength > _current
                            ? (char) _source[_current++]
                            : JsonTokenEndMarker;
                    }
                    else
                    {
                        _ch = '\n';
                    }
                }
            }
            else
            {
                _ch = JsonTokenEndMarker;

                if (IsKeywordChar(_lookahead))
                {
                    _stringBuffer.Append(_lookahead);
                }

                _lookahead = JsonTokenEndMarker;
            }

            return _ch;
        }

        /// <summary>
        ///     Skips white space up to the next char or the end of the input.
        /// </summary>
        public char SkipWhitespace()
        {
            while (_ch != JsonTokenEndMarker && IsWhitespace(_ch))
            {
                ReadChar();
            }

            return _ch;
        }
    }
}
