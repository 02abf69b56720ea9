/*
 * Base for tokens that point into a document's text by start and length. Construction registers
 * the token in the document's tokens collection and, by kind, in tags or texts, so those
 * collections must already exist. Text is sliced from the document text on first read and then
 * cached.
 */
namespace IronPdf.Extensions
{
  internal abstract class Token
  {
    internal TemplateDocument document;
    private string text;
    internal int start;
    internal int length;
    private int line;
    internal int column;
    internal ubenvu kind;

    internal Token(TemplateDocument document, ubenvu kind)
    {
      this.document = document;
      this.kind = kind;
      if (kind == ubenvu.Tag)
        this.document.tags.Add(this);
      else if (kind == ubenvu.Text)
        this.document.texts.Add(this);
      this.document.tokens.Add(this);
    }

    public string Text
    {
      get
      {
        // Once cached, later changes to start, length or the document text no longer affect the
        // value returned.
        if (this.text == null)
          this.text = this.document.text.Substring(this.start, this.length);
        return this.text;
      }
      internal set
      {
        this.text = value;
      }
    }

    public ubenvu Kind
    {
      get
      {
        return this.kind;
      }
    }

    public int Line
    {
      get
      {
        return this.line;
      }
      internal set
      {
        this.line = value;
      }
    }

    public int Column
    {
      get
      {
        return this.column;
      }
    }

    public int Start
    {
      get
      {
        return this.start;
      }
    }
  }
}
