/*
 * Empty abstract base for the content objects that ResourceBase caches.
 */
namespace IronPdf.Extensions
{
    internal abstract class ResourceContent
    {
        protected ResourceContent()
        {
        }
    }
}
