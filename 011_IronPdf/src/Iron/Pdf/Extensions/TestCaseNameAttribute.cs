/*
 * Defines a class-only attribute that stores one name string, fixed at construction and exposed
 * read-only.
 */
namespace Iron.Pdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal class TestCaseNameAttribute : System.Attribute
    {
        private readonly string name;

        public string Name => name;

        /// <summary>
        /// The value is stored as given, with no check for null or empty.
        /// </summary>
        public TestCaseNameAttribute(string name)
        {
            this.name = name;
        }
    }
}
