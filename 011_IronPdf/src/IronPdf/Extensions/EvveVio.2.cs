/*
 * Defines a sealed AbstractTransform subclass, configured only by two ConstantTable values passed
 * to its base constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class EvveVio : AbstractTransform
    {
        public EvveVio() : base(ConstantTable.Value(4301), ConstantTable.Value(3553))
        {
        }
    }
}
