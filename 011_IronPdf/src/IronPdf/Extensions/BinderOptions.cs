/*
 * Holds a single flag saying whether binding may set non-public properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class BinderOptions
    {
        public bool BindNonPublicProperties { get; set; }
    }
}
