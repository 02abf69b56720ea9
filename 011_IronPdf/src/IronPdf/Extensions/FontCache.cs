/*
 * Keeps one shared cache that maps string keys to fvdzvi font objects, so repeated requests for
 * the same font return the same instance. Each public entry point builds a key from its arguments,
 * looks it up, and on a miss creates and stores a font. GetFont builds its fonts through
 * GetFontByDescriptor, so one font can end up stored under two keys. Every dictionary access sits
 * between fvdzuu.mtsxqf and fvdzuu.mtsxqh, and these brackets nest.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal sealed class FontCache
  {
    /// <summary>
    /// Created lazily by Instance; volatile so the unbracketed first null check reads the current
    /// value.
    /// </summary>
    private static volatile FontCache instance = (FontCache) null;
    private readonly Dictionary<string, fvdzvi> fonts = new Dictionary<string, fvdzvi>();

    private FontCache()
    {
    }

    private static fvdzvn CreateFont(
      string key,
      string name,
      byte[] data)
    {
      return new fvdzvn(key, name, data);
    }

    private static FontCache Instance
    {
      get
      {
        // The null test is repeated inside the bracket so that only one instance gets created.
        if (FontCache.instance == null)
        {
          try
          {
            fvdzuu.mtsxqf();
            if (FontCache.instance == null)
              FontCache.instance = new FontCache();
          }
          finally
          {
            fvdzuu.mtsxqh();
          }
        }
        return FontCache.instance;
      }
    }

    /// <summary>
    /// Keyed by name and style; a null or empty name throws before any cache access.
    /// </summary>
    public static fvdzvi GetFont(string name, fvdzwy style)
    {
      if (string.IsNullOrEmpty(name))
        throw new ArgumentNullException(fvedlo.igfdbp(619062));
      string key = fvdzvi.ymnjvt(name, style);
      try
      {
        fvdzuu.mtsxqf();
        fvdzvi font;
        if (FontCache.Instance.fonts.TryGetValue(key, out font))
          return font;
        fvdzvi createdFont = FontCache.GetFontByDescriptor(new fvdzyj(name, fvedlp.igfdbv(17), style));
        // GetFontByDescriptor has already stored the font under its own key; if that key equals
        // this one, a second Add would throw a duplicate-key exception.
        if (FontCache.Instance.fonts.ContainsKey(key))
          return createdFont;
        FontCache.Instance.fonts.Add(key, createdFont);
        return createdFont;
      }
      finally
      {
        fvdzuu.mtsxqh();
      }
    }

    /// <summary>
    /// Keyed by name alone, so data is ignored on a hit: a second call with the same name but
    /// different bytes returns the first font.
    /// </summary>
    public static fvdzvi GetFontFromData(string name, byte[] data)
    {
      string key = fvdzvi.ymnjvs(name);
      try
      {
        fvdzuu.mtsxqf();
        fvdzvi font;
        if (!FontCache.Instance.fonts.TryGetValue(key, out font))
        {
          font = FontCache.CreateFont(key, name, data);
          FontCache.Instance.fonts.Add(key, font);
        }
        return font;
      }
      finally
      {
        fvdzuu.mtsxqh();
      }
    }

    public static fvdzvi GetFontByDescriptor(fvdzyj descriptor)
    {
      if (descriptor == null)
        throw new ArgumentNullException(fvedlo.igfdbp(619015));
      string key = fvdzvi.ymnjvr(descriptor);
      try
      {
        fvdzuu.mtsxqf();
        fvdzvi font;
        if (!FontCache.Instance.fonts.TryGetValue(key, out font))
        {
          font = (fvdzvi) new fvdzvn(key, descriptor);
          FontCache.Instance.fonts.Add(key, font);
        }
        return font;
      }
      finally
      {
        fvdzuu.mtsxqh();
      }
    }
  }
}
