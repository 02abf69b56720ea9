/*
 * Keeps one ofotrt per distinct font name for a document. GetFont stores a FontKey on the font
 * object itself so later lookups reuse it. It then returns the cached ofotrt for that key, or
 * creates and caches a new one.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class FontResourceTable : ofotsg
    {
        private readonly Dictionary<FontKey, ofotrt> fonts = new Dictionary<FontKey, ofotrt>();

        public FontResourceTable(ofotnq document)
            : base(document)
        {
        }

        public ofotrt GetFont(ofotxc font)
        {
            var a = font.bdifdh;

            if (a == null)
            {
                a = new FontKey(font);
                font.bdifdh = a;
            }

            ofotrt b;

            if (!fonts.TryGetValue(a, out b))
            {
                b = new ofotrt(jknawo, font);
                fonts[a] = b;
            }

            return b;
        }

        public class FontKey
        {
            private string name;

            public FontKey(ofotxc font)
            {
                if (font.bdifdg == null)
                {
                    // A font without a name gets a GUID-based one, so each unnamed font gets its
                    // own key and never shares one.
                    font.bdifdg = string.Format("FontResWithFont_{0}", Guid.NewGuid());
                }

                // Lowercasing makes names that differ only in case map to the same entry.
                name = font.bdifdg.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                var a = obj as FontKey;

                if (a == null)
                {
                    return false;
                }

                // Equals and GetHashCode both use name alone, so name must not change while the
                // key sits in the dictionary.
                return name == a.name;
            }

            public override int GetHashCode() => name.GetHashCode();

            public string Name
            {
                get => name;
                set => name = value;
            }
        }
    }
}
