/*
 * Builds item objects from the token stream of a seyuel lexer, one value at a time. yalpwo is the
 * entry point: it reads the next token and either wraps it or recurses through yalpwm and yalpwn
 * for nested arrays and dictionaries, so nesting depth follows the input. yalpwk does the
 * token-skipping that all readers share. The lexer is the only state and can be swapped through
 * xbgbph between reads.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class seyube
  {
    public const int uacbdn = 200;
    private seyuel lexer;

    public seyube(seyuel lexer)
    {
      this.lexer = lexer;
    }

    public seyuel yalpwj()
    {
      return lexer;
    }

    /// <summary>
    /// Advances the lexer past tokens of type seyvvw.vgnykc(2); callers treat a false result as
    /// running out of tokens.
    /// </summary>
    public bool yalpwk()
    {
      while (lexer.wbnmmy())
      {
        if (lexer.vjswea != seyvvw.vgnykc(2))
          return seyvvw.vgnykc(1) != 0;
      }
      return seyvvw.vgnykc(0) != 0;
    }

    /// <summary>
    /// Reuses the caller's list after clearing it, or makes one when null. An item of type
    /// seyvvw.vgnykc(346) is added and then ends the read early.
    /// </summary>
    public ArrayList yalpwl(ArrayList list)
    {
      seyucr item;
      if (list == null)
      {
        list = new ArrayList();
      }
      else
      {
        list.Clear();
      }
      while ((item = yalpwo()) != null)
      {
        list.Add(item);
        if (item.wbpkhn == seyvvw.vgnykc(346))
          return list;
      }
      return list;
    }

    /// <summary>
    /// Reads items until the closing token of type seyvvw.vgnykc(5), which is not stored. Running
    /// out of input, or hitting the seyvvw.vgnykc(8) closer, throws IOException.
    /// </summary>
    public seyuaw yalpwm()
    {
      seyuaw array = new seyuaw();
      while (true)
      {
        seyucr item = yalpwo();
        if (item == null)
          throw new IOException();
        int type = item.wbpkhn;
        // Token types without their own class get a negated code in yalpwo's default case, so
        // negating wbpkhn recovers the lexer's code.
        if (-type == seyvvw.vgnykc(5))
          break;
        if (-type == seyvvw.vgnykc(8))
          throw new IOException(seyvvz.vgnykm("", 62617));
        array.eirqmk(item);
      }
      return array;
    }

    /// <summary>
    /// Each entry must start with a token of type seyvvw.vgnykc(7), whose text becomes the key. A
    /// seyvvw.vgnykc(8) token ends the dictionary, and any other token throws.
    /// </summary>
    public seyubp yalpwn()
    {
      seyubp dictionary = new seyubp();
      while (true)
      {
        bool flag = yalpwk();
        if (!flag)
          throw new IOException(seyvvz.vgnykm("", 59764));
        if (lexer.vjswea == seyvvw.vgnykc(8))
          break;
        if (lexer.vjswea != seyvvw.vgnykc(7))
          throw new IOException(seyvvz.vgnykm("", 57469));
        seyucm key = new seyucm(lexer.vjswdz, seyvvw.vgnykc(0) != 0);
        // A missing value or a bare closing token in the value position throws rather than
        // yielding an incomplete pair.
        seyucr val = yalpwo();
        if (val == null)
          throw new IOException(seyvvz.vgnykm("", 59764));
        if (-val.wbpkhn == seyvvw.vgnykc(8))
          throw new IOException(seyvvz.vgnykm("", 58082));
        if (-val.wbpkhn == seyvvw.vgnykc(5))
          throw new IOException(seyvvz.vgnykm("", 62063));
        dictionary.gghscn(key, val);
      }
      return dictionary;
    }

    public seyucr yalpwo()
    {
      seyucr item;
      bool flag = yalpwk();
      if (!flag)
        return null;
      int index = lexer.vjswea;
      // The case labels are offsets from seyvvw.vgnykc(1); for example, a token equal to
      // seyvvw.vgnykc(1) + 4 starts an array.
      switch (index - seyvvw.vgnykc(1))
      {
        case 0:
          item = new seyucp(lexer.vjswdz);
          break;
        case 1:
          item = new seyudx(lexer.vjswdz, (string) null).qeydxb(lexer.wbnmmw());
          break;
        case 2:
          item = new seyucm(lexer.vjswdz, seyvvw.vgnykc(0) != 0);
          break;
        case 4:
          item = yalpwm();
          break;
        case 6:
          item = yalpwn();
          break;
        case 9:
          item = new seyuck(seyvvw.vgnykc(346), lexer.vjswdz);
          break;
        default:
          item = new seyuck(-index, lexer.vjswdz);
          break;
      }
      return item;
    }

    public seyuel xbgbph
    {
      get
      {
        return lexer;
      }
      set
      {
        lexer = value;
      }
    }
  }
}
