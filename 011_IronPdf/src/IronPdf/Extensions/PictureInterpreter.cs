/*
 * Collects an embedded picture's bytes and settings from a stream of parsed commands and data
 * characters, then builds the picture and hands it off when the group ends. Data characters arrive
 * through xifghg and go into binaryData, either decoded from hex text or copied as raw bytes,
 * depending on dataMode. Commands arrive through xifghi, which records sizes, scales, format and
 * settings, switches to raw mode for a given byte count, or ends the group through purtqq.wukbaq.
 * At the end, xifghh passes the collected bytes to RenderPicture and then clears them. Which
 * branches run depends on purtqq.wukazv() and purtqq.wukazu().
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Interprets the keywords and data of an embedded picture.
  /// </summary>
  internal sealed class PictureInterpreter : seytws
  {
    #region Default Settings
    public const int purtsn = 1;

    public const int purtso = 0;

    public const int purtsp = 3;

    public const int purtsq = 0;

    public const int purtsr = 7;

    public const int purtss = 5;
    #endregion

    #region Command Members
    /// <summary>
    /// Exposes pictureFormat; only xifghi changes it, and only while purtqq.wukazv() is true.
    /// </summary>
    public int ghmykc 
    {
      get => pictureFormat;
      private set => pictureFormat = value;
    }
    /// <summary>
    /// Raw bytes still expected after the byte-count command; xifghg counts it down and leaves raw
    /// mode when it reaches zero.
    /// </summary>
    private long binaryLength;
    /// <summary>
    /// The four settings are stored from integer command values read through xqrjgf.
    /// </summary>
    private int pictureSetting1;
    private int pictureSetting2;
    private int pictureSetting3;
    private int pictureSetting4;
    /// <summary>
    /// Created lazily on the first data character; each decoded hex value is appended here as a
    /// char as well as written to binaryData.
    /// </summary>
    private seytzj hexData;
    /// <summary>
    /// Bytes handed to seyttc.scifrb. Null means no picture data yet, and xifghh sets it back to
    /// null after rendering so the next picture starts a fresh stream.
    /// </summary>
    private MemoryStream binaryData;
    /// <summary>
    /// Sizes come from xqrjgg as longs and are divided by a common factor in RenderPicture before
    /// use.
    /// </summary>
    private long goalHeight;
    private long goalWidth;
    private long sourceHeight;
    private long sourceWidth;
    private int pictureFormat;
    /// <summary>
    /// Selects how xifghg treats a data character: mode 0 buffers hex digits, mode 1 copies raw
    /// bytes, and any other value ignores the character.
    /// </summary>
    private int dataMode;
    private StringBuilder pendingText = new StringBuilder();
    /// <summary>
    /// Holds hex digits until enough have arrived to parse one value.
    /// </summary>
    private StringBuilder hexDigits = new StringBuilder(seyvvw.vgnykc(0));
    /// <summary>
    /// Scale values passed to scifsa; they are replaced when the scale commands are seen.
    /// </summary>
    private int scaleX = seyvvw.vgnykc(48);
    private int scaleY = seyvvw.vgnykc(48);
    #endregion

    #region Structural Methods
    /// <summary>
    /// Builds an interpreter with no parent by passing a null seytwj to the base.
    /// </summary>
    public PictureInterpreter()
      : base((seytwj)null)
    {
    }
    public PictureInterpreter(seytwj parent)
      : base(parent)
    {
    }
    #endregion
    #region Action Methods
    /// <summary>
    /// Loads a picture from binaryData, applies the source size, goal size and scale, and passes it
    /// to purtqq.wukaze().ywbves. If loading throws, picture stays null and only dataMode is reset;
    /// exceptions while handing off are also discarded. Always returns true.
    /// </summary>
    private bool RenderPicture()
    {
      seyttc picture = null;
      try
      {
        picture = seyttc.scifrb(binaryData.ToArray());
      }
      catch
      {
      }
      if (picture != null)
      {
        // Both sizes are divided by the same seyvvw.vgnyke(119) factor before scifrw; the source
        // size is applied first and the goal size second.
        picture.scifrw(sourceWidth / seyvvw.vgnyke(119), sourceHeight / seyvvw.vgnyke(119));
        picture.scifrw(goalWidth / seyvvw.vgnyke(119), goalHeight / seyvvw.vgnyke(119));
        picture.scifsa(scaleX, scaleY);
        try
        {
          if (purtqq.wukazv())
            purtqq.wukaze().ywbves(picture);
          if (purtqq.wukazu())
            purtqq.wukaze().ywbves(picture);
        }
        catch
        {
        }
      }
      // Resetting here means data after a picture is read in the mode given by seyvvw.vgnykc(0)
      // rather than staying in raw mode.
      dataMode = seyvvw.vgnykc(0);
      return true;
    }
    private void FlushText()
    {
      WriteText(pendingText.ToString());
    }
    /// <summary>
    /// Writes text through purtqq.wukazk().xtxcju. When the pghdve flag of purtqq.wukazl() is set,
    /// a fixed prefix is written first and the flag is cleared, so the prefix appears once until
    /// something sets the flag again.
    /// </summary>
    private void WriteText(string text)
    {
      if (purtqq.wukazl().pghdve)
      {
        purtqq.wukazk().xtxcju(new seytyq(seyvvz.vgnykm("نمšۜܝੜਝ甚ᄞ⼠嘢䡢বྤᔦ̨Ӫ⠬⠮䁰❲ଳὶljᅸ㍺㕼砾㡀㱂", 60262)));
        purtqq.wukazl().pghdve = false;
      }
      if (text.Length > seyvvw.vgnykc(0))
        purtqq.wukazk().xtxcju(new seytyq(text));
    }
    /// <summary>
    /// Flushes pending text when purtqq.wukazv() is true and the buffer's length exceeds
    /// seyvvw.vgnykc(0); always returns true.
    /// </summary>
    public override bool xifghf()
    {
      if (purtqq.wukazv() && pendingText.Length > seyvvw.vgnykc(0))
        FlushText();
      return true;
    }
    /// <summary>
    /// Receives one data character. In mode 0 it buffers hex digits and, once the buffer reaches
    /// seyvvw.vgnykc(6) characters, parses them as one hex value. In mode 1 it copies the character
    /// straight to binaryData as a byte.
    /// </summary>
    public override bool xifghg(int value)
    {
      if (purtqq.wukazv())
      {
        // Keeps pending text short by flushing it before handling data once it grows past
        // seyvvw.vgnykc(18) characters.
        if (pendingText.Length > seyvvw.vgnykc(18))
          FlushText();
      }
      if (hexData == null)
        hexData = new seytzj();
      int mode = dataMode;
      if (mode == 0)
      {
        hexDigits.Append((char)value);
        if (hexDigits.Length == seyvvw.vgnykc(6))
        {
          try
          {
            // For example, buffered text "4F" parses to 79, which is stored as char 79 in hexData
            // and as byte 79 in binaryData. Non-hex characters make int.Parse throw, and the catch
            // drops that group.
            int hexByte = int.Parse(hexDigits.ToString(), NumberStyles.AllowHexSpecifier);
            hexData.xawtbu((char)hexByte);
            if (binaryData == null)
              binaryData = new MemoryStream();
            binaryData.WriteByte((byte)hexByte);
          }
          catch { }
          // The buffer is replaced whether or not parsing succeeded, so a bad group never carries
          // digits into the next one.
          hexDigits = new StringBuilder();
        }
      }
      else if (mode == seyvvw.vgnykc(1))
      {
        if (binaryData == null)
          binaryData = new MemoryStream();
        // The cast keeps only the low 8 bits of the character's value.
        binaryData.WriteByte((byte)value);
        // Each raw byte lowers the count by seyvvw.vgnykc(1); raw mode ends only when the count
        // reaches exactly zero.
        binaryLength -= seyvvw.vgnykc(1);
        if (binaryLength == 0)
          dataMode = seyvvw.vgnykc(0);
      }
      return true;
    }
    /// <summary>
    /// Ends the group. It calls pabnuj first; then, when wukazv is true, it flushes pending text,
    /// renders any collected bytes and writes one more text string, returning before the wukazu
    /// branch. When only wukazu is true it renders without writing text.
    /// </summary>
    public override bool xifghh()
    {
      pabnuj();
      if (purtqq.wukazv())
      {
        if (pendingText.Length > seyvvw.vgnykc(0))
          FlushText();
        if (binaryData != null)
        {
          RenderPicture();
          // Dropping the stream after rendering keeps the same bytes from being rendered again at
          // a later group end.
          binaryData = null;
        }
        WriteText(seyvvz.vgnykm("", 59816));
        return true;
      }
      if (purtqq.wukazu())
      {
        if (binaryData != null)
        {
          RenderPicture();
          binaryData = null;
        }
      }
      return true;
    }
    /// <summary>
    /// Handles one command by comparing its kvkeng against each keyword in turn, and every test
    /// runs. Keywords that end the group call purtqq.wukbaq. The result is handled, unless the
    /// command falls through to the switch at the end.
    /// </summary>
    public override bool xifghi(seytxd command)
    {
      bool handled = false;
      bool finished = false;
      // In this branch finished is set at once, so a command seen while wukazv is true never
      // reaches the switch below, even if no keyword matched; its result is true only on a match.
      if (purtqq.wukazv())
      {
        finished = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57427)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62056)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61243)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62380)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57444)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60195)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(0);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60546)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(6);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63558)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(1);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 58245)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(0);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 58628)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(0);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60570)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(5);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60896)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(0);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62385)))
        {
          handled = true;
          ghmykc = seyvvw.vgnykc(2);
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60265)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59563)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59117)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63627)))
        {
          sourceWidth = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61163)))
        {
          sourceHeight = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63246)))
        {
          goalWidth = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63007)))
        {
          goalHeight = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59179)))
        {
          scaleX = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60551)))
        {
          scaleY = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60755)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62380)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57512)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57850)))
        {
          pictureSetting4 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62723)))
        {
          pictureSetting1 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61914)))
        {
          pictureSetting2 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 58254)))
        {
          pictureSetting3 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62690)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59928)))
          handled = true;
        // Switches xifghg to raw mode and registers the announced byte count with purtqq.wukbao,
        // so the following data characters are copied as bytes until the count runs out.
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62079)))
        {
          dataMode = seyvvw.vgnykc(1);
          binaryLength = command.xqrjgg();
          purtqq.wukbao(binaryLength);
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62690)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61243)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57448)))
          handled = true;
      }
      // This branch records the same sizes, scales and settings as the one above but leaves ghmykc
      // unchanged, and finished is set only by some of the keywords that call wukbaq.
      if (purtqq.wukazu())
      {
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57427)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62056)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61243)))
        {
          handled = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57444)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60195)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60546)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63558)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 58245)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 58628)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60570)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60896)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62385)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60265)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59563)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59117)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63627)))
        {
          sourceWidth = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61163)))
        {
          sourceHeight = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63246)))
        {
          goalWidth = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 63007)))
        {
          goalHeight = command.xqrjgg();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59179)))
        {
          scaleX = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60551)))
        {
          scaleY = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 60755)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62380)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57512)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57850)))
        {
          pictureSetting4 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62723)))
        {
          pictureSetting1 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61914)))
        {
          pictureSetting2 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 58254)))
        {
          pictureSetting3 = command.xqrjgf();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62690)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 59928)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62079)))
        {
          dataMode = seyvvw.vgnykc(1);
          binaryLength = command.xqrjgg();
          purtqq.wukbao(binaryLength);
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 62690)))
          handled = true;
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 61243)))
        {
          finished = true;
          purtqq.wukbaq();
          handled = true;
        }
        if (command.kvkeng.Equals(seyvvz.vgnykm("", 57448)))
          handled = true;
      }
      // Commands marked finished return here; the rest are handled according to the mode from
      // purtqq.wukazb().
      if (finished)
        return handled;
      switch (purtqq.wukazb())
      {
        // Modes 0 and 1 flush pending text and write the command's string form as text; mode 2
        // accepts the command without output; any other mode reports it unhandled.
        case 0:
          FlushText();
          WriteText(command.ToString());
          handled = true;
          break;
        case 1:
          FlushText();
          WriteText(command.ToString());
          handled = true;
          break;
        case 2:
          handled = true;
          break;
        default:
          handled = false;
          break;
      }
      return handled;
    }
    /// <summary>
    /// Calls pabnul and always returns true.
    /// </summary>
    public override bool xifghj()
    {
      pabnul();
      purtqq.wukazv();
      purtqq.wukazu();
      return true;
    }
    /// <summary>
    /// Same flush rule as xifghf: pending text goes out only when purtqq.wukazv() is true and its
    /// length exceeds seyvvw.vgnykc(0).
    /// </summary>
    public override bool xifghk()
    {
      if (purtqq.wukazv() && pendingText.Length > seyvvw.vgnykc(0))
        FlushText();
      return true;
    }
    #endregion
  }
}
