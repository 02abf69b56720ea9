/*
 * An IOException subtype that carries only a message; DependencyNotFoundException derives from it.
 */
namespace IronPdf.Extensions
{
    internal class DependencyException : System.IO.IOException
    {
        public DependencyException(string message) : base(message) { }
    }
}
