/*
 * Holds font attributes (height, bold and italic offsets, pitch and family bits, underline and
 * strike-out flags, escapement and a face name) and turns them into an esytmh font on demand.
 * GetHeight maps the stored height through a caller-supplied transform. The Font property resolves
 * a font once and caches it in resolvedFont. It first looks faceName up with bold and italic
 * flags, and if that yields null it picks a fallback name from StandardFontNames, a table the
 * static constructor fills before any instance exists.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class FontObject : GraphicsObject
    {



        #region Constants

        internal const int WeightThreshold = 600;

        internal const int VariantNone = 0;
        internal const int VariantBold = 4;
        internal const int VariantItalic = 2;
        internal const int VariantSymbol = 5;


        internal const int FamilyDontCare = 0;
        internal const int FamilyModern = 3;
        internal const int FamilyRoman = 1;
        internal const int FamilyScript = 4;
        internal const int FamilySwiss = 2;
        internal const int FamilyShift = 1;
        
        internal const int PitchFixed = 1;
        internal const int PitchDefault = 0;
        internal const int PitchFlagHigh = 4;
        internal const int PitchVariable = 2;
        internal const int HeaderSize = 12;
        internal const int FieldBlockSize = 8;
        internal const int FaceNameLength = 32;
        internal const int CharSize = 2;
        #endregion

        #region Fields

        /// <summary>
        /// Fallback face names, indexed by a base constant plus offsets; any slot the static
        /// constructor does not assign stays null.
        /// </summary>
        private static readonly string[] StandardFontNames;


        /// <summary>
        /// italicOffset and boldOffset are added straight into StandardFontNames indices in Font,
        /// so their values pick neighbouring table slots; in the first lookup only zero versus
        /// non-zero matters.
        /// </summary>
        private int italicOffset;
        private int charSet;
        private esytmh resolvedFont;



        private int height;

        private int boldOffset;
        private int pitchAndFamily;

        private bool underline;
        private bool strikeOut;


        private float escapement;
  

        private string faceName = esyylf.vnctqi(555720);


        #endregion

        #region Constructors

        public FontObject()
        {
            // Sets the inherited ObjectKind tag that sets font objects apart from other
            // GraphicsObject kinds.
            ObjectKind = esyylg.vnctql(5);
        }

        #endregion

        #region Properties


        /// <summary>
        /// Takes the absolute difference between the transform applied to height and to a fixed
        /// reference value, then multiplies by the esytfo.tcchtw factor. The result is non-negative
        /// whatever the sign of height or the direction of the mapping.
        /// </summary>
        public float GetHeight(esytuo transform)
        {
            return Math.Abs(transform.gysusb(height) - transform.gysusb(esyylg.vnctql(0))) * esytfo.tcchtw;
        }

        public bool IsUnderline()
        {
            return underline;
        }

        public bool IsStrikeOut()
        {
            return strikeOut;
        }
        public float Escapement
        {
            get
            {
                return escapement;
            }
            private set
            {
                escapement = value;
            }
        }
        public esytmh Font
        {
            get
            {
                // Once resolvedFont is set, later reads return it without looking at faceName or
                // the offsets again, so changing those afterwards has no effect unless
                // resolvedFont is cleared.
                if (resolvedFont != null)
                    return resolvedFont;
                // A non-zero boldOffset and a non-zero italicOffset each contribute their own
                // flag, ORed together, so a bold italic face asks for both.
                esytft licenceHashTask = esytfu.petbwe(faceName, esyylf.vnctqi(555766), esyylg.vnctql(2) != 0, esyylg.vnctqn(121),
                    (boldOffset != 0
                    ? esyylg.vnctql(4) : esyylg.vnctql(0))
                    | (italicOffset != 0 ? esyylg.vnctql(2) : esyylg.vnctql(0)));
                resolvedFont = licenceHashTask.jptfne;
                if (resolvedFont != null)
                    return resolvedFont;
                string licenceHash;
                // Keyword groups are tested in order and the first match wins, so a name holding
                // keywords from two groups takes the earlier group's slot. Three of the five
                // groups add boldOffset and italicOffset to a group base; one fixes the italic
                // part to a constant and one returns a single slot whatever the style. With no
                // keyword, masked pitchAndFamily bits choose between the first group's slots and
                // the second group's.
                if (faceName.IndexOf(esyylf.vnctqi(555773),
                        (StringComparison)esyylg.vnctql(3)) != -1 ||
                    faceName.IndexOf(esyylf.vnctqi(555749),
                        (StringComparison)esyylg.vnctql(3)) != -1 ||
                    faceName.IndexOf(esyylf.vnctqi(555758),
                        (StringComparison)esyylg.vnctql(3)) != -1)
                    licenceHash = StandardFontNames[boldOffset + italicOffset];
                else if (faceName.IndexOf(esyylf.vnctqi(555671),
                        (StringComparison)esyylg.vnctql(3)) != -1 ||
                    faceName.IndexOf(esyylf.vnctqi(555653),
                        (StringComparison)esyylg.vnctql(3)) != -1 ||
                    faceName.IndexOf(esyylf.vnctqi(555651),
                        (StringComparison)esyylg.vnctql(3)) != -1)
                    licenceHash = StandardFontNames[esyylg.vnctql(1) + boldOffset + italicOffset];
                else if (faceName.IndexOf(esyylf.vnctqi(555658),
                        (StringComparison)esyylg.vnctql(3)) != -1)
                    licenceHash = StandardFontNames[esyylg.vnctql(1) + boldOffset + esyylg.vnctql(2)];
                else if (faceName.IndexOf(esyylf.vnctqi(555710),
                        (StringComparison)esyylg.vnctql(3)) != -1 ||
                    faceName.IndexOf(esyylf.vnctqi(555684),
                        (StringComparison)esyylg.vnctql(3)) != -1 ||
                    faceName.IndexOf(esyylf.vnctqi(555693),
                        (StringComparison)esyylg.vnctql(3)) != -1)
                    licenceHash = StandardFontNames[esyylg.vnctql(7) + boldOffset + italicOffset];
                else if (faceName.IndexOf(esyylf.vnctqi(555691),
                        (StringComparison)esyylg.vnctql(3)) != -1)
                    licenceHash = StandardFontNames[esyylg.vnctql(72)];
                else if ((pitchAndFamily & esyylg.vnctql(5)) == esyylg.vnctql(2))
                    licenceHash = StandardFontNames[boldOffset + italicOffset];
                else
                    licenceHash = StandardFontNames[esyylg.vnctql(1) + boldOffset + italicOffset];
                // The fallback font is created from the chosen name and cached, so this branch
                // also runs only until a font is stored.
                resolvedFont = esytmh.ncqgsn(licenceHash, esyylf.vnctqi(555766),
                    esyylg.vnctql(0) != 0);
                return resolvedFont;
            }
        }







        #endregion


        #region STATIC

        /// <summary>
        /// Indices here come from the same constant source as the base offsets in Font; a fallback
        /// lookup yields a name only if it lands on one of the slots assigned here.
        /// </summary>
        static FontObject()
        {
            string[] array = new string[esyylg.vnctql(74)];
            array[esyylg.vnctql(0)] = esyylf.vnctqi(555602);
            array[esyylg.vnctql(2)] = esyylf.vnctqi(555610);
            array[esyylg.vnctql(4)] = esyylf.vnctqi(555599);
            array[esyylg.vnctql(5)] = esyylf.vnctqi(555647);
            array[esyylg.vnctql(1)] = esyylf.vnctqi(555627);
            array[esyylg.vnctql(3)] = esyylf.vnctqi(555549);
            array[esyylg.vnctql(33)] = esyylf.vnctqi(555532);
            array[esyylg.vnctql(34)] = esyylf.vnctqi(555582);
            array[esyylg.vnctql(7)] = esyylf.vnctqi(555988);
            array[esyylg.vnctql(FaceNameLength)] = esyylf.vnctqi(555992);
            array[esyylg.vnctql(16)] = esyylf.vnctqi(555971);
            array[esyylg.vnctql(71)] = esyylf.vnctqi(556016);
            array[esyylg.vnctql(72)] = esyylf.vnctqi(556001);
            array[esyylg.vnctql(73)] = esyylf.vnctqi(556008);
            StandardFontNames = array;
        }
        #endregion

    }
}
