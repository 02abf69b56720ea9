namespace IronPdf.Extensions
{
  /// <summary>
  /// Logger whose Write does nothing, so every message passed to frbfgw is discarded.
  /// </summary>
  internal sealed class fvdxyw
  {
    internal static fvdxyw xwkeqv;

    /// <summary>
    /// The single instance is created on first use.
    /// </summary>
    internal static fvdxyw txdfso
    {
      get
      {
        if (fvdxyw.xwkeqv == null)
          fvdxyw.xwkeqv = new fvdxyw();
        return fvdxyw.xwkeqv;
      }
    }

    private void Write(string category, string message)
    {
    }

    public static void frbfgw(string category, string message)
    {
      fvdxyw.txdfso.Write(category, message);
    }
  }
}
