/*
 * Provides a Container subclass whose constructor passes a newly created Registry to the base
 * class.
 */
namespace IronPdf.Extensions
{
    internal sealed class DependencyContainer : Container
    {
        public DependencyContainer() : base(new Registry())
        {
        }
    }
}
