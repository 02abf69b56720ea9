/*
 * Declares an internal class based on dqupke that adds only an empty constructor.
 */
namespace IronPdf.Extensions;

internal class ExtensionVariantA : dqupke
{
    public ExtensionVariantA()
    {
    }
}
