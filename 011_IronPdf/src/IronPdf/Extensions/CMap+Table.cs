/*
 * Keeps a process-wide registry of parsed TrueType fonts, looked up either by font name or by a
 * 64-bit GUID, and defines the shared table base class and the cmap reader. Every registry access
 * goes through FontSync, and the singleton itself is created under that same lock. Each table
 * object attaches itself to its font's directory entry for its tag and reads from the font's
 * current stream position. TableCmap scans the encoding records and seeks to the first
 * Windows-platform Symbol or Unicode subtable. CmapSubtable parses that subtable, and TableCmap
 * then restores the stream position.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class TrueTypeFontTableRegistry
    {
        /// <summary>
        /// Created lazily by Instance; volatile so that the unlocked first null check sees a fully
        /// constructed object.
        /// </summary>
        static volatile TrueTypeFontTableRegistry instance;
        /// <summary>
        /// Lookup by font name; the constructor makes it case-insensitive, so names that differ
        /// only in case resolve to one font.
        /// </summary>
        readonly Dictionary<string, TrueTypeFont> _tables;
        /// <summary>
        /// The same fonts keyed by FontGuid; Add fills both maps together.
        /// </summary>
        readonly Dictionary<ulong, TrueTypeFont> _tableGuids;

        TrueTypeFontTableRegistry()
        {
            _tables = new Dictionary<string, TrueTypeFont>(StringComparer.OrdinalIgnoreCase);
            _tableGuids = new Dictionary<ulong, TrueTypeFont>();
        }

        string DebuggerDisplay
        {
            get
            {
                return String.Format(System.Globalization.CultureInfo.InvariantCulture, "uacvht={0}", _tables.Count);
            }
        }
        /// <summary>
        /// The outer check skips the lock once the registry exists. The inner check stops two
        /// threads that both saw null from each creating a registry.
        /// </summary>
        static TrueTypeFontTableRegistry Instance
        {
            get
            {
                // Note: The volatile keyword prevents the compiler from optimizing out
                // the double-checked locking pattern, which is recommended.
                if (instance == null)
                {
                    try
                    {
                        FontSync.Enter();
                        if (instance == null)
                        {
                            instance = new TrueTypeFontTableRegistry();
                        }
                    }
                    finally
                    {
                        FontSync.Exit();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Lists every registered name in ordinal case-insensitive order, each followed by that
        /// font's own DebuggerDisplay text.
        /// </summary>
        internal static string DebugDump()
        {
            string[] keys;

            StringBuilder sb = new StringBuilder();

            Dictionary<string, TrueTypeFont>.KeyCollection kc = Instance._tables.Keys;
            keys = new string[kc.Count];
            kc.CopyTo(keys, 0);

            Array.Sort(keys, StringComparer.OrdinalIgnoreCase);
            sb.Append("ets={");
            for (int i = 0; i < keys.Length; i++)
            {
                string s = keys[i];
                sb.Append($"['{s}', {Instance._tables[s].DebuggerDisplay}]");
            }
            sb.Append("}");

            return sb.ToString();
        }

        /// <summary>
        /// If the name is already registered with the same GUID, the existing instance is returned,
        /// so callers must use the return value rather than their argument. A different GUID
        /// throws. TryGetValue enters FontSync again, so the lock is entered twice on the same
        /// thread here.
        /// </summary>
        public static TrueTypeFont Add(TrueTypeFont font)
        {
            try
            {
                FontSync.Enter();
                TrueTypeFont t;
                if (TryGetValue(font.FontName, out t))
                {
                    if (t.FontGuid != font.FontGuid)
                        throw new InvalidOperationException("GUIDs mismatch for given Tag!");

                    return t;
                }

                Instance._tables.Add(font.FontName, font);
                Instance._tableGuids.Add(font.FontGuid, font);
                return font;
            }
            finally
            {
                FontSync.Exit();
            }
        }

        public static bool TryGetValue(string tableTag, out TrueTypeFont table)
        {
            try
            {
                FontSync.Enter();
                return Instance._tables.TryGetValue(tableTag, out table);
            }
            finally
            {
                FontSync.Exit();
            }
        }
        public static bool TryGetValue(ulong tableGuid, out TrueTypeFont table)
        {
            try
            {
                FontSync.Enter();
                return Instance._tableGuids.TryGetValue(tableGuid, out table);
            }
            finally
            {
                FontSync.Exit();
            }
        }
    }

    internal partial class TrueTypeFontTable : ICloneable
    {
        internal TrueTypeFont _sfnt;
        /// <summary>
        /// Directory entry for this table's tag; when the font already has that tag, this is the
        /// font's own entry object.
        /// </summary>
        public TrueTypeFontTableEntry _tbl;

        public TrueTypeFontTable(TrueTypeFont sfnt, string tag)
        {
            _sfnt = sfnt;

            // Reuses the font's entry when the tag is present and otherwise creates a detached
            // one; a null font always takes the new-entry path.
            _tbl = sfnt != null && sfnt.TableDictionary.ContainsKey(tag) ?
                    sfnt.TableDictionary[tag] : // retrieve existing object
                    new TrueTypeFontTableEntry(tag); // otherwise, make a new one

            // Back-link so the entry refers to this table, replacing any table that was attached
            // to it earlier.
            _tbl.Table = this;
        }

        /// <summary>
        /// Packs bytes big-endian: {1,2,3,4} gives 0x01020304. Longer arrays are walked four bytes
        /// at a time and each column is summed before shifting, so {1,2,3,4,1,1,1,1} gives
        /// 0x02030405.
        /// </summary>
        public static uint toTag(byte[] tag4)
        {
            int length = tag4.Length;
            uint b1 = 0;
            uint b2 = 0;
            uint b3 = 0;
            uint b4 = 0;
            for (int i = 0; i < length;)
            {
                b1 += tag4[i++];
                b2 += tag4[i++];
                b3 += tag4[i++];
                b4 += tag4[i++];
            }
            return ((b1 << (3 * 8)) + (b2 << (2 * 8)) + (b3 << (1 * 8)) + b4);
        }

        public object Clone()
        {
            return CloneTable();
        }

        public virtual void name() { }

        public virtual void read(FontStream s) { }

        public TrueTypeFont TrueTypeFont
        {
            get { return _sfnt; }
        }

    }

    internal sealed partial class CmapSubtable : TrueTypeFontTable
    {
        public CmapEncoding encodingId;
        public ushort format;
        public ushort length;
        public ushort language;
        public ushort segCountX2;
        public ushort searchRange;
        public ushort entrySelector;
        public ushort rangeShift;
        public ushort[] endCount;
        public ushort[] startCount;
        public short[] idDelta;
        public ushort[] idRangeOffset;
        public int glyphCount;
        public ushort[] glyphIdArray;

        /// <summary>
        /// Parses from the font's current position, so the caller must seek to the subtable start
        /// first, as TableCmap.read does.
        /// </summary>
        public CmapSubtable(TrueTypeFont sfnt, CmapEncoding encoding) : base(sfnt, "")
        {
            encodingId = encoding;
            read();
        }
    }

    internal sealed class TableCmap : TrueTypeFontTable
    {
        public const string TableTag = "cmap";
        public ushort Version;
        public ushort NumberOfTables;
        public bool IsSymbol;
        /// <summary>
        /// The single subtable picked by read; all other encoding records are skipped.
        /// </summary>
        public CmapSubtable Subtable;

        public TableCmap(TrueTypeFont sfnt) : base(sfnt, TableTag)
        {
            read();
        }

        internal void read()
        {
            bool found = false;
            try
            {
                // Subtable offsets in the encoding records are relative to the start of the cmap
                // table, so that start is remembered here.
                int tableOffset = _sfnt.Position;
                Version = _sfnt.ReadUInt16();
                NumberOfTables = _sfnt.ReadUInt16();
                for (int i = 0; i < NumberOfTables; i++)
                {
                    ushort platformId = _sfnt.ReadUInt16();
                    CmapEncoding encodingId = (CmapEncoding)_sfnt.ReadUInt16();
                    int offset = _sfnt.ReadOffset();
                    // Marks where the next record begins, because parsing a subtable moves the
                    // stream.
                    int currentPosition = _sfnt.Position;
                    // The first match wins. Example: with cmap at position 1000 and a record
                    // offset of 12, the subtable is read from 1012.
                    if (platformId == 3 && (encodingId == CmapEncoding.Symbol || encodingId == CmapEncoding.Unicode))
                    {
                        IsSymbol = encodingId == CmapEncoding.Symbol;
                        _sfnt.Position = tableOffset + offset;
                        Subtable = new CmapSubtable(_sfnt, encodingId);
                        // Returns to just after the matching record, undoing the seek made for the
                        // subtable.
                        _sfnt.Position = currentPosition;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // No usable subtable was found; this exception is caught just below and
                    // rewrapped like any other failure.
                    throw new InvalidOperationException("");
                }
            }
            catch (Exception e)
            {
                // Every failure, including stream read errors, surfaces as
                // InvalidOperationException with the shared message and the original exception as
                // its inner exception.
                throw new InvalidOperationException(ExceptionReporting.CUSTOMER_ERR_MSG, e);
            }
        }
    }
}
