/*
 * Lazily creates one process-wide map from each ubepak's xgmpeo to the ubepak itself. Every access
 * is bracketed by ubepda.kkhcnx and ubepda.kkhcnz, with kkhcnz in a finally block so it runs even
 * when the body throws. Dump renders every entry as text, sorted by key.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal class GlyphNameRegistry
    {
        static volatile GlyphNameRegistry instance;

        readonly Dictionary<string, ubepak> glyphs;

        GlyphNameRegistry()
        {
            glyphs = new Dictionary<string, ubepak>();
        }

        static GlyphNameRegistry Instance
        {
            get
            {
                // The null test is repeated after ubepda.kkhcnx, so a caller that passed the first
                // test does not replace an instance created meanwhile.
                if (instance == null)
                {
                    try
                    {
                        ubepda.kkhcnx();
                        if (instance == null)
                            instance = new GlyphNameRegistry();
                    }
                    finally
                    {
                        ubepda.kkhcnz();
                    }
                }
                return instance;
            }
        }

        internal static string Dump()
        {
            var sb = new StringBuilder();
            var dd = Instance.glyphs.Keys;
            string[] keys = new string[dd.Count];
            dd.CopyTo(keys, 0);
            // Sorting ignores case, so the output order does not depend on dictionary order. Each
            // line embeds the key and its xgmpek as verbatim strings.
            Array.Sort(keys, StringComparer.OrdinalIgnoreCase);
            int i = 0;
            while (i < keys.Length)
            {
                var k = keys[i];
                sb.Append("        UbByhoGZqhbwH[@\"" + k + "\"] = new ubdzc { yxpoxc = @\"" + Instance.glyphs[k].xgmpek + "\" };\r\n");
                i++;
            }
            sb.Append("\" };\r\n");
            return sb.ToString();
        }

        public static void Register(ubepak glyph)
        {
            try
            {
                ubepda.kkhcnx();
                // Dictionary.Add throws ArgumentException if a glyph with the same xgmpeo is
                // already registered.
                Instance.glyphs.Add(glyph.xgmpeo, glyph);
            }
            finally
            {
                ubepda.kkhcnz();
            }
        }

        public static bool TryGet(string glyphName, out ubepak glyph)
        {
            try
            {
                ubepda.kkhcnx();
                return Instance.glyphs.TryGetValue(glyphName, out glyph);
            }
            finally
            {
                ubepda.kkhcnz();
            }
        }
    }
}
