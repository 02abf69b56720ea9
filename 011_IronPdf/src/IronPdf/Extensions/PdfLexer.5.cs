/*
 * Splits a byte stream into tokens, keeping the byte at the current position and the one after it
 * as a two-character lookahead. The Position setter seeks and loads both lookahead characters, and
 * ReadChar shifts them forward one byte at a time, so position, current and next move together.
 * NextToken skips whitespace and comments, then picks a reader from the current character; each
 * reader refills the shared buffer and returns a token kind. The value properties parse that
 * buffer afterwards, so a value must be read before the next token call replaces it. ReadString
 * and ReadStreamData seek the stream directly to read raw byte ranges.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
  internal partial class PdfLexer
  {
    /// <summary>
    /// Character at position; next is the byte after it, so the stream itself sits two bytes past
    /// position after a Position set.
    /// </summary>
    private char current;
    private int position;
    private char next;
    /// <summary>
    /// Captured once in the constructor; ReadChar stops reading at this bound and returns the end
    /// marker instead.
    /// </summary>
    private readonly int length;
    private readonly Stream stream;
    /// <summary>
    /// ReadNumber and the first branch of SkipComment return a kind without storing it here;
    /// NextToken stores what ReadNumber returns.
    /// </summary>
    private wwblhb tokenType;
    /// <summary>
    /// Not set by the constructor, so Text and the value properties need a read method to have run
    /// first.
    /// </summary>
    private StringBuilder buffer;

    public PdfLexer(Stream source)
    {
      this.stream = source;
      this.length = (int) this.stream.Length;
      this.position = wwbpct.dulxbi(0);
      // The setter, not the field write above, seeks the stream and loads current and next.
      this.Position = wwbpct.dulxbi(0);
    }

    /// <summary>
    /// Matches digits, a run of one separator code, digits, another run, then one closing code;
    /// Position is restored on every path, so only the result tells the caller anything.
    /// </summary>
    private bool IsReferenceAhead()
    {
      int start = this.Position;
      while (char.IsDigit(this.current))
        this.ReadChar(wwbpct.dulxbi(1) != 0);
      if (this.current != wwbpct.dulxbi(36))
      {
        this.Position = start;
        return wwbpct.dulxbi(0) != 0;
      }
      while (this.current == wwbpct.dulxbi(36))
        this.ReadChar(wwbpct.dulxbi(1) != 0);
      if (!char.IsDigit(this.current))
      {
        this.Position = start;
        return wwbpct.dulxbi(0) != 0;
      }
      while (char.IsDigit(this.current))
        this.ReadChar(wwbpct.dulxbi(1) != 0);
      if (this.current != wwbpct.dulxbi(36))
      {
        this.Position = start;
        return wwbpct.dulxbi(0) != 0;
      }
      while (this.current == wwbpct.dulxbi(36))
        this.ReadChar(wwbpct.dulxbi(1) != 0);
      if (this.current != wwbpct.dulxbi(130))
      {
        this.Position = start;
        return wwbpct.dulxbi(0) != 0;
      }
      // Restoring on success too lets the caller re-read the first number from its first digit.
      this.Position = start;
      return wwbpct.dulxbi(1) != 0;
    }

    /// <summary>
    /// Appends the current character and returns the newly read one, so the character that ends a
    /// loop is never appended; reaching the end marker is first passed to wwbllp.dwctch.
    /// </summary>
    internal char AppendAndRead()
    {
      char c = this.current;
      int endOfFile = wwbpct.dulxbi(164);
      if (c == endOfFile)
        wwbllp.dwctch(wwbpcs.dulxbi(359209));
      this.buffer.Append(this.current);
      return this.ReadChar(wwbpct.dulxbi(1) != 0);
    }

    /// <summary>
    /// Zero and four of the five codes from the dulxbi(31) base (offset 2 excluded) count here;
    /// SkipWhitespace's matching switch also accepts offset 2.
    /// </summary>
    internal static bool IsWhitespace(char c)
    {
      if (c == 0)
        return wwbpct.dulxbi(1) != 0;
      switch (c - wwbpct.dulxbi(31))
      {
        case 0:
        case 1:
        case 3:
        case 4:
          return wwbpct.dulxbi(1) != 0;
        case 2:
          return wwbpct.dulxbi(0) != 0;
      }
      if (c == wwbpct.dulxbi(36))
        return wwbpct.dulxbi(1) != 0;
      return wwbpct.dulxbi(0) != 0;
    }

    /// <summary>
    /// With normalizeNewline, a dulxbi(79) code followed by dulxbi(14) is consumed as a pair that
    /// yields one dulxbi(14), while a lone dulxbi(79) is rewritten to dulxbi(14). Either way,
    /// callers see one kind of line end.
    /// </summary>
    internal char ReadChar(bool normalizeNewline)
    {
      int end = this.length;
      int pos = this.position;
      if (end > pos)
      {
        this.current = this.next;
        // Stream.ReadByte returns -1 past the end, so on the last byte next holds the char cast of
        // -1 until the bound check takes over.
        this.next = (char) this.stream.ReadByte();
        this.position += wwbpct.dulxbi(1);
        if (!normalizeNewline || this.current != wwbpct.dulxbi(79))
          return this.current;
        if (this.next != wwbpct.dulxbi(14))
        {
          this.current = (char) wwbpct.dulxbi(14);
          return this.current;
        }
        this.current = this.next;
        this.next = (char) this.stream.ReadByte();
        // The pair advances position by two but yields one character.
        this.position += wwbpct.dulxbi(1);
        return this.current;
      }
      // Once position reaches length, both lookahead slots hold the end marker and position stops
      // growing.
      this.current = (char) wwbpct.dulxbi(164);
      this.next = (char) wwbpct.dulxbi(164);
      return this.current;
    }

    /// <summary>
    /// Reads with normalization, so only the single line-end code can reach the checks; it stops at
    /// the first character not in the skip set and returns it.
    /// </summary>
    public char SkipWhitespace()
    {
      while (this.current != wwbpct.dulxbi(164))
      {
        char c = this.current;
        if (c > (uint) wwbpct.dulxbi(79))
        {
          if (c != wwbpct.dulxbi(36) && c != wwbpct.dulxbi(621))
            return this.current;
        }
        else if (c != 0)
        {
          switch (c - wwbpct.dulxbi(31))
          {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
              break;
            default:
              return this.current;
          }
        }
        this.ReadChar(wwbpct.dulxbi(1) != 0);
      }
      return this.current;
    }

    /// <summary>
    /// Seeks the stream without updating position or the lookahead, so Position must be set again
    /// before lexing continues.
    /// </summary>
    public string ReadString(int offset, int count)
    {
      this.stream.Position = (long) offset;
      count = this.ClampCount(offset, count);
      byte[] numArray = new byte[count];
      this.stream.Read(numArray, wwbpct.dulxbi(0), count);
      return wwblhp.rvwudm.GetString(numArray, wwbpct.dulxbi(0), numArray.Length);
    }

    /// <summary>
    /// The data offset counts past the current character, or past both characters of a line-end
    /// pair: at position 100 with the pair, data starts at 102.
    /// </summary>
    public byte[] ReadStreamData(int count)
    {
      while (this.current == wwbpct.dulxbi(36))
        this.ReadChar(wwbpct.dulxbi(1) != 0);
      int start;
      if (this.current == wwbpct.dulxbi(79) && this.next == wwbpct.dulxbi(14))
        start = this.position + wwbpct.dulxbi(2);
      else
        start = this.position + wwbpct.dulxbi(1);
      this.stream.Position = (long) start;
      count = this.ClampCount(start, count);
      byte[] numArray = new byte[count];
      this.stream.Read(numArray, wwbpct.dulxbi(0), count);
      // Leaves the lexer just after the data, so the next token read starts with the bytes that
      // follow it.
      this.Position = start + count;
      return numArray;
    }

    /// <summary>
    /// With length 1000, offset 990 and count 50, this gives 10; an offset past the end or a
    /// negative count gives 0.
    /// </summary>
    private int ClampCount(int offset, int count)
    {
      int available = Math.Max(0, this.length - offset);
      return Math.Max(0, Math.Min(count, available));
    }

    /// <summary>
    /// Collects up to the line-end code or the end marker; a comment starting with the
    /// dulxbi(359217) text returns the same kind NextToken returns at the end, without storing it.
    /// </summary>
    public wwblhb SkipComment()
    {
      this.buffer = new StringBuilder();
      char c;
      do
      {
        c = this.AppendAndRead();
      }
      while (c != wwbpct.dulxbi(14) && c != wwbpct.dulxbi(164));
      if (this.buffer.ToString().StartsWith(wwbpcs.dulxbi(359217)))
        return (wwblhb) wwbpct.dulxbi(86);
      return this.tokenType = (wwblhb) wwbpct.dulxbi(1);
    }

    /// <summary>
    /// Skips the opening character, then decodes digit pairs and ignores other non-alphanumerics. A
    /// lone final digit before the closing code is padded with '0', so "A&gt;" decodes as A0.
    /// </summary>
    public wwblhb ReadHexString()
    {
      this.buffer = new StringBuilder();
      char[] chArray = new char[wwbpct.dulxbi(2)];
      this.ReadChar(wwbpct.dulxbi(1) != 0);
      while (true)
      {
        this.SkipWhitespace();
        if (this.current == wwbpct.dulxbi(112))
        {
          this.ReadChar(wwbpct.dulxbi(1) != 0);
          break;
        }
        if (!char.IsLetterOrDigit(this.current))
        {
          if (this.current == wwbpct.dulxbi(164))
            break;
          this.ReadChar(wwbpct.dulxbi(1) != 0);
          continue;
        }
        chArray[wwbpct.dulxbi(0)] = char.ToUpper(this.current);
        chArray[wwbpct.dulxbi(1)] = this.next == wwbpct.dulxbi(112) ? '0' : char.ToUpper(this.next);
        int value = int.Parse(new string(chArray), (NumberStyles) wwbpct.dulxbi(171));
        this.buffer.Append(Convert.ToChar(value));
        // Consumes both digits, or only one when the second is the closing code, which the next
        // pass then takes.
        this.ReadChar(wwbpct.dulxbi(1) != 0);
        if (this.current != wwbpct.dulxbi(112))
          this.ReadChar(wwbpct.dulxbi(1) != 0);
      }
      string str = this.buffer.ToString();
      int count = str.Length;
      // Strings of up to two characters, or ones lacking the two leading codes, are kept as
      // single-byte text.
      if (count <= wwbpct.dulxbi(2) || str[wwbpct.dulxbi(0)] != wwbpct.dulxbi(15) || str[wwbpct.dulxbi(1)] != wwbpct.dulxbi(25))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(4);
      this.buffer.Length = wwbpct.dulxbi(0);
      // Pairs the remaining characters as first times dulxbi(16) plus second; with seven
      // characters, indexes 2–3 and 4–5 combine and index 6 is dropped.
      for (int index = wwbpct.dulxbi(2); index + wwbpct.dulxbi(1) < count; index += wwbpct.dulxbi(2))
        this.buffer.Append((char) (str[index] * wwbpct.dulxbi(16) + str[index + wwbpct.dulxbi(1)]));
      return this.tokenType = (wwblhb) wwbpct.dulxbi(14);
    }

    /// <summary>
    /// Collects letters without newline normalization; two different words map to kind 32, and any
    /// unlisted word gets kind 78.
    /// </summary>
    public wwblhb ReadKeyword()
    {
      this.buffer = new StringBuilder();
      char c = this.current;
      while (char.IsLetter(c))
      {
        this.buffer.Append(c);
        c = this.ReadChar(wwbpct.dulxbi(0) != 0);
      }
      string str = this.buffer.ToString();
      if (str == wwbpcs.dulxbi(359183))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(82);
      if (str == wwbpcs.dulxbi(359179))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(41);
      if (str == wwbpcs.dulxbi(359168))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(2);
      if (str == wwbpcs.dulxbi(359199))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(32);
      if (str == wwbpcs.dulxbi(359194))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(32);
      if (str == wwbpcs.dulxbi(359184))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(83);
      if (str == wwbpcs.dulxbi(359186))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(79);
      if (str == wwbpcs.dulxbi(359403))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(80);
      if (str == wwbpcs.dulxbi(359421))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(84);
      if (str == wwbpcs.dulxbi(359416))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(69);
      if (str == wwbpcs.dulxbi(359408))
        return this.tokenType = (wwblhb) wwbpct.dulxbi(85);
      return this.tokenType = (wwblhb) wwbpct.dulxbi(78);
    }

    /// <summary>
    /// Stops at whitespace, a character wyswbd accepts, or the end marker, none of which is
    /// appended. An escape code is not appended either: its two following characters are parsed as
    /// a number, and the result is stored as current so the next AppendAndRead appends it.
    /// </summary>
    public wwblhb ReadName()
    {
      this.buffer = new StringBuilder();
      while (true)
      {
        char c = this.AppendAndRead();
        if (IsWhitespace(c) || this.wyswbd(c) || c == wwbpct.dulxbi(164))
          return this.tokenType = (wwblhb) wwbpct.dulxbi(77);
        if (c != wwbpct.dulxbi(93))
          continue;
        this.ReadChar(wwbpct.dulxbi(1) != 0);
        char[] chArray = new char[wwbpct.dulxbi(2)];
        chArray[wwbpct.dulxbi(0)] = this.current;
        chArray[wwbpct.dulxbi(1)] = this.next;
        this.ReadChar(wwbpct.dulxbi(1) != 0);
        c = (char) int.Parse(new string(chArray), (NumberStyles) wwbpct.dulxbi(171));
        this.current = c;
      }
    }

    /// <summary>
    /// Resets the buffer on each pass so a skipped comment leaves nothing behind; only the comment
    /// case loops.
    /// </summary>
    public wwblhb NextToken()
    {
      while (true)
      {
        this.buffer = new StringBuilder();
        char c = this.SkipWhitespace();
        if (c > (uint) wwbpct.dulxbi(48))
        {
          if (c == wwbpct.dulxbi(112))
          {
            if (this.next == wwbpct.dulxbi(112))
            {
              this.ReadChar(wwbpct.dulxbi(1) != 0);
              this.ReadChar(wwbpct.dulxbi(1) != 0);
              return this.tokenType = (wwblhb) wwbpct.dulxbi(68);
            }
            // A single dulxbi(112) falls through to the digit and letter checks below after this
            // call.
            wwbllp.dwctcg(this.next);
          }
          else if (c == wwbpct.dulxbi(138))
          {
            this.ReadChar(wwbpct.dulxbi(1) != 0);
            return this.tokenType = (wwblhb) wwbpct.dulxbi(46);
          }
          else if (c == wwbpct.dulxbi(140))
          {
            this.ReadChar(wwbpct.dulxbi(1) != 0);
            return this.tokenType = (wwblhb) wwbpct.dulxbi(35);
          }
        }
        else
        {
          // Offsets from dulxbi(95) choose the reader: 0 comment, 3 wyswbg, 6, 8 and 9 a number,
          // 10 a name.
          switch (c - wwbpct.dulxbi(95))
          {
            case 0:
              this.SkipComment();
              continue;
            case 3:
              return this.tokenType = this.wyswbg();
            case 6:
            case 8:
            case 9:
              return this.tokenType = this.ReadNumber();
            case 10:
              return this.tokenType = this.ReadName();
          }
          if (c == wwbpct.dulxbi(48))
          {
            if (this.next == wwbpct.dulxbi(48))
            {
              this.ReadChar(wwbpct.dulxbi(1) != 0);
              this.ReadChar(wwbpct.dulxbi(1) != 0);
              return this.tokenType = (wwblhb) wwbpct.dulxbi(81);
            }
            return this.tokenType = this.ReadHexString();
          }
        }
        if (char.IsDigit(c))
        {
          this.IsReferenceAhead();
          return this.tokenType = this.ReadNumber();
        }
        if (char.IsLetter(c))
          return this.tokenType = this.ReadKeyword();
        if (c == wwbpct.dulxbi(164))
          return this.tokenType = (wwblhb) wwbpct.dulxbi(86);
        // The unknown character is not consumed, so calling again returns kind 0 for the same
        // character.
        return this.tokenType = (wwblhb) wwbpct.dulxbi(0);
      }
    }

    /// <summary>
    /// Accepts one optional sign code, then digits with at most one point; a second point is passed
    /// to wwbllp.dwctch.
    /// </summary>
    public wwblhb ReadNumber()
    {
      bool hasPoint = (byte) wwbpct.dulxbi(0) != 0;
      this.buffer = new StringBuilder();
      char c = this.current;
      if (c == wwbpct.dulxbi(99) || c == wwbpct.dulxbi(50))
      {
        this.buffer.Append(c);
        c = this.ReadChar(wwbpct.dulxbi(1) != 0);
      }
      while (true)
      {
        if (char.IsDigit(c))
        {
          this.buffer.Append(c);
        }
        else
        {
          if (c != wwbpct.dulxbi(37))
            break;
          if (hasPoint)
            wwbllp.dwctch(wwbpcs.dulxbi(359370));
          hasPoint = (byte) wwbpct.dulxbi(1) != 0;
          this.buffer.Append(c);
        }
        c = this.ReadChar(wwbpct.dulxbi(1) != 0);
      }
      // Decimals are not parsed here; DoubleValue parses them later.
      if (hasPoint)
        return (wwblhb) wwbpct.dulxbi(26);
      // A bare sign leaves a buffer long.Parse rejects, and digits beyond long's range overflow.
      long num = long.Parse(this.buffer.ToString(), (IFormatProvider) CultureInfo.InvariantCulture);
      // The first range wins; then 1 through 4294967295 gives kind 13, and anything else,
      // including 0 outside the first range, gives 26.
      if (num >= wwbpct.dulxbi(670) && num <= wwbpct.dulxbi(296))
        return (wwblhb) wwbpct.dulxbi(3);
      if (num > wwbpct.dulxbi(0) && num <= 4294967295L)
        return (wwblhb) wwbpct.dulxbi(13);
      return (wwblhb) wwbpct.dulxbi(26);
    }

    public wwblhb ReadNumberToken()
    {
      return this.ReadNumber();
    }

    public int Length => this.length;

    public int Position
    {
      get => this.position;
      set
      {
        this.position = value;
        this.stream.Position = (long) value;
        this.current = (char) this.stream.ReadByte();
        this.next = (char) this.stream.ReadByte();
      }
    }

    public wwblhb TokenType
    {
      get => this.tokenType;
      set => this.tokenType = value;
    }

    public string Text => this.buffer.ToString();

    /// <summary>
    /// Indexes the first character, so it throws on an empty buffer.
    /// </summary>
    public bool StartsWithMarker => this.buffer.ToString()[wwbpct.dulxbi(0)] == wwbpct.dulxbi(161);

    public int IntValue => int.Parse(this.buffer.ToString(), (IFormatProvider) CultureInfo.InvariantCulture);

    /// <summary>
    /// Needs two integers split by the dulxbi(410) code; fewer parts throw
    /// IndexOutOfRangeException.
    /// </summary>
    public wwblfv PairValue
    {
      get
      {
        string text = this.Text;
        char[] separators = new char[wwbpct.dulxbi(1)];
        separators[wwbpct.dulxbi(0)] = (char) wwbpct.dulxbi(410);
        string[] strArray = text.Split(separators);
        int num1 = int.Parse(strArray[wwbpct.dulxbi(0)]);
        int num2 = int.Parse(strArray[wwbpct.dulxbi(1)]);
        return new wwblfv(num1, num2);
      }
    }

    public double DoubleValue => double.Parse(this.buffer.ToString(), (IFormatProvider) CultureInfo.InvariantCulture);

    public uint UIntValue => uint.Parse(this.buffer.ToString(), (IFormatProvider) CultureInfo.InvariantCulture);
  }
}
