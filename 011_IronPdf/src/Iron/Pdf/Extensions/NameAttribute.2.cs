/*
 * Declares an attribute for classes only that keeps one string from its constructor and exposes it
 * read-only.
 */
namespace Iron.Pdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal class NameAttribute : System.Attribute
    {
        private readonly string name;

        public string Name {
            get { return name; }
        }

        public NameAttribute(string name)
        {
            // Stored as passed, with no check for null or empty values.
            this.name = name;
        }
    }
}
