/*
 * Declares an attribute that attaches a single string to a class, which can be applied at most
 * once per class.
 */
namespace Iron.Pdf.Extensions
{
    [System.AttributeUsageAttribute(System.AttributeTargets.Class, AllowMultiple = false)]
    internal class TagAttribute : System.Attribute
    {
        private readonly string value;
        public string Value
        {
            get
            {
                return value;
            }
        }
        public TagAttribute(string value)
        {
            // The string is stored as given, with no null check, and Value returns it.
            this.value = value;
        }
    }
}
