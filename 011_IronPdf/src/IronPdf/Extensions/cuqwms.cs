/*
 * Reports whether the executing assembly's full display name contains one fixed string.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class cuqwms
    {
        internal static bool uxntin()
        {
            return Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains(curcin.empldf("", 58983));
        }
    }
}
