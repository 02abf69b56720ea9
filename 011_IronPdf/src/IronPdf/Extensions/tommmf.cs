/*
 * Serializes one field to a stream as a fixed nested byte layout, with the instruction and result
 * content supplied by subclasses through oyffkv and oyffkw. ypohiu drives the order: the prefix
 * from outerWriter, then the field header with the enabled flag keywords, the instruction group,
 * the result group, the closing marker, and finally the suffix from outerWriter. The same writer
 * (ifiinl) is shared by this class, its subclasses and outerWriter, and ybdgmu and the osehde
 * setter keep those references in step.
 */
using System.IO;
using IronPdf.Editing;
using IronPdf.Extensions.Odyssey;
using IronPdf.Extensions.Patch;

namespace IronPdf.Extensions
{
  internal abstract class tommmf : tommgx, tommjq, tommht
  {
    private static readonly byte[] instructionSuffix;
    private static readonly byte[] fieldKeyword;
    private static readonly byte[] firstFlagKeyword;
    private static readonly byte[] secondFlagKeyword;
    private static readonly byte[] instructionKeyword;
    private static readonly byte[] thirdFlagKeyword;
    private static readonly byte[] fourthFlagKeyword;
    private static readonly byte[] resultKeyword;
    public static readonly byte[] ifiimz;
    public static readonly byte[] ifiina;
    public static readonly byte[] ifiinb;
    public static readonly byte[] ifiinc;
    private bool writeInstructionSuffix;
    private bool firstFlag;
    private bool secondFlag;
    private bool thirdFlag;
    private bool fourthFlag;
    private tommkm outerWriter;
    private bool firstOption;
    private bool secondOption;
    protected tommml ifiinl;
    public const double ifiimq = 20.0;

    /// <summary>
    /// Writes the instruction body; it is called between WriteInstructionStart and
    /// WriteInstructionEnd.
    /// </summary>
    protected abstract void oyffkv(Stream stream);

    /// <summary>
    /// Writes the result body; it is called between WriteResultStart and WriteResultEnd.
    /// </summary>
    protected abstract void oyffkw(Stream stream);

    protected tommmf(tommml writer)
      : this(writer, new tommhd())
    {
    }

    /// <summary>
    /// The writer may be null, as every subclass constructor shown passes null. It then stays null
    /// until ybdgmu supplies one, so ypohiu in a subclass that calls ifiinl would fail if ybdgmu
    /// were not called first.
    /// </summary>
    protected tommmf(tommml writer, tommhd settings)
      : base(string.Empty, settings)
    {
      this.ifiinl = writer;
      this.outerWriter = new tommkm(this.ifiinl, settings);
    }

    /// <summary>
    /// Emits ifiinc, then fieldKeyword, then each enabled flag keyword in the fixed order first,
    /// second, third, fourth. This ifiinc is left open here and is matched only by WriteGroupEnd.
    /// </summary>
    private void WriteFieldStart(Stream stream)
    {
      stream.Write(tommmf.ifiinc, 0, tommmf.ifiinc.Length);
      stream.Write(tommmf.fieldKeyword, 0, tommmf.fieldKeyword.Length);
      if (this.firstFlag)
        stream.Write(tommmf.firstFlagKeyword, 0, tommmf.firstFlagKeyword.Length);
      if (this.secondFlag)
        stream.Write(tommmf.secondFlagKeyword, 0, tommmf.secondFlagKeyword.Length);
      if (this.thirdFlag)
        stream.Write(tommmf.thirdFlagKeyword, 0, tommmf.thirdFlagKeyword.Length);
      if (this.fourthFlag)
        stream.Write(tommmf.fourthFlagKeyword, 0, tommmf.fourthFlagKeyword.Length);
    }

    private void WriteGroupEnd(Stream stream)
    {
      stream.Write(tommmf.ifiimz, 0, tommmf.ifiimz.Length);
    }

    private void WriteInstructionStart(Stream stream)
    {
      stream.Write(tommmf.ifiinc, 0, tommmf.ifiinc.Length);
      stream.Write(tommmf.instructionKeyword, 0, tommmf.instructionKeyword.Length);
      stream.Write(tommmf.ifiinb, 0, tommmf.ifiinb.Length);
    }

    /// <summary>
    /// The loop body runs at most once because flag is cleared inside it, so it behaves as an if.
    /// The suffix and its ifiinb separator appear only when writeInstructionSuffix is set, and
    /// ifiimz is always written.
    /// </summary>
    private void WriteInstructionEnd(Stream stream)
    {
      bool flag = this.writeInstructionSuffix;
      while (flag)
      {
        stream.Write(tommmf.ifiinb, 0, tommmf.ifiinb.Length);
        stream.Write(tommmf.instructionSuffix, 0, tommmf.instructionSuffix.Length);
        flag = false;
      }
      stream.Write(tommmf.ifiimz, 0, tommmf.ifiimz.Length);
    }

    private void WriteResultStart(Stream stream)
    {
      stream.Write(tommmf.ifiinc, 0, tommmf.ifiinc.Length);
      stream.Write(tommmf.resultKeyword, 0, tommmf.resultKeyword.Length);
      stream.Write(tommmf.ifiinb, 0, tommmf.ifiinb.Length);
    }

    private void WriteResultEnd(Stream stream)
    {
      stream.Write(tommmf.ifiinb, 0, tommmf.ifiinb.Length);
      stream.Write(tommmf.ifiimz, 0, tommmf.ifiimz.Length);
    }

    public override bool oyffkq()
    {
      return false;
    }

    public bool oyffke()
    {
      return this.writeInstructionSuffix;
    }

    public bool oyffkf()
    {
      return this.firstFlag;
    }

    public bool oyffkg()
    {
      return this.secondFlag;
    }

    public bool oyffkh()
    {
      return this.thirdFlag;
    }

    public bool oyffki()
    {
      return this.fourthFlag;
    }

    public bool oyffkj()
    {
      return this.firstOption;
    }

    public bool oyffkk()
    {
      return this.secondOption;
    }

    public void oyffkl(bool value)
    {
      this.writeInstructionSuffix = value;
    }

    public void oyffkm(bool value)
    {
      this.firstFlag = value;
    }

    public void oyffkn(bool value)
    {
      this.secondFlag = value;
    }

    public void oyffko(bool value)
    {
      this.thirdFlag = value;
    }

    public void oyffkp(bool value)
    {
      this.fourthFlag = value;
    }

    public void ypohis(bool value)
    {
      this.firstOption = value;
    }

    public void ypohit(bool value)
    {
      this.secondOption = value;
    }

    /// <summary>
    /// Updates both the local reference and outerWriter, so the prefix, the suffix and the subclass
    /// bodies all write through the same writer.
    /// </summary>
    public void ybdgmu(tommml writer)
    {
      this.ifiinl = writer;
      this.outerWriter.ybdgmu(this.ifiinl);
    }

    /// <summary>
    /// The order here keeps the markers balanced: three ifiinc writes (field, instruction, result)
    /// are matched by three ifiimz writes (instruction end, result end, group end). Reordering or
    /// skipping any step would leave the output unbalanced.
    /// </summary>
    public virtual void ypohiu(Stream stream)
    {
      this.outerWriter.prcpxh(stream);
      this.WriteFieldStart(stream);
      this.WriteInstructionStart(stream);
      this.oyffkv(stream);
      this.WriteInstructionEnd(stream);
      this.WriteResultStart(stream);
      this.oyffkw(stream);
      this.WriteResultEnd(stream);
      this.WriteGroupEnd(stream);
      this.outerWriter.prcpxi(stream);
    }

    /// <summary>
    /// Rebuilding outerWriter is needed because it captures the settings when it is constructed;
    /// without this step the prefix and suffix would keep using the old settings.
    /// </summary>
    public override tommhd osehde
    {
      set
      {
        base.osehde = value;
        this.outerWriter = new tommkm(this.ifiinl, value);
      }
    }

    static tommmf()
    {
      tommmf.instructionSuffix = tommha.vgrlxm(tomokk.bfpxhq("ǲȔǔǨǌȃǔǨȑȖǔǨȑǢǢșǓȔǎ", 59805));
      tommmf.fieldKeyword = tommha.vgrlxm(tomokk.bfpxhq("ȈǢȔǢǦȡȘȡȌȈȒȌǨǟǦǴȒǠȔ", 59542));
      tommmf.firstFlagKeyword = tommha.vgrlxm(tomokk.bfpxhq("ȘȑȡǟȑȑǢǢǚȑǠȍȘȑȔ", 57497));
      tommmf.secondFlagKeyword = tommha.vgrlxm(tomokk.bfpxhq("ȐǫȐǬ9x", 60427));
      tommmf.instructionKeyword = tommha.vgrlxm(tomokk.bfpxhq("ǤǙȅǑȉȔȔǓȈǐǙȔ", 63018));
      tommmf.thirdFlagKeyword = tommha.vgrlxm(tomokk.bfpxhq("ǏǴǔǴǦȈǨȍȈǧǒȍǨǔǴǟŏŎōŗŖŠśţŠŤŭŧůŘşůŮžŷ", 62037));
      tommmf.fourthFlagKeyword = tommha.vgrlxm(tomokk.bfpxhq("ĽȆȔǧȓȔǧǑȡȌǿȝǠǧĲ¦şŤŭŧžŷĝĜĞě", 61812));
      tommmf.resultKeyword = tommha.vgrlxm(tomokk.bfpxhq("ǧǔȎǔǢǬȅȅȘǔǯȌ­ŮŹ­ůŰŻŬŸŮŸŮŭůŮŸƭŬ", 62307));
      tommmf.ifiimz = new byte[1] { (byte) 68 };
      tommmf.ifiina = new byte[1]
      {
        (byte) 64
      };
      tommmf.ifiinb = new byte[1] { (byte) 38 };
      tommmf.ifiinc = new byte[1] { (byte) 66 };
    }
  }
}
