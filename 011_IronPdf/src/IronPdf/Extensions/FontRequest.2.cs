/*
 * Carries the ywniyk flags of a font request and an optional ywniyx style override.
 * FontCache.ResolveDescriptor reads IsBold and IsItalic to query the provider, and when
 * HasStyleOverride is set it reads OverrideBold and OverrideItalic to restyle the result.
 */
namespace IronPdf.Extensions
{
    internal sealed class FontRequest
    {
        #region Constructors

        public FontRequest(ywniyk flags)
        {
            Flags = flags;
        }

        /// <summary>
        /// Only this constructor sets HasStyleOverride; with the one-argument constructor,
        /// StyleOverride stays at its default and is ignored.
        /// </summary>
        public FontRequest(ywniyk flags, ywniyx styleOverride)
        {
            Flags = flags;
            StyleOverride = styleOverride;
            HasStyleOverride = true;
        }

        #endregion

        #region Public Properties

        public bool IsBold
        {
            get { return (Flags & ywniyk.geyoyp) == ywniyk.geyoyp; }
        }

        public bool IsBoldItalic
        {
            get { return (Flags & ywniyk.oauxdo) == ywniyk.oauxdo; }
        }

        public bool IsItalic
        {
            get { return (Flags & ywniyk.geyoys) == ywniyk.geyoys; }
        }

        public bool OverrideBold
        {
            get { return (StyleOverride & ywniyx.oauxgr) == ywniyx.oauxgr; }
        }

        public bool OverrideItalic
        {
            get { return (StyleOverride & ywniyx.oauxgu) == ywniyx.oauxgu; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// These are public mutable fields, and the properties read them on each access, so later
        /// changes are reflected.
        /// </summary>
        public ywniyk Flags;
        public bool HasStyleOverride;
        public ywniyx StyleOverride;

        #endregion
    }
}
