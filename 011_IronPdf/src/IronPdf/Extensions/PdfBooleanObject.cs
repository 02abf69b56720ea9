/*
 * Holds a fixed boolean PDF value, optionally tied to a document through the base constructor, and
 * writes it by passing the writer itself, then the value, then a closing lmrvue call.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
  [DebuggerDisplay("({Value})")]
  internal sealed class PdfBooleanObject : pwwelu
  {
    private readonly bool value;

    public PdfBooleanObject()
    {
    }

    public PdfBooleanObject(bool value)
    {
      this.value = value;
    }

    public PdfBooleanObject(pwweld document, bool value)
      : base(document)
    {
      this.value = value;
    }

    internal override void xdtkqh(pwwenr writer)
    {
      writer.lmrvua((pwwelu) this);
      writer.lmrvua(this.value);
      writer.lmrvue();
    }

    public override string ToString()
    {
      // Uses bool.TrueString or bool.FalseString, so the text matches bool's own formatting, for
      // example "True" for a true value.
      return !this.value ? bool.FalseString : bool.TrueString;
    }

    public bool Value
    {
      get
      {
        return this.value;
      }
    }
  }
}
