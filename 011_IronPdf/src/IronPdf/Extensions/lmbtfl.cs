/*
 * Turns a stream of callbacks (single character codes, lmbtfu elements and end-of-unit signals)
 * into text output. While avfu reports true, characters build up in textBuffer and are moved into
 * textRuns as lmbthh runs. While avfs reports true, buffered text is wrapped in lmbtbd blocks that
 * collect in pendingBlock until the group is added to avfk's collection. The constructor taking
 * lls, or xckutc, must run before any callback, because together with xckutd they set textRuns and
 * textBuffer. The instance registers with ybdjey through benivi when avfs holds at set-up, and
 * xckusu unregisters it through benivj.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
  internal sealed class lmbtfl : lmbtfj, lmbtfc, lmbtdv
  {
    private static ArrayList initialElementNames;
    /// <summary>
    /// xckusz checks omsoan against these names; in output modes 0 and 1 a listed name is not
    /// written to textRuns. The static constructor fills the list once.
    /// </summary>
    private static readonly ArrayList ignoredElementNames;
    /// <summary>
    /// Holds the characters gathered since the last flush. xckutd replaces the builder rather than
    /// clearing it, so it stays null until xckutd runs.
    /// </summary>
    private StringBuilder textBuffer;
    /// <summary>
    /// Copied from avfi. It picks the switch branch at the end of xckusz, and any value other than
    /// 0, 1 or 2 takes the default branch.
    /// </summary>
    private int outputMode;
    private lmbtbe blocks;
    /// <summary>
    /// The group of lmbtbd blocks being built. It is created only when needed and set back to null
    /// by CommitPendingBlock.
    /// </summary>
    private lmbtck pendingBlock;
    private lmbtgr textRuns;
    private int elementCounter;

    /// <summary>
    /// Passes null to the base and never creates textBuffer, so xckutc must be called before any
    /// callback that uses the buffer.
    /// </summary>
    public lmbtfl()
      : base((lmbtfa) null)
    {
    }

    /// <summary>
    /// Does the same set-up as xckutc. It caches the collections from lls, resets the buffer and
    /// subscribes only when avfs reports true.
    /// </summary>
    public lmbtfl(lmbtfa lls)
      : base(lls)
    {
      this.textRuns = lls.avfo();
      this.blocks = lls.avfk();
      this.outputMode = lls.avfi();
      this.xckutd();
      if (!this.iiiywu.avfs())
        return;
      this.iiiywu.avfp().ybdjey.benivi((lmbtfc) this);
    }

    /// <summary>
    /// Adds the group to avfk's collection. Any exception from Add is swallowed and the field is
    /// still cleared, so a group that fails is not tried again.
    /// </summary>
    private void CommitPendingBlock()
    {
      if (this.pendingBlock == null)
        return;
      try
      {
        this.iiiywu.avfk().Add(this.pendingBlock);
      }
      catch
      {
      }
      this.pendingBlock = (lmbtck) null;
    }

    /// <summary>
    /// Moves the whole buffer into textRuns as a single run, then starts a new buffer.
    /// </summary>
    private void FlushText()
    {
      this.AppendText(this.textBuffer.ToString());
      this.xckutd();
    }

    private void AppendText(string llt)
    {
      // When vlfand reports true, a fixed marker run goes in ahead of the text, even if the length
      // check below then skips the text itself.
      if (this.iiiywu.vlfand())
      {
        this.textRuns.Add(new lmbthh(lmbyha.ykscjw(267187)));
        this.iiiywu.avgb(lmbyhb.ykscjw(0) != 0);
      }
      if (llt.Length <= lmbyhb.ykscjw(0))
        return;
      this.textRuns.Add(new lmbthh(llt));
    }

    public void xckusv(string amcl)
    {
      if (amcl.StartsWith(lmbyha.ykscjw(267185)) || amcl.StartsWith(lmbyha.ykscjw(267142)))
        return;
      if (!amcl.StartsWith(lmbyha.ykscjw(267163)))
        amcl.StartsWith(lmbyha.ykscjw(267154));
    }

    /// <summary>
    /// Only the first prefix does any work. It turns the buffered text into an lmbtbd whose tnwxjh
    /// comes from the lmbtbj resolved by name plus the attribute flags, then queues the block in
    /// pendingBlock. An empty buffer ends the call at once.
    /// </summary>
    public void xckusw(string amcn)
    {
      if (this.textBuffer.Length == 0)
        return;
      if (amcn.StartsWith(lmbyha.ykscjw(267240)))
      {
        lmbtbd block = new lmbtbd();
        block.mqsief(this.textBuffer.ToString());
        // The buffer is replaced so that later characters start a new block instead of repeating
        // this text.
        this.textBuffer = new StringBuilder(lmbyhb.ykscjw(25));
        Hashtable attributes = this.iiiywu.avfp().ybdjey.avgd(lmbyha.ykscjw(267240));
        // When the attribute is missing, a fixed default string is looked up instead.
        string name = (string) attributes[(object) lmbyha.ykscjw(267261)] ?? lmbyha.ykscjw(267214);
        lmbtbj resolved = ((lmbtfm) this.iiiywu.vlfamw(lmbyha.ykscjw(267212))).opwncq(name);
        // Each attribute key that is present ORs in its own value, so flags combine. For example,
        // with the first and third keys present, flags is ykscjw(1) | ykscjw(8).
        int flags = lmbyhb.ykscjw(0);
        if (attributes.ContainsKey((object) lmbyha.ykscjw(267204)))
          flags |= lmbyhb.ykscjw(1);
        if (attributes.ContainsKey((object) lmbyha.ykscjw(267221)))
          flags |= lmbyhb.ykscjw(7);
        if (attributes.ContainsKey((object) lmbyha.ykscjw(267044)))
          flags |= lmbyhb.ykscjw(8);
        block.tnwxjh = lmbtbk.ogdges(resolved.tflrly, lmbyhb.aybz(45), flags, new lmbtaz(lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), lmbyhb.ykscjw(0)));
        if (this.pendingBlock == null)
          this.pendingBlock = new lmbtck();
        this.pendingBlock.Add((object) block);
        return;
      }
      if (amcn.StartsWith(lmbyha.ykscjw(267056)))
        return;
      if (!amcn.StartsWith(lmbyha.ykscjw(267013)))
        amcn.StartsWith(lmbyha.ykscjw(267036));
    }

    /// <summary>
    /// Flushes leftover text in avfu mode, then unsubscribes from ybdjey, which pairs with the
    /// benivi call made at set-up.
    /// </summary>
    public override bool xckusu()
    {
      if (this.iiiywu.avfu())
      {
        if (this.textBuffer.Length > lmbyhb.ykscjw(0))
          this.FlushText();
      }
      this.iiiywu.avfp().ybdjey.benivj((lmbtfc) this);
      return lmbyhb.ykscjw(1) != 0;
    }

    /// <summary>
    /// Called once per character code. In avfu mode, a buffer longer than lmbyhb.ykscjw(14) is
    /// flushed before the new character is appended, which limits the length of each run.
    /// </summary>
    public override bool xckusx(int amcz)
    {
      int num = lmbyhb.ykscjw(1);
      this.cauubj(amcz);
      if (this.iiiywu.avfu())
      {
        if (this.textBuffer.Length > lmbyhb.ykscjw(14))
          this.FlushText();
        this.textBuffer.Append((char) amcz);
      }
      // This check follows the avfu branch, so when both modes are on the character is
      // buffered once.
      else if (this.iiiywu.avfs())
        this.textBuffer.Append((char) amcz);
      return num != 0;
    }

    /// <summary>
    /// In avfu mode it flushes and adds a fixed run. In avfs mode it wraps any buffered text into a
    /// block, creating the group if needed, and commits the group.
    /// </summary>
    public override bool xckusy()
    {
      this.cauubh();
      if (this.iiiywu.avfu())
      {
        if (this.textBuffer.Length > lmbyhb.ykscjw(0))
          this.FlushText();
        this.AppendText(lmbyha.ykscjw(267026));
      }
      // When avfu also holds, FlushText has already emptied the buffer, so no block is built here
      // and only an existing group is committed.
      if (this.iiiywu.avfs())
      {
        if (this.textBuffer.Length > lmbyhb.ykscjw(0) && this.pendingBlock == null)
          this.pendingBlock = new lmbtck();
        if (this.textBuffer.Length > lmbyhb.ykscjw(0))
        {
          lmbtbd block = new lmbtbd();
          block.mqsief(this.textBuffer.ToString());
          this.pendingBlock.Add((object) block);
          this.xckutd();
        }
        if (this.pendingBlock != null)
          this.CommitPendingBlock();
      }
      return lmbyhb.ykscjw(1) != 0;
    }

    /// <summary>
    /// In avfu mode, omsoat is rewritten through juutes, juuter or juutet on avfm, chosen by the
    /// element name. In avfs mode, some names commit the pending group or raise elementCounter.
    /// </summary>
    public override bool xckusz(lmbtfu amdi)
    {
      this.cauubj(amdi);
      if (this.iiiywu.avfu())
      {
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267024)))
          amdi.omsoat = this.iiiywu.avfm().juutes(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267118)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267115)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267112)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267104)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267125)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267085)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267074)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267098)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(267090)))
          amdi.omsoat = this.iiiywu.avfm().juuter(amdi.omsoat);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(266923)))
          amdi.omsoat = this.iiiywu.avfm().juutet(amdi.omsoat);
      }
      if (this.iiiywu.avfs())
      {
        if (amdi.omsoan.Equals(lmbyha.ykscjw(266920)))
          this.CommitPendingBlock();
        if (amdi.omsoan.Equals(lmbyha.ykscjw(266916)))
          this.elementCounter += lmbyhb.ykscjw(1);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(266937)))
          this.elementCounter += lmbyhb.ykscjw(1);
        if (amdi.omsoan.Equals(lmbyha.ykscjw(266937)))
          this.elementCounter += lmbyhb.ykscjw(1);
      }
      // An omsoao matching ykscjw(8) unsubscribes the element from ybdjey, and ykscjw(7) or
      // ykscjw(18) subscribes it.
      if (amdi.omsoao == lmbyhb.ykscjw(8))
        this.iiiywu.avfp().ybdjey.benivj(amdi);
      if (amdi.omsoao == lmbyhb.ykscjw(7) || amdi.omsoao == lmbyhb.ykscjw(18))
        this.iiiywu.avfp().ybdjey.benivi(amdi);
      // Modes 0 and 1 act the same: unless the name is ignored, buffered text is flushed before
      // the element text is appended, so the order of text and elements is kept. Mode 2 writes
      // nothing.
      switch (this.outputMode)
      {
        case 0:
          if (!ignoredElementNames.Contains((object) amdi.omsoan))
          {
            this.FlushText();
            this.AppendText(amdi.ToString());
          }
          return lmbyhb.ykscjw(1) != 0;
        case 1:
          if (!ignoredElementNames.Contains((object) amdi.omsoan))
          {
            this.FlushText();
            this.AppendText(amdi.ToString());
          }
          return lmbyhb.ykscjw(1) != 0;
        case 2:
          return lmbyhb.ykscjw(1) != 0;
        default:
          return lmbyhb.ykscjw(0) != 0;
      }
    }

    /// <summary>
    /// Makes sure a group exists in avfs mode, so that later blocks from xckusw or xckusy have
    /// somewhere to go.
    /// </summary>
    public override bool xckuta()
    {
      this.cauubi();
      if (this.iiiywu.avfs())
      {
        if (this.pendingBlock == null)
          this.pendingBlock = new lmbtck();
      }
      return lmbyhb.ykscjw(1) != 0;
    }

    /// <summary>
    /// Flushes text in avfu mode but leaves the pending group alone.
    /// </summary>
    public override bool xckutb()
    {
      if (this.iiiywu.avfu() && this.textBuffer.Length > lmbyhb.ykscjw(0))
        this.FlushText();
      return lmbyhb.ykscjw(1) != 0;
    }

    /// <summary>
    /// Binds to a new lmbtfa and resets the buffer, but pendingBlock and elementCounter keep their
    /// values.
    /// </summary>
    public override void xckutc(lmbtfa amdr)
    {
      this.iiiywu = amdr;
      this.textRuns = amdr.avfo();
      this.blocks = amdr.avfk();
      this.outputMode = amdr.avfi();
      this.xckutd();
      if (!this.iiiywu.avfs())
        return;
      this.iiiywu.avfp().ybdjey.benivi((lmbtfc) this);
    }

    public override void xckutd() => this.textBuffer = new StringBuilder();

    /// <summary>
    /// Both lists are built from arrays whose size and slot positions come from lmbyhb.ykscjw. Only
    /// ignoredElementNames is read by xckusz.
    /// </summary>
    static lmbtfl()
    {
      string[] initial = new string[lmbyhb.ykscjw(1)];
      initial[lmbyhb.ykscjw(0)] = lmbyha.ykscjw(269915);
      initialElementNames = new ArrayList((ICollection) initial);
      string[] ignored = new string[lmbyhb.ykscjw(46)];
      ignored[lmbyhb.ykscjw(0)] = lmbyha.ykscjw(269915);
      ignored[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(269911);
      ignored[lmbyhb.ykscjw(7)] = lmbyha.ykscjw(268719);
      ignored[lmbyhb.ykscjw(18)] = lmbyha.ykscjw(268714);
      ignored[lmbyhb.ykscjw(8)] = lmbyha.ykscjw(268709);
      ignored[lmbyhb.ykscjw(32)] = lmbyha.ykscjw(268705);
      ignored[lmbyhb.ykscjw(30)] = lmbyha.ykscjw(268733);
      ignored[lmbyhb.ykscjw(31)] = lmbyha.ykscjw(268730);
      ignored[lmbyhb.ykscjw(2)] = lmbyha.ykscjw(268720);
      ignored[lmbyhb.ykscjw(29)] = lmbyha.ykscjw(268678);
      ignored[lmbyhb.ykscjw(13)] = lmbyha.ykscjw(268700);
      ignored[lmbyhb.ykscjw(78)] = lmbyha.ykscjw(268692);
      ignored[lmbyhb.ykscjw(79)] = lmbyha.ykscjw(268780);
      ignored[lmbyhb.ykscjw(80)] = lmbyha.ykscjw(268770);
      ignored[lmbyhb.ykscjw(81)] = lmbyha.ykscjw(268793);
      ignoredElementNames = new ArrayList((ICollection) ignored);
    }
  }
}
