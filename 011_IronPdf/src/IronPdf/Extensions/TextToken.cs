/*
 * A token for plain text whose Value reads and writes the base Text, so setting it overrides the
 * slice taken from the document.
 */
namespace IronPdf.Extensions
{
  internal class TextToken : Token
  {
    internal TextToken(TemplateDocument document)
      : base(document, ubenvu.Text)
    {
    }

    public string Value
    {
      get
      {
        return this.Text;
      }
      set
      {
        this.Text = value;
      }
    }
  }
}
