/*
 * Abstract base that holds an Owner reference of type jbzaed, which only code in the same assembly
 * can set.
 */
namespace IronPdf.Extensions
{
  internal abstract class ExtensionBase
  {
    private jbzaed owner;

    internal ExtensionBase()
    {
    }

    public jbzaed Owner
    {
      get
      {
        return this.owner;
      }
      internal set
      {
        this.owner = value;
      }
    }
  }
}
