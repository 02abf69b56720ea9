/*
 * Turns a stream of callbacks into output text and collected entries. Characters arrive one at a
 * time through sfallc and build up in textBuffer, which is written to output as vswosz objects by
 * FlushText and WriteText. sfalle adjusts element values and in some modes writes the element
 * itself. hxkuah and sfalld turn buffered text into vswomv entries held in pendingEntries.
 * FlushPendingEntries hands those entries to inbfhx.qkxkrf(). The constructor taking a context
 * must run first, since it sets output and creates textBuffer.
 */
using System;
using Collections = System.Collections;
using Text = System.Text;

namespace IronPdf.Extensions {
  internal sealed class vsword : vsworb, vswoqu, vswopn
  {
    private static Collections.ArrayList singleNames;
    /// <summary>
    /// Names that sfalle, in modes 0 and 1, does not write out as element text; filled once by the
    /// static constructor.
    /// </summary>
    private static readonly Collections.ArrayList knownNames;
    /// <summary>
    /// Text collected by sfallc; replaced by sfallh after each flush and by hxkuah when its
    /// contents become an entry.
    /// </summary>
    private Text.StringBuilder textBuffer;
    private int mode;
    private vswomw settings;
    /// <summary>
    /// Created lazily; null means no entries are waiting, and FlushPendingEntries sets it back to
    /// null.
    /// </summary>
    private vswooc pendingEntries;
    private vswosj output;
    private int counter;
    /// <summary>
    /// Sets none of the fields, so textBuffer stays null until sfallh is called.
    /// </summary>
    public vsword()
      : base(null)
    {
    }

    public vsword(vswoqs context)
      : base(context)
    {
      // output, settings and mode come from the context; mode later picks the branch of the switch
      // in sfalle.
      this.output = context.qkxkrl();
      this.settings = context.qkxkrf();
      this.mode = context.qkxkrc();
      // Creates the initial textBuffer, which every other method here reads.
      this.sfallh();
      // Passes itself to elicds.knaxfr, the same object that sfallb later calls with knaxgb.
      if (this.inbfhx.qkxkrv())
        this.inbfhx.qkxkrm().elicds.knaxfr(this);
    }

    private void FlushPendingEntries()
    {
      if (this.pendingEntries == null)
        return;
      // Any exception from wnywum is discarded, and the list is still cleared afterwards, so those
      // entries are not sent again.
      try
      {
        this.inbfhx.qkxkrf().wnywum(this.pendingEntries);
      }
      catch
      {
      }
      this.pendingEntries = null;
    }

    /// <summary>
    /// Writes the buffered text and then starts a new, empty buffer.
    /// </summary>
    private void FlushText()
    {
      this.WriteText(this.textBuffer.ToString());
      this.sfallh();
    }

    private void WriteText(string text)
    {
      // When qkxksb() reports true, a fixed lookup string is written ahead of the text, and qkxksk
      // is called with the comparison of ymnhmm(0) against zero.
      if (this.inbfhx.qkxksb())
      {
        this.output.hlsdol(new vswosz(vswqqi.ymnhmw("", 58811)));
        this.inbfhx.qkxksk(vswqqf.ymnhmm(0) != 0);
      }
      // Text is passed on only when its length is greater than ymnhmm(0).
      if (text.Length > vswqqf.ymnhmm(0))
        this.output.hlsdol(new vswosz(text));
    }

    public void hxkuag(string bfjr)
    {
    }

    /// <summary>
    /// Makes an entry from the buffered text, but only when the buffer holds text and bfjt starts
    /// with the given lookup string; otherwise nothing changes.
    /// </summary>
    public void hxkuah(string bfjt)
    {
      if (this.textBuffer.Length == 0)
        return;
      if (!bfjt.StartsWith(vswqqi.ymnhmw("", 63327)))
        return;
      vswomv entry = new vswomv();
      entry.mqyxdh(this.textBuffer.ToString());
      // The buffer is replaced here rather than through sfallh, so its text belongs to this entry
      // alone.
      this.textBuffer = new Text.StringBuilder(vswqqf.ymnhmm(28));
      Collections.Hashtable table = this.inbfhx.qkxkrm().elicds.knaxfu(vswqqi.ymnhmw("", 63327));
      string keyName = (string) table[vswqqi.ymnhmw("", 61404)];
      // A fixed name is used when the table has no value under that key.
      if (keyName == null)
        keyName = vswqqi.ymnhmw("", 62311);
      vswonb key = ((vswore) this.inbfhx.qkxkre(vswqqi.ymnhmw("", 59791))).ijrkdi(keyName);
      // Each key found in the table ORs its own ymnhmm value into flags; hsnngu then combines that
      // with key.ophmib to give the entry's uqyuok.
      int flags = vswqqf.ymnhmm(0);
      if (table.ContainsKey(vswqqi.ymnhmw("", 58626)))
        flags |= vswqqf.ymnhmm(1);
      if (table.ContainsKey(vswqqi.ymnhmw("", 61153)))
        flags |= vswqqf.ymnhmm(6);
      if (table.ContainsKey(vswqqi.ymnhmw("", 62158)))
        flags |= vswqqf.ymnhmm(2);
      vswonb derived = vswonc.hsnngu(key.ophmib, vswqqf.ymnhmo(46), flags, new vswomr(vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0)));
      entry.uqyuok = derived;
      if (this.pendingEntries == null)
        this.pendingEntries = new vswooc();
      this.pendingEntries.xdwerw(entry);
    }

    /// <summary>
    /// Writes any text left in the buffer under qkxkrw, then passes itself to elicds.knaxgb.
    /// </summary>
    public override bool sfallb()
    {
      if (this.inbfhx.qkxkrw())
      {
        if (this.textBuffer.Length > vswqqf.ymnhmm(0))
          this.FlushText();
      }
      this.inbfhx.qkxkrm().elicds.knaxgb(this);
      return vswqqf.ymnhmm(1) != 0;
    }

    /// <summary>
    /// Under qkxkrw, a buffer longer than ymnhmm(18) is flushed before the new character is added.
    /// This keeps each written chunk short.
    /// </summary>
    public override bool sfallc(int bfkf)
    {
      int result = vswqqf.ymnhmm(1);
      this.bkpoya(bfkf);
      if (this.inbfhx.qkxkrw())
      {
        if (this.textBuffer.Length > vswqqf.ymnhmm(18))
          this.FlushText();
        this.textBuffer.Append((char) bfkf);
      }
      // Under qkxkrv the character is appended with no length check, so it waits for hxkuah or
      // sfalld.
      if (this.inbfhx.qkxkrv())
        this.textBuffer.Append((char) bfkf);
      return result != 0;
    }

    /// <summary>
    /// Under qkxkrw, flushes the buffer and writes a fixed string.
    /// </summary>
    public override bool sfalld()
    {
      this.bkpoyb();
      if (this.inbfhx.qkxkrw())
      {
        if (this.textBuffer.Length > vswqqf.ymnhmm(0))
          this.FlushText();
        this.WriteText(vswqqi.ymnhmw("", 62743));
      }
      // Under qkxkrv, any text still in the buffer becomes a final entry with no uqyuok set, and
      // all pending entries are then handed on.
      if (!this.inbfhx.qkxkrv())
        return vswqqf.ymnhmm(1) != 0;
      if (this.textBuffer.Length > vswqqf.ymnhmm(0))
      {
        if (this.pendingEntries == null)
          this.pendingEntries = new vswooc();
        vswomv entry = new vswomv();
        entry.mqyxdh(this.textBuffer.ToString());
        this.pendingEntries.xdwerw(entry);
      }
      if (this.pendingEntries != null)
        this.FlushPendingEntries();
      return vswqqf.ymnhmm(1) != 0;
    }

    /// <summary>
    /// Under qkxkrw, the value enddqt of each listed name is rewritten through dlgdga, dlgdgb or
    /// dlgdgc from qkxkrh().
    /// </summary>
    public override bool sfalle(vsworm bfko)
    {
      this.bkpoyc(bfko);
      if (this.inbfhx.qkxkrw())
      {
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 58054)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdgb(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 61828)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 58397)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 59435)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 60188)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 63609)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 58093)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 61918)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 63531)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 61081)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdga(bfko.enddqt);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 60416)))
          bfko.enddqt = this.inbfhx.qkxkrh().dlgdgc(bfko.enddqt);
      }
      if (this.inbfhx.qkxkrv())
      {
        // Under qkxkrv, one name flushes the pending entries and other names raise counter.
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 58405)))
          this.FlushPendingEntries();
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 63673)))
          this.counter += vswqqf.ymnhmm(1);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 60325)))
          this.counter += vswqqf.ymnhmm(1);
        if (bfko.enddqn.Equals(vswqqi.ymnhmw("", 60325)))
          this.counter += vswqqf.ymnhmm(1);
      }
      // The element is also passed to knaxgk or knaxgh, depending on its enddqo value.
      if (bfko.enddqo == vswqqf.ymnhmm(2))
        this.inbfhx.qkxkrm().elicds.knaxgk(bfko);
      if (bfko.enddqo == vswqqf.ymnhmm(6) || bfko.enddqo == vswqqf.ymnhmm(7))
        this.inbfhx.qkxkrm().elicds.knaxgh(bfko);
      // Modes 0 and 1 write the element's ToString() after the buffered text, unless its name is
      // in knownNames. Mode 2 writes nothing, and any other mode returns the ymnhmm(0) comparison.
      switch (this.mode)
      {
        case 0:
        case 1:
          if (!vsword.knownNames.Contains(bfko.enddqn))
          {
            this.FlushText();
            this.WriteText(bfko.ToString());
          }
          return vswqqf.ymnhmm(1) != 0;
        case 2:
          return vswqqf.ymnhmm(1) != 0;
        default:
          return vswqqf.ymnhmm(0) != 0;
      }
    }

    public override bool sfallf()
    {
      this.bkpoyd();
      // The result of qkxkrw() is not used here.
      this.inbfhx.qkxkrw();
      if (this.inbfhx.qkxkrv())
      {
        if (this.pendingEntries == null)
          this.pendingEntries = new vswooc();
      }
      return vswqqf.ymnhmm(1) != 0;
    }

    /// <summary>
    /// Writes any buffered text under qkxkrw, and leaves the buffer as it is otherwise.
    /// </summary>
    public override bool sfallg()
    {
      if (this.inbfhx.qkxkrw() && this.textBuffer.Length > vswqqf.ymnhmm(0))
        this.FlushText();
      return vswqqf.ymnhmm(1) != 0;
    }

    public override void sfallh()
    {
      this.textBuffer = new Text.StringBuilder();
    }

    static vsword()
    {
      string[] single = new string[vswqqf.ymnhmm(1)];
      single[vswqqf.ymnhmm(0)] = vswqqi.ymnhmw("", 59130);
      vsword.singleNames = new Collections.ArrayList(single);
      // Array slots that are not assigned below stay null inside knownNames.
      string[] known = new string[vswqqf.ymnhmm(44)];
      known[vswqqf.ymnhmm(0)] = vswqqi.ymnhmw("", 59130);
      known[vswqqf.ymnhmm(1)] = vswqqi.ymnhmw("", 63322);
      known[vswqqf.ymnhmm(6)] = vswqqi.ymnhmw("", 58069);
      known[vswqqf.ymnhmm(7)] = vswqqi.ymnhmw("", 60199);
      known[vswqqf.ymnhmm(2)] = vswqqi.ymnhmw("", 60600);
      known[vswqqf.ymnhmm(29)] = vswqqi.ymnhmw("", 60941);
      known[vswqqf.ymnhmm(5)] = vswqqi.ymnhmw("", 62025);
      known[vswqqf.ymnhmm(35)] = vswqqi.ymnhmw("", 60221);
      known[vswqqf.ymnhmm(8)] = vswqqi.ymnhmw("", 60103);
      known[vswqqf.ymnhmm(34)] = vswqqi.ymnhmw("", 62850);
      known[vswqqf.ymnhmm(17)] = vswqqi.ymnhmw("", 63306);
      known[vswqqf.ymnhmm(4)] = vswqqi.ymnhmw("", 58897);
      known[vswqqf.ymnhmm(73)] = vswqqi.ymnhmw("", 57730);
      known[vswqqf.ymnhmm(74)] = vswqqi.ymnhmw("", 61394);
      known[vswqqf.ymnhmm(75)] = vswqqi.ymnhmw("", 59435);
      vsword.knownNames = new Collections.ArrayList(known);
    }
  }
}
