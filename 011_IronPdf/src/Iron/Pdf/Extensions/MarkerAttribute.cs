/*
 * Defines a class-only attribute, internal to its assembly, that holds one read-only string fixed
 * at construction.
 */
namespace Iron.Pdf.Extensions
{
    [System.AttributeUsageAttribute(System.AttributeTargets.Class)]
    internal class MarkerAttribute : System.Attribute
    {
        private readonly string value;

        public string Value
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// The string is stored as given, so null or empty passes through to Value unchanged.
        /// </summary>
        public MarkerAttribute(string value)
        {
            this.value = value;
        }
    }
}
