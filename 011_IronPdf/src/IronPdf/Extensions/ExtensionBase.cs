/*
 * Declares an internal class with dqupkl and dqupkm as bases and an empty constructor.
 */
namespace IronPdf.Extensions;

internal class ExtensionBase : dqupkl, dqupkm
{
    public ExtensionBase()
    {
    }
}
