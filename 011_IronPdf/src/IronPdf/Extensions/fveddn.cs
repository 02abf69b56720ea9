/*
 * Handles overrides of fveddr that take text, characters, a character range or a byte range. Most
 * of them build a nested state machine, store this instance and the arguments in it, set its state
 * to -1 and start its AsyncTaskMethodBuilder, returning the builder's Task. The string overload of
 * ygdyvb and the byte overload ygdyvg first get a pending task from ejkqsa. If fveday.qnfjsf
 * accepts that task they go on at once; otherwise they pass the pending task and their arguments
 * to a continuation state machine. Both catch any exception, store a value from fvedlp.igfdbs in
 * gjcafz and rethrow it.
 */
namespace IronPdf.Extensions;
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

#nullable disable
#pragma warning disable
internal sealed partial class fveddn : fveddr
{
    /// <summary>
    /// Starts the vrwfgd state machine, which takes no arguments. Start runs it on the calling
    /// thread until its first await that has not completed.
    /// </summary>
    private Task ejkqrr()
    {
      // The state value -1 set below, used by every overload here, is the state before the
      // machine's first step.
      fveddn.vrwfgd stateMachine = new fveddn.vrwfgd();
      stateMachine.hctwiu = this;
      stateMachine.hctwis = -1;
      stateMachine.hctwit = new AsyncTaskMethodBuilder();
      stateMachine.hctwit.Start<fveddn.vrwfgd>(ref stateMachine);
      return stateMachine.hctwit.Task;
    }

    public override Task ygdyuv(string text)
    {
      fveddn.vrwfge stateMachine = new fveddn.vrwfge();
      stateMachine.gmlphe = this;
      stateMachine.gmlphd = text;
      stateMachine.gmlphb = -1;
      stateMachine.gmlphc = new AsyncTaskMethodBuilder();
      stateMachine.gmlphc.Start<fveddn.vrwfge>(ref stateMachine);
      return stateMachine.gmlphc.Task;
    }
    public override Task ygdyuw(string text)
    {
      fveddn.vrwfgf stateMachine = new fveddn.vrwfgf();
      stateMachine.fvoova = this;
      stateMachine.fvoouz = text;
      stateMachine.fvooux = -1;
      stateMachine.fvoouy = new AsyncTaskMethodBuilder();
      stateMachine.fvoouy.Start<fveddn.vrwfgf>(ref stateMachine);
      return stateMachine.fvoouy.Task;
    }
    /// <summary>
    /// Both strings go into the state machine. Which one it uses first is set by vrwfgg, not by the
    /// order of these assignments.
    /// </summary>
    public override Task ygdyux(string first, string second)
    {
      fveddn.vrwfgg stateMachine = new fveddn.vrwfgg();
      stateMachine.odbosj = this;
      stateMachine.odbosk = second;
      stateMachine.odbosg = -1;
      stateMachine.odbosi = first;
      stateMachine.odbosh = new AsyncTaskMethodBuilder();
      stateMachine.odbosh.Start<fveddn.vrwfgg>(ref stateMachine);
      return stateMachine.odbosh.Task;
    }
    public override Task ygdyuy(string text)
    {
      fveddn.vrwfgh stateMachine = new fveddn.vrwfgh();
      stateMachine.uukubn = this;
      stateMachine.uukubm = text;
      stateMachine.uukubk = -1;
      stateMachine.uukubl = new AsyncTaskMethodBuilder();
      stateMachine.uukubl.Start<fveddn.vrwfgh>(ref stateMachine);
      return stateMachine.uukubl.Task;
    }
    public override Task ygdyuz(char value)
    {
            fveddn.vrwfgi stateMachine = new fveddn.vrwfgi();
            stateMachine.grqufj = this;
            stateMachine.grqufi = value;
            stateMachine.grqufg = -1;
            stateMachine.grqufh = new AsyncTaskMethodBuilder();
            stateMachine.grqufh.Start<fveddn.vrwfgi>(ref stateMachine);
            return stateMachine.grqufh.Task;
    }
    public override Task ygdyvc(char first, char second)
    {
      fveddn.vrwfgj stateMachine = new fveddn.vrwfgj();
      stateMachine.glckaq = this;
      stateMachine.glckao = second;
      stateMachine.glckap = first;
      stateMachine.glckam = -1;
      stateMachine.glckan = new AsyncTaskMethodBuilder();
      stateMachine.glckan.Start<fveddn.vrwfgj>(ref stateMachine);
      return stateMachine.glckan.Task;
    }

    public override Task ygdyvb(string text)
    {
      try
      {
        // A null string returns a completed task before ejkqsa is called, so gjcafz and the
        // pending-task state stay as they were.
        if (text == null)
          return Task.CompletedTask;
        Task pending = this.ejkqsa((fveddn.vrwffo) fvedlp.igfdbs(31));
        // If fveday.qnfjsf accepts the pending task, ejkqrs handles the text now. Otherwise ejkqrt
        // gets the pending task and the text.
        return fveday.qnfjsf(pending) ? this.ejkqrs(text) : this.ejkqrt(pending, text);
      }
      catch
      {
        // Any exception from ejkqsa or from starting either route stores a value in gjcafz. A bare
        // throw then rethrows it with its original stack trace.
        this.gjcafz = (fveddn.vrwffn) fvedlp.igfdbs(35);
        throw;
      }
    }

    private Task ejkqrs(string text)
    {
      try
      {
        // When pquiuv is false, gjcafj.ygdyvb receives the text and its task goes through ejkqrd.
        // When it is true, gjcafw.mphiuj takes the text at once and a completed task is returned.
        if (!this.pquiuv)
          return this.ejkqrd(this.gjcafj.ygdyvb(text));
        this.gjcafw.mphiuj(text);
        return Task.CompletedTask;
      }
      catch
      {
        this.gjcafz = (fveddn.vrwffn) fvedlp.igfdbs(35);
        throw;
      }
    }

    public override Task ygdyvf(char[] buffer, int index, int count)
    {
      fveddn.vrwfgn stateMachine = new fveddn.vrwfgn();
      stateMachine.luspiv = this;
      stateMachine.luspiu = count;
      stateMachine.luspit = index;
      stateMachine.luspis = buffer;
      stateMachine.luspiq = -1;
      stateMachine.luspir = new AsyncTaskMethodBuilder();
      stateMachine.luspir.Start<fveddn.vrwfgn>(ref stateMachine);
      return stateMachine.luspir.Task;
    }

    public override Task ygdyvf(string text)
    {
      fveddn.vrwfgo stateMachine = new fveddn.vrwfgo();
      stateMachine.ujqade = this;
      stateMachine.ujqadd = text;
      stateMachine.ujqadb = -1;
      stateMachine.ujqadc = new AsyncTaskMethodBuilder();
      stateMachine.ujqadc.Start<fveddn.vrwfgo>(ref stateMachine);
      return stateMachine.ujqadc.Task;
    }

    public override Task ygdyvg(byte[] buffer, int offset, int count)
    {
      try
      {
        // These checks sit inside the try, so a bad argument also sets gjcafz. They run before
        // ejkqsa, so invalid input never reaches it.
        if (buffer == null)
          throw new ArgumentNullException(fvedlo.igfdbp(733960));
        if (offset < fvedlp.igfdbs(0))
          throw new ArgumentOutOfRangeException(fvedlo.igfdbp(733969));
        if (count < fvedlp.igfdbs(0))
          throw new ArgumentOutOfRangeException(fvedlo.igfdbp(733979));
        // The count must fit in what remains after offset. For example, a buffer of length 10 with
        // offset 4 leaves 10 - 4 = 6, so a count of 7 throws here.
        if (count > buffer.Length - offset)
          throw new ArgumentOutOfRangeException(fvedlo.igfdbp(733979));
        Task pending = this.ejkqsa((fveddn.vrwffo) fvedlp.igfdbs(58));
        // On the direct route the byte range goes to gjcafj.ygdyvg and its task goes through
        // ejkqrd. Otherwise ejkqru holds the range until the pending task is handled.
        return fveday.qnfjsf(pending) ? this.ejkqrd(this.gjcafj.ygdyvg(buffer, offset, count)) : this.ejkqru(pending, buffer, offset, count);
      }
      catch
      {
        this.gjcafz = (fveddn.vrwffn) fvedlp.igfdbs(35);
        throw;
      }
    }

    /// <summary>
    /// Captures the pending task and the byte range in the vrwfgp state machine and starts it. The
    /// returned task reflects that machine's result.
    /// </summary>
    private Task ejkqru(Task pending, byte[] buffer, int offset, int count)
    {
      fveddn.vrwfgp stateMachine = new fveddn.vrwfgp();
      stateMachine.bckunx = this;
      stateMachine.bckunw = pending;
      stateMachine.bckunz = offset;
      stateMachine.bckuoa = count;
      stateMachine.bckuny = buffer;
      stateMachine.bckunu = -1;
      stateMachine.bckunv = new AsyncTaskMethodBuilder();
      stateMachine.bckunv.Start<fveddn.vrwfgp>(ref stateMachine);
      return stateMachine.bckunv.Task;
    }
}
