/*
 * Carries a mode value and optional flags for an encoding lookup, and its properties test single
 * bits of each.
 */
namespace IronPdf.Extensions
{
    internal sealed class EncodingLookupOptions
    {
        public oqlhhx Mode;

        /// <summary>
        /// Set only by the two-argument constructor, so a default Flags value can be told apart
        /// from flags that were never given.
        /// </summary>
        public bool HasFlags;

        public oqlhik Flags;

        public EncodingLookupOptions(oqlhhx mode) => Mode = mode;

        public EncodingLookupOptions(oqlhhx mode, oqlhik flags)
        {
            Mode = mode;
            Flags = flags;
            HasFlags = true;
        }

        public bool HasPrimaryMode => (Mode & oqlhhx.lviyif) == oqlhhx.lviyif;

        /// <summary>
        /// True only when every bit of lviyii is set in Mode.
        /// </summary>
        public bool HasBothModes => (Mode & oqlhhx.lviyii) == oqlhhx.lviyii;

        public bool HasSecondaryMode => (Mode & oqlhhx.lviyih) == oqlhhx.lviyih;

        public bool HasPrimaryFlag => (Flags & oqlhik.lviyjm) == oqlhik.lviyjm;

        public bool HasSecondaryFlag => (Flags & oqlhik.lviyjo) == oqlhik.lviyjo;
    }
}
