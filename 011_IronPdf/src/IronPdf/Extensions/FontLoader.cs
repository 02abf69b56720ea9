/*
 * Resolves a font name and style request to a font entry, using a cache keyed by a string. GetFont
 * derives a key when none is given and returns a cached entry when ubeown.ubuaez finds one.
 * Otherwise it calls LoadFontData, which tries ubeozl.tpjhrw first and falls back to a font
 * embedded in the executing assembly's manifest resources. Resource names are indexed into a
 * static dictionary on first use. The finished entry carries bold and italic simulation flags and
 * is stored under the key before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class FontLoader
    {
        /// <summary>
        /// Maps each resource name, minus its prefix up to the last separator character, to the
        /// full manifest name; it stays null until IndexResources runs.
        /// </summary>
        private static Dictionary<string, string> resourceNames;

        private static string FindResourceName(string fontName)
        {
            fontName = fontName.ToLower();
            // Linear scan on the key's file name without extension, compared in lowercase; the
            // first match wins and null means no match.
            foreach (var item in resourceNames)
            {
                if (Path.GetFileNameWithoutExtension(item.Key).ToLower() == fontName)
                    return item.Value;
            }
            return null;
        }

        private static ubepah LoadEmbeddedFont(string fontName, string key)
        {
            if (resourceNames == null)
                IndexResources();

            var name = FindResourceName(fontName);
            // A missing embedded font ends in an exception rather than a null result.
            if (string.IsNullOrEmpty(name))
                throw new Exception(ubepdf.movqyv("", 61932));

            byte[] arr;
            using (var resMs = new MemoryStream())
            {
                // Copies the resource into memory so the bytes remain available after the resource
                // stream is disposed.
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
                    stream.CopyTo(resMs);

                arr = resMs.ToArray();
                resMs.Position = ubepde.sqfaer(0);
            }
            return ubepah.plygkb(key, arr);
        }

        private static void IndexResources()
        {
            resourceNames = new Dictionary<string, string>();
            // Only resource names ending with a suffix returned by ubepdf.movqyv are indexed.
            var names = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(x => x.EndsWith(ubepdf.movqyv("", 58715))).ToArray();
            foreach (var name in names)
            {
                // j is one past the last occurrence of a separator character in the name without
                // extension; Remove(0, j) cuts that prefix from the full name, keeping the
                // extension.
                var j = Path.GetFileNameWithoutExtension(name).LastIndexOf((char)ubepde.sqfaer(4)) + ubepde.sqfaer(1);
                var fname = name.Remove(ubepde.sqfaer(0), j);
                // Dictionary.Add throws ArgumentException if two resources trim to the same name.
                resourceNames.Add(fname, name);
            }
        }

        internal static ubeowo GetFont(string fontName, FontRequest request, string key)
        {
            if (string.IsNullOrEmpty(key))
                key = ubepak.ufnwev(fontName, request);

            ubeowo d;
            if (ubeown.ubuaez(key, out d))
                return d;

            System.Drawing.Font e;
            var f = LoadFontData(fontName, request, out e, key);
            // A null result is returned without caching, so a later call tries the load again.
            if (f == null)
                return null;

            // An explicit simulation request wins and takes its flags from the request; the GDI
            // font passed along may be null.
            if (request.HasSimulation)
                d = new GdiFontEntry(key, request.SimulateBold, request.SimulateItalic, e);
            else
                if (e == null)
                    d = new ubeowo(key);
                else
                {
                    // For a bold GDI font, bold simulation comes from comparing a flag in the
                    // loaded data with ubepde.sqfaer(0); otherwise it comes from comparing
                    // ubepde.sqfaer(0) with zero. Italic on the next line follows the same
                    // pattern.
                    var g = e.Bold
                        ? (f.jtpqve.rtkxnn.cyjvyf ? 1 : 0) == ubepde.sqfaer(0)
                        : ubepde.sqfaer(0) != 0;
                    var h = e.Italic
                        ? (f.jtpqve.rtkxnn.cyjvyg ? 1 : 0) == ubepde.sqfaer(0)
                        : ubepde.sqfaer(0) != 0;
                    d = new GdiFontEntry(key, g, h, e);
                }

            // Same cache member as the lookup, but this two-argument overload stores the entry
            // under the key.
            ubeown.ubuaez(key, d);
            return d;
        }

        public static ubeowo GetFont(string fontName, bool bold, bool italic)
        {
            // Wraps the bold and italic booleans into a FontRequest via ubeozl.tpjhrw and builds
            // the key up front, so the inner GetFont never derives it.
            var ctx = new FontRequest(ubeozl.tpjhrw(bold, italic));
            return GetFont(fontName, ctx, ubepak.ufnwev(fontName, ctx));
        }

        internal static ubepah LoadFontData(string fontName, FontRequest request, out System.Drawing.Font font, string key)
        {
            if (string.IsNullOrEmpty(key))
                key = ubepak.ufnwev(fontName, request);

            // Masks the request style with ubepde.sqfaer(6), the same mask IsBoldItalic uses,
            // before casting it to FontStyle for the lookup.
            var ff = (int)request.Style & ubepde.sqfaer(6);
            ubepah z;
            font = ubeozl.tpjhrw(fontName, ubepde.zls(83), (System.Drawing.FontStyle)ff, out z);

            ubepah d;
            // Order of preference: data returned by the lookup, then data built from the GDI font,
            // then the embedded resource.
            if (z != null)
                d = z;
            else
                if (font != null)
                    d = ubepah.plygkb(key, font);
                else
                    d = LoadEmbeddedFont(fontName, key);

            return d;
        }
    }
}
