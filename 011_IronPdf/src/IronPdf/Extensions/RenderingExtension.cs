/*
 * Declares an abstract base whose subclasses must implement applying supplied options.
 */
namespace IronPdf.Extensions
{
    abstract class RenderingExtension : ywnfnf
    {
        public abstract void ApplyOptions(ywnfkb options);

        public ywnfnp CreateResult(ywnfkc input)
        {
            return null;
        }
    }
}
