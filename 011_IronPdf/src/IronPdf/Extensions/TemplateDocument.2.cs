/*
 * Holds a template's raw text and the tokens found in it, kept in three collections: all tokens in
 * creation order, plus tags and texts separately. Every Load overload funnels into
 * Load(TextReader). That method clears tags and texts, records the encoding when the reader is a
 * StreamReader, reads the whole text and then calls ckytjw. Tokens built through CreateToken
 * register themselves in these collections. Advance and BeginToken track position, line and column
 * for the token being built. Output rebuilds a listing from the tokens, keeping tag names and
 * replacing each text token with a numbered placeholder.
 */
using System;
using System.IO;
using System.Text;
namespace IronPdf.Extensions
{
  internal partial class TemplateDocument
  {
    /// <summary>
    /// Character last read; Advance compares it with a fixed code to decide whether a new line
    /// starts.
    /// </summary>
    private int current;
    internal TokenCollection tags;
    private Token currentToken;
    internal TokenCollection tokens;
    private int position;
    private int line;
    private int column;
    private TemplateDocument.ParseMode mode;
    private Encoding encoding;
    /// <summary>
    /// Entire loaded text; each token's Text is sliced from it by start and length.
    /// </summary>
    internal string text;
    internal TokenCollection texts;
    public string TagEnd;
    public string TagStart;
    public string TagMarker;
    public string VariablePrefix;
    /// <summary>
    /// Composite format whose {0} receives the running index of text tokens, used by Output.
    /// </summary>
    private string placeholderFormat;

    /// <summary>
    /// Walks the tokens in order. Each tag contributes its Name. Each text token contributes
    /// VariablePrefix plus the placeholder format applied to its zero-based count among text
    /// tokens, so the third text token gets index 2. Every entry is followed by the same separator
    /// string, and other kinds are skipped.
    /// </summary>
    public string Output
    {
      get
      {
        string str = "";
        int num = 0;
        TokenCollection.Enumerator enumerator = this.tokens.GetTokenEnumerator();
        while (enumerator.MoveNext())
        {
          Token token = enumerator.Current;
          if (token.kind == ubenvu.Tag)
          {
            str = str + ((TagToken) token).Name + ubepdf.movqyv("", 57615);
          }
          else if (token.kind == ubenvu.Text)
          {
            str = str + this.VariablePrefix + string.Format(this.placeholderFormat, (object) num) + ubepdf.movqyv("", 57615);
            ++num;
          }
        }
        return str;
      }
    }

    public TokenCollection Tags
    {
      get
      {
        return this.tags;
      }
    }

    public TokenCollection Tokens
    {
      get
      {
        return this.tokens;
      }
    }

    public Encoding Encoding
    {
      get
      {
        return this.encoding;
      }
    }

    public TokenCollection Texts
    {
      get
      {
        return this.texts;
      }
    }

    public TagToken CreateTag()
    {
      return (TagToken) this.CreateToken(ubenvu.Tag);
    }

    public TextToken CreateText()
    {
      return (TextToken) this.CreateToken(ubenvu.Text);
    }

    public void Load(Stream stream)
    {
      // Load(TextReader) disposes StreamReaders, so the stream-based and path-based overloads
      // close their stream or file once reading ends.
      this.Load((TextReader) new StreamReader(stream));
    }

    public void Load(Stream stream, bool detectEncoding)
    {
      this.Load((TextReader) new StreamReader(stream, detectEncoding));
    }

    public void Load(Stream stream, Encoding encoding)
    {
      this.Load((TextReader) new StreamReader(stream, encoding));
    }

    public void Load(Stream stream, Encoding encoding, bool detectEncoding)
    {
      this.Load((TextReader) new StreamReader(stream, encoding, detectEncoding));
    }

    public void Load(Stream stream, Encoding encoding, bool detectEncoding, int bufferSize)
    {
      this.Load((TextReader) new StreamReader(stream, encoding, detectEncoding, bufferSize));
    }

    public void Load(string path)
    {
      this.Load((TextReader) new StreamReader(path));
    }

    public void Load(string path, bool detectEncoding)
    {
      this.Load((TextReader) new StreamReader(path, detectEncoding));
    }

    public void Load(string path, Encoding encoding)
    {
      this.Load((TextReader) new StreamReader(path, encoding));
    }

    public void Load(string path, Encoding encoding, bool detectEncoding)
    {
      this.Load((TextReader) new StreamReader(path, encoding, detectEncoding));
    }

    public void Load(string path, Encoding encoding, bool detectEncoding, int bufferSize)
    {
      this.Load((TextReader) new StreamReader(path, encoding, detectEncoding, bufferSize));
    }

    /// <summary>
    /// Only a StreamReader is disposed here, including one the caller passed in; other readers stay
    /// open. A non-StreamReader leaves the encoding from any previous load unchanged.
    /// </summary>
    public void Load(TextReader reader)
    {
      this.tags.Reset();
      this.texts.Reset();
      StreamReader streamReader = reader as StreamReader;
      try
      {
        if (streamReader != null)
          this.encoding = streamReader.CurrentEncoding;
        this.text = reader.ReadToEnd();
      }
      finally
      {
        if (streamReader != null)
          streamReader.Dispose();
      }
      // Parsing starts only after the full text is in memory and the reader has been released.
      this.ckytjw();
    }

    public void LoadText(string content)
    {
      this.Load((TextReader) new StringReader(content));
    }

    public void Save(Stream stream)
    {
      StreamWriter streamWriter = new StreamWriter(stream, this.GetEncoding());
      this.Save(streamWriter);
    }

    public void Save(Stream stream, Encoding encoding)
    {
      StreamWriter streamWriter = new StreamWriter(stream, encoding);
      this.Save(streamWriter);
    }

    public void Save(string path)
    {
      StreamWriter streamWriter = new StreamWriter(path, false, this.GetEncoding());
      this.Save(streamWriter);
    }

    public void Save(string path, Encoding encoding)
    {
      StreamWriter streamWriter = new StreamWriter(path, false, encoding);
      this.Save(streamWriter);
    }

    public void Save(StreamWriter writer)
    {
      this.Save((TextWriter) writer);
    }

    public void Save(TextWriter writer)
    {
      writer.Flush();
    }

    /// <summary>
    /// Token constructors add themselves to this document's collections, so the returned token is
    /// already registered. Any kind other than Tag or Text throws NotSupportedException.
    /// </summary>
    internal Token CreateToken(ubenvu kind)
    {
      if (kind == ubenvu.Tag)
        return new TagToken(this);
      if (kind == ubenvu.Text)
        return new TextToken(this);
      throw new NotSupportedException();
    }

    /// <summary>
    /// Falls back to UTF-8 when no StreamReader has been loaded, e.g. after LoadText on a fresh
    /// document.
    /// </summary>
    internal Encoding GetEncoding()
    {
      if (this.encoding != null)
        return this.encoding;
      return Encoding.UTF8;
    }

    /// <summary>
    /// Moves one character forward. On the line-end code, column restarts at 1 and line increases;
    /// otherwise only column increases.
    /// </summary>
    private void Advance()
    {
      ++this.position;
      if (this.current == ubepde.sqfaer(16))
      {
        this.column = 1;
        ++this.line;
      }
      else
        ++this.column;
    }

    /// <summary>
    /// Stamps currentToken with the current line and column, sets start one before position
    /// (position 5 gives start 4) and resets length to 0.
    /// </summary>
    private void BeginToken()
    {
      this.currentToken.Line = this.line;
      this.currentToken.column = this.column;
      this.currentToken.start = this.position - 1;
      this.currentToken.length = 0;
    }

    private enum ParseMode : int
    {
      Tag = 0,
      Text = 1,
    }
  }
}
