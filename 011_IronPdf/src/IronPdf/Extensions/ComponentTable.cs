/*
 * Pairs an enabled switch with a short array whose reference is readonly but whose elements can
 * still be overwritten.
 */
namespace IronPdf.Extensions
{
    internal sealed class ComponentTable
    {
        private bool enabled;
        internal readonly short[] Values = new short[oqlkwl.mkhgyn(61)];
        internal ComponentTable()
        {
        }
        public bool Enabled
        {
            get => enabled;
            set => enabled = value;
        }
    }
}
