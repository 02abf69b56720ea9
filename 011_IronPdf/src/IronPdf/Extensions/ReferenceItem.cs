/*
 * Wraps a vswoxx instance in a vswouc so it can go wherever the base type is expected, exposing
 * the instance through Item.
 */
namespace IronPdf.Extensions
{
    internal sealed class ReferenceItem : vswouc
    {
        public ReferenceItem(vswoxx item) : base(vswqqf.ymnhmm(29), vswqqf.ymnhmo(42), vswqqf.ymnhmo(42), vswqqf.ymnhmo(42))
        {
            this.item = item;
        }
        private readonly vswoxx item;
        public vswoxx Item
        {
            get
            {
                return item;
            }
        }
        /// <summary>
        /// Equality is by reference, so two wrappers of the same item are unequal; hashing through
        /// the item still gives equal instances equal hashes.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this == obj;
        }
        public override int GetHashCode()
        {
            return Item.GetHashCode();
        }
    }
}
