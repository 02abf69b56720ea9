/*
 * Holds a text loaded from a stream, file, reader or string, together with the tokens made from
 * it. Every Load overload wraps its source in a reader and passes it to Load(TextReader). That
 * method empties the comment and value lists, records a stream's encoding, reads the whole text
 * and then calls cxdaon. Tokens register themselves with this document when constructed, so
 * CreateToken both builds and lists a token. GeneratedText rebuilds text in token order, and Save
 * writes with the loaded encoding or UTF-8.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class TextDocument
    {
        private int index;
        /// <summary>
        /// Comment tokens in creation order, filled by the Token constructor.
        /// </summary>
        internal TokenCollection commentTokens;
        private Token currentToken;
        /// <summary>
        /// Every token of either kind in creation order; GeneratedText walks this list.
        /// </summary>
        internal TokenCollection tokens;
        /// <summary>
        /// Scanner location read by BeginToken; since a token starts at position - 1, position
        /// points one past the current character.
        /// </summary>
        private int position;
        private int line;
        private int column;
        private TextDocument.ParserState state;
        private Encoding encoding;
        /// <summary>
        /// Whole text read by Load; Token.RawText slices it by start and length.
        /// </summary>
        internal string text;
        internal TokenCollection valueTokens;
        /// <summary>
        /// Set by callers: CommentToken.Content strips CommentStart and CommentEnd, and
        /// GeneratedText puts LinePrefix before each value line.
        /// </summary>
        public string CommentEnd;
        public string CommentStart;
        public string ValueDelimiter;
        public string LinePrefix;
        /// <summary>
        /// Format string applied to each value token's zero-based position among the value tokens.
        /// </summary>
        private string valueFormat;

        /// <summary>
        /// Walks tokens in order. Each comment adds its Content and a newline. Each value adds
        /// LinePrefix, valueFormat formatted with a counter starting at 0, and a newline. For
        /// example, comment, value, value yields the comment text and then value lines for indexes
        /// 0 and 1.
        /// </summary>
        public string GeneratedText
        {
            get
            {
                string result = "";
                int valueIndex = 0;

                var enumerator = tokens.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        Token token = enumerator.Current;
                        mumdmd type = token.type;
                        switch (type)
                        {
                            case mumdmd.lqnvse:
                                {
                                    var comment = (CommentToken)token;
                                    result = string.Concat(result, comment.Content, "\n");
                                    break;
                                }
                            case mumdmd.lqnvsf:
                                {
                                    result = result + LinePrefix + string.Format(valueFormat, valueIndex) + "\n";
                                    valueIndex++;
                                    break;
                                }

                        }
                    }
                }
                finally
                {
                    var disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                return result;
            }
        }

        public TokenCollection CommentTokens
        {
            get
            {
                return commentTokens;
            }
        }

        public TokenCollection Tokens
        {
            get
            {
                return tokens;
            }
        }

        public Encoding FileEncoding
        {
            get
            {
                return encoding;
            }
        }

        public TokenCollection ValueTokens
        {
            get
            {
                return valueTokens;
            }
        }

        /// <summary>
        /// Building the token also adds it to this document's lists, as a side effect of the Token
        /// constructor.
        /// </summary>
        public CommentToken CreateCommentToken()
        {
            return (CommentToken)CreateToken(mumdmd.lqnvse);
        }

        public ValueToken CreateValueToken()
        {
            return (ValueToken)CreateToken(mumdmd.lqnvsf);
        }

        public void Load(Stream stream)
        {
            Load(new StreamReader(stream));
        }

        public void Load(Stream stream, bool detectEncoding)
        {
            Load(new StreamReader(stream, detectEncoding));
        }

        public void Load(Stream stream, Encoding encoding)
        {
            Load(new StreamReader(stream, encoding));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncoding)
        {
            Load(new StreamReader(stream, encoding, detectEncoding));
        }

        public void Load(Stream stream, Encoding encoding, bool detectEncoding, int bufferSize)
        {
            Load(new StreamReader(stream, encoding, detectEncoding, bufferSize));
        }

        public void Load(string path)
        {
            Load(new StreamReader(path));
        }

        public void Load(string path, bool detectEncoding)
        {
            Load(new StreamReader(path, detectEncoding));
        }

        public void Load(string path, Encoding encoding)
        {
            Load(new StreamReader(path, encoding));
        }

        public void Load(string path, Encoding encoding, bool detectEncoding)
        {
            Load(new StreamReader(path, encoding, detectEncoding));
        }

        public void Load(string path, Encoding encoding, bool detectEncoding, int bufferSize)
        {
            Load(new StreamReader(path, encoding, detectEncoding, bufferSize));
        }

        /// <summary>
        /// The encoding is recorded only when the reader is a StreamReader, so after LoadText the
        /// previously recorded encoding stays.
        /// </summary>
        public void Load(TextReader reader)
        {
            commentTokens.Reset();
            valueTokens.Reset();
            var streamReader = reader as StreamReader;
            try
            {
                if (streamReader != null)
                {
                    encoding = streamReader.CurrentEncoding;
                }
                text = reader.ReadToEnd();
            }
            finally
            {
                // Only StreamReader inputs are disposed here; other readers, such as the
                // StringReader from LoadText, are left to the caller.
                if (streamReader != null)
                    streamReader.Dispose();
            }

            // Called only once text holds the full input.
            cxdaon();
        }

        public void LoadText(string content)
        {
            Load(new StringReader(content));
        }

        public void Save(Stream stream)
        {
            // Uses the encoding recorded at load time, or UTF-8 when none was recorded.
            var writer = new StreamWriter(stream, GetEncoding());
            Save(writer);
        }

        public void Save(Stream stream, Encoding encoding)
        {
            var writer = new StreamWriter(stream, encoding);
            Save(writer);
        }

        public void Save(string path)
        {
            // Passing false makes an existing file be overwritten rather than appended to.
            var writer = new StreamWriter(path, false, GetEncoding());
            Save(writer);
        }

        public void Save(string path, Encoding encoding)
        {
            var writer = new StreamWriter(path, false, encoding);
            Save(writer);
        }

        public void Save(StreamWriter writer)
        {
            WriteTo(writer);
        }

        public void WriteTo(TextWriter writer)
        {
            writer.Flush();
        }

        /// <summary>
        /// Only the comment and value kinds are supported; any other type value throws
        /// NotSupportedException.
        /// </summary>
        internal Token CreateToken(mumdmd type)
        {
            switch (type)
            {
                case mumdmd.lqnvse:
                    return new CommentToken(this);
                case mumdmd.lqnvsf:
                    return new ValueToken(this);
            }
            throw new NotSupportedException();
        }

        internal Encoding GetEncoding()
        {
            if (encoding != null)
            {
                return encoding;

            }
            return Encoding.UTF8;
        }

        /// <summary>
        /// Starts currentToken at the character just consumed, with zero length and the current
        /// line and column. currentToken must be assigned before this is called.
        /// </summary>
        private void BeginToken()
        {
            currentToken.Line = line;
            currentToken.length = 0;
            currentToken.start = position - 1;
            currentToken.column = column;
        }

        enum ParserState
        {
            Outside,
            Inside
        }
    }
}
