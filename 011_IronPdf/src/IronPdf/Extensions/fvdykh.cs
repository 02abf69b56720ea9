/*
 * Builds entries and their items from a stream of parser callbacks. xcffmv dispatches each token
 * by its key: it opens a new fvdyks entry, moves to the entry's next fvdyku item, or sets fields
 * on either one. xcffmx and xcffmu raise and lower a depth counter. When the depth returns to zero
 * while an entry is open, that entry is recorded in entryMap under the running entry count and
 * passed to the owner's phwmev() collection. The owner's phwmfg and phwmff flags decide which
 * tokens are handled, and phwmem() picks the result for tokens that are not.
 */
using System;

#nullable disable
namespace IronPdf.Extensions
{
  internal sealed class fvdykh : fvdykc
  {
    private fvdyks currentEntry;
    private fvdyku currentItem;
    private int itemIndex = -1;
    private int entryCount;
    private int depth;
    private fvdyjs entryMap;

    /// <summary>
    /// Leaves entryMap unset, because there is no parser to take it from.
    /// </summary>
    public fvdykh()
      : base((fvdyjt) null)
    {
    }

    public fvdykh(fvdyjt parser)
      : base(parser)
    {
      this.entryMap = parser.phwmer();
    }

    public override bool xcffmr()
    {
      // Passes any open entry to phwmev() without recording it in entryMap.
      if (this.currentEntry != null)
        this.tvwfwo.phwmev().neyfcl(this.currentEntry);
      return fvedlp.igfdbs(1) != 0;
    }

    public override bool xcffmt(int value) => fvedlp.igfdbs(1) != 0;

    public override bool xcffmu()
    {
      // depth measures nesting opened through xcffmx since the current entry began; the
      // entry-start key resets it.
      this.depth = this.depth - fvedlp.igfdbs(1);
      if (this.currentEntry != null && this.depth == 0)
      {
        this.entryMap.qktqqg(this.entryCount.ToString(), this.currentEntry.xmyjte().ToString());
        this.tvwfwo.phwmev().neyfcl(this.currentEntry);
      }
      return fvedlp.igfdbs(1) != 0;
    }

    public override bool xcffmv(fvdykn token)
    {
      bool result = fvedlp.igfdbs(1) != 0;
      bool handled = fvedlp.igfdbs(0) != 0;
      if (this.tvwfwo.phwmfg())
      {
        handled = fvedlp.igfdbs(1) != 0;
        if (IsKey(token, 488942))
        {
          this.entryCount = fvedlp.igfdbs(0);
        }
        else if (IsKey(token, 488896))
        {
          // Starting an entry resets the item cursor and the depth, so items are indexed per entry
          // and nesting is measured from this point.
          this.currentEntry = new fvdyks(this.tvwfwo.phwmev());
          this.currentEntry.xmyjtl(fvedlp.igfdbs(0));
          this.itemIndex = -1;
          this.entryCount = this.entryCount + fvedlp.igfdbs(1);
          this.depth = fvedlp.igfdbs(0);
        }
        else if (IsKey(token, 488916))
        {
          // The value chosen depends on whether the token has vwabmr set and its vwabmv equals the
          // string under id 488865.
          if (token.vwabmr && token.vwabmv == fvedlo.igfdbp(488865))
            this.currentEntry.xmyjtl(fvedlp.igfdbs(1));
          else
            this.currentEntry.xmyjtl(fvedlp.igfdbs(0));
        }
        else if (IsKey(token, 488871))
        {
          this.currentEntry.xmyjtl(fvedlp.igfdbs(2));
        }
        else if (IsKey(token, 488838))
        {
          this.currentEntry.xmyjtm(token.vwabmv);
        }
        else if (IsKey(token, 488811))
        {
          this.itemIndex = this.itemIndex + fvedlp.igfdbs(1);
          // Item keys need an entry to be open. Each one advances itemIndex and fetches the item
          // at that position from the current entry.
          this.currentItem = this.currentEntry.xmyjtd(this.itemIndex);
          this.currentItem.gajryo(fvedlp.igfdbs(0) != 0);
        }
        else if (IsKey(token, 488817))
        {
          // Sets the mode only while gajrxd() still reports -1. Key 488825 overwrites without this
          // check, so its value wins in either order.
          if (this.currentItem.gajrxd() == -1)
            this.SetItemMode(token.xmrihs());
        }
        else if (IsKey(token, 488825))
        {
          this.SetItemMode(token.xmrihs());
        }
        else if (IsKey(token, 488768))
        {
          this.currentItem.gajryj(token.xmrihs());
        }
        else if (IsKey(token, 488787))
        {
          this.currentItem.gajryo(fvedlp.igfdbs(1) != 0);
        }
        else if (IsKey(token, 488675))
        {
          this.currentItem.gajrye(token.xmrihs());
        }
        else if (IsKey(token, 488687))
        {
          this.currentItem.gajryd(token.vwabmv == fvedlo.igfdbp(488865));
        }
        else if (IsKey(token, 488622))
        {
          // Follows the same rule as the mode: 488622 only fills an unset value, while 488629
          // always overwrites it. Both add igfdbs(61) to the token's number.
          if (this.currentItem.gajrxp() == -1)
            this.currentItem.gajryk(token.xmrihs() + fvedlp.igfdbs(61));
        }
        else if (IsKey(token, 488629))
        {
          this.currentItem.gajryk(token.xmrihs() + fvedlp.igfdbs(61));
        }
      }
      if (this.tvwfwo.phwmff())
      {
        if (IsKey(token, 488606))
          result = fvedlp.igfdbs(1) != 0;
        if (IsKey(token, 488550))
        {
          handled = fvedlp.igfdbs(1) != 0;
          // This key counts as handled even when phwmfg was false.
          this.tvwfwo.phwmgb();
          result = fvedlp.igfdbs(1) != 0;
        }
      }
      // Tokens claimed by either block return result. Otherwise the owner's phwmem() state
      // decides, and states 0 to 2 share one answer.
      if (handled)
        return result;
      switch (this.tvwfwo.phwmem())
      {
        case 0:
        case 1:
        case 2:
          return fvedlp.igfdbs(1) != 0;
        default:
          return fvedlp.igfdbs(0) != 0;
      }
    }

    private static bool IsKey(fvdykn token, int keyId) => token.vwabmp.Equals(fvedlo.igfdbp(keyId));

    private void SetItemMode(int mode)
    {
      // Modes other than 0, 1 and 2 leave the item's mode unchanged.
      switch (mode)
      {
        case 0:
          this.currentItem.gajrxv(fvedlp.igfdbs(0));
          break;
        case 1:
          this.currentItem.gajrxv(fvedlp.igfdbs(1));
          break;
        case 2:
          this.currentItem.gajrxv(fvedlp.igfdbs(2));
          break;
      }
    }

    public override bool xcffmw() => fvedlp.igfdbs(1) != 0;

    public override bool xcffmx()
    {
      this.depth += fvedlp.igfdbs(1);
      return fvedlp.igfdbs(1) != 0;
    }

    public override void xcffmy()
    {
    }
  }
}
