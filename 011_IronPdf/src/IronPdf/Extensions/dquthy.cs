using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
  internal sealed class dquthy : dquthw, dquthp, dqutgi
  {
    private static ArrayList defaultTags;
    /// <summary>
    /// Tag names that vwafsz checks in modes 0 and 1; a tag whose cfsfhs is in this list is not
    /// echoed into the output as text.
    /// </summary>
    private static readonly ArrayList knownTags;
    /// <summary>
    /// Text gathered between flushes; vwaftd replaces it with a new builder rather than clearing
    /// it.
    /// </summary>
    private StringBuilder  buffer;
    /// <summary>
    /// Copied from context.qyoftn(); vwafsz switches on it: 0 and 1 echo unknown tags, 2 returns
    /// without echoing, and other values take the default return.
    /// </summary>
    private int            mode;
    private dqutdr         target;
    /// <summary>
    /// Batch of dqutdq entries built while qyofug holds; it is null until something creates it, and
    /// FlushPending resets it to null after each hand-off.
    /// </summary>
    private dqutex         pending;
    private dqutje         output;
    private int            counter;

    static dquthy()
    {
      string[] defaults = new string[dquyjj.rdaihh(1)];
      defaults[dquyjj.rdaihh(0)] = dquyji.rdaihe(460930);
      defaultTags = new ArrayList((ICollection) defaults);
      string[] known = new string[dquyjj.rdaihh(80)];
      known[dquyjj.rdaihh(0)] = dquyji.rdaihe(460930);
      known[dquyjj.rdaihh(1)] = dquyji.rdaihe(460934);
      known[dquyjj.rdaihh(2)] = dquyji.rdaihe(460990);
      known[dquyjj.rdaihh(3)] = dquyji.rdaihe(460979);
      known[dquyjj.rdaihh(13)] = dquyji.rdaihe(460980);
      known[dquyjj.rdaihh(26)] = dquyji.rdaihe(460968);
      known[dquyjj.rdaihh(32)] = dquyji.rdaihe(460972);
      known[dquyjj.rdaihh(33)] = dquyji.rdaihe(460963);
      known[dquyjj.rdaihh(4)] = dquyji.rdaihe(461017);
      known[dquyjj.rdaihh(31)] = dquyji.rdaihe(461015);
      known[dquyjj.rdaihh(14)] = dquyji.rdaihe(461005);
      known[dquyjj.rdaihh(59)] = dquyji.rdaihe(460997);
      known[dquyjj.rdaihh(58)] = dquyji.rdaihe(461053);
      known[dquyjj.rdaihh(78)] = dquyji.rdaihe(461035);
      known[dquyjj.rdaihh(79)] = dquyji.rdaihe(461024);
      knownTags = new ArrayList((ICollection) known);
    }

    /// <summary>
    /// Leaves the context and buffer unset, so vwaftc must be called with a context before any
    /// other method is used.
    /// </summary>
    public dquthy()
      : base((dquthn) null)
    {
    }

    public dquthy(dquthn context)
      : base(context)
    {
      this.output = context.qyoftw();
      this.mode = context.qyoftn();
      this.target = context.qyoftq();
      this.vwaftd();
      // The handler passes itself to qlnxkx.qqgich only when qyofug is false, while vwafsw passes
      // it to qqgicr in every case.
      if (!this.cgwnhp.qyofug())
        this.cgwnhp.qyoftx().qlnxkx.qqgich((dqutgi) this);
    }

    private void FlushPending()
    {
      if (this.pending != null)
      {
        try
        {
          // Exceptions from wwfgxv are discarded and pending is cleared either way, so a batch is
          // handed over at most once.
          this.cgwnhp.qyoftq().wwfgxv(this.pending);
        }
        catch
        {
        }
        this.pending = (dqutex) null;
      }
    }

    private void FlushBuffer()
    {
      // The buffer is written and then replaced, so the same text cannot be written twice.
      this.WriteText(this.buffer.ToString());
      this.vwaftd();
    }

    private void WriteText(string text)
    {
      // When qyofum reports it, a fixed dqutju item is written ahead of the text and qyofuv is
      // called to update that state; this happens even when text is empty.
      if (this.cgwnhp.qyofum())
      {
        this.output.ilsfco((dqutho) new dqutju(dquyji.rdaihe(459482)));
        this.cgwnhp.qyofuv(dquyjj.rdaihh(0) != 0);
      }
      if (text.Length <= dquyjj.rdaihh(0))
        return;
      this.output.ilsfco((dqutho) new dqutju(text));
    }

    public void vwafsu(string value)
    {
    }

    public void vwafsv(string value)
    {
      // Does nothing on an empty buffer or on a value without the given prefix. Otherwise the
      // buffered text becomes one styled dqutdq entry, using the attribute table that qqgick
      // returns for that same prefix.
      if (this.buffer.Length == 0)
        return;
      if (!value.StartsWith(dquyji.rdaihe(459505)))
        return;
      dqutdq entry = new dqutdq();
      entry.mthfms(this.buffer.ToString());
      this.buffer = new StringBuilder(dquyjj.rdaihh(25));
      Hashtable hashtable = this.cgwnhp.qyoftx().qlnxkx.qqgick(dquyji.rdaihe(459505));
      // A missing entry falls back to a fixed default string before the qyoftp component's vjfkig
      // resolves it to a dqutdw.
      string str = (string) hashtable[(object) dquyji.rdaihe(459500)] ?? dquyji.rdaihe(459551);
      dqutdw font = ((dquthz) this.cgwnhp.qyoftp(dquyji.rdaihe(459549))).vjfkig(str);
      // Each of three keys that is present in the table ORs its own flag into options, and an
      // absent key leaves its bit unset.
      int options = dquyjj.rdaihh(0);
      if (hashtable.ContainsKey((object) dquyji.rdaihe(459541)))
        options |= dquyjj.rdaihh(1);
      if (hashtable.ContainsKey((object) dquyji.rdaihe(459524)))
        options |= dquyjj.rdaihh(2);
      if (hashtable.ContainsKey((object) dquyji.rdaihe(459573)))
        options |= dquyjj.rdaihh(13);
      entry.qfvvxw = dqutdx.dwyueu(font.snyple, dquyjj.rdaihj(46), options, new dqutdm(dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0)));
      // pending is created lazily, so entries build up across calls until FlushPending hands them
      // over.
      if (this.pending == null)
        this.pending = new dqutex();
      this.pending.yvvooa((object) entry);
    }

    public override bool vwafsw()
    {
      // Leftover text is flushed only under qyofuh; under qyofug it stays in buffer.
      if (this.cgwnhp.qyofuh())
      {
        if (this.buffer.Length > dquyjj.rdaihh(0))
          this.FlushBuffer();
      }
      this.cgwnhp.qyoftx().qlnxkx.qqgicr((dqutgi) this);
      return dquyjj.rdaihh(1) != 0;
    }

    public override bool vwafsx(int c)
    {
      int num = dquyjj.rdaihh(1);
      this.seoftd(c);
      if (this.cgwnhp.qyofuh())
      {
        // Under qyofuh the buffer is flushed once it grows past a threshold, before the append,
        // which keeps each written chunk bounded.
        if (this.buffer.Length > dquyjj.rdaihh(15))
          this.FlushBuffer();
        this.buffer.Append((char) c);
      }
      // Under qyofug characters build up with no size check until vwafsy or vwafsv turns them into
      // entries.
      if (this.cgwnhp.qyofug())
        this.buffer.Append((char) c);
      return num != 0;
    }

    public override bool vwafsy()
    {
      bool flag = this.seofte();
      if (this.cgwnhp.qyofuh())
      {
        if (this.buffer.Length > dquyjj.rdaihh(0))
          this.FlushBuffer();
        // Under qyofuh a fixed text item is written after the flush, even when the buffer was
        // empty.
        this.WriteText(dquyji.rdaihe(459643));
      }
      if (this.cgwnhp.qyofug())
      {
        if (this.buffer.Length > dquyjj.rdaihh(0) && this.pending == null)
          this.pending = new dqutex();
        // Any remaining text becomes an unstyled dqutdq entry in pending, and the batch is then
        // handed over, so under qyofug each call ends with pending null.
        if (this.buffer.Length > dquyjj.rdaihh(0))
        {
          dqutdq entry = new dqutdq();
          entry.mthfms(this.buffer.ToString());
          this.pending.yvvooa((object) entry);
          this.vwaftd();
        }
        if (this.pending != null)
          this.FlushPending();
      }
      return dquyjj.rdaihh(1) != 0;
    }

    public override bool vwafsz(dqutih tag)
    {
      this.seoftf(tag);
      if (this.cgwnhp.qyofuh())
      {
        // Under qyofuh the cfsfhy value of certain tag names is rewritten through the qyofts
        // component: one name via fywehb, nine via fyweha and one via fywehc.
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459641)))
          tag.cfsfhy = this.cgwnhp.qyofts().fywehb(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459647)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459634)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459633)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459625)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459620)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459676)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459659)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459651)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459707)))
          tag.cfsfhy = this.cgwnhp.qyofts().fyweha(tag.cfsfhy);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459698)))
          tag.cfsfhy = this.cgwnhp.qyofts().fywehc(tag.cfsfhy);
      }
      if (this.cgwnhp.qyofug())
      {
        // Under qyofug one tag name forces the pending batch out early, and others increase
        // counter.
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459697)))
          this.FlushPending();
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459701)))
          this.counter += dquyjj.rdaihh(1);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459680)))
          this.counter += dquyjj.rdaihh(1);
        if (tag.cfsfhs.Equals(dquyji.rdaihe(459680)))
          this.counter += dquyjj.rdaihh(1);
      }
      // Regardless of the flags, tags of certain cfsfht kinds go to qlnxkx: one kind to qqgida and
      // two others to qqgicx.
      if (tag.cfsfht == dquyjj.rdaihh(13))
        this.cgwnhp.qyoftx().qlnxkx.qqgida(tag);
      if (tag.cfsfht == dquyjj.rdaihh(2) || tag.cfsfht == dquyjj.rdaihh(3))
        this.cgwnhp.qyoftx().qlnxkx.qqgicx(tag);
      switch (this.mode)
      {
        case 0:
        case 1:
          // An unrecognised tag flushes the buffer and is written back as its ToString text, so
          // markup this handler does not know stays in the output; a recognised tag produces
          // nothing here.
          if (!knownTags.Contains((object) tag.cfsfhs))
          {
            this.FlushBuffer();
            this.WriteText(tag.ToString());
          }
          return dquyjj.rdaihh(1) != 0;
        case 2:
          return dquyjj.rdaihh(1) != 0;
        default:
          return dquyjj.rdaihh(0) != 0;
      }
    }

    public override bool vwafta()
    {
      this.seoftg();
      this.cgwnhp.qyofuh();
      // Under qyofug an empty batch is made ready so that later entries have somewhere to go.
      if (this.cgwnhp.qyofug() && this.pending == null)
        this.pending = new dqutex();
      return dquyjj.rdaihh(1) != 0;
    }

    public override bool vwaftb()
    {
      if (this.cgwnhp.qyofuh() && this.buffer.Length > dquyjj.rdaihh(0))
        this.FlushBuffer();
      return dquyjj.rdaihh(1) != 0;
    }

    /// <summary>
    /// Binds the handler to a new context with the same steps as the constructor and discards
    /// buffered text; pending is left as it was.
    /// </summary>
    public override void vwaftc(dquthn context)
    {
      this.cgwnhp = context;
      this.output = context.qyoftw();
      this.mode = context.qyoftn();
      this.target = context.qyoftq();
      this.vwaftd();
      if (!this.cgwnhp.qyofug())
        this.cgwnhp.qyoftx().qlnxkx.qqgich((dqutgi) this);
    }

    public override void vwaftd() => this.buffer = new StringBuilder();
  }
}
