/*
 * Holds a read-only region record with an id, a start, an end and a target, all set once by the
 * constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class RegionInfo
    {
        internal readonly int Id;
        internal readonly int Start;
        internal readonly int End;
        internal readonly int Target;
        internal RegionInfo(int id, int start, int end, int target)
        {
            this.Id = id;
            this.Target = target;
            this.End = end;
            this.Start = start;
        }
    }
}
