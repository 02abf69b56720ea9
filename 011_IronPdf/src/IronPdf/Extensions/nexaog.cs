/*
 * Keeps nexalj objects by name, with names compared without regard to case. Each one is stored as
 * its nexalj.sqirxx wrapper, and the object is read back through the wrapper's hsetjv member. A
 * lookup by name reuses a live entry, or builds and stores a new one through nexanv.swyiab.
 * Entries whose hsetjv tests false are dropped on lookup, on explicit removal or by the purge
 * overload, and xicmnx lists only entries that still test true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
  internal class nexaog
  {
    /// <summary>
    /// Keys match case-insensitively, so names that differ only in case share one entry.
    /// </summary>
    private readonly Dictionary<string, nexalj.sqirxx> jrfnfv;

    public nexaog()
    {
      jrfnfv = new Dictionary<string, nexalj.sqirxx>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Dictionary.Add throws ArgumentException if the name is already present, even when it is
    /// spelled with different case.
    /// </summary>
    public void usvpvo(string qll, nexalj qln)
    {
      jrfnfv.Add(qll, qln.uwujxg);
    }

    /// <summary>
    /// Removes the given wrapper while it still tests true, then strips every entry whose hsetjv
    /// tests false.
    /// </summary>
    public void usvpvo(nexalj.sqirxx qlm)
    {
      if (qlm.hsetjv)
      {
        foreach (string kvp in jrfnfv.Keys)
        {
          if (jrfnfv[kvp] == qlm)
          {
            jrfnfv.Remove(kvp);
            break;
          }
        }
      }

      // Each removal breaks out and restarts the scan, because changing the dictionary while
      // enumerating its keys would throw.
      bool removed = true;
      while (removed)
      {
        removed = false;

        foreach (string kvp in jrfnfv.Keys)
        {
          if (!jrfnfv[kvp].hsetjv)
          {
            removed = true;
            jrfnfv.Remove(kvp);
            break;
          }
        }
      }
    }

    public nexalj usvpvo(string qln)
    {
      nexalj result = null;

      if (jrfnfv.TryGetValue(qln, out var entry))
      {
        result = entry.hsetjv;

        // A stale entry is removed first so that the Add below does not hit a duplicate key.
        if (result == null)
          zip(qln);
      }

      if (result == null)
      {
        result = nexanv.swyiab(qln, (nexanm)nexayw.uugero(2));
        jrfnfv.Add(qln, result.uwujxg);
      }

      return result;
    }

    public void zip(string qlo)
    {
      jrfnfv.Remove(qlo);
    }

    public nexalj[] xicmnx
    {
      get
      {
        List<nexalj> to_return = new List<nexalj>();

        foreach (nexalj.sqirxx entry in jrfnfv.Values)
          if (entry.hsetjv)
            to_return.Add(entry.hsetjv);

        return to_return.ToArray();
      }
    }
  }
}
