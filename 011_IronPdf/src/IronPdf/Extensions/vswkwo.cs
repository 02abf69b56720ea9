/*
 * An abstract per-Type cache of strings whose entries expire after a lifetime held in the options
 * object. Reads and writes take the same lock, and freshness is judged by IsFresh from the time
 * each entry was stored. A write is ignored while the current entry is still fresh. An object
 * lookup tries a shared vswlau instance first and then an optional fallback vswlag.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
  internal abstract class vswkwo : vswlag, vswlat
  {
    /// <summary>
    /// These two dictionaries use the same keys and are written together in lwwdjr. The timestamp
    /// is what IsFresh checks.
    /// </summary>
    private Dictionary<System.Type, string> values;
    private Dictionary<System.Type, DateTime> timestamps;
    private vswlaf options;
    /// <summary>
    /// This lock guards both dictionaries. IsFresh reads them without locking, so it is only called
    /// while the lock is held.
    /// </summary>
    private object syncRoot;
    private vswlag fallback;

    public vswkwo()
    {
      this.syncRoot = new object();
      this.options = new vswlaf();
      this.timestamps = new Dictionary<System.Type, DateTime>();
      this.values = new Dictionary<System.Type, string>();
    }

    public abstract string uocrdk { get; }

    public vswlag uocrdi
    {
      get
      {
        return this.fallback;
      }
      set
      {
        this.fallback = value;
      }
    }

    public vswlaf uocrdj
    {
      get
      {
        return this.options;
      }
      set
      {
        this.options = value;
      }
    }

    public virtual string lwwdjq(System.Type type)
    {
      // A null type is rejected before the lock is taken.
      if (type == (System.Type) null)
        throw new ArgumentNullException(vswlnh.clrklj("type", (int) vswqqf.ymnhmm(170)));
      object obj = this.syncRoot;
      bool lockTaken = vswqqf.ymnhmm(0) != 0;
      try
      {
        // The ref lockTaken form of Monitor.Enter lets the finally block release the lock only if
        // it was actually acquired.
        Monitor.Enter(obj, ref lockTaken);
        // A value is returned only while its entry is fresh. With null options or no lifetime,
        // nothing is fresh and this method always returns null.
        if (this.IsFresh(type))
        {
          string str;
          if (this.values.TryGetValue(type, out str))
            return str;
        }
        return (string) null;
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(obj);
      }
    }

    public virtual void lwwdjr(System.Type type, string value)
    {
      if (type == (System.Type) null)
        throw new ArgumentNullException(vswlnh.clrklj("type", (int) vswqqf.ymnhmm(171)));
      object obj = this.syncRoot;
      bool lockTaken = vswqqf.ymnhmm(0) != 0;
      try
      {
        Monitor.Enter(obj, ref lockTaken);
        // A fresh entry is neither overwritten nor re-timestamped. With no lifetime configured,
        // every call stores its value.
        if (this.IsFresh(type))
          return;
        this.values[type] = value;
        this.timestamps[type] = DateTime.UtcNow;
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(obj);
      }
    }

    public virtual object lwwdjs(System.Type type)
    {
      // The shared vswlau.wpjvji instance takes precedence. The fallback is consulted only when it
      // returns null.
      object obj = vswlau.wpjvji.lwwdjs(type);
      if (obj != null)
        return obj;
      vswlag uocrdi = this.uocrdi;
      if (uocrdi != null)
        return uocrdi.lwwdjs(type);
      return (object) null;
    }

    protected virtual bool IsFresh(System.Type type)
    {
      vswlaf uocrdj = this.uocrdj;
      if (uocrdj == null)
        return false;
      TimeSpan? lifetime = uocrdj.chtrho;
      if (!lifetime.HasValue)
        return false;
      DateTime dateTime;
      if (!this.timestamps.TryGetValue(type, out dateTime))
        return false;
      lifetime = uocrdj.chtrho;
      // The comparison is strict. For example, with a lifetime of 10 minutes and an entry stored
      // at 12:00 UTC, the entry is fresh at 12:05 and stale at exactly 12:10.
      return dateTime.Add(lifetime.Value) > DateTime.UtcNow;
    }
  }
}
