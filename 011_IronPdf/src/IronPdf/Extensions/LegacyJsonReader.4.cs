// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace IronPdf.Extensions
{
    internal partial class LegacyJsonReader
    {
        /// <summary>
        ///     Skips the data of an inline image up to and including its end marker.
        /// </summary>
        public LegacyJsonTokens SkipInlineImage()
        {
            // Set once a Name token among the image parameters matches either compared value; the
            // data is then skipped up to the "~>" pair.
            var isAscii85 = false;

            while (true)
            {
                NextToken();

                if (!isAscii85 && _lastToken == LegacyJsonTokens.Name
                               && (Value == "" || Value == ""))
                {
                    isAscii85 = true;
                }

                // Tokens are read until a Keyword matches the compared text.
                if (_lastToken == LegacyJsonTokens.Keyword && Value == "")
                {
                    break;
                }
            }

            if (isAscii85)
            {
                while (true)
                {
                    if (_ch == JsonTokenEndMarker)
                    {
                        ReaderErrors.UnexpectedChar(_ch);
                    }

                    // Stops with _ch on '~', so the end search below starts at the "~>" marker.
                    if (_ch == '~' && _lookahead == '>')
                    {
                        break;
                    }

                    ReadChar();
                }
            }

            while (_ch != JsonTokenEndMarker)
            {
                if (IsWhitespace(_ch))
                {
                    // Each ReadChar advances, so this matches white space, 'E', 'I' and white
                    // space in order; on a mismatch the loop resumes from the char already read.
                    if (ReadChar() == 'E' && ReadChar() == 'I' && IsWhitespace(ReadChar()))
                    {
                        break;
                    }
                }
                else
                {
                    ReadChar();
                }
            }

            // Reaching the end marker without finding that sequence is reported as an unexpected
            // char.
            if (_ch == JsonTokenEndMarker)
            {
                ReaderErrors.UnexpectedChar(_ch);
            }

            return LegacyJsonTokens.None;
        }
    }
}
