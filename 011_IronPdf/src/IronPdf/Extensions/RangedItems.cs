/*
 * Holds a UInt128Value together with an array of lmbwas items, and hashes both through
 * lmbvky.blekkc.
 */
using System;
namespace IronPdf.Extensions
{
    [lmbvkv]
    internal partial struct RangedItems : IEquatable<RangedItems>
    {
        private readonly UInt128Value value;
        private readonly lmbwas[] items;
        public RangedItems(UInt128Value value, lmbwas[] items)
        {
            this.value = value;
            // A null array throws ArgumentNullException out of the constructor, so the constructor
            // never yields an instance whose Items is null. The half-built struct, which already
            // has value assigned, is discarded.
            if (items == null)
            {
                throw new ArgumentNullException(lmbyha.ykscjw(440000));
            }
            this.items = items;
        }
        public UInt128Value Value
        {
            [lmbvkv]
            get
            {
                return value;
            }
        }
        public lmbwas[] Items
        {
            [lmbvkv]
            get
            {
                return items;
            }
        }
        public override int GetHashCode()
        {
            return lmbvky.blekkc(Value,Items);
        }
    }
}
