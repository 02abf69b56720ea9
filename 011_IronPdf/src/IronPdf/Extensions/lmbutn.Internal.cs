/*
 * Create returns a new FixedFilterBuffer typed as FilterBuffer, built from the given size and
 * maxValue.
 */
namespace IronPdf.Extensions {
    internal sealed class FixedFilterBuffer : FilterBuffer {
        internal FixedFilterBuffer(int size, int maxValue) {
        }

        public static FilterBuffer Create(int size, int maxValue) => new FixedFilterBuffer(size, maxValue);
    }
}
