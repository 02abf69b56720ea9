/*
 * Exposes a description string computed once when the type initializes.
 */
namespace IronPdf.Extensions
{
    static partial class RuntimeInfo
    {
        public static string Description => _description;

        private static readonly string _description = CreateDescription();
    }
}
