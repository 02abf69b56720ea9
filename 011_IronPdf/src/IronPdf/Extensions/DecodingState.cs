/*
 * Holds per-block state for decoding T1 images: a flag that callers set and read through
 * IsInitialized, and a fixed array of 57 short context values that code in this assembly uses
 * directly.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Contains information used when decoding T1 images.
    /// </summary>
    internal sealed class DecodingState
    {
        private bool isInitialized;
        /// <summary>
        /// The array is allocated with the object and the reference is readonly, but its elements
        /// can still be overwritten.
        /// </summary>
        internal readonly short[] contexts = new short[57];

        internal DecodingState()
        {
        }

        public bool IsInitialized
        {
            get
            {
                return isInitialized;
            }
            set
            {
                isInitialized = value;
            }
        }
    }
}
