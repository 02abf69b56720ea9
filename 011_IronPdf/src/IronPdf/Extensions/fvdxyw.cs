/*
 * frbfgw reads Instance, which creates the shared object on first use, and passes the category and
 * message to its Write.
 */
namespace IronPdf.Extensions
{
  internal sealed class fvdxyw
  {
    internal static fvdxyw instance;

    internal static fvdxyw Instance
    {
      get
      {
        if (fvdxyw.instance == null)
          fvdxyw.instance = new fvdxyw();
        return fvdxyw.instance;
      }
    }

    private void Write(string category, string message)
    {
    }

    public static void frbfgw(string category, string message)
    {
      fvdxyw.Instance.Write(category, message);
    }
  }
}
