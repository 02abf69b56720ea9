/*
 * Reads the cmap header from the font file's current position, scans the encoding records and
 * parses the first one that passes the platform/encoding test into a CharacterMapSubtable, setting
 * IsSymbol when that record's encoding matches the first value. The file position is moved to the
 * subtable for parsing and then put back to just after the matched record. A read failure, or no
 * matching record, comes out as an InvalidOperationException.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The &#39;cmap&#39; table.
    /// </summary>
    internal sealed class CharacterMapTable : OpenTypeTable
    {
        /// <summary>The tag &#39;cmap&#39;.</summary>
        public const string Tag = "cmap";

        /// <summary>Gets the version of the cmap, starting at 0.</summary>
        public ushort Version;
        /// <summary>Gets the number of encodings.</summary>
        public ushort EncodingCount;
        /// <summary>Gets whether the selected character map uses the symbol encoding.</summary>
        public bool IsSymbol;

        /// <summary>
        /// Non-null after the constructor returns, because ReadTable throws when no record matches.
        /// </summary>
        public CharacterMapSubtable Subtable;

        public CharacterMapTable(vswpwr file) : base(file, vswqqi.ymnhmw("", 62554))
        {
            ReadTable();
        }

        /// <summary>
        /// Reads the 'cmap' table.
        /// </summary>
        internal void ReadTable()
        {
            try
            {
                // Record offsets are relative to this position: with the table at 1000 and an
                // offset of 12, the subtable is read from 1012.
                var tableStart = fontFile.syavsl;
                this.Version = this.fontFile.vduuip();
                this.EncodingCount = this.fontFile.vduuip();
                var found = false;
                for (var index = 0; index < EncodingCount; ++index)
                {
                    ushort platformId;
                    vswpwv encoding;
                    int offset;
                    int position;
                    platformId = this.fontFile.vduuip();
                    encoding = (vswpwv)this.fontFile.vduuip();
                    offset = this.fontFile.vduuiq();
                    position = this.fontFile.syavsl;
                    // Microsoft platform, symbol or Unicode character map
                    if (platformId == vswqqf.ymnhmm(7) && ((int)encoding == vswqqf.ymnhmm(0) || (int)encoding == vswqqf.ymnhmm(1)))
                    {
                        IsSymbol = (int)encoding == vswqqf.ymnhmm(0);
                        this.fontFile.syavsl = tableStart + offset;
                        Subtable = new CharacterMapSubtable(this.fontFile, encoding);
                        // Puts the position back just past the matched record, where the record
                        // scan stopped.
                        this.fontFile.syavsl = position;
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    // This throw is caught by the catch below and wrapped again, so callers see it
                    // as the inner exception.
                    throw new InvalidOperationException(vswqqi.ymnhmw("", 61280));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, ex);
            }
        }
    }
}
