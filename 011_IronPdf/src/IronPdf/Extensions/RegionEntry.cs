/*
 * Immutable record of a region id, start and end bounds, and a target value.
 */
namespace IronPdf.Extensions
{
	internal sealed class RegionEntry
	{
		internal readonly int Id;

		internal readonly int Start;

		internal readonly int End;

		internal readonly int Target;

		internal RegionEntry(int id, int start, int end, int target)
		{
			Id = id;
			Start = start;
			End = end;
			Target = target;
		}
	}
}
