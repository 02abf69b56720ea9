/*
 * Wraps a FontFamilyInternal and reads per-style metrics from cached OpenType descriptors, looked
 * up by the family's name. Instances are made by name, with or without a platform family, through
 * the family cache, or from a System.Drawing font. A new wrapper is returned on every call, even
 * when the inner family is shared. Family enumeration and style-availability queries throw
 * InvalidOperationException.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class XFontFamily
    {
        internal FontFamilyInternal familyInternal;

        private XFontFamily(FontFamilyInternal familyInternal)
        {
            this.familyInternal = familyInternal;
        }

        internal XFontFamily(string familyName, bool createPlatformFamily)
        {
            familyInternal = FontFamilyInternal.GetOrCreate(familyName, createPlatformFamily);
        }

        /// <summary>
        /// The public constructor always requests a platform family, while GetOrCreate requests
        /// none.
        /// </summary>
        public XFontFamily(string familyName)
        {
            familyInternal = FontFamilyInternal.GetOrCreate(familyName, true);
        }

        internal static XFontFamily CreateFromName(string familyName, bool createPlatformFamily)
        {
            return new XFontFamily(familyName, createPlatformFamily);
        }

        /// <summary>
        /// Checks FontFamilyCache first; on a miss it builds a non-platform family and keeps
        /// whatever CacheOrGetFontFamily returns rather than the one just built.
        /// </summary>
        internal static XFontFamily GetOrCreate(string familyName)
        {
            FontFamilyInternal family = FontFamilyCache.GetFamilyByName(familyName);
            if (family == null)
            {
                family = FontFamilyInternal.GetOrCreate(familyName, false);
                family = FontFamilyCache.CacheOrGetFontFamily(family);
            }
            return new XFontFamily(family);
        }

        /// <summary>
        /// The descriptor is found by Name and style, and the cast throws InvalidCastException if
        /// the cache returns a descriptor of another type; the other metric getters below work the
        /// same way.
        /// </summary>
        public int GetCellAscent(XFontStyle style)
        {
            return ((OpenTypeDescriptor)FontDescriptorCache.GetOrCreate(Name, style)).Ascender;
        }

        public int GetCellDescent(XFontStyle style)
        {
            return ((OpenTypeDescriptor)FontDescriptorCache.GetOrCreate(Name, style)).Descender;
        }

        public int GetEmHeight(XFontStyle style)
        {
            return ((OpenTypeDescriptor)FontDescriptorCache.GetOrCreate(Name, style)).UnitsPerEm;
        }

        [Obsolete("Use platform API directly.")]
        public static XFontFamily[] GetFamilies(XGraphics graphics)
        {
            throw new InvalidOperationException(StringResources.Get("", 59805));
        }

        public int GetLineSpacing(XFontStyle style)
        {
            return ((OpenTypeDescriptor)FontDescriptorCache.GetOrCreate(Name, style)).LineSpacing;
        }

        /// <summary>
        /// Throws for every style.
        /// </summary>
        public bool IsStyleAvailable(XFontStyle style)
        {
            throw new InvalidOperationException(StringResources.Get("", 61600));
        }

        [Obsolete("Use platform API directly.")]
        public static XFontFamily[] Families
        {
            get
            {
                throw new InvalidOperationException(StringResources.Get("", 62295));
            }
        }

        public string Name
        {
            get { return familyInternal.Name; }
        }

        internal static XFontFamily GetOrCreateFromGdi(System.Drawing.Font font)
        {
            return new XFontFamily(FontFamilyInternal.GetOrCreate(font.FontFamily));
        }
    }
}
