/*
 * Holds a non-empty array of oqliov items that all share the first item's jhyjgz and jhyjha,
 * stored as Width and Height. The constructor reads those two values from items[0] and then passes
 * whether any item differs to oqliao.qmysms. Equals and GetHashCode cover the base, both sizes and
 * the items.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class UniformSizeItemsRecord : oqlioo, IEquatable<UniformSizeItemsRecord>
    {
        private readonly int width;
        private readonly int height;
        private readonly oqliov[] items;

        public UniformSizeItemsRecord(oqliov[] items)
            : this(items, default(oqliod))
        {
        }

        public UniformSizeItemsRecord(oqliov[] items, oqliod options)
            : base((oqlioj)oqlkwl.mkhgyn(2204), options)
        {
            oqliao.qmysmr(items, oqlkwk.mkhgyn(440811));
            oqliao.qmysmr(items.Length > 0, oqlkwk.mkhgyn(440811), oqlkwk.mkhgyn(440806));
            // Reading items[0] relies on the two checks above for null and Length > 0. Both fields
            // must be set before the Any call, since HasDifferentSize compares against Width and
            // Height.
            width = items[0].jhyjgz;
            height = items[0].jhyjha;
            oqliao.qmysms(items.Any(HasDifferentSize), oqlkwk.mkhgyn(440811), oqlkwk.mkhgyn(440770));
            this.items = items;
        }

        public int Width => width;

        public int Height => height;

        public oqliov[] Items => items;

        public override bool Equals(oqlioo other)
        {
            return Equals(other as UniformSizeItemsRecord);
        }

        public bool Equals(UniformSizeItemsRecord other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            if (Width != other.Width) return false;
            if (Height != other.Height) return false;
            return oqljwl.kueqbd(oqljwl.kueqcc(Items), (oqljwn<oqliov>)other.Items);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as UniformSizeItemsRecord);
        }

        public override int GetHashCode()
        {
            return oqlial.loxhvo(((oqlioo)this).uykjcl, Width, Height, Items);
        }

        private bool HasDifferentSize(oqliov item)
        {
            // An item differs when either value mismatches. With a first item of 10 by 20, an item
            // of 10 by 20 passes but one of 10 by 21 does not.
            return (item.jhyjgz == Width && item.jhyjha == Height) == false;
        }
    }
}
