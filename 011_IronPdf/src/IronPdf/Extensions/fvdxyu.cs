/*
 * A pair of strings: the constructor fixes First, Second can change later, and any part not passed
 * stays null.
 */
namespace IronPdf.Extensions
{
  internal sealed class fvdxyu
  {
    internal readonly string First;
    internal string Second;

    internal fvdxyu()
    {
    }

    internal fvdxyu(string first)
      : this()
    {
      this.First = first;
    }

    internal fvdxyu(string first, string second)
      : this(first)
    {
      this.Second = second;
    }
  }
}
