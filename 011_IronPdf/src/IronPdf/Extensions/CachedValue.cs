/*
 * Computes one string through ovyjbi when the class is first initialised, then returns that same
 * string on every Value read.
 */
namespace IronPdf.Extensions
{
    internal static partial class CachedValue
    {
        private static readonly string cachedValue = ovyjbi();

        public static string Value { get => cachedValue; }
    }
}
