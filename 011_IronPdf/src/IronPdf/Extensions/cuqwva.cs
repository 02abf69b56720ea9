/*
 * Implements yncnli by returning a new cuqwuz on every call.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwva : cuqwqv<cuqwuy>, cuqwqu
	{
        public cuqwqw yncnli()
        {
            return new cuqwuz();
        }
    }
}
