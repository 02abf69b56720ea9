/*
 * Turns a family name and style options into a FontResolverInfo and uses a cache in xmuywd, keyed
 * by a typeface key. On a cache miss, CreateFontSource first asks xmuyzb.wdkoln for a font and a
 * font source. If no source comes back, it builds one from the returned System.Drawing font, or,
 * when there is no font, from bytes in an embedded assembly resource. ResolveTypeface then decides
 * which style simulations apply, caches the new result and returns it. Embedded resource names are
 * indexed only when a resource is first needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class PlatformFontResolver
    {
        /// <summary>
        /// Maps each shortened resource name to the full manifest resource name. It is null until
        /// LoadResourceNames first runs.
        /// </summary>
        private static Dictionary<string, string> _resourceNames;

        /// <summary>
        /// Scans every entry and compares the lowercased file name without extension to the
        /// lowercased font name. It returns the first matching full resource name, or null if none
        /// matches. ToLower uses the current culture.
        /// </summary>
        private static string FindResourceName(string fontName)
        {
            fontName = fontName.ToLower();

            foreach (KeyValuePair<string, string> entry in _resourceNames)
            {
                if (Path.GetFileNameWithoutExtension(entry.Key).ToLower() == fontName)
                {
                    return entry.Value;
                }
            }

            return null;
        }

        private static xmuyzx LoadFontSourceFromResource(string fontName, string typefaceKey)
        {
            byte[] buffer;
            
            if (_resourceNames == null)
            {
                LoadResourceNames();
            }

            var resourceName = FindResourceName(fontName);

            // A font with no matching resource throws, and the message includes the requested font
            // name.
            if (string.IsNullOrEmpty(resourceName))
            {
                throw new Exception(xmuzql.dmgoay("‭", 60242) + fontName + xmuzql.dmgoay("⁏", 58722));
            }

            // Copies the whole resource stream into memory so that xmuyzx.exydpn gets a byte
            // array.
            using (var memoryStream = new MemoryStream())
            {
                using (var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    resourceStream.CopyTo(memoryStream);
                    buffer = memoryStream.ToArray();
                    memoryStream.Position = xmuzqi.dmgoao(0);
                }
            }

            return xmuyzx.exydpn(typefaceKey, buffer);
        }

        private static void LoadResourceNames()
        {
            _resourceNames = new Dictionary<string, string>();

            var resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            // Only resources whose names end with a given suffix are indexed.
            var platformSpecificResourceNames = resourceNames.Where(one => one.EndsWith(xmuzql.dmgoay("⁘", 62221))).ToArray();
            foreach (var resourceName in platformSpecificResourceNames)
            {
                // The prefix length comes from the last position of a given character in the name
                // without its extension. That prefix is then cut from the start of the full
                // resource name to form the dictionary key.
                var prefixLength = Path.GetFileNameWithoutExtension(resourceName).LastIndexOf((char)xmuzqi.dmgoao(60)) + xmuzqi.dmgoao(1);

                var resourceNameReplaced = resourceName.Remove(xmuzqi.dmgoao(0), prefixLength);

                // Add throws if two resources shorten to the same name.
                _resourceNames.Add(resourceNameReplaced, resourceName);
            }
        }

        internal static FontResolverInfo ResolveTypeface(string familyName, FontResolvingOptions options, string typefaceKey)
        {
            // A key is computed only when the caller gives none. A cache hit then returns early
            // without creating any font source.
            if (string.IsNullOrEmpty(typefaceKey))
            {
                typefaceKey = xmuzaa.xyvoki(familyName, options);
            }

            if (xmuywd.nfdrhk(typefaceKey, out var fontDetails))
            {
                return fontDetails;
            }

            var typeFace = CreateFontSource(familyName, options, out var font, typefaceKey);
            // A null source returns null, and nothing is cached, so the next call tries again.
            if (typeFace == null)
            {
                return null;
            }

            FontResolverInfo result;
            
            // The caller's simulation flags are used as they are, and the loaded font's own styles
            // are ignored.
            if (options.OverrideStyleSimulations)
            {
                result = new PlatformFontResolverInfo(typefaceKey, options.MustSimulateBold, options.MustSimulateItalic, font);
                xmuywd.nfdrhc(typefaceKey, result);
                return result;
            }

            // The resource path returns no GDI font, so the result is built with the one-argument
            // constructor and takes that constructor's default simulation flags.
            if (font == null)
            {
                result = new FontResolverInfo(typefaceKey);
                xmuywd.nfdrhc(typefaceKey, result);
                return result;
            }

            // Each simulation flag depends on whether the GDI font has that style and on the
            // matching flag of typeFace.hmxtdf.uigmee: sqrjhs for bold and sqrjht for italic.
            var simulateBold = (!font.Bold ? xmuzqi.dmgoao(0) : (typeFace.hmxtdf.uigmee.sqrjhs ? 1 : 0) == xmuzqi.dmgoao(0) ? 1 : 0) != 0;
            var simulateItalic = (!font.Italic ? xmuzqi.dmgoao(0) : (typeFace.hmxtdf.uigmee.sqrjht ? 1 : 0) == xmuzqi.dmgoao(0) ? 1 : 0) != 0;
            
            result = new PlatformFontResolverInfo(typefaceKey, simulateBold, simulateItalic, font);
            xmuywd.nfdrhc(typefaceKey, result);
            
            return result;
        }

        /// <summary>
        /// Builds options from the two booleans through xmuyzb.wdkoll and always computes the key
        /// here, so the cache lookup and any new entry use the same key.
        /// </summary>
        public static FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            var fcds = new FontResolvingOptions(xmuyzb.wdkoll(isBold, isItalic));
            return ResolveTypeface(familyName, fcds, xmuzaa.xyvoki(familyName, fcds));
        }

        internal static xmuyzx CreateFontSource(string familyName, FontResolvingOptions options, out System.Drawing.Font font, string typefaceKey)
        {
            xmuyzx fontSource;
            if (string.IsNullOrEmpty(typefaceKey))
            {
                typefaceKey = xmuzaa.xyvoki(familyName, options);
            }

            // Masks the requested style before converting it to System.Drawing.FontStyle.
            var style = (System.Drawing.FontStyle)((int)options.FontStyle & xmuzqi.dmgoao(4));

            font = xmuyzb.wdkoln(familyName, xmuzqi.dmgoar(17), style, out fontSource);
            // A source returned by wdkoln is used first, and the font it returned is still handed
            // back through the out parameter.
            if (fontSource != null)
            {
                return fontSource;
            }

            if (font != null)
            {
                fontSource = xmuyzx.exydpr(typefaceKey, font);
            }
            else
            {
                // In this branch the font out parameter stays null, which ResolveTypeface checks
                // to pick the plain result.
                fontSource = LoadFontSourceFromResource(familyName, typefaceKey);
            }
            
            return fontSource;
        }
    }
}
