/*
 * Marker attribute, allowed once per property or field, carrying no data of its own.
 */
namespace IronPdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class InternalMemberAttribute : System.Attribute
    {
        public InternalMemberAttribute()
        {
        }
    }
}
