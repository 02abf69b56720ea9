/*
 * Marker attribute for classes, applied at most once and not inherited; it carries no data.
 */
namespace IronPdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    internal sealed class MappedTypeAttribute : System.Attribute
    {
        public MappedTypeAttribute()
        {
        }
    }
}
