/*
 * Sealed subtype of IOFailureException, so handlers catching that type or IOException also catch
 * it.
 */
namespace IronPdf.Extensions
{
    internal sealed class NestedIOFailureException : IOFailureException
    {
        public NestedIOFailureException(string message) : base(message)
        {
        }
    }
}
