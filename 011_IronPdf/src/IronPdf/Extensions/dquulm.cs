/*
 * Maps names to dquull entries for a type; the constructor passes the type to kvjimv to fill the
 * map.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
  internal sealed partial class dquulm
  {
    private readonly Dictionary<string, dquull> wavcyv = new Dictionary<string, dquull>();

    public dquull this[string key]
    {
      get
      {
        dquull entry;
        // An unknown key leaves entry null, so the indexer returns null instead of throwing; a
        // null key still throws ArgumentNullException.
        this.wavcyv.TryGetValue(key, out entry);
        return entry;
      }
    }

    public dquulm(Type type)
    {
      this.kvjimv(type);
    }
  }
}
