/*
 * Sorts EnumDescriptionAttribute objects by ascending Tag, then by descending Order when the tags
 * are equal.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class LocalEnumExtension : IComparer
    {
        int IComparer.Compare(object x, object y)
        {
            var x1 = x as EnumDescriptionAttribute;
            var y1 = y as EnumDescriptionAttribute;

            if (x1.Tag != y1.Tag)
            {
                return (int)x1.Tag - (int)y1.Tag;
            }

            if (x1.Order != 0 || y1.Order != 0)
            {
                // The operands are reversed, so higher Order comes first: Order 5 against 2 gives
                // 2 - 5 = -3.
                return y1.Order - x1.Order;
            }
            return 0;
        }
    }
}
