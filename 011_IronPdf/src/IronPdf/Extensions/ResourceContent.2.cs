/*
 * Empty base for content that ResourceBase builds lazily and caches.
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
