/*
 * Maps string keys to stream dictionaries kept in the base dictionary store, wrapping any plain
 * dictionary entry in a PdfStreamDictionary when it is read. Assigning a stream also registers it
 * through eydnnh on the yymaqo reached from this object's fejfyv, while assigning null removes the
 * key. GetOrCreate and RemoveFrom both use the apdwdv key of the collection reached from the
 * entries' owner, so they address the same slot.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal class PdfStreamCollection : pwwelc
  {
    internal PdfStreamCollection()
    {
    }

    internal PdfStreamCollection(pwweld document)
      : base(document)
    {
    }

    internal PdfStreamCollection(pwwelc dictionary)
      : base(dictionary)
    {
    }

    public PdfStreamDictionary this[string key]
    {
      get
      {
        pwwelc item = ((pwwelc) this).ytejvy.zfq(key);
        if (item == null)
          return (PdfStreamDictionary) null;
        // A new wrapper is built on each read of a non-stream entry, so repeated reads can return
        // different instances.
        PdfStreamDictionary stream = item as PdfStreamDictionary;
        if (stream == null)
          stream = new PdfStreamDictionary(item);
        return stream;
      }
      set
      {
        if (value == null)
        {
          ((pwwelc) this).ytejvy.Remove(key);
          return;
        }
        ((pwwelu) this).fejfyv.yymaqo.eydnnh((pwwelu) value);
        ((pwwelc) this).ytejvy.lgcrnd(key, (pwwelu) value);
      }
    }

    internal static PdfStreamCollection GetOrCreate(pwwelc.lywpis entries)
    {
      string key = ((pwwelu) entries.qhbbcv).fejfyv.yymaqo.apdwdv;
      pwwelc item = entries.zfq(key);
      // A missing entry is created, added and registered before it is returned, so a second call
      // finds it.
      if (item == null)
      {
        PdfStreamCollection created = new PdfStreamCollection();
        entries.Add(key, (pwwelj) created);
        ((pwwelu) entries.qhbbcv).fejfyv.yymaqo.eydnnh((pwwelu) created);
        return created;
      }
      PdfStreamCollection collection = item as PdfStreamCollection;
      if (collection == null)
        collection = new PdfStreamCollection(item);
      return collection;
    }

    internal static void RemoveFrom(pwwelc.lywpis entries)
    {
      entries.Remove(((pwwelu) entries.qhbbcv).fejfyv.yymaqo.apdwdv);
    }

    public static void ClearReferences(pwweld document)
    {
      document.yymaqo = (PdfStreamCollection) null;
      foreach (pwwely entry in document.yymaqo)
        entry.qhyqsu = (PdfStreamCollection) null;
    }

    public bool ContainsKey(string key)
    {
      return ((pwwelc) this).ytejvy.ContainsKey(key);
    }
  }
}
