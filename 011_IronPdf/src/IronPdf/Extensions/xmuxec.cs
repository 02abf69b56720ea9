/*
 * Wraps one entry object, held as one of three concrete types, behind a single set of properties.
 * The constructor tries the argument against each type with `as` casts, so any field whose type
 * does not match stays null. Each getter checks the primary entry first and reads its field when
 * it is present. Otherwise the getter either reads the stream entry, throws NotSupportedException
 * for it, or falls back to the secondary entry. The Tag setter writes to whichever of the primary
 * or secondary entries is present.
 */
using System;
using System.IO;
using System.Text;
namespace IronPdf.Extensions
{
  internal sealed class xmuxec
  {
    /// <summary>
    /// Filled only by the constructor through `as` casts; when the object passed in matches none of
    /// the three types, all three stay null.
    /// </summary>
    private xmuxcs primaryEntry;
    private xmuxeb secondaryEntry;
    private xmuxea streamEntry;
    public xmuxcs PrimaryEntry
    {
      get
      {
        return this.primaryEntry;
      }
    }
    public xmuxeb SecondaryEntry
    {
      get
      {
        return this.secondaryEntry;
      }
    }
    public string Name
    {
      get
      {
        // The primary entry wins whenever it is set. A stream-only wrapper has no name, so it
        // throws rather than falling through to the null secondary entry.
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.Name;
        }
        if (this.streamEntry != null)
        {
          throw new NotSupportedException();
        }
        return this.secondaryEntry.Name;
      }
    }
    public string FileName
    {
      get
      {
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.qfexjc;
        }
        if (this.streamEntry != null)
        {
          return this.streamEntry.bwnetx;
        }
        return this.secondaryEntry.gigedv;
      }
    }
    public xmuxdv PrimaryTime
    {
      get
      {
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.qfexke;
        }
        if (this.streamEntry != null)
        {
          throw new NotSupportedException();
        }
        return this.secondaryEntry.gigedz;
      }
    }
    public int PrimaryCode
    {
      get
      {
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.wrguec;
        }
        if (this.streamEntry != null)
        {
          throw new NotSupportedException();
        }
        // Without a primary entry, the value comes from xmuzqi.dmgoao(0) rather than from any
        // field of the secondary entry.
        return xmuzqi.dmgoao(0);
      }
    }
    public xmuxby Tag
    {
      get
      {
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.qfexkb;
        }
        if (this.streamEntry != null)
        {
          // A stream-only wrapper reports no tag instead of throwing.
          return null;
        }
        return this.secondaryEntry.gigeeq;
      }
      set
      {
        // When only a stream entry, or no entry at all, is held, neither branch runs and the
        // assigned value is dropped without error.
        if (this.primaryEntry != null)
        {
          this.primaryEntry.qfexkb = value;
          return;
        }
        if (this.secondaryEntry != null)
        {
          this.secondaryEntry.gigeeq = value;
        }
      }
    }
    public long Size
    {
      get
      {
        // num is 0 when a primary entry is present and 1 otherwise. A value of 1 reads the
        // secondary entry's field; the same pattern is used by Index, Kind and SecondaryTime.
        int num;
        if (this.primaryEntry != null)
        {
          num = 0;
        }
        else
        {
          num = 1;
        }
        if (num == 0)
        {
          return this.primaryEntry.wrgufh;
        }
        return this.secondaryEntry.moueht;
      }
    }
    public int Index
    {
      get
      {
        int num;
        if (this.primaryEntry != null)
        {
          num = 0;
        }
        else
        {
          num = 1;
        }
        if (num == 0)
        {
          return this.primaryEntry.wrgufi;
        }
        return this.secondaryEntry.mouehu;
      }
    }
    public int Mode
    {
      get
      {
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.wrgued;
        }
        if (this.streamEntry != null)
        {
          return this.streamEntry.goskoj;
        }
        return this.secondaryEntry.mouehf;
      }
    }
    public xmuxcc Kind
    {
      get
      {
        int num;
        if (this.primaryEntry != null)
        {
          num = 0;
        }
        else
        {
          num = 1;
        }
        if (num == 0)
        {
          return this.primaryEntry.wrguef;
        }
        return this.secondaryEntry.mouehg;
      }
    }
    public xmuxdv SecondaryTime
    {
      get
      {
        int num;
        if (this.primaryEntry != null)
        {
          num = 0;
        }
        else
        {
          num = 1;
        }
        if (num == 0)
        {
          return this.primaryEntry.wrgueq;
        }
        return this.secondaryEntry.mouehl;
      }
    }
    public Encoding Encoding
    {
      get
      {
        // Returns null when neither the primary nor the secondary entry is held.
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.wrguev;
        }
        if (this.secondaryEntry != null)
        {
          return this.secondaryEntry.mouehq;
        }
        return null;
      }
    }
    public Encoding DefaultEncoding
    {
      get
      {
        // Returns a static member of the matching entry type, so the result depends only on which
        // kind of entry is wrapped, not on its instance.
        if (this.primaryEntry != null)
        {
          return xmuxcs.wrguft;
        }
        if (this.secondaryEntry != null)
        {
          return xmuxeb.mouehs;
        }
        return null;
      }
    }
    public xmuxdw Method
    {
      get
      {
        if (this.primaryEntry != null)
        {
          return this.primaryEntry.wrguew;
        }
        if (this.secondaryEntry != null)
        {
          return this.secondaryEntry.mouehr;
        }
        // The fallback reuses xmuzqi.dmgoao(0), cast to xmuxdw.
        return (xmuxdw)xmuzqi.dmgoao(0);
      }
    }
    public Stream DataStream
    {
      get
      {
        int num;
        if (this.primaryEntry != null)
        {
          num = 0;
        }
        else
        {
          num = 1;
        }
        // With no primary entry, the stream comes from the stream entry, not from the secondary
        // entry.
        if (num == 0)
        {
          return this.primaryEntry.wrgufp;
        }
        return this.streamEntry.goskol;
      }
    }
    public xmuxec(object entry)
    {
      this.primaryEntry = (entry as xmuxcs);
      this.secondaryEntry = (entry as xmuxeb);
      this.streamEntry = (entry as xmuxea);
    }
  }
}
