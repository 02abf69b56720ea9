/*
 * Carries a requested font style plus optional forced style simulations for
 * FontCache.ResolveTypeface. The one-argument constructor leaves OverrideStyleSimulations false.
 * The two-argument constructor sets it, which makes ResolveTypeface rebuild the matched typeface
 * from MustSimulateBold and MustSimulateItalic.
 */
namespace IronPdf.Extensions
{
    internal sealed class TypefaceRequestOptions
    {
        #region Public Fields

        public curbqm FontStyle;
        public bool OverrideStyleSimulations;
        /// <summary>
        /// ResolveTypeface reads this, through MustSimulateBold and MustSimulateItalic, only when
        /// OverrideStyleSimulations is true.
        /// </summary>
        public curbqz StyleSimulations;

        #endregion

        #region Public Constructors

        public TypefaceRequestOptions(curbqm fontStyle)
        {
            FontStyle = fontStyle;
        }

        public TypefaceRequestOptions(curbqm fontStyle, curbqz styleSimulations)
        {
            FontStyle = fontStyle;
            OverrideStyleSimulations = true;
            StyleSimulations = styleSimulations;
        }

        #endregion

        #region Public Properties

        public bool IsBold
        {
            get
            {
                // Each Is property is true only when all bits of its curbqm value are set in
                // FontStyle; other bits in FontStyle do not affect it.
                return (FontStyle & curbqm.plsbld) == curbqm.plsbld;
            }
        }

        public bool IsBoldItalic
        {
            get
            {
                return (FontStyle & curbqm.plsdlb) == curbqm.plsdlb;
            }
        }

        public bool IsItalic
        {
            get
            {
                return (FontStyle & curbqm.plsitc) == curbqm.plsitc;
            }
        }

        public bool MustSimulateBold
        {
            get
            {
                // Uses the same all-bits test as the Is properties, but against StyleSimulations.
                return (StyleSimulations & curbqz.lcwght) == curbqz.lcwght;
            }
        }

        public bool MustSimulateItalic
        {
            get
            {
                return (StyleSimulations & curbqz.lcital) == curbqz.lcital;
            }
        }
        #endregion
    }
}
