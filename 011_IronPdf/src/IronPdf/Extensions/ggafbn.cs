/*
 * Turns a stream of parse events (characters, tags, line ends, end of input) into output items
 * built from the context passed to the constructor. Characters collect in textBuffer. When avim()
 * is set, the buffered text goes to the output list as ggafdj items. When avik() is set, the text
 * is wrapped in ggaexf chunks that gather in pendingChunks and are handed to the context's avic()
 * list as a group. The mode read from the context decides whether tags missing from knownTags are
 * written out as text.
 */
using System;
using System.Text;
using System.Collections;

namespace IronPdf.Extensions
{
  internal sealed class ggafbn : ggafbl, ggafbe, ggaezx
  {
    /// <summary>
    /// Filled once in the static constructor with a single entry.
    /// </summary>
    private static System.Collections.ArrayList singleTagList;
    /// <summary>
    /// Filled once in the static constructor and read only in the mode switch of wsaenv(ggafbw),
    /// where tags in this list are not echoed as text.
    /// </summary>
    private static readonly System.Collections.ArrayList knownTags;
    private StringBuilder textBuffer;
    private int mode;
    private ggaexg options;
    /// <summary>
    /// Chunks gathered since the last hand-off to the context. FlushChunks sets it back to null,
    /// and the methods that add chunks create it again on demand.
    /// </summary>
    private ggaeym pendingChunks;
    private ggafct output;
    private int tagCounter;

    public ggafbn()
      : base((ggafbc) null)
    {
    }

    /// <summary>
    /// Takes the output list, options and mode from the context, then starts with an empty buffer.
    /// When avik() is set, the handler passes itself to kicnop, and wsaenw later passes it to
    /// kicnoq.
    /// </summary>
    public ggafbn(ggafbc context)
      : base(context)
    {
      this.output = context.avig();
      this.options = context.avic();
      this.mode = context.avia();
      this.wsaeob();
      if (this.neflbx.avik())
        this.neflbx.avih().ctdbex.kicnop((ggafbe) this);
    }

    /// <summary>
    /// Hands the whole pending group to the context's avic() list. Any exception from Add is
    /// caught, and the reference is cleared in both outcomes.
    /// </summary>
    private void FlushChunks()
    {
      if (this.pendingChunks != null)
      {
        try
        {
          this.neflbx.avic().Add((object) this.pendingChunks);
        }
        catch
        {
        }
        this.pendingChunks = (ggaeym) null;
      }
    }

    /// <summary>
    /// Writes the buffer before wsaeob replaces it. Swapping these two steps would throw away the
    /// buffered text.
    /// </summary>
    private void FlushText()
    {
      this.AppendText(this.textBuffer.ToString());
      this.wsaeob();
    }

    /// <summary>
    /// When eypdgf() is set, a ggafdj made from a fixed string is emitted first and the flag is
    /// reset through avit. The given text is added only if its length is above a ggakdd threshold.
    /// </summary>
    private void AppendText(string text)
    {
      if (this.neflbx.eypdgf())
      {
        this.output.Add((object) new ggafdj(ggakdc.aibjvo(301892)));
        this.neflbx.avit(ggakdd.aibjvo(0) != 0);
      }
      if (text.Length > ggakdd.aibjvo(0))
        this.output.Add((object) new ggafdj(text));
    }

    public void pbwxjx(string comment)
    {
      if (comment.StartsWith(ggakdc.aibjvo(301894)))
        return;
      if (comment.StartsWith(ggakdc.aibjvo(301915)))
        return;
      if (!comment.StartsWith(ggakdc.aibjvo(301868)))
        comment.StartsWith(ggakdc.aibjvo(301863));
    }

    /// <summary>
    /// Acts only when characters are buffered. For the first prefix, the buffered text becomes a
    /// chunk and the buffer is replaced with a presized one.
    /// </summary>
    public void pbwxjy(string tag)
    {
      if (this.textBuffer.Length == 0)
        return;
      if (tag.StartsWith(ggakdc.aibjvo(301881)))
      {
        ggaexf chunk = new ggaexf();
        chunk.xkkyjj(this.textBuffer.ToString());
        this.textBuffer = new StringBuilder(ggakdd.aibjvo(25));
        // Attributes come from the same object the tags are passed to, looked up by the same
        // prefix string. A fallback font name is used when the name attribute is missing.
        Hashtable hashtable = this.neflbx.avih().ctdbex.aviv(ggakdc.aibjvo(301881));
        string rok = (string) hashtable[(object) ggakdc.aibjvo(301874)];
        if (rok == null)
          rok = ggakdc.aibjvo(301827);
        ggafbo fontProvider = (ggafbo) this.neflbx.eypdfy(ggakdc.aibjvo(301853));
        ggaexl font = fontProvider.cdphlt(rok);
        int style = ggakdd.aibjvo(0);
        // Each attribute key that is present ORs its own ggakdd flag into the style. The result
        // goes to ggaexm.mejneq together with the base font's waieqk, a size from ggakdd.ayeq and
        // a ggaexb colour.
        if (hashtable.ContainsKey((object) ggakdc.aibjvo(301845)))
          style |= ggakdd.aibjvo(1);
        if (hashtable.ContainsKey((object) ggakdc.aibjvo(302058)))
          style |= ggakdd.aibjvo(2);
        if (hashtable.ContainsKey((object) ggakdc.aibjvo(302069)))
          style |= ggakdd.aibjvo(13);
        ggaexl styledFont = ggaexm.mejneq(font.waieqk, ggakdd.ayeq(45), style, new ggaexb(ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0)));
        chunk.nlgnec = styledFont;
        if (this.pendingChunks == null)
          this.pendingChunks = new ggaeym();
        this.pendingChunks.Add((object) chunk);
        return;
      }
      if (tag.StartsWith(ggakdc.aibjvo(302017)))
        return;
      if (!tag.StartsWith(ggakdc.aibjvo(302042)))
        tag.StartsWith(ggakdc.aibjvo(301997));
    }

    /// <summary>
    /// Before the handler passes itself to kicnoq, any leftover text is written out when avim() is
    /// set, so nothing buffered is lost at the end.
    /// </summary>
    public override bool wsaenw()
    {
      if (this.neflbx.avim() && this.textBuffer.Length > ggakdd.aibjvo(0))
        this.FlushText();
      this.neflbx.avih().ctdbex.kicnoq((ggafbe) this);
      return ggakdd.aibjvo(1) != 0;
    }

    /// <summary>
    /// Forwards the character to the base overload first. In avim() mode, the buffer is flushed
    /// once its length passes a ggakdd threshold, before the new character is appended, which keeps
    /// each emitted text item bounded.
    /// </summary>
    public override bool wsaenu(int character)
    {
      int result = ggakdd.aibjvo(1);
      this.wsaenv(character);
      if (this.neflbx.avim())
      {
        if (this.textBuffer.Length > ggakdd.aibjvo(15))
          this.FlushText();
        this.textBuffer.Append((char) character);
      }
      if (this.neflbx.avik())
        this.textBuffer.Append((char) character);
      return result != 0;
    }

    /// <summary>
    /// In avim() mode, flushes the text and then adds a fixed string. In avik() mode, any remaining
    /// text becomes a last chunk, with the group created if needed, and then the group is handed
    /// over.
    /// </summary>
    public override bool wsaenx()
    {
      this.aviz();
      if (this.neflbx.avim())
      {
        if (this.textBuffer.Length > ggakdd.aibjvo(0))
          this.FlushText();
        this.AppendText(ggakdc.aibjvo(301991));
      }
      if (!this.neflbx.avik())
        return ggakdd.aibjvo(1) != 0;
      if (this.textBuffer.Length > ggakdd.aibjvo(0) && this.pendingChunks == null)
        this.pendingChunks = new ggaeym();
      if (this.textBuffer.Length > ggakdd.aibjvo(0))
      {
        ggaexf chunk = new ggaexf();
        chunk.xkkyjj(this.textBuffer.ToString());
        this.pendingChunks.Add((object) chunk);
        this.wsaeob();
      }
      if (this.pendingChunks != null)
        this.FlushChunks();
      return ggakdd.aibjvo(1) != 0;
    }

    /// <summary>
    /// In avim() mode, the tag's xsinuc value is rewritten by one of the avie() converters, chosen
    /// by the tag name. Most names use yoccjt, the first uses yoccju and the last uses yoccjv.
    /// </summary>
    public override bool wsaenv(ggafbw tag)
    {
      this.avja(tag);
      if (this.neflbx.avim())
      {
        if (tag.xsintw.Equals(ggakdc.aibjvo(301985)))
          tag.xsinuc = this.neflbx.avie().yoccju(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(301987)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302012)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302009)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302001)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(301962)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(301954)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(301975)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302191)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302183)))
          tag.xsinuc = this.neflbx.avie().yoccjt(tag.xsinuc);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302204)))
          tag.xsinuc = this.neflbx.avie().yoccjv(tag.xsinuc);
      }
      if (this.neflbx.avik())
      {
        // In avik() mode, one tag name closes the current chunk group, and other names increase
        // tagCounter.
        if (tag.xsintw.Equals(ggakdc.aibjvo(302201)))
          this.FlushChunks();
        if (tag.xsintw.Equals(ggakdc.aibjvo(302197)))
          this.tagCounter += ggakdd.aibjvo(1);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302158)))
          this.tagCounter += ggakdd.aibjvo(1);
        if (tag.xsintw.Equals(ggakdc.aibjvo(302158)))
          this.tagCounter += ggakdd.aibjvo(1);
      }
      // Depending on its xsintx kind, the tag itself goes to kicnoq or kicnop. These are the calls
      // the constructor and wsaenw make for the handler.
      if (tag.xsintx == ggakdd.aibjvo(13))
        this.neflbx.avih().ctdbex.kicnoq(tag);
      if (tag.xsintx == ggakdd.aibjvo(2) || tag.xsintx == ggakdd.aibjvo(3))
        this.neflbx.avih().ctdbex.kicnop(tag);
      // Modes 0 and 1 behave the same: a tag not in knownTags flushes the buffered text and is
      // then written out as its ToString text, which keeps it in order. Mode 2 writes nothing.
      switch (this.mode)
      {
        case 0:
          if (!ggafbn.knownTags.Contains((object) tag.xsintw))
          {
            this.FlushText();
            this.AppendText(tag.ToString());
          }
          return ggakdd.aibjvo(1) != 0;
        case 1:
          if (!ggafbn.knownTags.Contains((object) tag.xsintw))
          {
            this.FlushText();
            this.AppendText(tag.ToString());
          }
          return ggakdd.aibjvo(1) != 0;
        case 2:
          return ggakdd.aibjvo(1) != 0;
        default:
          return ggakdd.aibjvo(0) != 0;
      }
    }

    /// <summary>
    /// When avik() is set, makes sure a chunk group exists so that later chunks have a list to
    /// join.
    /// </summary>
    public override bool wsaeny()
    {
      this.wsaenu();
      this.neflbx.avim();
      if (this.neflbx.avik() && this.pendingChunks == null)
        this.pendingChunks = new ggaeym();
      return ggakdd.aibjvo(1) != 0;
    }

    public override bool wsaenz()
    {
      if (this.neflbx.avim() && this.textBuffer.Length > ggakdd.aibjvo(0))
        this.FlushText();
      return ggakdd.aibjvo(1) != 0;
    }

    public override void wsaeob() => this.textBuffer = new StringBuilder();

    /// <summary>
    /// knownTags is built from an array sized by ggakdd, and only the listed slots are filled.
    /// </summary>
    static ggafbn()
    {
      string[] str = new string[ggakdd.aibjvo(1)];
      str[ggakdd.aibjvo(0)] = ggakdc.aibjvo(299372);
      ggafbn.singleTagList = new System.Collections.ArrayList((ICollection) str);
      string[] strArray = new string[ggakdd.aibjvo(44)];
      strArray[ggakdd.aibjvo(0)] = ggakdc.aibjvo(299372);
      strArray[ggakdd.aibjvo(1)] = ggakdc.aibjvo(299368);
      strArray[ggakdd.aibjvo(2)] = ggakdc.aibjvo(299360);
      strArray[ggakdd.aibjvo(3)] = ggakdc.aibjvo(299391);
      strArray[ggakdd.aibjvo(13)] = ggakdc.aibjvo(299386);
      strArray[ggakdd.aibjvo(26)] = ggakdc.aibjvo(299382);
      strArray[ggakdd.aibjvo(32)] = ggakdc.aibjvo(299378);
      strArray[ggakdd.aibjvo(33)] = ggakdc.aibjvo(299343);
      strArray[ggakdd.aibjvo(4)] = ggakdc.aibjvo(299329);
      strArray[ggakdd.aibjvo(31)] = ggakdc.aibjvo(299355);
      strArray[ggakdd.aibjvo(14)] = ggakdc.aibjvo(299309);
      strArray[ggakdd.aibjvo(76)] = ggakdc.aibjvo(299301);
      strArray[ggakdd.aibjvo(77)] = ggakdc.aibjvo(299325);
      strArray[ggakdd.aibjvo(78)] = ggakdc.aibjvo(299319);
      strArray[ggakdd.aibjvo(79)] = ggakdc.aibjvo(299278);
      ggafbn.knownTags = new System.Collections.ArrayList((ICollection) strArray);
    }
  }
}
