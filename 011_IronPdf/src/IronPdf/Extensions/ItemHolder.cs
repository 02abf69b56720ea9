/*
 * Wraps a jyczqk so it can be passed where a jyczmp is expected, and exposes it read-only through
 * Item.
 */
namespace IronPdf.Extensions
{
    internal class ItemHolder : jyczmp
    {
        private readonly jyczqk item;

        public ItemHolder(jyczqk item) : base(jydelg.pobmof(26), jydelg.ayef(41), jydelg.ayef(41), jydelg.ayef(41))
        {
            this.item = item;
        }

        /// <summary>
        /// Equality is by identity, and hashing through Item stays consistent with it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return Item.GetHashCode();
        }

        public jyczqk Item => item;
    }
}
