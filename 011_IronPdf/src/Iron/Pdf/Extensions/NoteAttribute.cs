/*
 * Attribute attaching one fixed text note to a class, exposed read-only through Text.
 */
namespace Iron.Pdf.Extensions
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal class NoteAttribute : System.Attribute
    {
        private readonly string text;
        public string Text { get => text; }
        /// <summary>
        /// Stores the value unchanged, null included.
        /// </summary>
        public NoteAttribute(string value) => text = value;
    }
}
