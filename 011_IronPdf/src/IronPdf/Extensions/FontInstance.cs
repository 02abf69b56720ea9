namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a font instance on the system.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontInstance
    {
        private const string TokenPrefix = "tk:";

        private readonly dttmiw implementation;
        private readonly dttmgq faceReference;
        private readonly dttmja metrics;

        private string canonicalName;
        private string familyName;
        private string variantName;
        private string displayName;
        private bool isBold;
        private bool isItalic;
        private int simulationFlags;

        private readonly string cacheKey;
        private readonly System.Drawing.Font sourceFont;

        private FontInstance(string cacheKey, dttmiw implementation, dttmja metrics, int simulationFlags, System.Drawing.Font sourceFont)
        {
            this.cacheKey = cacheKey;
            this.sourceFont = sourceFont;
            faceReference = dttmgq.gtvnlw(metrics);
            this.metrics = metrics;
            this.simulationFlags = simulationFlags;
            this.implementation = implementation;

            UpdateFromFace();
        }

        /// <summary>
        /// Creates a new <see cref="FontInstance"/> for a given combination of family/face name and font variant configuration.
        /// </summary>
        /// <param name="faceName">
        /// The "canonical name" of the font-face to open. This is not the same as an arbitrary family name.
        /// </param>
        /// <param name="style">
        /// The variant configuration (weight and slant) requested for the font-face.
        /// </param>
        /// <returns>
        /// A <see cref="FontInstance"/> instance for the final combination of the face found and the requested variant.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// If no font-face matching the request could be found.
        /// </exception>
        public static FontInstance GetOrCreate(string faceName, dttmfz style)
        {
            string key = GetCacheKey(faceName, style);

            try
            {
                dttmkv.ddgslv();
                if (dttmgm.yiqmas(key, out FontInstance instance))
                    return instance;

                dttmgc face = dttmgg.rrcvlo(faceName, style, key);
                if (face == null)
                    throw new System.InvalidOperationException(dttmlo.bbcvlm("", 61139));

                System.Drawing.Font font = null;
                dttmiw faceImplementation;

                if (face is dttmga gdiFace)
                {
                    font = gdiFace.kwefoo;
                    faceImplementation = dttmiw.tukpyc(font);
                }
                else
                    faceImplementation = dttmiw.tukpyc(faceName);

                dttmja faceMetrics = dttmgg.rrcvlo(face.gqrmup);
                instance = new FontInstance(key, faceImplementation, faceMetrics, face.gqrmuo, font);
                dttmgm.yiqmas(instance);
                return instance;
            }
            finally
            {
                dttmkv.ddgslw();
            }
        }

        /// <summary>
        /// Creates a new <see cref="FontInstance"/> for a given <see cref="System.Drawing.Font"/>.
        /// </summary>
        /// <param name="font">
        /// The construct which represents the underlying font known to the platform's API.
        /// </param>
        /// <returns>
        /// A <see cref="FontInstance"/> instance for the face found, with bold and italic simulated where the face lacks them.
        /// </returns>
        public static FontInstance GetOrCreate(System.Drawing.Font font)
        {
            string key = GetCacheKey(font);

            if (dttmgm.yiqmas(key, out FontInstance instance))
                return instance;

            dttmiw faceImplementation = dttmiw.tukpyc(font);
            var faceMetrics = default(dttmja);
            var flags = default(int);

            faceMetrics = dttmja.ghfavt(key, font);
            if (font.Bold && !faceMetrics.vkrmbz.ebripd.dvkdxl)
                flags |= dttmln.egwpxv(2);
            if (font.Italic && !faceMetrics.vkrmbz.ebripd.dvkdxm)
                flags |= dttmln.egwpxv(5);
            instance = new FontInstance(key, faceImplementation, faceMetrics, flags, font);
            dttmgm.yiqmas(instance);
            return instance;
        }

        /// <summary>
        /// Gets a font implementation which represents the concrete face considered for this font instance.
        /// </summary>
        public dttmiw Implementation => implementation;

        /// <summary>
        /// Gets a platform-dependent reference associated with the source font face file.
        /// </summary>
        internal dttmgq FaceReference => faceReference;

        /// <summary>
        /// Gets the metrics associated with the face considered for this font instance.
        /// </summary>
        public dttmja Metrics => metrics;

        /// <summary>
        /// Updates several properties of this instance according to information from the underlying font face.
        /// </summary>
        private void UpdateFromFace()
        {
            familyName = faceReference.ebrioy.xojgpg;
            if (!string.IsNullOrEmpty(canonicalName))
            {
                if (canonicalName.StartsWith(dttmlo.bbcvlm("", 61571)))
                {
                    canonicalName = familyName;
                }
            }
            else
                canonicalName = familyName;

            variantName = faceReference.ebrioy.xojgph;

            displayName = faceReference.ebrioy.xojgpi;
            if (string.IsNullOrEmpty(displayName))
            {
                displayName = familyName;
                if (!string.IsNullOrEmpty(variantName))
                {
                    displayName = displayName + dttmlo.bbcvlm("", 57814) + variantName + dttmlo.bbcvlm("", 58256);
                }
            }

            isBold = faceReference.ebripd.dvkdxl;
            isItalic = faceReference.ebripd.dvkdxm;
        }

        /// <summary>
        /// Gets the canonical name of the font.
        /// </summary>
        internal string CanonicalName => canonicalName;

        /// <summary>
        /// Gets the family name of the font.
        /// </summary>
        public string FamilyName => familyName;

        /// <summary>
        /// Gets the variant name of the font.
        /// </summary>
        public string VariantName => variantName;

        /// <summary>
        /// Gets the display name of the font, in a human-readable form.
        /// </summary>
        public string DisplayName => displayName;

        /// <summary>
        /// Gets a value indicating whether the underlying face is bold.
        /// </summary>
        public bool IsBold => isBold;

        /// <summary>
        /// Gets a value indicating whether the underlying face is italic.
        /// </summary>
        public bool IsItalic => isItalic;

        /// <summary>
        /// Gets the flags telling which styles have to be simulated when rendering this font instance.
        /// </summary>
        public int SimulationFlags => simulationFlags;

        private string GetStyleSuffix()
        {
            if (!IsBold)
            {
                if (!IsItalic)
                    return dttmlo.bbcvlm("", 60028);
                else
                    return dttmlo.bbcvlm("", 59066);
            }
            else
            {
                if (!IsItalic)
                    return "";
                else
                    return dttmlo.bbcvlm("", 63605);
            }
        }

        internal static string GetCacheKey(string faceName, dttmfz style)
        {
            int stretch = default(int);
            string stretchText = "";

            if (style.wbqikf)
            {
                stretch = style.wbqikg;

                switch (stretch)
                {
                    case 0:
                        {
                            break;
                        }

                    case 1:
                        {
                            stretchText = dttmlo.bbcvlm("", 59129);
                            break;
                        }

                    case 2:
                        {
                            stretchText = dttmlo.bbcvlm("", 61563);
                            break;
                        }

                    case 3:
                        {
                            stretchText = dttmlo.bbcvlm("", 61041);
                            break;
                        }

                    default:
                        {
                            throw new System.ArgumentOutOfRangeException(dttmlo.bbcvlm("", 59928));
                        }
                }
            }

            return string.Concat(
                new string[]
                {
                    dttmlo.bbcvlm("", 58849),
                    faceName.ToLowerInvariant(),
                    style.jkmdck ? dttmlo.bbcvlm("", 61843) : dttmlo.bbcvlm("", 61162),
                    style.jkmdcj ? dttmlo.bbcvlm("", 61338) : dttmlo.bbcvlm("", 61541),
                    dttmlo.bbcvlm("", 59987),
                    stretchText
                });
        }

        internal static string GetCacheKey(string faceName, bool bold, bool italic) => GetCacheKey(faceName, new dttmfz(dttmhw.mumqpx(bold, italic)));

        internal static string GetCacheKey(System.Drawing.Font font)
        {
            string name = font.Name;
            _ = font.OriginalFontName;
            _ = font.SystemFontName;

            return string.Concat(
                new string[]
                {
                    dttmlo.bbcvlm("", 59425),
                    name.ToLowerInvariant(),
                    ((int)font.Style & dttmln.egwpxv(5)) == dttmln.egwpxv(5) ? dttmlo.bbcvlm("", 61285) : dttmlo.bbcvlm("", 63336),
                    ((int)font.Style & dttmln.egwpxv(2)) == dttmln.egwpxv(2) ? dttmlo.bbcvlm("", 61152) : dttmlo.bbcvlm("", 57559),
                    dttmlo.bbcvlm("", 60945)
                });
        }

        /// <summary>
        /// Gets the key under which this instance is cached.
        /// </summary>
        public string CacheKey => cacheKey;

        /// <summary>
        /// Gets the system font this instance was created from, if any.
        /// </summary>
        internal System.Drawing.Font SourceFont => sourceFont;

        /// <summary>
        /// Gets a value which may be used by debuggers to get a textual representation of this instance.
        /// </summary>
        internal string DebuggerDisplay
        {
            get => string.Format(System.Globalization.CultureInfo.InvariantCulture, dttmlo.bbcvlm("", 59965), new object[]
            {
                FamilyName,
                VariantName,
                CanonicalName
            });
        }
    }
}
