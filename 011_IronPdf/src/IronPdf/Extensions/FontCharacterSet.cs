/*
 * Records which characters and glyphs of one font are used. Each character maps to its glyph id,
 * and the smallest and largest characters are tracked. AddCharacters resolves characters through
 * the font, while AddGlyphs records glyph ids directly. UsedGlyphs is used as a set, with its
 * values always null.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
  internal sealed class FontCharacterSet
  {
    internal fvdzvn Font;
    /// <summary>
    /// Starts at '\0', so the first added character always becomes the maximum.
    /// </summary>
    public char MaxChar;
    public Dictionary<char, int> CharToGlyph;
    public Dictionary<int, object> UsedGlyphs;
    public char MinChar;

    public FontCharacterSet(fvdzvn font)
    {
      this.CharToGlyph = new Dictionary<char, int>();
      this.UsedGlyphs = new Dictionary<int, object>();
      this.MinChar = (char) fvedlp.igfdbs(1274);
      this.Font = font;
    }

    internal void AddDefaultCharacters()
    {
      byte[] bytes = new byte[fvedlp.igfdbs(2418)];
      for (int index = 0; index < fvedlp.igfdbs(2418); ++index)
        bytes[index] = (byte) (index + fvedlp.igfdbs(36));
      string text = fvdzql.duqqvy.GetString(bytes, 0, bytes.Length);
      this.AddCharacters(text);
    }

    internal bool ContainsCharacter(char character) => this.CharToGlyph.ContainsKey(character);

    public void AddCharacters(string text)
    {
      if (text == null)
        return;
      bool isSymbolic = this.Font.qqvpbq.omdgny.ljaadn;
      int length = text.Length;
      for (int index = 0; index < length; ++index)
      {
        char character = text[index];
        // Characters already mapped are skipped, which keeps Add from throwing on repeats within
        // text or across calls.
        if (this.CharToGlyph.ContainsKey(character))
          continue;
        char lookupChar = character;
        // Symbolic fonts look the character up with extra bits ORed in, but the table is keyed
        // by the original character.
        if (isSymbolic)
          lookupChar = (char) (character | this.Font.qqvpbq.omdgoh.ljaagy & fvedlp.igfdbs(2356));
        int glyphId = this.Font.vmelvx(lookupChar);
        this.CharToGlyph.Add(character, glyphId);
        // Assigned through the indexer, because two characters can resolve to the same glyph id.
        this.UsedGlyphs[glyphId] = (object) null;
        this.MinChar = (char) Math.Min((ushort) this.MinChar, (ushort) character);
        this.MaxChar = (char) Math.Max((ushort) this.MaxChar, (ushort) character);
      }
    }

    public void AddGlyphs(string glyphs)
    {
      if (glyphs == null)
        return;
      int length = glyphs.Length;
      for (int index = 0; index < length; ++index)
      {
        // Each char is taken as a numeric glyph id, so CharToGlyph, MinChar and MaxChar are left
        // unchanged.
        int glyphId = (int) glyphs[index];
        this.UsedGlyphs[glyphId] = (object) null;
      }
    }

    public char[] SortedCharacters
    {
      get
      {
        // Returns a new sorted copy of the mapped characters on every read.
        char[] array = new char[this.CharToGlyph.Count];
        this.CharToGlyph.Keys.CopyTo(array, 0);
        Array.Sort<char>(array);
        return array;
      }
    }
  }
}
