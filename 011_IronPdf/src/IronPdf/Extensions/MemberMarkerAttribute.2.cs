/*
 * Defines an empty internal attribute that carries no data of its own.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Only fields and properties may carry it, each at most once.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class MemberMarkerAttribute : System.Attribute
    {
    }
}
