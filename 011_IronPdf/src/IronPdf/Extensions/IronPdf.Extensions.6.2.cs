/*
 * Declares an internal, data-free attribute that may mark a property or field at most once.
 */
namespace IronPdf.Extensions
{
   [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
   internal sealed class MemberMarkerAttribute : System.Attribute
   {
   };
} 
