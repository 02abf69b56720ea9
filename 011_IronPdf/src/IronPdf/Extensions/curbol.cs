/*
 * Resolves fonts by family name and style through a cache keyed by a string. mgvgtt builds the key
 * with curbsc.hiefqd when none is given and returns a hit from curbof.ggjmuh. On a miss, mgvgtv
 * asks curbrd.qfvlon for a source and a System.Drawing.Font. It falls back to building a source
 * from that GDI font or, when there is none, from an embedded manifest resource. The result is
 * wrapped in a curbog or curbom and stored with curbof.ggjmtz. Embedded resource names are listed
 * lazily, only on the first embedded fallback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Concurrent;


namespace IronPdf.Extensions
{
    internal static class curbol
    {
        /// <summary>
        /// Maps the file-name part of each collected resource, extension included, to its full
        /// manifest resource name; stays null until the first embedded lookup.
        /// </summary>
        private static Dictionary<string, string> embeddedFonts;

        /// <summary>
        /// Lowercases both sides and compares the key without its extension, so "Arial" matches the
        /// key "Arialfile.cs" only if the font name is "arialfile"; returns the first match in
        /// enumeration order, or null.
        /// </summary>
        private static string FindResourceName(string fontName)
        {
            fontName = fontName.ToLower();
            foreach (var entry in embeddedFonts)
            {
                if (Path.GetFileNameWithoutExtension(entry.Key).ToLower() == fontName)
                    return entry.Value;
            }

            return null;
        }

        private static curbrz LoadEmbeddedFont(string fontName, string key)
        {
            byte[] data = null;
            if (embeddedFonts == null) LoadEmbeddedFontNames();
            string resourceName = FindResourceName(fontName);
            if (string.IsNullOrEmpty(resourceName))
                throw new Exception("Font with name " + fontName + " not found in fonts/embedded");

            using (MemoryStream ms = new MemoryStream())
            {
                using (var resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    // Copy the stream to the memory
                    resource.CopyTo(ms);

                    data = ms.ToArray();
                    ms.Position = 0;
                }
            }

            // The whole resource is buffered in memory and its bytes are handed with the cache key
            // to curbrz.jjrqfv.
            return curbrz.jjrqfv(key, data);
        }

        /// <summary>
        /// Collects the names of all the embedded fonts of the assembly and puts them into the
        /// <c>embeddedFonts</c> dictionary.
        /// </summary>
        private static void LoadEmbeddedFontNames()
        {
            embeddedFonts = new Dictionary<string, string>();
            // Get all the embedded fonts
            var resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames()
                             .Where(name => name.EndsWith("file.cs"))
                             .ToArray();

            foreach (var resourceName in resourceNames)
            {
                // The prefix is measured on the name without its extension; for
                // "Res.Fonts.Arialfile.cs" the last dot of "Res.Fonts.Arialfile" is at 9, so 10
                // characters are removed, leaving "Arialfile.cs". Two resources with the same
                // remainder make Add throw.
                int prefixLength = Path.GetFileNameWithoutExtension(resourceName).LastIndexOf('.') + 1;
                var fileName = resourceName.Remove(0, prefixLength);

                embeddedFonts.Add(fileName, resourceName);
            }
        }

        internal static curbog mgvgtt(string familyName, curboh options, string key)
        {
            if (string.IsNullOrEmpty(key))
                key = curbsc.hiefqd(familyName, options);

            curbog font;
            if (curbof.ggjmuh(key, out font))
                return font;

            System.Drawing.Font gdiFont;
            curbrz fontSource = mgvgtv(familyName, options, out gdiFont, key);
            // A null source returns null and nothing is cached, so the next call with this key
            // tries to resolve the font again.
            if (fontSource == null)
                return null;
            // When bielpr is set, the bold and italic flags come from options and the GDI font is
            // kept even if it is null.
            if (options.bielpr)
                font = new curbom(key, options.xrlufx, options.xrlufy, gdiFont);
            else if (gdiFont == null)
                font = new curbog(key);
            else
            {
                // Bold and italic are only carried over when the GDI font has them and the
                // source's crhesy or crhesz flag is false.
                bool bold = gdiFont.Bold && !fontSource.nkccdj.oftnht.crhesy;
                bool italic = gdiFont.Italic && !fontSource.nkccdj.oftnht.crhesz;
                font = new curbom(key, bold, italic, gdiFont);
            }
            curbof.ggjmtz(key, font);

            return font;
        }

        /// <summary>
        /// The key is computed here from the same options object, so mgvgtt never needs to derive
        /// it.
        /// </summary>
        public static curbog mgvgtu(string familyName, bool bold, bool italic)
        {
            curboh options = new curboh(curbrd.qfvlol(bold, italic));
            return mgvgtt(familyName, options, curbsc.hiefqd(familyName, options));
        }

        internal static curbrz mgvgtv(string familyName, curboh options, out System.Drawing.Font gdiFont, string key)
        {
            if (string.IsNullOrEmpty(key))
                key = curbsc.hiefqd(familyName, options);
            // Only the bit with value 4 of bielpq is kept and passed as the style; other style
            // bits do not reach curbrd.qfvlon.
            var style = (System.Drawing.FontStyle) ((int) options.bielpq & 4);
            gdiFont = curbrd.qfvlon(familyName, 12, style, out var fontSource);
            // A source returned directly by curbrd.qfvlon takes priority over both fallbacks.
            if (fontSource != null)
                return fontSource;

            if (gdiFont == null)
                fontSource = LoadEmbeddedFont(familyName, key);
            else
                fontSource = curbrz.jjrqfz(key, gdiFont);

            return fontSource;
        }
    }
}
