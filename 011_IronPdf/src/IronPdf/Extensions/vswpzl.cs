/*
 * Overrides two integer properties returning nvwcba's Height and Width, each read bracketed by
 * vswqco.dspckg and vswqco.dspcki.
 */
namespace IronPdf.Extensions
{
  internal
#nullable disable
  abstract class vswpzl : vswqah
  {
    public override int xjinsg
    {
      get
      {
        try
        {
          // dspckg sits inside the try, so dspcki runs even if dspckg itself throws.
          vswqco.dspckg();
          return this.nvwcba.Height;
        }
        finally
        {
          vswqco.dspcki();
        }
      }
    }

    public override int xjinsh
    {
      get
      {
        try
        {
          vswqco.dspckg();
          return this.nvwcba.Width;
        }
        finally
        {
          vswqco.dspcki();
        }
      }
    }
  }
}
