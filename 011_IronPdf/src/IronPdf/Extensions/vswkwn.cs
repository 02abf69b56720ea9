/*
 * A sealed adapter that presents a vswldd record as a System.ComponentModel.License. Every vswldd
 * property forwards to the wrapped object, so reads and writes go straight through and nothing is
 * cached here. License's abstract LicenseKey and Dispose are both met by delegating to the inner
 * record. Disposing the adapter also disposes the inner record when that record implements
 * IDisposable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
  internal sealed class vswkwn : License, vswldd
  {
    private vswldd inner;

    public vswkwn(vswldd license)
    {
      // A null license is rejected here. The inner field is assigned only in this constructor, so
      // no forwarding member can dereference null.
      if (license == null)
        throw new ArgumentNullException(vswlnh.clrklj("uk", (int) vswqqf.ymnhmm(167)));
      this.inner = license;
    }

    ~vswkwn()
    {
      // The finalizer path passes a run-time flag. DisposeCore does nothing unless that flag is
      // true.
      this.DisposeCore(vswqqf.ymnhmm(0) != 0);
    }

    public ICollection<string> ydukhf
    {
      get
      {
        return this.inner.ydukhf;
      }
    }

    public ICollection<string> ydukhg
    {
      get
      {
        return this.inner.ydukhg;
      }
    }

    public DateTime? ydukhb
    {
      get
      {
        return this.inner.ydukhb;
      }
      set
      {
        // Setters write to the inner record, so other holders of that record see the change at
        // once.
        this.inner.ydukhb = value;
      }
    }

    public DateTime? ydukhc
    {
      get
      {
        return this.inner.ydukhc;
      }
      set
      {
        this.inner.ydukhc = value;
      }
    }

    public ICollection<vswlds> ydukhh
    {
      get
      {
        return this.inner.ydukhh;
      }
    }

    public ICollection<vswldt> ydukhi
    {
      get
      {
        return this.inner.ydukhi;
      }
    }

    public string ydukgy
    {
      get
      {
        return this.inner.ydukgy;
      }
      set
      {
        this.inner.ydukgy = value;
      }
    }

    public DateTime? ydukha
    {
      get
      {
        return this.inner.ydukha;
      }
      set
      {
        this.inner.ydukha = value;
      }
    }

    public vswldw ydukhd
    {
      get
      {
        return this.inner.ydukhd;
      }
      set
      {
        this.inner.ydukhd = value;
      }
    }

    /// <summary>
    /// This override of License.LicenseKey returns the inner record's key unchanged.
    /// </summary>
    public override string LicenseKey
    {
      get
      {
        return this.inner.LicenseKey;
      }
    }

    public vswldv ydukhe
    {
      get
      {
        return this.inner.ydukhe;
      }
      set
      {
        this.inner.ydukhe = value;
      }
    }

    public ICollection<vswleh> ydukhj
    {
      get
      {
        return this.inner.ydukhj;
      }
    }

    public string ydukgz
    {
      get
      {
        return this.inner.ydukgz;
      }
      set
      {
        this.inner.ydukgz = value;
      }
    }

    /// <summary>
    /// This overrides License.Dispose. It runs the explicit disposal path and then stops the
    /// finalizer from repeating it.
    /// </summary>
    public override void Dispose()
    {
      this.DisposeCore(vswqqf.ymnhmm(1) != 0);
      GC.SuppressFinalize((object) this);
    }

    private void DisposeCore(bool disposing)
    {
      // When disposing is false, the method returns before touching the inner object.
      if (!disposing)
        return;
      // Only an inner record that implements IDisposable is disposed; any other kind is left as it
      // is.
      if (this.inner is IDisposable)
        ((IDisposable) (object) this.inner).Dispose();
    }
  }
}
