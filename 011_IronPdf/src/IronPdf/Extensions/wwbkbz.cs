/*
 * Writes one object to a stream: it gathers keyed wwbkcb entries, an optional text and a layout
 * code, then at write time emits framing bytes, encoded fragments, a reference number, the shared
 * wwbkca preferences block, layout-specific fragments, every entry and the text. The larixw
 * overloads only record state. All output happens in ytfqff, which also adds its own entries and
 * may turn on flags in the preferences object before that object writes itself. The members
 * affmwb, affmwc, affmwd and rpgdde are inherited from wwbjzq and are read during writing.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
  internal class wwbkbz : wwbjzq
  {
    /// <summary>
    /// The constants affmxi through affmxs take the eleven values 0 to 10, the same range the
    /// layout switch in ytfqff distinguishes.
    /// </summary>
    public const int affmwl = 19;
    public const int affmwm = 14;
    public const int affmwn = 13;
    public const int affmwo = 17;
    public const int affmwp = 22;
    public const int affmwq = 16;
    public const int affmwr = 4;
    public const int affmws = 23;
    public const int affmwt = 3;
    public const int affmwu = 0;
    public const int affmwv = 9;
    public const int affmww = 15;
    public const int affmwx = 20;
    public const int affmwy = 10;
    public const int affmwz = 7;
    public const int affmxa = 75;
    public const int affmxb = 1;
    public const int affmxc = 2;
    public const int affmxd = 18;
    public const int affmxe = 12;
    public const int affmxf = 8;
    public const int affmxg = 5;
    public const int affmxh = 6;
    public const int affmxi = 2;
    public const int affmxj = 5;
    public const int affmxk = 3;
    public const int affmxl = 0;
    public const int affmxm = 4;
    public const int affmxn = 10;
    public const int affmxo = 6;
    public const int affmxp = 9;
    public const int affmxq = 7;
    public const int affmxr = 8;
    public const int affmxs = 1;
    /// <summary>
    /// Shared preferences block: ytfqff writes it inline and may set two of its flags first, so
    /// writing this object changes that instance.
    /// </summary>
    private readonly wwbkca preferences;
    /// <summary>
    /// Keyed by each entry's xeowih() value, so a second entry with an equal key overwrites the
    /// first instead of being added as a duplicate.
    /// </summary>
    private readonly Hashtable entries;
    /// <summary>
    /// The constructor does not set this; ytfqff refreshes it from affmwb.avhc() at the start of
    /// every write.
    /// </summary>
    private int rootReference;
    private readonly int number;
    /// <summary>
    /// Set through larixw(int) and 0 by default; any value outside 0 to 10 writes the same fragment
    /// as 0.
    /// </summary>
    private int layout;
    /// <summary>
    /// Starts empty, and an empty value means no text section is written.
    /// </summary>
    private string text = string.Empty;

    public wwbkbz(int number, wwbkca preferences)
    {
      this.number = number;
      this.entries = new Hashtable();
      this.preferences = preferences;
    }

    /// <summary>
    /// Passes the inherited affmwb to the entry's ytfqfe before storing it under its xeowih() key;
    /// a later entry with the same key replaces this one.
    /// </summary>
    public void larixw(wwbkcb entry)
    {
      entry.ytfqfe(this.affmwb);
      this.entries[(object) entry.xeowih()] = (object) entry;
    }

    /// <summary>
    /// Replaces the text; passing an empty string turns the text section off again.
    /// </summary>
    public void larixw(string value)
    {
      this.text = value;
    }

    public void larixw(int value)
    {
      this.layout = value;
    }

    /// <summary>
    /// The output order is fixed: framing, reference, preferences, layout fragments, optional
    /// markers, entries, optional text, then affmwb's output. Reordering these steps changes the
    /// bytes written.
    /// </summary>
    public override void ytfqff(Stream amav)
    {
      this.rootReference = this.affmwb.avhc();
      // The entry under this key is rebuilt from number on every write, so an entry with the same
      // key added through larixw is overwritten.
      this.entries[(object) wwbpcs.dulxbi(314657)] = (object) new wwbkcb(wwbpcs.dulxbi(314657), (long) this.number);
      // preferences.gysvji() returns that object's thirdFlag, not the flag that the gysvji(bool)
      // call below sets.
      if (this.preferences.gysvji())
        this.entries[(object) wwbpcs.dulxbi(314683)] = (object) new wwbkcb(wwbpcs.dulxbi(314683), wwbpct.dulxbi(1) != 0);
      if (this.affmwd)
        this.entries[(object) wwbpcs.dulxbi(314635)] = (object) new wwbkcb(wwbpcs.dulxbi(314635), wwbpct.dulxbi(1) != 0);
      // These two checks must run before the preferences block is written further down, because
      // they set flags that block reads; the flags are only turned on here, never cleared.
      if (this.entries.ContainsKey((object) wwbpcs.dulxbi(314649)))
        this.preferences.gysvji(wwbpct.dulxbi(1) != 0);
      if (this.entries.ContainsKey((object) wwbpcs.dulxbi(314644)))
        this.preferences.gysvjj(wwbpct.dulxbi(1) != 0);
      amav.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
      byte[] bytes = wwbjwy.avcj(wwbpcs.dulxbi(314643));
      amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
      bytes = wwbjwy.avcj(wwbpcs.dulxbi(314862));
      amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
      // The reference taken from affmwb.avhc() is written right after the two fixed fragments,
      // turned into bytes by the inherited rpgdde.
      bytes = rpgdde(this.rootReference);
      amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
      this.preferences.ytfqff(amav);
      // Cases 2 to 5 share one first fragment and cases 6 to 9 share another, each followed by a
      // second fragment chosen the same way in both groups. For example, layout 3 writes 314870
      // then 314817, and layout 7 writes 314794 then 314817.
      switch (this.layout)
      {
        case 0:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314854));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 1:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314878));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 2:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314870));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314830));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 3:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314870));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314817));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 4:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314870));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314840));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 5:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314870));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314835));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 6:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314794));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314830));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 7:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314794));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314817));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 8:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314794));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314840));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 9:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314794));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314835));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        case 10:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314786));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
        // Unknown codes, including negative ones, fall back to the same output as layout 0.
        default:
          bytes = wwbjwy.avcj(wwbpcs.dulxbi(314854));
          amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
          break;
      }
      if (this.affmwc)
      {
        bytes = wwbjwy.avcj(wwbpcs.dulxbi(314810));
        amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
      }
      // A single raw byte built from affmwm is written only when the check on affmwb.avgz()
      // succeeds.
      if (this.affmwb.avgz().qqxjli())
        amav.WriteByte((byte) wwbpct.dulxbi(affmwm));
      amav.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
      bytes = wwbjwy.avcj(wwbpcs.dulxbi(314764));
      amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
      // Entries are written in Hashtable enumeration order, which need not match the order they
      // were added; each entry writes itself to the same stream.
      foreach (wwbkcb entry in this.entries.Values)
        entry.ytfqff(amav);
      // The text section is framed by tswxfp, a fragment, tswxfo, the encoded text and tswxfm, and
      // is skipped entirely for an empty string.
      if (!this.text.Equals(string.Empty))
      {
        amav.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
        bytes = wwbjwy.avcj(wwbpcs.dulxbi(314753));
        amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
        amav.Write(wwbjzr.tswxfo, wwbpct.dulxbi(0), wwbjzr.tswxfo.Length);
        bytes = wwbjwy.avcj(this.text);
        amav.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
        amav.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
      }
      // This tswxfm closes the block opened before the entries; affmwb then writes its own output,
      // followed by one more tswxfm.
      amav.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
      this.affmwb.uffmkk(amav);
      amav.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
    }
  }
}
