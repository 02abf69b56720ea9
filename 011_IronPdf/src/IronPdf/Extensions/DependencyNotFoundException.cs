/*
 * A narrower DependencyException, so any handler that catches DependencyException or IOException
 * also catches this type.
 */
namespace IronPdf.Extensions
{
    internal class DependencyNotFoundException : DependencyException
    {
        public DependencyNotFoundException(string message) : base(message) { }
    }
}
