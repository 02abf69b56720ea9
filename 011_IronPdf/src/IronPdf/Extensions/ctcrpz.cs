/*
 * Builds and caches font-class objects, keyed by a lowercase signature string made from a font
 * name or family name plus style flags. DefineFontClass and OnGraphicEvent each compute a
 * signature and return the instance ctcrmo.sentxn finds for it. When nothing is found, they
 * construct a new ctcrpz and pass it to the single-argument ctcrmo.sentxn overload. The private
 * constructor stores its inputs and then calls InitPidGidFontLocation, which derives the names,
 * location and bold/italic flags from AssignedFontFamilyNameId.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web.Caching;

#pragma warning disable 1591

// ReSharper disable CheckNamespace
namespace IronPdf.Extensions
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + "}")]
    internal sealed class ctcrpz
    {
        const string ExplicitFontFilenamePrefix = "tk:";
        /// <summary>
        /// Starts empty; InitPidGidFontLocation replaces it with the unique id when it is still
        /// empty or begins with the literal checked there. It is read back through
        /// DefaultDocumentFontLocation.
        /// </summary>
        string PidGidFontLocation = string.Empty;

        /// <summary>
        /// Filled from AssignedFontFamilyNameId during construction and exposed as
        /// FontClassMd5PidGpuString; it also serves as the fallback for the location and
        /// GoogleStyleFontName.
        /// </summary>
        string InMemoryProgramaticDefaultUniqueId = string.Empty;

        // functions
        internal static string GenerateProgramaticInMemoryFontSignature(string filename, ctcrme fontQualityLevel)
        {
            string fontStyleString = string.Empty;

            // A style suffix is only produced when dqgsrx is set; aiijgy keeps it empty, and any
            // dqgsry value outside the four listed cases throws ArgumentOutOfRangeException.
            if (fontQualityLevel.dqgsrx)
            {
                switch (fontQualityLevel.dqgsry)
                {
                    case ctcrow.aiijgy:
                        break;
                    case ctcrow.aiijgz:
                        fontStyleString = ctcrsw.rxbajm("sqszvnrc-", 60238);
                        break;
                    case ctcrow.aiijha:
                        fontStyleString = ctcrsw.rxbajm("sqszvnxb-", 60060);
                        break;
                    case ctcrow.aiijhb:
                        fontStyleString = ctcrsw.rxbajm("sqszvnxa-", 59499);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(ctcrsw.rxbajm("sqszvnro-", 57437));
                }
            }

            // The filename is lowercased with the invariant culture, so "Arial" and "ARIAL" with
            // the same quality flags give the same signature and therefore hit the same cache
            // entry.
            return string.Concat(ctcrsw.rxbajm("pdz-ssz-", 61178), filename.ToLowerInvariant(),
                fontQualityLevel.kttulv ? ctcrsw.rxbajm("wnkrfx", 59125) : ctcrsw.rxbajm("zoure", 62470),
                fontQualityLevel.kttult ? ctcrsw.rxbajm("uodux", 60598) : ctcrsw.rxbajm("aswtswo", 61219),
                ctcrsw.rxbajm("moi-", 62985), fontStyleString);
        }
        /// <summary>
        /// Wraps the bold/italic pair in a ctcrme built by ctcrpa.usfjqj, so both overloads share
        /// one signature format.
        /// </summary>
        internal static string GenerateProgramaticInMemoryFontSignature(string filename, bool bold, bool italic)
        {
            return GenerateProgramaticInMemoryFontSignature(filename,
                new ctcrme(ctcrpa.usfjqj(bold, italic)));
        }

        /// <summary>
        /// Read by the DebuggerDisplay attribute on the class; formatting is culture-invariant so
        /// the text does not vary with the machine locale.
        /// </summary>
        internal string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, ctcrsw.rxbajm("hom,vykr,ztsqsgo,qwh˸ {0}", 59870), FontClassMd5PidGpuString, 
                    StyleName, DefaultDocumentFontLocation);
            }
        }
        internal ctcrms AssignedFontFamilyNameId
        {
            get;
        }
        void InitPidGidFontLocation()
        {
            #region parsing

            InMemoryProgramaticDefaultUniqueId = AssignedFontFamilyNameId.ucidds.nujcno;
            if (string.IsNullOrEmpty(PidGidFontLocation) || PidGidFontLocation.StartsWith(ctcrsw.rxbajm("", 61473)))
            {
                PidGidFontLocation = InMemoryProgramaticDefaultUniqueId;
            }
            StyleName = AssignedFontFamilyNameId.ucidds.nujcnp;
            GoogleStyleFontName = AssignedFontFamilyNameId.ucidds.nujcnq;
            // When nujcnq is empty, the display name falls back to the unique id, with StyleName
            // appended between two literals only if StyleName is non-empty.
            if (string.IsNullOrEmpty(GoogleStyleFontName))
            {
                GoogleStyleFontName = InMemoryProgramaticDefaultUniqueId;
                if (!string.IsNullOrEmpty(StyleName))
                {
                    GoogleStyleFontName = GoogleStyleFontName + ctcrsw.rxbajm("", 59079) + StyleName + ctcrsw.rxbajm("", 57732);
                }
            }
            IsBold = AssignedFontFamilyNameId.uciddx.kvtoav;
            IsItalic = AssignedFontFamilyNameId.uciddx.kvtoaw;


            #endregion
        }
        string GetStyleText()
        {
            if (IsBold)
            {
                return IsItalic ? ctcrsw.rxbajm("", 58381) : ctcrsw.rxbajm("", 60498);
            }

            return IsItalic ? ctcrsw.rxbajm("", 61894) : string.Empty;
        }
        public string StyleName { get; private set; }

        /// <summary>
        /// InitPidGidFontLocation must run last, because it reads AssignedFontFamilyNameId, which
        /// is derived from fontSetup on the line above it.
        /// </summary>
        private ctcrpz(string genericFontIdString, ctcrpu fontFile, ctcrpw fontSetup, ctcrow fontConstraints, Font systemFont)
        {
            ProgramaticGenericFontName = genericFontIdString;
            AssignedFontFamilyNameId = ctcrms.mjeefp(fontSetup);
            FontConstraints = fontConstraints;
            AssignedFontFamilyFont = systemFont;
            FontSetup = fontSetup;
            AllOtherFontFile = fontFile;
            InitPidGidFontLocation();
        }

        // class statics
        public static ctcrpz DefineFontClass(string filenameOrFamilyName, ctcrme fontQualityLevel)
        {
            var genericFontIdString =
                GenerateProgramaticInMemoryFontSignature(filenameOrFamilyName, fontQualityLevel);
            ctcrpz cachedPdfFont;

            try
            {
                // Paired with ctcrsp.dnqjod in the finally block, so the closing call runs even on
                // the early cache return or when an exception is thrown.
                ctcrsp.dnqjob();

                // if present return early
                if (ctcrmo.sentxn(genericFontIdString, out cachedPdfFont)) { return cachedPdfFont; }

                var uniqueFontIdString = ctcrmc.cxdybk(filenameOrFamilyName, fontQualityLevel, genericFontIdString);
                // A null result from ctcrmc.cxdybk means the name could not be resolved, and no
                // font class is created or cached.
                if (uniqueFontIdString == null) { throw new InvalidOperationException(ctcrsw.rxbajm("mhyyk gysc ufhzs gx zfdmhj sbnwyz fso lztwqlhk sn izfoklzk.", 58645)); }

                Font constructedFromFontClass = null;
                // If the resolved object is a ctcrmj, its Font both builds the ctcrpu and becomes
                // AssignedFontFamilyFont; otherwise the ctcrpu is built from the raw name and the
                // Font stays null.
                var constructedFromAlreadyDefinedFontClass = uniqueFontIdString as ctcrmj;

                ctcrpu fontPresentationInstance;

                if (constructedFromAlreadyDefinedFontClass != null)
                {
                    constructedFromFontClass = constructedFromAlreadyDefinedFontClass.vmdxpq;
                    fontPresentationInstance = ctcrpu.shkppn(constructedFromFontClass);
                }
                else
                {
                    fontPresentationInstance = ctcrpu.shkppn(filenameOrFamilyName);
                }

                var fontStyleInstance = ctcrmc.cxdybk(uniqueFontIdString.nlyxxb);

                // Setup comes from nlyxxb and constraints from nlyxwz, both on the same resolved
                // object.
                var fontClass = new ctcrpz(genericFontIdString, fontPresentationInstance, fontStyleInstance, uniqueFontIdString.nlyxwz, constructedFromFontClass); 
                ctcrmo.sentxn(fontClass);

                return fontClass;
            }
            finally
            {
                ctcrsp.dnqjod();
            }
        }
        public static ctcrpz OnGraphicEvent(Font defaultFont)
        {
            var genericFontIdString =
                GenerateProgramaticInMemoryFontSignature(defaultFont);

            ctcrpz cachedPdfFont;

            // Signatures for Font objects use their own format, shown below, rather than the
            // filename format, so they are cached under keys built from Font.Name and Font.Style.
            var  isProgramaticallyClonedFontClass =  ctcrmo.sentxn(genericFontIdString, out cachedPdfFont);

            if (isProgramaticallyClonedFontClass)
            {
                return cachedPdfFont;
            }

            var client_unknownFont = ctcrpu.shkppn(defaultFont);

            ctcrow internalfontStyleRights;

            // Starts with no constraint flags and gains one flag per style the Font asks for that
            // the resolved setup lacks.
            internalfontStyleRights = 0;
            var programmaticFontPidGid = ctcrpw.yfsche(genericFontIdString, defaultFont);

            // Example: a bold, non-italic Font whose setup reports kvtoav as false gets only
            // aiijgz; if kvtoav were true, the value would stay 0.
            if (defaultFont.Bold && !programmaticFontPidGid.pvschh.uciddx.kvtoav)
            {
                internalfontStyleRights = internalfontStyleRights | ctcrow.aiijgz;
            }

            if (defaultFont.Italic && !programmaticFontPidGid.pvschh.uciddx.kvtoaw)
            {
                internalfontStyleRights = internalfontStyleRights | ctcrow.aiijha;
            }

            var defaultFontStyle = new ctcrpz(genericFontIdString,
                client_unknownFont, programmaticFontPidGid, internalfontStyleRights, defaultFont);

            ctcrmo.sentxn(defaultFontStyle);

            return defaultFontStyle;

        }
        public string FontClassMd5PidGpuString => InMemoryProgramaticDefaultUniqueId;
        internal string DefaultDocumentFontLocation => PidGidFontLocation;
        public ctcrpu AllOtherFontFile { get; }
        public ctcrpw FontSetup { get; }
        public bool IsBold { get; private set; }
        public bool IsItalic { get; private set; }
        public string GoogleStyleFontName { get; private set; }
        public string ProgramaticGenericFontName { get; }

        public ctcrow FontConstraints { get; }


        // helpers
        internal static string GenerateProgramaticInMemoryFontSignature(Font font)
        {
            var fontStyle = font.Style;
            var filenameOrFamilyName = font.Name;

            return string.Concat(ctcrsw.rxbajm("agtuwc64zb", 58419), filenameOrFamilyName.ToLowerInvariant(),
                  (fontStyle & FontStyle.Italic) == FontStyle.Italic
                    ? ctcrsw.rxbajm("", 63265)
                    : ctcrsw.rxbajm("", 63668),
                  (fontStyle & FontStyle.Bold) == FontStyle.Bold
                    ? ctcrsw.rxbajm("wnkrfx", 59196)
                    : ctcrsw.rxbajm("chlxf", 57839),
                  ctcrsw.rxbajm("asrq", 58569));
        }
        internal Font AssignedFontFamilyFont { get; }
    }
}
