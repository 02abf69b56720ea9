/*
 * Reads a binary package into a list of fvdutf entries by walking a sequence of typed records.
 * ygekny turns the source into a path and hands a fresh list to ReadPackage. ReadPackage reads the
 * file bytes and processes a prefix of kbctub bytes. It then reads record types through a fvduyn
 * reader and sends each one to a Read* method that fills the current fvduwm entry. Record types 1,
 * 9 and 14 start a new entry, and the other types add fields, strings, attachments, resources or
 * typed values to the entry that is current. After the records, a trailer block goes into
 * trailerData, and the bytes of the record section are kept in contentData.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace IronPdf.Extensions
{
    sealed internal partial class fvduwq : fvdutm
  {
    /// <summary>
    /// Optional source of attachment, resource and value instances. When it is null, the readers
    /// build plain fvdusx and fvdusw objects instead, but ReadCustomValue calls it directly.
    /// </summary>
    private fvdutu factory;
    /// <summary>
    /// Supplies the raw package bytes to ReadPackage through uovwrz. The one-argument constructor
    /// leaves it null.
    /// </summary>
    private fvduxg fileReader;
    private fvdutw rootValue;
    /// <summary>
    /// Holds the result of the last successful load. ygekny replaces this list only after a load
    /// completes.
    /// </summary>
    private List<fvdutf> entries;
    /// <summary>
    /// The bytes between the prefix and the trailer, copied from the loaded data at the end of
    /// ReadPackage.
    /// </summary>
    private byte[] contentData;
    /// <summary>
    /// The trailer block read last by ReadTrailer. kbcttx and kbcttz both return it.
    /// </summary>
    private byte[] trailerData;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int headerLength;

    public fvdutw kbcttw
    {
      get => rootValue;
    }

    public byte[] kbcttx
    {
      get => trailerData;
    }

    public byte[] kbctty
    {
      get => contentData;
    }

    public byte[] kbcttz
    {
      get => trailerData;
    }

    public bool kbctua
    {
      // True only after a load has read a trailer with at least one byte. It is false before any
      // load and for an empty trailer.
      get => trailerData != null && trailerData.Length > 0;
    }

    public int kbctub
    {
      get => headerLength;
      // Set this before calling ygekny, because ReadPackage reads it for the prefix length, the
      // reader skip and the contentData offset.
      set => headerLength = value;
    }

    public IList<fvdutf> kbctuc
    {
      get => entries;
    }

    IEnumerable<fvdutf> fvdutm.kbctud
    {
      get => kbctuc;
    }

    public fvduwq(fvdutu factory)
      : this(factory, (fvduxg) null)
    {
    }

    public fvduwq(fvdutu factory, fvduxg fileReader)
    {
      this.factory = factory;
      this.fileReader = fileReader;
      entries = new List<fvdutf>();
      kbctub = fvduwm.xkrnsu;
    }

    /// <summary>
    /// Loads entries from source into a new list and swaps it in only on success, so a failed load
    /// leaves the previous entries in place.
    /// </summary>
    public void ygekny(string source)
    {
      if (source == null)
        throw new ArgumentNullException("source");
      List<fvdutf> loaded = new List<fvdutf>();
      try
      {
        LoadEntries(loaded, source);
        entries = loaded;
      }
      catch (Exception ex)
      {
        // fvdurk errors raised by the readers are rethrown unchanged, which keeps their stack. Any
        // other exception, such as an I/O error or a reader failure, is wrapped by
        // fvdust.ujsqgo.lhmktx.
        if (ex is fvdurk)
          throw;
        else
          throw fvdust.ujsqgo.lhmktx(ex);
      }
    }

    private void LoadEntries(List<fvdutf> target, string source)
    {
      // The source string is first resolved to a path by imgwjh, and ReadPackage uses that path
      // both to read the file and to build each fvduwm.
      string path = imgwjh(source);
      ReadPackage(target, path);
    }

    private void ReadPackage(IList<fvdutf> target, string path)
    {
      byte[] data = fileReader.uovwrz(path);
      // A file no longer than the prefix is rejected before any record is read. With kbctub = 4, a
      // 4-byte file throws, while a 5-byte file goes on.
      if (data.Length <= kbctub)
        throw new fvdurk((fvduug) fvedlp.igfdbs(3));
      if (kbctub > 0)
      {
        // The first kbctub bytes are copied out and passed to fvduxt.aygrsm, together with the
        // offset and count of the rest of the same data array.
        byte[] key = new byte[kbctub];
        Array.Copy(data, key, kbctub);
        fvduxt.aygrsm(data, key, kbctub, data.Length - kbctub);
      }
      MemoryStream memoryStream = new MemoryStream(data);
      using (fvduyn reader = new fvduyn((Stream) memoryStream))
      {
        // Reads past the prefix so that the first record type is read from offset kbctub.
        reader.pxrgmu(kbctub);
        fvduwm entry = new fvduwm(path);
        // pending starts true, so the first record always adds an entry. If that record is not
        // type 1, 9 or 14, it fills the fvduwm created just above, which is then added.
        bool pending = true;
        bool finished = false;
        int recordType = (int) reader.pxrgms(fvedlp.igfdbs(13));
        // A record type of 0 ends the loop normally. Any type outside 1–14 throws, so an unknown
        // record cannot be skipped.
        while (recordType != 0)
        {
          switch (recordType)
          {
            case 1:
              entry = new fvduwm(path);
              pending = true;
              ReadEntryHeader(entry, reader);
              break;
            case 2:
              ReadPair(entry, reader);
              break;
            case 3:
              ReadShortDescriptor(entry, reader);
              break;
            case 4:
              ReadSecondaryDescriptor(entry, reader);
              break;
            case 5:
              ReadTag(entry, reader);
              break;
            case 6:
              ReadTextAttachment(entry, reader);
              break;
            case 7:
              ReadResource(entry, reader);
              break;
            case 8:
              ReadProperty(entry, reader);
              break;
            case 9:
              entry = new fvduwm(path);
              pending = true;
              finished = true;
              ReadCompactEntry(entry, reader);
              break;
            case 10:
              ReadDescriptor(entry, reader);
              break;
            case 11:
              ReadExtendedProperty(entry, reader);
              break;
            case 12:
              ReadName(entry, reader);
              break;
            case 13:
              imgwke(entry, reader);
              break;
            case 14:
              entry = new fvduwm(path);
              pending = true;
              imgwjk(entry, reader);
              break;
            default:
              throw new fvdurk((fvduug) fvedlp.igfdbs(3));
          }
          // Each entry is added to target once, right after the record that created it. Later
          // records change the same object, which is already in the list.
          if (pending)
          {
            target.Add((fvdutf) entry);
            pending = false;
          }
          // Type 9 adds its entry and then stops the loop without reading a terminating 0.
          if (finished)
            break;
          recordType = (int) reader.pxrgms(fvedlp.igfdbs(13));
        }
        int end = ReadTrailer(entry, reader);
        // ReadTrailer returns the stream position of the trailer, which counts the prefix, so
        // kbctub is subtracted. For example, with a 4-byte prefix and a trailer at position 100,
        // contentData gets bytes 4–99, which is 96 bytes.
        int length = end - kbctub;
        contentData = new byte[length];
        Array.Copy(data, kbctub, contentData, 0, length);
      }
    }

    private void ReadEntryHeader(fvduwm entry, fvduyn reader)
    {
      // Each optional field is present only when its bit is set. They are read in a fixed order,
      // and the stream has no field markers, so reordering these reads would misalign every record
      // that follows.
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(13));
      if (HasFlag(flags, 0))
        entry.xdsuwk = reader.pxrgmy();
      if (HasFlag(flags, 1))
        entry.xdsuwm = new DateTime?(reader.pxrgna());
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        entry.xdsuwn = new DateTime?(reader.pxrgna());
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        entry.xdsuwl = reader.pxrgmy();
    }

    private void ReadCompactEntry(fvduwm entry, fvduyn reader)
    {
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(13));
      // This record stores a number as the entry's xdsuwk text, as opposed to the string that
      // ReadEntryHeader reads into the same field.
      if (HasFlag(flags, 0))
        entry.xdsuwk = reader.pxrgnb().ToString();
      if (HasFlag(flags, 1))
        entry.xdsuwn = new DateTime?(reader.pxrgmz());
      fvduwg fvduwg = new fvduwg();
      bool hasValue = HasFlag(flags, fvedlp.igfdbs(2));
      if (hasValue)
        fvduwg.ipydyl = new int?((int) reader.pxrgnb());
      // The number value is added to xdsuwv only when its flag was set. Otherwise the empty fvduwg
      // is dropped.
      if (hasValue)
        entry.xdsuwv.Add((fvduwb) fvduwg);
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        entry.xdsuwl = reader.pxrgmy();
    }

    private void ReadPair(fvduwm entry, fvduyn reader)
    {
      // All four strings are read in every case, so the stream stays aligned. The combined fvduxk
      // text is kept only when it is not null or empty.
      string first = reader.pxrgmy();
      string second = reader.pxrgmy();
      fvduxk fvduxk = new fvduxk(first, second);
      fvduxk.vpgfge = reader.pxrgmy();
      fvduxk.vpgfgg = reader.pxrgmy();
      string text = fvduxk.ToString();
      if (!string.IsNullOrEmpty(text))
        entry.xdsuwr.Add(text);
    }

    private void ReadName(fvduwm entry, fvduyn reader)
    {
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(3));
      // The base string is always present. The three parts that follow it depend on their flag
      // bits.
      string source = reader.pxrgmy();
      fvduxk fvduxk = new fvduxk(source);
      if (HasFlag(flags, 0))
        fvduxk.vpgfgf = reader.pxrgmy();
      if (HasFlag(flags, 1))
        fvduxk.vpgfge = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduxk.vpgfgg = reader.pxrgmy();
      string text = fvduxk.ToString();
      if (!string.IsNullOrEmpty(text))
        entry.xdsuwr.Add(text);
    }

    private void ReadShortDescriptor(fvduwm entry, fvduyn reader)
    {
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(13));
      fvduub fvduub = new fvduub();
      if (HasFlag(flags, 0))
        fvduub.mfland = reader.pxrgmy();
      if (HasFlag(flags, 1))
        fvduub.Name = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduub.mflang = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        fvduub.mflane = reader.pxrgmy();
      // This replaces any descriptor set earlier for the entry, so of several type 3 or type 10
      // records, only the last one counts.
      entry.xdsuwp = fvduub;
    }

    /// <summary>
    /// This reads the same first four fields as ReadShortDescriptor. Its flag value is read with a
    /// different argument and may add two more fields, the last being a byte block.
    /// </summary>
    private void ReadDescriptor(fvduwm entry, fvduyn reader)
    {
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(32));
      fvduub fvduub = new fvduub();
      if (HasFlag(flags, 0))
        fvduub.mfland = reader.pxrgmy();
      if (HasFlag(flags, 1))
        fvduub.Name = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduub.mflang = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        fvduub.mflane = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(13)))
        fvduub.mflanf = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(26)))
        fvduub.mflanh = reader.pxrgnc();
      entry.xdsuwp = fvduub;
    }

    private void ReadSecondaryDescriptor(fvduwm entry, fvduyn reader)
    {
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(32));
      fvduum fvduum = new fvduum();
      if (HasFlag(flags, 0))
        fvduum.qrtnmr = reader.pxrgmy();
      if (HasFlag(flags, 1))
        fvduum.Name = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduum.qrtnms = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        fvduum.qrtnmt = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(13)))
        fvduum.qrtnmu = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(26)))
        fvduum.qrtnmv = reader.pxrgmy();
      // The secondary descriptor goes in xdsuwq, a separate slot from the xdsuwp that the
      // descriptor readers fill.
      entry.xdsuwq = fvduum;
    }

    private void ReadTag(fvduwm entry, fvduyn reader)
    {
      string str = reader.pxrgmy();
      // Null or empty tags are read but not stored.
      if (!string.IsNullOrEmpty(str))
        entry.xdsuws.Add(str);
    }

    private void ReadTextAttachment(fvduwm entry, fvduyn reader)
    {
      string label = null;
      // When a flag is absent, the label stays null and the source stays an empty string, and both
      // are passed on as they are.
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(2));
      if (HasFlag(flags, 0))
        label = reader.pxrgmy();
      string source = string.Empty;
      if (HasFlag(flags, 1))
        source = reader.pxrgmy();
      // The body is always present and is decoded as UTF-8. An empty block gives an empty string.
      byte[] bytes = reader.pxrgnc();
      fvdusx attachment;
      string text = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
      if (factory != null)
        attachment = factory.rwulrn(source);
      else
        attachment = new fvdusx(source);
      attachment.mdiddq = text;
      attachment.vqhmwx = label;
      entry.xdsuwu.Add(attachment);
    }

    private void ReadResource(fvduwm entry, fvduyn reader)
    {
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(26));
      // The resource name is always read and is used to create the object before its optional
      // fields are applied.
      string name = reader.pxrgmy();
      fvdusw resource;
      if (factory != null)
        resource = factory.rwulrm(name);
      else
        resource = new fvdusw(name);
      if (HasFlag(flags, 0))
        resource.vqhmwx = reader.pxrgmy();
      if (HasFlag(flags, 1))
        resource.vqhmwz = new DateTime?(reader.pxrgna());
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        resource.vqhmwy = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        resource.vqhmxb = reader.pxrgnc();
      if (HasFlag(flags, fvedlp.igfdbs(13)))
        resource.vqhmxa = reader.pxrgnc();
      entry.xdsuwt.Add(resource);
    }

    private void ReadProperty(fvduwm entry, fvduyn reader)
    {
      // Any kind outside 1–7 leaves value null, so nothing is added and this record reads no
      // further bytes.
      int kind = (int) reader.pxrgms(fvedlp.igfdbs(3));
      fvduwb value = null;
      switch (kind)
      {
        case 1:
          value = ReadTextValue(reader);
          break;
        case 2:
          value = ReadPairValue(reader);
          break;
        case 3:
          value = ReadBinaryValue(reader);
          break;
        case 4:
          value = ReadNumberValue(reader);
          break;
        case 5:
          value = ReadFlagValue(reader);
          break;
        case 6:
          value = ReadLabeledFlagValue(reader);
          break;
        case 7:
          value = ReadCustomValue(reader);
          break;
      }
      if (value != null)
        entry.xdsuwv.Add(value);
    }

    private void ReadExtendedProperty(fvduwm entry, fvduyn reader)
    {
      // This decodes the same value kinds in the same way as ReadProperty, and adds the result to
      // the same xdsuwv list.
      int kind = (int) reader.pxrgms(fvedlp.igfdbs(3));
      fvduwb value = null;
      switch (kind)
      {
        case 1:
          value = ReadTextValue(reader);
          break;
        case 2:
          value = ReadPairValue(reader);
          break;
        case 3:
          value = ReadBinaryValue(reader);
          break;
        case 4:
          value = ReadNumberValue(reader);
          break;
        case 5:
          value = ReadFlagValue(reader);
          break;
        case 6:
          value = ReadLabeledFlagValue(reader);
          break;
        case 7:
          value = ReadCustomValue(reader);
          break;
      }
      if (value != null)
        entry.xdsuwv.Add(value);
    }

    private fvduwb ReadTextValue(fvduyn reader)
    {
      fvduwd fvduwd = new fvduwd();
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(3));
      // Bit 0 means a shared header comes first, read by ReadValueHeader before the fields of this
      // type.
      if (HasFlag(flags, 0))
        ReadValueHeader(reader, (fvduwb) fvduwd);
      if (HasFlag(flags, 1))
        fvduwd.jminnv = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduwd.jminnw = reader.pxrgmy();
      return (fvduwb) fvduwd;
    }

    private fvduwb ReadPairValue(fvduyn reader)
    {
      fvduwe fvduwe = new fvduwe();
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(3));
      if (HasFlag(flags, 0))
        ReadValueHeader(reader, (fvduwb) fvduwe);
      if (HasFlag(flags, 1))
        fvduwe.gywlpd = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduwe.gywlpe = reader.pxrgmy();
      return (fvduwb) fvduwe;
    }

    private fvduwb ReadBinaryValue(fvduyn reader)
    {
      fvduwf fvduwf = new fvduwf();
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(3));
      if (HasFlag(flags, 0))
        ReadValueHeader(reader, (fvduwb) fvduwf);
      if (HasFlag(flags, 1))
        fvduwf.nlwjen = reader.pxrgmy();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduwf.nlwjeo = reader.pxrgnc();
      return (fvduwb) fvduwf;
    }

    private fvduwb ReadNumberValue(fvduyn reader)
    {
      fvduwg fvduwg = new fvduwg();
      // Flag bits select up to three integers, a duration stored as ticks, and a string, read in
      // that order.
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(32));
      if (HasFlag(flags, 0))
        ReadValueHeader(reader, (fvduwb) fvduwg);
      if (HasFlag(flags, 1))
        fvduwg.ipydyl = new int?((int) reader.pxrgnb());
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduwg.ipydyn = new int?((int) reader.pxrgnb());
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        fvduwg.ipydym = new int?((int) reader.pxrgnb());
      if (HasFlag(flags, fvedlp.igfdbs(13)))
        fvduwg.ipydyp = new TimeSpan?(TimeSpan.FromTicks(reader.pxrgmw()));
      if (HasFlag(flags, fvedlp.igfdbs(26)))
        fvduwg.ipydyq = reader.pxrgmy();
      return (fvduwb) fvduwg;
    }

    private fvduwb ReadFlagValue(fvduyn reader)
    {
      fvduwh fvduwh = new fvduwh();
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(3));
      if (HasFlag(flags, 0))
        ReadValueHeader(reader, (fvduwb) fvduwh);
      if (HasFlag(flags, 1))
        fvduwh.sxthjk = reader.pxrgmr() ? "True" : "False";
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduwh.sxthjm = new bool?(reader.pxrgmr());
      return (fvduwb) fvduwh;
    }

    private fvduwb ReadLabeledFlagValue(fvduyn reader)
    {
      fvduwh fvduwh = new fvduwh();
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(13));
      if (HasFlag(flags, 0))
        ReadValueHeader(reader, (fvduwb) fvduwh);
      if (HasFlag(flags, 1))
        fvduwh.sxthjk = reader.pxrgmr() ? "True" : "False";
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        fvduwh.sxthjm = new bool?(reader.pxrgmr());
      // This matches ReadFlagValue but reads its flags with a different argument and may add a
      // label string.
      if (HasFlag(flags, fvedlp.igfdbs(3)))
        fvduwh.sxthjl = reader.pxrgmy();
      return (fvduwb) fvduwh;
    }

    private fvduwb ReadCustomValue(fvduyn reader)
    {
      string typeName = reader.pxrgmy();
      // An empty type name throws before the factory is asked.
      if (typeName.Length == 0)
        throw new fvdurk((fvduug) fvedlp.igfdbs(14));
      fvduwb fvduwb = factory.yuclps(typeName);
      // If the factory cannot build the type name, the error message includes that name.
      if (fvduwb == null)
        throw new fvdurk(string.Format(fvdvhf.lgbvvv(fvedlo.igfdbp(106683), fvedlp.igfdbs(1797)), (object) typeName));
      // Values that are not fvdutg have no state block, so nothing more is read for them.
      if (!(fvduwb is fvdutg))
        return fvduwb;
      fvdutg fvdutg = (fvdutg) fvduwb;
      int length = reader.pxrgmv();
      // A length of zero or less means no state block: no bytes are read and xhmgan is not called.
      if (length > 0)
      {
        byte[] buffer = reader.pxrgmu(length);
        reader.pxrgmq();
        using (BinaryReader binaryReader = new BinaryReader((Stream) new MemoryStream(buffer)))
          fvdutg.xhmgan(binaryReader);
      }
      return fvduwb;
    }

    private void ReadValueHeader(fvduyn reader, fvduwb value)
    {
      int flags = (int) reader.pxrgms(fvedlp.igfdbs(3));
      if (HasFlag(flags, 0))
        value.vqhmwx = reader.pxrgmy();
      // This boolean is read only to keep the stream aligned, and its value is thrown away.
      if (HasFlag(flags, 1))
        reader.pxrgmr();
      if (HasFlag(flags, fvedlp.igfdbs(2)))
        value.vqhmwz = new DateTime?(reader.pxrgna());
    }

    /// <summary>
    /// This restores an fvdutg value from a length-prefixed byte block. Values of any other type
    /// return before any byte is read.
    /// </summary>
    private static void ReadSerializedState(fvdutw value, fvduyn reader)
    {
      fvdutg fvdutg = value as fvdutg;
      if (fvdutg == null)
        return;
      byte[] numArray = reader.pxrgnc();
      // An empty block leaves the value's state as it is.
      if (numArray.Length > 0)
      {
        reader.pxrgmq();
        MemoryStream memoryStream = new MemoryStream(numArray);
        using (BinaryReader binaryReader = new BinaryReader((Stream) memoryStream))
          fvdutg.xhmgan(binaryReader);
      }
    }

    private fvdutw CreateValue(string name)
    {
      // Without a factory, no value is created and null is returned.
      if (factory == null)
        return (fvdutw) null;
      return factory.kxmbzc(name);
    }

    private int ReadTrailer(fvduwm entry, fvduyn reader)
    {
      // The position is taken before the trailer is read, so it marks where the record section
      // ends, and ReadPackage uses it to size contentData.
      int position = (int) reader.ediyww.Position;
      trailerData = reader.pxrgnc();
      reader.pxrgmq();
      return position;
    }

    private static bool HasFlag(int flags, int bit)
    {
        // Shift binds tighter than &, so this tests the single bit at position bit. For example,
        // flags = 5 with bit 0 gives 5 & 1 = 1 (set), and with bit 1 gives 5 & 2 = 0 (clear).
        return (flags & 1 << bit) != 0;
    }
  }
}
