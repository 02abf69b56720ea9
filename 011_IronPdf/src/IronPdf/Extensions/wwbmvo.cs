/*
 * Wraps a required array of wwbmwk items under base type code wwbpct.dulxbi(2205). Both Equals
 * overloads forward to the typed Equals, and the hash comes from loblio and the array.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class wwbmvo : wwbmut, System.IEquatable<wwbmvo>
    {
        private readonly wwbmwk[] items;

        public wwbmvo(wwbmwk[] items) : this(items, (wwbmui)(uint)wwbpct.dulxbi(0))
        {
        }

        /// <summary>
        /// A null array is rejected, so Items is never null. The reference is kept as passed, so
        /// later changes the caller makes to the array show through Items.
        /// </summary>
        public wwbmvo(wwbmwk[] items, wwbmui flags) : base((wwbmuo)(uint)wwbpct.dulxbi(2205), flags)
        {
            if (items == null)
            {
                throw new System.ArgumentNullException(wwbpcs.dulxbi(395213));
            }
            this.items = items;
        }

        public wwbmwk[] Items
        {
            get => items;
        }

        public override bool Equals(wwbmut other)
        {
            wwbmvo candidate = other as wwbmvo;
            if (candidate != null)
                return Equals(candidate);
            return false;
        }

        public override bool Equals(object obj)
        {
            wwbmvo candidate = obj as wwbmvo;
            if (candidate != null)
                return Equals(candidate);
            return false;
        }

        public override int GetHashCode() => wwbmgq.cxotsw<wwbmuo, wwbmwk[]>(loblio, Items);
    }
}
