/*
 * Builds a keyed document from an fvduvr source. rtpmky fills a fresh fvduwx with a request value
 * and three sections, then wraps that collection as a body. When a protector's cipher is
 * available, it transforms the body. The body is then placed under a four-value header. The header
 * replaces _entries, and qqkohs renders it to text once and caches the result.
 */
using System;

namespace IronPdf.Extensions {
  
  internal sealed class fvduvp: fvduvs {

    private fvduvr _source;
    private fvduvv _protector;
    private fvduwx _entries;
    /// <summary>
    /// Rendered text of _entries; it stays null until the first read after each rtpmky.
    /// </summary>
    private string _cachedText;
    
    public override string qqkohs {
      get {
        // Call rtpmky first: until then _entries is null, and ToString here would throw.
        if (_cachedText == null) {
          _cachedText = _entries.ToString();
        }
        return _cachedText;
      }
    }

    internal fvduwx pqrpie {
      get {
        return _entries;
      }
    }

    public fvduvp(fvduvr ayq)
      : base(fvdvhf.lgbvvv(fvedlo.igfdbp(89508), fvedlp.igfdbs(1682)))
    {
      if (ayq == null)
        throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(89447), fvedlp.igfdbs(1683)));
      this._source = ayq;
      // A protector is created only for a non-empty goussx; otherwise rtpmky leaves the body as it
      // is.
      if (!string.IsNullOrEmpty(ayq.goussx))
        this._protector = new fvduvx(ayq.goussx);
    }

    public override void rtpmky()
    {
      _cachedText = null;
      _entries = new fvduwx();
      _entries.ojemqx = _source.goussz;
      // AddRequestValue and the three section writers all write through pqrpie, which returns
      // _entries, the fresh collection at this point. They must run before _entries is replaced by
      // the header, and each one swallows its own exception, so a failing step just leaves its
      // values out.
      AddRequestValue();
      WriteFirstSection();
      WriteSecondSection();
      WriteThirdSection();
      fvduwv body = new fvduwv(fvdvhf.lgbvvv(fvedlo.igfdbp(89465), fvedlp.igfdbs(1684)), (object) _entries);
      fvduwx header = BuildHeader();
      if (_protector != null)
      {
        fvduvt cipher = _protector.ptiyie();
        if (cipher != null)
        {
          body.baidej = cipher.xplogb(body.baidej.ToString());
          _entries.ojemqx = false;
        }
      }
      header.Add(body);
      this._entries = header;
    }

    private fvduwx BuildHeader()
    {
      fvduwx header = new fvduwx();
      header.ojemqx = _source.goussz;
      header.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(89427), fvedlp.igfdbs(1685)), fvduvs.kxowhn);
      header.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(89381), fvedlp.igfdbs(1686)), fvdvhf.lgbvvv(fvedlo.igfdbp(89392), fvedlp.igfdbs(1687)));
      DateTime? stamp = qqkoht;
      // Uses qqkoht when it has a value, otherwise the current UTC time.
      header.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(89321), fvedlp.igfdbs(1688)), (object) (stamp.HasValue ? stamp.GetValueOrDefault() : DateTime.UtcNow));
      header.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(89332), fvedlp.igfdbs(1689)), (object) !string.IsNullOrEmpty(_source.goussx));
      return header;
    }

    private void AddRequestValue()
    {
      try
      {
        pqrpie.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(89296), fvedlp.igfdbs(1690)), qqkohr);
      }
      catch
      {
      }
    }

    private void WriteFirstSection()
    {
      try
      {
        fvduuy a = new fvduuy(pqrpie, _source.gousst);
        a.wbsvar();
      }
      catch
      {
      }
    }

    private void WriteSecondSection()
    {
      try
      {
        fvduuw a = new fvduuw(pqrpie, _source.goussu);
        a.wbsvar();
      }
      catch
      {
      }
    }

    private void WriteThirdSection()
    {
      try
      {
        fvduvd a = new fvduvd(pqrpie, _source.goussv);
        a.wbsvar();
      }
      catch
      {
      }
    }
  }
}
