/*
 * Wraps three integers, each masked and divided by values read from NumberTable, as IntValue
 * entries of a ValueGroup.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class Vec3i : ValueGroup
    {
        internal Vec3i(Triple source) : this(source.First, source.Second, source.Third)
        {

        }

        internal Vec3i(int x, int y, int z) : base(new IntValue((x & NumberTable.ReadMask(27)) / NumberTable.ReadNumber(2)))
        {
            // x goes in through the base constructor, so the entries stay in x, y, z order.
            AddToValues(new IntValue((y & NumberTable.ReadMask(27)) / NumberTable.ReadNumber(2)));
            AddToValues(new IntValue((z & NumberTable.ReadMask(27)) / NumberTable.ReadNumber(2)));
        }
    }
}
