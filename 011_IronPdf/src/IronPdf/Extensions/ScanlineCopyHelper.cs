/*
 * Declares the internal static class ScanlineCopyHelper, which has no members.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    static class ScanlineCopyHelper
    {
    }
}
