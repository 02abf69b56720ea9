/*
 * Keeps a lazily created, process-wide registry of lvmujy entries keyed by name, ignoring case.
 * Every dictionary access and the creation step run between lvmuhx.fgisxh and lvmuhx.fgisxi, with
 * the second call in a finally block. lvmujy.ykpcdr is a get-or-create on top of that registry, so
 * equal names resolve to one shared entry. The same file holds static helpers: one measures a text
 * string's width and height from font metrics, one builds a 64-bit checksum of a byte array, and
 * one packs two flags into a small integer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class lvmujx
    {
        private static volatile lvmujx instance;

        private readonly Dictionary<string, lvmujy> entries;

        private lvmujx()
        {
            entries = new Dictionary<string, lvmujy>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns null when no entry has this name. The finally block runs the closing call even
        /// if the lookup throws.
        /// </summary>
        public static lvmujy ishsmi(string name)
        {
            try
            {
                lvmuhx.fgisxh();
                Instance.entries.TryGetValue(name, out var value);
                return value;
            }
            finally
            {
                lvmuhx.fgisxi();
            }
        }

        /// <summary>
        /// Get-or-add: if an entry with the same name, ignoring case, already exists, that entry is
        /// returned and the argument is discarded. The first entry registered under a name wins.
        /// </summary>
        public static lvmujy ishsmi(lvmujy entry)
        {
            try
            {
                lvmuhx.fgisxh();
                if (Instance.entries.TryGetValue(entry.Name, out var value))
                {
                    return value;
                }
                Instance.entries.Add(entry.Name, entry);
                return entry;
            }
            finally
            {
                lvmuhx.fgisxi();
            }
        }

        /// <summary>
        /// Double-checked creation: the field is volatile and is tested again inside the
        /// fgisxh/fgisxi pair, so a caller racing another caller does not overwrite an instance
        /// that was just created.
        /// </summary>
        private static lvmujx Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        lvmuhx.fgisxh();
                        if (instance == null)
                        {
                            instance = new lvmujx();
                        }
                    }
                    finally
                    {
                        lvmuhx.fgisxi();
                    }
                }
                return instance;
            }
        }
    }

    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class lvmujy
    {
        private readonly string key;

        private readonly string name;

        /// <summary>
        /// flag is accepted but not stored. key and name always hold the same string.
        /// </summary>
        private lvmujy(string entryName, bool flag)
        {
            key = name = entryName;
        }

        /// <summary>
        /// The first lookup avoids building an object when the entry is already known. The result
        /// of the add call is returned rather than the new object, because another caller may have
        /// registered the same name between the two steps.
        /// </summary>
        internal static lvmujy ykpcdr(string entryName, bool flag)
        {
            try
            {
                lvmuhx.fgisxh();
                lvmujy entry = lvmujx.ishsmi(entryName);
                if (entry != null)
                {
                    return entry;
                }
                entry = new lvmujy(entryName, flag);
                entry = lvmujx.ishsmi(entry);
                return entry;
            }
            finally
            {
                lvmuhx.fgisxi();
            }
        }

        public string uoxawy
        {
            get => key;
        }

        public string Name
        {
            get => name;
        }

        internal string DebuggerDisplay
        {
            get => string.Format(CultureInfo.InvariantCulture, "{0}", Name);
        }
    }

    internal static class lvmujz
    {
        /// <summary>
        /// Returns default (zero width and height) when the font's metrics are not lvmuip. Height
        /// is the sum of ddpjny and ddpjnz, scaled by font.cpclmy/cpclnd.
        /// </summary>
        public static lvmulq dlhtwo(string text, lvmukt font, lvmuls options)
        {
            lvmulq result = default(lvmulq);
            lvmuip metrics = lvmuia.aiowhp(font) as lvmuip;
            if (metrics == null)
            {
                return result;
            }
            result.neuoei = (metrics.ddpjny + metrics.ddpjnz) * font.cpclmy / font.cpclnd;
            int length = text.Length;
            bool symbolic = metrics.edtfqt.tmrnof.rbhrnm;
            int glyphAdvance = 0;
            for (int i = 0; i < length; i++)
            {
                char c = text[i];
                // Characters below the lvmxrj threshold add no advance, but they still count in
                // length for the extra spacing below.
                if (c >= lvmxrj.dykfqh(36))
                {
                    if (symbolic)
                    {
                        // For symbolic fonts, bits taken from the metrics are OR-ed into the
                        // character before the glyph lookup.
                        c = (char)(c | metrics.edtfqt.tmrnoo.rbhrqx & lvmxrj.dykfqh(175));
                    }
                    int glyph = metrics.xsmqss(c);
                    glyphAdvance += metrics.xsmqst(glyph);
                }
            }
            // The summed glyph advances are in the font's design units; dividing by ddpjnv
            // converts them to the font's scale.
            result.neuoeh = glyphAdvance * font.cpclmy / metrics.ddpjnv;
            if ((font.cpclmy.aqjtaq & 1) == 1)
            {
                // When the low bit of aqjtaq is set, each character in the text, including skipped
                // ones, adds a fixed extra width scaled by cpclmy.
                result.neuoeh += length * font.cpclmy * lvmxrj.aybw(176);
            }
            return result;
        }

        /// <summary>
        /// Keeps two running sums: sum1 adds each byte, and sum2 adds sum1 after each byte. Bytes
        /// are processed in fixed-size chunks, and both sums are reduced modulo a constant only at
        /// the end of each chunk, so the uint sums stay bounded. Empty input gives 0.
        /// </summary>
        public static ulong dlhtwo(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            uint sum1 = 0;
            uint sum2 = 0;
            int offset = 0;
            int remaining = data.Length;
            while (remaining > 0)
            {
                int chunk = lvmxrj.dykfqh(1894);
                if (chunk > remaining)
                {
                    chunk = remaining;
                }
                remaining -= chunk;
                while (--chunk >= 0)
                {
                    sum1 += data[offset++];
                    sum2 += sum1;
                }
                sum1 %= (uint)lvmxrj.dykfqh(167);
                sum2 %= (uint)lvmxrj.dykfqh(167);
            }
            // sum2 is placed above sum1, and the combined value is shifted again so the data
            // length occupies the low bits. Inputs with equal sums but different lengths therefore
            // give different results.
            ulong checksum = (ulong)sum2 << lvmxrj.dykfqh(35) | sum1;
            return checksum << lvmxrj.dykfqh(36) | (ulong)data.Length;
        }

        /// <summary>
        /// Packs the flags into 0..3, with first in bit 0 and second in bit 1. For example, (false,
        /// true) gives 2.
        /// </summary>
        public static int dlhtwo(bool first, bool second)
        {
            return (first ? 1 : 0) | (second ? 2 : 0);
        }
    }
}
