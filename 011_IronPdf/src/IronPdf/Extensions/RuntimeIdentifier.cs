/*
 * Exposes a string computed once by the type initializer and returned unchanged on every read.
 */
namespace IronPdf.Extensions
{
    internal static partial class RuntimeIdentifier
    {
        public static string Value => cachedValue;

        private static readonly string cachedValue = beafny();
    }
}
