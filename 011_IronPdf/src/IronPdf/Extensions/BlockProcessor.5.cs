/*
 * Abstract contract for processors with Reset, a ref-cursor Process, and a finished flag.
 */
namespace IronPdf.Extensions {
internal abstract class BlockProcessor {
public abstract void Reset();
public abstract void Process(lvmqjl[] items, ref int p1, int p2, byte[][] p3, ref int p4, int p5);
public bool IsFinished() {
return finished;
}
/// <summary>
/// Starts false; only derived classes can set it.
/// </summary>
protected bool finished;
} }
