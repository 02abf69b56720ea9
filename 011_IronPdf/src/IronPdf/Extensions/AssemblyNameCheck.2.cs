/*
 * Reports whether the executing assembly's full name contains the string that esyylf.vnctqi
 * returns for a fixed argument.
 */
using System.Reflection;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class AssemblyNameCheck
    {
        internal static bool ContainsMarker()
        {
            return Assembly.GetExecutingAssembly().GetName().FullName.ToString().Contains(esyylf.vnctqi(7647));
        }
    }
}
