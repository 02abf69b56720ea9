/*
 * An abstract base class that holds one record of license data: two text values, three optional
 * dates, a kind and a state, plus five collections that are created empty in the constructor.
 * Scalar members are plain read/write properties. The collections are get-only, so callers change
 * their contents rather than replacing them. The finalizer and the public Dispose both call the
 * virtual Dispose(bool), which does nothing here and is left for subclasses to override.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal abstract class vswkwm : vswldd, IDisposable
  {
    private string primaryText;
    private DateTime? firstDate;
    private DateTime? secondDate;
    private DateTime? thirdDate;
    private string secondaryText;
    private vswldw kind;
    private vswldv state;
    private ICollection<string> primaryValues;
    private ICollection<string> secondaryValues;
    private ICollection<vswlds> firstEntries;
    private ICollection<vswldt> secondEntries;
    private vswlee thirdEntries;

    public abstract string LicenseKey { get; }

    /// <summary>
    /// The collection fields are private and assigned only here, so every collection getter returns
    /// a non-null instance for the life of the object.
    /// </summary>
    protected vswkwm()
    {
      this.primaryValues = (ICollection<string>) new List<string>();
      this.thirdEntries = new vswlee();
      this.secondEntries = (ICollection<vswldt>) new List<vswldt>();
      this.secondaryValues = (ICollection<string>) new List<string>();
      this.firstEntries = (ICollection<vswlds>) new List<vswlds>();
    }

    public string ydukgy
    {
      get
      {
        return this.primaryText;
      }
      set
      {
        this.primaryText = value;
      }
    }

    public string ydukgz
    {
      get
      {
        return this.secondaryText;
      }
      set
      {
        this.secondaryText = value;
      }
    }

    public DateTime? ydukha
    {
      get
      {
        return this.firstDate;
      }
      set
      {
        this.firstDate = value;
      }
    }

    public DateTime? ydukhb
    {
      get
      {
        return this.secondDate;
      }
      set
      {
        this.secondDate = value;
      }
    }

    public DateTime? ydukhc
    {
      get
      {
        return this.thirdDate;
      }
      set
      {
        this.thirdDate = value;
      }
    }

    public vswldw ydukhd
    {
      get
      {
        return this.kind;
      }
      set
      {
        this.kind = value;
      }
    }

    public vswldv ydukhe
    {
      get
      {
        return this.state;
      }
      set
      {
        this.state = value;
      }
    }

    public ICollection<string> ydukhf
    {
      get
      {
        return this.primaryValues;
      }
    }

    public ICollection<string> ydukhg
    {
      get
      {
        return this.secondaryValues;
      }
    }

    public ICollection<vswlds> ydukhh
    {
      get
      {
        return this.firstEntries;
      }
    }

    public ICollection<vswldt> ydukhi
    {
      get
      {
        return this.secondEntries;
      }
    }

    /// <summary>
    /// The field is typed vswlee but is returned as ICollection&lt;vswleh&gt;, so vswlee must
    /// implement that interface for this conversion to compile.
    /// </summary>
    public ICollection<vswleh> ydukhj
    {
      get
      {
        return this.thirdEntries;
      }
    }

    ~vswkwm()
    {
      // The finalizer passes a flag computed at run time by vswqqf.ymnhmm. The base Dispose(bool)
      // ignores it, so only an override acts on it.
      this.Dispose(vswqqf.ymnhmm(0) != 0);
    }

    public void Dispose()
    {
      this.Dispose(vswqqf.ymnhmm(1) != 0);
      // Suppressing finalization after an explicit Dispose keeps the finalizer from running
      // Dispose(bool) a second time.
      GC.SuppressFinalize((object) this);
    }

    /// <summary>
    /// This is an empty hook. A subclass that owns resources overrides it and releases them only
    /// when the flag says disposal was explicit.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }
  }
}
