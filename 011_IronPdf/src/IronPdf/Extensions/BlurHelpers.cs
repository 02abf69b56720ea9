/*
 * Declares an internal static helper class that holds no members.
 */
namespace IronPdf.Extensions
{
    static class BlurHelpers
    {
    }
}
