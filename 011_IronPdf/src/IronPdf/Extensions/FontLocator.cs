/*
 * Resolves a PDF font name to font data and a font entry, trying a lookup that can return a
 * System.Drawing.Font and then font files embedded as manifest resources of the executing
 * assembly. GetFont derives the family name when none is given and returns any entry found by
 * jbzacf.cvkqrc. Otherwise it calls FindFont, wraps the result in an entry and passes that entry
 * to the two-argument cvkqrc. FindFont falls back to LoadEmbeddedFont, which fills the static
 * resource map on its first use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides services related to PDF font management.
    /// </summary>
    internal static class FontLocator
    {
        /// <summary>
        /// Maps the trimmed file-name part of each matching resource (key) to its full manifest
        /// resource name (value); it stays null until LoadResourceNames runs.
        /// </summary>
        private static Dictionary<string, string> fontResources;

        private static string FindResourceName(string fontName)
        {
            // The match ignores case and drops the key's extension; the scan is linear and the
            // first match wins. A null result makes LoadEmbeddedFont throw.
            fontName = fontName.ToLower();

            foreach (var kv in fontResources)
            {
                if (Path.GetFileNameWithoutExtension(kv.Key).ToLower() == fontName)
                {
                    return kv.Value;
                }
            }

            return null;
        }

        private static jbzafz LoadEmbeddedFont(string fontName, string familyName)
        {
            byte[] fontData = null;

            // The resource map is built lazily, on the first call that needs an embedded font.
            if (fontResources == null)
            {
                LoadResourceNames();
            }

            var assemblyResourceName = FindResourceName(fontName);

            if (string.IsNullOrEmpty(assemblyResourceName))
            {
                throw new Exception(jbzaiz.upnwfu("", 58734));
            }

            using (var buffer = new MemoryStream())
            {
                using (var resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(assemblyResourceName))
                {
                    resourceStream.CopyTo(buffer);
                    buffer.Position = 0;
                    fontData = buffer.ToArray();
                }
            }

            return jbzafz.sshkpq(familyName, fontData);
        }

        private static void LoadResourceNames()
        {
            int nameStart;
            string filename;
            fontResources = new Dictionary<string, string>();
            var resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(name => name.EndsWith(jbzaiz.upnwfu("", 62858)))
                .ToArray();

            for (var i = 0; i < resourceNames.Length; i++)
            {
                var resourceName = resourceNames[i];
                // The index is computed on the extension-stripped name but applied to the full
                // resource name. If the character is absent, LastIndexOf returns -1, so nameStart
                // is 0 and the whole name is kept.
                nameStart = Path.GetFileNameWithoutExtension(resourceName).LastIndexOf((char)jbzaiw.upnwfu(3)) + 1;
                filename = resourceName.Remove(0, nameStart);
                // Add throws if two resources trim to the same file name.
                fontResources.Add(filename, resourceName);
            }
        }

        internal static jbzacg GetFont(string pdfFontName, FontRequest request, string familyName)
        {
            if (string.IsNullOrEmpty(familyName))
            {
                familyName = jbzagc.puoyqg(pdfFontName, request);
            }

            jbzacg fontOrGlyph;

            if (jbzacf.cvkqrc(familyName, out fontOrGlyph))
            {
                return fontOrGlyph;
            }

            Font systemFont;
            var fontData = FindFont(pdfFontName, request, out systemFont, familyName);

            // A null result is returned as is, and nothing is passed to cvkqrc.
            if (fontData == null)
            {
                return null;
            }

            // An override style takes precedence and sets bold and italic directly, even when
            // systemFont is null.
            if (request.HasOverrideStyle)
            {
                fontOrGlyph = new SystemFontEntry(familyName, request.IsOverrideBold, request.IsOverrideItalic, systemFont);
            }
            else if (systemFont == null)
            {
                fontOrGlyph = new jbzacg(familyName);
            }
            else
            {
                // Bold is simulated only when the installed font is bold and the font data's flag
                // is false. For example, Bold true and cenvwr false give simulateBold true.
                var simulateBold = systemFont.Bold && !fontData.mpwcub.roywmn.cenvwr;
                var simulateItalic = systemFont.Italic && !fontData.mpwcub.roywmn.cenvws;

                fontOrGlyph = new SystemFontEntry(familyName, simulateBold, simulateItalic, systemFont);
            }

            jbzacf.cvkqrc(familyName, fontOrGlyph);

            return fontOrGlyph;
        }

        /// <summary>
        /// The public overload builds the request from the two flags and always derives the family
        /// name from the request.
        /// </summary>
        public static jbzacg GetFont(string pdfFontName, bool bold, bool italic)
        {
            var request = new FontRequest(jbzafd.bsyuvx(bold, italic));

            return GetFont(pdfFontName, request, jbzagc.puoyqg(pdfFontName, request));
        }

        /// <summary>
        /// Retrieves a font by checking the installed fonts and then
        /// falling back on the fonts bundled with the assembly.
        /// </summary>
        /// <param name="pdfFontName">The PDF font name to find a close match for.</param>
        /// <param name="request">Style information used in the look-up.</param>
        /// <param name="systemFont">The installed font that was found, if any.</param>
        /// <param name="familyName">The family name; looked up when empty.</param>
        /// <returns>The font data that was found.</returns>
        internal static jbzafz FindFont(string pdfFontName, FontRequest request, out Font systemFont, string familyName)
        {
            if (string.IsNullOrEmpty(familyName))
            {
                familyName = jbzagc.puoyqg(pdfFontName, request);
            }

            // The request style is masked with a constant before it is cast to FontStyle.
            var style = (FontStyle)((int)request.Style & jbzaiw.upnwfu(6));
            jbzafz fontData;
            systemFont = jbzafd.bsyuvx(pdfFontName, jbzaiw.yyt(83), style, out fontData);

            // When the lookup supplies font data itself, that data is returned, and systemFont is
            // whatever the lookup returned.
            if (fontData != null)
            {
                return fontData;
            }

            if (systemFont != null)
            {
                fontData = jbzafz.sshkpq(familyName, systemFont);
            }
            else
            {
                // With no installed font, the embedded fallback throws when no resource matches
                // the name.
                fontData = LoadEmbeddedFont(pdfFontName, familyName);
            }

            return fontData;
        }
    }
}
