/*
 * Holds one fvdxys value with a line, a position in that line, a stream offset, a source text and
 * a reason string; the constructor sets each field once and the getters only read them.
 */
namespace IronPdf.Extensions
{
  internal sealed class fvdxyr
  {
    private fvdxys code;
    private int line;
    private int linePosition;
    private string reason;
    private string sourceText;
    private int streamPosition;

    /// <summary>
    /// The parameters are not in field order: streamPosition comes fourth and sourceText fifth, so
    /// callers must pass them in that order.
    /// </summary>
    internal fvdxyr(fvdxys code, int line, int linePosition, int streamPosition, string sourceText, string reason)
    {
      this.code = code;
      this.line = line;
      this.linePosition = linePosition;
      this.streamPosition = streamPosition;
      this.sourceText = sourceText;
      this.reason = reason;
    }

    public fvdxys crjkni
    {
      get
      {
        return this.code;
      }
    }

    public int crjknj
    {
      get
      {
        return this.line;
      }
    }

    public int crjknk
    {
      get
      {
        return this.linePosition;
      }
    }

    public string crjknl
    {
      get
      {
        return this.reason;
      }
    }

    public string crjknm
    {
      get
      {
        return this.sourceText;
      }
    }

    public int crjknn
    {
      get
      {
        return this.streamPosition;
      }
    }
  }
}
