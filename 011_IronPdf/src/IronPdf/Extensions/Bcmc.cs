/*
 * Writes font formatting records to a stream as fixed byte sequences. StyleRecordList keeps wxezbb
 * items in insertion order and calls yprppd on each in turn. A FontFormatRecord holds a header
 * kind, style code, scaled size, colour and mode, and its yprppd writes a header chosen by kind
 * and mode, then the style bytes, size and colour, and ends with a call to xkfrrr.qunskc.
 * FontFormatSet keeps at most one FontFormatRecord per header kind, chooses which kinds to add or
 * remove from bits in a flags value, and writes every record it holds. The records and the set
 * share the mode passed to the set, so mode 6 accepts fewer header kinds than mode 1.
 */
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Ordered list of wxezbb items that writes them one after another.
    /// </summary>
    internal sealed class StyleRecordList
        : wxezaq
    {
        private readonly ArrayList records;

        public StyleRecordList()
        {
            records = new ArrayList();
        }

        /// <summary>
        /// Only elements that are wxezbb are kept, so nulls and other types are dropped. For
        /// example [record, "x", null] keeps one record. A null list throws when Count is read.
        /// </summary>
        public StyleRecordList(ArrayList items)
        {
            records = new ArrayList();
            for (int i = 0; i < items.Count; ++i)
            {
                if ((items[i] as wxezbb) == null)
                {
                    continue;
                }
                records.Add(items[i]);
            }
        }

        /// <summary>
        /// Unlike the list constructor, this adds the argument without any type or null filter.
        /// </summary>
        public void Add(wxezbb record)
        {
            records.Add(record);
        }


        /// <summary>
        /// Writes each record in the order it was added. An empty list writes nothing.
        /// </summary>
        public override void yprppd(Stream stream)
        {
            foreach (wxezbb current in records)
            {
                current.yprppd(stream);
            }

        }
    }

    /// <summary>
    /// One formatting record whose bytes depend on its mode, header kind, style code, size and
    /// colour.
    /// </summary>
    internal sealed class FontFormatRecord
        : wxezar
    {
        /// <summary>
        /// Each StyleCodeN equals N, and GetStyleBytes maps code N to StyleBytesN.
        /// </summary>
        public const int StyleCode5 = 5;

        public const int StyleCode8 = 8;

        public const int StyleCode9 = 9;

        public const int StyleCode4 = 4;

        public const int StyleCode7 = 7;

        public const int StyleCode2 = 2;

        public const int StyleCode21 = 21;

        public const int StyleCode23 = 23;

        public const int StyleCode24 = 24;

        public const int StyleCode6 = 6;

        public const int StyleCodeNone = 0;

        public const int StyleCode3 = 3;

        public const int StyleCode1 = 1;

        public const int StyleCode22 = 22;

        public const int StyleCode11 = 11;

        public const int StyleCode17 = 17;

        public const int StyleCode14 = 14;

        public const int StyleCode12 = 12;

        public const int StyleCode18 = 18;

        public const int StyleCode15 = 15;

        public const int StyleCode13 = 13;

        public const int StyleCode19 = 19;

        public const int StyleCode16 = 16;

        public const int StyleCode10 = 10;

        public const int StyleCode20 = 20;

        protected internal const int FlagValue8 = 8;

        protected internal const int FlagValue15 = 15;

        protected internal const int FlagValue2 = 2;

        protected internal const int FlagValue32 = 32;

        protected internal const int FlagValue1 = 1;

        protected internal const int FlagValue0 = 0;

        protected internal const int FlagValue4 = 4;

        protected internal const int AltFlagValue1 = 1;

        protected internal const int AltFlagValue2 = 2;

        /// <summary>
        /// Both constructors overwrite this initial value.
        /// </summary>
        private readonly int size = 49;

        protected internal const int FlagValue16 = 16;

        /// <summary>
        /// Written between the size value and the colour value.
        /// </summary>
        protected internal static readonly byte[] Separator = { 0x07, 0x00 };

        protected internal static readonly byte[] StyleBytes5 = { 0x08, 0x01 };

        protected internal static readonly byte[] StyleBytes8 = { 0x02, 0x03 };

        protected internal static readonly byte[] StyleBytes9 = { 0x03, 0x03 };

        protected internal static readonly byte[] StyleBytes4 = { 0x04, 0x03 };

        protected internal static readonly byte[] StyleBytes7 = { 0x04, 0x04 };

        protected internal static readonly byte[] StyleBytes2 = { 0x05, 0x04 };

        protected internal static readonly byte[] StyleBytes21 = { 0x08, 0x04 };

        protected internal static readonly byte[] StyleBytes23 = { 0x02, 0x0F };

        protected internal static readonly byte[] StyleBytes24 = { 0x06, 0x0F };

        protected internal static readonly byte[] StyleBytes6 = { 0x07, 0x09 };

        protected internal static readonly byte[] StyleBytes3 = { 0x0D, 0x0C };

        protected internal static readonly byte[] StyleBytes1 = { 0x10, 0x16 };

        protected internal static readonly byte[] StyleBytes22 = { 0x11, 0x16 };

        protected internal static readonly byte[] StyleBytes11 = { 0x12, 0x16 };

        protected internal static readonly byte[] StyleBytes17 = { 0x15, 0x16 };

        protected internal static readonly byte[] StyleBytes14 = { 0x19, 0x16 };

        protected internal static readonly byte[] StyleBytes12 = { 0x1F, 0x16 };

        protected internal static readonly byte[] StyleBytes18 = { 0x21, 0x16 };

        protected internal static readonly byte[] StyleBytes15 = { 0x0B, 0x17 };

        protected internal static readonly byte[] StyleBytes13 = { 0x13, 0x17 };

        protected internal static readonly byte[] StyleBytes19 = { 0x2F, 0x16 };

        protected internal static readonly byte[] StyleBytes16 = { 0x38, 0x16 };

        protected internal static readonly byte[] StyleBytes10 = { 0x05, 0x18 };

        protected internal static readonly byte[] StyleBytes20 = { 0x04, 0x0E };

        /// <summary>
        /// Written just before the size value.
        /// </summary>
        protected internal static readonly byte[] SizePrefix = { 0x0E, 0x10 };

        /// <summary>
        /// WideHeaderN arrays are written in mode 6 for header kind N. The HeaderN arrays below are
        /// written in mode 1.
        /// </summary>
        protected internal static readonly byte[] WideHeader8 = { 0x11, 0x00, 0x00, 0x01 };

        protected internal static readonly byte[] WideHeader1 = { 0x12, 0x00, 0x00, 0x02 };

        protected internal static readonly byte[] WideHeader4 = { 0x13, 0x00, 0x00, 0x00, 0x00, 0x03 };

        protected internal static readonly byte[] WideHeader2 = { 0x12, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02 };

        protected internal static readonly byte[] Header8 = { 0x12, 0x02, 0x02, 0x02 };

        protected internal static readonly byte[] Header38 = { 0x14, 0x01, 0x02, 0x02 };

        protected internal static readonly byte[] Header1 = { 0x11, 0x01 };

        protected internal static readonly byte[] Header4 = { 0x13, 0x03, 0x03, 0x03, 0x03 };

        protected internal static readonly byte[] Header2 = { 0x12, 0x01, 0x03 };

        protected internal static readonly byte[] Header37 = { 0x14, 0x03, 0x03, 0x03 };

        private readonly wxezbi color;

        private readonly int headerKind;

        private readonly int styleCode;

        /// <summary>
        /// Both constructors overwrite this default.
        /// </summary>
        private readonly int mode = 1;


        /// <summary>
        /// Takes the kind, style code and size from the source but uses the new mode, so a copy can
        /// write a different header than the source. The colour is wrapped again in a new wxezbi
        /// built with xkfrrr.
        /// </summary>
        protected internal FontFormatRecord(wxezdj owner, int formatMode, FontFormatRecord source)
            : base(owner)
        {
            mode = formatMode;
            headerKind = source.GetHeaderKind();
            styleCode = source.GetStyleCode();
            size = source.GetSize();
            color = new wxezbi(xkfrrr, source.GetColor());
        }


        protected internal FontFormatRecord(wxezdj owner, int formatMode, int kind, int code, float points, wxeyxr rgb)
            : base(owner)
        {
            mode = formatMode;
            headerKind = kind;
            styleCode = code;
            // Points are multiplied by 96, truncated toward zero and capped at 32767. For example
            // 12 gives 1152, and 400 gives 38400, which is capped to 32767.
            size = (int)System.Math.Min(points * 96f, 32767f);
            // A size that truncates to zero, such as 0.005 × 96 = 0.48, also zeroes the style
            // code. yprppd then writes nothing for this record.
            if (size == 0)
            {
                styleCode = 0;
            }
            if (rgb != null)
            {
                color = new wxezbi(xkfrrr, rgb);
                return;
            }
            // With no colour given, a wxeyxr built from (0, 0, 0) is used.
            color = new wxezbi(xkfrrr, new wxeyxr(0, 0, 0));
        }


        /// <summary>
        /// Code 0 gives an empty array. Codes outside 1 to 24 fall back to StyleBytes1. The shared
        /// static arrays themselves are returned, so callers must not change them.
        /// </summary>
        private byte[] GetStyleBytes()
        {
            switch (styleCode)
            {
                case 0: return new byte[0];
                case 1: return StyleBytes1;
                case 2: return StyleBytes2;
                case 3: return StyleBytes3;
                case 4: return StyleBytes4;
                case 5: return StyleBytes5;
                case 6: return StyleBytes6;
                case 7: return StyleBytes7;
                case 8: return StyleBytes8;
                case 9: return StyleBytes9;
                case 10: return StyleBytes10;
                case 11: return StyleBytes11;
                case 12: return StyleBytes12;
                case 13: return StyleBytes13;
                case 14: return StyleBytes14;
                case 15: return StyleBytes15;
                case 16: return StyleBytes16;
                case 17: return StyleBytes17;
                case 18: return StyleBytes18;
                case 19: return StyleBytes19;
                case 20: return StyleBytes20;
                case 21: return StyleBytes21;
                case 22: return StyleBytes22;
                case 23: return StyleBytes23;
                case 24: return StyleBytes24;
                default:
                    return StyleBytes1;
            }
        }


        /// <summary>
        /// These getters let the copy constructor read another record's settings.
        /// </summary>
        protected wxezbi GetColor()
        {
            return color;
        }


        protected int GetHeaderKind()
        {
            return headerKind;
        }


        protected int GetStyleCode()
        {
            return styleCode;
        }


        protected int GetMode()
        {
            return mode;
        }


        protected int GetSize()
        {
            return size;
        }


        public override void yprppd(Stream stream)
        {
            // A zero in any of these three fields means the record writes nothing at all.
            if (styleCode == 0 || headerKind == 0 || size == 0)
            {
                return;
            }
            byte[] bytes;
            // Mode 1 accepts header kinds 1, 2, 4, 8, 37 and 38.
            if (mode == 1)
            {
                switch (headerKind)
                {
                    case 1:
                        stream.Write(Header1, 0, Header1.Length);
                        break;
                    case 2:
                        stream.Write(Header2, 0, Header2.Length);
                        break;
                    case 4:
                        stream.Write(Header4, 0, Header4.Length);
                        break;
                    case 8:
                        stream.Write(Header8, 0, Header8.Length);
                        break;
                    case 37:
                        stream.Write(Header37, 0, Header37.Length);
                        break;
                    case 38:
                        stream.Write(Header38, 0, Header38.Length);
                        break;
                    // An unknown kind returns before any byte is written, so no partial record
                    // reaches the stream.
                    default:
                        return;
                }
                // The tail is written in a fixed order: style bytes, SizePrefix, the size,
                // Separator, then the colour value taken from color.vedmxo(), each of the last two
                // passed through wtohvg.
                bytes = GetStyleBytes();
                stream.Write(bytes, 0, bytes.Length);
                stream.Write(SizePrefix, 0, SizePrefix.Length);
                bytes = wtohvg(size);
                stream.Write(bytes, 0, bytes.Length);
                stream.Write(Separator, 0, Separator.Length);
                bytes = wtohvg(color.vedmxo());
                stream.Write(bytes, 0, bytes.Length);
                // This call on xkfrrr comes only after the colour bytes have been written.
                xkfrrr.qunskc(stream);
                return;
            }
            // Any mode other than 1 or 6 writes nothing.
            if (mode != 6)
            {
                return;
            }
            // Mode 6 accepts only kinds 1, 2, 4 and 8. A record with kind 37 or 38 writes nothing
            // here.
            switch (headerKind)
            {
                case 1:
                    stream.Write(WideHeader1, 0, WideHeader1.Length);
                    break;
                case 2:
                    stream.Write(WideHeader2, 0, WideHeader2.Length);
                    break;
                case 4:
                    stream.Write(WideHeader4, 0, WideHeader4.Length);
                    break;
                case 8:
                    stream.Write(WideHeader8, 0, WideHeader8.Length);
                    break;
                default:
                    return;
            }
            // Same tail as in mode 1, written after the wide header.
            bytes = GetStyleBytes();
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(SizePrefix, 0, SizePrefix.Length);
            bytes = wtohvg(size);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(Separator, 0, Separator.Length);
            bytes = wtohvg(color.vedmxo());
            stream.Write(bytes, 0, bytes.Length);
            xkfrrr.qunskc(stream);
        }
    }

    /// <summary>
    /// Set of FontFormatRecords keyed by header kind, so there is at most one record per kind.
    /// </summary>
    internal sealed class FontFormatSet
        : wxezar
    {
        private readonly System.Collections.Hashtable formats;

        /// <summary>
        /// The public constructors never assign this, so sets built with them use mode 1.
        /// </summary>
        private readonly int mode = 1;


        /// <summary>
        /// Each source record is rebuilt with this set's mode under the same key. A null source
        /// gives an empty set. Copying into mode 6 keeps any kind 37 or 38 entries, but their
        /// records then write nothing.
        /// </summary>
        protected internal FontFormatSet(wxezdj owner, int formatMode, FontFormatSet source)
            : base(owner)
        {
            formats = new System.Collections.Hashtable();
            mode = formatMode;
            if (source == null)
            {
                return;
            }
            foreach (System.Collections.DictionaryEntry entry in source.GetFormats())
            {
                int key = (int)entry.Key;
                FontFormatRecord value = (FontFormatRecord)entry.Value;
                formats[key] = new FontFormatRecord(xkfrrr, mode, value);
            }
        }


        /// <summary>
        /// Sets built with an owner this way always use style code 1.
        /// </summary>
        protected internal FontFormatSet(wxezdj owner, int formatMode, int flags, float size, wxeyxr color)
            : base(owner)
        {
            mode = formatMode;
            formats = new System.Collections.Hashtable();
            AddFormats(flags, 1, size, color);
        }


        public FontFormatSet()
            : base(null)
        {
            formats = new System.Collections.Hashtable();
        }


        public FontFormatSet(int flags, int styleCode, float size, wxeyxr color)
            : base(null)
        {
            formats = new System.Collections.Hashtable();
            AddFormats(flags, styleCode, size, color);
        }


        /// <summary>
        /// An existing record for the same header kind is replaced.
        /// </summary>
        private void SetFormat(int headerKind, int styleCode, float size, wxeyxr color)
        {
            FontFormatRecord value = new FontFormatRecord(xkfrrr, mode, headerKind, styleCode, size, color);
            formats[headerKind] = value;
        }


        /// <summary>
        /// Returns the live table rather than a copy, so changes made by callers change this set.
        /// </summary>
        protected internal System.Collections.Hashtable GetFormats()
        {
            return formats;
        }


        /// <summary>
        /// Flag bit 2 maps to kind 1, bit 1 to kind 4 and bit 8 to kind 2. Bits 2 and 4 together
        /// (6) map to kind 8. Bits 4, 8 and 32 together (44), in mode 1 only, map to kinds 37 and
        /// 38. For example, flags 6 adds kinds 1 and 8, flags 47 adds all six kinds, and flags 4
        /// adds nothing.
        /// </summary>
        public void AddFormats(int flags, int styleCode, float size, wxeyxr color)
        {
            if ((flags & 2) == 2)
            {
                SetFormat(1, styleCode, size, color);
            }
            if ((flags & 1) == 1)
            {
                SetFormat(4, styleCode, size, color);
            }
            if ((flags & 8) == 8)
            {
                SetFormat(2, styleCode, size, color);
            }
            if ((flags & 6) == 6)
            {
                SetFormat(8, styleCode, size, color);
            }
            if ((flags & 44) == 44 && mode == 1)
            {
                SetFormat(37, styleCode, size, color);
                SetFormat(38, styleCode, size, color);
            }
        }


        /// <summary>
        /// Uses the same bit tests as AddFormats. Removing a kind that is not present does nothing.
        /// </summary>
        public void RemoveFormats(int flags)
        {
            if ((flags & 2) == 2)
            {
                formats.Remove(1);
            }
            if ((flags & 1) == 1)
            {
                formats.Remove(4);
            }
            if ((flags & 8) == 8)
            {
                formats.Remove(2);
            }
            if ((flags & 6) == 6)
            {
                formats.Remove(8);
            }
            if ((flags & 44) == 44 && mode == 1)
            {
                formats.Remove(37);
                formats.Remove(38);
            }
        }


        /// <summary>
        /// Records are written in Hashtable enumeration order, which is neither insertion nor key
        /// order. An empty set writes nothing.
        /// </summary>
        public override void yprppd(Stream stream)
        {
            System.Collections.IEnumerator enumerator = formats.Values.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    FontFormatRecord record = (FontFormatRecord)enumerator.Current;
                    Stream target = stream;
                    record.yprppd(target);
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable, just as foreach
                // would do.
                System.IDisposable disposable = enumerator as System.IDisposable;
                System.IDisposable disposable2 = disposable;
                if (disposable2 != null)
                {
                    disposable2.Dispose();
                }
            }
        }
    }
}
