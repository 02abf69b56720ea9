/*
 * Defines an internal attribute with no data that marks properties and fields.
 */
namespace IronPdf.Extensions
{
    

    /// <summary>
    /// Because AllowMultiple is false, marking the same member twice is a compile error.
    /// </summary>
    [System.AttributeUsage (System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class MemberMarkerAttribute : System.Attribute
        {
        public MemberMarkerAttribute ( )
            { }
        } 
    }
