/*
 * An empty abstract base with only a protected parameterless constructor, so it can be created
 * only through a subclass.
 */
namespace IronPdf.Extensions
{
    internal abstract class AbstractComponent
    {
        protected AbstractComponent()
        {
        }
    }
}
