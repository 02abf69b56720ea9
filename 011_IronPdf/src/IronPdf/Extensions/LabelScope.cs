/*
 * One node of a block tree: each scope keeps its parent, its kind, and a lazily created map from
 * target to LabelInfo that is used to detect duplicate definitions.
 */
namespace IronPdf.Extensions;

internal sealed class LabelScope
{
	private oqljut<oqljoc, LabelInfo> labels;

	internal readonly oqljrx Kind;

	internal readonly LabelScope Parent;

	/// <summary>
	/// Only the four listed kinds allow a jump from outside into the scope.
	/// </summary>
	internal bool CanJumpInto
	{
		get
		{
			switch (Kind)
			{
			case oqljrx.pvdujv:
			case oqljrx.pvdujw:
			case oqljrx.pvdujx:
			case oqljrx.pvdujy:
				return oqlkwl.mkhgyn(1) != 0;
			default:
				return oqlkwl.mkhgyn(0) != 0;
			}
		}
	}

	internal LabelScope(LabelScope parent, oqljrx kind)
	{
		Parent = parent;
		Kind = kind;
	}

	internal bool ContainsTarget(oqljoc target)
	{
		if (labels == null)
		{
			return oqlkwl.mkhgyn(0) != 0;
		}
		return labels.hqayhw(target);
	}

	internal bool TryGetLabelInfo(oqljoc target, out LabelInfo info)
	{
		if (labels == null)
		{
			info = null;
			return oqlkwl.mkhgyn(0) != 0;
		}
		return labels.hqayhv(target, out info);
	}

	internal void AddLabelInfo(oqljoc target, LabelInfo info)
	{
		if (labels == null)
		{
			labels = new oqljut<oqljoc, LabelInfo>();
		}
		labels[target] = info;
	}
}
