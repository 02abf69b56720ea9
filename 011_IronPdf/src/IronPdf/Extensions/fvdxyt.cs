/*
 * A fvdxyo node whose type comes from fvedlp.igfdbs(3) and which can hold its own text; while none
 * is stored, every getter falls back to base.uvguvx.
 */
using HtmlAgilityPack;

namespace IronPdf.Extensions
{
  internal sealed class fvdxyt : fvdxyo
  {
    private string text;

    internal fvdxyt(fvdxyk ownerDocument, int index)
      : base((HtmlNodeType) fvedlp.igfdbs(3), ownerDocument, index)
    {
    }

    public override string uvguvw
    {
      get
      {
        return this.uvguvx;
      }
      set
      {
        // Assigning null brings back the inherited text.
        this.text = value;
      }
    }

    public override string uvguvx
    {
      get
      {
        if (this.text == null)
          return base.uvguvx;
        return this.text;
      }
    }

    public string uvguvv
    {
      get
      {
        if (this.text == null)
          return base.uvguvx;
        return this.text;
      }
      set
      {
        this.text = value;
      }
    }
  }
}
