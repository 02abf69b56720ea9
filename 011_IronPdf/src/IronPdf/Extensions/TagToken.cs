/*
 * A token for tag text. Its Name is derived lazily from the token's text by removing the
 * document's tag delimiters and trimming, then cached. When the result starts with a particular
 * string, its first character is replaced by the document's VariablePrefix.
 */
namespace IronPdf.Extensions
{
  internal class TagToken : Token
  {
    private string name;

    internal TagToken(TemplateDocument document)
      : base(document, ubenvu.Tag)
    {
    }

    public string Name
    {
      get
      {
        if (this.name == null)
        {
          // Example: a 10-character text with 2-character TagStart and TagEnd gives Substring(2,
          // 10 - 2 - 2 - 1), i.e. 5 characters from index 2, which are then trimmed.
          this.name = this.Text.Substring(this.document.TagStart.Length, this.Text.Length - this.document.TagEnd.Length - this.document.TagStart.Length - 1).Trim();
          if (this.name.StartsWith(ubepdf.movqyv("", 58051)))
            this.name = this.document.VariablePrefix + this.name.Substring(1, this.name.Length - 1);
        }
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }
  }
}
