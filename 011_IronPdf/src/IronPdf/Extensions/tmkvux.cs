/*
 * Checks whether the executing assembly's full display name, which includes version and culture,
 * contains a fixed string.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmkvux
    {
        internal static bool djofcf()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains(tmlesr.cilcds(7338));
        }
    }
}
