/*
 * Holds the state of one section object in a document and writes it to a stream in two forms: a
 * full object body through ypohiv and a shorter summary through WriteSummary. An instance is made
 * either for a document and owner, with default primary and secondary entries, or as a copy of
 * another section. In both cases the object number comes from biebkj.ieopgh(). Callers fill in the
 * subtype, name, mode, level, flags, position and related fields through the accessors before
 * writing. Positions can be chained: AddPreviousOffset moves this section past the section set
 * with SetPrevious.
 */
using System.IO;

namespace IronPdf.Extensions;

internal sealed partial class PdfSectionObject : tommjt, tommjr, tommjq, tommht
{
    public const int ModeTwo = 2;

    public const int ModeOne = 1;

    public const int ModeNone = 0;

    public const int CodeFirst = 1000;

    public const int Code1022 = 1022;

    public const int CodeBase = 1000;

    public const int CodeLast = 1023;

    public const int Code1006 = 1006;

    public const int LevelThree = 3;

    public const int LevelFive = 5;

    public const int Code1004 = 1004;

    public const int Code1002 = 1002;

    public const int Code1255 = 1255;

    public const int LevelOne = 1;

    public const int Code1005 = 1005;

    public const int Code1007 = 1007;

    /// <summary>
    /// Unset matches the -1 that the document constructor gives to mode and reference; ypohiv
    /// writes the reference only when it differs from -1.
    /// </summary>
    public const int Unset = -1;

    public const int LevelTwo = 2;

    public const int LevelFour = 4;

    public const int Code1003 = 1003;

    public const int Code1001 = 1001;

    /// <summary>
    /// Byte sequences that the writers below copy into the stream verbatim, each one in full. Their
    /// order in the output is set by ypohiv and WriteSummary, not by the order they are declared
    /// in.
    /// </summary>
    private static readonly byte[] HeaderStart;

    private static readonly byte[] CodeSuffix;

    private static readonly byte[] FirstFieldKey;

    private static readonly byte[] ReservedKeyA;

    private static readonly byte[] SecondFieldKey;

    private static readonly byte[] RangeKey;

    private static readonly byte[] OptionalKey;

    private static readonly byte[] ReservedKeyB;

    private static readonly byte[] ReferenceBlockStart;

    private static readonly byte[] ReferenceBlockKey;

    private static readonly byte[] DetailKey;

    private static readonly byte[] ReferenceKey;

    private static readonly byte[] RangeStart;

    private static readonly byte[] FlagsKey;

    private static readonly byte[] NameStart;

    private static readonly byte[] NameEnd;

    private static readonly byte[] LevelStart;

    private static readonly byte[] LevelEnd;

    private static readonly byte[] SizeKey;

    private static readonly byte[] ObjectNumberKey;

    private static readonly byte[] ExtraKey;

    private static readonly byte[] DictionaryKey;

    private static readonly byte[] HeaderKey;

    private static readonly byte[] CodeSeparator;

    /// <summary>
    /// Chooses which summary marker WriteSummary writes. Subtypes 0, 1 and 2 each have their own
    /// marker, 3 and 8 share one, and any other value writes no marker.
    /// </summary>
    private int subtype;

    private string name;

    private tommgx source;

    private int length;

    private tommkm primaryEntry;

    private tommkm secondaryEntry;

    private bool optionalIncluded;

    private bool extraWritten;

    private int position;

    /// <summary>
    /// Readonly and assigned only in the document constructor, so it stays -1 there. The copy
    /// constructor never assigns it and leaves the default value.
    /// </summary>
    private readonly int reference;

    private int level;

    /// <summary>
    /// The section that this one follows. AddPreviousOffset reads its position and length.
    /// </summary>
    private PdfSectionObject previous;

    private int index;

    private int value;

    private tommlt parent;

    private int tag;

    private int size;

    private readonly int objectNumber;

    private int padding;

    private int flags;

    /// <summary>
    /// Drives both the mode code that WriteModeCode emits and the choice in ypohiv between a level
    /// field and a name field.
    /// </summary>
    private int mode;

    /// <summary>
    /// Copies most of the other section's state, including the inherited biebkk and biebkl flags.
    /// Level, flags, previous, source and the two boolean options are not copied and keep their
    /// defaults.
    /// </summary>
    public PdfSectionObject(PdfSectionObject other)
        : base(other.biebkj)
    {
        // The copy gets its object number from the document and does not reuse the other section's
        // number.
        objectNumber = biebkj.ieopgh();
        subtype = other.subtype;
        name = other.name;
        length = other.length;
        primaryEntry = other.primaryEntry;
        secondaryEntry = other.secondaryEntry;
        biebkk = other.biebkk;
        biebkl = other.biebkl;
        position = other.position;
        padding = other.padding;
        index = other.index;
        value = other.value;
        mode = other.mode;
        parent = other.parent;
        tag = other.tag;
        size = other.size;
    }

    /// <summary>
    /// Starts with an empty name, a mode of -1 and the given owner as parent. It then wraps fresh
    /// tommhd values as the secondary and primary entries.
    /// </summary>
    public PdfSectionObject(tommml document, tommlt owner)
        : base(document)
    {
        name = string.Empty;
        // extraWritten and value both come from the same tomokh.bfpxhg(1) result, so extraWritten
        // starts true exactly when the starting value is nonzero.
        extraWritten = tomokh.bfpxhg(1) != 0;
        reference = -1;
        value = tomokh.bfpxhg(1);
        objectNumber = -1;
        mode = -1;
        parent = owner;
        // This replaces the -1 assigned two lines above, so the final object number always comes
        // from biebkj.ieopgh().
        objectNumber = biebkj.ieopgh();
        SetSecondaryEntry(new tommkm(biebkj, new tommhd(tomokh.bfpxhg(6), tomokh.bfpxhi(121), 0, new tommgt(0, 0, 0))));
        // This overload wraps the tommhd in a tommkm tied to this section's document before
        // storing it.
        SetPrimaryEntry(new tommhd(tomokh.bfpxhg(7), tomokh.bfpxhi(121), 0, new tommgt(0, 0, 0)));
    }

    /// <summary>
    /// Writes nothing when padding is zero or negative. Otherwise it writes the tommlt.biebqw
    /// marker followed by the padding number.
    /// </summary>
    protected void WritePadding(Stream stream)
    {
        if (padding > 0)
        {
            stream.Write(tommlt.biebqw, 0, tommlt.biebqw.Length);
            WriteNumber(stream, padding);
        }
    }

    /// <summary>
    /// Adds the previous section's position and length to this section's own position. For example,
    /// a previous section at position 100 with length 50 moves a section at position 10 to 160. The
    /// offset is added again on each call, so it must be called only once per layout pass. It does
    /// nothing when no previous section is set.
    /// </summary>
    protected internal void AddPreviousOffset()
    {
        if (previous != null)
        {
            position = position + previous.GetPosition() + previous.GetLength();
        }
    }

    public int GetSubtype()
    {
        return subtype;
    }

    public string GetName()
    {
        return name;
    }

    public int GetLength()
    {
        return length;
    }

    public tommkm GetPrimaryEntry()
    {
        return primaryEntry;
    }

    public tommkm GetSecondaryEntry()
    {
        return secondaryEntry;
    }

    public int GetPosition()
    {
        return position;
    }

    public int GetFlags()
    {
        return flags;
    }

    public int GetLevel()
    {
        return level;
    }

    public int GetPadding()
    {
        return padding;
    }

    public PdfSectionObject GetPrevious()
    {
        return previous;
    }

    public int GetIndex()
    {
        return index;
    }

    public int GetValue()
    {
        return value;
    }

    public int GetMode()
    {
        return mode;
    }

    public tommlt GetParent()
    {
        return parent;
    }

    public int GetTag()
    {
        return tag;
    }

    public int GetSize()
    {
        return size;
    }

    public bool IsOptionalIncluded()
    {
        return optionalIncluded;
    }

    public bool IsExtraWritten()
    {
        return extraWritten;
    }

    public void SetSubtype(int newSubtype)
    {
        subtype = newSubtype;
    }

    public void SetName(string newName)
    {
        name = newName;
    }

    public void SetSource(tommgx newSource)
    {
        source = newSource;
    }

    /// <summary>
    /// This overload wraps the entry. The tommkm overload below stores the given object as it is.
    /// </summary>
    public void SetPrimaryEntry(tommhd entry)
    {
        primaryEntry = new tommkm(biebkj, entry);
    }

    public void SetLength(int newLength)
    {
        length = newLength;
    }

    public void SetPrimaryEntry(tommkm entry)
    {
        primaryEntry = entry;
    }

    public void SetSecondaryEntry(tommkm entry)
    {
        secondaryEntry = entry;
    }

    public void SetPosition(int newPosition)
    {
        position = newPosition;
    }

    public void SetOptionalIncluded(bool included)
    {
        optionalIncluded = included;
    }

    public void SetFlags(int newFlags)
    {
        flags = newFlags;
    }

    public void SetLevel(int newLevel)
    {
        level = newLevel;
    }

    public void SetPadding(int newPadding)
    {
        padding = newPadding;
    }

    public void SetPrevious(PdfSectionObject newPrevious)
    {
        previous = newPrevious;
    }

    public void SetIndex(int newIndex)
    {
        index = newIndex;
    }

    public void SetValue(int newValue)
    {
        value = newValue;
    }

    public void SetMode(int newMode)
    {
        mode = newMode;
    }

    public void SetParent(tommlt newParent)
    {
        parent = newParent;
    }

    public void SetTag(int newTag)
    {
        tag = newTag;
    }

    public void SetSize(int newSize)
    {
        size = newSize;
    }

    public void SetExtraWritten(bool written)
    {
        extraWritten = written;
    }

    /// <summary>
    /// This override emits nothing.
    /// </summary>
    public override void ypohiu(Stream stream)
    {
    }

    /// <summary>
    /// Writes the full object body in a fixed order: header, mode code twice, fixed zero fields,
    /// flags and value, the optional keys, the range, the reference, and then a dictionary holding
    /// the object number and either the level or the name. A reference block and the entry numbers
    /// come after that. The order of the writes is the output format, so reordering them changes
    /// the bytes produced.
    /// </summary>
    public void ypohiv(Stream stream)
    {
        stream.Write(tommjt.biebki, 0, tommjt.biebki.Length);
        stream.Write(HeaderStart, 0, HeaderStart.Length);
        stream.Write(HeaderKey, 0, HeaderKey.Length);
        // The same mode code is written on both sides of CodeSeparator. When WriteModeCode writes
        // nothing, the separator stands alone.
        WriteModeCode(stream);
        stream.Write(CodeSeparator, 0, CodeSeparator.Length);
        WriteModeCode(stream);
        stream.Write(CodeSuffix, 0, CodeSuffix.Length);
        WriteNumber(stream, 0);
        stream.Write(FirstFieldKey, 0, FirstFieldKey.Length);
        WriteNumber(stream, 0);
        stream.Write(SecondFieldKey, 0, SecondFieldKey.Length);
        WriteNumber(stream, flags);
        stream.Write(FlagsKey, 0, FlagsKey.Length);
        WriteNumber(stream, value);
        // The extra and optional keys are written with no value. They appear only when their flags
        // are true.
        if (extraWritten)
        {
            stream.Write(ExtraKey, 0, ExtraKey.Length);
        }

        if (optionalIncluded)
        {
            stream.Write(OptionalKey, 0, OptionalKey.Length);
        }

        stream.Write(RangeStart, 0, RangeStart.Length);
        WriteNumber(stream, 0);
        stream.Write(RangeKey, 0, RangeKey.Length);
        WriteNumber(stream, 0);
        // Only a reference other than -1 is written, together with its key.
        if (reference != -1)
        {
            stream.Write(ReferenceKey, 0, ReferenceKey.Length);
            WriteNumber(stream, reference);
        }

        stream.Write(tommjt.biebki, 0, tommjt.biebki.Length);
        stream.Write(DictionaryKey, 0, DictionaryKey.Length);
        stream.Write(ObjectNumberKey, 0, ObjectNumberKey.Length);
        WriteNumber(stream, objectNumber);
        // In the mode equal to tomokh.bfpxhg(220), the name is written in place of the level. The
        // detail key and the entry choice further down use the same test.
        if (mode != tomokh.bfpxhg(220))
        {
            stream.Write(LevelStart, 0, LevelStart.Length);
            // A level below tomokh.bfpxhg(17) gets a zero written in front of it.
            if (level < tomokh.bfpxhg(17))
            {
                WriteNumber(stream, 0);
            }

            WriteNumber(stream, level);
            stream.Write(LevelEnd, 0, LevelEnd.Length);
        }
        else
        {
            stream.Write(NameStart, 0, NameStart.Length);
            biebkj.ieopgb(stream, name, false, false);
            stream.Write(NameEnd, 0, NameEnd.Length);
        }

        stream.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
        stream.Write(tommjt.biebki, 0, tommjt.biebki.Length);
        stream.Write(ReferenceBlockStart, 0, ReferenceBlockStart.Length);
        if (mode != tomokh.bfpxhg(220))
        {
            stream.Write(DetailKey, 0, DetailKey.Length);
        }

        stream.Write(ReferenceBlockKey, 0, ReferenceBlockKey.Length);
        stream.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
        stream.Write(tommkn.biebqg, 0, tommkn.biebqg.Length);
        // The secondary entry's number is written outside the name mode, and the primary entry's
        // number is written in it.
        if (mode != tomokh.bfpxhg(220))
        {
            WriteNumber(stream, secondaryEntry.cttvnp());
        }
        else
        {
            WriteNumber(stream, primaryEntry.cttvnp());
        }

        byte[] usedBytes = tommha.vgrlxm("SelUsed");
        stream.Write(usedBytes, 0, usedBytes.Length);
        // The number after the "SelUsed" bytes comes from the document's ieopgd() lookup of a
        // tommkk built from the secondary entry's mvpqqx. It does not depend on the primary entry.
        WriteNumber(stream, biebkj.ieopgd().dtdyro(new tommkk(biebkj, GetSecondaryEntry().mvpqqx)));
        wgmnzv(stream);
        stream.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
        // Ends the body through the document's ieopgj, after the inherited wgmnzv output and the
        // closing bytes.
        biebkj.ieopgj(stream);
    }

    /// <summary>
    /// Writes the summary: a leading marker, an optional biebkl marker, the subtype marker, the
    /// inherited wgmnzv output, and the secondary entry's cttvnq() times tomokh.bfpxhg(6).
    /// </summary>
    public void WriteSummary(Stream stream)
    {
        stream.Write(tommkb.biebld, 0, tommkb.biebld.Length);
        if (biebkl)
        {
            stream.Write(tommkb.biebkl, 0, tommkb.biebkl.Length);
        }

        switch (subtype)
        {
            case 0:
                stream.Write(tommko.jdqghj, 0, tommko.jdqghj.Length);
                break;
            case 2:
                stream.Write(tommko.jdqghk, 0, tommko.jdqghk.Length);
                break;
            case 1:
                stream.Write(tommko.jdqghh, 0, tommko.jdqghh.Length);
                break;
            case 3:
            case 8:
                stream.Write(tommko.jdqghi, 0, tommko.jdqghi.Length);
                break;
        }

        wgmnzv(stream);
        stream.Write(tommkm.jdqggn, 0, tommkm.jdqggn.Length);
        WriteNumber(stream, secondaryEntry.cttvnq() * tomokh.bfpxhg(6));
        // The SizeKey part is added only when size is positive. Otherwise the summary ends with
        // the entry number.
        if (size > 0)
        {
            stream.Write(SizeKey, 0, SizeKey.Length);
            WriteNumber(stream, position);
        }
    }

    /// <summary>
    /// Maps the mode to a number in two stages. Modes up to tomokh.bfpxhg(3697) are first matched
    /// as offsets 0 to 4 from tomokh.bfpxhg(1), then as offsets 0 to 7 from tomokh.bfpxhg(1411).
    /// Larger modes must equal one of three exact values. Any mode that matches none of these goes
    /// to WriteOffsetModeCode.
    /// </summary>
    private void WriteModeCode(Stream stream)
    {
        int code;
        if (mode <= tomokh.bfpxhg(3697))
        {
            switch (mode - tomokh.bfpxhg(1))
            {
                case 0:
                    code = 0;
                    break;
                case 1:
                    code = tomokh.bfpxhg(7);
                    break;
                case 2:
                    code = tomokh.bfpxhg(2);
                    break;
                case 3:
                    code = tomokh.bfpxhg(1);
                    break;
                case 4:
                    code = tomokh.bfpxhg(6);
                    break;
                // When the first offset range misses, the mode is tried against the second base
                // before falling back.
                default:
                    switch (mode - tomokh.bfpxhg(1411))
                    {
                        case 0:
                            code = 0;
                            break;
                        case 1:
                            code = tomokh.bfpxhg(1);
                            break;
                        case 2:
                            code = tomokh.bfpxhg(6);
                            break;
                        case 3:
                            code = tomokh.bfpxhg(7);
                            break;
                        case 4:
                            code = tomokh.bfpxhg(35);
                            break;
                        case 5:
                            code = tomokh.bfpxhg(2);
                            break;
                        case 6:
                            code = tomokh.bfpxhg(29);
                            break;
                        case 7:
                            code = tomokh.bfpxhg(5);
                            break;
                        default:
                            WriteOffsetModeCode(stream);
                            return;
                    }

                    break;
            }
        }
        else if (mode == tomokh.bfpxhg(3698))
        {
            code = tomokh.bfpxhg(80);
        }
        else if (mode == tomokh.bfpxhg(220))
        {
            code = tomokh.bfpxhg(81);
        }
        else if (mode == tomokh.bfpxhg(3594))
        {
            code = tomokh.bfpxhg(28);
        }
        else
        {
            WriteOffsetModeCode(stream);
            return;
        }

        WriteNumber(stream, code);
    }

    /// <summary>
    /// Writes the mode's distance from tomokh.bfpxhg(1411) only when the mode is at or above that
    /// base. Below it, including the starting mode of -1 when it reaches this method, nothing is
    /// written.
    /// </summary>
    private void WriteOffsetModeCode(Stream stream)
    {
        if (mode >= tomokh.bfpxhg(1411))
        {
            WriteNumber(stream, mode - tomokh.bfpxhg(1411));
        }
    }

    /// <summary>
    /// Every number in this class is written through this method as the bytes returned by the
    /// inherited uuiakz.
    /// </summary>
    private void WriteNumber(Stream stream, int number)
    {
        byte[] bytes = uuiakz(number);
        stream.Write(bytes, 0, bytes.Length);
    }
}
