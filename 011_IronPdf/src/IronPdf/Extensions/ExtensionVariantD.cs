/*
 * Declares a class deriving from ExtensionBase that also lists dqupkk and adds no members.
 */
namespace IronPdf.Extensions;

internal class ExtensionVariantD : ExtensionBase, dqupkk
{
    public ExtensionVariantD()
    {
    }
}
